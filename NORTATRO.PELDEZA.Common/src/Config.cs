/*
 * Loads the app's runtime settings and hosts shared helpers for the forms. InitConfig reads one
 * dictionary code group through QueryBFL and copies each entry into a public static field, falling
 * back to a fixed default when the entry is absent. Other code reads those fields directly, and
 * InitCallWord builds announcement text from CallWord, so InitConfig must run first. The rest are
 * standalone helpers: memory trimming, a time-of-day label, DataGridView styling, Win32
 * window-menu and focus calls, and a nested DES routine that decrypts a hex string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using NORTATRO.PELDEZA.BFL;
using System.Diagnostics;
using NORTATRO.PELDEZA.BFL.QuerySvr;
using System.IO;
using NPOI.HSSF.UserModel;

using NPOI.SS.UserModel;
using NPOI.HSSF.Util;
using System.Windows.Forms;
using System.Drawing;
using NORTATRO.PELDEZA.Contract.Entity;

namespace NORTATRO.PELDEZA.Common
{
    /// <summary>
    /// Every member is static, so each value set here is shared by the whole process and every
    /// caller sees the latest assignment.
    /// </summary>
    public class Config
    {
        /// <summary>
        /// InitConfig does not assign these session values, so they keep their defaults (null or 0)
        /// until something sets them.
        /// </summary>
        public static string userID;//登录人ID
        public static string ORGID;//机构ID
        public static string ORGName;//机构名称
        public static string DepartmentType;//科室类型
        public static int ORGType;
        public static string userName;
        public static string UserTitle;//登陆人职称
        public static string DoctorCompany;//医生分诊时，医生排班的科室

        /// <summary>
        /// 联系平台接口
        /// </summary>
        public static string url;
        /// <summary>
        /// 刷新间隔时间，单位为分钟
        /// </summary>
        public static string Interval;
        /// <summary>
        /// 图片地址
        /// </summary>
        public static string ImageUrl;
        /// <summary>
        /// 叫号次数配置
        /// </summary>
        public static string CallCount;
        /// <summary>
        /// 队列分类号
        /// </summary>
        public static string QueueClass;
        /// <summary>
        /// 间隔时间，单位为秒
        /// </summary>
        public static string IntervalClear;
        /// <summary>
        /// 间隔时间，单位为秒
        /// </summary>
        public static string IntervalPatiInfo;

        /// <summary>
        /// 是否允许同时接诊
        /// </summary>
        public static string AllowMutiProcess;
        /// <summary>
        /// 是否允许分诊界面扫描排队号（患者病历号）
        /// </summary>
        public static string AllowScanTriage;
        /// <summary>
        /// 自然班队列编码
        /// </summary>
        public static string NaturalQueue;
        /// <summary>
        /// 间隔时间，单位为秒
        /// </summary>
        public static string IntervalDoc;
        /// <summary>
        /// 间隔时间，单位为秒
        /// </summary>
        public static string IntervalQueue;
        /// <summary>
        /// 叫号语音配置
        /// </summary>
        public static string IsCall;

     

        /// <summary>
        /// 叫号内容,次数
        /// </summary>
        public static string CallTimes;
        /// <summary>
        /// Filled from dictionary entries with the same CodeValue names, and empty when the entry
        /// is missing.
        /// </summary>
        public static string AutoUpdateUrl;
        public static string AutoUpdateUserName;
        public static string AutoUpdatePassPort;
        public static bool IsAutoUpdate;
        public static string CallWord;

        public static bool ChooseRoom;
        public static bool IsAutoHide;//是否在推出时自动缩小程序
        public static bool IsBackRoomID;//单身科目是否返回候诊室编号
        public static bool IsNormalRscTp;

        /// <summary>
        /// Makes one query for the whole code group, then resolves each setting in memory. Run it
        /// before reading any field below or calling InitCallWord.
        /// </summary>
        public static void InitConfig()
        { 
            QueryBFL DBQuery = new QueryBFL();
            IList<DictCode> dict = DBQuery.GetDictCodeByTypeId("0601001");
            // Each setting matches CodeValue exactly and takes the first match's CodeDefaultValue,
            // so with duplicate entries the first one returned wins. A missing entry gives the
            // literal default, e.g. no "Interval" row gives "30".
            url = dict.Where(p => p.CodeValue == "URL").FirstOrDefault() == null ? "" : dict.Where(p => p.CodeValue == "URL").FirstOrDefault().CodeDefaultValue;
            ImageUrl = dict.Where(p => p.CodeValue == "ImageUrl").FirstOrDefault() == null ? "" : dict.Where(p => p.CodeValue == "ImageUrl").FirstOrDefault().CodeDefaultValue;
            Interval = dict.Where(p => p.CodeValue == "Interval").FirstOrDefault() == null ? "30" : dict.Where(p => p.CodeValue == "Interval").FirstOrDefault().CodeDefaultValue;
            CallCount = dict.Where(p => p.CodeValue == "CallCount").FirstOrDefault() == null ? "1" : dict.Where(p => p.CodeValue == "CallCount").FirstOrDefault().CodeDefaultValue;
            QueueClass = dict.Where(p => p.CodeValue == "QueueClass").FirstOrDefault() == null ? "A" : dict.Where(p => p.CodeValue == "QueueClass").FirstOrDefault().CodeDefaultValue;
            IntervalClear = dict.Where(p => p.CodeValue == "IntervalClear").FirstOrDefault() == null ? "20" : dict.Where(p => p.CodeValue == "IntervalClear").FirstOrDefault().CodeDefaultValue;
            IntervalPatiInfo = dict.Where(p => p.CodeValue == "IntervalPatiInfo").FirstOrDefault() == null ? "3" : dict.Where(p => p.CodeValue == "IntervalPatiInfo").FirstOrDefault().CodeDefaultValue;
            AllowMutiProcess = dict.Where(p => p.CodeValue == "AllowMutiProcess").FirstOrDefault() == null ? "0" : dict.Where(p => p.CodeValue == "AllowMutiProcess").FirstOrDefault().CodeDefaultValue;
            AllowScanTriage = dict.Where(p => p.CodeValue == "AllowScanTriage").FirstOrDefault() == null ? "0" : dict.Where(p => p.CodeValue == "AllowScanTriage").FirstOrDefault().CodeDefaultValue;
            NaturalQueue = dict.Where(p => p.CodeValue == "NaturalQueue").FirstOrDefault() == null ? "" : dict.Where(p => p.CodeValue == "NaturalQueue").FirstOrDefault().CodeDefaultValue;
            IntervalDoc = dict.Where(p => p.CodeValue == "IntervalDoc").FirstOrDefault() == null ? "3" : dict.Where(p => p.CodeValue == "IntervalDoc").FirstOrDefault().CodeDefaultValue;
            IntervalQueue = dict.Where(p => p.CodeValue == "IntervalQueue").FirstOrDefault() == null ? "15" : dict.Where(p => p.CodeValue == "IntervalQueue").FirstOrDefault().CodeDefaultValue;
            IsCall = dict.Where(p => p.CodeValue == "IsCall").FirstOrDefault() == null ? "0" : dict.Where(p => p.CodeValue == "IsCall").FirstOrDefault().CodeDefaultValue;
            // CallTimes reads the same "CallCount" entry as CallCount, so the two match when the
            // entry exists; only the fallback differs ("0" here, "1" there).
            CallTimes = dict.Where(p => p.CodeValue == "CallCount").FirstOrDefault() == null ? "0" : dict.Where(p => p.CodeValue == "CallCount").FirstOrDefault().CodeDefaultValue;
            AutoUpdateUrl = dict.Where(p => p.CodeValue == "AutoUpdateUrl").FirstOrDefault() == null ? "" : dict.Where(p => p.CodeValue == "AutoUpdateUrl").FirstOrDefault().CodeDefaultValue;
            AutoUpdateUserName = dict.Where(p => p.CodeValue == "AutoUpdateUserName").FirstOrDefault() == null ? "" : dict.Where(p => p.CodeValue == "AutoUpdateUserName").FirstOrDefault().CodeDefaultValue;
            AutoUpdatePassPort = dict.Where(p => p.CodeValue == "AutoUpdatePassPort").FirstOrDefault() == null ? "" : dict.Where(p => p.CodeValue == "AutoUpdatePassPort").FirstOrDefault().CodeDefaultValue;
            // For IsAutoUpdate and IsAutoHide, a stored value containing "1" gives false, any
            // other value gives true, and a missing entry gives false. These flags call Contains
            // on the stored value, so an entry whose value is null would throw.
            IsAutoUpdate = dict.Where(p => p.CodeValue == "IsAutoUpdate").FirstOrDefault() == null ? false : dict.Where(p => p.CodeValue == "IsAutoUpdate").FirstOrDefault().CodeDefaultValue.Contains("1") ? false : true;
            CallWord = dict.Where(p => p.CodeValue == "CallWord").FirstOrDefault() == null ? "" : dict.Where(p => p.CodeValue == "CallWord").FirstOrDefault().CodeDefaultValue;
            IsAutoHide = dict.Where(p => p.CodeValue == "IsAutoHide").FirstOrDefault() == null ? false : dict.Where(p => p.CodeValue == "IsAutoHide").FirstOrDefault().CodeDefaultValue.Contains("1") ? false : true;
            // IsBackRoomID: a missing entry gives true, a value containing "1" gives true,
            // anything else gives false.
            IsBackRoomID = dict.Where(p => p.CodeValue == "IsBackRoomID").FirstOrDefault() == null ? true : dict.Where(p => p.CodeValue == "IsBackRoomID").FirstOrDefault().CodeDefaultValue.Contains("1") ? true : false;
            // IsNormalRscTp: a value containing "0" gives false, any other value gives true, and a
            // missing entry gives false.
            IsNormalRscTp = dict.Where(p => p.CodeValue == "IsNormalRscTp").FirstOrDefault() == null ? false : dict.Where(p => p.CodeValue == "IsNormalRscTp").FirstOrDefault().CodeDefaultValue.Contains("0") ? false : true;
        }

        /// <summary>
        /// 获取叫号字段
        /// </summary>
        /// <param name="printNum">编号</param>
        /// <param name="patiName">病人姓名</param>
        /// <param name="roomName">诊室名称</param>
        /// <param name="docName">医生姓名</param>
        /// <param name="action">就诊动作</param>
        /// <returns>叫号内容</returns>
        public static string InitCallWord(string printNum,string patiName,string roomName,string docName,string action)
        {
            // CallWord is null until InitConfig runs, and the first Replace would then throw;
            // after InitConfig it is at least an empty string, which yields "".
            string word = CallWord;
            // Literal token replacement, not string.Format, so other braces in the template are
            // kept. With template "{0} {1} to {2}", printNum "A12", patiName "Li" and roomName
            // "Room 3", the result is "A12 Li to Room 3".
            word=word.Replace("{0}",printNum);
            word = word.Replace("{1}",patiName);
            word = word.Replace("{2}",roomName);
            // Token {3} always gets the doctor suffix appended, so the template must not add it
            // again.
            word = word.Replace("{3}",docName + "医生处");
            word = word.Replace("{4}",action);
            return word;
        }

        /// <summary>
        /// 联网检测
        /// </summary>
        /// <returns>是否联网</returns>
        public static bool LinkNumber()
        {
            try
            {
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 释放内存
        /// </summary>
        public static void FlushMemory()
        {
            // Collecting and then waiting for finalizers lets objects freed by finalizers be
            // reclaimed before the working set is trimmed.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                // Passing -1 for both sizes asks Windows to remove as many pages as possible from
                // the working set. The platform check keeps the kernel32 call off non-NT systems.
                SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
            }
        }
        /// <summary>
        /// Sizes are declared as int, which is enough for the -1 sentinel used above.
        /// </summary>
        [DllImport("kernel32.dll")]
        static extern bool SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

        public static string MorningOrNoon(DateTime dt)
        {
            // Only the TimeOfDay of these constants is compared, so their date part has no effect.
            DateTime dt1 = new DateTime(2009, 5, 6, 8, 0, 0);
            DateTime dt2 = new DateTime(2009, 5, 6, 12, 0, 0);
            DateTime dt3 = new DateTime(2009, 5, 6, 18, 0, 0);
            // The lower bound is strict: 08:00 exactly and anything earlier return the evening
            // label. Traced: 07:30 evening, 09:00 morning, 12:00 afternoon, 18:00 evening.
            if (dt.TimeOfDay > dt1.TimeOfDay && dt.TimeOfDay < dt2.TimeOfDay) return "早上";
            else if (dt.TimeOfDay >= dt2.TimeOfDay && dt.TimeOfDay < dt3.TimeOfDay) return "下午";
            else return "晚上";
        }

        /// <summary>
        /// Applies a fixed look to a grid; call it after columns exist.
        /// </summary>
        public static void DgvStyle(DataGridView dgv)
        {
            dgv.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            dgv.GridColor = Color.Gray;
            dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dgv.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            // Header BackColor and ForeColor only take effect once header visual styles are off.
            dgv.EnableHeadersVisualStyles = false;
            dgv.ColumnHeadersHeight = 40;
            dgv.ColumnHeadersDefaultCellStyle.ForeColor = Color.Blue;
            dgv.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(255, 255, 192);
            // Only the columns present now get black text, so columns added later keep their own
            // style.
            for (int i = dgv.Columns.Count, index = 0; index < i; index++)
            {
                dgv.Columns[index].DefaultCellStyle.ForeColor = Color.Black;
            }
        }

        public static void DocDgvStyle(DataGridView dgv)
        {
            // The size mode must allow manual sizing before the height is set, or the header
            // height setting would not hold.
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            dgv.ColumnHeadersHeight = 30;
            dgv.BackgroundColor = System.Drawing.SystemColors.ButtonFace;            
            dgv.DefaultCellStyle.BackColor = System.Drawing.SystemColors.ButtonFace;
            dgv.GridColor = Color.Gray;
            dgv.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Header and cell fonts are created as new Font objects on each call, sized in points.
            dgv.ColumnHeadersDefaultCellStyle.Font = new Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            dgv.DefaultCellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgv.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
        }

        #region 不允许关闭窗体

        [DllImport("USER32.DLL")]
        public static extern int GetSystemMenu(int hwnd, int bRevert);
        [DllImport("USER32.DLL")]
        public static extern int RemoveMenu(int hMenu, int nPosition, int wFlags);

        /// <summary>
        /// The menu handle comes from the window's system menu. RemoveMenu deletes the item at
        /// zero-based position 6, with flag 1024 (MF_BYPOSITION) telling Windows to treat 6 as a
        /// position rather than a command ID. It returns nonzero on success.
        /// </summary>
        public static int RemoveXButton(int iHWND)
        {
            int hMenu = GetSystemMenu(iHWND, 0);
            return RemoveMenu(hMenu, 6, 1024);
        }
        #endregion
        #region 邦卡条码扫描器
        /// <summary>
        /// Public declarations for restoring a window's show state and bringing it to the
        /// foreground.
        /// </summary>
        [DllImport("User32.dll ")]
        public static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);
        [DllImport("User32.dll ")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);
        #endregion

        /// <summary>
        /// Holds the decryptor, which takes a hex string and a key string and returns the plain
        /// text or null.
        /// </summary>
        public static class DES
        {
            /// <summary>
            /// 解密DES字符串
            /// </summary>
            /// <param name="pToDecrypt">待解密字符串</param>
            /// <param name="sKey">DES密钥字符串,必须为8位
            /// </param>
            /// <returns>已解密的字符串</returns>
            public static string MD5Decrypt(string pToDecrypt, string sKey)
            {
                try
                {
                    System.Security.Cryptography.DESCryptoServiceProvider des = new System.Security.Cryptography.DESCryptoServiceProvider();

                    // Input is hex text with two characters per byte, e.g. "0A1F" becomes bytes 10
                    // and 31. With an odd length the last character is dropped.
                    byte[] inputByteArray = new byte[pToDecrypt.Length / 2];
                    for (int x = 0; x < pToDecrypt.Length / 2; x++)
                    {
                        // Characters that are not hex make Convert throw, which ends in the catch
                        // and a null return.
                        int i = (Convert.ToInt32(pToDecrypt.Substring(x * 2, 2), 16));
                        inputByteArray[x] = (byte)i;
                    }

                    //建立加密对象的密钥和偏移量，此值重要，不能修改
                    des.Key = System.Text.ASCIIEncoding.ASCII.GetBytes(sKey);
                    // Key and IV are the same ASCII bytes of sKey. DES requires exactly 8 bytes,
                    // so any other key length throws and the method returns null.
                    des.IV = System.Text.ASCIIEncoding.ASCII.GetBytes(sKey);

                    System.IO.MemoryStream ms = new System.IO.MemoryStream();
                    // The decryptor writes its plain bytes into ms as data goes through the
                    // CryptoStream.
                    System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(ms, des.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Write);

                    cs.Write(inputByteArray, 0, inputByteArray.Length);

                    // FlushFinalBlock processes the last block and removes the padding. Wrong key
                    // or corrupted data usually fails here and leads to the null return.
                    cs.FlushFinalBlock();

                    System.Text.StringBuilder ret = new System.Text.StringBuilder();

                    // The decrypted bytes are turned into text with the system's default code
                    // page, so the result depends on the machine's locale.
                    return System.Text.Encoding.Default.GetString(ms.ToArray());
                }
                catch
                {
                    // Callers must check for null, because every failure is reported this way and
                    // the exception is discarded.
                    return null; //如果解密失败，返回空值
                }
            }
        }
    }
}
