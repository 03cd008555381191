/*
 * Self-service window where a card number typed on the number pad loads that card's queue records
 * into a scrolling panel. Each record gets a text label and three action buttons. A successful
 * action re-runs the lookup for the same card, and the report action also prints a ticket for the
 * refreshed record.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NORTATRO.PELDEZA.Self.UserControls;
using NORTATRO.PELDEZA.SelfMain;
using Util;

namespace solvofen
{
    /// <summary>
    /// 自助报到主窗体：输入卡号，显示排队记录，报到/复诊，报到后打印小票
    /// </summary>
    public class FrmReportMain : Form
    {
        public NumberPad numberPad;
        public FlowLayoutPanel pnlRows;
        public Label lblMsg;
        public InfoMsg infoMsg;
        private SelfBFL selfBFL = new SelfBFL();
        /// <summary>
        /// Kept from the last OK press, so every later ShowQueue call, including those after button
        /// clicks, queries the same card.
        /// </summary>
        private string cardNo;

        public FrmReportMain()
        {
            numberPad = new NumberPad { Location = new Point(619, 660) };
            numberPad.OkBtnClick += numberPad_OkBtnClick;
            pnlRows = new FlowLayoutPanel { Location = new Point(100, 130), Size = new Size(1720, 440), AutoScroll = true };
            lblMsg = new Label { Location = new Point(100, 590), Size = new Size(1720, 50), Font = new Font("微软雅黑", 20) };
            Controls.AddRange(new Control[] { numberPad, pnlRows, lblMsg });
            ActiveControl = numberPad.maskTextBox1;
        }

        /// <summary>
        /// 确认卡号：查询该卡号的排队记录
        /// </summary>
        private bool numberPad_OkBtnClick(string input)
        {
            cardNo = input;
            // The success flag is handed back to the number pad's OK handler.
            return ShowQueue().IsSuccess;
        }

        /// <summary>
        /// 查询并显示问候语和排队记录，失败时显示提示
        /// </summary>
        private ReturnSelfModel ShowQueue()
        {
            ReturnSelfModel result = selfBFL.GetQueueListByCardNo(cardNo);
            if (infoMsg != null)
            {
                // The previous greeting panel is removed and disposed first, so repeated lookups
                // do not leave old panels behind.
                Controls.Remove(infoMsg);
                infoMsg.Dispose();
                infoMsg = null;
            }
            pnlRows.Controls.Clear();
            lblMsg.Text = result.Msg;
            if (result.IsSuccess)
            {
                infoMsg = new InfoMsg(result.Info) { Location = new Point(439, 20) };
                Controls.Add(infoMsg);
                foreach (QueueRow row in result.Rows)
                {
                    pnlRows.Controls.Add(new Label { Size = new Size(1200, 60), Font = lblMsg.Font, Text = string.Format("{0}号  {1}  {2}  {3}  等候人数:{4}", row.QueueNo, row.DepartmentName, row.RoomName, row.DoctorName, row.QueueSum) });
                    AddButton(row, "报到", selfBFL.Report, true);
                    AddButton(row, "快速复诊", selfBFL.Revisit, false);
                    // The flow break after the last button makes the next record start on a new
                    // line in the panel.
                    pnlRows.SetFlowBreak(AddButton(row, "人工复诊", selfBFL.Reunion, false), true);
                }
            }
            return result;
        }

        /// <summary>
        /// 记录的操作按钮；成功后重新查询，报到成功时打印该记录的小票
        /// </summary>
        private Button AddButton(QueueRow row, string text, Func<QueueRow, ReturnSelfModel> action, bool print)
        {
            Button button = new Button { Size = new Size(160, 60), Font = lblMsg.Font, Text = text };
            button.Click += (sender, e) =>
            {
                ReturnSelfModel result = action(row);
                if (result.IsSuccess)
                {
                    // The lookup clears the panel, including this button. The ticket uses the
                    // refreshed copy of the record matched by QueueId, or the clicked row when
                    // that record no longer appears.
                    QueueRow printRow = ShowQueue().Rows.Find(a => a.QueueId == row.QueueId) ?? row;
                    if (print)
                    {
                        PrintEvents_NEW.queue = printRow;
                        PrintEvents_NEW.Print(PrintEvents_NEW.Print_ZZBDNoCard);
                    }
                }
                // When the message is missing, the text falls back to the button text plus success
                // or failure, for example 报到 followed by 成功.
                lblMsg.Text = result.Msg ?? text + (result.IsSuccess ? "成功" : "失败");
                numberPad.SetFocus(0);
            };
            pnlRows.Controls.Add(button);
            return button;
        }
    }
}
