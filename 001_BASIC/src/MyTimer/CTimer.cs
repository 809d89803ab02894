/*
 * Measures wall-clock intervals: StartTimer stores the current file time, and both getters
 * subtract it from a fresh reading, so StartTimer must run first.
 */
using System;
using System.Windows.Forms;

namespace MyTimer
{
    public class CTimer
    {
        private long lngTimeStartValue;

        public void StartTimer()
        {
            lngTimeStartValue = DateTime.Now.ToFileTime();
        }

        public long GetElapsedMilliseconds()
        {
            // File time counts 100-ns units, so dividing by 10000 gives milliseconds; a difference
            // of 25,000,000 units yields 2500.
            var lngElapsedTime = Convert.ToInt64(
            DateTime.Now.ToFileTime() - lngTimeStartValue) / 10000L;
            return lngElapsedTime;
        }
        public string GetElapsedTimestring()
        {
            double lngElapsedTicks = Convert.ToInt64(
            DateTime.Now.ToFileTime() - lngTimeStartValue) / 10000.0;
            if (lngElapsedTicks >= 1000)
            {
                return (lngElapsedTicks / 1000.0).ToString("0.00") + " s";
            }
            return Convert.ToString(lngElapsedTicks) + " ms";
        }
    }
}
