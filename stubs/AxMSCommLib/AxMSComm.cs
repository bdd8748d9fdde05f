// Replacement for the MSComm ActiveX control (AxMSCommLib/MSCommLib), which is Windows-only COM
// and can't be had here. It holds only the members frmConfig uses and moves the bytes for real:
// CommPort n opens the device file "COMn" in the working directory (a serial device or a pty
// linked there) through libc, non-blocking. Mono's SerialPort can't open a pty, so it is not used.
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace MSCommLib
{
    public enum HandshakeConstants
    {
        comNone = 0,
        comXOnXoff = 1,
        comRTS = 2,
        comRTSXOnXOff = 3
    }

    public enum InputModeConstants
    {
        comInputModeText = 0,
        comInputModeBinary = 1
    }
}

namespace AxMSCommLib
{
    public class AxMSComm : Control, ISupportInitialize
    {
        const int O_RDWR = 2, O_NOCTTY = 0x100, O_NONBLOCK = 0x800;
        const int FIONREAD = 0x541B, TCIFLUSH = 0, TCOFLUSH = 1;

        [DllImport("libc", SetLastError = true)]
        static extern int open(string path, int flags);
        [DllImport("libc", SetLastError = true)]
        static extern int close(int fd);
        [DllImport("libc", SetLastError = true)]
        static extern IntPtr read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)]
        static extern IntPtr write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)]
        static extern int ioctl(int fd, IntPtr request, out int value);
        [DllImport("libc", SetLastError = true)]
        static extern int tcflush(int fd, int queue);

        int fd = -1;

        public short CommPort { get; set; } = 1;
        public string Settings { get; set; } = "9600,n,8,1";
        public short RThreshold { get; set; }
        public bool DTREnable { get; set; }
        public MSCommLib.HandshakeConstants Handshaking { get; set; }
        public MSCommLib.InputModeConstants InputMode { get; set; }
        public short InputLen { get; set; }
        public bool NullDiscard { get; set; }
        public AxHost.State OcxState { get; set; }
        public ContainerControl ContainingControl { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        public bool PortOpen
        {
            get { return fd >= 0; }
            set
            {
                if (value && fd < 0)
                {
                    string path = "COM" + CommPort;
                    fd = open(path, O_RDWR | O_NOCTTY | O_NONBLOCK);
                    if (fd < 0)
                        throw new InvalidOperationException("Invalid Port Number: " + path
                            + " (errno " + Marshal.GetLastWin32Error() + ")");
                }
                else if (!value && fd >= 0)
                {
                    close(fd);
                    fd = -1;
                }
            }
        }

        /// <summary>Bytes waiting to be read; setting 0 drops them.</summary>
        public short InBufferCount
        {
            get
            {
                int n;
                ioctl(OpenFd(), (IntPtr)FIONREAD, out n);
                return (short)Math.Min(n, short.MaxValue);
            }
            set { if (value == 0 && fd >= 0) tcflush(fd, TCIFLUSH); }
        }

        /// <summary>Output is written through at once, so nothing waits in this control.</summary>
        public short OutBufferCount
        {
            get { OpenFd(); return 0; }
            set { if (value == 0 && fd >= 0) tcflush(fd, TCOFLUSH); }
        }

        /// <summary>What is buffered, as byte[]; at most InputLen bytes (0 = all).</summary>
        public object Input
        {
            get
            {
                int n = InBufferCount;
                if (InputLen > 0 && n > InputLen) n = InputLen;
                // The n bytes are already buffered, so one read takes them all.
                byte[] buf = new byte[n];
                long got = Math.Max((long)read(fd, buf, (IntPtr)n), 0);
                if (got < n) Array.Resize(ref buf, (int)got);
                return buf;
            }
        }

        /// <summary>Sends a byte[] or a string.</summary>
        public object Output
        {
            set
            {
                byte[] data = value as byte[] ?? Encoding.ASCII.GetBytes(Convert.ToString(value));
                int sent = 0;
                while (sent < data.Length)
                {
                    byte[] part = new byte[data.Length - sent];
                    Array.Copy(data, sent, part, 0, part.Length);
                    long r = (long)write(OpenFd(), part, (IntPtr)part.Length);
                    if (r > 0) sent += (int)r;
                    else if (Marshal.GetLastWin32Error() == 11) System.Threading.Thread.Sleep(1);
                    else throw new InvalidOperationException("Write to COM" + CommPort + " failed");
                }
            }
        }

        int OpenFd()
        {
            if (fd < 0)
                throw new InvalidOperationException("Operation valid only when the port is open");
            return fd;
        }

        protected override void Dispose(bool disposing)
        {
            PortOpen = false;
            base.Dispose(disposing);
        }
    }
}
