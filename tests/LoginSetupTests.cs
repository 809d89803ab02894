/*
 * Drives the login, password and setup dialogs through their own controls and checks the
 * process-wide CGlobal state they leave behind. Message boxes are answered by ClosingMessageBoxes,
 * whose UI timer runs inside the modal loop. The password dialog test adds a second timer that
 * types into the dialog while ShowDialog blocks. Setup results are checked in the serial port's
 * private fields, the registry, the UI culture and the User.ini password entry, which is written
 * back at the end.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using _BASIC;
using Xunit;

// frmLogin, frmPasswort (through CfrmPasswort) and frmSetup, driven through their own buttons.
public class LoginSetupTests
{
    const string TestPwd = "Test-Pwd-1";

    /// <summary>
    /// Searches child controls recursively and takes the first match; a missing name throws.
    /// </summary>
    static T Ctl<T>(Control f, string name) where T : Control => (T)f.Controls.Find(name, true)[0];

    /// <summary>
    /// Resets the shared password state each test depends on: a known master password, no pending
    /// new one and no master rights.
    /// </summary>
    static void SetPasswords(string master)
    {
        CGlobal.Str_MasterPasswort = master;
        CGlobal.Str_NeuesPasswort = "";
        CGlobal.Bol_Master = false;
    }

    // CPasswort and frmSetup show modal message boxes. A UI timer, which ticks inside their
    // modal loop, closes them with answer; the result is how many were shown while act ran.
    internal static int ClosingMessageBoxes(Action act, DialogResult answer = DialogResult.Cancel)
    {
        // A set, so a box still open at the next tick is answered and counted only once.
        var seen = new System.Collections.Generic.HashSet<Form>();
        var timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                // Message boxes are recognised by their type name alone.
                if (f.GetType().Name.Contains("MessageBox") && seen.Add(f))
                    f.DialogResult = answer;
            }
        };
        timer.Start();
        // act blocks while a box is modal, and this is what lets the timer tick and close the box.
        try { act(); }
        finally { timer.Stop(); timer.Dispose(); }
        return seen.Count;
    }

    [Fact]
    public void LoginMasterWayNeedsTheMasterPassword()
    {
        SetPasswords(TestPwd);
        using (var f = new frmLogin())
        {
            f.Show();
            Ctl<TextBox>(f, "txtPasswort").Text = "wrong-pwd";
            // A wrong password shows exactly one box and leaves the dialog open without master
            // rights.
            Assert.Equal(1, ClosingMessageBoxes(() => Ctl<Button>(f, "cmdOk").PerformClick()));
            Assert.False(CGlobal.Bol_Master);
            Assert.True(f.Visible);

            Ctl<TextBox>(f, "txtPasswort").Text = TestPwd;
            Ctl<Button>(f, "cmdOk").PerformClick();
            Assert.True(CGlobal.Bol_Master);
            Assert.Equal(DialogResult.OK, f.DialogResult);
        }
    }

    [Fact]
    public void LoginUserWayAsksNoPasswordAndKeepsUserRights()
    {
        SetPasswords(TestPwd);
        var f = new frmLogin();
        f.Show();
        Ctl<RadioButton>(f, "optUser").Checked = true;
        // The user way shows no box at all, and OK hides the form.
        Assert.Equal(0, ClosingMessageBoxes(() => Ctl<Button>(f, "cmdOk").PerformClick()));
        Assert.False(CGlobal.Bol_Master);
        Assert.False(f.Visible);
    }

    [Fact]
    public void PasswortDialogIsOkOnlyAfterTheRightPassword()
    {
        SetPasswords(TestPwd);
        using (var owner = new Form())
        {
            owner.Show();
            var wrapper = new CfrmPasswort();
            // Each step runs on one tick inside ShowDialog's modal loop.
            var steps = new Action<Form>[]
            {
                f => { Ctl<TextBox>(f, "txtPasswort").Text = "wrong-pwd"; Ctl<Button>(f, "cmdOk").PerformClick(); },
                f => { Ctl<TextBox>(f, "txtPasswort").Text = TestPwd; Ctl<Button>(f, "cmdOk").PerformClick(); },
            };
            int step = 0;
            bool wrongStayedOpen = false;
            // Ticks every 100 ms while ShowDialog runs; each tick that finds the dialog performs
            // one step.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form dlg = Application.OpenForms.OfType<frmPasswort>().FirstOrDefault();
                // Does nothing before the dialog opens or after both steps have run.
                if (dlg == null || step >= steps.Length) return;
                steps[step++](dlg);
                // Right after the wrong password, the dialog must still be visible.
                if (step == 1) wrongStayedOpen = dlg.Visible;
            };
            bool result = false;
            int boxes;
            timer.Start();
            // Two timers run in the same modal loop: this one types, and the inner 50 ms one
            // closes the error box the wrong password raises.
            try { boxes = ClosingMessageBoxes(() => result = wrapper.ShowDialog(owner)); }
            finally { timer.Stop(); timer.Dispose(); }
            Assert.Equal(1, boxes);
            Assert.True(wrongStayedOpen);
            Assert.True(result);
            Assert.True(wrapper.MasterPasswortOk());
        }
    }

    [Fact]
    public void SetupValuesReachTheSerialPortAndTheLanguage()
    {
        CGlobal.Bol_Master = false;
        CGlobal.Byt_ProgrammSprache = 0;
        using (var f = new frmSetup())
        {
            f.Show();
            Ctl<ComboBox>(f, "cboComPort").SelectedIndex = 2;              // COM3
            Ctl<ComboBox>(f, "cboBaudrate").SelectedItem = "19200";
            Ctl<ComboBox>(f, "cboDataformat").SelectedIndex = 2;           // e,8,1
            Ctl<CheckBox>(f, "chkBlockcheck").Checked = true;
            Ctl<NumericUpDown>(f, "numGroup").Value = 12;
            Ctl<NumericUpDown>(f, "numAddress").Value = 34;
            Ctl<ComboBox>(f, "cboProgrammSprache").SelectedIndex = 1;
            Ctl<TextBox>(f, "txtUserName").Text = "Tester";
            // OK stores the values; the checks below read them back through the registry and
            // CSerial.
            Ctl<Button>(f, "cmdOk").PerformClick();
            Assert.Equal(DialogResult.OK, f.DialogResult);
        }

        // OpenMyPort reads the registry; without a device opening fails after the settings
        // were taken.
        var serial = CGlobal.GlobalSerial;
        serial.ClosePort();
        // The open fails, but it must already have set up RsPort and the block check, group and
        // address fields read below.
        Assert.False(serial.OpenMyPort());
        object Field(object o, string n) => o.GetType().GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        var port = (MSCommLib.MSComm)Field(serial, "RsPort");
        Assert.Equal(3, port.CommPort);
        // Baud rate and data format combine into one settings string.
        Assert.Equal("19200,e,8,1", port.Settings);
        Assert.Equal((byte)1, Field(serial, "bytBlockcheck"));
        Assert.Equal((byte)12, Field(serial, "bytGroup"));
        Assert.Equal((byte)34, Field(serial, "bytAddress"));

        Assert.Equal(1, new MyRegistry.CRegistry().GetSetupValueHKCU("International", "Language", 0));
        // A lookup through CGlobal.Lang comes before the culture check; language index 1 must end
        // as en.
        CGlobal.Lang.Get(3500);
        Assert.Equal("en", Thread.CurrentThread.CurrentUICulture.Name);
        Assert.Equal("Tester", CGlobal.Str_UserName);
        // Restores language 0 for later tests.
        CGlobal.Byt_ProgrammSprache = 0;
    }

    [Fact]
    public void SetupRejectsAShortMasterPassword()
    {
        SetPasswords(TestPwd);
        CGlobal.Bol_Master = true;
        using (var f = new frmSetup())
        {
            f.Show();
            Ctl<TextBox>(f, "txtNeuesPasswort").Text = "abc";
            Ctl<TextBox>(f, "txtPasswortWiederholung").Text = "abc";
            // A three-letter password is refused with one box; the form stays open and nothing is
            // stored.
            Assert.Equal(1, ClosingMessageBoxes(() => Ctl<Button>(f, "cmdOk").PerformClick()));
            Assert.True(f.Visible);
            Assert.Equal("", CGlobal.Str_NeuesPasswort);
        }
        CGlobal.Bol_Master = false;
    }

    [Fact]
    public void SetupNewMasterPasswordReplacesTheOldOne()
    {
        const string newPwd = "Neu-Pwd-22";
        string ini = new MyFile.CFile().GetCommonAppDataPath("") + @"\User.ini";
        var iniHandle = new MyIni.CIni();
        // The stored entry is saved first and written back in finally, because the test overwrites
        // the shared User.ini.
        iniHandle.ReadValue("User", "Pwd", "", out string oldValue, ini);
        SetPasswords(TestPwd);
        CGlobal.Bol_Master = true;
        try
        {
            using (var f = new frmSetup())
            {
                f.Show();
                Ctl<TextBox>(f, "txtNeuesPasswort").Text = newPwd;
                Ctl<TextBox>(f, "txtPasswortWiederholung").Text = newPwd;
                Ctl<Button>(f, "cmdOk").PerformClick();
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            Assert.True(new CPasswort().CheckPasswort(null, newPwd));
            bool oldAccepted = true;
            // The old password now fails and shows one box; the preset true proves the call really
            // returned false.
            Assert.Equal(1, ClosingMessageBoxes(() => oldAccepted = new CPasswort().CheckPasswort(null, TestPwd)));
            Assert.False(oldAccepted);

            // As frmMain.EinstellungenLaden reads it at the next start.
            var lib = new symeTia.symeTia();
            lib.InitAnsi("2316-P001");
            // The default is the encoded MANIPULIERTES_PASSWORT, so a missing entry would not
            // decode to newPwd.
            iniHandle.ReadValue("User", "Pwd", lib.EncrAnsi(CGlobal.MANIPULIERTES_PASSWORT), out string stored, ini);
            Assert.Equal(newPwd, lib.DecrAnsi(stored));
        }
        finally
        {
            iniHandle.WriteValue("User", "Pwd", oldValue, ini);
            SetPasswords(TestPwd);
        }
    }
}
