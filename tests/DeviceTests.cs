/*
 * Runs the program's serial layer against the Device program under stubs/Device, which socat
 * attaches to a pseudo-terminal. The DeviceLink fixture starts that process once per test class,
 * points port 7 at the terminal and reopens CGlobal.GlobalSerial through Port. Each test
 * constructor calls Port again, so a test that changed the block check does not carry it into the
 * next one. The tests read and write whole parameter sets through CCommunication, read the cooling
 * curve, and drive frmAbkuehlkurve, frmCommandInterpreter and frmCal through their controls or
 * through private members found by reflection.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using _BASIC;
using Communication;
using Xunit;

/// <summary>The device stand-in (stubs/Device) on a pseudo-terminal made by socat, with the
/// program's port setting (registry Settings, MSCOMM_PORT7) pointing at it.</summary>
public sealed class DeviceLink : IDisposable
{
    /// <summary>
    /// Holds the terminal link under a fresh name for each fixture; Dispose deletes it together
    /// with its contents.
    /// </summary>
    private readonly string dir = Path.Combine(Path.GetTempPath(), "dev-" + Guid.NewGuid().ToString("N"));
    private readonly Process socat;

    public DeviceLink()
    {
        string root = AppDomain.CurrentDomain.BaseDirectory;
        while (!Directory.Exists(Path.Combine(root, "stubs", "Device")))
        {
            // The trailing slash is trimmed first, because the parent of a path that ends in '/'
            // is that same path.
            root = Path.GetDirectoryName(root.TrimEnd('/'));
        }
        string exe = Directory.GetFiles(Path.Combine(root, "stubs", "Device", "bin"), "Device.exe", SearchOption.AllDirectories)
            .OrderByDescending(File.GetLastWriteTimeUtc).First();
        Directory.CreateDirectory(dir);
        string tty = Path.Combine(dir, "tty");
        // socat makes a raw pseudo-terminal without echo, links it at tty, and runs the program
        // under mono with its standard input and output on the terminal.
        socat = Process.Start(new ProcessStartInfo("socat", $"PTY,link={tty},raw,echo=0 EXEC:\"mono {exe} 12345\"") { UseShellExecute = false });
        // Waits at most 100 × 100 ms = 10 s for socat to create the link.
        for (int i = 0; i < 100 && !File.Exists(tty); i++)
        {
            Thread.Sleep(100);
        }
        // Port sets ComPort to 7, so the serial layer opens the terminal named by this variable.
        Environment.SetEnvironmentVariable("MSCOMM_PORT7", tty);
        Port(0);
        // The stand-in starts with mono after the pty exists; wait until it answers.
        for (int i = 0; i < 50 && !CGlobal.GlobalSerial.SendReceiveCommand("*IDN?", out _); i++)
        {
            // Up to 50 tries 100 ms apart, about 5 s; the fixture goes on even if no reply came.
            Thread.Sleep(100);
        }
    }

    /// <summary>Closes the port and sets the values CSerial.OpenMyPort reads.</summary>
    public void Port(int blockcheck)
    {
        // Closing first makes OpenMyPort take the values written below instead of keeping the port
        // that is already open.
        CGlobal.GlobalSerial.ClosePort();
        var reg = new MyRegistry.CRegistry();
        reg.SetSetupValueHKCU("Settings", "ComPort", 7);
        reg.SetSetupValueHKCU("Settings", "Baudrate", 9600);
        reg.SetSetupValueHKCU("Settings", "Dataformat", 0);
        reg.SetSetupValueHKCU("Settings", "Blockcheck", blockcheck);
        reg.SetSetupValueHKCU("Settings", "Group", 0);
        reg.SetSetupValueHKCU("Settings", "Address", 0);
        CGlobal.GlobalSerial.OpenMyPort();
    }

    public void Dispose()
    {
        // The port is closed before socat is killed, and WaitForExit lets the process end before
        // its directory is deleted.
        CGlobal.GlobalSerial.ClosePort();
        socat.Kill();
        socat.WaitForExit();
        Directory.Delete(dir, true);
    }
}

// CGlobal.GlobalSerial and the registry's port settings are process-wide; other tests change them.
[CollectionDefinition("Device", DisableParallelization = true)]
public class DeviceCollection { }

/// <summary>
/// This class joins the non-parallel "Device" collection, so no other test in it touches
/// GlobalSerial while these run.
/// </summary>
[Collection("Device")]
public class DeviceTests : IClassFixture<DeviceLink>
{
    private readonly DeviceLink link;

    public DeviceTests(DeviceLink link)
    {
        this.link = link;
        // A theory below switches the block check; resetting it here gives every test a port
        // opened with block check 0.
        link.Port(0);
    }

    private static void Send(string command)
    {
        Assert.True(CGlobal.GlobalSerial.SendCommand(command), command);
    }

    private static string Query(string command)
    {
        Assert.True(CGlobal.GlobalSerial.SendReceiveCommand(command, out string reply), command);
        return reply;
    }

    /// <summary>Every transmitted value of the basic block and the 16 programs.</summary>
    private static void AssertSameParameters(CDeviceSettings expected, CDeviceSettings actual)
    {
        // These properties are left out of the comparison: the two state flags and
        // SENS_TCOM_TCO_SEL_bez.
        string[] notSent = { "ParameterChecked", "ParameterComplete", "SENS_TCOM_TCO_SEL_bez" };
        foreach (PropertyInfo p in typeof(CBasicSettings).GetProperties().Where(p => !notSent.Contains(p.Name)))
        {
            // The comparison uses object.Equals on boxed values, so doubles must come back exactly
            // equal and strings must match case for case.
            Assert.True(Equals(p.GetValue(expected.basic), p.GetValue(actual.basic)), p.Name);
        }
        // There are sixteen memory names, but only indices 0 to 7 carry a user channel string and
        // value.
        for (byte i = 0; i < 16; i++)
        {
            Assert.Equal(expected.basic.Get_MEM_STAT_NAME(i), actual.basic.Get_MEM_STAT_NAME(i));
            if (i < 8)
            {
                Assert.Equal(expected.basic.Get_SENS_TCOM_TCO_USER_CHAN_str(i), actual.basic.Get_SENS_TCOM_TCO_USER_CHAN_str(i));
                Assert.Equal(expected.basic.Get_SENS_TCOM_TCO_USER_CHAN_dbl(i), actual.basic.Get_SENS_TCOM_TCO_USER_CHAN_dbl(i));
            }
            foreach (PropertyInfo p in typeof(CProgramSettings).GetProperties().Where(p => !notSent.Contains(p.Name)))
            {
                Assert.True(Equals(p.GetValue(expected.ProgRef(i)), p.GetValue(actual.ProgRef(i))), "P" + i + " " + p.Name);
            }
        }
    }

    /// <summary>
    /// Runs once without and once with the block check, so both framings must read the same full
    /// set.
    /// </summary>
    [Theory]
    [InlineData(0)]
    [InlineData(1)]
    public void ReadAllEqualsTheDeviceState(int blockcheck)
    {
        link.Port(blockcheck);
        // *RST returns the device to its defaults, which must equal a set built by
        // initAllSettings.
        Send("*RST");
        CDeviceSettings read = new CCommunication().ParameterVonGeraet(CCommunication.ParVonGeraet.All);

        Assert.NotNull(read);
        var defaults = new CDeviceSettings();
        defaults.initAllSettings(defaults);
        AssertSameParameters(defaults, read);
        // Info fields are not part of AssertSameParameters and are checked on their own.
        Assert.Equal("1", read.info.GeraeteVersion);
        Assert.Equal(2, read.info.DIGI_P3);
    }

    [Fact]
    public void WrittenParametersReadBackEqual()
    {
        var settings = new CDeviceSettings();
        settings.initAllSettings(settings);
        // Every part is marked checked before writing; programsOnly below leaves these flags
        // untouched.
        settings.basic.ParameterChecked = true;
        for (byte i = 0; i < 16; i++)
        {
            settings.ProgRef(i).ParameterChecked = true;
        }
        settings.basic.SYST_STAN = "Prüfplatz 2";
        settings.basic.DISP_CONT = 0.75;
        settings.basic.SCAL_PT100_B = -6.1E-07;
        settings.basic.Set_SENS_TCOM_TCO_USER_CHAN(2, "ALU");
        // Channel 2 gets both a name and a value, and AssertSameParameters checks the two
        // separately.
        settings.basic.Set_SENS_TCOM_TCO_USER_CHAN(2, 4.03);
        settings.basic.Set_MEM_STAT_NAME(3, "WICKLUNG U");
        CProgramSettings p3 = settings.ProgRef(3);
        p3.SENS_FRES_RANG = "2OHM";
        p3.SENS_FRES_MODE = "SING";
        p3.CALC_LIM_STAT = 1;
        p3.CALC_LIM_LOW = 1.2345;
        p3.CALC_LIM_UPP = 1.5;
        p3.CALC_MATH = "OHM/M";
        p3.TRAC_DATA_LENG = 0.5;
        p3.CCUR_TIME_END = 30;
        p3.CCUR_AVER_COUN = 7;

        // A set without its basic part, as a file holding only programs loads, leaves the
        // device's basic settings as they are.
        var programsOnly = new CDeviceSettings();
        programsOnly.initAllSettings(programsOnly);
        // The final read is compared with settings, so this "Prüfplatz 9" must not reach the
        // device.
        programsOnly.basic.SYST_STAN = "Prüfplatz 9";
        // Bol_Master is process-wide; it is on only for the two writes and is switched off in
        // finally even if one of them fails.
        CGlobal.Bol_Master = true;
        try
        {
            Assert.True(new CCommunication().ParameterInDasGeraet(settings));
            Assert.True(new CCommunication().ParameterInDasGeraet(programsOnly));
        }
        finally
        {
            CGlobal.Bol_Master = false;
        }

        AssertSameParameters(settings, new CCommunication().ParameterVonGeraet(CCommunication.ParVonGeraet.All));
    }

    [Fact]
    public void ReadingProgram1KeepsTheConfirmedEditOfProgram0()
    {
        Send("*RST");
        // frmParameterize's settings after program 0 was read, edited and confirmed with OK.
        var settings = new CDeviceSettings();
        // Only the basic, info and program 0 parts are initialised.
        settings.initBasicSettings(true);
        settings.initInfoSettings(true);
        settings.initProgramSettings(true, 0);
        settings.program0.SENS_AVER_COUN = 42;
        settings.program0.ParameterChecked = true;

        // Opening program 1, as ProgrammDialogAnzeigen hands the form's settings over.
        var com = new CCommunication();
        // The same object is handed over, so reading program 1 writes into settings and must leave
        // program 0's edit and its check flag alone.
        com.SetDeviceSettings(settings);
        Assert.NotNull(com.ParameterVonGeraet(CCommunication.ParVonGeraet.P1));

        Assert.Equal(42, settings.program0.SENS_AVER_COUN);
        Assert.True(settings.program0.ParameterChecked);
        // After *RST, program 1 must hold the averaging count the device reports directly.
        Assert.Equal(Query("SENS:AVER:COUN?"), settings.program1.SENS_AVER_COUN.ToString());
    }

    [Fact]
    public void CoolingCurveReadoutReturnsTheDevicePoints()
    {
        Send("*RST");
        // An end of 20 with a step of 2 gives 20 / 2 + 1 = 11 points, at times 0, 2, …, 20.
        Send("CCUR:TIME:END 20");
        Send("CCUR:TIME:DELT 2");
        var com = new CCommunication();

        Assert.True(com.LeseDataloggerDaten());

        CDataloggerValues values = com.GetDataloggerValues();
        Assert.Equal(11, values.GetMaxMesswerte());
        Assert.Equal("KOHM", values.GetOriginalEinheit());
        var fmt = new MyFormat.CFormat();
        for (int i = 1; i <= 11; i++)
        {
            string point = Query("CCUR:DATA? " + i);
            // Point i lies at time 2 × (i − 1): 0 for the first point, 20 for the eleventh.
            Assert.Equal(2.0 * (i - 1), values.GetZeitwert(i));
            // The expected resistance is field 3 of the comma-separated CCUR:DATA? reply, parsed
            // with CFormat.
            Assert.Equal(fmt.ConvertStringToDouble(fmt.GetIndexedParameterFromString(point, 3, ",", ""), -1), values.GetWiderstandswert(i));
        }
        Assert.True(values.GetWiderstandswert(1) > values.GetWiderstandswert(11));
    }

    [Fact]
    public void CoolingCurveWindowOpensDrawsTheReadCurveAndRedrawsInTheChosenUnit()
    {
        Send("*RST");
        Send("CCUR:TIME:END 20");
        Send("CCUR:TIME:DELT 2");
        // Unit 0 makes the graph start in the device's KOHM values, as the ratio check of about 1
        // below requires.
        new MyRegistry.CRegistry().SetSetupValueHKCU("Settings", "CoolingCurveUnit", 0);
        var fmt = new MyFormat.CFormat();
        double[] kohm = Enumerable.Range(1, 11)
            .Select(i => fmt.ConvertStringToDouble(fmt.GetIndexedParameterFromString(Query("CCUR:DATA? " + i), 3, ",", ""), -1)).ToArray();

        using (var f = new frmAbkuehlkurve())
        {
            f.Show();
            // Mono reports an exception in Load and disposes the form instead of throwing.
            Assert.False(f.IsDisposed);
            ((System.Windows.Forms.Button)f.Controls.Find("cmdDatenloggerAuslesen", true)[0]).PerformClick();
            // The graph keeps its plotted points in a private field named points, read here by
            // reflection.
            var graph = f.Controls.Find("cwGraph", true)[0];
            var points = (System.Collections.Generic.List<System.Drawing.PointF>)graph.GetType()
                .GetField("points", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(graph);
            Assert.Equal(Enumerable.Range(0, 11).Select(i => 2f * i), points.Select(p => p.X));
            // Each Y divided by its KOHM value must lie within 1e-5 of 1, which allows for float
            // rounding in PointF.
            Assert.All(points.Select((p, i) => p.Y / kohm[i]), r => Assert.InRange(r, 0.99999, 1.00001));

            // Index 2 is Ohm: the device's KOHM values times 1000.
            ((System.Windows.Forms.ComboBox)f.Controls.Find("cboUnit", true)[0]).SelectedIndex = 2;
            // The points reference taken before the unit change is read again, so the redraw must
            // refill that same list with values 1000 times the KOHM ones.
            Assert.All(points.Select((p, i) => p.Y / kohm[i]), r => Assert.InRange(r, 999.99, 1000.01));
            f.Close();
        }
    }

    /// <summary>Sends txtSend as the command line window does and returns its reply list.</summary>
    private static object[] CommandLine(string text)
    {
        // The form is built but never shown; cmdSend_Click is invoked with a null sender, and the
        // reply items are copied out before the form is disposed.
        using (var frm = new frmCommandInterpreter())
        {
            Type t = typeof(frmCommandInterpreter);
            var flags = BindingFlags.Instance | BindingFlags.NonPublic;
            ((System.Windows.Forms.TextBox)t.GetField("txtSend", flags).GetValue(frm)).Text = text;
            t.GetMethod("cmdSend_Click", flags).Invoke(frm, new object[] { null, EventArgs.Empty });
            return ((System.Windows.Forms.ListBox)t.GetField("lstReceive", flags).GetValue(frm)).Items.Cast<object>().ToArray();
        }
    }

    [Fact]
    public void CommandLineQueryReturnsTheStoredValue()
    {
        CommandLine("SENS:TCOM:TEMP:REF 23.5");

        // The lower-case query reaches the same setting, and the list must hold exactly one line.
        Assert.Equal(new object[] { "23.5" }, CommandLine("sens:tcom:temp:ref?"));
    }

    [Fact]
    public void UnknownCommandGivesTheNakText()
    {
        // An unknown query makes the exchange fail instead of returning a reply.
        Assert.False(CGlobal.GlobalSerial.SendReceiveCommand("SENS:FOO?", out _));

        // The error text is language entry 8001 with the command filled into its placeholder.
        Assert.Equal(string.Format(CGlobal.Lang.Get(8001), "SENS:FOO?"), CGlobal.GlobalSerial.GetErrorString(true));
    }

    [Fact]
    public void CalibrationStepIsAcknowledgedAndSerialNumberChanges()
    {
        // As frmCal sends a range step and the serial number.
        CGlobal.GlobalSerial.SetRequestTimeout(35000);
        // The timeout is raised to 35 000 ms for the calibration commands and put back to 500 in
        // finally even if a send fails.
        try
        {
            Send("CAL:STAT 1");
            Send("CAL:FRES 200KOHM,199.98KOHM");
            Send("CAL:SN 4711-08");
            Send("CAL:STAT 0");
        }
        finally
        {
            CGlobal.GlobalSerial.SetRequestTimeout(500);
        }

        var fmt = new MyFormat.CFormat();
        Assert.Equal("4711-08", fmt.GetIndexedParameterFromString(Query("*IDN?"), 3, ",", ""));

        // frmCal's Back from the pyrometer's low page, with the PT100 low point done, passes
        // the PT100 high page shown before and counts it off the bar too.
        using (var cal = new frmCal())
        {
            var flags = BindingFlags.Instance | BindingFlags.NonPublic;
            Action<string> press = m => typeof(frmCal).GetMethod(m, flags).Invoke(cal, null);
            // CalProc holds the step number and intAbgleichSchritt the progress bar count; both
            // are private and read by reflection.
            var proc = (CCalibrationProcedure)typeof(frmCal).GetField("CalProc", flags).GetValue(cal);
            Func<int> bar = () => (int)typeof(frmCal).GetField("intAbgleichSchritt", flags).GetValue(cal);
            proc.InitNeueJustage(false, true, true, false, false, false);
            // Step 10 is reported done; three Next presses then stand on step 12.
            proc.BereichErledigt(true, 10);
            press("NaechsterSchritt");
            press("NaechsterSchritt");
            press("NaechsterSchritt");
            Assert.Equal(12, proc.AbgleichSchritt);
            // Back from 12 lands on 10, not 11, and the bar must read 1 afterwards.
            press("SchrittZurueck");
            Assert.Equal(10, proc.AbgleichSchritt);
            Assert.Equal(1, bar());

            // With only the serial number chosen, Back from its page returns to the start page.
            proc.InitNeueJustage(false, false, false, false, true, false);
            press("NaechsterSchritt");
            // Next jumps from 0 straight to 15, and Back from 15 returns to 0, skipping every step
            // in between.
            Assert.Equal(15, proc.AbgleichSchritt);
            press("SchrittZurueck");
            Assert.Equal(0, proc.AbgleichSchritt);
        }
    }
}
