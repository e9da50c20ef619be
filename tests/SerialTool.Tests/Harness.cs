/*
 * Drives the SerialTool main window in-process for xUnit tests. PtyPair starts socat to link two
 * pseudo-terminals, gives one path to the program, and keeps a background thread reading the other
 * end, so a test can write to that end and inspect what arrived there. App saves default settings,
 * builds and shows Form1, and reaches its private controls, fields and handlers through
 * reflection. A WinForms timer on the UI thread closes message boxes, recording their text and
 * owner, and hands the next modal form to a one-shot handler. Tests wait by pumping the message
 * loop, so the form keeps handling port events while they wait.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SerialTool.Tests
{
    /// <summary>
    /// 一对 socat 虚拟串口：程序打开 Near，测试在另一端收发
    /// </summary>
    public sealed class PtyPair : IDisposable
    {
        /// <summary>
        /// Shared by every instance in the process and bumped atomically, so each pair gets its own
        /// link names even when several exist at once.
        /// </summary>
        private static int count;
        private readonly Process socat;
        private readonly string far;
        private readonly FileStream writer;
        private readonly List<byte> received = new List<byte>();
        public readonly string Near;
        /// <summary>
        /// 为 true 时另一端不再收（收完手上这一块后）
        /// </summary>
        public volatile bool Paused;

        public PtyPair()
        {
            // The process id and counter give, for example, /tmp/serialtool-4242-1a and
            // /tmp/serialtool-4242-1b.
            string stem = "/tmp/serialtool-" + Process.GetCurrentProcess().Id + "-" + Interlocked.Increment(ref count);
            Near = stem + "a";
            far = stem + "b";
            // raw and echo=0 pass bytes through unchanged in both directions; without echo=0, text
            // written on one side would come back to the same side.
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + Near + " pty,raw,echo=0,link=" + far) { UseShellExecute = false });
            // socat creates the links asynchronously, so opening them before both exist would
            // fail.
            App.WaitUntil(() => File.Exists(Near) && File.Exists(far));
            // A buffer size of 1 keeps bytes from waiting in the FileStream, so what the program
            // sends shows up at once and what the test writes leaves at once.
            FileStream reader = new FileStream(far, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            writer = new FileStream(far, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            Thread thread = new Thread(() =>
            {
                byte[] buffer = new byte[256];
                int n;
                try
                {
                    // Read blocks until bytes arrive and returns at most 256 at a time; the loop
                    // ends on 0 or when the pty goes away and Read throws IOException.
                    while ((n = reader.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        // The lock pairs with the one in Received, because this thread appends
                        // while the test thread reads.
                        lock (received) received.AddRange(buffer.Take(n));
                        while (Paused) Thread.Sleep(10);
                    }
                }
                catch (IOException)
                {
                }
            });
            // A background thread cannot keep the test process alive if Read is still blocked when
            // the run ends.
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// 另一端收到的全部字节
        /// </summary>
        public string Received
        {
            // Decodes the whole collection on every call, so the result always holds everything
            // received since the pair was created.
            get { lock (received) return Encoding.UTF8.GetString(received.ToArray()); }
        }

        public void Write(string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            writer.Write(bytes, 0, bytes.Length);
            // With a buffer of 1 the bytes are already written; Flush makes sure nothing is held
            // before the program is expected to see them.
            writer.Flush();
        }

        public void Dispose()
        {
            // Killing socat closes both ptys, which ends the reader thread through its IOException
            // handler; the links are then deleted because socat is not given time to remove them
            // itself.
            socat.Kill();
            socat.WaitForExit();
            File.Delete(Near);
            File.Delete(far);
        }
    }

    /// <summary>
    /// 像程序那样启动 Form1；替用户关掉消息框（记下其文字），回答对话框
    /// </summary>
    public sealed class App : IDisposable
    {
        /// <summary>
        /// Includes non-public and static members so tests can reach the form's private controls
        /// and handlers.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        /// <summary>
        /// A WinForms timer ticks on the UI thread, so it keeps running while the test pumps
        /// messages, including while a modal box runs its own loop.
        /// </summary>
        private readonly System.Windows.Forms.Timer watcher = new System.Windows.Forms.Timer();
        private Func<Form, bool> answer;
        public readonly List<string> Messages = new List<string>();
        public readonly List<Form> MessageOwners = new List<Form>();
        public Form1 Form;

        public App()
        {
            watcher.Interval = 50;
            watcher.Tick += Watch;
            watcher.Start();
        }

        /// <summary>
        /// 保存设置（默认值，串口号为 com），再打开主窗口
        /// </summary>
        public static App Start(string com)
        {
            // Every test starts from the same settings, whatever an earlier test saved.
            SaveSettings(com);
            Form1.S = 0;
            App app = new App();
            app.Form = new Form1();
            app.Form.Show();
            // Gives the form time to load and handle its first events; messages raised during
            // startup are then cleared so a test sees only its own.
            Pump(300);
            app.Messages.Clear();
            return app;
        }

        public static void SaveSettings(string com)
        {
            Properties.Settings settings = Properties.Settings.Default;
            foreach (SettingsProperty p in settings.Properties)
            {
                // Each default is stored as an invariant-culture string and is converted back to
                // the property's own type, for example "50" to an int.
                settings[p.Name] = TypeDescriptor.GetConverter(p.PropertyType).ConvertFromInvariantString((string)p.DefaultValue);
            }
            settings.Com = com;
            settings.Save();
        }

        public static T Field<T>(object o, string name)
        {
            // GetField does not return private fields declared on base classes, so each class up
            // the hierarchy is searched in turn.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Any);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public T Get<T>(string name)
        {
            return Field<T>(Form, name);
        }

        public void Click(string button)
        {
            // PerformClick runs the handler directly; the short pump then lets anything it posted
            // to the message queue run.
            Get<Button>(button).PerformClick();
            Pump(50);
        }

        public object Call(string method, params object[] args)
        {
            return typeof(Form1).GetMethod(method, Any).Invoke(Form, args);
        }

        /// <summary>
        /// 串口的属性值
        /// </summary>
        public object Port(string property)
        {
            object sp = Get<object>("sp");
            // The port is held as object and read by property name, so tests only depend on the
            // field being called sp.
            return sp.GetType().GetProperty(property).GetValue(sp);
        }

        public bool PortOpen
        {
            get { return (bool)Port("IsOpen"); }
        }

        public static void Pump(int ms)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// done is checked before the first wait, so a condition already true returns at once;
        /// otherwise messages are pumped every 10 ms until it holds or ms has passed.
        /// </summary>
        public static bool WaitUntil(Func<bool> done, int ms = 3000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.ElapsedMilliseconds > ms) return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>
        /// 下一个打开的窗口交给 handler 处理，handler 处理了就返回 true
        /// </summary>
        public void Answer(Func<Form, bool> handler)
        {
            // Only one handler is kept; setting another replaces one that has not yet been used.
            answer = handler;
        }

        /// <summary>
        /// 在下一个文件对话框里选择 path，path 为 null 时取消
        /// </summary>
        public void ChooseFile(string path)
        {
            Answer(f =>
            {
                // Depends on the private names of the WinForms dialog implementation in use; any
                // other form returns false, so the handler stays for the next one.
                FileDialog dialog = f.GetType().Name == "DialogForm" ? Field<CommonDialog>(f, "owner") as FileDialog : null;
                if (dialog == null) return false;
                if (path == null)
                {
                    Field<Button>(dialog, "cancelButton").PerformClick();
                    return true;
                }
                // The typed name is used as if the user had entered it, and the open or save
                // button then closes the dialog with it chosen.
                Field<ComboBox>(dialog, "fileNameComboBox").Text = path;
                Field<Button>(dialog, "openSaveButton").PerformClick();
                return true;
            });
        }

        private void Watch(object sender, EventArgs e)
        {
            // Copied to an array first because closing a form changes Application.OpenForms during
            // the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (f.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add(Field<string>(f, "msgbox_text"));
                    // The owner is kept so a test can check which window the box appeared over.
                    MessageOwners.Add(f.Owner);
                    f.Close();
                }
                else if (answer != null && f.Modal && answer(f))
                {
                    // Cleared only after the handler accepts a form, so non-matching dialogs leave
                    // it waiting.
                    answer = null;
                }
            }
        }

        public void Dispose()
        {
            if (Form != null && !Form.IsDisposed)
            {
                // Clicking the button, rather than closing the port directly, lets the form run
                // its own close path before it is disposed.
                if (PortOpen) Click("button_open");
                Form.Close();
                Form.Dispose();
            }
            watcher.Dispose();
        }
    }
}
