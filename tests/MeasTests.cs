/*
 * Runs a whole measurement in frmMeas against the Device program. The trigger settings stop it
 * after three counts, each poll is a direct MesswertErfassen call, and the saving step is then
 * called by hand. The saved data file, the printed protocol text and the Excel file must all hold
 * the same three values. Dispose clears the trigger settings and the two directory values the test
 * writes, so later tests do not inherit them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using _BASIC;
using Microsoft.Win32;
using MyFile;
using MyIni;
using MyRegistry;
using Xunit;

// frmMeas against the device stand-in: start, poll, stop by the trigger, then the saving step
// that the demo version skips, called directly.
[Collection("MeasSettings")]
public class MeasTests : IClassFixture<DeviceLink>, IDisposable
{
    private readonly DeviceLink link;

    public MeasTests(DeviceLink link)
    {
        this.link = link;
        link.Port(0);
    }

    public void Dispose()
    {
        MeasTriggerTests.ClearSettings();
        using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\seldetec\2316-P001\Directories", true))
        {
            key?.DeleteValue("Measdata", false);
            key?.DeleteValue("Datalogger", false);
        }
    }

    [Fact]
    public void CountStopKeepsThreeValuesAndTheSavedProtocolPrintsThem()
    {
        string dir = Path.Combine(Path.GetTempPath(), "meas-" + Guid.NewGuid().ToString("N"));
        CRegistry reg = new CRegistry();
        MeasTriggerTests.Trigger("MeasurementStopTriggerMeasCounts", 1, "MeasurementStopTriggerMeasCountsValue", 3,
            "MeasurementInitiateMeasurement", 1, "MeasurementManualAcquisition", 0, "MeasurementMeasIntervalActive", 0,
            "MeasurementSaveRawdataFile", 1, "MeasurementRawdataDefaultFilename", "Run", "MeasurementPrintMeasdataOnline", 1,
            "MeasurementSaveExcelFile", 1, "MeasurementExcelDefaultFilename", "Run", "MeasurementSaveExcelValuesInOhm", 1,
            "MeasdataBatch", "B-7");
        // A printer name is set only if none exists, so online printing has one to use.
        if (reg.GetSetupStringHKCU("Settings", "PrinterName", "").Length == 0)
            reg.SetSetupStringHKCU("Settings", "PrinterName", "Stand-in");
        reg.SetSetupStringHKCU("Directories", "Measdata", dir);
        CGlobal.Str_AppPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');
        new CFile().AssumeCurrentCustomBitmap();
        reg.SetSetupStringHKCU("Directories", "Datalogger", dir);
        // The protocol text is read from this file in the program's temp path; it is deleted first
        // so that what is read later comes from this run.
        string printout = new CFile().GetTempPath() + "Protocol.txt";
        File.Delete(printout);

        using (frmMeas form = new frmMeas())
        {
            form.CreateControl();
            Assert.True(form.MessungStarten());
            // Polls at most 100 times, 100 ms apart, until the count trigger disables the stop
            // button.
            for (int i = 0; i < 100 && form.Controls["cmdStop"].Enabled; i++)
            {
                System.Threading.Thread.Sleep(100);
                form.MesswertErfassen();
            }
            Assert.False(form.Controls["cmdStop"].Enabled);
            // abor was sent: the device no longer measures.
            Assert.True(CGlobal.GlobalSerial.SendReceiveCommand("S:O:C?", out string soc));
            Assert.Equal("0", soc);

            string bpo = form.MessdatenSpeichern();
            Assert.Equal(dir, Path.GetDirectoryName(bpo));
            // CheckCrc32 must report 1 for the saved file.
            Assert.Equal((byte)1, new CFile().CheckCrc32(bpo));
            CIni ini = new CIni();
            ini.ReadValue("VALUES", "Count", "", out string count, bpo);
            Assert.Equal("3", count);
            ini.ReadValue("BASIC", "Batch", "", out string batch, bpo);
            Assert.Equal("B-7", batch);

            string text = File.ReadAllText(printout);
            var ohm = new List<double>();
            for (int i = 1; i <= 3; i++)
            {
                ini.ReadValue("VALUES", "V" + i, "", out string line, bpo);
                // Each V line has five comma fields: field 1 holds the value and field 3 the unit.
                string[] f = line.Split(',');
                Assert.Equal(5, f.Length);
                Assert.Equal("KOHM", f[3]);
                ohm.Add(double.Parse(f[1], CultureInfo.InvariantCulture));
                Assert.Contains(ohm[i - 1].ToString("F7"), text);
            }
            // There is no V4, so exactly three values were kept.
            ini.ReadValue("VALUES", "V4", "", out string none, bpo);
            Assert.Equal("", none);

            // The Excel file holds the same values in ohm (BIFF NUMBER records of column 1).
            string xls = Directory.GetFiles(dir, "Run_*.xls")[0];
            byte[] b = File.ReadAllBytes(xls);
            var cells = new List<double>();
            // Scans for BIFF NUMBER records: ID 0x0203 and length 14 in little-endian order,
            // column 1 at offset 6, and the double at offset 10. The 4 header bytes plus 14 data
            // bytes set the bound of the scan.
            for (int p = 0; p + 18 <= b.Length; p++)
            {
                if (b[p] == 3 && b[p + 1] == 2 && b[p + 2] == 14 && b[p + 3] == 0 && b[p + 6] == 1 && b[p + 7] == 0)
                {
                    cells.Add(BitConverter.ToDouble(b, p + 10));
                }
            }
            Assert.Equal(ohm, cells);
        }
        Directory.Delete(dir, true);
    }
}
