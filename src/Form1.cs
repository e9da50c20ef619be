/*
 * Runs a serial-port terminal window. It opens a SerialPort from the combo-box settings, gathers
 * incoming bytes into frames on the port's receive thread, and shows each frame as text or hex,
 * with an optional timestamp and log file. Received frames are kept in datalist under
 * ObjectForLock so a change of display mode can redraw everything; display writes from the receive
 * thread go through BeginInvoke. Data can be sent from the input box (by_send is rebuilt on every
 * edit), a repeat timer, keystrokes in the display, the clipboard, a file, or the uccount Uc slots
 * that timer2 walks through in turn. Changing a port setting closes and reopens an open port, and
 * the slot contents are saved to settings on close and read back on Load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace SerialTool
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Replaces the title set in the designer; the constructor copies it into Text.
        /// </summary>
        readonly string version = "串口工具C#版  V1.9";

        /// <summary>
        /// Number of Uc send slots; also the fixed length of the persisted uc_hex string and the
        /// cap on uc_data entries.
        /// </summary>
        readonly int uccount = 39;
        /// <summary>
        /// Milliseconds the receive loop waits for more bytes before it closes a frame; reloaded
        /// from numericUpDown_byteint (1–500) at Load and whenever that control changes.
        /// </summary>
        int byteint = 20;

        /// <summary>
        /// Term that button_draw_Click last painted yellow, so the next paint pass can first return
        /// those matches to the window colour.
        /// </summary>
        private string LastFindText = "";
        /// <summary>
        /// LastFindText2, LastFindIndex and LastFindColor describe the single red hit made by
        /// button_find_Click, so the next find can put back its earlier background.
        /// </summary>
        private string LastFindText2 = "";
        private Color LastFindColor = SystemColors.Window;

        /// <summary>
        /// One port serves the whole form; PortSettings rewrites its parameters and Form1_Load
        /// hands it to every Uc slot.
        /// </summary>
        private readonly SerialPort sp;
        /// <summary>
        /// Shared by the receive thread, button_clear_Click and ChangeDataShowMode so datalist and
        /// the display box change together.
        /// </summary>
        private readonly object ObjectForLock;
        /// <summary>
        /// Every received frame with its arrival time, kept as raw bytes so ChangeDataShowMode can
        /// redraw in another format; only button_clear_Click empties it.
        /// </summary>
        private readonly List<Data> datalist;
        /// <summary>
        /// Slot that timer2_Tick examines next; kept within 0..uccount-1.
        /// </summary>
        private int uc_index;
        private Uc[] ucarray;
        /// <summary>
        /// IsHexShow and IsShowTime mirror the two display checkboxes so the receive thread reads
        /// plain fields rather than controls.
        /// </summary>
        private bool IsHexShow;
        private bool IsShowTime;
        /// <summary>
        /// Count of sent bytes, public and static; every counted send path here adds to it and
        /// button_clear_Click resets it together with R.
        /// </summary>
        public static long S;
        /// <summary>
        /// Count of received bytes, incremented on the receive thread for each chunk read.
        /// </summary>
        private long R;
        /// <summary>
        /// These three static fields point at this form's controls from the constructor onward and
        /// are null until then.
        /// </summary>
        public static CheckBox ck_box_newline;
        public static ToolStripStatusLabel toolstat_S;
        public static RichTextBox richtextbox;
        /// <summary>
        /// Bytes written by the send button and by timer1; it starts empty, so timer1 sends nothing
        /// until GetSendBuffer has run once.
        /// </summary>
        private byte[] by_send;
        /// <summary>
        /// Start offset for the next button_find_Click search; wraps back to 0 at the end of the
        /// text.
        /// </summary>
        private int FindIndex;
        private int LastFindIndex;
        /// <summary>
        /// slipUC1 shows or hides the bottom panel and slipUC2 the right panel; both are created in
        /// the constructor instead of the designer.
        /// </summary>
        private SlipUC slipUC1;
        private SlipUC slipUC2;
        /// <summary>
        /// Writer for the live log; null whenever logging is off, and SaveLog writes only while it
        /// is set.
        /// </summary>
        private StreamWriter sw;

        public Form1()
        {
            InitializeComponent();
            this.by_send = new byte[0];

            // The lock object and the list must exist before the DataReceived handler is attached,
            // because that handler uses both.
            ObjectForLock = new object();
            datalist = new List<Data>();

            sp = new SerialPort();
            sp.DataReceived += new SerialDataReceivedEventHandler(sp_DataReceived);
            // Reads wait up to 500 ms and writes up to 5 s before SerialPort throws a
            // TimeoutException; the write paths catch it and show the message.
            sp.ReadTimeout = 500;
            sp.WriteTimeout = 5000;
            // A ParityReplace of 0 turns off byte replacement on parity errors, so received bytes
            // reach the display unchanged.
            sp.ParityReplace = 0;
            // timer_stat refreshes the port status line every second from startup, even while the
            // port is closed.
            timer_stat.Start();
            // Only the array is allocated here; Form1_Load fills the slots, so timer2_Tick and
            // Form1_FormClosing rely on Load having run.
            ucarray = new Uc[uccount];
            ck_box_newline=this.checkBox_newline;
            toolstat_S=this.toolStripStatusLabel_S;
            richtextbox=this.richTextBox1;
            this.Text = version;
            slipUC1 = new SlipUC(Properties.Resources.down, Properties.Resources.up, Properties.Resources.down2,  Properties.Resources.up2, true);
            slipUC2 = new SlipUC( Properties.Resources.left, Properties.Resources.right, Properties.Resources.left2, Properties.Resources.right2, false);


            // slipUC1 is docked at the bottom of panel_main and slipUC2 at its right; their Click
            // handlers copy each bar's _show flag to the visibility of the bottom or right panel.
            this.slipUC1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.slipUC1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.slipUC1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.slipUC1.Location = new System.Drawing.Point(0, 263);
            this.slipUC1.Margin = new System.Windows.Forms.Padding(0);
            this.slipUC1.Name = "slipUC1";
            this.slipUC1.Size = new System.Drawing.Size(408, 9);
            this.slipUC1.TabIndex = 1;
            this.slipUC1.Click += new System.EventHandler(this.slipUC1_Click);
            // 
            // slipUC2
            // 
            this.slipUC2.BackColor = System.Drawing.SystemColors.Control;
            this.slipUC2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.slipUC2.Dock = System.Windows.Forms.DockStyle.Right;
            this.slipUC2.Location = new System.Drawing.Point(408, 0);
            this.slipUC2.Margin = new System.Windows.Forms.Padding(0);
            this.slipUC2.Name = "slipUC2";
            this.slipUC2.Size = new System.Drawing.Size(9, 272);
            this.slipUC2.TabIndex = 2;
            this.slipUC2.Click += new System.EventHandler(this.slipUC2_Click);
            this.panel_main.Controls.Add(this.slipUC1);
            this.panel_main.Controls.Add(this.slipUC2);
        }


        /// <summary>
        /// Runs on the thread SerialPort uses for DataReceived. It builds one frame by reading
        /// whatever is buffered, sleeping byteint ms and reading again, until a read finds nothing.
        /// Example: with byteint 20, a device sends 30 bytes and then 20 more 10 ms later; both
        /// chunks are read before a quiet 20 ms gap, so they appear as one 50-byte frame on a
        /// single display line.
        /// </summary>
        private void sp_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Only one thread assembles a frame at a time; reading happens under this lock, and
            // ObjectForLock is taken afterwards only for the display and the frame list.
            lock (sp)//一次只让一个线程收一帧；收的时候不占着窗口和帧列表的锁
            {
                byte[] rdata = new byte[0];
                while (true)
                {
                    if (!sp.IsOpen) break;//等下一块时串口被关掉了，已收到的照样显示
                    int len = sp.BytesToRead;
                    byte[] data = new byte[len];
                    sp.Read(data, 0, len);
                    // An empty read means no byte arrived during the last wait, so the frame ends.
                    // If this happens on the first pass, rdata stays empty and the method returns
                    // below without touching the display.
                    if (data.Length == 0) break;
                    rdata = CVT.ByteAdd(rdata, data);
                    R += data.Length;
                    // The status text is updated for each chunk; SetstatusText posts the update to
                    // the UI thread.
                    SetstatusText(string.Format("R:{0}", R.ToString().PadRight(10)));
                    if (rdata.Length >= sp.ReadBufferSize) break;//数据不停地来时，收满一个读缓冲区就先显示这一帧
                    Thread.Sleep(byteint);
                }
                if (rdata.Length == 0) return;
                // Taken after reading, so adding the frame to datalist and writing it to the
                // display form one step relative to clearing and redrawing.
                lock (ObjectForLock)
                {
                    string str;
                    DateTime now = DateTime.Now;
                    datalist.Add(new Data(rdata, now));
                    if (IsHexShow)
                    {
                        str = CVT.ByteToHexStr(rdata);
                    }
                    else
                    {
                        // Encoding.Default is the same encoding GetSendBuffer uses to turn typed
                        // text into bytes.
                        str = Encoding.Default.GetString(rdata);
                    }
                    if (IsShowTime)
                    {
                        // Milliseconds are padded to three digits, so 7 ms shows as ":007".
                        string time1 = now.ToString("yyyy-MM-dd HH:mm:ss:") + now.Millisecond.ToString().PadLeft(3, '0');
                        SetTextSimple(time1, rdata.Length.ToString(), str);
                        // The log line gets the same timestamp plus "len:" and the byte count, and
                        // ends with a line break, matching the line that SetTextSimple adds on
                        // screen.
                        SaveLog(now.ToString("yyyy-MM-dd HH:mm:ss:") + now.Millisecond.ToString().PadLeft(3, '0')+"len:"+rdata.Length+str+ "\r\n");
                    }
                    else
                    {
                        SetText(str);
                        // Without timestamps the log receives the frame text exactly as displayed,
                        // with no separator added between frames.
                        SaveLog(str);
                    }
                }
            }
        }
        

        /// <summary>
        /// Each piece is written and flushed at once so the file stays current; write failures are
        /// swallowed so logging can never break the receive path.
        /// </summary>
        private void SaveLog(string log)
        {
            if (sw != null)
            {
                try
                {
                    sw.Write(log);
                    sw.Flush();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Every second, an open port shows its name, baud rate and the CTS, DSR and CD line
        /// states; a closed port shows fixed text in which only the port name changes. Exceptions
        /// raised while querying the port are dropped so the tick never throws.
        /// </summary>
        private void timer_stat_Tick(object sender, EventArgs e)
        {
            try
            {
                if (sp.IsOpen)
                {
                    string stat = string.Format("{0}已{1}  {2}          CTS:{3}    DSR:{4}   CD:{5}", sp.PortName, sp.IsOpen ? "打开" : "关闭", sp.BaudRate.ToString(), sp.CtsHolding, sp.DsrHolding, sp.CDHolding);
                    toolStripStatusLabel_COM.Text = stat;
                }
                else
                {
                    string stat = string.Format("{0}已关闭  115200          CTS:False    DSR:False   CD:False", sp.PortName);
                    toolStripStatusLabel_COM.Text = stat;
                }
            }
            catch (Exception)
            {

            }
        }


        /// <summary>
        /// Pressing Enter in the input box sends its content exactly as the send button does.
        /// </summary>
        private void textBox_send_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.button_send_Click(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Turns navigation keys, F1–F4, Tab and Delete in the display into fixed byte sequences
        /// written to the port, so the box acts as a terminal. Setting Handled for every key keeps
        /// the box from moving the caret or editing by itself; ordinary characters still arrive
        /// through richTextBox1_KeyPress. With the port closed the key is swallowed silently.
        /// </summary>
        private void richTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            byte[] buffer = new byte[0];
            if (e.KeyCode == Keys.Up)
            {
                buffer = CVT.StrToHexByte("1b 5b 41");
            }
            else if (e.KeyCode == Keys.Left)
            {
                buffer = CVT.StrToHexByte("1b 5b 44");
            }
            else if (e.KeyCode == Keys.Down)
            {
                buffer = CVT.StrToHexByte("1b 5b 42");
            }
            else if (e.KeyCode == Keys.Right)
            {
                buffer = CVT.StrToHexByte("1b 5b 43");
            }
            else if (e.KeyCode == Keys.End)
            {
                buffer = CVT.StrToHexByte("1b 5b 4b");
            }
            else if (e.KeyCode == Keys.Home)
            {
                buffer = CVT.StrToHexByte("1b 5b 48");
            }
            else if (e.KeyCode == Keys.F1)
            {
                buffer = CVT.StrToHexByte("1b 4F 50");
            }
            else if (e.KeyCode == Keys.F2)
            {
                buffer = CVT.StrToHexByte("1b 4F 51");
            }
            else if (e.KeyCode == Keys.F3)
            {
                buffer = CVT.StrToHexByte("1b 4F 52");
            }
            else if (e.KeyCode == Keys.F4)
            {
                buffer = CVT.StrToHexByte("1b 4F 53");
            }
            else if (e.KeyCode == Keys.Tab)
            {
                buffer = CVT.StrToHexByte("09");
            }
            else if (e.KeyCode == Keys.Delete)
            {
                buffer = CVT.StrToHexByte("7f");
            }

            if (buffer.Length != 0)
            {
                try
                {
                    if (sp.IsOpen)
                    {
                        sp.Write(buffer, 0, buffer.Length);
                        S += buffer.Length;
                        this.toolStripStatusLabel_S.Text = string.Format("S:{0}", S.ToString().PadRight(10));
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            e.Handled = true;

        }

        /// <summary>
        /// Each typed character is written to the port as a single char and counted as one byte;
        /// Handled keeps it out of the box, so it appears only if the device echoes it back.
        /// </summary>
        private void richTextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            try
            {
                if (sp.IsOpen)
                {
                    sp.Write(new char[1] { c }, 0, 1);
                    S++;
                    this.toolStripStatusLabel_S.Text = string.Format("S:{0}", S.ToString().PadRight(10));
                }
            }
            catch (Exception sb)
            {
                MessageBox.Show(sb.Message);
            }
            e.Handled = true;

        }
        private void button_clear_Click(object sender, EventArgs e)
        {

            // Under the lock no frame from the receive thread can land between clearing datalist
            // and clearing the box. Clearing also resets both counters and forgets the search
            // terms, so button_draw_Click will not try to repaint text that is gone.
            lock (ObjectForLock)
            {
                datalist.Clear();
                datalist.TrimExcess();
                this.richTextBox1.Clear();
                R = 0;
                S = 0;
                this.toolStripStatusLabel_S.Text = string.Format("S:{0}", S.ToString().PadRight(10));
                this.toolStripStatusLabel_R.Text = string.Format("R:{0}", R.ToString().PadRight(10));
                LastFindText2 = "";
                LastFindText = "";
            }
        }

        private void checkBox_hex_show_CheckedChanged(object sender, EventArgs e)
        {
            // The field is updated before the redraw so frames arriving afterwards are formatted
            // in the new mode.
            IsHexShow = checkBox_hex_show.Checked;
            ChangeDataShowMode();
        }

        /// <summary>
        /// 改变数据的显示方式
        /// </summary>
        private void ChangeDataShowMode()
        {
            string str;
            // The box is rebuilt from datalist by reading the checkboxes directly, since this runs
            // on the UI thread; a frame that arrives during the redraw waits on the lock and is
            // added after it.
            lock (ObjectForLock)
            {
                this.richTextBox1.Clear();
                foreach (Data d in datalist)
                {
                    if (checkBox_hex_show.Checked)
                    {
                        str = CVT.ByteToHexStr(d.data);
                    }
                    else
                    {
                        str = Encoding.Default.GetString(d.data);
                    }
                    if (checkBox_showtime.Checked)
                    {
                        SetTextSimple(d.time.ToString("yyyy-MM-dd HH:mm:ss:") + d.time.Millisecond.ToString().PadLeft(3, '0'), d.data.Length.ToString()
                            , str);
                    }
                    else
                    {
                        SetText(str);
                    }
                }
            }

        }
        private void button_save_Click(object sender, EventArgs e)
        {
            // An empty box is refused with a message; the save is plain text, so the colours from
            // SetTextSimple are not kept.
            if (richTextBox1.Text == "")
            {
                MessageBox.Show("窗口里好像没有任何东东哦！");
                return;
            }
            SaveFileDialog sf = new SaveFileDialog();
            sf.DefaultExt = "txt";
            sf.AddExtension = true;
            sf.Filter = "本文文件(.txt)|*.txt|All files (*.*)|*.*";
            if (sf.ShowDialog() == DialogResult.OK)
            {
                this.richTextBox1.SaveFile(sf.FileName, RichTextBoxStreamType.PlainText);
            }
        }

        private void button_open_Click(object sender, EventArgs e)
        {
            // The button caption doubles as the open/closed state. A failed open leaves the
            // caption unchanged, while a close swallows errors and always restores the open
            // caption.
            if (this.button_open.Text == "打开串口")
            {
                bool issucc;
                try
                {
                    issucc = PortSettings();
                    if (issucc) sp.Open();
                }
                catch (Exception sb)
                {
                    // While the splash form still exists, it owns the error box so the message
                    // appears in front of it.
                    if (SplashForm.m_instance == null)
                    {
                        MessageBox.Show("打开串口错误:" + sb.Message);
                    }
                    else
                    {
                        MessageBox.Show(SplashForm.m_instance, "打开串口错误:" + sb.Message);
                    }
                    issucc = false;
                }
                if (issucc)
                {
                    this.button_open.Text = "关闭串口";
                }

            }
            else
            {
                try
                {
                    sp.Close();
                }
                catch
                { }
                this.button_open.Text = "打开串口";
            }
        }
        /// <summary>
        /// 根据界面设置打开串口
        /// </summary>
        private bool PortSettings()
        {

            // Any empty field returns false before the port is touched. Baud rate and data bits go
            // through int.Parse, which throws on non-numeric text; the callers catch that.
            // Unrecognised stop-bit, parity or flow text falls back to One, None and None; for
            // example, "1.5" maps to StopBits.OnePointFive.
            if (this.comboBox_com.Text == "" || this.comboBox_baud.Text == "" || this.comboBox_databit.Text == "" || this.comboBox_party.Text == "" || this.comboBox_stopbit.Text == "" || this.Combobox_flow.Text == "")
            {
                MessageBox.Show("串口参数设置不能为空");
                return false;
            }
            sp.PortName = this.comboBox_com.Text;
            sp.BaudRate = int.Parse(this.comboBox_baud.Text);
            sp.DataBits = int.Parse(this.comboBox_databit.Text);
            switch (this.comboBox_stopbit.Text)
            {
                case "1":
                    sp.StopBits = StopBits.One;
                    break;
                case "1.5":
                    sp.StopBits = StopBits.OnePointFive;
                    break;
                case "2":
                    sp.StopBits = StopBits.Two;
                    break;
                case "0":
                    sp.StopBits = StopBits.None;
                    break;
                default:
                    sp.StopBits = StopBits.One;
                    break;
            }
            switch (this.comboBox_party.Text)
            {
                case "None":
                    sp.Parity = Parity.None;
                    break;
                case "Odd":
                    sp.Parity = Parity.Odd;
                    break;
                case "Even":
                    sp.Parity = Parity.Even;
                    break;
                case "Space":
                    sp.Parity = Parity.Space;
                    break;
                case "Mark":
                    sp.Parity = Parity.Mark;
                    break;
                default:
                    sp.Parity = Parity.None;
                    break;
            }
            switch (this.Combobox_flow.Text)
            {
                case "None":
                    sp.Handshake = Handshake.None;
                    break;
                case "Hardware":
                    // "Hardware" maps to RTS/CTS handshaking, and "Hardware&Software" combines it
                    // with XON/XOFF.
                    sp.Handshake = Handshake.RequestToSend;
                    break;
                case "Software":
                    sp.Handshake = Handshake.XOnXOff;
                    break;
                case "Hardware&Software":
                    sp.Handshake = Handshake.RequestToSendXOnXOff;
                    break;
                default:
                    sp.Handshake = Handshake.None;
                    break;
            }
            return true;

        }

        private void button_send_Click(object sender, EventArgs e)
        {

            // The send button needs an open port and a non-empty input box. The buffer is rebuilt
            // right before writing so the current newline and hex checkboxes apply, and focus then
            // moves to the display so following keystrokes go to the port.
            if (!sp.IsOpen)
            {
                MessageBox.Show("请先打开串口");
                return;
            }
            if (textBox_send.Text == "")
            {
                MessageBox.Show("发送内容不能为空!");
                return;

            }

            GetSendBuffer();
            this.richTextBox1.Focus();
            try
            {
                sp.Write(by_send, 0, by_send.Length);
                S = S + by_send.Length;
                this.toolStripStatusLabel_S.Text = string.Format("S:{0}", S.ToString().PadRight(10));
            }
            catch (Exception sb)
            {
                MessageBox.Show("发送错误:" + sb.Message);
            }
        }
        /// <summary>
        /// 根据界面输入制作发送缓冲区
        /// </summary>
        private void GetSendBuffer()
        {
            if (richTextBox1.Text == "")
            {
                by_send = new byte[0];
            }
            // Hex mode parses the text with CVT.StrToHexByte, and the newline option applies only
            // in text mode. Example: text "AT" with newline checked becomes four bytes, 'A', 'T',
            // CR, LF.
            if (checkBox_hex_send.Checked)
            {
                by_send = CVT.StrToHexByte(textBox_send.Text);
            }
            else
            {
                string str = "";
                if (checkBox_newline.Checked)
                {
                    str = "\r\n";
                }
                by_send = Encoding.Default.GetBytes(textBox_send.Text + str);
            }

        }

        private void checkBox_hex_send_CheckedChanged(object sender, EventArgs e)
        {
            // Loads the text saved for the new mode; the hidden boxes are bound to the
            // Sendtext_hex and Sendtext settings, so each mode keeps its own text across runs.
            // Assigning Text fires textBox_send_TextChanged, which writes the text back to the box
            // for the mode now active.
            if (this.checkBox_hex_send.Checked)
            {
                this.textBox_send.Text = this.textBox_send_hex.Text;
            }
            else
            {
                this.textBox_send.Text = this.textBox_send_str.Text;
            }
        }

        private void textBox_send_TextChanged(object sender, EventArgs e)
        {
            // Each edit is copied into the hidden box for the current mode, which its binding
            // stores in settings, and by_send is rebuilt so timer1 always sends the latest text.
            if (checkBox_hex_send.Checked)
            {
                this.textBox_send_hex.Text = this.textBox_send.Text;
            }
            else
            {
                this.textBox_send_str.Text = this.textBox_send.Text;
            }
            GetSendBuffer();//重新制作发送缓冲区
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.timer_stat.Stop();

            // Slot commands are joined with "\r" after each one, and an empty command is stored as
            // "ª" so it keeps its position; hex flags are stored as one '0' or '1' per slot.
            // Example: slots "a", "", "b" with flags true, false, false give "a\rª\rb\r" and
            // "100".
            string ucdata = "";
            string uchex = "";
            for (int i = 0; i < uccount; i++)
            {
                if (ucarray[i].cmd == "")
                {
                    ucdata += "ª\r";
                }
                else
                {
                    ucdata = ucdata + ucarray[i].cmd + "\r";
                }
                if (ucarray[i].hex)
                {
                    uchex = uchex + "1";
                }
                else
                {
                    uchex = uchex + "0";
                }
            }

            Properties.Settings.Default.uc_data = ucdata;
            Properties.Settings.Default.uc_hex = uchex;
            // Saving here also persists the settings that the bound controls updated during the
            // session.
            Properties.Settings.Default.Save();


        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // The port list is read only once, at Load.
            string[] Ports = SerialPort.GetPortNames();
            foreach (string Port in Ports)
            {
                this.comboBox_com.Items.Add(Port);
            }
            Properties.Settings.Default.Reload();
            // The input box is filled from the hidden box that matches the current hex-send state.
            if (checkBox_hex_send.Checked)
            {
                this.textBox_send.Text = this.textBox_send_hex.Text;
            }
            else
            {
                this.textBox_send.Text = this.textBox_send_str.Text;
            }
            this.Size = new Size(682, 532);

            // byteint is taken from the bound numeric control, so the saved frame gap applies from
            // startup.
            this.byteint = int.Parse(numericUpDown_byteint.Value.ToString());

            string[] strtemp = Getuc_data();
            bool[] bhex = Getuc_hex();
            // Each slot is built from its persisted command and hex flag and receives the shared
            // port.
            for (int i = 0; i < uccount; i++)
            {
                ucarray[i] = new Uc(i, sp, strtemp[i], bhex[i]);
                this.flowLayoutPanel1.Controls.Add(ucarray[i]);
            }
            // TopMost stays raised across the automatic port open and the splash close so the form
            // stays in front, then it is cleared so the form behaves as a normal window.
            this.TopMost = true;
            // Tries to open the port with the saved settings; on failure only a message is shown.
            this.button_open_Click(sender, e);//打开串口
            this.TopMost = true;
            SplashForm.CloseSplash();
            this.TopMost = true;
            this.TopMost = false;
        }
        /// <summary>
        /// 提取UC的hex变量，每个占1个字符
        /// </summary>
        /// <returns></returns>
        private bool[] Getuc_hex()
        {

            string str = Properties.Settings.Default.uc_hex;
            // Padding with '0' and truncating give exactly uccount flags; any character other than
            // '0' counts as true. Example: "101" sets slots 0 and 2 and leaves all others false.
            str = str.PadRight(uccount, '0');
            str = str.Substring(0, uccount);
            bool[] all = new bool[uccount];
            for (int i = 0; i < uccount; i++)
            {
                if (str[i] == '0')
                {
                    all[i] = false;
                }
                else
                {
                    all[i] = true;
                }
            }
            return all;
        }
        private string[] Getuc_data()
        {
            string str = Properties.Settings.Default.uc_data;
            string[] result = new string[uccount];
            for (int kk = 0; kk < uccount; kk++)
            {
                result[kk] = "";
            }
            if (str != "")
            {
                string[] s1;
                int len;
                int j;
                // Form1_FormClosing puts a "\r" after every entry, so a full string splits into
                // uccount+1 parts with an empty last part; the cap at uccount drops it, and a
                // shorter string leaves the remaining slots as "".
                s1 = str.Split('\r');
                len = s1.GetLength(0);
                if (len > uccount) len = uccount;
                for (j = 0; j < len; j++)
                {
                    if (s1[j] != "ª")
                    {
                        result[j] = s1[j];
                    }
                    else
                    {
                        result[j] = "";
                    }
                }
            }
            return result;
        }

        private void button_font_Click(object sender, EventArgs e)
        {
            FontDialog f = new FontDialog();
            if (f.ShowDialog() == DialogResult.OK)
            {
                // The display font is bound to the Font setting, so the chosen font persists.
                this.richTextBox1.Font = f.Font;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            string str = this.richTextBox1.Text;
        }
        /// <summary>
        /// 改变串口参数，如果串口没有打开，不做操作，如果打开了，关闭串口，设定，再打开串口
        /// </summary>
        private void ChangePortSettings()
        {
            // A closed port only has the new settings stored; an open port is closed, reconfigured
            // and reopened. If Close throws, isopen stays true so the reopen is still attempted. A
            // false result from PortSettings does not stop the reopen, which then uses the
            // previous settings.
            bool isopen = sp.IsOpen;
            if (isopen)
            {
                try
                {
                    sp.Close();
                }
                catch
                {
                    isopen = true;//如果出错，设置为已经打开，下次再关闭
                }
            }
            try
            {
                PortSettings();
            }
            catch (Exception sb)
            {
                MessageBox.Show(sb.Message);
            }
            if (isopen)
            {
                try
                {
                    sp.Open();
                }
                catch (Exception sb)
                {
                    MessageBox.Show(sb.Message);
                }
            }

        }
        private void comboBox_baud_SelectedIndexChanged(object sender, EventArgs e)
        {
            // All six port combo boxes route their changes through ChangePortSettings.
            ChangePortSettings();
        }

        private void comboBox_databit_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangePortSettings();
        }

        private void comboBox_stopbit_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangePortSettings();
        }

        private void comboBox_party_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangePortSettings();
        }

        private void Combobox_flow_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangePortSettings();
        }

        private void comboBox_com_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangePortSettings();
        }

        private void checkBox_timer_CheckedChanged(object sender, EventArgs e)
        {
            // Timer.Interval rejects values below 1, so "0" takes the same path as non-numeric
            // text: a message, a 3000 ms interval and unchecking, which re-enters this handler and
            // stops the timer.
            if (this.textBox_timer.Text != "" && this.checkBox_timer.Checked)
            {
                try
                {
                    timer1.Interval = int.Parse(this.textBox_timer.Text.Trim());
                }
                catch (Exception ex)
                {
                    MessageBox.Show("请输入有效数字," + ex.Message);
                    this.timer1.Interval = 3000;
                    this.checkBox_timer.Checked = false;
                }
            }
            if (this.checkBox_timer.Checked)
            {
                this.timer1.Start();
            }
            else
            {
                this.timer1.Stop();
            }
        }

        private void textBox_timer_TextChanged(object sender, EventArgs e)
        {
            // The interval follows the text as it is typed; invalid text falls back to 3000 ms but
            // leaves a running timer running.
            if (this.textBox_timer.Text != "")
            {
                try
                {
                    timer1.Interval = int.Parse(this.textBox_timer.Text.Trim());
                }
                catch (Exception ex)
                {
                    MessageBox.Show("请输入有效数字," + ex.Message);
                    this.timer1.Interval = 3000;
                }
            }
        }

        /// <summary>
        /// Each tick writes the current by_send while the port is open; a failed write sleeps 500
        /// ms on the UI thread and leaves the count unchanged.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            //捕捉异常
            if (!sp.IsOpen) return;
            try
            {
                sp.Write(by_send, 0, by_send.Length);

                S += by_send.Length;
                this.toolStripStatusLabel_S.Text = string.Format("S:{0}", S.ToString().PadRight(10));
            }
            catch (Exception)
            {
                Thread.Sleep(500);
            }
        }

        private void button_ex_Click(object sender, EventArgs e)
        {
            // The caption records whether the right panel is currently shown.
            if (this.button_ex.Text == "扩展")
            {
                this.panel_right.Visible = true;
                this.button_ex.Text = "隐藏";
            }
            else
            {
                this.panel_right.Visible = false;
                this.button_ex.Text = "扩展";
            }
            this.slipUC2.pictureBox1_Click(sender, new EventArgs());//修正控件显示
        }

        private void button_openfile_Click(object sender, EventArgs e)
        {
            OpenFileDialog op = new OpenFileDialog();
            if (op.ShowDialog() == DialogResult.OK)
            {
                this.textBox_filename.Text = op.FileName;
            }
        }

        private void button_sendfile_Click(object sender, EventArgs e)
        {
            if (!sp.IsOpen)
            {
                MessageBox.Show("请先打开串口！");
                return;
            }
            if (this.textBox_filename.Text == "")
            {
                MessageBox.Show("请先选择文件");
                return;
            }
            if (!File.Exists(this.textBox_filename.Text))
            {
                MessageBox.Show(this.textBox_filename.Text + "文件已不存在，请重新选择");
                return;
            }
            try
            {
                // The file is streamed in 100-byte chunks; Read returns 0 at end of file, which
                // ends the loop after one zero-length Write. This runs on the UI thread, and each
                // Write can block for up to WriteTimeout.
                using (FileStream fs = new FileStream(this.textBox_filename.Text, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    byte[] buffer = new byte[100];
                    int n = 1;
                    while (n != 0)
                    {
                        n = fs.Read(buffer, 0, buffer.Length);
                        sp.Write(buffer, 0, n);
                    }
                }
            }
            catch (Exception sb)
            {
                MessageBox.Show("发送错误:" + sb.Message);
            }
        }

        private void checkBox_DTR_CheckedChanged(object sender, EventArgs e)
        {
            // DTR is applied only to an open port; with the port closed the box is forced back to
            // unchecked, which re-runs this handler once and lands in the same else branch.
            if (sp.IsOpen)
            {
                if (this.checkBox_DTR.Checked)
                {
                    sp.DtrEnable = true;
                }
                else
                {
                    sp.DtrEnable = false;
                }
            }
            else
            {
                this.checkBox_DTR.Checked = false;
            }
        }

        private void checkBox_RTS_CheckedChanged(object sender, EventArgs e)
        {
            // Handles RTS the same way DTR is handled above.
            if (sp.IsOpen)
            {
                if (this.checkBox_RTS.Checked)
                {
                    sp.RtsEnable = true;
                }
                else
                {
                    sp.RtsEnable = false;
                }
            }
            else
            {
                this.checkBox_RTS.Checked = false;
            }
        }
        /// <summary>
        /// 安全发送字符串到控件richTextBox1
        /// </summary>
        /// <param name="text"></param>
        private void SetText(string text)
        {
            // Called from the receive thread, the method posts itself with BeginInvoke and returns
            // immediately, so that thread never waits for the UI; posted calls run in the order
            // they were posted.
            if (richTextBox1.InvokeRequired)
            {
                SetTextCallBack stcb = new SetTextCallBack(SetText);
                richTextBox1.BeginInvoke(stcb, new object[] { text });
            }
            else
            {
                // Removing CR turns each "\r\n" into a single line break in the box.
                text = text.Replace("\r", "");

                // Each backspace deletes the last character in the box, but only while the box
                // holds more than one character; for example, "abc" followed by received "\bX"
                // becomes "abX".
                if (text.Contains("\b"))
                {
                    for (int i = 0; i < text.Length; i++)
                    {
                        string str = text.Substring(i, 1);
                        if (str == "\b")
                        {
                            if (this.richTextBox1.TextLength > 1)
                            {
                                this.richTextBox1.Select(this.richTextBox1.TextLength - 1, 1);//选定字符
                                this.richTextBox1.SelectedText = "";//删除选定的字符，即删除
                            }
                        }
                        else
                        {
                            richTextBox1.AppendText(str);
                        }
                    }
                    return;
                }

                richTextBox1.AppendText(text);
            }
        }


        /// <summary>
        /// 简单显示，几个指定颜色
        /// </summary>
        /// <param name="time"></param>
        /// <param name="len"></param>
        /// <param name="text"></param>
        private void SetTextSimple(string time,string len, string text)
        {
            // Marshals to the UI thread the same way SetText does.
            if (richTextBox1.InvokeRequired)
            {
                SetTextSimpleCallBack stcb = new SetTextSimpleCallBack(SetTextSimple);
                richTextBox1.BeginInvoke(stcb, new object[] { time,len, text });
            }
            else
            {
                // The header pieces are appended as RTF in separate colours, for example
                // "<Time:... Len:0005>:", with the length left-padded to four digits; the frame
                // text ends with CRLF so each frame gets its own line.
                richTextBox1.AppendTextAsRtf("<", richTextBox1.Font, RtfColor.Maroon);
                richTextBox1.AppendTextAsRtf(string.Format("Time:{0} ", time), richTextBox1.Font, RtfColor.Lime);
                richTextBox1.AppendTextAsRtf(string.Format("Len:{0}", len.PadLeft(4, '0')), richTextBox1.Font, RtfColor.Aqua);
                richTextBox1.AppendTextAsRtf(">", richTextBox1.Font, RtfColor.Maroon);
                richTextBox1.AppendTextAsRtf(":", richTextBox1.Font, RtfColor.Red);
                richTextBox1.AppendTextAsRtf(string.Format("{0}\r\n", text), richTextBox1.Font, RtfColor.Navy);
            }
        }

        /// <summary>
        /// 状态文本
        /// </summary>
        /// <param name="text"></param>
        private void SetstatusText(string text)
        {
            // Lets the receive thread update the R counter label through BeginInvoke.
            if (this.statusStrip_R.InvokeRequired)
            {
                SetTextCallBack stcb = new SetTextCallBack(SetstatusText);
                this.statusStrip_R.BeginInvoke(stcb, new object[] { text });
            }
            else
            {
                toolStripStatusLabel_R.Text = text;
            }
        }

        private void 复制ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox1.Copy();
        }

        private void 粘贴ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Pasting sends the clipboard text to the port as Encoding.Default bytes instead of
            // inserting it into the box.
            string str = Clipboard.GetText();
            try
            {
                if (str != null && str != "" && sp.IsOpen)
                {
                    byte[] data = Encoding.Default.GetBytes(str);
                    sp.Write(data, 0, data.Length);
                    S += data.Length;
                    this.toolStripStatusLabel_S.Text = string.Format("S:{0}", S.ToString().PadRight(10));
                }
            }
            catch (Exception sb)
            {
                MessageBox.Show(sb.Message);
            }
        }
        /// <summary>
        /// 粘贴键有效性弹出查看
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                // Paste is enabled only when there is text to paste and the port is open; if the
                // clipboard query throws, the error is ignored and the item keeps its previous
                // state.
                if (Clipboard.ContainsText() && sp.IsOpen)//如果有字符可以粘贴
                {
                    粘贴ToolStripMenuItem.Enabled = true;
                }
                else
                {
                    粘贴ToolStripMenuItem.Enabled = false;
                }
            }
            catch { }

            // Copy is enabled only while some text is selected.
            if (richTextBox1.SelectedText.Length != 0)//如果有内容
            {
                复制ToolStripMenuItem.Enabled = true;
            }
            else
            {
                复制ToolStripMenuItem.Enabled = false;
            }

        }

        private void checkBox_showtime_CheckedChanged(object sender, EventArgs e)
        {
            // byteint is refreshed as well, then the whole box is redrawn with or without
            // timestamps.
            this.byteint = int.Parse(this.numericUpDown_byteint.Value.ToString());
            IsShowTime = this.checkBox_showtime.Checked;
            ChangeDataShowMode();
        }

        private void numericUpDown_byteint_ValueChanged(object sender, EventArgs e)
        {
            this.byteint = int.Parse(this.numericUpDown_byteint.Value.ToString());
        }

        private void 全选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox1.SelectAll();
        }

        private void checkBox_auto_send_CheckedChanged(object sender, EventArgs e)
        {
            // The interval (1–100000 ms) is set before the timer is enabled.
            timer2.Interval = (int)this.numericUpDown1.Value;
            timer2.Enabled = checkBox_auto_send.Checked;
        }

        /// <summary>
        /// Walks the slots in turn: it sends the current slot if its command is non-empty, moves
        /// one step (wrapping at uccount), then jumps ahead to the next non-empty slot before the
        /// end. Example: with only slots 2 and 5 filled, ticks send 2 and then 5; after that, each
        /// empty slot from 6 to 38 costs one idle tick until the index wraps to 0 and the scan
        /// finds 2 again.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            if (ucarray[uc_index].cmd != "")
            {
                ucarray[uc_index].Send();//发送数据


            }
            uc_index++;
            if (uc_index == uccount) uc_index = 0;
            for (int i = uc_index; i < uccount; i++)
            {
                if (ucarray[i].cmd != "")
                {
                    uc_index = i;
                    break;
                }
            }
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            timer2.Interval = (int)this.numericUpDown1.Value;
        }

        private void textBox_find_TextChanged(object sender, EventArgs e)
        {
            // An empty term restores the normal background and runs the paint routine only to
            // clear earlier yellow marks.
            if (textBox_find.Text == "")
            {
                this.textBox_find.BackColor = SystemColors.Window;
                button_draw_Click(sender, e);//执行以下可以将所有都查找出来的着色清空
                return;
            }

            // This case-insensitive check only colours the input box, green when the term is found
            // and red when it is not; painting itself uses RichTextBox.Find.
            if (richTextBox1.Text.IndexOf(textBox_find.Text, StringComparison.CurrentCultureIgnoreCase) != -1)
            {
                this.textBox_find.BackColor = Color.LimeGreen;
                textBox_find.ForeColor = Color.White;
            }
            else
            {
                this.textBox_find.ForeColor = Color.White;

                textBox_find.BackColor = Color.FromArgb(0xfa, 0x3c, 0x3c);
            }
            // Terms of three or more characters are painted on every keystroke; shorter ones are
            // painted only through the button.
            if (textBox_find.Text.Length >= 3)
            {
                button_draw_Click(sender, e);//输入新的3字符及以上，执行以下可以将所有都查找出来着色
            }


        }

        private void button_find_Click(object sender, EventArgs e)
        {
            if (textBox_find.Text == "")
            {
                this.textBox_find.BackColor = SystemColors.Window;
                return;
            }
            // Re-finding the previous term at LastFindIndex selects it again so its old background
            // can be restored; the length guard skips this if the text has since shrunk.
            if (LastFindText2 != "")
            {
                if (LastFindIndex < richTextBox1.Text.Length)
                {
                    richTextBox1.Find(LastFindText2, LastFindIndex, RichTextBoxFinds.None);
                    richTextBox1.SelectionBackColor = LastFindColor;
                }
            }
            if (FindIndex > richTextBox1.Text.Length)
            {
                FindIndex = 0;
            }
            // Find returns the start of the match and selects it. A result of -1 resets the search
            // to the top, and nothing is highlighted on that click.
            FindIndex = richTextBox1.Find(textBox_find.Text, FindIndex, RichTextBoxFinds.None);
            if (FindIndex == -1)
            {
                FindIndex = 0;
                return;
            }
            LastFindColor = richTextBox1.SelectionBackColor;
            richTextBox1.SelectionBackColor = Color.Red;
            richTextBox1.ScrollToCaret();

            LastFindText2 = textBox_find.Text;
            LastFindIndex = FindIndex;
          // The next search starts right after this match and wraps to the top once it passes the
          // end.
          FindIndex+= textBox_find.Text.Length;
            if (FindIndex >= richTextBox1.Text.Length)
            {
                FindIndex = 0;

            }

        }


        private void button_draw_Click(object sender, EventArgs e)
        {
            // First returns every occurrence of the previously painted term to the window colour,
            // then paints every occurrence of the current term yellow, moving past each match to
            // find the next.
            int _index = 0;
            if (LastFindText != "")
            {
                do
                {
                    _index = richTextBox1.Find(this.LastFindText, _index, RichTextBoxFinds.None);
                    if (_index == -1)
                    {
                        break;
                    }
                    richTextBox1.SelectionBackColor = SystemColors.Window;
                    _index += LastFindText.Length;//查找下一个
                } while (_index < richTextBox1.Text.Length);
                _index = 0;
            }

            if (textBox_find.Text == "")
            {
                this.textBox_find.BackColor = SystemColors.Window;
                return;
            }

            _index = 0;
            while (true)
            {
                _index = richTextBox1.Find(textBox_find.Text, _index, RichTextBoxFinds.None);
                if (_index == -1)
                {
                    break;
                }
                richTextBox1.SelectionBackColor = Color.Yellow;
                _index += textBox_find.Text.Length;//查找下一个
                // The loop stops when a match ends exactly at the end of the text.
                if (_index >= richTextBox1.Text.Length)
                {
                    _index = 0;
                    break;
                }
                LastFindText = textBox_find.Text;
            }



        }

        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void 清空ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.button_clear_Click(sender, e);
        }

        private void 全屏ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Full screen hides the bottom panel and maximises the form; calling slipUC1's click
            // keeps the bar in step with the hidden panel, and only the opposite menu item stays
            // enabled.
            退出全屏ToolStripMenuItem.Enabled = true;
            全屏ToolStripMenuItem.Enabled = false;
            this.panel_bottom.Visible = false;
            this.WindowState = FormWindowState.Maximized;
            this.slipUC1.pictureBox1_Click(sender, new EventArgs());
        }

        private void 退出全屏ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Undoes full screen in the same way: it shows the bottom panel, restores the window
            // and toggles slipUC1 back.
            退出全屏ToolStripMenuItem.Enabled = false;
            全屏ToolStripMenuItem.Enabled = true;
            this.panel_bottom.Visible = true;
            this.WindowState = FormWindowState.Normal;
            this.slipUC1.pictureBox1_Click(sender, new EventArgs());
        }

        private void button_maxshow_Click(object sender, EventArgs e)
        {
            全屏ToolStripMenuItem_Click(sender, e);
        }

        private void 显示扩展ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu caption is toggled here, then the same path as the expand button runs.
            if (显示扩展ToolStripMenuItem.Text == "显示扩展")
            {
                显示扩展ToolStripMenuItem.Text = "隐藏扩展";

            }
            else
            {
                显示扩展ToolStripMenuItem.Text = "显示扩展";
            }
            this.button_ex_Click(sender, e);
        }

        private void slipUC2_Click(object sender, EventArgs e)
        {
            // Panel visibility follows the bar's _show flag.
            panel_right.Visible = slipUC2._show;
        }

        private void slipUC1_Click(object sender, EventArgs e)
        {
            panel_bottom.Visible = slipUC1._show;
        }

        private void checkBox_savelog_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_savelog.Checked)
            {
                SaveFileDialog sf = new SaveFileDialog();
                sf.DefaultExt = "txt";
                sf.AddExtension = true;
                sf.Filter = "本文文件(.txt)|*.txt|All files (*.*)|*.*";
                if (sf.ShowDialog() == DialogResult.OK)
                {
                    // FileMode.Append keeps earlier content in a reused log file; cancelling the
                    // dialog unchecks the box, which re-enters this handler with the writer
                    // already null.
                    sw = new StreamWriter(new FileStream(sf.FileName, FileMode.Append, FileAccess.Write));
                }
                else
                {
                    sw = null;
                    checkBox_savelog.Checked = false;
                }
            }
            else
            {
                // The field is cleared before Close, so later SaveLog calls skip writing instead
                // of using the closing writer.
                StreamWriter old = sw;
                sw = null;
                if (old != null)
                {
                    try
                    {
                        old.Close();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        private void button_about_Click(object sender, EventArgs e)
        {
            // The about box is shown modally, owned by this form.
            AboutBox1 abox = new AboutBox1();
            abox.ShowDialog(this);
        }
    }
}
