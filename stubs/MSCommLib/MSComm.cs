// Stand-in for the MSComm serial communications control (MSCommLib, COM), which does not exist
// outside Windows. A working replacement over System.IO.Ports.SerialPort with the members CSerial
// calls. Port number n is mapped to a device path by the environment variable
// MSCOMM_PORT<n> (e.g. MSCOMM_PORT1=/tmp/dev2316), else MSCOMM_PORT, else "COMn".
namespace MSCommLib
{
    using System;
    using System.IO;
    using System.IO.Ports;
    using System.Runtime.InteropServices;
    using System.Text;

    public interface MSComm
    {
        short CommPort { get; set; }
        string Settings { get; set; }
        bool PortOpen { get; set; }
        object Output { get; set; }
        object Input { get; set; }
        short InBufferCount { get; set; }
    }

    public class MSCommClass : MSComm
    {
        private static readonly Encoding Ansi = Encoding.GetEncoding(1252);
        private SerialPort port;
        /// <summary>A pseudo-terminal (e.g. socat joining a device stand-in), opened as a plain file.</summary>
        private FileStream pty;
        private short commPort = 1;
        private string settings = "9600,n,8,1";

        public short CommPort
        {
            get { return commPort; }
            // Taken even while the port is open and used only at the next opening, where MSComm
            // refuses a change of port while open.
            set { commPort = value; }
        }

        /// <summary>"baud,parity,databits,stopbits"; a malformed value throws and keeps the old one.</summary>
        public string Settings
        {
            get { return settings; }
            set
            {
                Parse(value, out _, out _, out _, out _);
                settings = value;
            }
        }

        public bool PortOpen
        {
            get { return pty != null || (port != null && port.IsOpen); }
            set
            {
                // Setting the state the port already has does nothing, where MSComm raises an
                // error on opening a port that is open.
                if (value == PortOpen)
                {
                    return;
                }
                if (!value)
                {
                    if (pty != null)
                    {
                        pty.Close();
                        pty = null;
                        return;
                    }
                    port.Close();
                    port = null;
                    return;
                }
                Parse(settings, out int baud, out Parity parity, out int dataBits, out StopBits stopBits);
                string name = PortName(commPort);
                if (IsPty(name))
                {
                    // Mono's SerialPort sets the modem lines on open, which a pty refuses; the pty
                    // has no line settings to make either.
                    pty = new FileStream(name, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
                    return;
                }
                SerialPort p = new SerialPort(name, baud, parity, dataBits, stopBits);
                p.Encoding = Ansi;
                p.Handshake = Handshake.None;
                p.Open();
                port = p;
            }
        }

        public object Output
        {
            // Reads as empty text, where MSComm's Output can only be written at run time.
            get { return ""; }
            set
            {
                byte[] data = Ansi.GetBytes(Convert.ToString(value));
                Stream s = Open();
                s.Write(data, 0, data.Length);
                s.Flush();
            }
        }

        /// <summary>All that has arrived, removed from the buffer.</summary>
        public object Input
        {
            get
            {
                Stream s = Open();
                // Takes every waiting byte at each read, as there is no InputLen here to cap it as
                // MSComm has.
                int n = Available();
                if (n == 0)
                {
                    return "";
                }
                byte[] data = new byte[n];
                n = s.Read(data, 0, n);
                return Ansi.GetString(data, 0, n);
            }
            // Writes are ignored, where MSComm's Input can only be read at run time.
            set { }
        }

        public short InBufferCount
        {
            get { Open(); return (short)Math.Min(short.MaxValue, Available()); }
            set
            {
                if (value == 0)
                {
                    // Reads and drops what is waiting.
                    Input.ToString();
                }
            }
        }

        private Stream Open()
        {
            if (!PortOpen)
            {
                throw new InvalidOperationException("Port is not open.");
            }
            return pty ?? port.BaseStream;
        }

        private int Available()
        {
            if (pty == null)
            {
                return port.BytesToRead;
            }
            int n = 0;
            if (ioctl(pty.SafeFileHandle.DangerousGetHandle().ToInt32(), FIONREAD, ref n) != 0)
            {
                throw new IOException("FIONREAD failed on " + pty.Name);
            }
            return n;
        }

        private const int FIONREAD = 0x541B;

        [DllImport("libc", SetLastError = true)]
        private static extern int ioctl(int fd, int request, ref int count);

        /// <summary>True for a Unix pseudo-terminal (/dev/pts/n, also through a symlink).</summary>
        private static bool IsPty(string name)
        {
            if (Environment.OSVersion.Platform != PlatformID.Unix || !File.Exists(name))
            {
                return false;
            }
            var link = new StringBuilder(256);
            int len = readlink(name, link, link.Capacity);
            string target = len > 0 ? link.ToString(0, len) : name;
            return target.StartsWith("/dev/pts/", StringComparison.Ordinal);
        }

        [DllImport("libc", SetLastError = true)]
        private static extern int readlink(string path, StringBuilder buf, int size);

        private static string PortName(short n)
        {
            return Environment.GetEnvironmentVariable("MSCOMM_PORT" + n)
                ?? Environment.GetEnvironmentVariable("MSCOMM_PORT")
                ?? "COM" + n;
        }

        private static void Parse(string value, out int baud, out Parity parity, out int dataBits, out StopBits stopBits)
        {
            string[] parts = (value ?? "").Split(',');
            if (parts.Length != 4)
            {
                throw new ArgumentException("Invalid property value: " + value);
            }
            baud = int.Parse(parts[0].Trim());
            switch (parts[1].Trim().ToLowerInvariant())
            {
                case "n": parity = Parity.None; break;
                case "e": parity = Parity.Even; break;
                case "o": parity = Parity.Odd; break;
                case "m": parity = Parity.Mark; break;
                case "s": parity = Parity.Space; break;
                default: throw new ArgumentException("Invalid parity: " + value);
            }
            dataBits = int.Parse(parts[2].Trim());
            switch (parts[3].Trim())
            {
                case "1": stopBits = StopBits.One; break;
                case "1.5": stopBits = StopBits.OnePointFive; break;
                case "2": stopBits = StopBits.Two; break;
                default: throw new ArgumentException("Invalid stop bits: " + value);
            }
            if (baud <= 0 || dataBits < 5 || dataBits > 8)
            {
                throw new ArgumentException("Invalid property value: " + value);
            }
        }
    }
}
