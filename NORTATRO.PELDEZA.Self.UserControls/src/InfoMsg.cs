/*
 * Banner control that greets one queue entry: the constructor builds the label layout, then fills
 * the label from a format template with the entry's name and card number.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORTATRO.PELDEZA.SelfMain;
namespace NORTATRO.PELDEZA.Self.UserControls
{
    public class InfoMsg : System.Windows.Forms.UserControl
    {
        public Label txtmsg;
        /// <summary>
        /// Format template where {0} takes the name and {1} the card number.
        /// </summary>
        private string msg = "你好，{0}，欢迎您使用自助报道功能，您的卡号：{1}，祝您早日康复。";




        private System.ComponentModel.IContainer components = null;


        public InfoMsg(QueueInfo info)
        {
            // Must run before SetInfo, which writes to txtmsg, the label created here; SetInfo
            // then replaces the designer's placeholder text.
            InitializeComponent();
            SetInfo(info.Name, info.CardNo);
        }

        private void SetInfo(string name,string cardInfo)
        {
            txtmsg.Text = string.Format(msg, name, cardInfo);
        }
        #region 组件设计器生成的代码

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
       
        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtmsg = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtmsg
            // 
            this.txtmsg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtmsg.BackColor = System.Drawing.Color.Transparent;
            this.txtmsg.Font = new System.Drawing.Font("黑体", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtmsg.ForeColor = System.Drawing.Color.LightYellow;
            this.txtmsg.Location = new System.Drawing.Point(0, 12);
            this.txtmsg.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.txtmsg.Name = "txtmsg";
            this.txtmsg.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.txtmsg.Size = new System.Drawing.Size(1040, 62);
            this.txtmsg.TabIndex = 358;
            this.txtmsg.Tag = "0";
            this.txtmsg.Text = "{0}，欢迎您使用自助报道功能，您的卡号：{1}，祝您早日康复。";
            this.txtmsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // InfoMsg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.Controls.Add(this.txtmsg);
            this.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Name = "InfoMsg";
            this.Size = new System.Drawing.Size(1042, 86);
            this.ResumeLayout(false);

        }

        #endregion


    }
}
