// Stand-in for the MSComm serial communications control (MSCommLib, COM), which does not exist
// outside Windows. A working replacement over System.IO.Ports.SerialPort with the members CSerial
// calls. Port number n is mapped to a device path by the environment variable
// MSCOMM_PORT<n> (e.g. MSCOMM_PORT1=/tmp/dev2316), else MSCOMM_PORT, else "COMn".
namespace MSCommLib
{
    using System;
    using System.IO.Ports;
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
        private short commPort = 1;
        private string settings = "9600,n,8,1";

        public short CommPort
        {
            get { return commPort; }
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
            get { return port != null && port.IsOpen; }
            set
            {
                if (value == PortOpen)
                {
                    return;
                }
                if (!value)
                {
                    port.Close();
                    port = null;
                    return;
                }
                Parse(settings, out int baud, out Parity parity, out int dataBits, out StopBits stopBits);
                SerialPort p = new SerialPort(PortName(commPort), baud, parity, dataBits, stopBits);
                p.Encoding = Ansi;
                p.Handshake = Handshake.None;
                p.Open();
                port = p;
            }
        }

        public object Output
        {
            get { return ""; }
            set
            {
                byte[] data = Ansi.GetBytes(Convert.ToString(value));
                Open().Write(data, 0, data.Length);
            }
        }

        /// <summary>All that has arrived, removed from the buffer.</summary>
        public object Input
        {
            get
            {
                SerialPort p = Open();
                int n = p.BytesToRead;
                if (n == 0)
                {
                    return "";
                }
                byte[] data = new byte[n];
                n = p.Read(data, 0, n);
                return Ansi.GetString(data, 0, n);
            }
            set { }
        }

        public short InBufferCount
        {
            get { return (short)Math.Min(short.MaxValue, Open().BytesToRead); }
            set { if (value == 0) Open().DiscardInBuffer(); }
        }

        private SerialPort Open()
        {
            if (!PortOpen)
            {
                throw new InvalidOperationException("Port is not open.");
            }
            return port;
        }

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
