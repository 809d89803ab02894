/*
 * Runs the two report paths end to end and inspects the text each print job leaves in the temp
 * folder: frmPrintParameter printing a parameter set, and CReportProtocol printing a measurement
 * protocol from a .bpo file. The static constructor sets the app path, printer name, destination
 * and logo once for the class. Output deletes the expected file before each job, so an assert can
 * only pass on text written by that test.
 */
using System;
using System.IO;
using System.Windows.Forms;
using _BASIC;
using MyFile;
using MyRegistry;
using MyReportProtocol;
using Xunit;

// The report engine stand-in writes each job as text beside the temp copy of the report project.
public class ReportTests
{
    /// <summary>
    /// This runs once before the first test of the class, so both tests share these settings.
    /// </summary>
    static ReportTests()
    {
        // What the program's start gives the reports: its folder (System\Report), a stored printer,
        // printer as the stored destination (2 would open the preview window) and the logo copy.
        CGlobal.Str_AppPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');
        CRegistry reg = new CRegistry();
        reg.SetSetupStringHKCU("Settings", "PrinterName", "TestQueue");
        reg.SetSetupValueHKCU("Settings", "PrintoutParameterDestination", 1);
        new CFile().AssumeCurrentCustomBitmap();
    }

    /// <summary>
    /// The path lies in the program's temp folder. File.Delete does not throw when the file is
    /// absent.
    /// </summary>
    static string Output(string name)
    {
        string file = new CFile().GetTempPath() + name;
        File.Delete(file);
        return file;
    }

    [Fact]
    public void ParameterPrintoutOfASetHoldsStationAndLimits()
    {
        string txt = Output("Parameter.txt");
        var f = new frmPrintParameter();
        // All settings are initialised, then basic, program 0 and program 1 are marked
        // ParameterChecked. Program 1 alone turns the comparator on with CALC_LIM_STAT 1.
        f.DeviceSettings.initAllSettings(f.DeviceSettings);
        f.DeviceSettings.info.UrsprungsHerkunft = 1;
        f.DeviceSettings.basic.SYST_STAN = "LINE_7";
        f.DeviceSettings.basic.ParameterChecked = true;
        f.DeviceSettings.program0.ParameterChecked = true;
        f.DeviceSettings.program0.CALC_LIM_UPP = 1.25;
        f.DeviceSettings.program0.CALC_LIM_LOW = 0.75;
        f.DeviceSettings.program1.ParameterChecked = true;
        f.DeviceSettings.program1.CALC_LIM_STAT = 1;
        try
        {
            f.Show();
            Assert.False(f.IsDisposed);
            ((Button)f.Controls.Find("cmdPrint", true)[0]).PerformClick();
        }
        finally
        {
            f.Close();
            f.Dispose();
        }
        string text = File.ReadAllText(txt);
        Assert.Contains("Printer: TestQueue", text);
        Assert.Contains("Z_LOGO=<image", text);
        Assert.Contains("TBL_P5_2=LINE_7", text);
        // The limits are joined with current-culture double formatting. The trailing space keeps
        // 1.25 from also matching a longer number such as 1.255.
        Assert.Contains("TBL_P5_2=" + 1.25 + " ", text);
        Assert.Contains("TBL_P5_2=" + 0.75 + " ", text);
        // Basic settings, program 0 and program 1 each start a page.
        Assert.Contains("--- page 2 ---\tT_PAGE=", text);
        Assert.DoesNotContain("--- page 4 ---", text);
        // The comparator row: off in program 0 (default), on in program 1.
        string[] pages = text.Split(new[] { "--- page 3 ---" }, StringSplitOptions.None);
        string comparator = "TBL_P5_1=" + CGlobal.Lang.Get(6023) + "\tTBL_P5_2=";
        Assert.Contains(comparator + CGlobal.Lang.Get(4411) + "\n", pages[0]);
        Assert.Contains(comparator + CGlobal.Lang.Get(4410) + "\n", pages[1]);
    }

    static string Bpo(int count)
    {
        // A unique name per call keeps runs from sharing a file. Only the Count line depends on
        // the argument; the three V lines are written whatever it says.
        string file = Path.Combine(Path.GetTempPath(), "bpo-" + Guid.NewGuid().ToString("N") + ".bpo");
        File.WriteAllText(file, "[BASIC]\r\nTime=2024-05-06 10:11:12\r\nProgramNo=3\r\nProgramName=WIRE\r\nDevice=998877\r\n"
            + "Caption=Meter A\r\nLimMax=1.5\r\nLimMin=0.5\r\nCreator=Tester\r\nComponent=Cable\r\nBatch=B-17\r\nIndex=7\r\n"
            + "Note=first run\r\nDescription=three samples\r\n[VALUES]\r\nCount=" + count + "\r\n"
            + "V1=10:11:01,1.1E+00,1.1E+00,OHM,OK\r\nV2=10:11:02,1.2E+00,1.2E+00,OHM,OK\r\nV3=10:11:03,1.3E+00,1.3E+00,OHM,\r\n");
        return file;
    }

    [Fact]
    public void ProtocolOfThreeValuesHoldsValuesAndHeader()
    {
        string txt = Output("Protocol.txt");
        string bpo = Bpo(3);
        var report = new CReportProtocol();
        // The third argument true allows dialogs, unlike the refusal test below.
        Assert.True(report.InitProtocolReport(IntPtr.Zero, bpo, true));
        report.Dispose();

        string text = File.ReadAllText(txt);
        Assert.Contains("T_DEVICE_SERIAL=998877", text);
        Assert.Contains("T_PROGRAM_NAME=WIRE", text);
        Assert.Contains("T_BATCH=B-17", text);
        Assert.Contains("T_MEASVALUE_COUNT=3", text);
        Assert.Contains("TEXT1=", text);
        Assert.Contains("VALUE1=first run", text);
        // F4 gives four decimals in the current culture, for example 1.1 as 1.1000 where the
        // separator is a point.
        foreach (double v in new[] { 1.1, 1.2, 1.3 })
            Assert.Contains("TBL_P6_3=" + v.ToString("F4") + " ", text);
        // The last table row holds index 3 and the time of V3.
        Assert.Contains("TBL_P6_1=3\tTBL_P6_2=10:11:03", text);
    }

    [Fact]
    public void ProtocolWithoutValuesIsRefused()
    {
        string txt = Output("Protocol.txt");
        // Without dialogs the refusal shows no message box.
        Assert.False(new CReportProtocol().InitProtocolReport(IntPtr.Zero, Bpo(0), false));
        Assert.False(File.Exists(txt));
    }
}
