using Xunit;

public class SymeTiaTests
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
}
