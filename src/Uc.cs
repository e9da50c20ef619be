/*
 * One command row in a panel. The text box and HEX check box keep cmd and hex current through
 * their change handlers, and the numbered button calls Send. Send converts the command to bytes
 * and writes them to the shared serial port. It then adds the byte count to Form1's static sent
 * total and status label.
 */
using System;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;

namespace SerialTool
{
    /// <summary>
    /// 扩展面板里的一条命令：HEX、数据、发送
    /// </summary>
    public partial class Uc : UserControl
    {
        public string cmd;
        public bool hex;
        private readonly SerialPort sp;

        public Uc(int index, SerialPort sp, string cmd, bool hex)
        {
            InitializeComponent();
            this.sp = sp;
            this.cmd = cmd;
            this.hex = hex;
            // The button shows a one-based number built from the zero-based index.
            this.button_send.Text = (index + 1).ToString();
            this.textBox_data.Text = cmd;
            this.checkBox_hex.Checked = hex;
        }

        /// <summary>
        /// 发送本条命令的数据
        /// </summary>
        public void Send()
        {
            // With the port closed, it returns silently and the counter does not change.
            if (!sp.IsOpen) return;
            byte[] data;
            if (hex)
            {
                // Hex mode ignores the newline option; "1b 5" sends 0x1B 0x05.
                data = CVT.StrToHexByte(cmd);
            }
            else
            {
                // Text mode encodes with Encoding.Default and appends CR LF when Form1's newline
                // box is checked.
                data = Encoding.Default.GetBytes(cmd + (Form1.ck_box_newline.Checked ? "\r\n" : ""));
            }
            try
            {
                sp.Write(data, 0, data.Length);
                // The total grows only after Write returns; PadRight(10) keeps the label width,
                // e.g. "S:42        ".
                Form1.S += data.Length;
                Form1.toolstat_S.Text = string.Format("S:{0}", Form1.S.ToString().PadRight(10));
            }
            catch (Exception sb)
            {
                // Write failures are reported in a message box and the count stays unchanged.
                MessageBox.Show("发送错误:" + sb.Message);
            }
        }

        private void button_send_Click(object sender, EventArgs e)
        {
            Send();
        }

        private void textBox_data_TextChanged(object sender, EventArgs e)
        {
            cmd = this.textBox_data.Text;
        }

        private void checkBox_hex_CheckedChanged(object sender, EventArgs e)
        {
            hex = this.checkBox_hex.Checked;
        }
    }
}
