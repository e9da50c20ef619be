/*
 * Exercises the serial features end to end. Each test gets a new PtyPair and an App whose port
 * starts open on the near end with default settings, unless the test clicks the open button to
 * close it. Text written on the far end must appear in richTextBox1, and what the program sends is
 * checked through PtyPair.Received, which holds every byte since the test began. Message boxes are
 * read from App.Messages rather than shown. Dispose closes the form before killing socat, so the
 * port is shut before the pty disappears.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace SerialTool.Tests
{
    /// <summary>
    /// 经过串口的功能：程序打开一对 pty 的一端，测试在另一端收发
    /// </summary>
    public class PortTests : IDisposable
    {
        private readonly PtyPair pty = new PtyPair();
        private readonly App app;

        public PortTests()
        {
            app = App.Start(pty.Near);
        }

        public void Dispose()
        {
            app.Dispose();
            pty.Dispose();
        }

        private MyRichtextBox Box
        {
            get { return app.Get<MyRichtextBox>("richTextBox1"); }
        }

        private string Status(string label)
        {
            return app.Get<ToolStripStatusLabel>(label).Text.Trim();
        }

        /// <summary>
        /// Waits for the whole window text to equal shown, so it also checks everything received
        /// earlier.
        /// </summary>
        private void Receive(string text, string shown)
        {
            pty.Write(text);
            Assert.True(App.WaitUntil(() => Box.Text == shown), "shown: " + Box.Text);
        }

        private void Sent(string text)
        {
            // Compares everything the far end has received, so text must be the running total
            // since the test began, not just the last send.
            Assert.True(App.WaitUntil(() => pty.Received == text), "received: " + pty.Received);
        }

        [Fact]
        public void PortOpensWithTheChosenSettingsAndReopensWhenOneChanges()
        {
            Assert.Equal("关闭串口", app.Get<Button>("button_open").Text);
            // The status line starts with the port path, the open state and the default baud rate.
            Assert.True(App.WaitUntil(() => Status("toolStripStatusLabel_COM").StartsWith(pty.Near + "已打开  115200")));
            app.Get<ComboBox>("comboBox_databit").SelectedItem = "7";
            app.Get<ComboBox>("comboBox_party").SelectedItem = "Even";
            app.Get<ComboBox>("comboBox_stopbit").SelectedItem = "2";
            app.Get<ComboBox>("Combobox_flow").SelectedItem = "Hardware";
            app.Get<ComboBox>("comboBox_baud").SelectedItem = "9600";
            // Each selection change must leave the port open with the new value applied, and the
            // Receive below checks that data still arrives after all five changes.
            Assert.True(app.PortOpen);
            Assert.Equal(7, app.Port("DataBits"));
            Assert.Equal(Parity.Even, app.Port("Parity"));
            Assert.Equal(StopBits.Two, app.Port("StopBits"));
            // Selecting Hardware is expected to map to RTS/CTS handshaking.
            Assert.Equal(Handshake.RequestToSend, app.Port("Handshake"));
            Assert.Equal(9600, app.Port("BaudRate"));
            Receive("still here", "still here");
            app.Click("button_open");
            Assert.False(app.PortOpen);
            Assert.Equal("打开串口", app.Get<Button>("button_open").Text);
            Assert.True(App.WaitUntil(() => Status("toolStripStatusLabel_COM").StartsWith(pty.Near + "已关闭")));
            Assert.Empty(app.Messages);
        }

        [Fact]
        public void ChosenDataBitsAreAppliedWhenThePortOpens()
        {
            // The port is closed first so the data bits typed while closed have to be used when it
            // opens again.
            app.Click("button_open");
            app.Get<ComboBox>("comboBox_databit").Text = "7";
            app.Click("button_open");
            Assert.True(app.PortOpen);
            Assert.Equal(7, app.Port("DataBits"));
        }

        [Fact]
        public void OpenSaysWhenASettingIsEmpty()
        {
            app.Click("button_open");
            app.Get<ComboBox>("comboBox_baud").Text = "";
            app.Click("button_open");
            // The empty baud field must stop the open and show exactly one message.
            Assert.Equal("串口参数设置不能为空", Assert.Single(app.Messages));
            Assert.Equal("打开串口", app.Get<Button>("button_open").Text);
            Assert.False(app.PortOpen);
            app.Get<ComboBox>("comboBox_baud").Text = "9600";
            app.Click("button_open");
            // Still one message: a successful open after fixing the field must add nothing.
            Assert.Single(app.Messages);
            Assert.True(app.PortOpen);
            Assert.Equal("关闭串口", app.Get<Button>("button_open").Text);
        }

        [Fact]
        public void ReceivedBytesShowAsTextAndCount()
        {
            // Eight bytes go in: h e l CR l o BS !. The carriage return is not shown and the
            // backspace removes the o, leaving "hell!", while the count still reports all 8 bytes.
            Receive("hel\rlo\b!", "hell!");
            Assert.Equal("R:8", Status("toolStripStatusLabel_R"));
        }

        [Fact]
        public void BytesArrivingWithinTheFrameIntervalMakeOneFrame()
        {
            // Bytes that arrive less than 300 ms apart belong to the same frame.
            app.Get<NumericUpDown>("numericUpDown_byteint").Value = 300;
            pty.Write("ab");
            System.Threading.Thread.Sleep(100);
            // Arrives 100 ms after ab, inside the interval, so abcd must become one frame.
            pty.Write("cd");
            Assert.True(App.WaitUntil(() => Box.Text == "abcd"));
            // 700 ms is more than the interval, so ef starts a new frame.
            App.Pump(700);
            pty.Write("ef");
            Assert.True(App.WaitUntil(() => Box.Text == "abcdef"));
            pty.Write("gh");
            App.Pump(100);
            // gh came only 100 ms before this, inside the interval; closing the port must still
            // finish it as its own frame.
            app.Click("button_open");
            Assert.True(App.WaitUntil(() => Box.Text == "abcdefgh"));
            // The frame list must hold exactly three frames, split where the gaps were.
            Assert.Equal(new[] { "abcd", "ef", "gh" }, app.Get<System.Collections.Generic.List<Data>>("datalist").Select(d => System.Text.Encoding.ASCII.GetString(d.data)));
            app.Click("button_open");
            // 300 writes of 64 bytes, 10 ms apart, never leave a 300 ms gap, so the stream is one
            // frame that lasts about 3 s.
            System.Threading.Thread stream = new System.Threading.Thread(() =>
            {
                for (int i = 0; i < 300; i++)
                {
                    pty.Write(new string('x', 64));
                    System.Threading.Thread.Sleep(10);
                }
            });
            stream.Start();
            // The text must show up while the writer thread is still running, not only once the
            // stream ends.
            Assert.True(App.WaitUntil(() => Box.Text.Length > 8 && stream.IsAlive), "a stream without pauses was not shown while it lasted");
            stream.Join();
        }

        [Fact]
        public void HexShowShowsAllFramesInHexAndBack()
        {
            Receive("AB", "AB");
            app.Get<CheckBox>("checkBox_hex_show").Checked = true;
            // Switching the check box redraws frames already received: each byte becomes two hex
            // digits and a space.
            Assert.Equal("41 42 ", Box.Text);
            Receive("C", "41 42 43 ");
            app.Get<CheckBox>("checkBox_hex_show").Checked = false;
            // Switching back redraws every frame, including the one received in hex mode, as text.
            Assert.Equal("ABC", Box.Text);
        }

        [Fact]
        public void ShowTimeShowsEachFrameAsAColouredLine()
        {
            Receive("hi", "hi");
            app.Get<CheckBox>("checkBox_showtime").Checked = true;
            pty.Write("yo");
            Assert.True(App.WaitUntil(() => Box.Text.Contains("yo")));
            // Each frame gets a header with a millisecond timestamp and a four-digit length; both
            // hi and yo are 2 bytes.
            string line = @"<Time:\d{4}-\d\d-\d\d \d\d:\d\d:\d\d:\d{3} Len:0002>:";
            // The frame received before the box was checked is redrawn with a header too.
            Assert.Matches("^" + line + "hi\r?\n" + line + "yo\r?\n$", Box.Text);
            // Characters 1 to 4 are the word Time in the first header, and they must be drawn in
            // lime.
            Box.Select(1, 4);
            Assert.Equal(System.Drawing.Color.Lime.ToArgb(), Box.SelectionColor.ToArgb());
        }

        [Fact]
        public void SendWritesTextNewLineAndHexAndKeepsTheInputsApart()
        {
            TextBox send = app.Get<TextBox>("textBox_send");
            send.Text = "hello";
            app.Click("button_send");
            Sent("hello");
            app.Get<CheckBox>("checkBox_newline").Checked = true;
            // The handler is called directly with Enter; with the newline option on it must send
            // the box text followed by CR LF.
            app.Call("textBox_send_KeyPress", send, new KeyPressEventArgs('\r'));
            Sent("hellohello\r\n");
            app.Get<CheckBox>("checkBox_hex_send").Checked = true;
            // Switching to hex gives an empty input box, and switching back restores the text
            // typed before.
            Assert.Equal("", send.Text);
            send.Text = "1b 5b 41";
            app.Click("button_send");
            // The hex digits 1b 5b 41 are sent as three bytes: ESC, [ and A.
            Sent("hellohello\r\n\x1b[A");
            app.Get<CheckBox>("checkBox_hex_send").Checked = false;
            Assert.Equal("hello", send.Text);
            // 5 bytes from the first send, 7 from the Enter send and 3 from the hex send make 15.
            Assert.Equal("S:15", Status("toolStripStatusLabel_S"));
        }

        [Fact]
        public void SendSaysWhenThePortIsClosedOrTheTextEmpty()
        {
            app.Get<TextBox>("textBox_send").Text = "";
            app.Click("button_send");
            app.Click("button_open");
            app.Get<TextBox>("textBox_send").Text = "x";
            app.Click("button_send");
            // Order matters: the empty text is reported while the port is open, and the closed
            // port only after the button closed it.
            Assert.Equal(new[] { "发送内容不能为空!", "请先打开串口" }, app.Messages);
        }

        [Fact]
        public void TimerSendsTheBufferEveryInterval()
        {
            app.Get<TextBox>("textBox_send").Text = "t";
            app.Get<TextBox>("textBox_timer").Text = "100";
            app.Get<CheckBox>("checkBox_timer").Checked = true;
            // With an interval of 100 ms the single character must be sent again until three have
            // arrived.
            Assert.True(App.WaitUntil(() => pty.Received == "ttt"));
            app.Get<CheckBox>("checkBox_timer").Checked = false;
            int count = pty.Received.Length;
            App.Pump(400);
            // No further sends during 400 ms once the box is unchecked, four intervals of the old
            // timer.
            Assert.Equal(count, pty.Received.Length);
        }

        [Fact]
        public void TimerWithABadNumberSaysSoOnceAndUnchecks()
        {
            app.Get<TextBox>("textBox_timer").Text = "abc";
            // Cleared just before checking, so only a message from the check itself can count.
            app.Messages.Clear();
            app.Get<CheckBox>("checkBox_timer").Checked = true;
            Assert.StartsWith("请输入有效数字,", Assert.Single(app.Messages));
            Assert.False(app.Get<CheckBox>("checkBox_timer").Checked);
            // The check box must untick and the timer must not run, which also stops the message
            // from repeating on each tick.
            Assert.False(app.Get<Timer>("timer1").Enabled);
        }

        [Fact]
        public void KeysTypedInTheWindowGoToThePort()
        {
            app.Call("richTextBox1_KeyPress", Box, new KeyPressEventArgs('x'));
            foreach (Keys key in new[] { Keys.Up, Keys.Home, Keys.F1, Keys.Tab, Keys.Delete })
            {
                app.Call("richTextBox1_KeyDown", Box, new KeyEventArgs(key));
            }
            // The typed x is sent as is; Up, Home and F1 become three-byte escape sequences, Tab a
            // tab and Delete DEL, giving 1 + 3 + 3 + 3 + 1 + 1 = 12 bytes.
            Sent("x\x1b[A\x1b[H\x1bOP\t\x7f");
            Assert.Equal("S:12", Status("toolStripStatusLabel_S"));
        }

        [Fact]
        public void ChosenFileIsSent()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, new string('f', 250));
            // The handler is set before the click, because the click opens the modal dialog that
            // the watcher timer then answers.
            app.ChooseFile(path);
            app.Click("button_openfile");
            Assert.Equal(path, app.Get<TextBox>("textBox_filename").Text);
            app.Click("button_sendfile");
            Sent(new string('f', 250));
            File.Delete(path);
        }

        [Fact]
        public void SendFileSaysWhenThereIsNoFileOrPortOrTheDeviceTakesNothing()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, new string('f', 1000000));
            app.Get<TextBox>("textBox_filename").Text = path;
            // The far end stops reading, so once the pty buffer is full the 1,000,000-byte write
            // cannot finish and the port's write timeout must be reported.
            pty.Paused = true;
            app.Click("button_sendfile");
            Assert.Equal("发送错误:The write timed out.", Assert.Single(app.Messages));
            File.Delete(path);
            app.Messages.Clear();
            app.Get<TextBox>("textBox_filename").Text = "";
            app.Click("button_sendfile");
            app.Get<TextBox>("textBox_filename").Text = "/tmp/serialtool-gone.txt";
            app.Click("button_sendfile");
            app.Click("button_open");
            app.Click("button_sendfile");
            // The three later failures must appear in this order: no file name, a file that no
            // longer exists, and a closed port.
            Assert.Equal(new[] { "请先选择文件", "/tmp/serialtool-gone.txt文件已不存在，请重新选择", "请先打开串口！" }, app.Messages);
        }

        [Fact]
        public void LogKeepsEachFrameUntilUncheckedAndCancelUnchecks()
        {
            string path = Path.Combine(Path.GetTempPath(), "serialtool-log-" + Guid.NewGuid() + ".txt");
            CheckBox log = app.Get<CheckBox>("checkBox_savelog");
            // Checking the box opens the file dialog, which picks this path.
            app.ChooseFile(path);
            log.Checked = true;
            Receive("one", "one");
            Receive("two", "onetwo");
            log.Checked = false;
            // The log holds only the received bytes, each frame appended in turn, and must be
            // written out by the time the box is unchecked.
            Assert.Equal("onetwo", File.ReadAllText(path));
            // Cancelling the dialog must leave the box unchecked.
            app.ChooseFile(null);
            log.Checked = true;
            Assert.False(log.Checked);
            File.Delete(path);
        }

        [Fact]
        public void ClearEmptiesTheWindowTheFramesAndTheCounts()
        {
            Receive("abc", "abc");
            app.Get<TextBox>("textBox_send").Text = "x";
            app.Click("button_send");
            app.Click("button_clear");
            Assert.Equal("", Box.Text);
            Assert.Empty(app.Get<System.Collections.Generic.List<Data>>("datalist"));
            // Both counts must reset, covering the sent byte and the three received ones.
            Assert.Equal("S:0", Status("toolStripStatusLabel_S"));
            Assert.Equal("R:0", Status("toolStripStatusLabel_R"));
            // 600 one-byte writes 5 ms apart keep a frame always in progress while clear is
            // clicked.
            System.Threading.Thread stream = new System.Threading.Thread(() =>
            {
                for (int i = 0; i < 600; i++)
                {
                    pty.Write("x");
                    System.Threading.Thread.Sleep(5);
                }
            });
            stream.Start();
            App.Pump(300);
            Stopwatch watch = Stopwatch.StartNew();
            app.Click("button_clear");
            // Clear must not wait for the running frame to end, and the stream outlasts this one
            // second.
            Assert.True(watch.ElapsedMilliseconds < 1000, "清空 waited " + watch.ElapsedMilliseconds + " ms for the frame");
            stream.Join();
        }

        [Fact]
        public void MenuCopiesPastesToThePortSelectsAndClears()
        {
            ToolStripMenuItem copy = app.Get<ToolStripMenuItem>("复制ToolStripMenuItem");
            ToolStripMenuItem paste = app.Get<ToolStripMenuItem>("粘贴ToolStripMenuItem");
            Receive("copy me", "copy me");
            // The opening handler enables menu items from the current state; with nothing selected
            // copy stays off.
            app.Call("contextMenuStrip1_Opening", null, new CancelEventArgs());
            Assert.False(copy.Enabled);
            app.Get<ToolStripMenuItem>("全选ToolStripMenuItem").PerformClick();
            Assert.Equal("copy me", Box.SelectedText);
            app.Call("contextMenuStrip1_Opening", null, new CancelEventArgs());
            Assert.True(copy.Enabled);
            copy.PerformClick();
            app.Call("contextMenuStrip1_Opening", null, new CancelEventArgs());
            Assert.True(paste.Enabled);
            // Paste sends the clipboard text to the port instead of putting it in the window.
            paste.PerformClick();
            Sent("copy me");
            app.Get<ToolStripMenuItem>("显示扩展ToolStripMenuItem").PerformClick();
            Assert.True(app.Get<Panel>("panel_right").Visible);
            Assert.Equal("隐藏扩展", app.Get<ToolStripMenuItem>("显示扩展ToolStripMenuItem").Text);
            app.Get<ToolStripMenuItem>("清空ToolStripMenuItem").PerformClick();
            Assert.Equal("", Box.Text);
            app.Click("button_open");
            app.Call("contextMenuStrip1_Opening", null, new CancelEventArgs());
            // With the port closed, paste must be off even though the clipboard still holds text.
            Assert.False(paste.Enabled);
        }

        [Fact]
        public void SlotsSendTheirDataAndAutoSendGoesThroughThemInTurn()
        {
            app.Click("button_ex");
            Assert.True(app.Get<Panel>("panel_right").Visible);
            // Slot 1 is left empty.
            Uc[] slots = app.Get<Uc[]>("ucarray");
            App.Field<TextBox>(slots[0], "textBox_data").Text = "one";
            App.Field<TextBox>(slots[2], "textBox_data").Text = "41 42";
            App.Field<CheckBox>(slots[2], "checkBox_hex").Checked = true;
            app.Get<CheckBox>("checkBox_newline").Checked = true;
            App.Field<Button>(slots[0], "button_send").PerformClick();
            App.Field<Button>(slots[2], "button_send").PerformClick();
            // The newline option adds CR LF to the text slot, while the hex slot sends just the
            // two bytes 0x41 0x42: 5 + 2 = 7.
            Sent("one\r\nAB");
            Assert.Equal("S:7", Status("toolStripStatusLabel_S"));
            app.Get<NumericUpDown>("numericUpDown1").Value = 100;
            app.Get<CheckBox>("checkBox_auto_send").Checked = true;
            // With a 100 ms interval, auto send must go through the slots in turn, send both
            // filled ones again and leave out the empty one.
            Sent("one\r\nABone\r\nAB");
            app.Get<CheckBox>("checkBox_auto_send").Checked = false;
        }

        [Fact]
        public void DtrAndRtsSetTheOpenPortsLines()
        {
            app.Get<CheckBox>("checkBox_DTR").Checked = true;
            app.Get<CheckBox>("checkBox_RTS").Checked = true;
            Assert.True((bool)app.Port("DtrEnable"));
            Assert.True((bool)app.Port("RtsEnable"));
            app.Get<CheckBox>("checkBox_DTR").Checked = false;
            Assert.False((bool)app.Port("DtrEnable"));
        }

        [Fact]
        public void DtrAndRtsGoBackUncheckedOnceWhenThePortIsClosed()
        {
            // The port is closed before the boxes are ticked.
            app.Click("button_open");
            app.Get<CheckBox>("checkBox_DTR").Checked = true;
            app.Get<CheckBox>("checkBox_RTS").Checked = true;
            // With no open port, ticking each box must undo itself.
            Assert.False(app.Get<CheckBox>("checkBox_DTR").Checked);
            Assert.False(app.Get<CheckBox>("checkBox_RTS").Checked);
        }
    }
}
