/*
 * Trace listener that appends to a per-name log file only those messages whose app name, as read
 * by NTrace2.GetAppNameFromMessage, equals the listener's Name.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace NORTATRO.PELDEZA.Common
{
    /// <summary>
    /// 文件日志输出流：只写入以&lt;appName&gt;开头的信息，文件为程序目录下的 appName.log
    /// </summary>
    public class FileTraceListener : TraceListener
    {
        public FileTraceListener(string appName)
            : base(appName)
        { }

        /// <summary>
        /// 日志文件
        /// </summary>
        public string FileName
        {
            // Rebuilt on each access from the application base directory, so a listener named
            // "Queue" writes to "Queue.log" there.
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Name + ".log"); }
        }

        public override void Write(string message)
        {
            if (NTrace2.GetAppNameFromMessage(message) == Name)
            {
                File.AppendAllText(FileName, message);
            }
        }

        public override void WriteLine(string message)
        {
            // Goes through Write so the same name filter applies to whole lines.
            Write(message + Environment.NewLine);
        }
    }
}
