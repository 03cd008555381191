/*
 * Provides process-wide static settings, most read lazily from appSettings or through
 * Config.GetValue and then cached in private static fields. Each getter checks its backing field
 * first and goes to configuration only while that field is null, blank or default, so a value
 * stored through a setter overrides configuration for the rest of the process. Images are loaded
 * from configured file paths and kept, and the MAC address is built from the first adapter
 * returned by GetAdaptersInfo. Screen size and the local-time-change flag have no configuration
 * source and hold only what callers store.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using Util;
using Win32;
using static Win32.Iphlpapi;

namespace Util
{
    public class GlobalVariables
    {
        public class Self
        {
            /// <summary>
            /// Starts as an empty SelfSettings instance, so reading it yields null only if a caller
            /// assigns null.
            /// </summary>
            public static SelfSettings Settings { get; set; } = new SelfSettings();
            private static List<string> _departmentId;
            public static bool? ObsoleteIsEnable
            {
                // The ?? loads only while the field is null; if Extensions.ToBool yields null, the
                // key is read again on the next access.
                get => _obsoleteIsEnable ?? (_obsoleteIsEnable = Extensions.ToBool(ConfigurationManager.AppSettings["ObsoleteIsEnable"]));
                set => _obsoleteIsEnable = value;
            }
            public static bool? IsShowTitle
            {
                get => _isShowTitle ?? (_isShowTitle = Extensions.ToBool(ConfigurationManager.AppSettings["IsShowTitle"]));
                set => _isShowTitle = value;
            }
            public static string QueueOrderType
            {
                // Strings are cached only when non-blank, so a missing or whitespace setting is
                // looked up again on every read, and assigning blank text makes the next read fall
                // back to configuration.
                get => string.IsNullOrWhiteSpace(_queueOrderType) ? _queueOrderType = ConfigurationManager.AppSettings["QueueOrderType"] : _queueOrderType;
                set => _queueOrderType = value;
            }
            public static string Prefix
            {
                get => string.IsNullOrWhiteSpace(_prefix) ? _prefix = ConfigurationManager.AppSettings["Prefix"] : _prefix;
                set => _prefix = value;
            }
            public static string PrintName
            {
                // Unlike the neighbouring string settings this uses IsNullOrEmpty, so a
                // whitespace-only value is cached rather than reloaded.
                get => string.IsNullOrEmpty(_printName) ? _printName = ConfigurationManager.AppSettings["PrintName"] : _printName;
                set => _printName = value;
            }
            public static string HospitalName
            {
                get => string.IsNullOrWhiteSpace(_hospitalName) ? _hospitalName = ConfigurationManager.AppSettings["HospitalName"] : _hospitalName;
                set => _hospitalName = value;
            }
            /// <summary>
            /// Returns a plain bool: a cached value comes straight from the field, otherwise the
            /// freshly loaded nullable is unwrapped with .Value.
            /// </summary>
            public static bool IsDebug { get => _isDebug ?? (_isDebug = Extensions.ToBool(ConfigurationManager.AppSettings["IsDebug"])).Value;
               
                set => _isDebug = value;
            }
            /// <summary>
            /// Reads through Config.GetValue rather than ConfigurationManager.AppSettings and, like
            /// IsDebug, unwraps the loaded nullable into a plain int.
            /// </summary>
            public static int LimitTime { get => _limitTime ?? (_limitTime = Extensions.ToInt(Config.GetValue("LimitTime"))).Value; set => _limitTime = value; }
            public static int? HospitalId
            { get => _hospitalId ?? (_hospitalId = Extensions.ToInt(Config.GetValue("HospitalId"))); set => _hospitalId = value; }
            public static int? WaitTime
            { get => _waitTime ?? (_waitTime = Extensions.ToInt(Config.GetValue("WaitTime"))); set => _waitTime = value; }
            public static int? ColseTime
            { get => _colseTime ?? (_colseTime = Extensions.ToInt(Config.GetValue("ColseTime"))); set => _colseTime = value; }
            public static string MacAddress
            {
                get
                {
                    // A cached non-blank address is returned directly; an empty adapter list
                    // returns an empty string without caching, so adapters are queried again on
                    // the next read.
                    if (string.IsNullOrWhiteSpace(_macAddress))
                    {
                        //获取计算机的无线网卡  网卡实体的相关信息 。
                        List<IP_ADAPTER_INFO> ipAdapterInfo = GetAdaptersInfo();
                        if (ipAdapterInfo.Count > 0)
                        {
                            _macAddress = string.Empty;
                            // Writes every byte except the last as two uppercase hex digits plus a
                            // dash, then appends the last byte alone; bytes 00,1A,2B,3C,4D,5E give
                            // 00-1A-2B-3C-4D-5E.
                            for (int i = 0; i < ipAdapterInfo[0].AddressLength - 1; i++)
                            {
                                _macAddress += string.Format("{0:X2}-", ipAdapterInfo[0].Address[i]);
                            }

                            return _macAddress = string.Format("{0}{1:X2}", _macAddress,
                                ipAdapterInfo[0].Address[ipAdapterInfo[0].AddressLength - 1]);
                        }

                        return "";
                    }
                    else
                    {
                        return _macAddress;
                    }
                }
            }

            public static bool HasGanNan { get => _hasGanNan ?? (_hasGanNan = Extensions.ToBool(Config.GetValue("HasGanNan"))).Value; set => _hasGanNan = value; }

            /// <summary>
            /// A color counts as unloaded while it equals default(Color), so the configured HTML
            /// color text, such as #FF0000 or a color name, is parsed by ColorTranslator.FromHtml
            /// until a non-default color is cached.
            /// </summary>
            public static Color TipLeftColor
            { get => _tipLeftColor == default(Color) ? _tipLeftColor = ColorTranslator.FromHtml(ConfigurationManager.AppSettings["TipLeftColor"]) : _tipLeftColor; set => _tipLeftColor = value; }
            public static Color TipRightColor
            { get => _tipRightColor == default(Color) ? _tipRightColor = ColorTranslator.FromHtml(ConfigurationManager.AppSettings["TipRightColor"]) : _tipRightColor; set => _tipRightColor = value; }
            /// <summary>
            /// Turns the literal backslash-t, backslash-n and backslash-r sequences written in the
            /// config value into four spaces, Environment.NewLine and one space; a value A
            /// backslash-n B becomes two lines.
            /// </summary>
            public static string TipLeftText
            { get => string.IsNullOrWhiteSpace(_tipLeftText) ? _tipLeftText = ConfigurationManager.AppSettings["TipLeftText"].Replace("\\t", "    ").Replace("\\n", Environment.NewLine).Replace("\\r", " ") : _tipLeftText; set => _tipLeftText = value; }
            public static string TipRightText
            { get => string.IsNullOrWhiteSpace(_tipRightText) ? _tipRightText = ConfigurationManager.AppSettings["TipRightText"].Replace("\\t", "    ").Replace("\\n", Environment.NewLine).Replace("\\r", " ") : _tipRightText; set => _tipRightText = value; }
            public static string LimitTimeMsg
            { get => string.IsNullOrWhiteSpace(_limitTimeMsg) ? _limitTimeMsg = ConfigurationManager.AppSettings["LimitTimeMsg"] : _limitTimeMsg; set => _limitTimeMsg = value; }
            public static Image BackGroundImage
            {
                // The configured value is a file path; the image is loaded once and the same Image
                // instance is then shared by every reader until replaced through the setter.
                get => _backGroundImage == null
                    ? _backGroundImage = Image.FromFile(ConfigurationManager.AppSettings["BackGroundImage"])
                    : _backGroundImage;
                set => _backGroundImage = value;
            }
            public static Image BackGroundImage2
            {
                get => _backGroundImage2 == null ? _backGroundImage2 = Image.FromFile(ConfigurationManager.AppSettings["BackGroundImage2"]) : _backGroundImage2;
                set => _backGroundImage2 = value;
            }

            public static Image LogoImage { get => _logoImage == null ? _logoImage = Image.FromFile(ConfigurationManager.AppSettings["LogoImage"]) : _logoImage; set => _logoImage = value; }
            public static int? Interval
            { get => _interval ?? (_interval = Extensions.ToInt(Config.GetValue("Interval"))); set => _interval = value; }

            public static string ReDictCode { get => string.IsNullOrWhiteSpace(_reDictCode) ? _reDictCode = Config.GetValue("ReDictCode") : _reDictCode; set => _reDictCode = value; }

            public static int? StartIndex { get => _startIndex ?? (_startIndex = Extensions.ToInt(Config.GetValue("StartIndex"))); set => _startIndex = value; }

            /// <summary>
            /// 计算机分辨率 宽度
            /// </summary>
            public static int ScreenWidth { get => _screenWidth; set => _screenWidth = value; }
            /// <summary>
            /// 计算机分辨率 高度
            /// </summary>
            public static int ScreenHeight { get => _screenHeight; set => _screenHeight = value; }
            /// <summary>
            /// 改变了系统时间
            /// </summary>
            public static bool HasChangeLocalTime { get => _hasChangeLocalTime; set => _hasChangeLocalTime = value; }

            /// <summary>
            /// Backing caches for the lazy properties above; null, blank or default means not yet
            /// loaded.
            /// </summary>
            private static string _queueOrderType;
            private static string _prefix;
            private static string _printName;
            private static string _hospitalName;
            private static bool? _isDebug;
            private static Color _tipLeftColor;
            private static string _tipLeftText;
            private static Color _tipRightColor;
            private static string _tipRightText;
            private static Image _backGroundImage;
            private static Image _backGroundImage2;
            private static int? _interval;
            private static string _reDictCode;
            private static int? _startIndex;
            private static Image _logoImage;
            private static string _limitTimeMsg;
            private static int? _limitTime;
            private static bool? _hasGanNan;
            private static int? _hospitalId;
            private static int? _waitTime;
            private static int? _colseTime;
            private static string _macAddress;
            private static bool? _obsoleteIsEnable;
            private static bool? _isShowTitle;
            /// <summary>
            /// Plain storage with no configuration fallback; these stay zero or false until a
            /// caller assigns them.
            /// </summary>
            private static int _screenWidth;
            private static int _screenHeight;
            private static bool _hasChangeLocalTime;

            /// <summary>
            /// Declares no members; Settings holds the single shared instance.
            /// </summary>
            public class SelfSettings
            {
            }
        }
    }
}
