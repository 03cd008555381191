/*
 * Provides an on-screen keypad for typing into a text box. Digit labels and the X label insert
 * their Tag text at the box's caret, Del removes the character before the caret, Delall empties
 * the box, and Ok or Enter sends the text to OkBtnClick subscribers. Each edit reads the caret
 * from maskTextBox1.SelectionStart, replaces the whole Text string, and then calls SetFocus to put
 * the caret back. On confirm, text containing "?" loses its first and last characters before it is
 * sent. Resizing lays the digit keys and Del out on a four-row grid, while the other controls keep
 * their designer positions.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Util;
using KanChang.Loger;

namespace NORTATRO.PELDEZA.Self.UserControls
{
    /// <summary>
    /// Touch keypad that edits maskTextBox1 at the caret. Confirm hands the text to OkBtnClick
    /// subscribers and then always clears it.
    /// </summary>
    public class NumberPad : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// 确认按钮回调，返回 false 时清空输入
        /// </summary>
        public delegate bool OkBtn(string input);

        /// <summary>
        /// Backspace key. NumberPad_Resize widens it to span two grid columns beside Butt0.
        /// </summary>
        public Label Del;

        /// <summary>
        /// Butt0 to Butt9 are the digit keys. GetButt reaches them by digit, and NumberPad_Resize
        /// sizes and places all ten of them.
        /// </summary>
        public Label Butt0;

        public Label Butt9;

        public Label Butt8;

        public Label Butt7;

        public Label Butt6;

        public Label Butt5;

        public Label Butt4;

        public Label Butt3;

        public Label Butt2;

        public Label Butt1;
        /// <summary>
        /// Clear key. NumberPad_Resize does not move or size it.
        /// </summary>
        public Label Delall;
        /// <summary>
        /// Holds all input. Every key handler edits this box, and its KeyDown handler turns Enter
        /// into a confirm.
        /// </summary>
        public TextBox maskTextBox1;

        /// <summary>
        /// Confirm key. Ok_Click sends the text to OkBtnClick subscribers.
        /// </summary>
        public Label Ok;

        /// <summary>
        /// Extra key whose Tag "X" is inserted through Butt_Click. GetButt never returns it, and
        /// NumberPad_Resize leaves it where the designer put it.
        /// </summary>
        public Label label1;

        /// <summary>
        /// Backing field for OkBtnClick. It stays null until a handler is added, and Ok_Click skips
        /// the callback while it is null.
        /// </summary>
        private OkBtn okBtn = null;
        /// <summary>
        /// Caret position used by the handlers. Each handler assigns it before reading it, so no
        /// value carries over between clicks.
        /// </summary>
        private int SelectIndex = 0;

        /// <summary>
        /// 确认按钮点击事件处理函数
        /// </summary>
        public event OkBtn OkBtnClick
        {
            add
            {
                OkBtn current = okBtn;
                OkBtn expected;
                do
                {
                    expected = current;
                    // Lock-free add: if another thread replaced okBtn between the read and the
                    // swap, the combine is retried.
                    OkBtn updated = (OkBtn)Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<OkBtn>(ref okBtn, updated, expected);
                }
                while (current != expected);
            }
            remove
            {
                OkBtn current = okBtn;
                OkBtn expected;
                do
                {
                    expected = current;
                    // Delegate.Remove returns null when the last handler is removed. After that,
                    // Ok_Click stops calling out but still clears the input.
                    OkBtn updated = (OkBtn)Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<OkBtn>(ref okBtn, updated, expected);
                }
                while (current != expected);
            }
        }
        /// <summary>
        /// Disposed in Dispose only when it is not null. InitializeComponent does not create it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public NumberPad()
        {
            // Builds the labels and wires their Click handlers. The Resize handler is attached
            // only after the designer Size is set, so the grid layout takes effect on the first
            // later resize.
            InitializeComponent();  
        }

        /// <summary>
        /// 绘图
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }

        /// <summary>
        /// Uses only SelectionStart, so any selected text is kept, not replaced. The caret lands
        /// one place further because every Tag is a single character.
        /// </summary>
        private void NumberPad1_NumBerClick(string Value)
        {
             
          
            // Inserts at the caret and then puts the caret after the new text. For example, "123"
            // with caret 1 and key 9 gives "1923" with caret 2.
            SelectIndex = maskTextBox1.SelectionStart + 1;
            maskTextBox1.Text = maskTextBox1.Text.Insert(SelectIndex - 1, Value);
            SetFocus(SelectIndex);
            
        }

        /// <summary>
        /// 遮罩控件设置焦点
        /// </summary>
        public void SetFocus(int selectIndex)
        {
            // Select is used only when there is text; on empty text the box just takes focus.
            if (maskTextBox1.Text.Length > 0)
            {
                // When text exists, Focus is not called, so the caret moves but keyboard focus
                // stays wherever it already was.
                maskTextBox1.Select(selectIndex, 0);
            }
            else
            {
                maskTextBox1.Focus();
            }
            maskTextBox1.ScrollToCaret();
         
        }

        #region 组件设计器生成的代码


        /// <summary>
        /// 获取键盘的label
        /// </summary>
        /// <param name="T"></param>
        /// <returns></returns>
        public Label GetButt(int T)
        {
            // Converts the number to its decimal string, so 10 or -1 match no key and return null.
            return GetButt(T.ToString());
        }

        /// <summary>
        /// 获取键盘的label
        /// </summary>
        ///<param name="T"></param>
        ///<returns></returns>
        public Label GetButt(string T)
        {

            // Exact string comparison, so " 1" or "01" return null.
            if (T == "0")
                return this.Butt0;
            else if (T == "1")
                return this.Butt1;
            else if (T == "2")
                return this.Butt2;
            else if (T == "3")
                return this.Butt3;
            else if (T == "4")
                return this.Butt4;
            else if (T == "5")
                return this.Butt5;
            else if (T == "6")
                return this.Butt6;
            else if (T == "7")
                return this.Butt7;
            else if (T == "8")
                return this.Butt8;
            else if (T == "9")
                return this.Butt9;
            // Anything other than "0" to "9" gives null, including label1's "X".
            return null;
        }

        /// <summary>
        /// 键盘大小随着窗口大小而更改
        /// </summary>
        private void NumberPad_Resize(object sender, EventArgs e)
        {
            int Wid = 10;//控件间距
            int Hei = 10;

            // Four rows and three columns with 10-pixel gaps. At 682x382, each key is 220x88 and
            // Del spans two columns, 450 wide.
            int iHeight = (this.Height - Hei * 3) / 4;
            int iWidth = (this.Width - Wid * 2) / 3;
            Size btnSize = new Size(iWidth, iHeight);
            // GetButt returns a label for each of 0 to 9, so this loop sizes all ten digit keys.
            for (int j = 0; j <= 9; j++)
            {
                this.GetButt(j).Size = btnSize;
            }
            // Places the keys row by row: 1-2-3, 4-5-6, 7-8-9, then 0 in the first column of the
            // bottom row.
            Butt1.Location = new Point(0, 0);
            Butt2.Location = new Point(iWidth + Wid, 0);
            Butt3.Location = new Point((iWidth + Wid) * 2, 0);
            Butt4.Location = new Point(0, iHeight + Hei);
            Butt5.Location = new Point(iWidth + Wid, iHeight + Hei);
            Butt6.Location = new Point((iWidth + Wid) * 2, iHeight + Hei);
            Butt7.Location = new Point(0, (iHeight + Hei) * 2);
            Butt8.Location = new Point(iWidth + Wid, (iHeight + Hei) * 2);
            Butt9.Location = new Point((iWidth + Wid) * 2, (iHeight + Hei) * 2);
            Butt0.Location = new Point(0, (iHeight + Hei) * 3);
            Del.Location = new Point(iWidth + Wid, (iHeight + Hei) * 3);
            Del.Size = new Size(iWidth * 2 + Wid, iHeight);

        }

        /// <summary>
        /// 键盘按钮事件
        /// </summary>
        private void Butt_Click(object sender, EventArgs e)
        {
            // The label's Tag is the text inserted, so label1 inserts "X".
            NumberPad1_NumBerClick((string)((Label)sender).Tag);
        }

        /// <summary>
        /// 删除按钮事件
        /// </summary>
        private void Del_Click(object sender, EventArgs e)
        {
            // Works like backspace, removing the character before the caret. "123" with caret 2
            // gives "13" with caret 1; at caret 0 nothing is removed.
            SelectIndex = maskTextBox1.SelectionStart - 1;
            // On empty text nothing happens, not even a focus change.
            if (maskTextBox1.Text.Length > 0)
            {
                // SelectIndex is -1 only when the caret was at 0, and that case just refocuses at
                // 0.
                if (SelectIndex >= 0)
                {
                    maskTextBox1.Text = maskTextBox1.Text.Remove(SelectIndex, 1);
                    SetFocus(SelectIndex);
                }
                else
                    SetFocus(0);
            }
        }
        /// <summary>
        /// 清空按钮事件
        /// </summary>
        private void Delall_Click(object sender, EventArgs e)
        {
            SelectIndex = 0;
            // Focus and caret are reset even when the box is already empty.
            if(maskTextBox1.Text.Length > 0)
                maskTextBox1.Text = string.Empty;
            SetFocus(SelectIndex);
        }

        /// <summary>
        /// 确定按钮事件
        /// </summary>
        private void Ok_Click(object sender, EventArgs e)
        {
            try
            {
                // With no subscriber nothing is sent, but the finally block still clears the box.
                if (okBtn != null)
                {
                    string m_cardNo = maskTextBox1.Text;
                    if (m_cardNo.Contains("?"))
                    {
                        // Drops the first and last character, so "?123?" gives "123". Text shorter
                        // than two characters throws here and goes to the catch.
                        m_cardNo = maskTextBox1.Text.Substring(1, maskTextBox1.Text.Length - 2);
                    }
                    // Writes the value that will be sent, after any "?" trimming, to the console.
                    Console.WriteLine("当前读取的卡号：" + m_cardNo);
                    // With several handlers, only the last one's return value decides.
                    if (!okBtn(m_cardNo))
                    {
                        // A false return clears here, and the finally block then clears again.
                        maskTextBox1.Text = string.Empty;
                        SelectIndex = 0;
                        SetFocus(SelectIndex);
                    }
                }
            }
            catch (Exception saveError)
            {
                // Any exception, whether from the trimming or thrown by a handler, clears the
                // input before the optional log.
                maskTextBox1.Text = string.Empty;
                SelectIndex = 0;
                SetFocus(SelectIndex);
                // Errors are logged only when the debug flag is set; otherwise they are swallowed.
                if (GlobalVariables.Self.IsDebug)
                    LogFactory.GetLogger("Error").Error(saveError.ToString());
            }
            finally
            {
                // This runs on every path, so the input is cleared after each confirm, whatever
                // the callback returned.
                maskTextBox1.Text = string.Empty;
                SelectIndex = 0;
                SetFocus(SelectIndex);
            }
        }

        /// <summary>
        /// 回车确定
        /// </summary>
        private void maskTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the box confirms like the Ok label. Passing nulls works because Ok_Click
            // ignores its arguments.
            if (e.KeyData == Keys.Enter)
                Ok_Click(null, null);
        }


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed resources are released, and only when components was created.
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
            this.Del = new System.Windows.Forms.Label();
            this.Butt0 = new System.Windows.Forms.Label();
            this.Butt9 = new System.Windows.Forms.Label();
            this.Butt8 = new System.Windows.Forms.Label();
            this.Butt7 = new System.Windows.Forms.Label();
            this.Butt6 = new System.Windows.Forms.Label();
            this.Butt5 = new System.Windows.Forms.Label();
            this.Butt4 = new System.Windows.Forms.Label();
            this.Butt3 = new System.Windows.Forms.Label();
            this.Butt2 = new System.Windows.Forms.Label();
            this.Butt1 = new System.Windows.Forms.Label();
            this.Delall = new System.Windows.Forms.Label();
            this.maskTextBox1 = new System.Windows.Forms.TextBox();
            this.Ok = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Del
            // 
            this.Del.BackColor = System.Drawing.Color.Transparent;
            this.Del.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Del.Font = new System.Drawing.Font("黑体", 38.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Del.ForeColor = System.Drawing.Color.White;
            this.Del.Location = new System.Drawing.Point(410, 293);
            this.Del.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Del.Name = "Del";
            this.Del.Size = new System.Drawing.Size(130, 80);
            this.Del.TabIndex = 353;
            this.Del.Tag = "0";
            this.Del.Text = "删除";
            this.Del.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Del.Click += new System.EventHandler(this.Del_Click);
            this.Del.DoubleClick += new System.EventHandler(this.Del_Click);
            // 
            // Butt0
            // 
            this.Butt0.BackColor = System.Drawing.Color.Transparent;
            this.Butt0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Butt0.Font = new System.Drawing.Font("黑体", 54.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Butt0.ForeColor = System.Drawing.Color.White;
            this.Butt0.Location = new System.Drawing.Point(142, 293);
            this.Butt0.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Butt0.Name = "Butt0";
            this.Butt0.Size = new System.Drawing.Size(130, 80);
            this.Butt0.TabIndex = 352;
            this.Butt0.Tag = "0";
            this.Butt0.Text = "0";
            this.Butt0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Butt0.Click += new System.EventHandler(this.Butt_Click);
            this.Butt0.DoubleClick += new System.EventHandler(this.Butt_Click);
            // 
            // Butt9
            // 
            this.Butt9.BackColor = System.Drawing.Color.Transparent;
            this.Butt9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Butt9.Font = new System.Drawing.Font("黑体", 54.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Butt9.ForeColor = System.Drawing.Color.White;
            this.Butt9.Location = new System.Drawing.Point(8, 293);
            this.Butt9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Butt9.Name = "Butt9";
            this.Butt9.Size = new System.Drawing.Size(130, 80);
            this.Butt9.TabIndex = 351;
            this.Butt9.Tag = "9";
            this.Butt9.Text = "9";
            this.Butt9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Butt9.Click += new System.EventHandler(this.Butt_Click);
            this.Butt9.DoubleClick += new System.EventHandler(this.Butt_Click);
            // 
            // Butt8
            // 
            this.Butt8.BackColor = System.Drawing.Color.Transparent;
            this.Butt8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Butt8.Font = new System.Drawing.Font("黑体", 54.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Butt8.ForeColor = System.Drawing.Color.White;
            this.Butt8.Location = new System.Drawing.Point(410, 209);
            this.Butt8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Butt8.Name = "Butt8";
            this.Butt8.Size = new System.Drawing.Size(130, 80);
            this.Butt8.TabIndex = 350;
            this.Butt8.Tag = "8";
            this.Butt8.Text = "8";
            this.Butt8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Butt8.Click += new System.EventHandler(this.Butt_Click);
            this.Butt8.DoubleClick += new System.EventHandler(this.Butt_Click);
            // 
            // Butt7
            // 
            this.Butt7.BackColor = System.Drawing.Color.Transparent;
            this.Butt7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Butt7.Font = new System.Drawing.Font("黑体", 54.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Butt7.ForeColor = System.Drawing.Color.White;
            this.Butt7.Location = new System.Drawing.Point(276, 209);
            this.Butt7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Butt7.Name = "Butt7";
            this.Butt7.Size = new System.Drawing.Size(130, 80);
            this.Butt7.TabIndex = 349;
            this.Butt7.Tag = "7";
            this.Butt7.Text = "7";
            this.Butt7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Butt7.Click += new System.EventHandler(this.Butt_Click);
            this.Butt7.DoubleClick += new System.EventHandler(this.Butt_Click);
            // 
            // Butt6
            // 
            this.Butt6.BackColor = System.Drawing.Color.Transparent;
            this.Butt6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Butt6.Font = new System.Drawing.Font("黑体", 54.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Butt6.ForeColor = System.Drawing.Color.White;
            this.Butt6.Location = new System.Drawing.Point(142, 209);
            this.Butt6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Butt6.Name = "Butt6";
            this.Butt6.Size = new System.Drawing.Size(130, 80);
            this.Butt6.TabIndex = 348;
            this.Butt6.Tag = "6";
            this.Butt6.Text = "6";
            this.Butt6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Butt6.Click += new System.EventHandler(this.Butt_Click);
            this.Butt6.DoubleClick += new System.EventHandler(this.Butt_Click);
            // 
            // Butt5
            // 
            this.Butt5.BackColor = System.Drawing.Color.Transparent;
            this.Butt5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Butt5.Font = new System.Drawing.Font("黑体", 54.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Butt5.ForeColor = System.Drawing.Color.White;
            this.Butt5.Location = new System.Drawing.Point(8, 209);
            this.Butt5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Butt5.Name = "Butt5";
            this.Butt5.Size = new System.Drawing.Size(130, 80);
            this.Butt5.TabIndex = 347;
            this.Butt5.Tag = "5";
            this.Butt5.Text = "5";
            this.Butt5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Butt5.Click += new System.EventHandler(this.Butt_Click);
            this.Butt5.DoubleClick += new System.EventHandler(this.Butt_Click);
            // 
            // Butt4
            // 
            this.Butt4.BackColor = System.Drawing.Color.Transparent;
            this.Butt4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Butt4.Font = new System.Drawing.Font("黑体", 54.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Butt4.ForeColor = System.Drawing.Color.White;
            this.Butt4.Location = new System.Drawing.Point(410, 125);
            this.Butt4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Butt4.Name = "Butt4";
            this.Butt4.Size = new System.Drawing.Size(130, 80);
            this.Butt4.TabIndex = 346;
            this.Butt4.Tag = "4";
            this.Butt4.Text = "4";
            this.Butt4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Butt4.Click += new System.EventHandler(this.Butt_Click);
            this.Butt4.DoubleClick += new System.EventHandler(this.Butt_Click);
            // 
            // Butt3
            // 
            this.Butt3.BackColor = System.Drawing.Color.Transparent;
            this.Butt3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Butt3.Font = new System.Drawing.Font("黑体", 54.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Butt3.ForeColor = System.Drawing.Color.White;
            this.Butt3.Location = new System.Drawing.Point(276, 125);
            this.Butt3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Butt3.Name = "Butt3";
            this.Butt3.Size = new System.Drawing.Size(130, 80);
            this.Butt3.TabIndex = 345;
            this.Butt3.Tag = "3";
            this.Butt3.Text = "3";
            this.Butt3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Butt3.Click += new System.EventHandler(this.Butt_Click);
            this.Butt3.DoubleClick += new System.EventHandler(this.Butt_Click);
            // 
            // Butt2
            // 
            this.Butt2.BackColor = System.Drawing.Color.Transparent;
            this.Butt2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Butt2.Font = new System.Drawing.Font("黑体", 54.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Butt2.ForeColor = System.Drawing.Color.White;
            this.Butt2.Location = new System.Drawing.Point(142, 125);
            this.Butt2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Butt2.Name = "Butt2";
            this.Butt2.Size = new System.Drawing.Size(130, 80);
            this.Butt2.TabIndex = 344;
            this.Butt2.Tag = "2";
            this.Butt2.Text = "2";
            this.Butt2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Butt2.Click += new System.EventHandler(this.Butt_Click);
            this.Butt2.DoubleClick += new System.EventHandler(this.Butt_Click);
            // 
            // Butt1
            // 
            this.Butt1.BackColor = System.Drawing.Color.Transparent;
            this.Butt1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Butt1.Font = new System.Drawing.Font("黑体", 54.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Butt1.ForeColor = System.Drawing.Color.White;
            this.Butt1.Location = new System.Drawing.Point(8, 125);
            this.Butt1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Butt1.Name = "Butt1";
            this.Butt1.Size = new System.Drawing.Size(130, 80);
            this.Butt1.TabIndex = 343;
            this.Butt1.Tag = "1";
            this.Butt1.Text = "1";
            this.Butt1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Butt1.Click += new System.EventHandler(this.Butt_Click);
            this.Butt1.DoubleClick += new System.EventHandler(this.Butt_Click);
            // 
            // Delall
            // 
            this.Delall.BackColor = System.Drawing.Color.Transparent;
            this.Delall.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Delall.Font = new System.Drawing.Font("黑体", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Delall.ForeColor = System.Drawing.Color.White;
            this.Delall.Location = new System.Drawing.Point(544, 293);
            this.Delall.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Delall.Name = "Delall";
            this.Delall.Size = new System.Drawing.Size(130, 80);
            this.Delall.TabIndex = 354;
            this.Delall.Tag = "0";
            this.Delall.Text = "清空";
            this.Delall.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Delall.Click += new System.EventHandler(this.Delall_Click);
            // 
            // maskTextBox1
            // 
            this.maskTextBox1.BackColor = System.Drawing.Color.White;
            this.maskTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.maskTextBox1.Font = new System.Drawing.Font("微软雅黑", 45F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.maskTextBox1.ForeColor = System.Drawing.Color.Black;
            this.maskTextBox1.Location = new System.Drawing.Point(8, 10);
            this.maskTextBox1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.maskTextBox1.Name = "maskTextBox1";
            this.maskTextBox1.Size = new System.Drawing.Size(666, 87);
            this.maskTextBox1.TabIndex = 355;
            this.maskTextBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.maskTextBox1_KeyDown);
            // 
            // Ok
            // 
            this.Ok.BackColor = System.Drawing.Color.Transparent;
            this.Ok.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ok.Font = new System.Drawing.Font("黑体", 38.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Ok.ForeColor = System.Drawing.Color.White;
            this.Ok.Location = new System.Drawing.Point(544, 125);
            this.Ok.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Ok.Name = "Ok";
            this.Ok.Size = new System.Drawing.Size(130, 164);
            this.Ok.TabIndex = 356;
            this.Ok.Tag = "0";
            this.Ok.Text = "确定";
            this.Ok.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Ok.Click += new System.EventHandler(this.Ok_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("黑体", 54.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(276, 293);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 80);
            this.label1.TabIndex = 357;
            this.label1.Tag = "X";
            this.label1.Text = "X";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Click += new System.EventHandler(this.Butt_Click);
            this.label1.DoubleClick += new System.EventHandler(this.Butt_Click);
            // 
            // NumberPad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Ok);
            this.Controls.Add(this.maskTextBox1);
            this.Controls.Add(this.Delall);
            this.Controls.Add(this.Del);
            this.Controls.Add(this.Butt0);
            this.Controls.Add(this.Butt9);
            this.Controls.Add(this.Butt8);
            this.Controls.Add(this.Butt7);
            this.Controls.Add(this.Butt6);
            this.Controls.Add(this.Butt5);
            this.Controls.Add(this.Butt4);
            this.Controls.Add(this.Butt3);
            this.Controls.Add(this.Butt2);
            this.Controls.Add(this.Butt1);
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "NumberPad_GZ";
            this.Size = new System.Drawing.Size(682, 382);
            this.Resize += new System.EventHandler(this.NumberPad_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
