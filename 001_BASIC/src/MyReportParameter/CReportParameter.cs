/*
 * Builds a report of a device's parameter settings with the ListLabel10 engine. It either opens
 * the engine's designer on a temporary copy of the report layout, or prints and exports that copy
 * one table row per numbered record slot. InitParameterReport prepares the engine and the
 * temporary files, then runs a loop in which PrintParameterFields fills the row for the slot held
 * in intRecordCounter and advances it. The two methods share intRecordCounter, which picks the row
 * content, and bytProgramCounter, which picks the program memory for the repeated per-program
 * rows. InitParameterReport must run first because it assigns the engine handle that
 * PrintParameterFields writes into; Dispose or the finalizer releases that handle.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

namespace MyReportParameter
{
    
    /// <summary>
    /// Both methods share the engine handle and the two counters as instance fields, so a report
    /// run depends on nothing else changing them in between. InitParameterReport resets both
    /// counters at its start.
    /// </summary>
    public class CReportParameter
    {
        /// <summary>
        /// Number of record slots in a print run, numbered 0 to 849. PrintParameterFields returns
        /// false once the counter reaches this value, which ends the print loop. The loop's switch
        /// treats this value as the end of program memory 15's block. It is also the denominator of
        /// the progress bar, so a counter of 425 shows (425 / 850) * 100 = 50 percent.
        /// </summary>
        private const Int32 MAX_RECORDS = 850;

        /// <summary>
        /// Set to a new engine inside InitParameterReport's setup block and then used by
        /// PrintParameterFields to add variables and fields. It is null until that point, so
        /// PrintParameterFields cannot run before InitParameterReport has reached it. Dispose
        /// releases it and sets it back to null.
        /// </summary>
        private combit.ListLabel10.ListLabel ListLabelHandle = null;
        /// <summary>
        /// Holds the mode passed to the most recent InitParameterReport call; the methods shown
        /// here take the mode from their own parameters.
        /// </summary>
        private bool StartDesigner = false;

        /// <summary>
        /// Slot whose row PrintParameterFields fills next. Each run starts it at 0, and each call
        /// outside design mode raises it by one. The print loop moves it forward to skip the blocks
        /// of device areas that are not selected. Values from 0 to 850 occur.
        /// </summary>
        private Int32 intRecordCounter = 0;
        /// <summary>
        /// Program memory index passed to ProgRef and Get_MEM_STAT_NAME by the per-program rows. It
        /// stays 0 during program memory 0's block. The loop raises it by one at the start of each
        /// later block, whether or not that block is printed, so block and memory stay aligned; the
        /// last block uses 15.
        /// </summary>
        private Byte bytProgramCounter = 0;

        public CReportParameter()
        {

        }

        /// <summary>
        /// Returns false only when no printer name is stored or the engine setup throws. Otherwise
        /// it returns true, also when the designer or the print run reports an error in a message
        /// box or the user cancels. bytTotalPages limits the number of LlPrint calls, because a
        /// page is output only while the page counter is at most this value. formHandle is the
        /// parent window for the designer, the progress box, the options dialog and the preview.
        /// </summary>
        public bool InitParameterReport(bool startDesigner, IntPtr formHandle, _BASIC.CDeviceSettings deviceSettings, Byte bytTotalPages)
        {
            /* Init */
            intRecordCounter = 0;
            // Reset so that a second run on the same object starts again at program memory 0
            // instead of continuing from the previous run's 15.
            bytProgramCounter = 0;
            // Page number shown in the page variable by PrintParameterFields. It is raised after
            // each LlPrint, so it always names the page currently being built.
            Byte bytCurrentPage = 1;
            MyRegistry.CRegistry clsRegistry = new MyRegistry.CRegistry();
            MyFile.CFile clsFile = new MyFile.CFile();

            /* Check */
            if (clsRegistry.GetSetupStringHKCU("Settings", "PrinterName", "").Length == 0)
            {
                // A printer name must be stored in the current user's settings before anything is
                // created. With an empty name the method shows a localized error and returns false
                // without creating the engine or copying the layout.
                MessageBox.Show(_BASIC.CGlobal.Lang.Get(6013), _BASIC.CGlobal.Lang.Get(6014), MessageBoxButtons.OK, MessageBoxIcon.Error);
                /* Return */
                return false;
            }
  
            /* Create Report */
            combit.ListLabel10.ListLabel Lst = new combit.ListLabel10.ListLabel();

            /* Copy Report */
            String strReportPath = _BASIC.CGlobal.Str_AppPath.ToString() + "\\System\\Report\\Parameter.lst";
            // The layout is copied into the temporary directory, overwriting any earlier copy. All
            // later work, including any change made in the designer, goes to the copy, so the
            // layout under the application path stays as it is. The copy runs before the try
            // block, so a missing source layout throws to the caller instead of showing a message
            // and returning false.
            String strTempDirectory = clsFile.GetTempPath();
            File.Copy(strReportPath, strTempDirectory + @"Parameter.lst", true);
            // From here on strReportPath names the temporary copy. Every engine call and every
            // side-file name below is derived from it.
            strReportPath = strTempDirectory + @"Parameter.lst";

            /* Initialize Report */
            try
            {
                /* Getting Handle */
                this.ListLabelHandle = Lst;

                /* StartDesigner */
                this.StartDesigner = startDesigner;

                /* Neue Variante seit Programmversion 2007.1.0.0 */
                ListLabelHandle.LicensingInfo = "<LICENSING_INFO>";

                /* Report initialisieren */
                Lst.CompressStorage = true;

                /* Level&Language */
                Int32 idx = clsRegistry.GetSetupValueHKCU("International", "Language", (Int32)0);
                // A stored language value of 0 selects German for the engine. Any other value,
                // including one that is not defined, selects English, and a missing entry falls
                // back to 0 and so to German.
                if (idx == (int)0)
                {
                    ListLabelHandle.Language = combit.ListLabel10.LlLanguage.German;
                }
                else
                {
                    ListLabelHandle.Language = combit.ListLabel10.LlLanguage.English;
                }

                /* Set temp filepath */
                ListLabelHandle.Core.LlPreviewDeleteFiles(strReportPath, Path.GetTempPath().ToString());
                // First removes preview files that earlier runs of this layout left in the system
                // temp folder, then makes that folder the place for new preview files. The live
                // preview at the end of a print run reads those files and deletes them again.
                ListLabelHandle.Core.LlPreviewSetTempPath(Path.GetTempPath().ToString());

                /* Delete the Tempdata for the LiveDesign*/
                String strTempDataFile = strReportPath.Replace(".lst", ".lsp");
                // Removes the side files with the extensions .lsp, .lsv and .~lst that sit next to
                // the layout copy, each only if it exists, so a first run has nothing to delete.
                // The name comes from swapping ".lst" in the path, so C:\Temp\Parameter.lst
                // becomes C:\Temp\Parameter.lsp.
                if (File.Exists(strTempDataFile))
                    File.Delete(strTempDataFile);
                strTempDataFile = strReportPath.Replace(".lst", ".lsv");
                if (File.Exists(strTempDataFile))
                    File.Delete(strTempDataFile);
                strTempDataFile = strReportPath.Replace(".lst", ".~lst");
                if (File.Exists(strTempDataFile))
                    File.Delete(strTempDataFile);
            }
            catch (Exception ex)
            {
                // Any setup failure shows a localized prefix followed by the exception text, and
                // the method returns false. The engine object is already stored in ListLabelHandle
                // by then, so Dispose still releases it.
                MessageBox.Show(_BASIC.CGlobal.Lang.Get(6000) + " " + ex.Message);
                /* Return */
                return false;
            }

            /* Startmodus */
            if (startDesigner)
            {
                /* Designer */
                try
                {
                    // Opens the designer on the temporary copy as a list project, with a localized
                    // window title and formHandle as parent. No rows are filled in this mode. An
                    // exception is only shown in a message box, and the method still returns true.
                    ListLabelHandle.Design(
                    (Int32)0,
                    formHandle,
                    _BASIC.CGlobal.Lang.Get(6002),
                        combit.ListLabel10.LlProject.List,
                        strReportPath,
                        false);
                    /* Kein Temp-Data beim DeignModus */
                }
                catch (Exception ex)
                {
                    // Designer errors are reported with a localized prefix and the exception text.
                    // They do not change the return value.
                    MessageBox.Show(_BASIC.CGlobal.Lang.Get(6003) + " " + ex.Message);
                }
            }
            else
            {
                /* Reportausgabe */
                try
                {
                    /* Initialisiert Felder */
                    this.PrintParameterFields(startDesigner, deviceSettings, bytCurrentPage, bytTotalPages);

                    // Writes the stored printer name into the temporary layout copy before
                    // printing starts. The empty default cannot reach this point because of the
                    // check at the start of the method.
                    ListLabelHandle.Core.LlSetPrinterInPrinterFile(combit.ListLabel10.LlProject.List, strReportPath, clsRegistry.GetSetupStringHKCU("Settings", "PrinterName", ""));

                    /* Vorschaumodus */
                    ListLabelHandle.Core.LlPrintWithBoxStart(combit.ListLabel10.LlProject.List, strReportPath, combit.ListLabel10.LlPrintMode.Export, combit.ListLabel10.LlBoxType.NormalMeter, formHandle, _BASIC.CGlobal.Lang.Get(6026));

                    /* Ausgabemodus Parameter festlegen */
                    ListLabelHandle.Core.LlSetOptionString(combit.ListLabel10.LlOptionString.EmailPreselectionExportFormats, "PDF;PRN;PRV;");
                    // The stored destination, default 1, is given to the engine as a print option
                    // before the options dialog opens, so the dialog starts on the last saved
                    // choice. After the dialog the chosen value is read back. It is saved only if
                    // it is at most 2; a larger value applies to this run but is not remembered.
                    ListLabelHandle.Core.LlPrintSetOption(combit.ListLabel10.LlPrintOption.ProjectType, clsRegistry.GetSetupValueHKCU("Settings", "PrintoutParameterDestination", (Int32)1));
                    /* Vorwahl der Ausgabemodus-Auswahl als Vorschau */
                    ListLabelHandle.Core.LlPrintOptionsDialog(formHandle, _BASIC.CGlobal.Lang.Get(6026)); /* Ausgabemodus bestimmen */
                    if (ListLabelHandle.Core.LlPrintGetOption(combit.ListLabel10.LlPrintOption.ProjectType) <= 2)
                        clsRegistry.SetSetupValueHKCU("Settings", "PrintoutParameterDestination", ListLabelHandle.Core.LlPrintGetOption(combit.ListLabel10.LlPrintOption.ProjectType));

                    /* Druckausgabe */
                    Boolean blnReturn = true;
                    // Undoes the priming call's increment, so the loop starts on slot 0 with its
                    // fixed variables.
                    intRecordCounter = 0;
                    // Each pass fills one slot and advances the counter, then the switch checks
                    // the new counter value. At a block start (1, 50, 99 and so on up to 799), an
                    // unselected block sets the counter to one below the next block start. The
                    // next pass then fills an empty slot and the following switch lands on the
                    // next block start. The flag says whether the block that just ended was
                    // selected. When it is true and the page limit allows, LlPrint outputs a page
                    // and the page counter rises. LlPrintFields and the progress text run on every
                    // pass, and the loop ends after the pass that brings the counter to 850.
                    while (blnReturn)
                    {
                        /* Variablen initialisieren */
                        Boolean bolDeviceTypeError = false;
                           
                        /* Parameter einlesen */
                        blnReturn = this.PrintParameterFields(startDesigner, deviceSettings, bytCurrentPage, bytTotalPages);
                        
                        /* Programspeicher nur einmal pro Block ermitteln */
                        switch (intRecordCounter)
                        {
                            /* Basic */
                            case 1:
                                // Worked example: after slot 0 the counter is 1. If the basic
                                // block is not selected it becomes 49; the next pass fills slot
                                // 49, which has no case, and leaves 50, where program memory 0 is
                                // checked. Here the flag is always true, so the page holding the
                                // fixed variables is output once, provided bytTotalPages is at
                                // least 1.
                                if (!deviceSettings.basic.ParameterChecked)
                                    intRecordCounter = 49;
                                /* DeviceTypeError */
                                bolDeviceTypeError = true;
                                break;
                            /* Programspeicher 0 */
                            case 50:
                                // At 50 the basic block (slots 1 to 49) has just ended, so the
                                // flag takes its selection state. If program memory 0 is not
                                // selected, the counter jumps to 98 so the next switch lands on
                                // 99. bytProgramCounter is not raised here because program memory
                                // 0's rows come first.
                                if (!deviceSettings.program0.ParameterChecked)
                                    intRecordCounter = 98;
                                /* DeviceTypeError */
                                bolDeviceTypeError = deviceSettings.basic.ParameterChecked;
                                break;
                            /* Programspeicher 1 */
                            case 99:
                                // From this block on, each block start raises bytProgramCounter
                                // before that block's rows are filled. For example it goes from 0
                                // to 1 at 99, so slots 104 to 146 read program memory 1. The flag
                                // takes the selection state of the previous memory, whose block
                                // ends at this counter value.
                                if (!deviceSettings.program1.ParameterChecked)
                                    intRecordCounter = 148;
                                bytProgramCounter++;
                                /* DeviceTypeError */
                                bolDeviceTypeError = deviceSettings.program0.ParameterChecked;
                                break;
                            /* Programspeicher 2 */
                            case 149:
                                if (!deviceSettings.program2.ParameterChecked)
                                    intRecordCounter = 198;
                                bytProgramCounter++;
                                /* DeviceTypeError */
                                bolDeviceTypeError = deviceSettings.program1.ParameterChecked;
                                break;
                            /* Programspeicher 3 */
                            case 199:
                                if (!deviceSettings.program3.ParameterChecked)
                                    intRecordCounter = 248;
                                bytProgramCounter++;
                                /* DeviceTypeError */
                                bolDeviceTypeError = deviceSettings.program2.ParameterChecked;
                                break;
                            /* Programspeicher 4 */
                            case 249:
                                if (!deviceSettings.program4.ParameterChecked)
                                    intRecordCounter = 298;
                                bytProgramCounter++;
                                /* DeviceTypeError */
                                bolDeviceTypeError = deviceSettings.program3.ParameterChecked;
                                break;
                            /* Programspeicher 5 */
                            case 299:
                                if (!deviceSettings.program5.ParameterChecked)
                                    intRecordCounter = 348;
                                bytProgramCounter++;
                                /* DeviceTypeError */
                                bolDeviceTypeError = deviceSettings.program4.ParameterChecked;
                                break;
                            /* Programspeicher 6 */
                            case 349:
                                if (!deviceSettings.program6.ParameterChecked)
                                    intRecordCounter = 398;
                                bytProgramCounter++;
                                /* DeviceTypeError */
                                bolDeviceTypeError = deviceSettings.program5.ParameterChecked;
                                break;
                            /* Programspeicher 7 */
                            case 399:
                                if (!deviceSettings.program7.ParameterChecked)
                                    intRecordCounter = 448;
                                bytProgramCounter++;
                                /* DeviceTypeError */
                                bolDeviceTypeError = deviceSettings.program6.ParameterChecked;
                                break;
                            /* Programspeicher 8 */
                            case 449:
                                if (!deviceSettings.program8.ParameterChecked)
                                    intRecordCounter = 498;
                                bytProgramCounter++;
                                /* DeviceTypeError */
                                bolDeviceTypeError = deviceSettings.program7.ParameterChecked;
                                break;
                            /* Programspeicher 9 */
                            case 499:
                                if (!deviceSettings.program9.ParameterChecked)
                                    intRecordCounter = 548;
                                bytProgramCounter++;
                                /* DeviceTypeError */
                                bolDeviceTypeError = deviceSettings.program8.ParameterChecked;
                                break;
                            /* Programspeicher 10 */
                            case 549:
                                if (!deviceSettings.program10.ParameterChecked)
                                    intRecordCounter = 598;
                                bytProgramCounter++;
                                /* DeviceTypeError */
                                bolDeviceTypeError = deviceSettings.program9.ParameterChecked;
                                break;
                            /* Programspeicher 11 */
                            case 599:
                                if (!deviceSettings.program11.ParameterChecked)
                                    intRecordCounter = 648;
                                bytProgramCounter++;
                                /* DeviceTypeError */
                                bolDeviceTypeError = deviceSettings.program10.ParameterChecked;
                                break;
                            /* Programspeicher 12 */
                            case 649:
                                if (!deviceSettings.program12.ParameterChecked)
                                    intRecordCounter = 698;
                                bytProgramCounter++;
                                /* DeviceTypeError */
                                bolDeviceTypeError = deviceSettings.program11.ParameterChecked;
                                break;
                            /* Programspeicher 13 */
                            case 699:
                                if (!deviceSettings.program13.ParameterChecked)
                                    intRecordCounter = 748;
                                bytProgramCounter++;
                                /* DeviceTypeError */
                                bolDeviceTypeError = deviceSettings.program12.ParameterChecked;
                                break;
                            /* Programspeicher 14 */
                            case 749:
                                if (!deviceSettings.program14.ParameterChecked)
                                    intRecordCounter = 798;
                                bytProgramCounter++;
                                /* DeviceTypeError */
                                bolDeviceTypeError = deviceSettings.program13.ParameterChecked;
                                break;
                            /* Programspeicher 15 */
                            case 799:
                                // Last block start: bytProgramCounter rises to 15. If memory 15 is
                                // not selected, the counter jumps to 848, so slots 848 and 849 run
                                // empty before the end.
                                if (!deviceSettings.program15.ParameterChecked)
                                    intRecordCounter = 848;
                                bytProgramCounter++;
                                /* DeviceTypeError */
                                bolDeviceTypeError = deviceSettings.program14.ParameterChecked;
                                break;
                            /* Limit */
                            case MAX_RECORDS:
                                /* DeviceTypeError */
                                bolDeviceTypeError = deviceSettings.program15.ParameterChecked;
                                // Reached after the final pass, which also returned false. The
                                // flag lets program memory 15's block output its page before the
                                // loop exits.
                                break;
                        }

                        /* Seite ausgeben */
                        if ((bolDeviceTypeError) && (bytCurrentPage <= bytTotalPages))
                        {
                            /* Ausgabe ausführen */
                            ListLabelHandle.Core.LlPrint();
                            /* Seitenzähler hoch */
                            bytCurrentPage++;
                        }

                        /* Felder löschen */
                        ListLabelHandle.Core.LlPrintFields();

                        /* Progress-Bar */
                        ListLabelHandle.Core.LlPrintSetBoxText(_BASIC.CGlobal.Lang.Get(6027), (Int32)(((Single)intRecordCounter / (Single)MAX_RECORDS) * 100));
                    }
                    /* Ausgabe schließen */
                    ListLabelHandle.Core.LlPrintEnd();

                    /* Live Vorschau */
                    if (clsRegistry.GetSetupValueHKCU("Settings", "PrintoutParameterDestination", (Int32)1) == (int)2)
                    {
                        // The live preview is shown only when the stored destination is 2. That is
                        // the value just saved, or the earlier value if the choice was above 2.
                        // The generated preview files are displayed in the engine's viewer and
                        // then deleted. Any failure here is swallowed, and the method still
                        // returns true.
                        try
                        {
                            ListLabelHandle.Core.LlPreviewDisplay(strReportPath, Path.GetTempPath().ToString(), formHandle);
                            ListLabelHandle.Core.LlPreviewDeleteFiles(strReportPath, "");
                        }
                        catch
                        {

                        }
                    }
                }
                catch (Exception ex)
                {
                    /* Fehlerbehandlung */
                    if (!ex.Message.StartsWith("User aborted"))
                    {
                        // An error whose message starts with "User aborted" is treated as the user
                        // cancelling and is not shown. Every failure, including that one, still
                        // ends the print job with LlPrintEnd, and the method returns true.
                        MessageBox.Show(_BASIC.CGlobal.Lang.Get(6004) + " " + ex.Message);
                    }
                    /* Ausgabe schließen */
                    ListLabelHandle.Core.LlPrintEnd();
                }
            }
            /* Return */
            return true;
        }

        /// <summary>
        /// Fills the report fields for the slot in intRecordCounter and returns whether the caller
        /// should go on. On slot 0 it also registers the fixed variables. Every call sets the page
        /// variable from bytCurrentPage and bytTotalPages. All fifteen fields are added on every
        /// call and stay empty when the slot has no case or its condition fails, so each pass
        /// carries the same set of fields. Outside design mode it raises the counter and returns
        /// false once the counter reaches MAX_RECORDS. In design mode the counter stays unchanged
        /// and it returns false at once.
        /// </summary>
        private bool PrintParameterFields(bool bolDesignMode, _BASIC.CDeviceSettings deviceSettings, Byte bytCurrentPage, Byte bytTotalPages)
        {
            /* Felder bestücken */
            String strHeader1 = "";
            // Row columns that are sent as TBL_P1 to TBL_P7_3. Each slot's case sets only the
            // columns it needs, and the rest go out as empty strings.
            String strHeader2 = "";
            String strHeader3_1 = "";
            String strHeader3_2 = "";
            String strHeader3_3 = "";
            String strHeader4_1 = "";
            String strHeader4_2 = "";
            String strHeader5_1 = "";
            String strHeader5_2 = "";
            String strHeader6_1 = "";
            String strHeader6_2 = "";
            String strHeader6_3 = "";
            String strHeader7_1 = "";
            String strHeader7_2 = "";
            String strHeader7_3 = "";
            /* Klasse */
            MyFormat.CFormat clsFormat = new MyFormat.CFormat();
            // clsTools is needed only by the version checks on the last two rows of each program
            // block. clsConvert turns stored device codes into display text for many rows.
            _BASIC.CTools clsTools = new _BASIC.CTools();
            _BASIC.CParamConvert clsConvert = new _BASIC.CParamConvert();

            /* Fixed Variables */
            if (intRecordCounter == 0)
            {
                /* Variablen initialisieren */
                ListLabelHandle.Variables.Add("T_HEADER", _BASIC.CGlobal.Lang.Get(6005));
                // These variables are set only on slot 0, which the print loop fills first; later
                // slots do not set them again.
                ListLabelHandle.Variables.Add("T_FOOTNOTETEXT", _BASIC.CGlobal.Str_Footnote);
                ListLabelHandle.Variables.Add("T_COMPANY_NAME", _BASIC.CGlobal.Str_Company);
                // In master mode the master name is shown as the user; otherwise the regular user
                // name is shown.
                if (_BASIC.CGlobal.Bol_Master)
                {
                    ListLabelHandle.Variables.Add("T_USER_NAME", _BASIC.CGlobal.Str_MasterName);
                }
                else
                {
                    ListLabelHandle.Variables.Add("T_USER_NAME", _BASIC.CGlobal.Str_UserName);
                }
                // The demo build and the full build show different localized application names.
                if (_BASIC.CGlobal.Bol_2316DemoVersion)
                {
                    ListLabelHandle.Variables.Add("T_APPLICATION_NAME", _BASIC.CGlobal.Lang.Get(2010));
                }
                else
                {
                    ListLabelHandle.Variables.Add("T_APPLICATION_NAME", _BASIC.CGlobal.Lang.Get(2000));
                }
                MyFile.CFile clsFile = new MyFile.CFile();
                String strFile = clsFile.GetCurrentTemporaryBitmapPath();
                // Loads the logo from the temporary bitmap path supplied by the file helper. If
                // the file is missing, Image.FromFile throws, and the caller's catch ends the
                // print run with a message.
                ListLabelHandle.Variables.Add("Z_LOGO", Image.FromFile(strFile));
                MyRegistry.CRegistry clsRegistry = new MyRegistry.CRegistry();
                if (_BASIC.CGlobal.Bool_BETA_SOFTWARE)
                {
                    ListLabelHandle.Variables.Add("T_APPLICATION_VERSION", String.Format(_BASIC.CGlobal.Lang.Get(3304), clsRegistry.GetSetupStringHKCU("", "Version", "V 0.0.0.0")));
                }
                else
                {
                    ListLabelHandle.Variables.Add("T_APPLICATION_VERSION", String.Format(_BASIC.CGlobal.Lang.Get(3303), clsRegistry.GetSetupStringHKCU("", "Version", "V 0.0.0.0")));
                }
                // T_FILE_NAME is set only for source 1, as that source's description, or for
                // source 2, as the file name shortened by GetLimitedPath to 70 characters. Any
                // other source leaves the variable unset.
                if (deviceSettings.info.MomentaneQuelle == 1)
                {
                    ListLabelHandle.Variables.Add("T_FILE_NAME", clsConvert.LiefereQuellenBeschreibung(deviceSettings.info.MomentaneQuelle));
                }
                else if (deviceSettings.info.MomentaneQuelle == 2)
                {
                    ListLabelHandle.Variables.Add("T_FILE_NAME", clsFile.GetLimitedPath(deviceSettings.info.Dateiname.ToString(), 70));
                }
                // Current local date and time in the current culture's default format.
                ListLabelHandle.Variables.Add("T_DATE", DateTime.Now.ToString());
            }

            /* Seitenvariable */
            ListLabelHandle.Variables.Add("T_PAGE", String.Format (_BASIC.CGlobal.Lang.Get(6006), bytCurrentPage, bytTotalPages));

            /* Felder bestücken */
            switch (intRecordCounter)
            {
                /* Dateiheader */
                case 1:
                    // Slots 1 to 4 show file header data and are filled only when the current
                    // source is 2; for any other source they go out as empty rows.
                    if (deviceSettings.info.MomentaneQuelle == 2)
                    {
                        strHeader1 = _BASIC.CGlobal.Lang.Get(6008);
                        strHeader5_1 = _BASIC.CGlobal.Lang.Get(6010);
                        strHeader5_2 = deviceSettings.info.Erstelldatum.ToString();
                    }
                    break;
                /* Präambel */
                case 2:
                    if (deviceSettings.info.MomentaneQuelle == 2)
                    {
                        strHeader1 = _BASIC.CGlobal.Lang.Get(6008);
                        strHeader5_1 = _BASIC.CGlobal.Lang.Get(1503);
                        strHeader5_2 = clsConvert.LiefereQuellenBeschreibung(deviceSettings.info.UrsprungsHerkunft);
                    }
                    break;
                /* Digitale Signatur */
                case 3:
                    if (deviceSettings.info.MomentaneQuelle == 2)
                    {
                        strHeader1 = _BASIC.CGlobal.Lang.Get(6008);
                        strHeader5_1 = _BASIC.CGlobal.Lang.Get(1505);
                        strHeader5_2 = clsConvert.LiefereDigitaleSignaturBeschreibung(deviceSettings.info.Checksum);
                    }
                    break;
                /* Offene Beschreibung */
                case 4:
                    // Both conditions are joined with the non-short-circuit &, so
                    // Beschreibung.Length is evaluated even when the source is not 2. The row
                    // appears only for source 2 with a non-empty description.
                    if ((deviceSettings.info.MomentaneQuelle == 2) &
                        (deviceSettings.info.Beschreibung.Length > 0))
                    {
                        strHeader1 = _BASIC.CGlobal.Lang.Get(6008);
                        strHeader5_1 = _BASIC.CGlobal.Lang.Get(6011);
                        strHeader5_2 = deviceSettings.info.Beschreibung.ToString();
                    }
                    break;
                /* Softwareversion */
                case 7:
                    // Slots 7 to 12 show device data and are filled only when the origin value is
                    // 1.
                    if (deviceSettings.info.UrsprungsHerkunft == 1)
                    {
                        strHeader1 = _BASIC.CGlobal.Lang.Get(6012);
                        strHeader5_1 = _BASIC.CGlobal.Lang.Get(1508);
                        strHeader5_2 = deviceSettings.info.SoftwareVersion;
                    }
                    break;
                /* Seriennummer */
                case 8:
                    if (deviceSettings.info.UrsprungsHerkunft == 1)
                    {
                        strHeader1 = _BASIC.CGlobal.Lang.Get(6012);
                        strHeader5_1 = _BASIC.CGlobal.Lang.Get(1510);
                        strHeader5_2 = deviceSettings.info.Seriennummer;
                    }
                    break;
                /* Kalibrierdatum */
                case 9:
                    if (deviceSettings.info.UrsprungsHerkunft == 1)
                    {
                        strHeader1 = _BASIC.CGlobal.Lang.Get(6012);
                        strHeader5_1 = _BASIC.CGlobal.Lang.Get(1509);
                        strHeader5_2 = deviceSettings.info.Kalibrierdatum;
                    }
                    break;
                /* Digitale Parameter */
                case 10:
                    if (deviceSettings.info.UrsprungsHerkunft == 1)
                    {
                        strHeader1 = _BASIC.CGlobal.Lang.Get(6012);
                        strHeader5_1 = _BASIC.CGlobal.Lang.Get(1511);
                        // Joins the five digital parameter values with hyphens; for example, 3, 0,
                        // 7, 1 and 2 give "3-0-7-1-2".
                        strHeader5_2 = deviceSettings.info.DIGI_P1.ToString() + "-" +
                                        deviceSettings.info.DIGI_P2.ToString() + "-" +
                                        deviceSettings.info.DIGI_P3.ToString() + "-" +
                                        deviceSettings.info.DIGI_P4.ToString() + "-" +
                                        deviceSettings.info.DIGI_P5.ToString();
                    }
                    break;
                /* Norm */
                case 11:
                    if (deviceSettings.info.UrsprungsHerkunft == 1)
                    {
                        strHeader1 = _BASIC.CGlobal.Lang.Get(6012);
                        strHeader5_1 = _BASIC.CGlobal.Lang.Get(1507);
                        strHeader5_2 = deviceSettings.basic.SYST_STAN;
                    }
                    break;
                /* Geräteversion */
                case 12:
                    if (deviceSettings.info.UrsprungsHerkunft == 1)
                    {
                        strHeader1 = _BASIC.CGlobal.Lang.Get(6012);
                        strHeader5_1 = _BASIC.CGlobal.Lang.Get(1519);
                        strHeader5_2 = deviceSettings.info.GeraeteVersion;
                    }
                    break;

                /* System */
                case 17:
                    strHeader1 = _BASIC.CGlobal.Lang.Get(1300);
                    strHeader5_1 = _BASIC.CGlobal.Lang.Get(1302);
                    // DISP_CONT is multiplied by 100 and followed by " %", so 0.75 prints as "75
                    // %". The number is formatted in the current culture.
                    strHeader5_2 = Convert.ToString(deviceSettings.basic.DISP_CONT * 100.0) + " %";
                    break;
                case 18:
                    strHeader1 = _BASIC.CGlobal.Lang.Get(1300);
                    strHeader5_1 = _BASIC.CGlobal.Lang.Get(1304);
                    strHeader5_2 = clsConvert.SYST_LANG_VonGeraet_nachText(deviceSettings.basic.SYST_LANG);
                    break;

                /* System - Skalierung */
                case 19:
                    strHeader1 = _BASIC.CGlobal.Lang.Get(1300);
                    // Slots 19 to 25 form two subgroups. Each subgroup puts a subheading in column
                    // 2 on its first slot only (19 and 22), then a label and value pair in the
                    // column 4 fields. The units come from localized texts or a literal " V".
                    strHeader2 = _BASIC.CGlobal.Lang.Get(1310); /* Pt100 */
                    strHeader4_1 = _BASIC.CGlobal.Lang.Get(1311);
                    strHeader4_2 = deviceSettings.basic.SCAL_PT100_R0.ToString() + " " + _BASIC.CGlobal.Lang.Get(1204);
                    break;
                case 20:
                    strHeader1 = _BASIC.CGlobal.Lang.Get(1300);
                    strHeader4_1 = _BASIC.CGlobal.Lang.Get(1312);
                    strHeader4_2 = deviceSettings.basic.SCAL_PT100_A.ToString();
                    break;
                case 21:
                    strHeader1 = _BASIC.CGlobal.Lang.Get(1300);
                    strHeader4_1 = _BASIC.CGlobal.Lang.Get(1313);
                    strHeader4_2 = deviceSettings.basic.SCAL_PT100_B.ToString();
                    break;
                case 22:
                    strHeader1 = _BASIC.CGlobal.Lang.Get(1300);
                    strHeader2 = _BASIC.CGlobal.Lang.Get(1314); /* Spannung */
                    strHeader4_1 = _BASIC.CGlobal.Lang.Get(1316);
                    strHeader4_2 = deviceSettings.basic.SCAL_VOLT_OSpg.ToString() + " V";
                    break;
                case 23:
                    strHeader1 = _BASIC.CGlobal.Lang.Get(1300);
                    strHeader4_1 = _BASIC.CGlobal.Lang.Get(1315);
                    strHeader4_2 = deviceSettings.basic.SCAL_VOLT_USpg.ToString() + " V";
                    break;
                case 24:
                    strHeader1 = _BASIC.CGlobal.Lang.Get(1300);
                    strHeader4_1 = _BASIC.CGlobal.Lang.Get(1318);
                    strHeader4_2 = deviceSettings.basic.SCAL_VOLT_OTemp.ToString() + " " + _BASIC.CGlobal.Lang.Get(1205);
                    break;
                case 25:
                    strHeader1 = _BASIC.CGlobal.Lang.Get(1300);
                    strHeader4_1 = _BASIC.CGlobal.Lang.Get(1317);
                    strHeader4_2 = deviceSettings.basic.SCAL_VOLT_UTemp.ToString() + " " + _BASIC.CGlobal.Lang.Get(1205);
                    break;

                /* Sensor - Thermo */
                case 30:
                    // Slot 30 also fills the three heading cells in column 3, the first being a
                    // single space, and then slots 30 to 37 list one channel each. For channel n
                    // the format text gets n and n + 8, and both getters get the zero-based index
                    // n - 1. For example, slot 33 passes 4 and 12 and reads index 3.
                    strHeader1 = _BASIC.CGlobal.Lang.Get(1350);
                    strHeader3_1 = " ";
                    strHeader3_2 = _BASIC.CGlobal.Lang.Get(1353);
                    strHeader3_3 = _BASIC.CGlobal.Lang.Get(1354);

                    strHeader6_1 = String.Format(_BASIC.CGlobal.Lang.Get(1355), 1, 9);
                    strHeader6_2 = deviceSettings.basic.Get_SENS_TCOM_TCO_USER_CHAN_str(0);
                    strHeader6_3 = deviceSettings.basic.Get_SENS_TCOM_TCO_USER_CHAN_dbl(0).ToString() + " " + _BASIC.CGlobal.Lang.Get(1207);
                    break;
                case 31:
                    strHeader1 = _BASIC.CGlobal.Lang.Get(1350);

                    strHeader6_1 = String.Format(_BASIC.CGlobal.Lang.Get(1355), 2, 10);
                    strHeader6_2 = deviceSettings.basic.Get_SENS_TCOM_TCO_USER_CHAN_str(1);
                    strHeader6_3 = deviceSettings.basic.Get_SENS_TCOM_TCO_USER_CHAN_dbl(1).ToString() + " " + _BASIC.CGlobal.Lang.Get(1207);
                    break;
                case 32:
                    strHeader1 = _BASIC.CGlobal.Lang.Get(1350);

                    strHeader6_1 = String.Format(_BASIC.CGlobal.Lang.Get(1355), 3, 11);
                    strHeader6_2 = deviceSettings.basic.Get_SENS_TCOM_TCO_USER_CHAN_str(2);
                    strHeader6_3 = deviceSettings.basic.Get_SENS_TCOM_TCO_USER_CHAN_dbl(2).ToString() + " " + _BASIC.CGlobal.Lang.Get(1207);
                    break;
                case 33:
                    strHeader1 = _BASIC.CGlobal.Lang.Get(1350);

                    strHeader6_1 = String.Format(_BASIC.CGlobal.Lang.Get(1355), 4, 12);
                    strHeader6_2 = deviceSettings.basic.Get_SENS_TCOM_TCO_USER_CHAN_str(3);
                    strHeader6_3 = deviceSettings.basic.Get_SENS_TCOM_TCO_USER_CHAN_dbl(3).ToString() + " " + _BASIC.CGlobal.Lang.Get(1207);
                    break;
                case 34:
                    strHeader1 = _BASIC.CGlobal.Lang.Get(1350);

                    strHeader6_1 = String.Format(_BASIC.CGlobal.Lang.Get(1355), 5, 13);
                    strHeader6_2 = deviceSettings.basic.Get_SENS_TCOM_TCO_USER_CHAN_str(4);
                    strHeader6_3 = deviceSettings.basic.Get_SENS_TCOM_TCO_USER_CHAN_dbl(4).ToString() + " " + _BASIC.CGlobal.Lang.Get(1207);
                    break;
                case 35:
                    strHeader1 = _BASIC.CGlobal.Lang.Get(1350);

                    strHeader6_1 = String.Format(_BASIC.CGlobal.Lang.Get(1355), 6, 14);
                    strHeader6_2 = deviceSettings.basic.Get_SENS_TCOM_TCO_USER_CHAN_str(5);
                    strHeader6_3 = deviceSettings.basic.Get_SENS_TCOM_TCO_USER_CHAN_dbl(5).ToString() + " " + _BASIC.CGlobal.Lang.Get(1207);
                    break;
                case 36:
                    strHeader1 = _BASIC.CGlobal.Lang.Get(1350);

                    strHeader6_1 = String.Format(_BASIC.CGlobal.Lang.Get(1355), 7, 15);
                    strHeader6_2 = deviceSettings.basic.Get_SENS_TCOM_TCO_USER_CHAN_str(6);
                    strHeader6_3 = deviceSettings.basic.Get_SENS_TCOM_TCO_USER_CHAN_dbl(6).ToString() + " " + _BASIC.CGlobal.Lang.Get(1207);
                    break;
                case 37:
                    strHeader1 = _BASIC.CGlobal.Lang.Get(1350);

                    strHeader6_1 = String.Format(_BASIC.CGlobal.Lang.Get(1355), 8, 16);
                    strHeader6_2 = deviceSettings.basic.Get_SENS_TCOM_TCO_USER_CHAN_str(7);
                    strHeader6_3 = deviceSettings.basic.Get_SENS_TCOM_TCO_USER_CHAN_dbl(7).ToString() + " " + _BASIC.CGlobal.Lang.Get(1207);
                    break;

                /* Trigger */
                case 42:
                    strHeader1 = _BASIC.CGlobal.Lang.Get(1400);
                    strHeader5_1 = _BASIC.CGlobal.Lang.Get(1403);
                    // Slots 42 and 43 show the same fixed localized value under different labels;
                    // slot 44 converts ACC_LEV to text.
                    strHeader5_2 = _BASIC.CGlobal.Lang.Get(6007);
                    break;
                case 43:
                    strHeader1 = _BASIC.CGlobal.Lang.Get(1400);
                    strHeader5_1 = _BASIC.CGlobal.Lang.Get(1402);
                    strHeader5_2 = _BASIC.CGlobal.Lang.Get(6007);
                    break;
                case 44:
                    strHeader1 = _BASIC.CGlobal.Lang.Get(1400);
                    strHeader5_1 = _BASIC.CGlobal.Lang.Get(1404);
                    strHeader5_2 = clsConvert.ACC_LEV_LiefereText(deviceSettings.basic.ACC_LEV);
                    break;

                /* Laden */
                case 48:
                    strHeader1 = _BASIC.CGlobal.Lang.Get(1450);
                    strHeader5_1 = _BASIC.CGlobal.Lang.Get(1452);
                    // RCL is printed with its plain ToString form.
                    strHeader5_2 = deviceSettings.basic.RCL.ToString();
                    break;
                /* Programmspeicher */
                case 54:
                case 104:
                case 154:
                case 204:
                case 254:
                case 304:
                case 354:
                case 404:
                case 454:
                case 504:
                case 554:
                case 604:
                case 654:
                case 704:
                case 754:
                case 804:
                    // Per-program rows repeat every 50 slots: program memory n's first row is slot
                    // 54 + 50 × n, so slot 204 belongs to memory 3. Each case from here on reads
                    // bytProgramCounter, which the print loop has set for the block that holds the
                    // slot. This row puts the memory number into the heading and shows the
                    // memory's stored name.
                    strHeader1 = String.Format(_BASIC.CGlobal.Lang.Get(6009), bytProgramCounter);
                    strHeader5_1 = _BASIC.CGlobal.Lang.Get(1602);
                    strHeader5_2 = deviceSettings.basic.Get_MEM_STAT_NAME(bytProgramCounter);
                    break;

                /* Sensor - Widerstand */
                case 57:
                case 107:
                case 157:
                case 207:
                case 257:
                case 307:
                case 357:
                case 407:
                case 457:
                case 507:
                case 557:
                case 607:
                case 657:
                case 707:
                case 757:
                case 807:
                    strHeader1 = _BASIC.CGlobal.Lang.Get(1700);
                    strHeader5_1 = _BASIC.CGlobal.Lang.Get(6015); /* MeßMethode */
                    // A SENS_FRES_RANG_AUTO value of 0 picks one method text; any other value
                    // picks the other.
                    if (deviceSettings.ProgRef(bytProgramCounter).SENS_FRES_RANG_AUTO == 0)
                    {
                        strHeader5_2 = _BASIC.CGlobal.Lang.Get(1702); /* MeßMethode: AutoMode */
                    }
                    else
                    {
                        strHeader5_2 = _BASIC.CGlobal.Lang.Get(1704); /* MeßMethode: ManualMode */
                    }

                    break;
                /* MeßBereich */
                case 58:
                case 108:
                case 158:
                case 208:
                case 258:
                case 308:
                case 358:
                case 408:
                case 458:
                case 508:
                case 558:
                case 608:
                case 658:
                case 708:
                case 758:
                case 808:
                    strHeader1 = _BASIC.CGlobal.Lang.Get(1700);
                    // When SENS_FRES_RANG_AUTO is 0 this slot shows the single range. Otherwise it
                    // shows the lower range, and the next slot shows the upper range. Each range
                    // goes from device value to combo index to text through two conversions.
                    if (deviceSettings.ProgRef(bytProgramCounter).SENS_FRES_RANG_AUTO == 0)
                    {
                        strHeader5_1 = _BASIC.CGlobal.Lang.Get(1701);
                        strHeader5_2 = clsConvert.SENS_FRES_RANG_VonCboIndex_nachText(clsConvert.SENS_FRES_RANG_VonGeraet_nachCboIndex(deviceSettings.ProgRef(bytProgramCounter).SENS_FRES_RANG));
                    }
                    else
                    {
                        strHeader5_1 = _BASIC.CGlobal.Lang.Get(1705);
                        strHeader5_2 = clsConvert.SENS_FRES_RANG_VonCboIndex_nachText(clsConvert.SENS_FRES_RANG_VonGeraet_nachCboIndex(deviceSettings.ProgRef(bytProgramCounter).SENS_FRES_RANG_LOW));
                    }
                    break;
                /* MeßBereich Auto Start */
                case 59:
                case 109:
                case 159:
                case 209:
                case 259:
                case 309:
                case 359:
                case 409:
                case 459:
                case 509:
                case 559:
                case 609:
                case 659:
                case 709:
                case 759:
                case 809:
                    // Filled only when SENS_FRES_RANG_AUTO is exactly 1. If it is 0 this slot
                    // stays empty. If it is any other value, the previous slot shows the lower
                    // range and this slot shows nothing.
                    if (deviceSettings.ProgRef(bytProgramCounter).SENS_FRES_RANG_AUTO == 1)
                    {
                        strHeader1 = _BASIC.CGlobal.Lang.Get(1700);
                        strHeader5_1 = _BASIC.CGlobal.Lang.Get(1706); /* MeßBereich */
                        strHeader5_2 = clsConvert.SENS_FRES_RANG_VonCboIndex_nachText(clsConvert.SENS_FRES_RANG_VonGeraet_nachCboIndex(deviceSettings.ProgRef(bytProgramCounter).SENS_FRES_RANG_UPP));
                    }
                    break;
                /* Messmodus */
                case 60:
                case 110:
                case 160:
                case 210:
                case 260:
                case 310:
                case 360:
                case 410:
                case 460:
                case 510:
                case 560:
                case 610:
                case 660:
                case 710:
                case 760:
                case 810:
                    strHeader1 = _BASIC.CGlobal.Lang.Get(1700);
                    strHeader5_1 = _BASIC.CGlobal.Lang.Get(1713);
                    // The stored mode code is turned into display text by the converter.
                    strHeader5_2 = clsConvert.SENS_FRES_MODE_VonGeraet_nachText(deviceSettings.ProgRef(bytProgramCounter).SENS_FRES_MODE);
                    break;
                /* Messfrequenz */
                case 61:
                case 111:
                case 161:
                case 211:
                case 261:
                case 311:
                case 361:
                case 411:
                case 461:
                case 511:
                case 561:
                case 611:
                case 661:
                case 711:
                case 761:
                case 811:
                    strHeader1 = _BASIC.CGlobal.Lang.Get(1700);
                    strHeader5_1 = _BASIC.CGlobal.Lang.Get(1714);
                    // The stored time constant code is turned into display text by the converter.
                    strHeader5_2 = clsConvert.SENS_FRES_TIME_CONS_VonGeraet_nachText(deviceSettings.ProgRef(bytProgramCounter).SENS_FRES_TIME_CONS);
                    break;
                /* Offsetkompensation */
                case 63:
                case 113:
                case 163:
                case 213:
                case 263:
                case 313:
                case 363:
                case 413:
                case 463:
                case 513:
                case 563:
                case 613:
                case 663:
                case 713:
                case 763:
                case 813:
                    strHeader1 = _BASIC.CGlobal.Lang.Get(1700);
                    strHeader5_1 = _BASIC.CGlobal.Lang.Get(1718);
                    // The automatic offset state is shown through the shared on/off text
                    // conversion, which the limit and second sensor group rows also use.
                    strHeader5_2 = clsConvert.Index_nach_ON_OFF_Text(deviceSettings.ProgRef(bytProgramCounter).SENS_CORR_OFFS_AUTO_STAT);
                    break;
                /* Messmittelung */
                case 65:
                case 115:
                case 165:
                case 215:
                case 265:
                case 315:
                case 365:
                case 415:
                case 465:
                case 515:
                case 565:
                case 615:
                case 665:
                case 715:
                case 765:
                case 815:
                    strHeader1 = _BASIC.CGlobal.Lang.Get(1700);
                    strHeader5_1 = _BASIC.CGlobal.Lang.Get(1719);
                    // The averaging count is printed as a plain number.
                    strHeader5_2 = deviceSettings.ProgRef(bytProgramCounter).SENS_AVER_COUN.ToString();
                    break;
                /* Messmittelung */
                case 66:
                case 116:
                case 166:
                case 216:
                case 266:
                case 316:
                case 366:
                case 416:
                case 466:
                case 516:
                case 566:
                case 616:
                case 666:
                case 716:
                case 766:
                case 816:
                    strHeader1 = _BASIC.CGlobal.Lang.Get(1700);
                    strHeader5_1 = _BASIC.CGlobal.Lang.Get(1721);
                    strHeader5_2 = deviceSettings.ProgRef(bytProgramCounter).CALC_LIM_CONT_DATA.ToString();
                    break;
                /* ÜberschwingFehlerproof */
                case 67:
                case 117:
                case 167:
                case 217:
                case 267:
                case 317:
                case 367:
                case 417:
                case 467:
                case 517:
                case 567:
                case 617:
                case 667:
                case 717:
                case 767:
                case 817:
                    strHeader1 = _BASIC.CGlobal.Lang.Get(1700);
                    strHeader5_1 = _BASIC.CGlobal.Lang.Get(1769); /* ÜberschwingFehlerproof */
                    // A SENS_ERR_OSC value of 0 selects one localized text; any other value
                    // selects the other.
                    if (deviceSettings.ProgRef(bytProgramCounter).SENS_ERR_OSC == 0)
                    {
                        strHeader5_2 = _BASIC.CGlobal.Lang.Get(1771);
                    }
                    else
                    {
                        strHeader5_2 = _BASIC.CGlobal.Lang.Get(1770);
                    }
                    break;
                /* I-Quelle */
                case 68:
                case 118:
                case 168:
                case 218:
                case 268:
                case 318:
                case 368:
                case 418:
                case 468:
                case 518:
                case 568:
                case 618:
                case 668:
                case 718:
                case 768:
                case 818:
                    strHeader1 = _BASIC.CGlobal.Lang.Get(1700);
                    strHeader5_1 = _BASIC.CGlobal.Lang.Get(1777);
                    // SOUR_CURR is compared with "MIN" by exact, case-sensitive string equality.
                    // Any other value, including null, takes the second text.
                    if (deviceSettings.ProgRef(bytProgramCounter).SOUR_CURR == "MIN")
                    {
                        strHeader5_2 = _BASIC.CGlobal.Lang.Get(1775);
                    }
                    else
                    {
                        strHeader5_2 = _BASIC.CGlobal.Lang.Get(1776);
                    }
                    break;

                /* Grenzwert */
                case 70:
                case 120:
                case 170:
                case 220:
                case 270:
                case 320:
                case 370:
                case 420:
                case 470:
                case 520:
                case 570:
                case 620:
                case 670:
                case 720:
                case 770:
                case 820:
                    strHeader1 = _BASIC.CGlobal.Lang.Get(1750);
                    strHeader5_1 = _BASIC.CGlobal.Lang.Get(6023);
                    // Slots 70 to 78 of each block make up the limit group, and each of them sets
                    // the same heading.
                    strHeader5_2 = clsConvert.Index_nach_ON_OFF_Text(deviceSettings.ProgRef(bytProgramCounter).CALC_LIM_STAT);
                    break;
                case 71:
                case 121:
                case 171:
                case 221:
                case 271:
                case 321:
                case 371:
                case 421:
                case 471:
                case 521:
                case 571:
                case 621:
                case 671:
                case 721:
                case 771:
                case 821:
                    strHeader1 = _BASIC.CGlobal.Lang.Get(1750);
                    strHeader5_1 = _BASIC.CGlobal.Lang.Get(6024);
                    strHeader5_2 = clsConvert.Index_nach_ON_OFF_Text(deviceSettings.ProgRef(bytProgramCounter).CALC_LIM_REL);
                    break;
                case 73:
                case 123:
                case 173:
                case 223:
                case 273:
                case 323:
                case 373:
                case 423:
                case 473:
                case 523:
                case 573:
                case 623:
                case 673:
                case 723:
                case 773:
                case 823:
                    strHeader1 = _BASIC.CGlobal.Lang.Get(1750);
                    strHeader5_1 = _BASIC.CGlobal.Lang.Get(1752);
                    // The fault behaviour code is turned into text by the converter.
                    strHeader5_2 = clsConvert.CALC_LIM_FAUL_VonGeraet_nachText(deviceSettings.ProgRef(bytProgramCounter).CALC_LIM_FAUL);
                    break;
                case 75:
                case 125:
                case 175:
                case 225:
                case 275:
                case 325:
                case 375:
                case 425:
                case 475:
                case 525:
                case 575:
                case 625:
                case 675:
                case 725:
                case 775:
                case 825:
                    strHeader1 = _BASIC.CGlobal.Lang.Get(1750);
                    strHeader5_1 = _BASIC.CGlobal.Lang.Get(1755);
                    // The result code is turned into text by the converter.
                    strHeader5_2 = clsConvert.CALC_LIM_RES_VonGeraet_nachText(deviceSettings.ProgRef(bytProgramCounter).CALC_LIM_RES);
                    break;
                case 77:
                case 127:
                case 177:
                case 227:
                case 277:
                case 327:
                case 377:
                case 427:
                case 477:
                case 527:
                case 577:
                case 627:
                case 677:
                case 727:
                case 777:
                case 827:
                    strHeader1 = _BASIC.CGlobal.Lang.Get(1750);
                    strHeader5_1 = _BASIC.CGlobal.Lang.Get(1758);
                    // The upper and lower limits are printed with the same localized unit suffix.
                    strHeader5_2 = deviceSettings.ProgRef(bytProgramCounter).CALC_LIM_UPP.ToString() + " " + _BASIC.CGlobal.Lang.Get(1204);
                    break;
                case 78:
                case 128:
                case 178:
                case 228:
                case 278:
                case 328:
                case 378:
                case 428:
                case 478:
                case 528:
                case 578:
                case 628:
                case 678:
                case 728:
                case 778:
                case 828:
                    strHeader1 = _BASIC.CGlobal.Lang.Get(1750);
                    strHeader5_1 = _BASIC.CGlobal.Lang.Get(1759);
                    strHeader5_2 = deviceSettings.ProgRef(bytProgramCounter).CALC_LIM_LOW.ToString() + " " + _BASIC.CGlobal.Lang.Get(1204);
                    break;
                
                /* Sensor-Thermo */
                case 80:
                case 130:
                case 180:
                case 230:
                case 280:
                case 330:
                case 380:
                case 430:
                case 480:
                case 530:
                case 580:
                case 630:
                case 680:
                case 730:
                case 780:
                case 830:
                    strHeader1 = _BASIC.CGlobal.Lang.Get(1800);
                    strHeader5_1 = _BASIC.CGlobal.Lang.Get(6025);
                    // The state of this second sensor group is shown through the shared on/off
                    // text conversion.
                    strHeader5_2 = clsConvert.Index_nach_ON_OFF_Text(deviceSettings.ProgRef(bytProgramCounter).SENS_TCOM_STAT);
                    break;

                case 82:
                case 132:
                case 182:
                case 232:
                case 282:
                case 332:
                case 382:
                case 432:
                case 482:
                case 532:
                case 582:
                case 632:
                case 682:
                case 732:
                case 782:
                case 832:
                    strHeader1 = _BASIC.CGlobal.Lang.Get(1800);
                    strHeader5_1 = _BASIC.CGlobal.Lang.Get(1803);
                    // The reference temperature is followed by a localized unit suffix.
                    strHeader5_2 = deviceSettings.ProgRef(bytProgramCounter).SENS_TCOM_TEMP_REF.ToString() + " " + _BASIC.CGlobal.Lang.Get(1205);
                    break;

                case 84:
                case 134:
                case 184:
                case 234:
                case 284:
                case 334:
                case 384:
                case 434:
                case 484:
                case 534:
                case 584:
                case 634:
                case 684:
                case 734:
                case 784:
                case 834:
                    strHeader1 = _BASIC.CGlobal.Lang.Get(1800);
                    strHeader5_1 = _BASIC.CGlobal.Lang.Get(1800);
                    // This row uses the same localized text as both heading and label.
                    strHeader5_2 = clsConvert.SENS_TCOM_VonGeraet_nachText(deviceSettings.ProgRef(bytProgramCounter).SENS_TCOM);
                    break;
                case 85:
                case 135:
                case 185:
                case 235:
                case 285:
                case 335:
                case 385:
                case 435:
                case 485:
                case 535:
                case 585:
                case 635:
                case 685:
                case 735:
                case 785:
                case 835:
                    strHeader1 = _BASIC.CGlobal.Lang.Get(1800);
                    // The SENS_TCOM code is turned into a combo index. Index 0 shows the fixed
                    // temperature with a unit suffix. Index 1 shows the selected channel's text,
                    // looked up with the basic settings. Any other index leaves the column 5
                    // fields empty while the heading is still set.
                    if (clsConvert.SENS_TCOM_VonGeraet_nachCboIndex(deviceSettings.ProgRef(bytProgramCounter).SENS_TCOM) == 0)
                    {
                        strHeader5_1 = _BASIC.CGlobal.Lang.Get(6028);
                        strHeader5_2 = deviceSettings.ProgRef(bytProgramCounter).SENS_TCOM_TEMP.ToString() + " " + _BASIC.CGlobal.Lang.Get(1205);
                    }
                    else if (clsConvert.SENS_TCOM_VonGeraet_nachCboIndex(deviceSettings.ProgRef(bytProgramCounter).SENS_TCOM) == 1)
                    {
                        strHeader5_1 = _BASIC.CGlobal.Lang.Get(1807);
                        strHeader5_2 = clsConvert.SENS_TCOM_TCO_SEL_Text(deviceSettings.ProgRef(bytProgramCounter).SENS_TCOM_TCO_SEL_id, deviceSettings.basic);
                    }
                    break;

                /* Sensor - Berechnung */
                case 87:
                case 137:
                case 187:
                case 237:
                case 287:
                case 337:
                case 387:
                case 437:
                case 487:
                case 537:
                case 587:
                case 637:
                case 687:
                case 737:
                case 787:
                case 837:
                    strHeader1 = _BASIC.CGlobal.Lang.Get(1850);
                    // The label is two localized texts joined by a space.
                    strHeader5_1 = _BASIC.CGlobal.Lang.Get(1851) + " " + _BASIC.CGlobal.Lang.Get(1852); /* oder */
                    strHeader5_2 = clsConvert.CALC_MATH_VonGeraet_nachText(deviceSettings.ProgRef(bytProgramCounter).CALC_MATH);
                    break;

                case 88:
                case 138:
                case 188:
                case 238:
                case 288:
                case 338:
                case 388:
                case 438:
                case 488:
                case 538:
                case 588:
                case 638:
                case 688:
                case 738:
                case 788:
                case 838:
                    strHeader1 = _BASIC.CGlobal.Lang.Get(1850);
                    strHeader5_1 = _BASIC.CGlobal.Lang.Get(1851) + " " + _BASIC.CGlobal.Lang.Get(1855);
                    // The stored code is turned into text by the converter.
                    strHeader5_2 = clsConvert.SENS_FRES_RES_VonGeraet_nachText(deviceSettings.ProgRef(bytProgramCounter).SENS_FRES_RES);
                    break;
                case 89:
                case 139:
                case 189:
                case 239:
                case 289:
                case 339:
                case 389:
                case 439:
                case 489:
                case 539:
                case 589:
                case 639:
                case 689:
                case 739:
                case 789:
                case 839:
                    strHeader1 = _BASIC.CGlobal.Lang.Get(1850);
                    strHeader5_1 = _BASIC.CGlobal.Lang.Get(1858);
                    // This slot always shows a fixed label and a fixed value, with no device data.
                    strHeader5_2 = _BASIC.CGlobal.Lang.Get(1859);
                    break;
                case 90:
                case 140:
                case 190:
                case 240:
                case 290:
                case 340:
                case 390:
                case 440:
                case 490:
                case 540:
                case 590:
                case 640:
                case 690:
                case 740:
                case 790:
                case 840:
                    strHeader1 = _BASIC.CGlobal.Lang.Get(1850);
                    strHeader5_1 = _BASIC.CGlobal.Lang.Get(1319);
                    // The length is followed by a localized unit text.
                    strHeader5_2 = deviceSettings.ProgRef(bytProgramCounter).TRAC_DATA_LENG.ToString() + " " + _BASIC.CGlobal.Lang.Get(1863);
                    break;

                /* Zeitintervall */
                case 93:
                case 143:
                case 193:
                case 243:
                case 293:
                case 343:
                case 393:
                case 443:
                case 493:
                case 543:
                case 593:
                case 643:
                case 693:
                case 743:
                case 793:
                case 843:
                    strHeader1 = _BASIC.CGlobal.Lang.Get(1900);
                    strHeader5_1 = _BASIC.CGlobal.Lang.Get(1902);
                    // The time interval and the wait at the end are followed by the same localized
                    // unit suffix.
                    strHeader5_2 = deviceSettings.ProgRef(bytProgramCounter).CCUR_TIME_DELT.ToString() + " " + _BASIC.CGlobal.Lang.Get(1209);
                    break;
                /* WartezeitScanEnde */
                case 94:
                case 144:
                case 194:
                case 244:
                case 294:
                case 344:
                case 394:
                case 444:
                case 494:
                case 544:
                case 594:
                case 644:
                case 694:
                case 744:
                case 794:
                case 844:
                    strHeader1 = _BASIC.CGlobal.Lang.Get(1900);
                    strHeader5_1 = _BASIC.CGlobal.Lang.Get(1903); /* WartezeitScanEnde */
                    strHeader5_2 = deviceSettings.ProgRef(bytProgramCounter).CCUR_TIME_END.ToString() + " " + _BASIC.CGlobal.Lang.Get(1209);
                    break;
                /* Diskretisierung */
                case 95:
                case 145:
                case 195:
                case 245:
                case 295:
                case 345:
                case 395:
                case 445:
                case 495:
                case 545:
                case 595:
                case 645:
                case 695:
                case 745:
                case 795:
                case 845:
                    // Slots 95 and 96 of each block are filled only when IsDeviceVersionOk accepts
                    // the device info against the respective version constant; otherwise they go
                    // out empty.
                    if (clsTools.IsDeviceVersionOk(deviceSettings.info, _BASIC.CGlobal.Konst_CurrentVersionStand200504))
                    {
                        strHeader1 = _BASIC.CGlobal.Lang.Get(1900);
                        strHeader5_1 = _BASIC.CGlobal.Lang.Get(1722);
                        strHeader5_2 = deviceSettings.ProgRef(bytProgramCounter).CCUR_DISC.ToString();
                    }
                    break;
                /* Messmittelung */
                case 96:
                case 146:
                case 196:
                case 246:
                case 296:
                case 346:
                case 396:
                case 446:
                case 496:
                case 546:
                case 596:
                case 646:
                case 696:
                case 746:
                case 796:
                case 846:
                    if (clsTools.IsDeviceVersionOk(deviceSettings.info, _BASIC.CGlobal.Konst_CurrentVersionStand200505))
                    {
                        strHeader1 = _BASIC.CGlobal.Lang.Get(1900);
                        strHeader5_1 = _BASIC.CGlobal.Lang.Get(1904);
                        strHeader5_2 = deviceSettings.ProgRef(bytProgramCounter).CCUR_AVER_COUN.ToString();
                    }
                    break;
            }

            /* Felder füllen */
            ListLabelHandle.Fields.Add("TBL_P1", strHeader1);
            // All fifteen fields are added on every call in the same order, with empty strings
            // where the slot set nothing, so every row has the same layout.
            ListLabelHandle.Fields.Add("TBL_P2", strHeader2);
            ListLabelHandle.Fields.Add("TBL_P3_1", strHeader3_1);
            ListLabelHandle.Fields.Add("TBL_P3_2", strHeader3_2);
            ListLabelHandle.Fields.Add("TBL_P3_3", strHeader3_3);
            ListLabelHandle.Fields.Add("TBL_P4_1", strHeader4_1);
            ListLabelHandle.Fields.Add("TBL_P4_2", strHeader4_2);
            ListLabelHandle.Fields.Add("TBL_P5_1", strHeader5_1);
            ListLabelHandle.Fields.Add("TBL_P5_2", strHeader5_2);
            ListLabelHandle.Fields.Add("TBL_P6_1", strHeader6_1);
            ListLabelHandle.Fields.Add("TBL_P6_2", strHeader6_2);
            ListLabelHandle.Fields.Add("TBL_P6_3", strHeader6_3);
            ListLabelHandle.Fields.Add("TBL_P7_1", strHeader7_1);
            ListLabelHandle.Fields.Add("TBL_P7_2", strHeader7_2);
            ListLabelHandle.Fields.Add("TBL_P7_3", strHeader7_3);

            /* Counter */
            if (!bolDesignMode)
                intRecordCounter++;

            // Worked example: after slot 849 the counter becomes 850, which meets MAX_RECORDS, so
            // false ends the print loop after that pass. In design mode the counter is not touched
            // and false comes back at once, so a loop would make only a single pass.
            if ((intRecordCounter >= MAX_RECORDS) | (bolDesignMode))
            {
                /* Schließen */
                return false;
            }
            else
            {
                /* Fortfahren */
                return true;
            }
        }

        /// <summary>
        /// Releases the engine once and clears the field. Any later call, such as the finalizer's
        /// call after an explicit Dispose, then does nothing.
        /// </summary>
        public void Dispose()
        {
            if (ListLabelHandle != null)
            {
                ListLabelHandle.Dispose();
                ListLabelHandle = null;
            }
        }
        
        /// <summary>
        /// Calls Dispose so the engine handle is released when the object is collected, even if no
        /// caller disposed it explicitly.
        /// </summary>
        ~CReportParameter()
        {
            Dispose();
        }
    }
}
