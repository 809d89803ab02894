/*
 * Tests for CFile that write a device parameter set and a datalogger curve to files and read them
 * back, and check the fields match. They also check that out-of-range parameter values fall back
 * to defaults, that CheckCrc32 tells signed, edited and plain INI files apart, and how
 * GetLimitedPath shortens paths. Each file goes in its own new temp folder. Tests that format
 * decimals run inside German, which swaps the thread culture and CGlobal.Str_Komma and restores
 * both afterwards.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using _BASIC;
using MyFile;
using Xunit;

// The file tests switch the culture and CGlobal.Str_Komma (German notation), which is global
// state, so they run alone.
[CollectionDefinition("CFileCulture", DisableParallelization = true)]
public class CFileCultureCollection { }

[Collection("CFileCulture")]
public class CFileTests
{
    private static string NewFile(string name)
    {
        // A GUID-named folder per call keeps files from different tests or runs from colliding.
        // The folders are not deleted.
        string dir = Path.Combine(Path.GetTempPath(), "cfile-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return Path.Combine(dir, name);
    }

    // Runs body the way a German Windows runs the program: ',' decimals on screen.
    private static void German(Action body)
    {
        // Both values are captured before switching, so the finally block can restore them even
        // when an assertion inside body throws.
        CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        string komma = CGlobal.Str_Komma;
        try
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            // Str_Komma is set to match the de-DE decimal separator so that program code reading
            // it sees the same notation as the culture.
            CGlobal.Str_Komma = ",";
            body();
        }
        finally
        {
            Thread.CurrentThread.CurrentCulture = culture;
            CGlobal.Str_Komma = komma;
        }
    }

    [Fact]
    public void ParameterSetSavedAndOpenedFromFileIsEqual() => German(() =>
    {
        var saved = new CDeviceSettings();
        saved.initAllSettings(saved);
        saved.info.UrsprungsHerkunft = 1;
        // The line break, umlaut and backslash test that the description survives the file's text
        // encoding unchanged.
        saved.info.Beschreibung = "Line 1\r\nGrüße \\ 2";
        saved.info.Seriennummer = "12345";
        saved.info.DIGI_P3 = 2;
        saved.basic.ParameterChecked = true;
        saved.basic.RCL = 7;
        saved.basic.DISP_CONT = 0.35;
        // Values in exponent notation check that small doubles read back exactly.
        saved.basic.SCAL_PT100_A = 3.9083E-03;
        saved.basic.SCAL_PT100_B = -5.775E-07;
        saved.basic.SYST_PASS_Zugr = 42;
        // The same user channel 4 is set once as text and once as a number, and both are asserted
        // after loading, so the file has to keep both.
        saved.basic.Set_SENS_TCOM_TCO_USER_CHAN(4, "CU");
        // 0.1 + 0.2 is 0.30000000000000004, so an exact match needs every significant digit
        // written.
        saved.basic.Set_SENS_TCOM_TCO_USER_CHAN(4, 0.1 + 0.2);
        saved.basic.Set_MEM_STAT_NAME(3, "WIRE");
        saved.program3.ParameterChecked = true;
        saved.program3.CALC_LIM_LOW = 1.25;
        saved.program3.SENS_FRES_RANG = "200MOHM";
        saved.program3.CCUR_AVER_COUN = 9;
        // Program 5 is null before saving, yet after loading every slot 0 to 15 must exist (see
        // the loop below).
        saved.SetProgramNull(5);    // as frmParameterize hands over unselected programs

        var file = new CFile();
        string path = NewFile("set.bpp");
        Assert.True(file.WriteDeviceParameter(path, saved));
        // Under de-DE the file still holds '.' as the decimal point, so the file format does not
        // depend on the culture.
        Assert.Contains("DISP:CONT=0.35", File.ReadAllText(path));

        CDeviceSettings loaded = file.ReadDeviceParameter(path);
        Assert.Equal(2, loaded.info.MomentaneQuelle);
        Assert.Equal(path, loaded.info.Dateiname);
        // A checksum of 1 matches what CheckCrc32 returns for an unedited signed file in
        // SignatureStates.
        Assert.Equal(1, loaded.info.Checksum);
        Assert.Equal(1, loaded.info.UrsprungsHerkunft);
        Assert.Equal(saved.info.Beschreibung, loaded.info.Beschreibung);
        Assert.Equal(saved.info.Erstelldatum, loaded.info.Erstelldatum);
        Assert.Equal("12345", loaded.info.Seriennummer);
        Assert.Equal(2, loaded.info.DIGI_P3);
        Assert.True(loaded.basic.ParameterChecked);
        Assert.Equal(7, loaded.basic.RCL);
        Assert.Equal(0.35, loaded.basic.DISP_CONT);
        Assert.Equal(3.9083E-03, loaded.basic.SCAL_PT100_A);
        Assert.Equal(-5.775E-07, loaded.basic.SCAL_PT100_B);
        Assert.Equal(42, loaded.basic.SYST_PASS_Zugr);
        Assert.Equal("CU", loaded.basic.Get_SENS_TCOM_TCO_USER_CHAN_str(4));
        Assert.Equal(0.1 + 0.2, loaded.basic.Get_SENS_TCOM_TCO_USER_CHAN_dbl(4));
        Assert.Equal("WIRE", loaded.basic.Get_MEM_STAT_NAME(3));
        Assert.True(loaded.program3.ParameterChecked);
        Assert.Equal(1.25, loaded.program3.CALC_LIM_LOW);
        Assert.Equal("200MOHM", loaded.program3.SENS_FRES_RANG);
        Assert.Equal(9, loaded.program3.CCUR_AVER_COUN);
        for (byte p = 0; p <= 15; p++)
        {
            Assert.NotNull(loaded.ProgRef(p));
            // Only program 3 was checked before saving; program 0, 5 and the rest must come back
            // unchecked.
            Assert.Equal(p == 3, loaded.ProgRef(p).ParameterChecked);
        }
    });

    /// <summary>
    /// Runs in the current culture, not inside German.
    /// </summary>
    [Fact]
    public void ParameterFileOutOfRangeValuesKeepDefaults()
    {
        var saved = new CDeviceSettings();
        saved.initAllSettings(saved);
        saved.basic.ParameterChecked = true;
        // RCL 16 and contrast 1.5 are written to the file but rejected on reading, so the loaded
        // values equal those of a fresh CBasicSettings.
        saved.basic.RCL = 16;
        saved.basic.DISP_CONT = 1.5;

        var file = new CFile();
        string path = NewFile("range.bpp");
        file.WriteDeviceParameter(path, saved);
        CDeviceSettings loaded = file.ReadDeviceParameter(path);

        Assert.Equal(new CBasicSettings().RCL, loaded.basic.RCL);
        Assert.Equal(new CBasicSettings().DISP_CONT, loaded.basic.DISP_CONT);
    }

    [Fact]
    public void SignatureStates()
    {
        var file = new CFile();
        var settings = new CDeviceSettings();
        settings.initAllSettings(settings);
        settings.program0.ParameterChecked = true;
        string path = NewFile("signed.bpp");
        file.WriteDeviceParameter(path, settings);
        // 1 means the file is signed and unchanged since writing.
        Assert.Equal(1, file.CheckCrc32(path));

        // Changing one value through CIni without re-signing makes the check return 2.
        new MyIni.CIni().WriteValue("PROG0", "SENS:AVER:COUN", "6", path);
        Assert.Equal(2, file.CheckCrc32(path));

        string plain = NewFile("plain.ini");
        new MyIni.CIni().WriteValue("VALUES", "Count", "1", plain);
        // A file with no signature gives 0, and ReadDeviceParameter then returns null.
        Assert.Equal(0, file.CheckCrc32(plain));
        // Not a parameter file: nothing is loaded.
        Assert.Null(file.ReadDeviceParameter(plain));
    }

    [Fact]
    public void DataloggerCurveSavedAndLoadedIsEqual() => German(() =>
    {
        var saved = new CDataloggerValues();
        saved.SetErfassdatum("13.12.2026 10:00:00");
        saved.SetStationsname("STATION");
        saved.SetSeriennummer("4711");
        saved.SetKalibrierdatum("01.01.2026");
        saved.SetGeraeteVersion("2316");
        saved.SetBeschreibung("first line\r\nsecond line");
        saved.InitDataBlock(3);
        saved.AddDataEntry(1, 0, 1.5, "A");
        saved.AddDataEntry(2, 0.5, 1.25, "A");
        saved.AddDataEntry(3, 1, 0.003, "B");
        saved.SetOriginalEinheit("KOHM");
        // Converting from KOHM to ohm multiplies by 1000: entry 1 goes from 1.5 to 1500, and the
        // original unit becomes OHM.
        saved.ConvertData(MyFormat.GraphEinheit.Ohm);   // the curve as shown in ohm

        var file = new CFile();
        string path = NewFile("curve.bpd");
        Assert.True(file.WriteDataloggerValues(path, saved));
        CDataloggerValues loaded = file.ReadDataloggerValues(path);

        Assert.Equal("OHM", loaded.GetOriginalEinheit());
        Assert.Equal(3, loaded.GetMaxMesswerte());
        for (int i = 1; i <= 3; i++)
        {
            // The converted values, not the kilo-ohm inputs, are compared, so the file stores the
            // curve as shown.
            Assert.Equal(saved.GetZeitwert(i), loaded.GetZeitwert(i));
            Assert.Equal(saved.GetWiderstandswert(i), loaded.GetWiderstandswert(i));
            Assert.Equal(saved.GetBlockKennzeichnung(i), loaded.GetBlockKennzeichnung(i));
        }
        Assert.Equal(1500, loaded.GetWiderstandswert(1));
        Assert.Equal(saved.GetBeschreibung(), loaded.GetBeschreibung());
        Assert.Equal("13.12.2026 10:00:00", loaded.GetErfassdatum());
        Assert.Equal("STATION", loaded.GetStationsname());
        Assert.Equal("4711", loaded.GetSeriennummer());
        Assert.Equal("01.01.2026", loaded.GetKalibrierdatum());
        Assert.Equal("2316", loaded.GetGeraeteVersion());
        Assert.Equal(path, loaded.GetDateiname());
        // As with parameter files, 1 marks an intact signed file.
        Assert.Equal(1, loaded.GetChecksumValue());

        // A curve logged in micro-ohm and shown in its own unit keeps its values.
        loaded.SetOriginalEinheit("UOHM");
        // When the source unit and the display unit are both micro-ohm, the conversion leaves 1500
        // unchanged, compared to 6 decimal places.
        loaded.ConvertData(MyFormat.GraphEinheit.µOhm);
        Assert.Equal(1500, loaded.GetWiderstandswert(1), 6);
    });

    [Fact]
    public void LimitedPathKeepsStartAndFileName()
    {
        var file = new CFile();
        // An empty path stays empty, and a path within the limit comes back as it is.
        Assert.Equal("", file.GetLimitedPath("", 60));
        Assert.Equal(@"C:\short\a.bpp", file.GetLimitedPath(@"C:\short\a.bpp", 60));
        string shortened = file.GetLimitedPath(@"C:\Documents and Settings\user\parameters\archive\set.bpp", 30);
        Assert.Equal(30, shortened.Length);
        // 30 characters: the first 19 of the path, "...", then "\set.bpp" (8), so 19 + 3 + 8 = 30.
        Assert.Equal(@"C:\Documents and Se...\set.bpp", shortened);
    }
}
