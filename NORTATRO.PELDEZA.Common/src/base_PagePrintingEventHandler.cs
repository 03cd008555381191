using System.Drawing.Printing;

namespace NORTATRO.PELDEZA.Common 
{
    /// <summary>
    /// 页打印事件
    /// </summary>
    public delegate void base_PagePrintingEventHandler(base_PagePrintingEventArgs e);
}
