/*
 * Keeps adjustment reference data in Calibration.ini in the application folder, split into three
 * sections (resistors, PT100, pyrometer) that share one layout: a Count key, a LastUsed key, and
 * numbered entries n whose Caption{n} names the entry and whose Typ, No and Val keys (plus Range
 * keys for PT100 and pyrometer) hold per-range data. Entries are removed by blanking their keys,
 * so the numbers can have gaps. For that reason the scans walk n upward and count only non-empty
 * keys until Count of them have been seen. The public methods fill a ComboBox from the captions,
 * find or reserve an entry number before saving, remember the chosen caption as LastUsed, and show
 * one range's stored value in a NumericUpDown and two labels. All file access goes through one
 * shared CIni object, and the WinForms controls passed in are cleared, filled and selected
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MyIni;
using MyFormat;

namespace _BASIC
{
    public class CCalibrationSettings
    {
        private const string CALIBRATION_FILE_NAME = "Calibration.ini";
        /// <summary>
        /// All three sections use the same Count, LastUsed and Caption{n} keys, so the generic
        /// helpers below take the section name as a parameter.
        /// </summary>
        private const string SECTION_CAL_RES = "CALIBRATION RESISTORS";
        private const string SECTION_CAL_PT100 = "CALIBRATION PT100";
        private const string SECTION_CAL_PYROMETER = "CALIBRATION PYROMETER";

        /// <summary>
        /// The path is fixed when the instance is created, from whatever CGlobal.Str_AppPath holds
        /// at that moment.
        /// </summary>
        private string strFilename = CGlobal.Str_AppPath + @"\" + CALIBRATION_FILE_NAME;
        /// <summary>
        /// One reader/writer is shared by every method, and the file name is passed on each call.
        /// </summary>
        private CIni ini = new CIni();

        public CCalibrationSettings()
        {
        }

        /// <summary>
        /// Returns the raw string stored under strKey in the resistor section, or an empty string
        /// when the key is absent.
        /// </summary>
        public string GetCalResKey(string strKey)
        {
            string strResult = "";
            ini.ReadValue(SECTION_CAL_RES, strKey, "", out strResult, strFilename);
            return strResult;
        }

        /// <summary>
        /// Reads the key with strDefault as fallback and converts the text through CFormat's
        /// device-to-system double conversion, so strDefault must be in the same device number
        /// format as the stored values.
        /// </summary>
        public double GetCalResValue(string strKey, string strDefault)
        {
            string strResult = "";
            CFormat fmt = new CFormat();
            ini.ReadValue(SECTION_CAL_RES, strKey, strDefault, out strResult, strFilename);
            return fmt.ConvertDeviceDoubleStringToSystemDoubleValue(strResult);
        }

        /// <summary>
        /// Writes the value as given and always returns true, whatever the write did.
        /// </summary>
        public bool SetCalResKey(string strKey, string strValue)
        {
            ini.WriteValue(SECTION_CAL_RES, strKey, strValue, strFilename);
            return true;
        }

        /// <summary>
        /// Same pattern as GetCalResKey, applied to the pyrometer section.
        /// </summary>
        public string GetCalPyrometerKey(string strKey)
        {
            string strResult = "";
            ini.ReadValue(SECTION_CAL_PYROMETER, strKey, "", out strResult, strFilename);
            return strResult;
        }

        /// <summary>
        /// Same pattern as GetCalResValue, applied to the pyrometer section.
        /// </summary>
        public double GetCalPyrometerValue(string strKey, string strDefault)
        {
            string strResult = "";
            CFormat fmt = new CFormat();
            ini.ReadValue(SECTION_CAL_PYROMETER, strKey, strDefault, out strResult, strFilename);
            return fmt.ConvertDeviceDoubleStringToSystemDoubleValue(strResult);
        }

        public bool SetCalPyrometerKey(string strKey, string strValue)
        {
            ini.WriteValue(SECTION_CAL_PYROMETER, strKey, strValue, strFilename);
            return true;
        }

        /// <summary>
        /// Same pattern as GetCalResKey, applied to the PT100 section.
        /// </summary>
        public string GetCalPt100Key(string strKey)
        {
            string strResult = "";
            ini.ReadValue(SECTION_CAL_PT100, strKey, "", out strResult, strFilename);
            return strResult;
        }

        /// <summary>
        /// Same pattern as GetCalResValue, applied to the PT100 section.
        /// </summary>
        public double GetCalPt100Value(string strKey, string strDefault)
        {
            string strResult = "";
            CFormat fmt = new CFormat();
            ini.ReadValue(SECTION_CAL_PT100, strKey, strDefault, out strResult, strFilename);
            return fmt.ConvertDeviceDoubleStringToSystemDoubleValue(strResult);
        }

        public bool SetCalPt100Key(string strKey, string strValue)
        {
            ini.WriteValue(SECTION_CAL_PT100, strKey, strValue, strFilename);
            return true;
        }

        /// <summary>
        /// Deletes the resistor entry whose caption matches strBezeichnung (ignoring case) after a
        /// Yes/No prompt built from the label and combo box text. Returns true only when an entry
        /// was blanked, and false on No or when nothing matched. Unlike the PT100 and pyrometer
        /// versions, it leaves the combo box untouched.
        /// </summary>
        public bool JustageWiderstaendeAusDateiLoeschen(IWin32Window form, Label label, ComboBox comboBox, string strBezeichnung)
        {
            int intCount = 0;
            int intCountReal = 0;
            string strResult = "";
            DialogResult dlgResult;

            // A missing Count reads as "0", which skips the loop entirely. Text that is not a
            // whole number makes Convert.ToInt16 throw.
            ini.ReadValue(SECTION_CAL_RES, "Count", "0", out strResult, strFilename);
            intCount = Convert.ToInt16(strResult);

            // The loop has no upper bound on i. It ends only after Count non-empty captions have
            // been seen or a match returns, so Count must not exceed the number of non-empty
            // Caption keys.
            for (int i = 1; intCountReal < intCount; i++)
            {
                ini.ReadValue(SECTION_CAL_RES, "Caption" + i.ToString(), "", out strResult, strFilename);
                // Blank captions are the gaps left by earlier deletions. They are skipped and not
                // counted.
                if (strResult.Length > 0)
                {
                    intCountReal++;
                    if (strResult.ToUpper() == strBezeichnung.ToUpper())
                    {
                        // Button2 (No) is the default button, so pressing Enter cancels the
                        // deletion.
                        dlgResult = MessageBox.Show(form,
                            String.Format(CGlobal.Lang.Get(4823), label.Text, comboBox.Text),
                            CGlobal.Lang.Get(4822),
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button2);

                        if (dlgResult == DialogResult.No)
                        {
                            return false;
                        }

                        // Count is lowered first, then every key of slot i is overwritten with an
                        // empty string. The slot stays in the file as a gap that
                        // GetJustageEntryNoZumSpeichern can reuse for the next new entry.
                        intCount--;
                        ini.WriteValue(SECTION_CAL_RES, "Count", intCount.ToString(), strFilename);
                        ini.WriteValue(SECTION_CAL_RES, "Caption" + i.ToString(), "", strFilename);
                        ini.WriteValue(SECTION_CAL_RES, "Val200kohm" + i.ToString(), "", strFilename);
                        ini.WriteValue(SECTION_CAL_RES, "Val20kohm" + i.ToString(), "", strFilename);
                        ini.WriteValue(SECTION_CAL_RES, "Val2kohm" + i.ToString(), "", strFilename);
                        ini.WriteValue(SECTION_CAL_RES, "Val200ohm" + i.ToString(), "", strFilename);
                        ini.WriteValue(SECTION_CAL_RES, "Val20ohm" + i.ToString(), "", strFilename);
                        ini.WriteValue(SECTION_CAL_RES, "Val2ohm" + i.ToString(), "", strFilename);
                        ini.WriteValue(SECTION_CAL_RES, "Val200mohm" + i.ToString(), "", strFilename);
                        ini.WriteValue(SECTION_CAL_RES, "Val20mohm" + i.ToString(), "", strFilename);
                        ini.WriteValue(SECTION_CAL_RES, "Val2mohm" + i.ToString(), "", strFilename);
                        ini.WriteValue(SECTION_CAL_RES, "Typ200kohm" + i.ToString(), "", strFilename);
                        ini.WriteValue(SECTION_CAL_RES, "Typ20kohm" + i.ToString(), "", strFilename);
                        ini.WriteValue(SECTION_CAL_RES, "Typ2kohm" + i.ToString(), "", strFilename);
                        ini.WriteValue(SECTION_CAL_RES, "Typ200ohm" + i.ToString(), "", strFilename);
                        ini.WriteValue(SECTION_CAL_RES, "Typ20ohm" + i.ToString(), "", strFilename);
                        ini.WriteValue(SECTION_CAL_RES, "Typ2ohm" + i.ToString(), "", strFilename);
                        ini.WriteValue(SECTION_CAL_RES, "Typ200mohm" + i.ToString(), "", strFilename);
                        ini.WriteValue(SECTION_CAL_RES, "Typ20mohm" + i.ToString(), "", strFilename);
                        ini.WriteValue(SECTION_CAL_RES, "Typ2mohm" + i.ToString(), "", strFilename);
                        ini.WriteValue(SECTION_CAL_RES, "No200kohm" + i.ToString(), "", strFilename);
                        ini.WriteValue(SECTION_CAL_RES, "No20kohm" + i.ToString(), "", strFilename);
                        ini.WriteValue(SECTION_CAL_RES, "No2kohm" + i.ToString(), "", strFilename);
                        ini.WriteValue(SECTION_CAL_RES, "No200ohm" + i.ToString(), "", strFilename);
                        ini.WriteValue(SECTION_CAL_RES, "No20ohm" + i.ToString(), "", strFilename);
                        ini.WriteValue(SECTION_CAL_RES, "No2ohm" + i.ToString(), "", strFilename);
                        ini.WriteValue(SECTION_CAL_RES, "No200mohm" + i.ToString(), "", strFilename);
                        ini.WriteValue(SECTION_CAL_RES, "No20mohm" + i.ToString(), "", strFilename);
                        ini.WriteValue(SECTION_CAL_RES, "No2mohm" + i.ToString(), "", strFilename);

                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// PT100 version of the delete. It uses the same scan and prompt, and on Yes it also
        /// removes the caption from the combo box and refills the box from the file.
        /// </summary>
        public bool JustagePt100AusDateiLoeschen(IWin32Window form, Label label, ComboBox comboBox, string strBezeichnung)
        {
            int intCount = 0;
            int intCountReal = 0;
            string strResult = "";
            DialogResult dlgResult;

            ini.ReadValue(SECTION_CAL_PT100, "Count", "0", out strResult, strFilename);
            intCount = Convert.ToInt16(strResult);

            for (int i = 1; intCountReal < intCount; i++)
            {
                ini.ReadValue(SECTION_CAL_PT100, "Caption" + i.ToString(), "", out strResult, strFilename);
                if (strResult.Length > 0)
                {
                    intCountReal++;
                    if (strResult.ToUpper() == strBezeichnung.ToUpper())
                    {
                        dlgResult = MessageBox.Show(form,
                            String.Format(CGlobal.Lang.Get(4823), label.Text, comboBox.Text),
                            CGlobal.Lang.Get(4822),
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button2);

                        if (dlgResult == DialogResult.No)
                        {
                            return false;
                        }

                        // Remove matches the item exactly, while the caption comparison above
                        // ignores case. The refill at the end of the branch rebuilds the list
                        // either way.
                        comboBox.Items.Remove(strBezeichnung);
                        intCount--;
                        ini.WriteValue(SECTION_CAL_PT100, "Count", intCount.ToString(), strFilename);
                        ini.WriteValue(SECTION_CAL_PT100, "Caption" + i.ToString(), "", strFilename);
                        ini.WriteValue(SECTION_CAL_PT100, "TypPt100Low" + i.ToString(), "", strFilename);
                        ini.WriteValue(SECTION_CAL_PT100, "TypPt100High" + i.ToString(), "", strFilename);
                        ini.WriteValue(SECTION_CAL_PT100, "NoPt100Low" + i.ToString(), "", strFilename);
                        ini.WriteValue(SECTION_CAL_PT100, "NoPt100High" + i.ToString(), "", strFilename);
                        ini.WriteValue(SECTION_CAL_PT100, "ValPt100Low" + i.ToString(), "", strFilename);
                        ini.WriteValue(SECTION_CAL_PT100, "ValPt100High" + i.ToString(), "", strFilename);
                        ini.WriteValue(SECTION_CAL_PT100, "RangePt100Low" + i.ToString(), "", strFilename);
                        ini.WriteValue(SECTION_CAL_PT100, "RangePt100High" + i.ToString(), "", strFilename);

                        // The refill uses the plain PT100 name list, which selects the first name
                        // and does not restore LastUsed.
                        JustagePt100WiderstandsnamenAusDateiAnzeigen(comboBox);
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Pyrometer version of the delete. It uses the same scan and prompt, blanks the pyrometer
        /// keys, and refills the box through the LastUsed-aware list.
        /// </summary>
        public bool JustagePyrometerAusDateiLoeschen(IWin32Window form, Label label, ComboBox comboBox, string strBezeichnung)
        {
            int intCount = 0;
            int intCountReal = 0;
            string strResult = "";
            DialogResult dlgResult;

            ini.ReadValue(SECTION_CAL_PYROMETER, "Count", "0", out strResult, strFilename);
            intCount = Convert.ToInt16(strResult);

            for (int i = 1; intCountReal < intCount; i++)
            {
                ini.ReadValue(SECTION_CAL_PYROMETER, "Caption" + i.ToString(), "", out strResult, strFilename);
                if (strResult.Length > 0)
                {
                    intCountReal++;
                    if (strResult.ToUpper() == strBezeichnung.ToUpper())
                    {
                        dlgResult = MessageBox.Show(form,
                             String.Format(CGlobal.Lang.Get(4823), label.Text, comboBox.Text),
                             CGlobal.Lang.Get(4822),
                             MessageBoxButtons.YesNo,
                             MessageBoxIcon.Question,
                             MessageBoxDefaultButton.Button2);
                        
                        if (dlgResult == DialogResult.No)
                        {
                            return false;
                        }

                        comboBox.Items.Remove(strBezeichnung);
                        intCount--;
                        ini.WriteValue(SECTION_CAL_PYROMETER, "Count", intCount.ToString(), strFilename);
                        ini.WriteValue(SECTION_CAL_PYROMETER, "Caption" + i.ToString(), "", strFilename);
                        ini.WriteValue(SECTION_CAL_PYROMETER, "TypPyrometerLow" + i.ToString(), "", strFilename);
                        ini.WriteValue(SECTION_CAL_PYROMETER, "TypPyrometerHigh" + i.ToString(), "", strFilename);
                        ini.WriteValue(SECTION_CAL_PYROMETER, "NoPyrometerLow" + i.ToString(), "", strFilename);
                        ini.WriteValue(SECTION_CAL_PYROMETER, "NoPyrometerHigh" + i.ToString(), "", strFilename);
                        ini.WriteValue(SECTION_CAL_PYROMETER, "ValPyrometerLow" + i.ToString(), "", strFilename);
                        ini.WriteValue(SECTION_CAL_PYROMETER, "ValPyrometerHigh" + i.ToString(), "", strFilename);
                        ini.WriteValue(SECTION_CAL_PYROMETER, "RangePyrometerLow" + i.ToString(), "", strFilename);
                        ini.WriteValue(SECTION_CAL_PYROMETER, "RangePyrometerHigh" + i.ToString(), "", strFilename);

                        JustagePyrometerBezeichnungenAusDateiAnzeigen(comboBox);
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Fills the box with the non-empty PT100 captions in slot order and selects the first one.
        /// It adds no placeholder, so the box is empty when Count is 0.
        /// </summary>
        public void JustagePt100WiderstandsnamenAusDateiAnzeigen(ComboBox cboCalPt100)
        {
            string strResult = "";
            int intCount = 0;
            int intCountCaption = 0;
            int intCountReal = 0;


            ini.ReadValue(SECTION_CAL_PT100, "Count", "0", out strResult, strFilename);
            intCount = Convert.ToInt16(strResult);

            cboCalPt100.Items.Clear();
            cboCalPt100.Text = "";

            // The scan stops after Count names or after 50 names, whichever comes first.
            while ((intCountReal < intCount)
                & (intCountReal < 50))
            {
                // Numbering starts at Caption0 here, and slot 0 is read as well.
                ini.ReadValue(SECTION_CAL_PT100, "Caption" + intCountCaption.ToString(), "", out strResult, strFilename);
                if (strResult.Length > 0)
                {
                    intCountReal++;
                    cboCalPt100.Items.Add(strResult);
                    // Index 0 is selected again after each add, so the first name found stays
                    // selected.
                    cboCalPt100.SelectedIndex = 0;
                }
                intCountCaption++;
            }
        }

        /// <summary>
        /// Section-specific wrapper around JustageBezeichnungenAusDateiAnzeigen. The next two
        /// methods do the same for pyrometer and resistors.
        /// </summary>
        public void JustagePt100BezeichnungenAusDateiAnzeigen(ComboBox comboBox)
        {
            JustageBezeichnungenAusDateiAnzeigen(comboBox, SECTION_CAL_PT100);
        }

        public void JustagePyrometerBezeichnungenAusDateiAnzeigen(ComboBox comboBox)
        {
            JustageBezeichnungenAusDateiAnzeigen(comboBox, SECTION_CAL_PYROMETER);
        }

        public void JustageWiderstandsBezeichnungenAusDateiAnzeigen(ComboBox comboBox)
        {
            JustageBezeichnungenAusDateiAnzeigen(comboBox, SECTION_CAL_RES);
        }

        /// <summary>
        /// Rebuilds the box from the section's captions and preselects the one stored as LastUsed.
        /// Example: Caption1="A", Caption2="", Caption3="B", Count=2, LastUsed="b" gives the items
        /// A and B with index 1 selected.
        /// </summary>
        public void JustageBezeichnungenAusDateiAnzeigen(ComboBox comboBox, string strSektion)
        {
            string strResult = "";
            string strLastUsed = "";
            int intCount = 0;
            int intCountCaption = 0;
            int intCountReal = 0;
            int intComboBoxIndex = -1;


            // LastUsed is read before the list is built so that its position can be noted during
            // the single scan.
            ini.ReadValue(strSektion, "LastUsed", "", out strLastUsed, strFilename);

            ini.ReadValue(strSektion, "Count", "0", out strResult, strFilename);
            intCount = Convert.ToInt16(strResult);

            comboBox.Items.Clear();
            // A localized placeholder is shown first. It stays as the only item when the section
            // holds no captions.
            comboBox.Items.Add(CGlobal.Lang.Get(2856));
            comboBox.SelectedIndex = 0;

            // At most 50 captions are listed. The scan reads from Caption0 upward.
            while ((intCountReal < intCount)
                & (intCountReal < 50))
            {
                ini.ReadValue(strSektion, "Caption" + intCountCaption.ToString(), "", out strResult, strFilename);
                if (strResult.Length > 0)
                {
                    // The placeholder is removed when the first real caption arrives, so it never
                    // appears next to real entries.
                    if (intCountReal == 0)
                    {
                        comboBox.Items.Clear();
                    }
                    // The index is taken before intCountReal is incremented, which makes it the
                    // zero-based position the caption gets in the box. A later duplicate
                    // overwrites an earlier one.
                    if (strLastUsed.ToUpper() == strResult.ToUpper())
                    {
                        intComboBoxIndex = intCountReal;
                    }
                    
                    intCountReal++;
                    comboBox.Items.Add(strResult);
                    comboBox.SelectedIndex = 0;
                }
                intCountCaption++;
            }

            // When LastUsed matched no caption, index 0 selected in the loop stays in effect.
            if (intComboBoxIndex >= 0)
            {
                comboBox.SelectedIndex = intComboBoxIndex;
            }
        }
        public void ZuletztBenutzterWiderstandsDatensatzMerken(string strBeschreibungstext)
        {
            ZuletztBenutzterDatensatzMerken(strBeschreibungstext, SECTION_CAL_RES);
        }

        public void ZuletztBenutzterPt100DatensatzMerken(string strBeschreibungstext)
        {
            ZuletztBenutzterDatensatzMerken(strBeschreibungstext, SECTION_CAL_PT100);
        }

        public void ZuletztBenutzterPyrometerDatensatzMerken(string strBeschreibungstext)
        {
            ZuletztBenutzterDatensatzMerken(strBeschreibungstext, SECTION_CAL_PYROMETER);
        }

        /// <summary>
        /// Stores the caption as LastUsed. The display methods later look it up again, ignoring
        /// case, to preselect it.
        /// </summary>
        private void ZuletztBenutzterDatensatzMerken(string strBeschreibungstext, string strSektion)
        {
            ini.WriteValue(strSektion, "LastUsed", strBeschreibungstext, strFilename);
        }

        /// <summary>
        /// Public entry points for GetJustageEntryNoZumSpeichern, one per section.
        /// </summary>
        public int GetJustageWiderstandEntryNoZumSpeichern(IWin32Window form, ComboBox comboBox, Label label)
        {
            return GetJustageEntryNoZumSpeichern(form, comboBox, label, SECTION_CAL_RES);
        }

        public int GetJustagePt100EntryNoZumSpeichern(IWin32Window form, ComboBox comboBox, Label label)
        {
            return GetJustageEntryNoZumSpeichern(form, comboBox, label, SECTION_CAL_PT100);
        }


        public int GetJustagePyrometerEntryNoZumSpeichern(IWin32Window form, ComboBox comboBox, Label label)
        {
            return GetJustageEntryNoZumSpeichern(form, comboBox, label, SECTION_CAL_PYROMETER);
        }


        /// <summary>
        /// Returns the entry number under which the caption in comboBox.Text should be saved. An
        /// existing caption is reused after an overwrite prompt, and a new caption takes the first
        /// free slot. Returns 0 when the user declines to overwrite. Caption and Count are written
        /// to the file before the number is returned.
        /// </summary>
        private int GetJustageEntryNoZumSpeichern(IWin32Window form, ComboBox comboBox, Label label, string strSektion)
        {
            string strResult = "";
            int intStatus = 0;
            int intEntryNo = -1;
            int intCountReal = 0;
            int intCount = 0;

            // Count is parsed as in the other scans: a missing key means 0, and non-numeric text
            // throws.
            intStatus = ini.ReadValue(strSektion, "Count", "0", out strResult, strFilename);
            intCount = Convert.ToInt16(strResult);

            int i1 = 1;
            while (intCountReal < intCount)
            {
                intStatus = ini.ReadValue(strSektion, "Caption" + i1.ToString(), "", out strResult, strFilename);
                // A positive status from ReadValue is taken to mean the caption exists. This is
                // the only scan that tests the status instead of the string length.
                if (intStatus > 0)
                {
                    intCountReal++;

                    // There is no break after a match. The scan goes on, so every matching slot
                    // prompts again and the last one accepted becomes intEntryNo.
                    if (strResult.ToUpper() == comboBox.Text.ToUpper())
                    {
                        intEntryNo = i1;
                        if (MessageBox.Show(
                            form,
                            String.Format(CGlobal.Lang.Get(4820), label.Text, comboBox.Text),
                            CGlobal.Lang.Get(4821),
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            // Returning 0 marks the save as cancelled, since real entry numbers
                            // start at 1.
                            return 0;
                        }
                    }
                }
                i1++;
            }

            // No caption matched, so a new entry is created. Count grows by one and the text is
            // added to the box so that it shows up without a reload.
            if (intEntryNo < 0)
            {
                intCount++;
                comboBox.Items.Add(comboBox.Text);

                // Neuer Eintrag! Als neue Laufnummer, den ersten freien Eintrag nehmen
                intEntryNo = 0;
                // Gaps from deletions are reused. Example: Caption1="A", Caption2="", Caption3="B"
                // with new text "C" gives entry 2, and Count goes from 2 to 3.
                do
                {
                    intEntryNo++;
                    intStatus = ini.ReadValue(strSektion, "Caption" + intEntryNo.ToString(), "", out strResult, strFilename);
                }
                while (strResult.Length > 0);
            }

            // Writing the caption again for an existing entry is harmless. For a new entry, this
            // line together with Count is what creates it.
            ini.WriteValue(strSektion, "Caption" + intEntryNo.ToString(), comboBox.Text, strFilename);
            ini.WriteValue(strSektion, "Count", intCount.ToString(), strFilename);

            return intEntryNo;
        }

        public int GetEintragNummerVonBeschreibungRes(string strCaption)
        {
            return GetEintragNummerVonBeschreibung(strCaption, SECTION_CAL_RES);
        }
        public int GetEintragNummerVonBeschreibungPt100(string strCaption)
        {
            return GetEintragNummerVonBeschreibung(strCaption, SECTION_CAL_PT100);
        }
        public int GetEintragNummerVonBeschreibungPyrometer(string strCaption)
        {
            return GetEintragNummerVonBeschreibung(strCaption, SECTION_CAL_PYROMETER);
        }

        /// <summary>
        /// Maps a one-based position among the non-empty captions to its slot number. Example:
        /// Caption1="A", Caption2="", Caption3="B" maps position 2 to slot 3. Returns 0 when Count
        /// is 0 or the position is beyond the last caption.
        /// </summary>
        private int GetEintragNummerVonComboBoxIndex(int intComboBoxIndex, string strSektion)
        {
            string strResult = "";
            int intCount = 0;
            int intCountCaption = 0;
            int intCountReal = 0;

            ini.ReadValue(strSektion, "Count", "0", out strResult, strFilename);
            intCount = Convert.ToInt16(strResult);


            if (intCount <= 0)
            {
                return 0;
            }
            int i1 = 1;
            while (intCountReal < intCount)
            {
                ini.ReadValue(strSektion, "Caption" + i1.ToString(), "", out strResult, strFilename);
                if (strResult.Length > 0)
                {
                    intCountReal++;
                    // intCountReal has already been incremented, which is why the caller passes a
                    // zero-based combo index plus one.
                    if (intComboBoxIndex == intCountReal)
                    {
                        return i1;
                    }
                }
                i1++;
            }
            return 0;
        }

        /// <summary>
        /// Returns the slot number whose caption equals strBeschreibung (ignoring case), or 0 when
        /// none does. An empty strBeschreibung never matches, because blank captions are skipped.
        /// </summary>
        private int GetEintragNummerVonBeschreibung(string strBeschreibung, string strSektion)
        {
            string strResult = "";
            int intCount = 0;
            int intCountCaption = 0;
            int intCountReal = 0;

            ini.ReadValue(strSektion, "Count", "0", out strResult, strFilename);
            intCount = Convert.ToInt16(strResult);

            int i1 = 1;
            while (intCountReal < intCount)
            {
                ini.ReadValue(strSektion, "Caption" + i1.ToString(), "", out strResult, strFilename);
                if (strResult.Length > 0)
                {
                    intCountReal++;
                    if (strResult.ToUpper() == strBeschreibung.ToUpper())
                    {
                        return i1;
                    }
                }
                i1++;
            }
            return 0;
        }

        /// <summary>
        /// Inverse of the slot lookup: returns the zero-based position of the caption among the
        /// non-empty captions, matching the order in which JustageBezeichnungenAusDateiAnzeigen
        /// lists them, or -1 when it is not found.
        /// </summary>
        private int GetComboBoxIndexVonBeschreibung(string strBeschreibung, string strSektion)
        {
            string strResult = "";
            int intCount = 0;
            int intCountCaption = 0;
            // Starting at -1 makes the first non-empty caption position 0. The loop bound Count -
            // 1 still stops after Count captions.
            int intCountReal = -1;

            ini.ReadValue(strSektion, "Count", "0", out strResult, strFilename);
            intCount = Convert.ToInt16(strResult);

            if (intCount <= 0)
            {
                return -1;
            }
            int i1 = 1;
            while (intCountReal < intCount - 1)
            {
                ini.ReadValue(strSektion, "Caption" + i1.ToString(), "", out strResult, strFilename);
                if (strResult.Length > 0)
                {
                    intCountReal++;
                    if (strResult.ToUpper() == strBeschreibung.ToUpper())
                    {
                        return intCountReal;
                    }
                }
                i1++;
            }
            return -1;
        }

        /// <summary>
        /// Shows the stored value of one measuring range for an entry. Bereich selects the range,
        /// and intComboIndex &lt; 0 means the range has just changed, so the box is rebuilt and
        /// LastUsed is preselected. Otherwise the given box index is used. strBereichsText returns
        /// the localized range label.
        /// </summary>
        public void JustageDatenFuerBereichAnzeigen(
            ComboBox comboBox, NumericUpDown numeric,
            Label labBeschreibung, Label labPmTyp,
            out string strBereichsText,
            int Bereich,
            int intComboIndex)
        {
            int intEintragNummerAnzeigemodus = 0;
            int intCountReal = 0;
            int intCount = 0;
            double dblFaktor = 1;

            string strTypName = "";
            string strNoName = "";
            string strValName = "";
            string strNoDefault = "";
            string strBeschreibung = "";
            string strPmTyp = "";
            string strResult = "";
            string strSektion = "";
            CFormat fmt = new CFormat();
            strBereichsText = "";

            // The case numbers 1 to 13 equal the implicit integer values of
            // CCalSchrittEnum.Schritt from R200kOhm to PyroHigh. Any other value leaves the key
            // names and section empty.
            switch (Bereich)
            {
                // strNoDefault is the nominal value in ohms, and dblFaktor scales it to the unit
                // of the range name. For 200 kOhm, 200000 × 0.001 gives 200.
                case 1:
                    strTypName = "Typ200kOhm";
                    strNoName = "No200kOhm";
                    strValName = "Val200kOhm";
                    strNoDefault = "200000";
                    strBereichsText = CGlobal.Lang.Get(2820);
                    strSektion = SECTION_CAL_RES;
                    dblFaktor = 0.001;
                    break;
                case 2:
                    strTypName = "Typ20kOhm";
                    strNoName = "No20kOhm";
                    strValName = "Val20kOhm";
                    strNoDefault = "20000";
                    strBereichsText = CGlobal.Lang.Get(2821);
                    strSektion = SECTION_CAL_RES;
                    dblFaktor = 0.001;
                    break;
                case 3:
                    strTypName = "Typ2kOhm";
                    strNoName = "No2kOhm";
                    strValName = "Val2kOhm";
                    strNoDefault = "2000";
                    strBereichsText = CGlobal.Lang.Get(2822);
                    strSektion = SECTION_CAL_RES;
                    dblFaktor = 0.001;
                    break;
                case 4:
                    strTypName = "Typ200Ohm";
                    strNoName = "No200Ohm";
                    strValName = "Val200Ohm";
                    strNoDefault = "200";
                    strBereichsText = CGlobal.Lang.Get(2823);
                    strSektion = SECTION_CAL_RES;
                    dblFaktor = 1;
                    break;
                case 5:
                    strTypName = "Typ20Ohm";
                    strNoName = "No20Ohm";
                    strValName = "Val20Ohm";
                    strNoDefault = "20";
                    strBereichsText = CGlobal.Lang.Get(2824);
                    strSektion = SECTION_CAL_RES;
                    dblFaktor = 1;
                    break;
                case 6:
                    strTypName = "Typ2Ohm";
                    strNoName = "No2Ohm";
                    strValName = "Val2Ohm";
                    strNoDefault = "2";
                    strBereichsText = CGlobal.Lang.Get(2825);
                    strSektion = SECTION_CAL_RES;
                    dblFaktor = 1;
                    break;
                // The milliohm ranges use the factor 1000, so 0.2 Ω is shown as 200.
                case 7:
                    strTypName = "Typ200mOhm";
                    strNoName = "No200mOhm";
                    strValName = "Val200mOhm";
                    strNoDefault = "0.2";
                    strBereichsText = CGlobal.Lang.Get(2826);
                    strSektion = SECTION_CAL_RES;
                    dblFaktor = 1000;
                    break;
                case 8:
                    strTypName = "Typ20mOhm";
                    strNoName = "No20mOhm";
                    strValName = "Val20mOhm";
                    strNoDefault = "0.02";
                    strBereichsText = CGlobal.Lang.Get(2827);
                    strSektion = SECTION_CAL_RES;
                    dblFaktor = 1000;
                    break;
                case 9:
                    strTypName = "Typ2mOhm";
                    strNoName = "No2mOhm";
                    strValName = "Val2mOhm";
                    strNoDefault = "0.002";
                    strBereichsText = CGlobal.Lang.Get(2828);
                    strSektion = SECTION_CAL_RES;
                    dblFaktor = 1000;
                    break;

                // The PT100 and pyrometer cases keep factor 1, so their values are shown unscaled.
                case 10:
                    strTypName = "TypPt100Low";
                    strNoName = "NoPt100Low";
                    strValName = "ValPt100Low";
                    strNoDefault = "100";
                    strBereichsText = "0 " + CGlobal.Lang.Get(2836);
                    strSektion = SECTION_CAL_PT100;
                    dblFaktor = 1;
                    break;

                case 11:
                    strTypName = "TypPt100High";
                    strNoName = "NoPt100High";
                    strValName = "ValPt100High";
                    strNoDefault = "138";
                    strBereichsText = "100 " + CGlobal.Lang.Get(2836);
                    strSektion = SECTION_CAL_PT100;
                    dblFaktor = 1;
                    break;

                case 12:
                    strTypName = "TypPyrometerLow";
                    strNoName = "NoPyrometerLow";
                    strValName = "ValPyrometerLow";
                    strNoDefault = "1";
                    strBereichsText = "1 " + CGlobal.Lang.Get(2837);
                    strSektion = SECTION_CAL_PYROMETER;
                    dblFaktor = 1;
                    break;

                case 13:
                    strTypName = "TypPyrometerHigh";
                    strNoName = "NoPyrometerHigh";
                    strValName = "ValPyrometerHigh";
                    strNoDefault = "9";
                    strBereichsText = "9 " + CGlobal.Lang.Get(2837);
                    strSektion = SECTION_CAL_PYROMETER;
                    dblFaktor = 1;
                    break;
            }

            // Default auf Display schreiben
            numeric.Value = (decimal)(fmt.ConvertDeviceDoubleStringToSystemDoubleValue(strNoDefault) * dblFaktor);
            
            // The scaled default written just above stays visible, and both labels show "-",
            // unless a stored value for the chosen entry is found at the end. NumericUpDown.Value
            // throws if a scaled value lies outside the control's Minimum and Maximum.
            labBeschreibung.Text = "-";
            labPmTyp.Text = "-";

            // A negative index means the list must be rebuilt for the new range.
            if (intComboIndex < 0)
            {
                // Benutzer wechselt den Bereich
                ini.ReadValue(strSektion, "Count", "0", out strResult, strFilename);
                intCount = Convert.ToInt16(strResult);

                // This list holds each entry's No value for this range, taken only from entries
                // that have a Val, in slot order from 1 up to 49.
                comboBox.Items.Clear();
                comboBox.Text = "";
                int i = 1;
                while ((intCountReal < intCount)
                    & (i < 50))
                {
                    ini.ReadValue(strSektion, strValName + i.ToString(), "", out strResult, strFilename);
                    if (strResult.Length > 0)
                    {
                        ini.ReadValue(strSektion, strNoName + i.ToString(), "", out strBeschreibung, strFilename);
                        intCountReal++;
                        comboBox.Items.Add(strBeschreibung);
                    }
                    i++;
                }
                // With no stored values, the placeholder becomes the only item, so SelectedIndex 0
                // below is always valid.
                if (intCountReal < 1)
                {
                    comboBox.Items.Add(CGlobal.Lang.Get(2856));
                }

                ini.ReadValue(strSektion, "LastUsed", "", out strResult, strFilename);

                // The position is counted among all non-empty captions, not among the entries
                // listed above. It is used only if it falls inside the box.
                intComboIndex = GetComboBoxIndexVonBeschreibung(strResult, strSektion);
                // When LastUsed cannot be placed, the first item is selected and the placeholder
                // is appended as an extra item.
                if (intComboIndex < 0 || intComboIndex >= comboBox.Items.Count)
                {
                    comboBox.SelectedIndex = 0;
                    comboBox.Items.Add(CGlobal.Lang.Get(2856));
                }
                else
                {
                    comboBox.SelectedIndex = intComboIndex;
                }
                // The entry shown is the LastUsed slot, found by caption. When it is not found,
                // the result is 0 and the Val key with suffix 0 is read.
                intEintragNummerAnzeigemodus = GetEintragNummerVonBeschreibung(strResult, strSektion);

            }
            else
            {
                // Benutzer wechselt selbst manuell über Combobox in einen anderen Eintrag
                comboBox.SelectedIndex = intComboIndex;
                // The user picked a line in the box. Its zero-based index plus one is turned into
                // a slot number through the caption order.
                intEintragNummerAnzeigemodus = GetEintragNummerVonComboBoxIndex(intComboIndex + 1, strSektion);
            }

            // Only an entry that has a Val for this range replaces the defaults. In that case its
            // Typ, No and Caption are read along with it.
            ini.ReadValue(strSektion, strValName + intEintragNummerAnzeigemodus.ToString(), "", out strResult, strFilename);
            if (strResult.Length > 0)
            {
                ini.ReadValue(strSektion, strTypName + intEintragNummerAnzeigemodus.ToString(), "", out strPmTyp, strFilename);
                ini.ReadValue(strSektion, strNoName + intEintragNummerAnzeigemodus.ToString(), "", out strNoDefault, strFilename);
                ini.ReadValue(strSektion, "Caption" + intEintragNummerAnzeigemodus.ToString(), "", out strBeschreibung, strFilename);
                labBeschreibung.Text = strBeschreibung;
                labPmTyp.Text = strPmTyp;
                // The stored value goes through the same device-format conversion and range factor
                // as the default, so it is shown in the same unit.
                numeric.Value = (decimal)(fmt.ConvertDeviceDoubleStringToSystemDoubleValue(strResult) * dblFaktor);
            }

        }
    }
}
