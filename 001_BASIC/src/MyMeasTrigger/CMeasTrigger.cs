/*
 * Decides, one sample at a time, whether a measurement starts, keeps running or stops, using start
 * and stop conditions read from the current user's registry settings. Init loads those settings
 * and resets the run state. MessenOk is called for each sample: it runs Init itself when needed
 * and moves the object from waiting to running to finished, setting localized status bar texts on
 * the way. Callers read the outcome through MessungAktiv, MessenBeendet and the status getters.
 * Only Init clears the run flags; SetInitFalse just makes the next MessenOk call run Init.
 */
using System;
using _BASIC;

namespace MyMeasTrigger
{
    /// <summary>
    /// Summary description for MeasTrigger.
    /// </summary>
    public class CMeasTrigger
    {
        /// <summary>
        /// Start time for the time start trigger, as an OLE Automation date (days as a double),
        /// compared directly with DateTime.Now.ToOADate().
        /// </summary>
        private double dblStartTriggerStartzeit;
        /// <summary>
        /// Started in MessenOk in the call where the start condition is met.
        /// </summary>
        MyTimer.CTimer timer = new MyTimer.CTimer();
        /// <summary>
        /// A threshold start trigger takes precedence over the time start trigger in MessenOk. With
        /// neither set, the measurement starts on the first call.
        /// </summary>
        bool bolStartTriggerSchwellwert = false;
        bool bolStartTriggerWertGroesserGleich = false;
        /// <summary>
        /// When true, the start threshold is compared with the elapsed time passed to MessenOk;
        /// otherwise it is compared with the measured value.
        /// </summary>
        bool bolStartTriggerWertX = false;
        /// <summary>
        /// Start threshold. For the elapsed-time comparison it is truncated to int, so 2.9 acts as
        /// 2.
        /// </summary>
        double dblStartTriggerWert = 1;
        bool bolStartTriggerStartzeit = false;
        bool bolStoppTriggerSchwellwert = false;
        bool bolStoppTriggerWertGroesserGleich = false;
        bool bolStoppTriggerWertX = false;
        double dblStoppTriggerWert = 10;
        bool bolStoppTriggerMessdauer = false;
        /// <summary>
        /// Holds the registry duration divided by 1000, so the default 3000 gives 3.0. MessenOk
        /// multiplies it by 1000 again before AddMilliseconds, so the registry value is applied as
        /// milliseconds.
        /// </summary>
        double dblStoppTriggerMessdauerMs = 2000;
        bool bolStoppTriggerAnzahlMesswerte = false;
        /// <summary>
        /// Stops the run once the sample number passed to MessenOk reaches this count; the registry
        /// default is 5.
        /// </summary>
        int intStoppTriggerAnzahlMesswerte = 1;
        /// <summary>
        /// False makes the next MessenOk call run Init first, which reloads the settings and resets
        /// the run state.
        /// </summary>
        bool bolInitOk = false;
        /// <summary>
        /// Reference time for the duration stop trigger, as an OLE Automation date. It is set by
        /// Init and SetMessungStartZeit, not when the start condition fires.
        /// </summary>
        double dblMessungStartZeit = 0;
        /// <summary>
        /// Waiting while this is false, running once it is set, finished once bolMessungBeendet is
        /// also set. Only Init clears it.
        /// </summary>
        bool bolMessungLaeuft = false;
        bool bolMessungBeendet = false;
        /// <summary>
        /// Set when a threshold or time start trigger was evaluated. It stays false when the
        /// measurement starts at once without either.
        /// </summary>
        bool bolStartTriggerEin = false;
        /// <summary>
        /// Localized status bar texts. A met stop condition also overwrites the start text.
        /// </summary>
        string strStatusBarStartTrigger = "";
        string strStatusBarStoppTrigger = "";

        public CMeasTrigger()
        {
        }

        public void Init()
        {
            MyRegistry.CRegistry reg = new MyRegistry.CRegistry();
            MyFormat.CFormat format = new MyFormat.CFormat();

            #region Start Trigger
            // set Start Trigger Treshold Einstellung
            if (reg.GetSetupValueHKCU("Settings", "MeasurementStartTriggerTreshold", 0) == 1)
            {
                bolStartTriggerSchwellwert = true;
            }
            else
            {
                bolStartTriggerSchwellwert = false;
            }
            // set Start Trigger Schwellwert
            dblStartTriggerWert = Convert.ToDouble(format.ConvertDeviceDoubleStringToSystemDoubleString(reg.GetSetupStringHKCU("Settings", "MeasurementStartTriggerTresholdValue", "1")));

            // set .. ist größer/gleich
            if (reg.GetSetupValueHKCU("Settings", "MeasurementStartTriggerTresholdGreather", 1) == 1)
            {
                bolStartTriggerWertGroesserGleich = true;
            }
            else
            {
                bolStartTriggerWertGroesserGleich = false;
            }
            // set Messkanal -X-Achse 
            if (reg.GetSetupValueHKCU("Settings", "MeasurementStartTriggerTresholdAxis", 1) == 1)
            {
                // An axis setting of 1 (the default) selects comparison with the measured value;
                // any other value selects the elapsed time, so the flag is the inverse of the
                // stored value.
                bolStartTriggerWertX = false;
            }
            else
            {
                bolStartTriggerWertX = true;
            }

            // set Start Trigger Zeiteinstellung
            if (reg.GetSetupValueHKCU("Settings", "MeasurementStartTriggerTime", 0) == 1)
            {
                // The start time is only read when this trigger is enabled; otherwise
                // dblStartTriggerStartzeit keeps its earlier value.
                bolStartTriggerStartzeit = true;
                string strTimeZone = reg.GetSetupStringHKCU("Settings", "MeasurementStartTriggerTimeDateValue", "0.0");
                strTimeZone = format.ConvertDeviceDoubleStringToSystemDoubleString(strTimeZone.ToString());
                dblStartTriggerStartzeit = Convert.ToDouble(strTimeZone);
            }
            else
            {
                bolStartTriggerStartzeit = false;
            }
            #endregion // Start Trigger

            #region Stopp Trigger
            // set Stopp Trigger Treshold Einstellung
            if (reg.GetSetupValueHKCU("Settings", "MeasurementStopTriggerTreshold", 0) == 1)
            {
                bolStoppTriggerSchwellwert = true;
            }
            else
            {
                bolStoppTriggerSchwellwert = false;
            }
            // set Stopp Trigger Schwellwert
            dblStoppTriggerWert = Convert.ToDouble(format.ConvertDeviceDoubleStringToSystemDoubleString(reg.GetSetupStringHKCU("Settings", "MeasurementStopTriggerTresholdValue", "1")));

            // set .. ist größer/gleich
            if (reg.GetSetupValueHKCU("Settings", "MeasurementStoppTriggerTresholdGreather", 1) == 1)
            {
                bolStoppTriggerWertGroesserGleich = true;
            }
            else
            {
                bolStoppTriggerWertGroesserGleich = false;
            }
            // set Messkanal -X-Achse 
            if (reg.GetSetupValueHKCU("Settings", "MeasurementStoppTriggerTresholdAxis", 1) == 1)
            {
                bolStoppTriggerWertX = false;
            }
            else
            {
                bolStoppTriggerWertX = true;
            }

            // set Stopp Trigger Messdauer aktiv
            if (reg.GetSetupValueHKCU("Settings", "MeasurementStopTriggerTime", 0) == 1)
            {
                bolStoppTriggerMessdauer = true;
            }
            else
            {
                bolStoppTriggerMessdauer = false;
            }
            // set Stopp Trigger Messdauer
            dblStoppTriggerMessdauerMs = (reg.GetSetupValueHKCU("Settings", "MeasurementStopTriggerTimeValue", 3000)) / 1000.0;

            // set Stopp Trigger Anz. Messwerte aktiv
            if (reg.GetSetupValueHKCU("Settings", "MeasurementStopTriggerMeasCounts", 0) == 1)
            {
                bolStoppTriggerAnzahlMesswerte = true;
            }
            else
            {
                bolStoppTriggerAnzahlMesswerte = false;
            }
            // set Stopp Trigger Anz. Messwerte
            intStoppTriggerAnzahlMesswerte = reg.GetSetupValueHKCU("Settings", "MeasurementStopTriggerMeasCountsValue", 5);

            #endregion //Stopp Trigger

            // Reset after loading, so calling Init during a run starts over in the waiting state.
            bolMessungLaeuft = false;
            bolMessungBeendet = false;
            bolStartTriggerEin = false;

            // The duration stop trigger counts from here, so any wait for the start condition
            // counts toward the duration unless SetMessungStartZeit resets the reference.
            dblMessungStartZeit = DateTime.Now.ToOADate();
            strStatusBarStartTrigger = "";
            strStatusBarStoppTrigger = "";

            bolInitOk = true;
        }

        /// <summary>
        /// True from the call in which the start condition is met, and still true after a stop
        /// condition ends the run.
        /// </summary>
        public bool MessungAktiv()
        {
            return bolMessungLaeuft;
        }

        /// <summary>
        /// Forces the settings to be reloaded on the next MessenOk call.
        /// </summary>
        public void SetInitFalse()
        {
            bolInitOk = false;
        }

        /// <summary>
        /// Evaluates one sample and reports whether it belongs to the run. It returns true in the
        /// call where the start condition is met and in every running call whose stop condition is
        /// not met. It returns false while waiting and when a stop condition is met. Example with
        /// the count stop at 5: once running, samples numbered 1 to 4 return true and sample 5
        /// returns false and sets MessenBeendet.
        /// </summary>
        public bool MessenOk(int intElapsedTime, double dblMesswert, int intMesswertNo, CGlobal.MeasValueState enuMeasvalue)
        {
            // Lazy initialization: the first call, or the first after SetInitFalse, loads the
            // settings before any trigger is evaluated.
            if (!bolInitOk)
            {
                Init();
            }
            bool bolClose = false;

            #region Start Trigger
            // Start and stop are evaluated in separate calls, so the sample that meets the start
            // condition is never checked against a stop condition.
            if (!bolMessungLaeuft)
            {
                // Only one start trigger applies: the threshold first, then the start time,
                // otherwise an immediate start.
                if (bolStartTriggerSchwellwert)
                {
                    bolStartTriggerEin = true;
                    // The elapsed-time threshold ignores the measured value and its state.
                    if (bolStartTriggerWertX)
                    {
                        // Treshold Kanal - X
                        if (intElapsedTime >= (int)dblStartTriggerWert)
                        {
                            strStatusBarStartTrigger = CGlobal.Lang.Get(5600);
                            bolMessungLaeuft = true;
                            timer.StartTimer();
                            bolClose = true;
                        }
                        else
                        {
                            strStatusBarStartTrigger = CGlobal.Lang.Get(5601);
                        }
                    }
                    else
                    {   // Messwert als Grenzwert <= >=
                        // Only a sample flagged NewValue can fire the value threshold, so a
                        // matching value in any other state keeps the trigger waiting.
                        if (bolStartTriggerWertGroesserGleich)  // >=
                        {
                            // Messwert liegt vor und ist >= Schwellwert
                            if (enuMeasvalue == CGlobal.MeasValueState.NewValue && dblMesswert >= dblStartTriggerWert)
                            {
                                strStatusBarStartTrigger = CGlobal.Lang.Get(5600);
                                bolMessungLaeuft = true;
                                timer.StartTimer();
                                bolClose = true;
                            }
                            else
                            {
                                strStatusBarStartTrigger = CGlobal.Lang.Get(5602);
                            }
                        }
                        else    // <=
                        {
                            // Messwert liegt vor und ist <= Schwellwert
                            if (enuMeasvalue == CGlobal.MeasValueState.NewValue && dblMesswert <= dblStartTriggerWert)
                            {
                                strStatusBarStartTrigger = CGlobal.Lang.Get(5600);
                                bolMessungLaeuft = true;
                                timer.StartTimer();
                                bolClose = true;
                            }
                            else
                            {
                                strStatusBarStartTrigger = CGlobal.Lang.Get(5603);
                            }
                        }
                    }
                }
                else if (bolStartTriggerStartzeit)
                {
                    bolStartTriggerEin = true;
                    Double dblNowZone;
                    DateTime dtNowZone = DateTime.Now;
                    dblNowZone = dtNowZone.ToOADate();
                    // Both sides are full dates as day counts, not times of day. A stored value
                    // below 1 therefore lies in the past and fires at once.
                    if (dblNowZone >= dblStartTriggerStartzeit)
                    {
                        strStatusBarStartTrigger = CGlobal.Lang.Get(5600);
                        bolMessungLaeuft = true;
                        timer.StartTimer();
                        bolClose = true;
                    }
                    else
                    {
                        strStatusBarStartTrigger = CGlobal.Lang.Get(5604);
                    }
                }
                else
                {
                    // No start trigger is configured, so the first call starts the measurement.
                    strStatusBarStartTrigger = CGlobal.Lang.Get(5600);
                    bolMessungLaeuft = true;
                    timer.StartTimer();
                    bolClose = true;
                }
            }
            #endregion // Start Trigger

            #region Stopp Trigger
            else //  bolMessungLaeuft == true
            {
                // Only one stop trigger applies: the threshold first, then the duration, then the
                // sample count. With none of these set, the run never finishes here.
                if (bolStoppTriggerSchwellwert)
                {
                    if (bolStoppTriggerWertX)
                    {
                        // Treshold Kanal - X
                        if (intElapsedTime >= (int)dblStoppTriggerWert)
                        {
                            // Stop reached: bolClose stays false for this sample, and
                            // bolMessungBeendet stays set until Init runs.
                            strStatusBarStartTrigger = CGlobal.Lang.Get(5605);
                            strStatusBarStoppTrigger = CGlobal.Lang.Get(5606);
                            bolMessungBeendet = true;
                        }
                        else
                        {
                            strStatusBarStoppTrigger = CGlobal.Lang.Get(5607);
                            bolClose = true;
                        }
                    }
                    else
                    {   // Messwert als Grenzwert <= >=
                        if (bolStoppTriggerWertGroesserGleich)  // >=
                        {
                            // Messwert liegt vor und ist >= Treshold
                            if (enuMeasvalue == CGlobal.MeasValueState.NewValue && dblMesswert >= dblStoppTriggerWert)
                            {
                                strStatusBarStartTrigger = CGlobal.Lang.Get(5605);
                                strStatusBarStoppTrigger = CGlobal.Lang.Get(5608);
                                bolMessungBeendet = true;
                            }
                            else
                            {
                                strStatusBarStoppTrigger = CGlobal.Lang.Get(5609);
                                bolClose = true;
                            }
                        }
                        else    // <=
                        {
                            // Messwert liegt vor und ist <= Treshold
                            if (enuMeasvalue == CGlobal.MeasValueState.NewValue && dblMesswert <= dblStoppTriggerWert)
                            {
                                strStatusBarStartTrigger = CGlobal.Lang.Get(5605);
                                strStatusBarStoppTrigger = CGlobal.Lang.Get(5610);
                                bolMessungBeendet = true;
                            }
                            else
                            {
                                strStatusBarStoppTrigger = CGlobal.Lang.Get(5611);
                                bolClose = true;
                            }
                        }
                    }
                }
                else if (bolStoppTriggerMessdauer)
                {
                    Double dblNowZone;
                    DateTime dtNowZone = DateTime.Now;
                    dblNowZone = dtNowZone.ToOADate();
                    // The deadline is the reference time plus the duration. For example, a
                    // reference of 10:00:00 and a stored 3000 give 3.0 * 1000 = 3000 ms, so
                    // samples from 10:00:03 on stop the run.
                    DateTime dtMeasTimer = DateTime.FromOADate(dblMessungStartZeit);
                    dtMeasTimer = dtMeasTimer.AddMilliseconds(dblStoppTriggerMessdauerMs * 1000);
                    double dblMeasTimer = dtMeasTimer.ToOADate();
                    if (dblNowZone >= dblMeasTimer)
                    {
                        strStatusBarStartTrigger = CGlobal.Lang.Get(5605);
                        strStatusBarStoppTrigger = CGlobal.Lang.Get(5612);
                        bolMessungBeendet = true;
                    }
                    else
                    {
                        strStatusBarStoppTrigger = CGlobal.Lang.Get(5613);
                        bolClose = true;
                    }
                }
                else if (bolStoppTriggerAnzahlMesswerte)
                {
                    // Messwert liegt vor und ist >= Messwertanzahl
                    if (intMesswertNo >= intStoppTriggerAnzahlMesswerte)
                    {
                        // The >= test also stops the run when the caller's numbering skips past
                        // the count.
                        strStatusBarStartTrigger = CGlobal.Lang.Get(5605);
                        strStatusBarStoppTrigger = CGlobal.Lang.Get(5614);
                        bolMessungBeendet = true;
                    }
                    else
                    {
                        strStatusBarStoppTrigger = CGlobal.Lang.Get(5615);
                        bolClose = true;
                    }
                }
                else
                {
                    // Running with no stop trigger: every later call returns true and the run
                    // never sets bolMessungBeendet.
                    strStatusBarStoppTrigger = "";
                    bolClose = true;
                }
            }
            #endregion // Stopp Trigger

            return bolClose;
        }

        /// <summary>
        /// Set once a stop condition fires. Later samples do not clear it; only Init does.
        /// </summary>
        public bool MessenBeendet()
        {
            return bolMessungBeendet;
        }

        public string GetStatusBarStartTrigger()
        {
            return strStatusBarStartTrigger;
        }
        /// <summary>
        /// These getters report which triggers are configured, not whether they have fired.
        /// </summary>
        public bool GetStatusStartTriggerStopwatch()
        {
            return bolStartTriggerStartzeit;
        }
        public bool GetStatusStartTriggerThreshold()
        {
            return bolStartTriggerSchwellwert;
        }

        public string GetStatusBarStoppTrigger()
        {
            return strStatusBarStoppTrigger;
        }
        public bool GetStatusStopTriggerStopwatch()
        {
            return bolStoppTriggerMessdauer;
        }
        /// <summary>
        /// True for either a threshold stop trigger or a duration stop trigger.
        /// </summary>
        public bool GetStatusStopTriggerThreshold()
        {
            return bolStoppTriggerSchwellwert || bolStoppTriggerMessdauer;
        }

        public bool StartTriggerEin()
        {
            return bolStartTriggerEin;
        }

        /// <summary>
        /// Moves the reference time for the duration stop trigger to now without touching the run
        /// state.
        /// </summary>
        public void SetMessungStartZeit()
        {
            dblMessungStartZeit = DateTime.Now.ToOADate();
        }

    }
}
