/*
 * Writes timestamped log lines to the shared System.Diagnostics.Trace listeners, optionally
 * prefixed with "<appName>" so that GetAppNameFromMessage can later read the application name
 * back. The app-name methods check the name with Common1.IsValidIXName, throw ExSys if it fails,
 * and stamp the line with Common1.Now, while the plain methods use DateTime.Now. The error
 * variants put an "Error" header line before the message, and the Exception overloads log
 * ex.ToString(). AddFileListeners attaches at most one FileTraceListener per name to the same
 * collection the writers use.
 */
using System;
using System.Diagnostics;

namespace NORTATRO.PELDEZA.Common
{
    /// <summary>
    /// NTrace独立工程2，不同的应用程序，可以不同日志文件。
    /// 应用程序名，直接作为<>内的内容，写入日志。
    /// 对于不使用NTrace2的目标程序，信息前面没有加<>，则显示在默认日志文件（作为目标程序名称）中。
    /// appName,官网不能包含<>
    /// </summary>
    public static class NTrace2
    {
        /// <summary>
        /// 记录日志，注意：Trace.AutoFlush默认是false。
        /// </summary>
        /// <param name="appName">应用程序名</param>
        /// <param name="message">信息</param>
        /// <param name="args">信息格式化参数</param>
        public static void LogAppMessage(string appName, string message, params object[] args)
        {
            // Formatting runs only when arguments are given, so text with literal braces and no
            // args is written unchanged; with args, unbalanced braces make string.Format throw.
            if (args.Length > 0)
            {
                message = string.Format(message, args);
            }
            // Without an app name the line gets no <...> prefix, and GetAppNameFromMessage returns
            // "" for it.
            if (string.IsNullOrEmpty(appName))
            {
                message = string.Format("{0:yyyy-MM-dd HH:mm:ss} - {1}", Common1.Now, message);
            }
            else
            {
                if (!Common1.IsValidIXName(appName))
                {
                    throw new ExSys("Invalid appName \"{0}\"!", appName);
                }
                // For appName "Queue" and message "started" this yields "<Queue>yyyy-MM-dd
                // HH:mm:ss - started", with the current time filled in.
                message = string.Format("<{2}>{0:yyyy-MM-dd HH:mm:ss} - {1}", Common1.Now, message, appName);
            }

            Trace.WriteLine(message);
        }

        /// <summary>
        /// 记录执行错误日志，注意：Trace.AutoFlush默认是false。
        /// </summary>
        /// <param name="appName">应用程序名</param>
        /// <param name="message">信息</param>
        /// <param name="args">信息格式化参数</param>
        public static void LogAppError(string appName, string message, params object[] args)
        {
            if (args.Length > 0)
            {
                message = string.Format(message, args);
            }
            if (string.IsNullOrEmpty(appName))
            {
                message = string.Format("{0:yyyy-MM-dd HH:mm:ss} - Error\r\n{1}", Common1.Now, message);
            }
            else
            {
                if (!Common1.IsValidIXName(appName))
                {
                    throw new ExSys("Invalid appName \"{0}\"!", appName);
                }
                // The \r\n puts the timestamped Error header on its own line and the message, such
                // as a stack trace, below it.
                message = string.Format("<{2}>{0:yyyy-MM-dd HH:mm:ss} - Error\r\n{1}", Common1.Now, message, appName);
            }
            Trace.WriteLine(message);
        }

        /// <summary>
        /// 记录输出异常日志，注意：Trace.AutoFlush默认是false。
        /// </summary>
        /// <param name="appName">应用程序名</param>
        /// <param name="ex">异常对象</param>
        public static void LogAppError(string appName, Exception ex)
        {
            // No args are passed, so braces inside the exception text are not treated as format
            // items.
            LogAppError(appName, ex.ToString());
        }

        /// <summary>
        /// 记录日志，注意：Trace.AutoFlush默认是false。
        /// </summary>
        /// <param name="message">信息</param>
        /// <param name="args">信息格式化参数</param>
        public static void LogMessage(string message, params object[] args)
        {
            if (args.Length > 0)
            {
                message = string.Format(message, args);
            }
            message = string.Format("{0:yyyy-MM-dd HH:mm:ss} - {1}", DateTime.Now, message);
            Trace.WriteLine(message);
        }

        /// <summary>
        /// 记录执行错误日志，注意：Trace.AutoFlush默认是false。
        /// </summary>
        /// <param name="message">信息</param>
        /// <param name="args">信息格式化参数</param>
        public static void LogError(string message, params object[] args)
        {
            if (args.Length > 0)
            {
                message = string.Format(message, args);
            }
            message = string.Format("{0:yyyy-MM-dd HH:mm:ss} - Error\r\n{1}", DateTime.Now, message);
            Trace.WriteLine(message);
        }

        /// <summary>
        /// 记录输出异常日志，注意：Trace.AutoFlush默认是false。
        /// </summary>
        /// <param name="ex">异常对象</param>
        public static void LogError(Exception ex)
        {
            LogError(ex.ToString());
        }

        /// <summary>
        /// 运行程序输出流集合，可以自定义其它输出流
        /// </summary>
        public static TraceListenerCollection Listeners { get { return Trace.Listeners; } }

        /// <summary>
        /// 从日志信息中获取应用程序名
        /// </summary>
        /// <param name="message">日志信息</param>
        /// <returns>应用程序名</returns>
        public static string GetAppNameFromMessage(string message)
        {
            // For "<Queue>x", idx is 6 and Substring(1, 5) gives "Queue"; "<>" yields an empty
            // name, which fails validation and returns "".
            if (!message.StartsWith("<")) return "";
            int idx = message.IndexOf(">");
            if (idx == -1) return "";
            string appName = message.Substring(1, idx - 1);
            if (!Common1.IsValidIXName(appName)) return "";
            return appName;
        }

        /// <summary>
        /// 增加文件日志输出流
        /// </summary>
        /// <param name="appName"></param>
        public static void AddFileListeners(string appName)
        {
            // A listener whose Name equals appName ends the method early, so repeated calls add
            // only one FileTraceListener per name.
            for (int i = Listeners.Count - 1; i >= 0; i--)
            {
                if (Listeners[i] is FileTraceListener)
                {
                    FileTraceListener ft = (FileTraceListener)Listeners[i];
                    if (ft.Name == appName)
                    {
                        return;
                    }
                }
            }
            // Listeners is Trace.Listeners itself, so the new listener is offered every later
            // Trace write in the process, including lines of other app names.
            Listeners.Add(new FileTraceListener(appName));
        }

    }
}
