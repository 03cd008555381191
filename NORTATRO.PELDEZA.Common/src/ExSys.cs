/*
 * Exception whose message is built by string.Format from a composite format string and its
 * arguments.
 */
using System;

namespace NORTATRO.PELDEZA.Common
{
    /// <summary>
    /// 系统异常
    /// </summary>
    public class ExSys : Exception
    {
        public ExSys(string format, params object[] args)
            : base(string.Format(format, args))
        { }
    }
}
