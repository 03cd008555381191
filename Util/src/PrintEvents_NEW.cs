/*
 * Draws queue-number tickets for a receipt 300 units wide and sends them through PrintDocument.
 * Print_ZZBDNoCard reads the static queue row and Print_Queue reads queueBase, so a caller must
 * set the matching row before passing that handler to Print. Each handler first stores the page
 * Graphics in staticGraph for DrawText, DrawLine and GetRect. It then stacks lines downward by
 * adding each measured text height to Y, and sets its own row to null at the end. Print sets the
 * printer name, paper size and print controller, then previews or prints.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using NORTATRO.PELDEZA.SelfMain;

namespace Util
{
    /// <summary>
    /// 打印支持类-门诊样式优化
    /// </summary>
    public class PrintEvents_NEW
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
        #endregion

        #region Brushes
        private static readonly Brush brush = new SolidBrush(Color.Black);
        #endregion

        private static Graphics staticGraph = null;

        public enum StringAlign { Left, Right, Center }

        // 静态QueueRow类变量
        public static QueueRow queue = null;
        /// <summary>
        /// Read only by Print_Queue, which clears it when done, so it is separate from queue, which
        /// Print_ZZBDNoCard reads and clears.
        /// </summary>
        public static QueueRow queueBase = null;


        /// <summary>
        /// 2枚号小票默认打印纸张宽度300px
        /// </summary>
        public static int Print(PrintPageEventHandler S)
        {
            // Uses the same defaults as the longer overload: the configured printer and 300 by
            // 1000 hundredths of an inch.
            return Print(GlobalVariables.Self.PrintName, S, 300, 1000); 
        }
        /// <summary>
        /// 绘制文本并返回文本尺寸
        /// </summary>
        private static SizeF DrawText(Font f, int X, int Y, string sText, StringAlign sa = StringAlign.Left)
        {
            SizeF szf = staticGraph.MeasureString(sText, f);
            if (sa == StringAlign.Center)
            {
                // The width is truncated before integer division. For example, a width of 85.9
                // becomes 85, giving X = (300 - 85) / 2 = 107.
                X = (300 - (int)szf.Width) / 2;
            }
            if (sa == StringAlign.Right)
            {
                X = 300 - (int)szf.Width;
            }
            // Callers use the returned size, adding its Height to Y to place the next line.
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
        /// 所有样式通用二枚号小票打印
        /// 2枚号小票默认打印纸张宽度300px
        /// </summary>
        public static void Print_ZZBDNoCard(object sender, PrintPageEventArgs e)
        {
            // This is assigned first because every draw and measure call below goes through
            // staticGraph.
            staticGraph = e.Graphics;
            int X = 0;
            int Y = 0;
            SizeF szf;

            szf = DrawText(Font_18, X, Y, GlobalVariables.Self.HospitalName, StringAlign.Center);
            Y += (int)szf.Height;

            Y += 5;

            DrawLine(0, Y, 300, Y);

            szf = DrawText(Font_18, X, Y, queue.QueueNo.ToString(), StringAlign.Center);
            Y += (int)szf.Height;

            szf = DrawText(Font_10, X, Y, "姓      名:" + queue.Name);
            Y += (int)szf.Height;

            // 统一添加取号时间
            szf = DrawText(Font_10, X, Y, "取号时间:" + DateTime.Now.ToDateTimeString());
            Y += (int)szf.Height;

            // The parentheses make QueueSum + 1 a number before it is joined to the text, so a
            // QueueSum of 0 prints 1.
            szf = DrawText(Font_10, X, Y, "等候人数:" + (queue.QueueSum + 1));
            Y += (int)szf.Height;

            DrawLine(0, Y, 300, Y);

            // 清空取全局取号类队列数据，用于后面不为null的判断
            queue = null;
        }


        /// <summary>
        /// 门诊一窗通用二枚号小票打印
        /// 2枚号小票默认打印纸张宽度300px
        /// </summary>
        public static void Print_Queue(object sender, PrintPageEventArgs e)
        {
            // Stacks lines the same way as Print_ZZBDNoCard but reads queueBase. The hospital name
            // and number use the 14-point bold font, and department and expected-time lines are
            // added.
            staticGraph = e.Graphics;
            int X = 0;
            int Y = 0;
            SizeF szf;
       
            szf = DrawText(Font_14, X, Y, GlobalVariables.Self.HospitalName, StringAlign.Center);
            Y += (int)szf.Height;

            Y += 5;

            DrawLine(0, Y, 300, Y);

            szf = DrawText(Font_14, X, Y, queueBase.QueueNo.ToString(), StringAlign.Center);
            Y += (int)szf.Height;

            szf = DrawText(Font_10, X, Y, "姓            名:" + queueBase.Name);
            Y += (int)szf.Height;

            szf = DrawText(Font_10, X, Y, "科  室  名  称:" + queueBase.DepartmentName);
            Y += (int)szf.Height;

            // 总院分院时间段显示
            if (GlobalVariables.Self.HospitalId == 1)
                szf = DrawText(Font_10, X, Y, "预计就诊时间:" + queueBase.Date.ToDate().ToString("HH:mm") +
                    " - " + queueBase.Date.ToDate().ToString("HH:mm"));
            else
                szf = DrawText(Font_10, X, Y, "预计就诊时间:" + queueBase.Date.ToDate().ToString("HH:mm") +
                    " - " + queueBase.Date.ToDate().ToString("HH:mm"));
            // Y advances once, after whichever branch drew the expected-time line.
            Y += (int)szf.Height;

            // 统一添加取号时间
            szf = DrawText(Font_10, X, Y, "取  号  时  间:" + DateTime.Now.ToDateTimeString());

            // Moves past the take-number time line so the closing rule is drawn below it.
            Y += (int)szf.Height;

            DrawLine(0, Y, 300, Y);


            // 清空取全局取号类队列数据，用于后面不为null的判断
            queueBase = null;
        }



        /// <summary>
        /// 打印窗体
        /// 支持打印指定打印机
        /// </summary>
        public static int Print(string PrinterName, PrintPageEventHandler PB, int PWidth, int PHeight, bool Debug = false)
        {
            using (var pd = new PrintDocument())
            {
                // The handler is detached only after a successful Print, and the document is
                // disposed on every exit from the using block.
                pd.PrintPage += PB;
                pd.BeginPrint += new PrintEventHandler((sender, e) =>
                {
                });
                pd.EndPrint += new PrintEventHandler((sender, e) =>
                {
                });
                if (!string.IsNullOrWhiteSpace(PrinterName)) pd.DefaultPageSettings.PrinterSettings.PrinterName = PrinterName;
                // The custom paper size is in hundredths of an inch, so a width of 300 is 3
                // inches, the same 300 that DrawText aligns against.
                pd.DefaultPageSettings.PaperSize = new PaperSize(@"Custum", PWidth, PHeight);
                pd.PrintController = new StandardPrintController();

                if (Debug)
                {
                    // The preview renders pages by calling the PrintPage handler, so previewing
                    // also clears the static row that the handler reads.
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
                        // Printing runs synchronously and yields one page, because neither handler
                        // sets HasMorePages.
                        pd.Print();
                        pd.PrintPage -= PB;
                    }
                    catch
                    {
                        // Exceptions from the printer or from the page handler end here as -2, and
                        // the exception itself is discarded.
                        return -2; //打印指资源无需重新申请
                    }
                    return 0;
                }
            }
        }
    }
}
