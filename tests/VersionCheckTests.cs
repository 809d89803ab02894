using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using _BASIC;
using UpdateService;
using Xunit;

// frmVersionCheck against the update service stand-in, reached as the HTTP proxy (http_proxy).
public class VersionCheckTests
{
    // WebClient reads http_proxy once per process, so both tests use the same loopback port.
    static readonly int Port;

    static VersionCheckTests()
    {
        TcpListener free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        Port = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        // What the start command sets.
        Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + Port + "/");
        Environment.SetEnvironmentVariable("TEMP", Path.GetTempPath().TrimEnd('/'));
    }

    // Runs the check button on the shown dialog; returns the link label, the dialog still open.
    static LinkLabel Check(Form f)
    {
        f.Show();
        var label = (LinkLabel)f.Controls.Find("llbText", true)[0];
        ((Button)f.Controls.Find("cmdCheck", true)[0]).PerformClick();
        Assert.True(f.Visible);
        return label;
    }

    [Fact]
    public void CheckListsTheServedVersionsAndMessage()
    {
        var server = new UpdateServer(Port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Info.ini"));
        var f = new frmVersionCheck();
        try
        {
            LinkLabel label = Check(f);
            foreach (string s in new[] { "V2.1.0.0", "2008-03-14", "Protocol printout with limits", "V2.0.5.0", "Cooling curve export fixed",
                "Service hint:" })
                Assert.Contains(s, label.Text);
            Assert.Equal(3, label.Links.Count);
            Assert.Equal("http://www.updates.example/updateservice/Download/2316-P001-2.1.zip", label.Links[0].LinkData);
            Assert.Equal("updates@updates.example", label.Links[2].LinkData);
            // The dialog fits its text: on the screen, the label as high as its lines, within one 8-pixel step.
            Assert.True(f.Top >= 0 && f.Bottom <= Screen.PrimaryScreen.Bounds.Height, f.Bounds.ToString());
            int textHeight = TextRenderer.MeasureText(label.Text, label.Font).Height;
            Assert.InRange(label.Height, textHeight - 8, textHeight + 8);
        }
        finally
        {
            f.Close();
            f.Dispose();
            server.Stop();
        }
    }

    [Fact]
    public void CheckWithoutServerKeepsTheDialogAsItWas()
    {
        var f = new frmVersionCheck();
        try
        {
            string before = ((LinkLabel)f.Controls.Find("llbText", true)[0]).Text;
            Assert.Equal(before, Check(f).Text);
        }
        finally
        {
            f.Close();
            f.Dispose();
        }
    }
}
