/*
 * Checks CMeasTrigger's start and stop rules by writing trigger settings to the current user's
 * registry, building a fresh trigger on them, and feeding it MessenOk calls the way a polling form
 * does. Each test starts from all five trigger switches at 0, so only the options it names take
 * effect. MessenOk turning true means measuring has started; turning false again with
 * MessenBeendet true means it has stopped. Dispose deletes every Measurement and Measdata value
 * afterwards, so the next test reads no leftover values.
 */
using System;
using System.Globalization;
using System.Threading;
using _BASIC;
using MyMeasTrigger;
using Microsoft.Win32;
using MyRegistry;
using Xunit;

// The trigger rules of CMeasTrigger as frmMeas drives them: one MessenOk per poll with the
// elapsed seconds, the value in ohm, the number of values kept so far and the reading state.
// Alone, since these tests share the registry settings and CGlobal.GlobalSerial.
[CollectionDefinition("MeasSettings", DisableParallelization = true)]
public class MeasSettingsCollection { }

[Collection("MeasSettings")]
public class MeasTriggerTests : IDisposable
{
    /// <summary>
    /// These are aliases for the reading state passed as MessenOk's last argument: New marks a
    /// fresh reading, None a poll without one.
    /// </summary>
    private const CGlobal.MeasValueState New = CGlobal.MeasValueState.NewValue;
    private const CGlobal.MeasValueState None = CGlobal.MeasValueState.NoValue;

    /// <summary>All trigger options off, then the given ints and strings set.</summary>
    internal static CMeasTrigger Trigger(params object[] settings)
    {
        // Every switch is reset to 0 first, so a switch left on by an earlier test cannot leak in;
        // the value settings are only written when passed.
        CRegistry reg = new CRegistry();
        foreach (string key in new[] { "MeasurementStartTriggerTreshold", "MeasurementStartTriggerTime",
            "MeasurementStopTriggerTreshold", "MeasurementStopTriggerTime", "MeasurementStopTriggerMeasCounts" })
        {
            reg.SetSetupValueHKCU("Settings", key, 0);
        }
        // The settings alternate name and value. An int is stored as a registry number, and
        // anything else is cast to string, so passing a double would throw InvalidCastException.
        for (int i = 0; i < settings.Length; i += 2)
        {
            if (settings[i + 1] is int)
                reg.SetSetupValueHKCU("Settings", (string)settings[i], (int)settings[i + 1]);
            else
                reg.SetSetupStringHKCU("Settings", (string)settings[i], (string)settings[i + 1]);
        }
        // The trigger is built and initialised only after every write, so it sees this test's
        // settings.
        CMeasTrigger trigger = new CMeasTrigger();
        trigger.Init();
        return trigger;
    }

    /// <summary>Removes the measurement settings the tests wrote, so the defaults apply again.</summary>
    internal static void ClearSettings()
    {
        // The key is opened writable. If it is absent, key is null and the loop runs over an empty
        // array, so nothing is deleted and nothing throws.
        using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\seldetec\2316-P001\Settings", true))
        {
            foreach (string name in key?.GetValueNames() ?? new string[0])
            {
                // Only names starting with Measurement or Measdata go; other values under the key
                // are kept.
                if (name.StartsWith("Measurement") || name.StartsWith("Measdata"))
                    key.DeleteValue(name);
            }
        }
    }

    public void Dispose()
    {
        ClearSettings();
    }

    [Fact]
    public void StartThresholdOnValueNeedsANewValueAtOrAbove()
    {
        // The threshold is 5.5 on the value axis (Axis 1) with Greather 1. A reading of 9 without
        // a new value is ignored, 5.4 is below, and exactly 5.5 starts, so the comparison includes
        // equality.
        CMeasTrigger t = Trigger("MeasurementStartTriggerTreshold", 1, "MeasurementStartTriggerTresholdValue", "5.5",
            "MeasurementStartTriggerTresholdGreather", 1, "MeasurementStartTriggerTresholdAxis", 1);
        Assert.False(t.MessenOk(0, 9, 0, None));
        Assert.False(t.MessenOk(0, 5.4, 0, New));
        Assert.True(t.MessenOk(0, 5.5, 0, New));
        Assert.True(t.MessungAktiv());
    }

    [Fact]
    public void StartThresholdOnTimeComparesTheElapsedSeconds()
    {
        // Axis 0 compares the elapsed seconds, not the value. 2 s stays below 3 even with a value
        // of 100, and 3 s starts without any new value.
        CMeasTrigger t = Trigger("MeasurementStartTriggerTreshold", 1, "MeasurementStartTriggerTresholdValue", "3",
            "MeasurementStartTriggerTresholdAxis", 0);
        Assert.False(t.MessenOk(2, 100, 0, New));
        Assert.True(t.MessenOk(3, 0, 0, None));
    }

    [Fact]
    public void StartTimeWaitsForTheClockAndReloadsAfterSetInitFalse()
    {
        // The start time is stored as an OLE Automation date in invariant culture, one hour ahead.
        // The first poll therefore cannot start, while the start trigger still reports as on.
        string future = DateTime.Now.AddHours(1).ToOADate().ToString(CultureInfo.InvariantCulture);
        CMeasTrigger t = Trigger("MeasurementStartTriggerTime", 1, "MeasurementStartTriggerTimeDateValue", future);
        Assert.False(t.MessenOk(0, 1, 0, New));
        Assert.True(t.StartTriggerEin());

        // The options dialog, confirmed as it opens, keeps the stored start time.
        using (var f = new frmMessOptionen())
        {
            f.Show();
            ((System.Windows.Forms.Button)f.Controls.Find("cmdOk", true)[0]).PerformClick();
        }
        // The time is still an hour ahead after the dialog is confirmed, so a reread after
        // SetInitFalse still does not start.
        t.SetInitFalse();
        Assert.False(t.MessenOk(0, 1, 0, New));

        // Moving the stored time one minute into the past and calling SetInitFalse again lets the
        // next poll start even with no new value, which shows the time was read anew.
        new CRegistry().SetSetupStringHKCU("Settings", "MeasurementStartTriggerTimeDateValue",
            DateTime.Now.AddMinutes(-1).ToOADate().ToString(CultureInfo.InvariantCulture));
        t.SetInitFalse();
        Assert.True(t.MessenOk(0, 1, 0, None));
    }

    [Fact]
    public void StopThresholdBelowStopsOnlyOnANewValue()
    {
        // The stop threshold is 2 with Greather 0 on the value axis. A value of 1 without a new
        // reading does not stop, while a new reading of exactly 2 does.
        CMeasTrigger t = Trigger("MeasurementStopTriggerTreshold", 1, "MeasurementStopTriggerTresholdValue", "2",
            "MeasurementStoppTriggerTresholdGreather", 0, "MeasurementStoppTriggerTresholdAxis", 1);
        Assert.True(t.MessenOk(0, 5, 0, None));   // no start trigger: starts on the first call
        Assert.True(t.MessenOk(1, 1, 1, None));
        Assert.False(t.MessenBeendet());
        Assert.False(t.MessenOk(2, 2, 1, New));
        Assert.True(t.MessenBeendet());
    }

    [Fact]
    public void StopDurationCountsFromSetMessungStartZeit()
    {
        // The stop duration is 300 ms. The first 350 ms sleep comes before SetMessungStartZeit and
        // does not count; the second sleep passes 300 ms after it and stops.
        CMeasTrigger t = Trigger("MeasurementStopTriggerTime", 1, "MeasurementStopTriggerTimeValue", 300);
        Thread.Sleep(350);
        Assert.True(t.MessenOk(0, 1, 0, New));
        t.SetMessungStartZeit();
        Assert.True(t.MessenOk(0, 1, 1, New));
        Thread.Sleep(350);
        Assert.False(t.MessenOk(0, 1, 2, New));
        Assert.True(t.MessenBeendet());
    }

    [Fact]
    public void StopCountFiresWhenTheKeptNumberReachesIt()
    {
        // A stop count of 3 is compared with MessenOk's third argument, the number kept so far. A
        // count of 2 keeps running, and 3 stops whatever the reading state.
        CMeasTrigger t = Trigger("MeasurementStopTriggerMeasCounts", 1, "MeasurementStopTriggerMeasCountsValue", 3);
        Assert.True(t.MessenOk(0, 1, 0, New));
        Assert.True(t.MessenOk(0, 1, 2, New));
        Assert.False(t.MessenOk(0, 1, 3, None));
        Assert.True(t.MessenBeendet());
    }
}
