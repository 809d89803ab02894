// Stand-in for the micro-ohmmeter that the program drives over its serial line (CSerial through
// MSComm). There is no meter here, so this console program plays the device on its standard
// input and output as raw bytes; socat joins it to a pseudo-terminal that the MSComm replacement
// opens (MSCOMM_PORT<n>). It speaks CSerial's link (request + ACK/NAK, poll + reply, EOT), keeps
// identity, basic parameters and 16 program slots (defaults from the program's own classes), a
// cooling-curve logger, a running measurement and the calibration commands.
// Usage: mono Device.exe [resistance in ohm, default 12345]
namespace DeviceStandIn
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using _BASIC;

    public static class Program
    {
        public static int Main(string[] args)
        {
            double ohm = args.Length > 0 ? double.Parse(args[0], CultureInfo.InvariantCulture) : 12345.0;
            new Link(new Meter(ohm), Console.OpenStandardInput(), Console.OpenStandardOutput()).Run();
            return 0;
        }
    }

    /// <summary>The device end of CSerial's framing.</summary>
    public class Link
    {
        private const byte STX = 2, ETX = 3, EOT = 4, ENQ = 5, ACK = 6, LF = 10, NAK = 0x15;
        private const int TIMEOUT = -2;
        private static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

        private readonly Meter meter;
        private readonly Stream output;
        private readonly BlockingCollection<int> input = new BlockingCollection<int>();
        private int pushedBack = TIMEOUT;
        private bool blockcheck;
        private string pending;

        public Link(Meter meter, Stream input, Stream output)
        {
            this.meter = meter;
            this.output = output;
            var reader = new System.Threading.Thread(() => Read(input)) { IsBackground = true };
            reader.Start();
        }

        private void Read(Stream stream)
        {
            var buf = new byte[4096];
            int n;
            try
            {
                while ((n = stream.Read(buf, 0, buf.Length)) > 0)
                {
                    for (int i = 0; i < n; i++)
                    {
                        input.Add(buf[i]);
                    }
                }
            }
            catch (IOException)
            {
            }
            input.Add(-1);
        }

        private int Next(int timeoutMs)
        {
            if (pushedBack != TIMEOUT)
            {
                int b = pushedBack;
                pushedBack = TIMEOUT;
                return b;
            }
            return input.TryTake(out int v, timeoutMs) ? v : TIMEOUT;
        }

        public void Run()
        {
            var frame = new List<byte>();
            bool afterFrame = false;
            while (true)
            {
                int b = Next(System.Threading.Timeout.Infinite);
                if (b < 0)
                {
                    return;
                }
                bool late = afterFrame;
                afterFrame = false;
                switch (b)
                {
                    case EOT:
                        // Resets the frame; a prepared reply waits for the poll that follows.
                        frame.Clear();
                        break;
                    case ACK:
                        // The host took the reply.
                        frame.Clear();
                        pending = null;
                        Send(new[] { EOT });
                        break;
                    case ENQ:
                        if (EndsWith(frame, "PO"))
                        {
                            Poll();
                        }
                        frame.Clear();
                        break;
                    case ETX:
                        frame.Add(ETX);
                        // A byte of 0x80 or above right after ETX is the block check. It comes
                        // in the same write as the frame, so only a short wait is needed.
                        int bcc = Next(2);
                        if (bcc != TIMEOUT && bcc < 0x80)
                        {
                            pushedBack = bcc;
                            bcc = TIMEOUT;
                        }
                        Request(frame, bcc);
                        frame.Clear();
                        afterFrame = bcc == TIMEOUT;
                        continue;
                    default:
                        if (late && b >= 0x80)
                        {
                            // A block check that came late: answer with one from now on.
                            blockcheck = true;
                            break;
                        }
                        frame.Add((byte)b);
                        if (frame.Count > 4096)
                        {
                            frame.Clear();
                        }
                        break;
                }
            }
        }

        private static bool EndsWith(List<byte> frame, string s)
        {
            if (frame.Count < s.Length)
            {
                return false;
            }
            for (int i = 0; i < s.Length; i++)
            {
                if (frame[frame.Count - s.Length + i] != s[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>"GGAA" "SR" STX text LF ETX [BCC]: ACK when run, NAK for a bad frame or command.</summary>
        private void Request(List<byte> frame, int bcc)
        {
            pending = null;
            int stx = frame.IndexOf(STX);
            bool ok = stx >= 2 && frame[stx - 2] == 'S' && frame[stx - 1] == 'R' && frame.Count - stx >= 3
                && frame[frame.Count - 2] == LF;
            if (ok && bcc != TIMEOUT)
            {
                ok = Bcc(frame, stx + 1, frame.Count - stx - 1) == bcc;
            }
            if (!ok)
            {
                Send(new[] { NAK });
                return;
            }
            blockcheck = bcc != TIMEOUT;
            string text = Latin1.GetString(frame.ToArray(), stx + 1, frame.Count - stx - 3);
            try
            {
                pending = meter.Execute(text);
                Send(new[] { ACK });
            }
            catch (ArgumentException)
            {
                Send(new[] { NAK });
            }
        }

        /// <summary>"GGAA" "PO" ENQ: STX reply LF ETX [BCC], or EOT with nothing to say.</summary>
        private void Poll()
        {
            if (pending == null)
            {
                Send(new[] { EOT });
                return;
            }
            var reply = new List<byte> { STX };
            reply.AddRange(Latin1.GetBytes(pending));
            reply.Add(LF);
            reply.Add(ETX);
            if (blockcheck)
            {
                reply.Add((byte)Bcc(reply, 1, reply.Count - 1));
            }
            Send(reply.ToArray());
        }

        /// <summary>As symeTia.CalcBcc: XOR of the bytes, then the high bit set.</summary>
        private static int Bcc(List<byte> data, int start, int count)
        {
            int x = 0;
            for (int i = start; i < start + count; i++)
            {
                x ^= data[i];
            }
            return x | 0x80;
        }

        private void Send(byte[] data)
        {
            output.Write(data, 0, data.Length);
            output.Flush();
        }
    }

    /// <summary>The meter's state and command set.</summary>
    public class Meter
    {
        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        private static readonly string[] Ranges =
            { "2MOHM", "20MOHM", "200MOHM", "2OHM", "20OHM", "200OHM", "2KOHM", "20KOHM", "200KOHM" };
        /// <summary>INST:NSEL 0..3 (1 A, 3 A, 10 A, 30 A) as the model field of *IDN?.</summary>
        private static readonly string[] NselModel = { "0", "1", "3", "4" };

        private readonly double ohm;
        private readonly Random random = new Random();
        private readonly string[] idn = { "STANDIN", "1", "000001", "V200700", "01.01.2007", "1" };
        private const string Digi = "0,0,2,0,0";
        private Dictionary<string, string> basic;
        private string[] userChan;
        private string[] names;
        private string defaultName;
        private Dictionary<string, string>[] programs;
        private int current;
        private bool calibrating, calibrated;
        private bool measuring;
        private DateTime lastValue;

        public Meter(double ohm)
        {
            this.ohm = ohm;
            Reset();
        }

        private Dictionary<string, string> Prog => programs[current];

        /// <summary>Basic parameters, user channels, names and programs as CBasicSettings,
        /// CDeviceSettings and CProgramSettings initialise them.</summary>
        private void Reset()
        {
            var ds = new CDeviceSettings();
            ds.initBasicSettings(true);
            CBasicSettings b = ds.basic;
            basic = new Dictionary<string, string>
            {
                ["SYST:STAN"] = b.SYST_STAN,
                ["DISP:CONT"] = Num(b.DISP_CONT),
                ["SYST:LANG"] = b.SYST_LANG,
                ["SCAL:VOLT"] = Num(b.SCAL_VOLT_USpg) + "," + Num(b.SCAL_VOLT_OSpg) + "," + Num(b.SCAL_VOLT_UTemp) + "," + Num(b.SCAL_VOLT_OTemp),
                ["SCAL:PT100"] = Num(b.SCAL_PT100_R0) + "," + Num(b.SCAL_PT100_A) + "," + Num(b.SCAL_PT100_B),
                ["SYST:PASS"] = b.SYST_PASS_Zugr.ToString("0000") + "," + b.SYST_PASS_Reset.ToString("0000"),
                ["ACC:LEV"] = b.ACC_LEV.ToString(),
            };
            userChan = new string[8];
            names = new string[16];
            for (byte i = 0; i < 8; i++)
            {
                userChan[i] = (i + 9) + "," + b.Get_SENS_TCOM_TCO_USER_CHAN_str(i) + "," + Num(b.Get_SENS_TCOM_TCO_USER_CHAN_dbl(i));
            }
            programs = new Dictionary<string, string>[16];
            for (byte i = 0; i < 16; i++)
            {
                names[i] = defaultName = b.Get_MEM_STAT_NAME(i);
                programs[i] = ProgramDefaults();
            }
            current = b.RCL;
            measuring = false;
        }

        private static Dictionary<string, string> ProgramDefaults()
        {
            var p = new CProgramSettings();
            return new Dictionary<string, string>
            {
                ["SENS:AVER:COUN"] = p.SENS_AVER_COUN.ToString(),
                ["SENS:FRES:RANG:AUTO"] = p.SENS_FRES_RANG_AUTO.ToString(),
                ["SENS:FRES:RANG"] = p.SENS_FRES_RANG,
                ["SENS:FRES:MODE"] = p.SENS_FRES_MODE,
                ["SENS:FRES:TIME:CONS"] = p.SENS_FRES_TIME_CONS,
                ["SENS:FRES:RANG:UPP"] = p.SENS_FRES_RANG_UPP,
                ["SENS:FRES:RANG:LOW"] = p.SENS_FRES_RANG_LOW,
                ["INIT:CONT"] = p.INIT_CONT.ToString(),
                ["CALC:LIM:CONT:DATA"] = p.CALC_LIM_CONT_DATA.ToString(),
                ["SENS:ERR:OSC"] = p.SENS_ERR_OSC.ToString(),
                ["SOUR:CURR"] = p.SOUR_CURR,
                ["CALC:LIM:REL"] = p.CALC_LIM_REL.ToString(),
                ["SENS:TCOM"] = p.SENS_TCOM,
                ["SENS:TCOM:STAT"] = p.SENS_TCOM_STAT.ToString(),
                ["SENS:TCOM:TEMP"] = Num(p.SENS_TCOM_TEMP),
                ["SENS:TCOM:TEMP:REF"] = Num(p.SENS_TCOM_TEMP_REF),
                ["SENS:TCOM:TCO:SEL"] = p.SENS_TCOM_TCO_SEL_id.ToString(),
                ["SENS:CORR:OFFS:AUTO:STAT"] = p.SENS_CORR_OFFS_AUTO_STAT.ToString(),
                ["CALC:LIM:STAT"] = p.CALC_LIM_STAT.ToString(),
                ["CALC:LIM:FAUL"] = p.CALC_LIM_FAUL,
                ["CALC:LIM:RES"] = p.CALC_LIM_RES.ToString(),
                ["CALC:LIM:LOW"] = Num(p.CALC_LIM_LOW),
                ["CALC:LIM:UPP"] = Num(p.CALC_LIM_UPP),
                ["CALC:MATH"] = p.CALC_MATH,
                ["SENS:FRES:RES"] = p.SENS_FRES_RES,
                ["HCOP:DEST"] = p.HCOP_DEST,
                ["TRAC:DATA:LENG"] = Num(p.TRAC_DATA_LENG),
                ["CCUR:TIME:END"] = p.CCUR_TIME_END.ToString(),
                ["CCUR:TIME:DELT"] = p.CCUR_TIME_DELT.ToString(),
                ["CCUR:DISC"] = p.CCUR_DISC.ToString(),
                ["CCUR:AVER:COUN"] = p.CCUR_AVER_COUN.ToString(),
            };
        }

        private static string Num(double d)
        {
            return d.ToString("R", Inv);
        }

        private static double Dbl(string s)
        {
            return double.TryParse(s, NumberStyles.Float, Inv, out double d) ? d : 0.0;
        }

        private static int Index(string s, int min, int max)
        {
            if (!int.TryParse(s.Trim(), NumberStyles.Integer, Inv, out int i) || i < min || i > max)
            {
                throw new ArgumentException("bad index: " + s);
            }
            return i;
        }

        /// <summary>Runs one command; returns the reply of a query, null for a set, and throws
        /// ArgumentException for an unknown command or a bad argument (answered with NAK).</summary>
        public string Execute(string text)
        {
            int q = text.IndexOf('?');
            if (q > 0)
            {
                return Query(text.Substring(0, q).Trim().ToUpperInvariant(), text.Substring(q + 1).Trim());
            }
            text = text.Trim();
            int sp = text.IndexOf(' ');
            string header = (sp < 0 ? text : text.Substring(0, sp)).ToUpperInvariant();
            string arg = sp < 0 ? "" : text.Substring(sp + 1).Trim();
            Set(header, arg);
            return null;
        }

        private string Query(string header, string arg)
        {
            switch (header)
            {
                case "*IDN": return string.Join(",", idn);
                case "STAT:DIGI": return Digi;
                case "S:O:C": return Status().ToString();
                case "*RCL": return current.ToString();
                case "MEM:STAT:NAME": return names[Index(arg, 0, 15)];
                case "SENS:TCOM:TCO:USER:CHAN": return userChan[Index(arg, 9, 16) - 9];
                case "CALC:LIM:ACKN": return "1";
                case "CCUR:COUNT": return CurvePoints().ToString();
                case "CCUR:DATA": return CurvePoint(Index(arg, 1, CurvePoints()));
                case "FETC": return Fetch();
            }
            if (basic.TryGetValue(header, out string v) || Prog.TryGetValue(header, out v))
            {
                return v;
            }
            throw new ArgumentException("unknown query: " + header);
        }

        private void Set(string header, string arg)
        {
            switch (header)
            {
                case "*RCL": current = Index(arg, 0, 15); return;
                case "*RST": Reset(); return;
                case "ABOR": measuring = false; return;
                case "INIT": measuring = true; lastValue = DateTime.Now; return;
                case "SYST:PRES:PROG":
                    int n = Index(arg, 0, 15);
                    programs[n] = ProgramDefaults();
                    names[n] = defaultName;
                    return;
                case "MEM:STAT:DEF":
                    int c = arg.IndexOf(',');
                    names[Index(c < 0 ? arg : arg.Substring(0, c), 0, 15)] = c < 0 ? "" : arg.Substring(c + 1);
                    return;
                case "SENS:TCOM:TCO:USER:CHAN":
                    userChan[Index(arg.Split(',')[0], 9, 16) - 9] = arg;
                    return;
                case "SENS:FRES:RANG:MAN":
                    header = "SENS:FRES:RANG";
                    break;
                case "CAL:STAT":
                    bool on = Index(arg, 0, 1) == 1;
                    if (!on && calibrated)
                    {
                        idn[5] = (int.Parse(idn[5], Inv) + 1).ToString();
                    }
                    calibrating = on;
                    calibrated = false;
                    return;
                case "CAL:FRES":
                case "CAL:PT100:LOW":
                case "CAL:PT100:HIGH":
                case "CAL:PT100":
                case "CAL:VOLT:LOW":
                case "CAL:VOLT:HIGH":
                case "CAL:VOLT":
                    calibrated |= calibrating;
                    return;
                case "CAL:DATE": idn[4] = arg; return;
                case "CAL:SN": idn[2] = arg; return;
                case "INST:NSEL": idn[1] = NselModel[Index(arg, 0, 3)]; return;
            }
            if (arg.Length == 0)
            {
                throw new ArgumentException("missing argument: " + header);
            }
            if (basic.ContainsKey(header))
            {
                basic[header] = arg;
            }
            else if (Prog.ContainsKey(header))
            {
                Prog[header] = arg;
            }
            else
            {
                throw new ArgumentException("unknown command: " + header);
            }
        }

        // ---- measurement ------------------------------------------------------------------

        private const double ReadingSeconds = 0.25;

        /// <summary>128 STANDBY, 64 TRANSIENT, 32 NEW DATA, 16 CONTINUOUS, 2 MEASURING.</summary>
        private int Status()
        {
            if (!measuring)
            {
                return 0;
            }
            int s = 2;
            if (!"SING".Equals(Prog["SENS:FRES:MODE"], StringComparison.OrdinalIgnoreCase))
            {
                s |= 16;
            }
            if ((DateTime.Now - lastValue).TotalSeconds >= ReadingSeconds)
            {
                s |= 32;
            }
            return s;
        }

        /// <summary>The resistance varying a little from reading to reading, e.g. "12.345MOHM,=".</summary>
        private string Fetch()
        {
            double r = ohm * (1 + (random.NextDouble() - 0.5) * 0.002);
            lastValue = DateTime.Now;
            if ("SING".Equals(Prog["SENS:FRES:MODE"], StringComparison.OrdinalIgnoreCase))
            {
                measuring = false;
            }
            string value = Format(r, out double shown);
            if (Prog["CALC:LIM:STAT"] != "1")
            {
                return value;
            }
            string rating = shown < Dbl(Prog["CALC:LIM:LOW"]) ? "<" : shown > Dbl(Prog["CALC:LIM:UPP"]) ? ">" : "=";
            return value + "," + rating;
        }

        /// <summary>Value in the unit of the program's range (or the fitting range with auto
        /// range), per metre with CALC:MATH OHM/M; perMetre gives the value in ohm (per metre).</summary>
        private string Format(double r, out double perMetre)
        {
            bool ohmPerMetre = "OHM/M".Equals(Prog["CALC:MATH"], StringComparison.OrdinalIgnoreCase);
            if (ohmPerMetre)
            {
                double length = Dbl(Prog["TRAC:DATA:LENG"]);
                r = length > 0 ? r / length : r;
            }
            perMetre = r;
            string range = Prog["SENS:FRES:RANG"].ToUpperInvariant();
            int i = Array.IndexOf(Ranges, range);
            if (Prog["SENS:FRES:RANG:AUTO"] == "1" || i < 0)
            {
                for (i = 0; i < Ranges.Length - 1 && r > 2e-3 * Math.Pow(10, i); i++)
                {
                }
            }
            string unit = i < 3 ? "MOHM" : i < 6 ? "OHM" : "KOHM";
            double scale = i < 3 ? 1e-3 : i < 6 ? 1.0 : 1e3;
            int decimals = 4 - i % 3;
            return (r / scale).ToString("F" + decimals, Inv) + unit + (ohmPerMetre ? "/M" : "");
        }

        // ---- cooling-curve logger ---------------------------------------------------------

        private int Seconds(string key, int min)
        {
            return int.TryParse(Prog[key], NumberStyles.Integer, Inv, out int s) && s >= min ? s : min;
        }

        /// <summary>One point every CCUR:TIME:DELT seconds from 0 to CCUR:TIME:END.</summary>
        private int CurvePoints()
        {
            return Seconds("CCUR:TIME:END", 1) / Seconds("CCUR:TIME:DELT", 1) + 1;
        }

        /// <summary>"i,t,value,block": a winding that cools by 60 K towards the stand-in's
        /// resistance (copper, 0.393 %/K) with a time constant of a third of the logging time.</summary>
        private string CurvePoint(int i)
        {
            double t = (i - 1) * Seconds("CCUR:TIME:DELT", 1);
            double tau = Seconds("CCUR:TIME:END", 1) / 3.0;
            double r = ohm * (1 + 0.00393 * 60 * Math.Exp(-t / tau));
            return i + "," + t.ToString("0.0", Inv) + "," + Format(r, out _) + ",0";
        }
    }
}
