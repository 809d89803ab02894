/*
 * Checks three library pieces without a device: the symeTia text encoding and its decoding back,
 * the block check character it computes over a serial frame, and MyIni.CIni writing, reading,
 * removing and listing values in an ini file inside a fresh temporary directory.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

public class BuildTests
{
    [Fact]
    public void UserIniEncodingRoundTrips()
    {
        var lib = new symeTia.symeTia();
        lib.InitAnsi(_BASIC.CGlobal.SOFTWARE_NAME);
        string enc = lib.EncrAnsi("Secret-1234");
        Assert.NotEqual("Secret-1234", enc);
        Assert.Equal("Secret-1234", lib.DecrAnsi(enc));
    }

    [Fact]
    public void BlockCheckOfIdnFrame()
    {
        // CSerial frames "*IDN?" as text + LF + ETX and sends the BCC over those bytes.
        string frame = "*IDN?\n\u0003";
        // XOR of every character, then bit 7 set; the test pins the rule rather than a number.
        int expected = frame.Aggregate(0, (x, c) => x ^ c) | 0x80;
        Assert.Equal(expected, new symeTia.symeTia().CalcBcc(frame));
    }

    [Fact]
    public void IniValueWrittenAndReadBackThroughKernel32StandIn()
    {
        string dir = Path.Combine(Path.GetTempPath(), "ini-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        string file = dir + @"\User.ini";
        var ini = new MyIni.CIni();
        Assert.True(ini.WriteValue("User", "Mastername", "Jürgen Müller", file));
        // This is written under "user", yet the section list below holds only "User", so section
        // names match without regard to case.
        Assert.True(ini.WriteValue("user", "Company", "ACME", file));
        Assert.True(File.Exists(Path.Combine(dir, "User.ini")));

        ini.ReadValue("USER", "mastername", "", out string name, file);
        Assert.Equal("Jürgen Müller", name);
        ini.ReadValue("User", "Missing", "dflt", out string missing, file);
        Assert.Equal("dflt", missing);

        ini.RemoveValue("User", "Company", file);
        ini.ReadValue("User", "Company", "gone", out string company, file);
        Assert.Equal("gone", company);

        ini.WriteValue("Other", "Key", "1", file);
        ini.ReadSections(out string sections, file);
        Assert.Equal("User\0Other\0", sections);

        // A buffer of 5 leaves room for 4 characters and the terminator, and the read returns the
        // count it copied.
        ini.SetBufferLen(5);
        Assert.Equal(4, ini.ReadValue("User", "Mastername", "", out string cut, file));
        Assert.Equal("Jürg", cut);
    }
}
