using System;

namespace NORTATRO.PELDEZA.Common
{
    /// <summary>
    /// 页打印事件参数
    /// </summary>
    public class base_PagePrintingEventArgs : EventArgs
    {
    }
}
