/*
 * Drives the parameter dialogs in process through WinForms. It shows frmParameterize or frmProgram
 * modeless on settings built by CDeviceSettings and reads controls by name. It reaches the private
 * LeseParameterVonDialog and MouseMoveErfassen by reflection, so the read-back and the program
 * drop path run without the Save, Transmit or mouse code around them. Each form test sets
 * CGlobal.E_ParameterSource to New first and closes with DialogResult OK in a finally block. The
 * last test checks CRestrictedTextBox's key filter through a subclass.
 */
using System.Reflection;
using System.Windows.Forms;
using _BASIC;
using Xunit;

public class ParameterizeTests
{
    /// <summary>
    /// Find searches child controls recursively, and the first match is taken. A missing name
    /// throws IndexOutOfRangeException, and a control of another type throws InvalidCastException.
    /// </summary>
    static T Ctl<T>(Form f, string name) where T : Control
    {
        return (T)f.Controls.Find(name, true)[0];
    }

    [Fact]
    public void NewParametersOpenWithDefaultsAndEditsComeBack()
    {
        // frmMain.InitNeueParameter, shown modeless so the test can go on.
        CGlobal.E_ParameterSource = CGlobal.ParaSource.New;
        // The basic and info settings are initialised with true before Show, so the values
        // asserted below come from freshly initialised settings.
        var f = new frmParameterize();
        f.DeviceSettings.initBasicSettings(true);
        f.DeviceSettings.initInfoSettings(true);
        try
        {
            f.Show();
            // Mono reports an exception in Load and disposes the form instead of throwing.
            Assert.False(f.IsDisposed);

            // These are the on-screen defaults for new parameters. The PT100 values are compared
            // as decimals, exactly as the NumericUpDown holds them.
            Assert.Equal(50, Ctl<TrackBar>(f, "trkSettingsKontrast").Value);
            Assert.Equal(0, Ctl<ComboBox>(f, "cboSettingsSprache").SelectedIndex);
            Assert.Equal(100m, Ctl<NumericUpDown>(f, "numSettingsPt100R0").Value);
            Assert.Equal(-0.0000005775m, Ctl<NumericUpDown>(f, "numSettingsPT100B").Value);
            Assert.Equal("DEF_0", Ctl<TextBox>(f, "txtTKBdefTempCoef1").Text);
            Assert.Equal(1m, Ctl<NumericUpDown>(f, "numTKBdefTempCoef8").Value);
            Assert.Equal("6948", Ctl<TextBox>(f, "txtSecurityZugriffPasswort").Text);
            Assert.True(Ctl<RadioButton>(f, "radSecurityZugriff4").Checked);
            Assert.False(Ctl<CheckBox>(f, "chkProgram0").Visible);
            // The tab order is fixed here, and the next test relies on index 2 being tabPrograms.
            var tabs = Ctl<TabControl>(f, "tabParameterize");
            Assert.Equal(new[] { "tabSettings", "tabTK", "tabPrograms", "tabSecurity", "tabEigenschaften" },
                new[] { tabs.TabPages[0].Name, tabs.TabPages[1].Name, tabs.TabPages[2].Name, tabs.TabPages[3].Name, tabs.TabPages[4].Name });

            // The edits are chosen to show the mapping of the read-back: language index 2, access
            // radio 2, and a station name with a space.
            Ctl<NumericUpDown>(f, "numSettingsPT100B").Value = -0.000001m;
            Ctl<ComboBox>(f, "cboSettingsSprache").SelectedIndex = 2;
            Ctl<RadioButton>(f, "radSecurityZugriff2").Checked = true;
            Ctl<TextBox>(f, "txtEigenschaftenStationsname").Text = "Line 2";

            // The read-back that Save and Transmit run first.
            typeof(frmParameterize).GetMethod("LeseParameterVonDialog", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, null);

            // The read-back turned index 2 into FRENCH, radSecurityZugriff2 into access level 2,
            // and the space into an underscore. The double is compared to 12 decimal places.
            Assert.Equal(-0.000001, f.DeviceSettings.basic.SCAL_PT100_B, 12);
            Assert.Equal("FRENCH", f.DeviceSettings.basic.SYST_LANG);
            Assert.Equal(2, f.DeviceSettings.basic.ACC_LEV);
            Assert.Equal("Line_2", f.DeviceSettings.basic.SYST_STAN);
        }
        finally
        {
            // OK skips the unsaved-changes prompt in Closing.
            f.DialogResult = DialogResult.OK;
            f.Close();
            f.Dispose();
        }
    }

    [Fact]
    public void ProgramConfirmedInFrmProgramShowsItsCheckbox()
    {
        CGlobal.E_ParameterSource = CGlobal.ParaSource.New;
        // The settings are built apart from any form with program 3 initialised, so frmProgram
        // edits them and frmParameterize later receives the very same object.
        var ds = new CDeviceSettings();
        ds.initBasicSettings(true);
        ds.initInfoSettings(true);
        ds.initProgramSettings(true, 3);

        // frmProgram's read-back, as on OK.
        var p = new frmProgram { ProgramSettings = ds.ProgRef(3), InfoSettings = ds.info, BasicSettings = ds.basic };
        // frmProgram works on program 3's reference together with the shared info and basic
        // settings, so its read-back changes ds directly.
        p.Show();
        typeof(frmProgram).GetMethod("LeseParameterVonDialog", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(p, null);
        p.DialogResult = DialogResult.OK;
        p.Close();
        p.Dispose();

        var f = new frmParameterize { DeviceSettings = ds };
        try
        {
            f.Show();
            // Visible reads false while the page is not shown.
            Ctl<TabControl>(f, "tabParameterize").SelectedIndex = 2;
            // Only program 3 went through frmProgram, so its checkbox is shown and program 2's is
            // not.
            Assert.True(Ctl<CheckBox>(f, "chkProgram3").Visible);
            Assert.False(Ctl<CheckBox>(f, "chkProgram2").Visible);
        }
        finally
        {
            f.DialogResult = DialogResult.OK;
            f.Close();
            f.Dispose();
        }
    }

    [Fact]
    public void DroppedProgramIsACopyThatKeepsItsOwnNumber()
    {
        CGlobal.E_ParameterSource = CGlobal.ParaSource.New;
        var f = new frmParameterize();
        f.DeviceSettings.initBasicSettings(true);
        f.DeviceSettings.initInfoSettings(true);
        // Only program 0 exists, marked with 999 in CALC_LIM_CONT_DATA, so a copy can be told from
        // freshly initialised settings.
        f.DeviceSettings.initProgramSettings(true, 0);
        f.DeviceSettings.ProgRef(0).CALC_LIM_CONT_DATA = 999;
        try
        {
            f.Show();
            // The drop of program 0 onto program 3, its question answered Yes, then the confirmation.
            Assert.Equal(2, LoginSetupTests.ClosingMessageBoxes(() =>
                typeof(frmParameterize).GetMethod("MouseMoveErfassen", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(f, new object[] { (byte)0, (byte)3 }), DialogResult.Yes));
            // MouseMoveErfassen got source 0 and target 3 as bytes. ClosingMessageBoxes answered
            // Yes and counted two boxes, and program 3 now carries the 999 marker.
            Assert.Equal(999, f.DeviceSettings.ProgRef(3).CALC_LIM_CONT_DATA);

            // Opening program 3 in its editor, then an edit there.
            f.DeviceSettings.initProgramSettings(false, 3);
            // Changing program 3 must leave program 0 at 999, which shows the drop stored a
            // separate object rather than a shared reference. Each object also keeps its own
            // ProgrammNo.
            f.DeviceSettings.ProgRef(3).CALC_LIM_CONT_DATA = 42;
            Assert.Equal(999, f.DeviceSettings.ProgRef(0).CALC_LIM_CONT_DATA);
            Assert.Equal(0, f.DeviceSettings.ProgRef(0).ProgrammNo);
            Assert.Equal(3, f.DeviceSettings.ProgRef(3).ProgrammNo);
        }
        finally
        {
            f.DialogResult = DialogResult.OK;
            f.Close();
            f.Dispose();
        }
    }

    /// <summary>
    /// This subclass reaches the protected OnKeyPress, so a key can be fed without a window.
    /// Handled being true means the box refused the character.
    /// </summary>
    class Box : CRestrictedTextBox
    {
        public bool Refuses(char c)
        {
            var e = new KeyPressEventArgs(c);
            OnKeyPress(e);
            return e.Handled;
        }
    }

    [Fact]
    public void RestrictedTextBoxRefusesCharsOutsideAllowedChars()
    {
        // Letters are refused, while digits and backspace pass. Setting Text directly is not
        // filtered, and an empty AllowedChars lets any character through.
        var box = new Box { AllowedChars = "0123456789" };
        Assert.True(box.Refuses('a'));
        Assert.False(box.Refuses('7'));
        Assert.False(box.Refuses('\b'));
        box.Text = "a,b";
        Assert.Equal("a,b", box.Text);
        box.AllowedChars = "";
        Assert.False(box.Refuses(','));
    }
}
