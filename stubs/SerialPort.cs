// 串口的替身（stand-in）：Linux/Mono 下代替 System.IO.Ports.SerialPort，只在非 Windows 构建时编进程序。
// Mono 自带的 SerialPort 打不开 pty，也从不触发 DataReceived。这里通过 libc 读写一个终端设备
// （如 socat 建立的 pty 链接 /tmp/ttyV0）：读线程把收到的字节放进缓冲区，并像 .NET 一样在线程池线程上
// 触发 DataReceived；写不出去超过 WriteTimeout 时抛出 TimeoutException。
// 线路参数只作为数值保存（pty 没有波特率），CTS、DSR、CD 读出为 false（pty 没有这些线）。
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace System.IO.Ports
{
    /// <summary>
    /// Stands in for System.IO.Ports.SerialPort on a libc descriptor: Open starts a background
    /// reader that fills a locked byte list and queues DataReceived; BytesToRead and Read take from
    /// that list; Write loops over write and poll until every byte is out.
    /// </summary>
    public delegate void SerialDataReceivedEventHandler(object sender, SerialDataReceivedEventArgs e);

    /// <summary>
    /// Carries no EventType, unlike the .NET class, whose EventType tells Chars from Eof.
    /// </summary>
    public class SerialDataReceivedEventArgs : EventArgs
    {
    }

    public class SerialPort
    {
        private const int O_RDWR = 2, O_NOCTTY = 0x100, O_NONBLOCK = 0x800, ENOENT = 2, EAGAIN = 11, EACCES = 13;
        private const short POLLIN = 1, POLLOUT = 4;

        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd
        {
            public int fd;
            public short events;
            public short revents;
        }

        [DllImport("libc", SetLastError = true)]
        private static extern int open(string path, int flags);
        [DllImport("libc", SetLastError = true)]
        private static extern int poll(ref PollFd fds, IntPtr nfds, int timeout);
        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")]
        private static extern int close(int fd);

        private int fd = -1;
        private volatile bool closing;
        private Thread reader;
        private readonly List<byte> buffer = new List<byte>();

        public SerialPort()
        {
            PortName = "COM1";
            BaudRate = 9600;
            DataBits = 8;
            StopBits = StopBits.One;
            WriteTimeout = -1;
            ReadBufferSize = 4096;
        }

        public string PortName { get; set; }
        public int BaudRate { get; set; }
        public int DataBits { get; set; }
        public StopBits StopBits { get; set; }
        public Parity Parity { get; set; }
        public Handshake Handshake { get; set; }
        /// <summary>
        /// Starts at 0 and is never read here; .NET defaults it to -1 and uses it to bound Read.
        /// </summary>
        public int ReadTimeout { get; set; }
        public int WriteTimeout { get; set; }
        public int ReadBufferSize { get; set; }
        /// <summary>
        /// Starts at 0 and is unused; in .NET it defaults to 63 ('?').
        /// </summary>
        public byte ParityReplace { get; set; }
        public bool DtrEnable { get; set; }
        public bool RtsEnable { get; set; }
        public bool CtsHolding { get { return false; } }
        public bool DsrHolding { get { return false; } }
        public bool CDHolding { get { return false; } }
        public bool IsOpen { get { return fd != -1; } }

        public event SerialDataReceivedEventHandler DataReceived;

        public static string[] GetPortNames()
        {
            List<string> names = new List<string>();
            foreach (string pattern in new string[] { "ttyS*", "ttyUSB*", "ttyACM*" })
            {
                names.AddRange(Directory.GetFiles("/dev", pattern));
            }
            return names.ToArray();
        }

        public void Open()
        {
            if (IsOpen)
            {
                throw new InvalidOperationException("The port is already open.");
            }
            int handle = open(PortName, O_RDWR | O_NOCTTY | O_NONBLOCK);
            if (handle == -1)
            {
                int errno = Marshal.GetLastWin32Error();
                if (errno == EACCES)
                {
                    throw new UnauthorizedAccessException("Access to the port '" + PortName + "' is denied.");
                }
                throw new IOException(errno == ENOENT ? "The port '" + PortName + "' does not exist." : "The port '" + PortName + "' cannot be opened, errno " + errno + ".");
            }
            fd = handle;
            reader = new Thread(ReadLoop);
            reader.IsBackground = true;
            reader.Start();
        }

        public void Close()
        {
            if (!IsOpen) return;
            closing = true;
            reader.Join();
            close(fd);
            fd = -1;
            closing = false;
            lock (buffer)
            {
                buffer.Clear();
            }
        }

        public int BytesToRead
        {
            get
            {
                if (!IsOpen)
                {
                    throw new InvalidOperationException("The port is closed.");
                }
                lock (buffer)
                {
                    return buffer.Count;
                }
            }
        }

        /// <summary>
        /// Returns 0 at once when nothing is buffered and checks neither data nor offset, whereas
        /// .NET Read waits for a byte until ReadTimeout and validates its arguments.
        /// </summary>
        public int Read(byte[] data, int offset, int count)
        {
            if (!IsOpen)
            {
                throw new InvalidOperationException("The port is closed.");
            }
            lock (buffer)
            {
                int n = Math.Min(count, buffer.Count);
                buffer.CopyTo(0, data, offset, n);
                buffer.RemoveRange(0, n);
                return n;
            }
        }

        public void Write(byte[] data, int offset, int count)
        {
            if (!IsOpen)
            {
                throw new InvalidOperationException("The port is closed.");
            }
            PollFd pfd = new PollFd();
            pfd.fd = fd;
            pfd.events = POLLOUT;
            while (count > 0)
            {
                byte[] rest = new byte[count];
                Array.Copy(data, offset, rest, 0, count);
                int n = (int)write(fd, rest, (IntPtr)count);
                int errno = Marshal.GetLastWin32Error();
                if (n < 0 && errno == EAGAIN)
                {
                    //对端不收时等它腾出地方，最多等 WriteTimeout 毫秒（-1 为一直等）
                    if (poll(ref pfd, (IntPtr)1, WriteTimeout) <= 0)
                    {
                        throw new TimeoutException("The write timed out.");
                    }
                    continue;
                }
                if (n < 0)
                {
                    throw new IOException("Write to the port '" + PortName + "' failed, errno " + errno + ".");
                }
                offset += n;
                count -= n;
            }
        }

        public void Write(char[] data, int offset, int count)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(data, offset, count);
            Write(bytes, 0, bytes.Length);
        }

        private void ReadLoop()
        {
            byte[] chunk = new byte[4096];
            PollFd pfd = new PollFd();
            pfd.fd = fd;
            pfd.events = POLLIN;
            while (!closing)
            {
                if (poll(ref pfd, (IntPtr)1, 100) <= 0) continue;
                int n = (pfd.revents & POLLIN) != 0 ? (int)read(fd, chunk, (IntPtr)chunk.Length) : 0;
                if (n <= 0)
                {
                    Thread.Sleep(100);//对端关闭时不空转
                    continue;
                }
                lock (buffer)
                {
                    buffer.AddRange(new ArraySegment<byte>(chunk, 0, n));
                }
                ThreadPool.QueueUserWorkItem(delegate
                {
                    SerialDataReceivedEventHandler handler = DataReceived;
                    if (handler != null) handler(this, new SerialDataReceivedEventArgs());
                });
            }
        }
    }
}
