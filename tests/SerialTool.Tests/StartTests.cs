/*
 * Starts the program through its real entry point, as a user would, to check the splash screen,
 * that the port from saved settings opens at startup, and that closing the window stores the
 * settings and slot contents for the next start.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SerialTool.Tests
{
    public class StartTests
    {
        /// <summary>
        /// 像用户那样从 Main 启动，主窗口加载完（启动画面关闭）后交给 whenShown，然后关闭主窗口
        /// </summary>
        private static void RunMain(App app, System.Action<Form1> whenShown)
        {
            // The timer ticks inside the message loop that Main runs, which is the only way to act
            // while the program is running.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                Form1 form = Application.OpenForms.OfType<Form1>().FirstOrDefault();
                // Waits until the main form is shown and the splash instance has been cleared, so
                // checks do not run during startup.
                if (form == null || !form.Visible || SplashForm.m_instance != null) return;
                // Stopped before whenShown runs, so a tick during its pumping cannot start it
                // again.
                timer.Stop();
                app.Form = form;
                whenShown(form);
                // Closing the main form ends the message loop, and with it the Invoke call below.
                form.Close();
            };
            timer.Start();
            // Blocks until the main form closes; the timer above drives the test in the meantime.
            typeof(Form1).Assembly.EntryPoint.Invoke(null, null);
            timer.Dispose();
        }

        [Fact]
        public void StartOpensTheSavedPortAndCloseKeepsSettingsAndSlots()
        {
            using (PtyPair pty = new PtyPair())
            using (App app = new App())
            {
                // Starts from defaults with the pty's near end, then overrides some values before
                // the program reads them.
                App.SaveSettings(pty.Near);
                Properties.Settings.Default.Baud = "9600";
                Properties.Settings.Default.Databit = "7";
                Properties.Settings.Default.Parity = "Odd";
                Properties.Settings.Default.Timer = "500";
                Properties.Settings.Default.Sendtext = "hi";
                Properties.Settings.Default.byteint = 50;
                Properties.Settings.Default.uc_data = "abc\rª\r1b 5b";
                // Each character of uc_hex is taken as one slot's hex flag, so only the third slot
                // is hex.
                Properties.Settings.Default.uc_hex = "001";
                Properties.Settings.Default.Save();
                RunMain(app, form =>
                {
                    Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is SplashForm);
                    Assert.Equal("串口工具C#版  V1.9", form.Text);
                    Assert.Equal("关闭串口", app.Get<Button>("button_open").Text);
                    Assert.Equal(pty.Near, app.Get<ComboBox>("comboBox_com").Text);
                    Assert.Equal(new[] { "9600", "7", "Odd" }, new[] { "comboBox_baud", "comboBox_databit", "comboBox_party" }.Select(c => app.Get<ComboBox>(c).Text));
                    Assert.Equal(new[] { "500", "hi" }, new[] { "textBox_timer", "textBox_send" }.Select(t => app.Get<TextBox>(t).Text));
                    Assert.Equal(50, app.Get<NumericUpDown>("numericUpDown_byteint").Value);
                    Uc[] slots = app.Get<Uc[]>("ucarray");
                    Assert.Equal(new[] { "abc", "", "1b 5b", "" }, slots.Take(4).Select(u => u.cmd));
                    Assert.Equal(new[] { false, false, true, false }, slots.Take(4).Select(u => u.hex));
                    // These changes are made in the first run and must be stored on close, as the
                    // second run checks.
                    App.Field<TextBox>(slots[1], "textBox_data").Text = "new";
                    App.Field<CheckBox>(slots[1], "checkBox_hex").Checked = true;
                    app.Get<ComboBox>("comboBox_baud").Text = "57600";
                    // Closes the port before the form is closed.
                    app.Click("button_open");
                });
                // Neither startup nor close may raise a message box.
                Assert.Empty(app.Messages);
                RunMain(app, form =>
                {
                    Uc[] slots = app.Get<Uc[]>("ucarray");
                    Assert.Equal("new", slots[1].cmd);
                    Assert.True(slots[1].hex);
                    Assert.Equal("57600", app.Get<ComboBox>("comboBox_baud").Text);
                    app.Click("button_open");
                });
            }
        }

        [Fact]
        public void StartShowsThePortErrorOverTheSplashAndClosesIt()
        {
            using (App app = new App())
            {
                App.SaveSettings("/tmp/serialtool-no-such-port");
                RunMain(app, form => Assert.Equal("打开串口", app.Get<Button>("button_open").Text));
                // Opening the saved port fails at startup, and the error must come as one message
                // box.
                Assert.Equal("打开串口错误:The port '/tmp/serialtool-no-such-port' does not exist.", Assert.Single(app.Messages));
                // The box's owner is the splash screen, so the error appears over it rather than
                // behind it.
                Assert.IsType<SplashForm>(app.MessageOwners[0]);
                Assert.Null(SplashForm.m_instance);
            }
        }
    }
}
