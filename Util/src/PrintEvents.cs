/*
 * Prints a queue-number ticket on a receipt 300 units wide. A caller sets the static queue row,
 * then passes Print_ZZBDNoCard to Print, which builds a PrintDocument and then previews or prints
 * it. During PrintPage the handler stores the page Graphics in staticGraph, which DrawText,
 * DrawLine and GetRect all use. The handler stacks lines downward by adding each measured text
 * height to Y, and it clears queue at the end.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using NORTATRO.PELDEZA.SelfMain;

namespace Util
{
    /// <summary>
    /// 打印支持类
    /// </summary>
    public class PrintEvents
    {
        #region Fonts

        private static readonly Font Font_18 = new Font(@"微软雅黑", 18, FontStyle.Bold);
        private static readonly Font Font_10 = new Font(@"微软雅黑", 10);
        private static readonly Font Font_11 = new Font(@"微软雅黑", 11);
        private static readonly Font Font_12 = new Font(@"微软雅黑", 12);
        private static readonly Font Font_14 = new Font(@"微软雅黑", 14, FontStyle.Bold);
        private static readonly Font Font_22 = new Font(@"微软雅黑", 22, FontStyle.Bold);
        private static readonly Font Font_24 = new Font(@"微软雅黑", 24, FontStyle.Bold);
        private static readonly Font Font_25 = new Font(@"微软雅黑", 25, FontStyle.Bold);
        private static readonly Font Font_26 = new Font(@"微软雅黑", 26, FontStyle.Bold);

        #endregion Fonts

        #region Brushes

        private static readonly Brush brush = new SolidBrush(Color.Black);

        #endregion Brushes

        /// <summary>
        /// Holds the Graphics of the page being printed. DrawText, DrawLine and GetRect fail with a
        /// null reference until a page handler has assigned it.
        /// </summary>
        private static Graphics staticGraph = null;

        public enum StringAlign { Left, Right, Center }

        // 静态QueueRow类变量
        public static QueueRow queue = null;


        /// <summary>
        /// 2枚号小票默认打印纸张宽度300px
        /// </summary>
        /// <param name="S"></param>
        public static int Print(PrintPageEventHandler S)
        {
            // Uses the configured printer and a 300 by 1000 paper size. PaperSize takes hundredths
            // of an inch, so this is 3 by 10 inches, and 300 is the width that DrawText aligns
            // against.
            return Print(GlobalVariables.Self.PrintName, S, 300, 1000);
        }
        /// <summary>
        /// 绘制文本并返回文本尺寸
        /// </summary>
        /// <param name="f"></param>
        /// <param name="X"></param>
        /// <param name="Y"></param>
        /// <param name="sText"></param>
        /// <param name="sa"></param>
        private static SizeF DrawText(Font f, int X, int Y, string sText, StringAlign sa = StringAlign.Left)
        {
            SizeF szf = staticGraph.MeasureString(sText, f);
            if (sa == StringAlign.Center)
            {
                // The measured width is truncated before centering. For example, a width of 120.6
                // becomes 120, giving X = (300 - 120) / 2 = 90. With Left alignment the caller's X
                // is kept.
                X = (300 - (int)szf.Width) / 2;
            }
            if (sa == StringAlign.Right)
            {
                // Right alignment ends the text at 300, so a width of 120 gives X = 180. Text
                // wider than 300 gets a negative X and starts left of the page.
                X = 300 - (int)szf.Width;
            }
            staticGraph.DrawString(sText, f, brush, new PointF() {  X = X, Y = Y }, StringFormat.GenericDefault);
            return szf;
        }

        private static void DrawLine(int x1, int y1, int x2, int y2, int bwidth = 2)
        {
            Pen p = new Pen(Color.Black, bwidth);
            staticGraph.DrawLine(p, x1, y1, x2, y2);
            p.Dispose();
        }

        public static SizeF GetRect(Font f, string sText)
        {
            return staticGraph.MeasureString(sText, f);
        }

        /// <summary>
        /// 门诊一窗通用二枚号小票打印
        /// 2枚号小票默认打印纸张宽度300px
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void Print_ZZBDNoCard(object sender, PrintPageEventArgs e)
        {
            staticGraph = e.Graphics;
            int X = 0;
            int Y = 0;
            SizeF szf;

            szf = DrawText(Font_18, X, Y, GlobalVariables.Self.HospitalName, StringAlign.Center);
            Y += (int)szf.Height;

            Y += 5;

            DrawLine(0, Y, 300, Y);

            // DrawLine does not advance Y, so the queue number is drawn starting at the same Y as
            // the rule above it.
            szf = DrawText(Font_18, X, Y, queue.QueueNo.ToString(), StringAlign.Center);
            Y += (int)szf.Height;

            szf = DrawText(Font_10, X, Y, "姓      名:" + queue.Name);
            Y += (int)szf.Height;

            // 统一添加取号时间
            szf = DrawText(Font_10, X, Y, "取号时间:" + DateTime.Now.ToDateTimeString());
            Y += (int)szf.Height;

            // The parentheses make the sum numeric before string concatenation, so a QueueSum of 4
            // prints 5, not 41.
            szf = DrawText(Font_10, X, Y, "等候人数:" + (queue.QueueSum + 1));
            Y += (int)szf.Height;

            DrawLine(0, Y, 300, Y);

            // 清空取全局取号类队列数据，用于后面不为null的判断
            queue = null;
        }

        /// <summary>
        /// 打印窗体
        /// </summary>
        /// <param name="PrinterName"></param>
        /// <param name="PB"></param>
        /// <param name="Debug"></param>
        public static int Print(string PrinterName, PrintPageEventHandler PB, int PWidth, int PHeight, bool Debug = false)
        {
            using (var pd = new PrintDocument())
            {
                pd.PrintPage += PB;
                pd.BeginPrint += new PrintEventHandler((sender, e) =>
                {
                });
                pd.EndPrint += new PrintEventHandler((sender, e) =>
                {
                });
                // A null or blank name leaves the system default printer selected.
                if (!string.IsNullOrWhiteSpace(PrinterName)) pd.DefaultPageSettings.PrinterSettings.PrinterName = PrinterName;
                pd.DefaultPageSettings.PaperSize = new PaperSize(@"Custum", PWidth, PHeight);
                // StandardPrintController spools the pages without showing the progress dialog
                // that Windows Forms uses by default.
                pd.PrintController = new StandardPrintController();

                // Debug shows an on-screen preview instead of printing and always returns 0.
                if (Debug)
                {
                    PrintPreviewDialog ppd = new PrintPreviewDialog();
                    ppd.Document = pd;
                    ppd.ShowDialog();
                    ppd.Dispose();
                    return 0;
                }
                else
                {
                    try
                    {
                        pd.Print();
                        pd.PrintPage -= PB;
                    }
                    catch
                    {
                        // Any exception from printing is discarded and reported only as -2;
                        // success returns 0.
                        return -2; //打印指资源无需重新申请
                    }
                    return 0;
                }
            }
        }
    }
}
