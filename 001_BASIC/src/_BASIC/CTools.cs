/*
 * Groups helpers used by the forms: a Win32 query of the screen's horizontal DPI, a filter that
 * keeps only digits in a text box, trial-period counters built from a fixed start date plus
 * CGlobal.Int_TrialDays, a demo-version notice and a device version check. The trial methods
 * recompute the end date on every call and show localized texts from CGlobal.Lang.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace _BASIC
{
    public class CTools
	{
        #region Methods
    
        public CTools()
        { }
        [DllImport("gdi32.dll")]
        private static extern int GetDeviceCaps(int hdc, int nIndex);
        [DllImport("User32.dll")]
        private static extern int GetDesktopWindow();
        [DllImport("user32.dll")]
        private static extern int GetWindowDC(int hWnd);
        [DllImport("user32.dll")]
        private static extern int ReleaseDC(int hWnd, int hDC);

        /// <summary>
        /// Borrows the desktop window's device context, reads its logical pixels per inch
        /// (typically 96 at 100% scaling) and releases the context before returning.
        /// </summary>
        public int GetDPISettings()
        {
            int hCursorWnd = GetDesktopWindow();
            int hDC = GetWindowDC(hCursorWnd);
            int iDPI = GetDeviceCaps(hDC, 88);      //88= LOGPIXELSX
            ReleaseDC(hCursorWnd, hDC);
            return iDPI;
        }
        public void TextBoxOnlyNumeric(System.Windows.Forms.TextBox textBox)
        {
            TextBoxOnlyNumeric(textBox, "");
        }
        /// <summary>
        /// Deletes every character outside '0' to '9', so signs and decimal separators go too:
        /// "1a2.3" becomes "123". The index advances only when a character is kept, because a
        /// removal shifts the next character into position i. Any exception sets the text to "0",
        /// and an empty result is replaced by strStandardValue when that is non-empty.
        /// </summary>
        public void TextBoxOnlyNumeric(System.Windows.Forms.TextBox textBox, string strStandardValue)
        {
            try {
                var nLength = textBox.Text.Length;
                var i = 0;
                string temp = "";
                while (i < nLength) {
                    temp = textBox.Text.Substring(i, 1);
                    if (Convert.ToChar(temp) < '0' | (Convert.ToChar(temp) > '9')) {
                        textBox.Text = textBox.Text.Remove(i, 1);
                        nLength = textBox.Text.Length;
                    } 
                    else{
                        i++;
                        nLength = textBox.Text.Length;
                    }
                }       
            }
            catch 
            {
                textBox.Text = "0";
            }
            finally 
            {
                if (textBox.Text.Length==0 & strStandardValue.Length>0)
                    textBox.Text = strStandardValue;
            }
	    }
        /// <summary>
        /// Returns true while the trial runs; once the remaining days are negative, it shows the
        /// end date in a message box and returns false.
        /// </summary>
        public bool TrialVersionZeitAbgelaufen()
        {
            if (VerbleibendeTageTrialVersion() < 0)
            {
                System.Windows.Forms.MessageBox.Show(
                   string.Format(CGlobal.Lang.Get(1217), GetTrialEndDate()), 
                   CGlobal.Lang.Get(1218));
                return false;
            }
            return true;
        }
        /// <summary>
        /// Rebuilds the end date from today's value: year, month and day are reset to 1 and then
        /// moved to the fixed dd.MM.yyyy start date plus Int_TrialDays, so its time of day matches
        /// DateTime.Now exactly.
        /// </summary>
        public int VerbleibendeTageTrialVersion()
        {
            var iResult = 0;
            var iHelpInt = 0;
            var bolStop = false;
            var scUserDateMinus = default(System.DateTime);
            var scHeute = default(System.DateTime);
            scHeute = System.DateTime.Now;                                      //Variablenübergabe Uhrzeit    
            scUserDateMinus = scHeute;

            scUserDateMinus = scUserDateMinus.AddYears(0 - scUserDateMinus.Year + 1);
            scUserDateMinus = scUserDateMinus.AddMonths(0 - scUserDateMinus.Month + 1);
            scUserDateMinus = scUserDateMinus.AddDays(0 - scUserDateMinus.Day + 1);

            scUserDateMinus = scUserDateMinus.AddYears(Convert.ToInt16("28.09.2007".Substring(6, 4)) - 1);
            scUserDateMinus = scUserDateMinus.AddMonths(Convert.ToInt16("28.09.2007".Substring(3, 2)) - 1);
            scUserDateMinus = scUserDateMinus.AddDays(Convert.ToInt16("28.09.2007".Substring(0, 2)) - 1);

            scUserDateMinus = scUserDateMinus.AddDays(CGlobal.Int_TrialDays);

            // Steps today forward one day at a time until it meets the end date, counting the
            // steps: an end date three days ahead gives 3. An end date already passed gives -1 at
            // once, and one on the same day gives 0.
            while (!bolStop) {
                iHelpInt = DateTime.Compare(scUserDateMinus, scHeute);

                if (iHelpInt < 0) {
                    iResult--;
                    bolStop = true; 
                } else if (iHelpInt == 0) {
                    bolStop = true;
                }
                else {
                    iResult++;
                    scHeute = scHeute.AddDays(1);
                }
            }
            return iResult;
        }
        /// <summary>
        /// Gives a short or long text for the remaining days; once the count is negative, both
        /// texts report expiry instead, the long one with the end date.
        /// </summary>
        public string TextVerbleibendeTageTrialVersion(bool bolKurzerText)
        {
            var iTemp = VerbleibendeTageTrialVersion();

            if (iTemp >= 0)
            {
                if (bolKurzerText)
                    return string.Format(CGlobal.Lang.Get(1219), iTemp);
                return string.Format(CGlobal.Lang.Get(1220), iTemp, CGlobal.Int_TrialDays);
            }

            if (bolKurzerText)
                return string.Format(CGlobal.Lang.Get(1221));
            return string.Format(CGlobal.Lang.Get(1222), GetTrialEndDate());
        }
        /// <summary>
        /// Uses the same date arithmetic as VerbleibendeTageTrialVersion but starts from
        /// DateTime.MinValue, so the result has no time of day; it is formatted with the current
        /// culture's short date pattern.
        /// </summary>
        public string GetTrialEndDate()
        {
            var scUserDateMinus = default(System.DateTime);
            scUserDateMinus = scUserDateMinus.AddYears(Convert.ToInt16("28.09.2007".Substring(6, 4)) - 1);
            scUserDateMinus = scUserDateMinus.AddMonths(Convert.ToInt16("28.09.2007".Substring(3, 2)) - 1);
            scUserDateMinus = scUserDateMinus.AddDays(Convert.ToInt16("28.09.2007".Substring(0, 2)) - 1);

            scUserDateMinus = scUserDateMinus.AddDays(CGlobal.Int_TrialDays);
            return scUserDateMinus.ToShortDateString();
        }

        /// <summary>
        /// Shows an information box owned by form and returns true when CGlobal.Bol_2316DemoVersion
        /// is set; otherwise returns false without a message.
        /// </summary>
        public bool IstDiesEineDemoversion(System.Windows.Forms.IWin32Window form)
        {
            if (CGlobal.Bol_2316DemoVersion)
            {
                System.Windows.Forms.MessageBox.Show(form,
                    CGlobal.Lang.Get(1216), 
                    CGlobal.Lang.Get(1215), 
                    System.Windows.Forms.MessageBoxButtons.OK, 
                    System.Windows.Forms.MessageBoxIcon.Information);
                return true;
            }
            return false;
        }
        /// <summary>
        /// An empty GeraeteVersion counts as compatible. Otherwise letters are removed from
        /// SoftwareVersion and the rest is parsed as an unsigned 32-bit number, so a stripped "120"
        /// passes against lngCheckVersion 110; any parse failure also returns true.
        /// </summary>
        public bool IsDeviceVersionOk(CInfoSettings info, long lngCheckVersion)
        {
            if(info.GeraeteVersion.Length == 0)
                return true;
            try {
                var objFormat = new MyFormat.CFormat();
                var lngVersion = Convert.ToUInt32(objFormat.RemoveAlphaChars(info.SoftwareVersion));

                if(lngVersion >= lngCheckVersion)
                    return true;
                return false;
            }
            catch {
            }
            return true;
        }    
        #endregion
    }
}
