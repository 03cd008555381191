/*
 * Reads card numbers through the native GWI_DesktopCardReader.dll. ReadJZCard opens the M1 reader,
 * requires a successful ID read, and returns the text of sector 1, block 0. ReadJKCard opens the
 * health-card reader and returns one field read with fixed tag and sequence numbers. Both treat a
 * return code of 0 as success and return an empty string on any other code or an exception. Each
 * closes its reader in a finally block.
 */
using System.Text;
using System.Runtime.InteropServices;

namespace NORTATRO.PELDEZA.Common
{
    public class CardReaderHelper
    {
        /// <summary>
        /// 打开读卡器
        /// </summary>
        [DllImport("GWI_DesktopCardReader.dll", CharSet = CharSet.Ansi)]
        public static extern int GWI_HealthCard_Open(string errmsg);

        /// <summary>
        /// 关闭读卡器
        /// </summary>
        [DllImport("GWI_DesktopCardReader.dll", CharSet = CharSet.Ansi)]
        public static extern int GWI_HealthCard_Close();

        /// <summary>
        /// 读取医疗信息
        /// </summary>
        [DllImport("GWI_DesktopCardReader.dll", CharSet = CharSet.Ansi)]
        public static extern int GWI_HealthCard_Read(int nTagID, int nSeqID, StringBuilder buf, int bufsize, StringBuilder errmsg);

        /// <summary>
        /// 打开m1卡读卡器
        /// </summary>
        [DllImport("GWI_DesktopCardReader.dll", CharSet = CharSet.Ansi)]
        public static extern int GWI_M1Card_Open(string errmsg);

        /// <summary>
        /// 关闭M1卡读卡器
        /// </summary>
        [DllImport("GWI_DesktopCardReader.dll", CharSet = CharSet.Ansi)]
        public static extern int GWI_M1Card_Close();

        /// <summary>
        /// 读卡卡号
        /// </summary>
        [DllImport("GWI_DesktopCardReader.dll", CharSet = CharSet.Ansi)]
        public static extern int GWI_M1Card_ReadID(ref byte CardID,StringBuilder errmsg);

        /// <summary>
        /// 读取扇区块数据
        /// </summary>
        [DllImport("GWI_DesktopCardReader.dll", CharSet = CharSet.Ansi)]
        public static extern int GWI_M1Card_ReadBlock(int sector, int blockid, int pwdmode, StringBuilder Outbuf, string PassWord, StringBuilder errmsg);

        /// <summary>
        /// 读M1卡卡号
        /// </summary>
        public static string ReadJZCard()
        {
            string CardNumber = string.Empty;
            try
            {
                string strErrmsg = string.Empty;
                StringBuilder sbErrmsg = new StringBuilder();
                int Result = GWI_M1Card_Open(strErrmsg);
                if (Result != 0)
                {
                    return CardNumber;
                }
                byte CardID = 0;
                // The ID read must succeed before the block is read; a nonzero code returns the
                // empty string.
                Result = GWI_M1Card_ReadID(ref CardID, sbErrmsg);
                if (Result != 0)
                {
                    return CardNumber;
                }
                StringBuilder sbErrmsg1 = new StringBuilder();
                StringBuilder sbOutbuf1 = new StringBuilder();
                // Reads sector 1, block 0 with mode 1 and the fixed key string, and uses the text
                // as the card number only when the call returns 0.
                Result = GWI_M1Card_ReadBlock(1, 0, 1, sbOutbuf1, "ffffffffffff", sbErrmsg1);
                if (Result == 0)
                {
                    CardNumber = sbOutbuf1.ToString();
                }
                return CardNumber;

            }
            catch
            {
                // Any exception from the native calls, such as a missing DLL, yields the empty
                // string instead of propagating.
                return CardNumber;
            }
            finally
            {
                // Close runs on every path, including the early returns after a failed open.
                GWI_M1Card_Close();
            }
        }

        /// <summary>
        /// 读健康卡
        /// </summary>
        public static string ReadJKCard()
        {
            string CardNumber = string.Empty;
            try
            {
                string strError = string.Empty;
                int Result = GWI_HealthCard_Open(strError);
                if (Result == 0)
                {
                    // The buffer capacity and the size passed to the reader are both 100.
                    StringBuilder sbtr = new StringBuilder(100);
                    int int_N = 100;
                    StringBuilder sbstr = new StringBuilder();
                    // Reads the field selected by tag 8, sequence 1; on a nonzero code CardNumber
                    // stays empty.
                    int ResultInfo = GWI_HealthCard_Read(8, 1, sbtr, int_N, sbstr);
                    if (ResultInfo == 0)
                    {
                        CardNumber = sbtr.ToString();
                    }
                }
                return CardNumber;
            }
            catch
            {
                return CardNumber;
            }
            finally
            {
                // The health-card reader is closed on every path, even when open returned nonzero.
                GWI_HealthCard_Close();
            }
        }
    }
}
