namespace SerialTool
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.panel_bottom = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button_draw = new System.Windows.Forms.Button();
            this.textBox_find = new System.Windows.Forms.TextBox();
            this.button_find = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.numericUpDown_byteint = new System.Windows.Forms.NumericUpDown();
            this.checkBox_showtime = new System.Windows.Forms.CheckBox();
            this.textBox_send_str = new System.Windows.Forms.TextBox();
            this.textBox_send_hex = new System.Windows.Forms.TextBox();
            this.textBox_send = new System.Windows.Forms.TextBox();
            this.button_send = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.checkBox_newline = new System.Windows.Forms.CheckBox();
            this.checkBox_hex_send = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_timer = new System.Windows.Forms.TextBox();
            this.checkBox_timer = new System.Windows.Forms.CheckBox();
            this.checkBox_RTS = new System.Windows.Forms.CheckBox();
            this.checkBox_DTR = new System.Windows.Forms.CheckBox();
            this.Combobox_flow = new System.Windows.Forms.ComboBox();
            this.comboBox_party = new System.Windows.Forms.ComboBox();
            this.comboBox_stopbit = new System.Windows.Forms.ComboBox();
            this.comboBox_databit = new System.Windows.Forms.ComboBox();
            this.comboBox_baud = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_about = new System.Windows.Forms.Button();
            this.checkBox_savelog = new System.Windows.Forms.CheckBox();
            this.button_maxshow = new System.Windows.Forms.Button();
            this.button_ex = new System.Windows.Forms.Button();
            this.button_font = new System.Windows.Forms.Button();
            this.button_open = new System.Windows.Forms.Button();
            this.comboBox_com = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBox_hex_show = new System.Windows.Forms.CheckBox();
            this.button_clear = new System.Windows.Forms.Button();
            this.button_save = new System.Windows.Forms.Button();
            this.button_sendfile = new System.Windows.Forms.Button();
            this.textBox_filename = new System.Windows.Forms.TextBox();
            this.button_openfile = new System.Windows.Forms.Button();
            this.panel_right = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.checkBox_auto_send = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.panel_main = new System.Windows.Forms.Panel();
            this.richTextBox1 = new MyRichtextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.复制ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.粘贴ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.全选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清空ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.全屏ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出全屏ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.显示扩展ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip_R = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel_S = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_R = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_COM = new System.Windows.Forms.ToolStripStatusLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer_stat = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.panel_bottom.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_byteint)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel_right.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel_main.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.statusStrip_R.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_bottom
            // 
            this.panel_bottom.Controls.Add(this.groupBox2);
            this.panel_bottom.Controls.Add(this.groupBox1);
            this.panel_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottom.Location = new System.Drawing.Point(0, 319);
            this.panel_bottom.Name = "panel_bottom";
            this.panel_bottom.Size = new System.Drawing.Size(674, 168);
            this.panel_bottom.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Controls.Add(this.textBox_send);
            this.groupBox2.Controls.Add(this.button_send);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.checkBox_newline);
            this.groupBox2.Controls.Add(this.checkBox_hex_send);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.textBox_timer);
            this.groupBox2.Controls.Add(this.checkBox_timer);
            this.groupBox2.Controls.Add(this.checkBox_RTS);
            this.groupBox2.Controls.Add(this.checkBox_DTR);
            this.groupBox2.Controls.Add(this.Combobox_flow);
            this.groupBox2.Controls.Add(this.comboBox_party);
            this.groupBox2.Controls.Add(this.comboBox_stopbit);
            this.groupBox2.Controls.Add(this.comboBox_databit);
            this.groupBox2.Controls.Add(this.comboBox_baud);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 55);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(674, 113);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.button_draw);
            this.groupBox3.Controls.Add(this.textBox_find);
            this.groupBox3.Controls.Add(this.button_find);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.numericUpDown_byteint);
            this.groupBox3.Controls.Add(this.checkBox_showtime);
            this.groupBox3.Controls.Add(this.textBox_send_str);
            this.groupBox3.Controls.Add(this.textBox_send_hex);
            this.groupBox3.Location = new System.Drawing.Point(335, 7);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(326, 74);
            this.groupBox3.TabIndex = 27;
            this.groupBox3.TabStop = false;
            // 
            // button_draw
            // 
            this.button_draw.Location = new System.Drawing.Point(284, 41);
            this.button_draw.Name = "button_draw";
            this.button_draw.Size = new System.Drawing.Size(38, 20);
            this.button_draw.TabIndex = 19;
            this.button_draw.Text = "着色";
            this.button_draw.UseVisualStyleBackColor = true;
            this.button_draw.Click += new System.EventHandler(this.button_draw_Click);
            // 
            // textBox_find
            // 
            this.textBox_find.ForeColor = System.Drawing.Color.Black;
            this.textBox_find.Location = new System.Drawing.Point(5, 41);
            this.textBox_find.Name = "textBox_find";
            this.textBox_find.Size = new System.Drawing.Size(232, 21);
            this.textBox_find.TabIndex = 18;
            this.textBox_find.TextChanged += new System.EventHandler(this.textBox_find_TextChanged);
            // 
            // button_find
            // 
            this.button_find.Location = new System.Drawing.Point(241, 41);
            this.button_find.Name = "button_find";
            this.button_find.Size = new System.Drawing.Size(38, 20);
            this.button_find.TabIndex = 17;
            this.button_find.Text = "查找";
            this.button_find.UseVisualStyleBackColor = true;
            this.button_find.Click += new System.EventHandler(this.button_find_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(145, 12);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(119, 12);
            this.label9.TabIndex = 15;
            this.label9.Text = "数据侦间隔时间(ms):";
            // 
            // numericUpDown_byteint
            // 
            this.numericUpDown_byteint.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::SerialTool.Properties.Settings.Default, "byteint", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numericUpDown_byteint.Location = new System.Drawing.Point(270, 8);
            this.numericUpDown_byteint.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numericUpDown_byteint.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_byteint.Name = "numericUpDown_byteint";
            this.numericUpDown_byteint.Size = new System.Drawing.Size(49, 21);
            this.numericUpDown_byteint.TabIndex = 16;
            this.toolTip1.SetToolTip(this.numericUpDown_byteint, "1-500,建议20ms");
            this.numericUpDown_byteint.Value = global::SerialTool.Properties.Settings.Default.byteint;
            this.numericUpDown_byteint.ValueChanged += new System.EventHandler(this.numericUpDown_byteint_ValueChanged);
            // 
            // checkBox_showtime
            // 
            this.checkBox_showtime.AutoSize = true;
            this.checkBox_showtime.Location = new System.Drawing.Point(7, 11);
            this.checkBox_showtime.Name = "checkBox_showtime";
            this.checkBox_showtime.Size = new System.Drawing.Size(133, 16);
            this.checkBox_showtime.TabIndex = 14;
            this.checkBox_showtime.Text = "显示收到数据的时间";
            this.checkBox_showtime.UseVisualStyleBackColor = true;
            this.checkBox_showtime.CheckedChanged += new System.EventHandler(this.checkBox_showtime_CheckedChanged);
            // 
            // textBox_send_str
            // 
            this.textBox_send_str.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::SerialTool.Properties.Settings.Default, "Sendtext", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBox_send_str.Location = new System.Drawing.Point(203, 40);
            this.textBox_send_str.Name = "textBox_send_str";
            this.textBox_send_str.Size = new System.Drawing.Size(0, 21);
            this.textBox_send_str.TabIndex = 4;
            this.textBox_send_str.Text = global::SerialTool.Properties.Settings.Default.Sendtext;
            // 
            // textBox_send_hex
            // 
            this.textBox_send_hex.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::SerialTool.Properties.Settings.Default, "Sendtext_hex", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBox_send_hex.Location = new System.Drawing.Point(161, 40);
            this.textBox_send_hex.Name = "textBox_send_hex";
            this.textBox_send_hex.Size = new System.Drawing.Size(0, 21);
            this.textBox_send_hex.TabIndex = 3;
            this.textBox_send_hex.Text = global::SerialTool.Properties.Settings.Default.Sendtext_hex;
            // 
            // textBox_send
            // 
            this.textBox_send.ForeColor = System.Drawing.Color.OrangeRed;
            this.textBox_send.Location = new System.Drawing.Point(157, 87);
            this.textBox_send.Name = "textBox_send";
            this.textBox_send.Size = new System.Drawing.Size(504, 21);
            this.textBox_send.TabIndex = 26;
            this.textBox_send.Text = "Test";
            this.textBox_send.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_send_KeyPress);
            this.textBox_send.TextChanged += new System.EventHandler(this.textBox_send_TextChanged);
            // 
            // button_send
            // 
            this.button_send.Location = new System.Drawing.Point(235, 66);
            this.button_send.Name = "button_send";
            this.button_send.Size = new System.Drawing.Size(64, 20);
            this.button_send.TabIndex = 25;
            this.button_send.Text = "发送";
            this.button_send.UseVisualStyleBackColor = true;
            this.button_send.Click += new System.EventHandler(this.button_send_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(155, 70);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 12);
            this.label8.TabIndex = 24;
            this.label8.Text = "字符串输入框";
            // 
            // checkBox_newline
            // 
            this.checkBox_newline.AutoSize = true;
            this.checkBox_newline.Location = new System.Drawing.Point(235, 50);
            this.checkBox_newline.Name = "checkBox_newline";
            this.checkBox_newline.Size = new System.Drawing.Size(73, 16);
            this.checkBox_newline.TabIndex = 23;
            this.checkBox_newline.Text = "发送新行";
            this.toolTip1.SetToolTip(this.checkBox_newline, "每次发送数据后加一个回车符");
            this.checkBox_newline.UseVisualStyleBackColor = true;
            // 
            // checkBox_hex_send
            // 
            this.checkBox_hex_send.AutoSize = true;
            this.checkBox_hex_send.Location = new System.Drawing.Point(157, 49);
            this.checkBox_hex_send.Name = "checkBox_hex_send";
            this.checkBox_hex_send.Size = new System.Drawing.Size(67, 16);
            this.checkBox_hex_send.TabIndex = 22;
            this.checkBox_hex_send.Text = "HEX发送";
            this.checkBox_hex_send.UseVisualStyleBackColor = true;
            this.checkBox_hex_send.CheckedChanged += new System.EventHandler(this.checkBox_hex_send_CheckedChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(294, 30);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 12);
            this.label7.TabIndex = 21;
            this.label7.Text = "ms/次";
            // 
            // textBox_timer
            // 
            this.textBox_timer.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::SerialTool.Properties.Settings.Default, "Timer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBox_timer.Location = new System.Drawing.Point(235, 24);
            this.textBox_timer.Name = "textBox_timer";
            this.textBox_timer.Size = new System.Drawing.Size(53, 21);
            this.textBox_timer.TabIndex = 20;
            this.textBox_timer.Text = global::SerialTool.Properties.Settings.Default.Timer;
            this.textBox_timer.TextChanged += new System.EventHandler(this.textBox_timer_TextChanged);
            // 
            // checkBox_timer
            // 
            this.checkBox_timer.AutoSize = true;
            this.checkBox_timer.Location = new System.Drawing.Point(157, 28);
            this.checkBox_timer.Name = "checkBox_timer";
            this.checkBox_timer.Size = new System.Drawing.Size(73, 16);
            this.checkBox_timer.TabIndex = 19;
            this.checkBox_timer.Text = "定时发送";
            this.checkBox_timer.UseVisualStyleBackColor = true;
            this.checkBox_timer.CheckedChanged += new System.EventHandler(this.checkBox_timer_CheckedChanged);
            // 
            // checkBox_RTS
            // 
            this.checkBox_RTS.AutoSize = true;
            this.checkBox_RTS.Location = new System.Drawing.Point(237, 7);
            this.checkBox_RTS.Name = "checkBox_RTS";
            this.checkBox_RTS.Size = new System.Drawing.Size(43, 16);
            this.checkBox_RTS.TabIndex = 18;
            this.checkBox_RTS.Text = "RTS";
            this.checkBox_RTS.UseVisualStyleBackColor = true;
            this.checkBox_RTS.CheckedChanged += new System.EventHandler(this.checkBox_RTS_CheckedChanged);
            // 
            // checkBox_DTR
            // 
            this.checkBox_DTR.AutoSize = true;
            this.checkBox_DTR.Location = new System.Drawing.Point(157, 7);
            this.checkBox_DTR.Name = "checkBox_DTR";
            this.checkBox_DTR.Size = new System.Drawing.Size(43, 16);
            this.checkBox_DTR.TabIndex = 17;
            this.checkBox_DTR.Text = "DTR";
            this.checkBox_DTR.UseVisualStyleBackColor = true;
            this.checkBox_DTR.CheckedChanged += new System.EventHandler(this.checkBox_DTR_CheckedChanged);
            // 
            // Combobox_flow
            // 
            this.Combobox_flow.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::SerialTool.Properties.Settings.Default, "FlowControl", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Combobox_flow.FormattingEnabled = true;
            this.Combobox_flow.Items.AddRange(new object[] {
            "None",
            "Hardware",
            "Software",
            "Hardware&Software"});
            this.Combobox_flow.Location = new System.Drawing.Point(79, 88);
            this.Combobox_flow.Name = "Combobox_flow";
            this.Combobox_flow.Size = new System.Drawing.Size(66, 20);
            this.Combobox_flow.TabIndex = 16;
            this.Combobox_flow.Text = global::SerialTool.Properties.Settings.Default.FlowControl;
            this.Combobox_flow.SelectedIndexChanged += new System.EventHandler(this.Combobox_flow_SelectedIndexChanged);
            // 
            // comboBox_party
            // 
            this.comboBox_party.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::SerialTool.Properties.Settings.Default, "Parity", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboBox_party.FormattingEnabled = true;
            this.comboBox_party.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even",
            "Mark",
            "Space"});
            this.comboBox_party.Location = new System.Drawing.Point(79, 67);
            this.comboBox_party.Name = "comboBox_party";
            this.comboBox_party.Size = new System.Drawing.Size(66, 20);
            this.comboBox_party.TabIndex = 15;
            this.comboBox_party.Text = global::SerialTool.Properties.Settings.Default.Parity;
            this.comboBox_party.SelectedIndexChanged += new System.EventHandler(this.comboBox_party_SelectedIndexChanged);
            // 
            // comboBox_stopbit
            // 
            this.comboBox_stopbit.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::SerialTool.Properties.Settings.Default, "Stopbit", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboBox_stopbit.FormattingEnabled = true;
            this.comboBox_stopbit.Items.AddRange(new object[] {
            "1",
            "1.5",
            "2",
            "0"});
            this.comboBox_stopbit.Location = new System.Drawing.Point(79, 46);
            this.comboBox_stopbit.Name = "comboBox_stopbit";
            this.comboBox_stopbit.Size = new System.Drawing.Size(66, 20);
            this.comboBox_stopbit.TabIndex = 14;
            this.comboBox_stopbit.Text = global::SerialTool.Properties.Settings.Default.Stopbit;
            this.comboBox_stopbit.SelectedIndexChanged += new System.EventHandler(this.comboBox_stopbit_SelectedIndexChanged);
            // 
            // comboBox_databit
            // 
            this.comboBox_databit.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::SerialTool.Properties.Settings.Default, "Databit", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboBox_databit.FormattingEnabled = true;
            this.comboBox_databit.Items.AddRange(new object[] {
            "5",
            "6",
            "7",
            "8"});
            this.comboBox_databit.Location = new System.Drawing.Point(79, 25);
            this.comboBox_databit.Name = "comboBox_databit";
            this.comboBox_databit.Size = new System.Drawing.Size(66, 20);
            this.comboBox_databit.TabIndex = 13;
            this.comboBox_databit.Text = global::SerialTool.Properties.Settings.Default.Databit;
            this.comboBox_databit.SelectedIndexChanged += new System.EventHandler(this.comboBox_databit_SelectedIndexChanged);
            // 
            // comboBox_baud
            // 
            this.comboBox_baud.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::SerialTool.Properties.Settings.Default, "Baud", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboBox_baud.FormattingEnabled = true;
            this.comboBox_baud.Items.AddRange(new object[] {
            "110",
            "300",
            "600",
            "1200",
            "2400",
            "9600",
            "14400",
            "19200",
            "38400",
            "56000",
            "57600",
            "115200",
            "128000",
            "230400",
            "256000"});
            this.comboBox_baud.Location = new System.Drawing.Point(79, 4);
            this.comboBox_baud.Name = "comboBox_baud";
            this.comboBox_baud.Size = new System.Drawing.Size(66, 20);
            this.comboBox_baud.TabIndex = 12;
            this.comboBox_baud.Text = global::SerialTool.Properties.Settings.Default.Baud;
            this.comboBox_baud.SelectedIndexChanged += new System.EventHandler(this.comboBox_baud_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 93);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 11;
            this.label6.Text = "流控制";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 72);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 10;
            this.label5.Text = "校验位";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "停止位";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "数据位";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "波特率";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button_about);
            this.groupBox1.Controls.Add(this.checkBox_savelog);
            this.groupBox1.Controls.Add(this.button_maxshow);
            this.groupBox1.Controls.Add(this.button_ex);
            this.groupBox1.Controls.Add(this.button_font);
            this.groupBox1.Controls.Add(this.button_open);
            this.groupBox1.Controls.Add(this.comboBox_com);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.checkBox_hex_show);
            this.groupBox1.Controls.Add(this.button_clear);
            this.groupBox1.Controls.Add(this.button_save);
            this.groupBox1.Controls.Add(this.button_sendfile);
            this.groupBox1.Controls.Add(this.textBox_filename);
            this.groupBox1.Controls.Add(this.button_openfile);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(674, 55);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // button_about
            // 
            this.button_about.Location = new System.Drawing.Point(370, 33);
            this.button_about.Name = "button_about";
            this.button_about.Size = new System.Drawing.Size(64, 20);
            this.button_about.TabIndex = 16;
            this.button_about.Text = "关于";
            this.button_about.UseVisualStyleBackColor = true;
            this.button_about.Click += new System.EventHandler(this.button_about_Click);
            // 
            // checkBox_savelog
            // 
            this.checkBox_savelog.AutoSize = true;
            this.checkBox_savelog.Location = new System.Drawing.Point(442, 35);
            this.checkBox_savelog.Name = "checkBox_savelog";
            this.checkBox_savelog.Size = new System.Drawing.Size(97, 16);
            this.checkBox_savelog.TabIndex = 15;
            this.checkBox_savelog.Text = "实时保存日志";
            this.checkBox_savelog.UseVisualStyleBackColor = true;
            this.checkBox_savelog.CheckedChanged += new System.EventHandler(this.checkBox_savelog_CheckedChanged);
            // 
            // button_maxshow
            // 
            this.button_maxshow.Location = new System.Drawing.Point(300, 34);
            this.button_maxshow.Name = "button_maxshow";
            this.button_maxshow.Size = new System.Drawing.Size(64, 20);
            this.button_maxshow.TabIndex = 14;
            this.button_maxshow.Text = "全屏";
            this.button_maxshow.UseVisualStyleBackColor = true;
            this.button_maxshow.Click += new System.EventHandler(this.button_maxshow_Click);
            // 
            // button_ex
            // 
            this.button_ex.Location = new System.Drawing.Point(510, 10);
            this.button_ex.Name = "button_ex";
            this.button_ex.Size = new System.Drawing.Size(64, 20);
            this.button_ex.TabIndex = 10;
            this.button_ex.Text = "扩展";
            this.button_ex.UseVisualStyleBackColor = true;
            this.button_ex.Click += new System.EventHandler(this.button_ex_Click);
            // 
            // button_font
            // 
            this.button_font.Location = new System.Drawing.Point(228, 34);
            this.button_font.Name = "button_font";
            this.button_font.Size = new System.Drawing.Size(64, 20);
            this.button_font.TabIndex = 9;
            this.button_font.Text = "改变字体";
            this.button_font.UseVisualStyleBackColor = true;
            this.button_font.Click += new System.EventHandler(this.button_font_Click);
            // 
            // button_open
            // 
            this.button_open.Location = new System.Drawing.Point(158, 34);
            this.button_open.Name = "button_open";
            this.button_open.Size = new System.Drawing.Size(64, 20);
            this.button_open.TabIndex = 8;
            this.button_open.Text = "打开串口";
            this.button_open.UseVisualStyleBackColor = true;
            this.button_open.Click += new System.EventHandler(this.button_open_Click);
            // 
            // comboBox_com
            // 
            this.comboBox_com.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::SerialTool.Properties.Settings.Default, "Com", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboBox_com.FormattingEnabled = true;
            this.comboBox_com.Location = new System.Drawing.Point(79, 34);
            this.comboBox_com.Name = "comboBox_com";
            this.comboBox_com.Size = new System.Drawing.Size(66, 20);
            this.comboBox_com.TabIndex = 7;
            this.comboBox_com.Text = global::SerialTool.Properties.Settings.Default.Com;
            this.comboBox_com.SelectedIndexChanged += new System.EventHandler(this.comboBox_com_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "串口号";
            // 
            // checkBox_hex_show
            // 
            this.checkBox_hex_show.AutoSize = true;
            this.checkBox_hex_show.Location = new System.Drawing.Point(592, 13);
            this.checkBox_hex_show.Name = "checkBox_hex_show";
            this.checkBox_hex_show.Size = new System.Drawing.Size(67, 16);
            this.checkBox_hex_show.TabIndex = 5;
            this.checkBox_hex_show.Text = "HEX显示";
            this.checkBox_hex_show.UseVisualStyleBackColor = true;
            this.checkBox_hex_show.CheckedChanged += new System.EventHandler(this.checkBox_hex_show_CheckedChanged);
            // 
            // button_clear
            // 
            this.button_clear.Location = new System.Drawing.Point(440, 9);
            this.button_clear.Name = "button_clear";
            this.button_clear.Size = new System.Drawing.Size(64, 20);
            this.button_clear.TabIndex = 4;
            this.button_clear.Text = "清空窗口";
            this.button_clear.UseVisualStyleBackColor = true;
            this.button_clear.Click += new System.EventHandler(this.button_clear_Click);
            // 
            // button_save
            // 
            this.button_save.Location = new System.Drawing.Point(370, 9);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(64, 20);
            this.button_save.TabIndex = 3;
            this.button_save.Text = "保存窗口";
            this.button_save.UseVisualStyleBackColor = true;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // button_sendfile
            // 
            this.button_sendfile.Location = new System.Drawing.Point(300, 9);
            this.button_sendfile.Name = "button_sendfile";
            this.button_sendfile.Size = new System.Drawing.Size(64, 20);
            this.button_sendfile.TabIndex = 2;
            this.button_sendfile.Text = "发送文件";
            this.button_sendfile.UseVisualStyleBackColor = true;
            this.button_sendfile.Click += new System.EventHandler(this.button_sendfile_Click);
            // 
            // textBox_filename
            // 
            this.textBox_filename.Location = new System.Drawing.Point(79, 9);
            this.textBox_filename.Name = "textBox_filename";
            this.textBox_filename.Size = new System.Drawing.Size(213, 21);
            this.textBox_filename.TabIndex = 1;
            // 
            // button_openfile
            // 
            this.button_openfile.Location = new System.Drawing.Point(7, 10);
            this.button_openfile.Name = "button_openfile";
            this.button_openfile.Size = new System.Drawing.Size(64, 20);
            this.button_openfile.TabIndex = 0;
            this.button_openfile.Text = "打开文件";
            this.button_openfile.UseVisualStyleBackColor = true;
            this.button_openfile.Click += new System.EventHandler(this.button_openfile_Click);
            // 
            // panel_right
            // 
            this.panel_right.Controls.Add(this.flowLayoutPanel1);
            this.panel_right.Controls.Add(this.panel2);
            this.panel_right.Controls.Add(this.panel1);
            this.panel_right.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_right.Location = new System.Drawing.Point(459, 0);
            this.panel_right.Name = "panel_right";
            this.panel_right.Size = new System.Drawing.Size(215, 319);
            this.panel_right.TabIndex = 1;
            this.panel_right.Visible = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 25);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(215, 263);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.numericUpDown1);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.checkBox_auto_send);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 288);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(215, 31);
            this.panel2.TabIndex = 1;
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(160, 5);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(50, 21);
            this.numericUpDown1.TabIndex = 2;
            this.numericUpDown1.Value = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(103, 11);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 1;
            this.label16.Text = "间隔(ms)";
            // 
            // checkBox_auto_send
            // 
            this.checkBox_auto_send.AutoSize = true;
            this.checkBox_auto_send.Location = new System.Drawing.Point(4, 9);
            this.checkBox_auto_send.Name = "checkBox_auto_send";
            this.checkBox_auto_send.Size = new System.Drawing.Size(97, 16);
            this.checkBox_auto_send.TabIndex = 0;
            this.checkBox_auto_send.Text = "自动循环发送";
            this.checkBox_auto_send.UseVisualStyleBackColor = true;
            this.checkBox_auto_send.CheckedChanged += new System.EventHandler(this.checkBox_auto_send_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(215, 25);
            this.panel1.TabIndex = 0;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(176, 6);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(29, 12);
            this.label15.TabIndex = 2;
            this.label15.Text = "发送";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(89, 6);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 12);
            this.label11.TabIndex = 1;
            this.label11.Text = "数据";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 5);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(23, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "HEX";
            // 
            // panel_main
            // 
            this.panel_main.Controls.Add(this.richTextBox1);
            this.panel_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_main.Location = new System.Drawing.Point(0, 0);
            this.panel_main.Name = "panel_main";
            this.panel_main.Size = new System.Drawing.Size(459, 319);
            this.panel_main.TabIndex = 3;
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.richTextBox1.ContextMenuStrip = this.contextMenuStrip1;
            this.richTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Font", global::SerialTool.Properties.Settings.Default, "Font", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.richTextBox1.DetectUrls = false;
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.Font = global::SerialTool.Properties.Settings.Default.Font;
            this.richTextBox1.HiglightColor = RtfColor.White;
            this.richTextBox1.Location = new System.Drawing.Point(0, 0);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(459, 319);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            this.richTextBox1.TextColor = RtfColor.Black;
            this.richTextBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.richTextBox1_KeyDown);
            this.richTextBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.richTextBox1_KeyPress);
            this.richTextBox1.TextChanged += new System.EventHandler(this.richTextBox1_TextChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.复制ToolStripMenuItem,
            this.粘贴ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.全选ToolStripMenuItem,
            this.清空ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.全屏ToolStripMenuItem,
            this.退出全屏ToolStripMenuItem,
            this.显示扩展ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(135, 170);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // 复制ToolStripMenuItem
            // 
            this.复制ToolStripMenuItem.Name = "复制ToolStripMenuItem";
            this.复制ToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.复制ToolStripMenuItem.Text = "复制";
            this.复制ToolStripMenuItem.Click += new System.EventHandler(this.复制ToolStripMenuItem_Click);
            // 
            // 粘贴ToolStripMenuItem
            // 
            this.粘贴ToolStripMenuItem.Name = "粘贴ToolStripMenuItem";
            this.粘贴ToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.粘贴ToolStripMenuItem.Text = "粘贴到串口";
            this.粘贴ToolStripMenuItem.Click += new System.EventHandler(this.粘贴ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(131, 6);
            // 
            // 全选ToolStripMenuItem
            // 
            this.全选ToolStripMenuItem.Name = "全选ToolStripMenuItem";
            this.全选ToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.全选ToolStripMenuItem.Text = "全选";
            this.全选ToolStripMenuItem.Click += new System.EventHandler(this.全选ToolStripMenuItem_Click);
            // 
            // 清空ToolStripMenuItem
            // 
            this.清空ToolStripMenuItem.Name = "清空ToolStripMenuItem";
            this.清空ToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.清空ToolStripMenuItem.Text = "清空";
            this.清空ToolStripMenuItem.Click += new System.EventHandler(this.清空ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(131, 6);
            // 
            // 全屏ToolStripMenuItem
            // 
            this.全屏ToolStripMenuItem.Name = "全屏ToolStripMenuItem";
            this.全屏ToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.全屏ToolStripMenuItem.Text = "全屏";
            this.全屏ToolStripMenuItem.Click += new System.EventHandler(this.全屏ToolStripMenuItem_Click);
            // 
            // 退出全屏ToolStripMenuItem
            // 
            this.退出全屏ToolStripMenuItem.Enabled = false;
            this.退出全屏ToolStripMenuItem.Name = "退出全屏ToolStripMenuItem";
            this.退出全屏ToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.退出全屏ToolStripMenuItem.Text = "退出全屏";
            this.退出全屏ToolStripMenuItem.Click += new System.EventHandler(this.退出全屏ToolStripMenuItem_Click);
            // 
            // 显示扩展ToolStripMenuItem
            // 
            this.显示扩展ToolStripMenuItem.Name = "显示扩展ToolStripMenuItem";
            this.显示扩展ToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.显示扩展ToolStripMenuItem.Text = "显示扩展";
            this.显示扩展ToolStripMenuItem.Click += new System.EventHandler(this.显示扩展ToolStripMenuItem_Click);
            // 
            // statusStrip_R
            // 
            this.statusStrip_R.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel_S,
            this.toolStripStatusLabel_R,
            this.toolStripStatusLabel_COM});
            this.statusStrip_R.Location = new System.Drawing.Point(0, 487);
            this.statusStrip_R.Name = "statusStrip_R";
            this.statusStrip_R.Size = new System.Drawing.Size(674, 22);
            this.statusStrip_R.TabIndex = 2;
            // 
            // toolStripStatusLabel_S
            // 
            this.toolStripStatusLabel_S.Name = "toolStripStatusLabel_S";
            this.toolStripStatusLabel_S.Size = new System.Drawing.Size(83, 17);
            this.toolStripStatusLabel_S.Text = " S:0                   ";
            // 
            // toolStripStatusLabel_R
            // 
            this.toolStripStatusLabel_R.Name = "toolStripStatusLabel_R";
            this.toolStripStatusLabel_R.Size = new System.Drawing.Size(71, 17);
            this.toolStripStatusLabel_R.Text = " R:0               ";
            // 
            // toolStripStatusLabel_COM
            // 
            this.toolStripStatusLabel_COM.Name = "toolStripStatusLabel_COM";
            this.toolStripStatusLabel_COM.Size = new System.Drawing.Size(0, 17);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer_stat
            // 
            this.timer_stat.Interval = 1000;
            this.timer_stat.Tick += new System.EventHandler(this.timer_stat_Tick);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(674, 509);
            this.Controls.Add(this.panel_main);
            this.Controls.Add(this.panel_right);
            this.Controls.Add(this.panel_bottom);
            this.Controls.Add(this.statusStrip_R);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "串口工具 C#版  V1.8";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.panel_bottom.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_byteint)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel_right.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel_main.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.statusStrip_R.ResumeLayout(false);
            this.statusStrip_R.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel_bottom;
        private System.Windows.Forms.Panel panel_right;
        private System.Windows.Forms.Panel panel_main;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button_openfile;
        private System.Windows.Forms.Button button_sendfile;
        private System.Windows.Forms.TextBox textBox_filename;
        private System.Windows.Forms.CheckBox checkBox_hex_show;
        private System.Windows.Forms.Button button_clear;
        private System.Windows.Forms.Button button_save;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button_ex;
        private System.Windows.Forms.Button button_font;
        private System.Windows.Forms.Button button_open;
        private System.Windows.Forms.ComboBox comboBox_com;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.StatusStrip statusStrip_R;
        private System.Windows.Forms.ComboBox comboBox_baud;
        private System.Windows.Forms.ComboBox Combobox_flow;
        private System.Windows.Forms.ComboBox comboBox_party;
        private System.Windows.Forms.ComboBox comboBox_stopbit;
        private System.Windows.Forms.ComboBox comboBox_databit;
        private System.Windows.Forms.CheckBox checkBox_timer;
        private System.Windows.Forms.CheckBox checkBox_RTS;
        private System.Windows.Forms.CheckBox checkBox_DTR;
        private System.Windows.Forms.TextBox textBox_send;
        private System.Windows.Forms.Button button_send;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox checkBox_newline;
        private System.Windows.Forms.CheckBox checkBox_hex_send;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox_timer;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_R;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_S;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_COM;
        private MyRichtextBox richTextBox1;
        private System.Windows.Forms.TextBox textBox_send_hex;
        private System.Windows.Forms.TextBox textBox_send_str;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer_stat;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 复制ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 粘贴ToolStripMenuItem;
        private System.Windows.Forms.CheckBox checkBox_showtime;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown numericUpDown_byteint;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem 全选ToolStripMenuItem;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.CheckBox checkBox_auto_send;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.TextBox textBox_find;
        private System.Windows.Forms.Button button_find;
        private System.Windows.Forms.Button button_draw;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 清空ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 全屏ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出全屏ToolStripMenuItem;
        private System.Windows.Forms.Button button_maxshow;
        private System.Windows.Forms.ToolStripMenuItem 显示扩展ToolStripMenuItem;
        private System.Windows.Forms.CheckBox checkBox_savelog;
        private System.Windows.Forms.Button button_about;
    }
}
