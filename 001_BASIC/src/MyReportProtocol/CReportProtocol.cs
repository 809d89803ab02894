/*
 * Prints or designs a measurement protocol report with List & Label, using an INI measurement file
 * as the data source and a report template copied from the application folder. InitProtocolReport
 * reads the record count and settings, works out the page count, prepares a temporary copy of the
 * template and then either opens the designer or runs the print loop. The print loop calls
 * PrintParameterFields once per row; that method reads the record at the shared intRecordCounter
 * index, sets the report variables and table fields, advances the index and says whether records
 * remain. Dispose releases the List & Label object, and the finalizer calls it as a fallback.
 */
using System;
using System.IO;
using System.Windows.Forms;
using combit.ListLabel10;
using _BASIC;
using MyRegistry;
using MyIni;
using MyFormat;
using MyFile;
using System.Drawing;

namespace MyReportProtocol
{
    public class CReportProtocol
    {
        /// <summary>
        /// Number of table rows that fit on the first page; the print loop starts a new page once
        /// this many rows are on page 1.
        /// </summary>
        private const byte C_DS_ERSTE_SEITE = 35;
        /// <summary>
        /// Number of table rows on every later page.
        /// </summary>
        private const byte C_DS_FOLGE_SEITEN = 60;

        /// <summary>
        /// Created anew by each InitProtocolReport call and shared with PrintParameterFields, which
        /// adds variables and fields to it; released by Dispose.
        /// </summary>
        private ListLabel ListLabelHandle = null;

        /// <summary>
        /// Defaults to the global designer setting; SetDesignerModeOn overrides it.
        /// </summary>
        private bool bolStartDesigner = CGlobal.Bol_ReportDesigner;

        /// <summary>
        /// Zero-based index of the next record PrintParameterFields reads; the INI key read is V
        /// plus this index plus one.
        /// </summary>
        private int intRecordCounter = 0;
        /// <summary>
        /// Record count from the VALUES section of the INI file, used for the page count, the
        /// end-of-data test and the progress percentage.
        /// </summary>
        private int intTotalRecords = 1;



        /// <summary>
        /// True when the registry asks for values in ohm; PrintParameterFields then uses the second
        /// value column instead of the third and fourth.
        /// </summary>
        private bool bolMesswerteInOhm = false;
        /// <summary>
        /// Digits after the decimal point for printed values: 7 in ohm mode, otherwise 4, as set by
        /// InitProtocolReport.
        /// </summary>
        private byte bytAnzahlNachkommastellen = 7;


        public CReportProtocol()
        {
        }

        /// <summary>
        /// Takes effect only if called before InitProtocolReport, because both that method and
        /// PrintParameterFields read the flag.
        /// </summary>
        public void SetDesignerModeOn(bool bolMode)
        {
            this.bolStartDesigner = bolMode;
        }

        /// <summary>
        /// Returns false only when the file has no records, no printer is configured or preparing
        /// the template fails; after the designer or print branch it returns true even if that
        /// branch showed an error. strFilename is the INI measurement file, and bolDialogZeigen
        /// decides whether the user gets warnings and print dialogs.
        /// </summary>
        public bool InitProtocolReport( IntPtr formHandle, string strFilename, bool bolDialogZeigen )
        {
            CRegistry objReg = new CRegistry();
            string strFile = "";
            string strParams = "";

            this.intRecordCounter = 0;

            int intPage = 1;
            int intTotalPages = 1;

            int intCounter = 0;
            int intTemp = 0;

            // Reads the ohm display setting and sets the matching decimal count once per report.
            if (objReg.GetSetupValueHKCU("Settings", "MeasurementSaveExcelValuesInOhm", 0) == 1)
            {
                bolMesswerteInOhm = true;
                bytAnzahlNachkommastellen = 7;
            }
            else
            {
                bolMesswerteInOhm = false;
                bytAnzahlNachkommastellen = 4;
            }


            CIni objIni = new CIni();
            CFile objFile = new CFile();

            objIni.ReadValue("VALUES", "Count", "0", out strParams, strFilename);
            // Convert.ToInt32 throws on non-numeric text, and this read is outside any try, so
            // such an exception leaves the method.
            this.intTotalRecords = Convert.ToInt32( strParams );

            // A count of zero or less stops the report; the warning appears only when dialogs are
            // enabled.
            if (this.intTotalRecords < 1) 
            {
                if( bolDialogZeigen )
                    MessageBox.Show(CGlobal.Lang.Get(6029), CGlobal.Lang.Get(6030), MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;
            }

            // Page count: 35 rows on page 1, then 60 per page. For 100 records: 100 - 35 = 65
            // gives page 2, 65 - 60 = 5 gives page 3, 5 - 60 ends the loop, so 3 pages; exactly 35
            // records stay at 1 page.
            intTemp = intTotalRecords;

            intTemp = intTemp - C_DS_ERSTE_SEITE;

            while (intTemp > 0) 
            {
                intTemp = intTemp - C_DS_FOLGE_SEITEN;
                intTotalPages++;
            }

            // Without a printer name in the registry, nothing is printed or designed.
            if (objReg.GetSetupStringHKCU("Settings", "PrinterName", "").Length == 0)
            {
                MessageBox.Show(CGlobal.Lang.Get(6013), CGlobal.Lang.Get(6014), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }


            // The template is copied to the temporary folder from CFile and all later calls use
            // that copy; Copy overwrites an older copy and throws outside the try on failure.
            ListLabelHandle = new ListLabel();
            strFile = CGlobal.Str_AppPath + @"\System\Report\Protocol.lst";

            strParams = objFile.GetTempPath();

            File.Copy(strFile, strParams + "Protocol.lst", true);
            strFile = strParams + "Protocol.lst";


            try
            {
                ListLabelHandle.LicensingInfo = "<LICENSING_INFO>";
                ListLabelHandle.CompressStorage = true;


                // Registry language 0 selects German, any other value English.
                if (objReg.GetSetupValueHKCU("International", "Language", 0) == 0)
                {
                    ListLabelHandle.Language = LlLanguage.LL_GE;
                }
                else
                {
                    ListLabelHandle.Language = LlLanguage.LL_EN;
                }

                // Removes preview files left from earlier runs of this project and points new
                // preview output at the system temp folder.
                ListLabelHandle.Core.LlPreviewDeleteFiles(strFile, System.IO.Path.GetTempPath());
                ListLabelHandle.Core.LlPreviewSetTempPath(System.IO.Path.GetTempPath());

                // The .lsp, .lsv and .~lst names come from replacing ".lst" in the copy's path,
                // and existing files with those names are deleted.
                strParams = strFile.Replace(".lst", ".lsp");

                if (File.Exists(strParams))
                    File.Delete(strParams);

                strParams = strFile.Replace(".lst", ".lsv");

                if (File.Exists(strParams))
                    File.Delete(strParams);

                strParams = strFile.Replace(".lst", ".~lst");

                if (File.Exists(strParams))
                    File.Delete(strParams);

            }
            catch (Exception ex)
            {
                MessageBox.Show(CGlobal.Lang.Get(6000) + " " + ex.Message);
                return false;
            }

            // The designer edits the temporary copy, so its changes stay in the temp folder.
            if (bolStartDesigner)
            {
                try
                {
                    ListLabelHandle.Design(0, formHandle, CGlobal.Lang.Get(6002), LlProject.LL_PROJECT_LIST, strFile, false);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(CGlobal.Lang.Get(6003) + " " + ex.Message);
                }
            }
            else
            {
                try
                {
                    // This call with record index 0 registers every header variable and field
                    // before printing starts; it advances the index to 1, so the index is set back
                    // to 0 below.
                    PrintParameterFields(1, 1, strFilename);

                    // Writes the configured printer into the template copy so the job uses it.
                    ListLabelHandle.Core.LlSetPrinterInPrinterFile(LlProject.LL_PROJECT_LIST, strFile, objReg.GetSetupStringHKCU("Settings", "PrinterName", ""));

                    // With dialogs, the user chooses the output type, limited to PDF, printer file
                    // and preview, starting from the last stored choice (default 1).
                    if (bolDialogZeigen)
                    {
                        ListLabelHandle.Core.LlPrintWithBoxStart(LlProject.LL_PROJECT_LIST, strFile, LlPrintMode.LL_PRINT_USERSELECT, LlBoxType.LL_BOX_PRINT_AND_CANCEL, formHandle, CGlobal.Lang.Get(6026));


                        ListLabelHandle.Core.LlSetOptionString(LlOptionString.LL_OPTSTR_SHOW_PRINTTYPES, "PDF;PRN;PRV;");
                        ListLabelHandle.Core.LlPrintSetOption(LlPrintOption.LL_PRNOPT_PRINTTYPE, objReg.GetSetupValueHKCU("Settings", "PrintoutParameterDestination", 1
                            ));
                        ListLabelHandle.Core.LlPrintOptionsDialog(formHandle, CGlobal.Lang.Get(6026));
                    }
                    else
                    {
                        // Without dialogs, printing starts at once with a progress box and no
                        // option dialog.
                        ListLabelHandle.Core.LlPrintWithBoxStart(LlProject.LL_PROJECT_LIST, strFile, LlPrintMode.LL_PRINT_NORMAL, LlBoxType.LL_BOX_REALTIME, formHandle, CGlobal.Lang.Get(6026));
                    }

                    // Only output types up to 2 are stored; for higher types the preview check
                    // after LlPrintEnd sees the value stored before.
                    if( ListLabelHandle.Core.LlPrintGetOption(LlPrintOption.LL_PRNOPT_PRINTTYPE) <= 2 )
                        objReg.SetSetupValueHKCU("Settings", "PrintoutParameterDestination", ListLabelHandle.Core.LlPrintGetOption(LlPrintOption.LL_PRNOPT_PRINTTYPE));

                    bool boolDataAvailable = true;
                    // Restarts at the first record after the priming call above.
                    this.intRecordCounter = 0;
                    while (boolDataAvailable)
                    {
                        // Evaluated as (row count at least 35 on page 1) or (row count at least
                        // 60), so page 1 breaks after 35 rows and later pages after 60.
                        if (intCounter >= C_DS_ERSTE_SEITE && intPage == 1 || intCounter >= C_DS_FOLGE_SEITEN)
                        {
                            // Seite voll, neue Seite wird erstellt...
                            intCounter = 0;
                            intPage++;
                        }


                        // Sets this row's variables and fields, including T_PAGE with the current
                        // page number, and reports whether records remain.
                        boolDataAvailable = PrintParameterFields(intPage, intTotalPages, strFilename);
                        intCounter++;
                        // LlPrint runs on the first row of each page, after that row's variables
                        // are set. The loop flag is then forced to true, so when a page's first
                        // row is the last record the loop runs one more pass, which reads the V
                        // key past the count and leaves the value columns empty.
                        if (intCounter == 1)
                        {
                            ListLabelHandle.Core.LlPrint();
                            boolDataAvailable = true;
                        }

                        ListLabelHandle.Core.LlPrintFields();
                        // Progress uses the index already advanced past the printed record: 50 of
                        // 200 records gives 50 / 200 * 100 = 25 percent.
                        ListLabelHandle.Core.LlPrintSetBoxText(CGlobal.Lang.Get(6027), ((int)(System.Convert.ToSingle(this.intRecordCounter) / (float)this.intTotalRecords * 100)));
                    }


                    ListLabelHandle.Core.LlPrintEnd();

                    // A stored destination of 2 shows the preview window and then deletes its
                    // files; errors there are ignored.
                    if (objReg.GetSetupValueHKCU("Settings", "PrintoutParameterDestination", 1) == 2)
                    {
                        try
                        {
                            ListLabelHandle.Core.LlPreviewDisplay(strFile, System.IO.Path.GetTempPath(), formHandle);
                            ListLabelHandle.Core.LlPreviewDeleteFiles(strFile, "");
                        }
                        catch
                        {
                            // Do Nothing
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Messages starting with "User aborted" are not shown, so cancelling the print
                    // box produces no error message.
                    if (!ex.Message.StartsWith("User aborted"))
                        MessageBox.Show(CGlobal.Lang.Get(6004) + " " + ex.Message);
                }
            }

            return true;
        }

        /// <summary>
        /// Fills the report variables and one table row for the record at intRecordCounter, then
        /// advances the index outside designer mode. It returns true while records remain, so
        /// InitProtocolReport stops its loop on false.
        /// </summary>
        private bool PrintParameterFields( int intCurrentPage, int intTotalPages , string strFilename )
        {
            string strParam = "";
            string strSourceFile = "";

            string str1 = "";
            string str2 = "";
            string str3 = "";
            string str4 = "";
            string str5 = "";
            string str6 = "";
            string str7 = "";
            string str8 = "";
            string str9 = "";
            string str10 = "";

            CFormat objFormat = new CFormat();
            CRegistry objReg = new CRegistry();
            CFile objFile = new CFile();
            CIni objIni = new CIni();

            CParamConvert objParam = new CParamConvert();

            // Record 0 adds the one-time header variables and puts the note next to the first row;
            // record 1 puts the description next to the second; later rows leave TEXT1 and VALUE1
            // empty.
            switch (this.intRecordCounter)
            {
                case 0:
                    ListLabelHandle.Variables.Add("T_HEADER", CGlobal.Lang.Get(6200));
                    ListLabelHandle.Variables.Add("T_FOOTNOTE", CGlobal.Str_Footnote);
                    ListLabelHandle.Variables.Add("T_COMPANY", CGlobal.Str_Company);
                    if (CGlobal.Bol_Master)
                        ListLabelHandle.Variables.Add("T_USER", CGlobal.Str_MasterName);
                    else
                        ListLabelHandle.Variables.Add("T_USER", CGlobal.Str_UserName);

                    if (CGlobal.Bol_2316DemoVersion)
                        ListLabelHandle.Variables.Add("T_APPLICATION", CGlobal.Lang.Get(2010));
                    else
                        ListLabelHandle.Variables.Add("T_APPLICATION", CGlobal.Lang.Get(2000));

                    // Loads the logo from the temporary bitmap path given by CFile; Image.FromFile
                    // throws if that file is missing.
                    strSourceFile = objFile.GetCurrentTemporaryBitmapPath();

                    ListLabelHandle.Variables.Add("Z_LOGO", Image.FromFile(strSourceFile));

                    if (CGlobal.Bool_BETA_SOFTWARE)
                        ListLabelHandle.Variables.Add("T_APPLICATION_VERSION", string.Format(CGlobal.Lang.Get(3304), objReg.GetSetupStringHKCU("", "Version", "V 0.0.0.0")));
                    else
                        ListLabelHandle.Variables.Add("T_APPLICATION_VERSION", string.Format(CGlobal.Lang.Get(3303), objReg.GetSetupStringHKCU("", "Version", "V 0.0.0.0")));


                    // The file name is shortened by GetLimitedPath with a limit of 70.
                    ListLabelHandle.Variables.Add("T_FILE", objFile.GetLimitedPath(strFilename, 70));
                    ListLabelHandle.Variables.Add("T_DATE", DateTime.Now.ToString());

                    ListLabelHandle.Variables.Add("T_LABEL_MEAS_DATE", CGlobal.Lang.Get(6202) + ":");
                    objIni.ReadValue("BASIC", "Time", "", out strParam, strFilename);
                    ListLabelHandle.Variables.Add("T_MEAS_DATE", strParam);

                    ListLabelHandle.Variables.Add("T_LABEL_PROGRAM_NO", CGlobal.Lang.Get(6203) + ":");
                    objIni.ReadValue("BASIC", "ProgramNo", "", out strParam, strFilename);
                    ListLabelHandle.Variables.Add("T_PROGRAM_NO", strParam);

                    ListLabelHandle.Variables.Add("T_LABEL_PROGRAM_NAME", CGlobal.Lang.Get(6204) + ":");
                    objIni.ReadValue("BASIC", "ProgramName", "", out strParam, strFilename);
                    ListLabelHandle.Variables.Add("T_PROGRAM_NAME", strParam);

                    ListLabelHandle.Variables.Add("T_LABEL_DEVICE_SERIAL", CGlobal.Lang.Get(6205) + ":");
                    objIni.ReadValue("BASIC", "Device", "", out strParam, strFilename);
                    ListLabelHandle.Variables.Add("T_DEVICE_SERIAL", strParam);

                    ListLabelHandle.Variables.Add("T_LABEL_DEVICE_NAME", CGlobal.Lang.Get(6206) + ":");
                    objIni.ReadValue("BASIC", "Caption", "", out strParam, strFilename);
                    ListLabelHandle.Variables.Add("T_DEVICE_NAME", strParam);

                    ListLabelHandle.Variables.Add("T_LABEL_MEASVALUE_COUNT", CGlobal.Lang.Get(6207) + ":");
                    ListLabelHandle.Variables.Add("T_MEASVALUE_COUNT", this.intTotalRecords.ToString());

                    // A limit is shown only when ReadValue returns more than zero for the key. The
                    // value drops the character built from code 194 and has "." replaced by
                    // Str_Komma; without a value, the label and value are set empty.
                    if (objIni.ReadValue("BASIC", "LimMax", "", out strParam, strFilename) > 0)
                    {
                        strParam = strParam.Replace(Convert.ToChar(194).ToString(), "");

                        ListLabelHandle.Variables.Add("T_LABEL_OBERER_GW", CGlobal.Lang.Get(6214) + ":");
                        ListLabelHandle.Variables.Add("T_OBERER_GW", strParam.Replace(".", CGlobal.Str_Komma));
                    }
                    else
                    {
                        ListLabelHandle.Variables.Add("T_LABEL_OBERER_GW", "");
                        ListLabelHandle.Variables.Add("T_OBERER_GW", "");
                    }

                    if (objIni.ReadValue("BASIC", "LimMin", "", out strParam, strFilename) > 0)
                    {
                        strParam = strParam.Replace(Convert.ToChar(194).ToString(), "");

                        ListLabelHandle.Variables.Add("T_LABEL_UNTERER_GW", CGlobal.Lang.Get(6215) + ":");
                        ListLabelHandle.Variables.Add("T_UNTERER_GW", strParam.Replace(".", CGlobal.Str_Komma));
                    }
                    else
                    {
                        ListLabelHandle.Variables.Add("T_LABEL_UNTERER_GW", "");
                        ListLabelHandle.Variables.Add("T_UNTERER_GW", "");
                    }

                    ListLabelHandle.Variables.Add("T_LABEL_CREATOR", CGlobal.Lang.Get(6220) + ":");
                    objIni.ReadValue("BASIC", "Creator", "", out strParam, strFilename);
                    ListLabelHandle.Variables.Add("T_CREATOR", strParam);




                    ListLabelHandle.Variables.Add("T_LABEL_COMPONENT", CGlobal.Lang.Get(6208) + ":");
                    objIni.ReadValue("BASIC", "Component", "", out strParam, strFilename);
                    ListLabelHandle.Variables.Add("T_COMPONENT", strParam);

                    ListLabelHandle.Variables.Add("T_LABEL_BATCH", CGlobal.Lang.Get(6209) + ":");
                    objIni.ReadValue("BASIC", "Batch", "", out strParam, strFilename);
                    ListLabelHandle.Variables.Add("T_BATCH", strParam);

                    ListLabelHandle.Variables.Add("T_LABEL_INDEX", CGlobal.Lang.Get(6210) + ":");
                    objIni.ReadValue("BASIC", "Index", "", out strParam, strFilename);
                    ListLabelHandle.Variables.Add("T_INDEX", strParam);

                    ListLabelHandle.Variables.Add("T_LABEL_FILE_CHECKSUM", CGlobal.Lang.Get(6213) + ":");
                    // The checksum text is the CRC32 of the measurement file passed through
                    // LiefereDigitaleSignaturBeschreibung.
                    ListLabelHandle.Variables.Add("T_FILE_CHECKSUM", objParam.LiefereDigitaleSignaturBeschreibung(objFile.CheckCrc32(strFilename)));

                    
                    str1 = CGlobal.Lang.Get(6211) + ":";
                    objIni.ReadValue("BASIC", "Note", "", out strParam, strFilename);
                    str2 = strParam;

                    break;
                case 1:
                    str1 = CGlobal.Lang.Get(6212) + ":";
                    objIni.ReadValue("BASIC", "Description", "", out strParam, strFilename);
                    str2 = strParam;
                    break;
            }

            // Each record is a comma-separated entry V1, V2 and so on; if the key has no value,
            // the column headers and value cells stay empty for this row.
            if (objIni.ReadValue("VALUES", "V" + (this.intRecordCounter + 1).ToString(), "", out strParam, strFilename) > 0)
            {
                str3 = CGlobal.Lang.Get(6216);
                str4 = CGlobal.Lang.Get(6217);
                str5 = CGlobal.Lang.Get(6218);
                str6 = CGlobal.Lang.Get(6219);

                str7 = (this.intRecordCounter + 1).ToString();
                // Part 1 fills the second column, and the row number shown is the index plus one.
                str8 = objFormat.GetIndexedParameterFromString(strParam, 1, ",", "");

                // Ohm mode formats part 2 with the unit text 5402; otherwise part 3 is formatted
                // with the unit derived from part 4. With 4 decimals, 0.0123 prints as 0.0123 and
                // 1.5 as 1.5000 in the current culture.
                if (bolMesswerteInOhm)
                {
                    str9 = objFormat.GetIndexedParameterFromString(strParam, 2, ",", "");
                    str9 = objFormat.ConvertDeviceDoubleStringToSystemDoubleValue(str9).ToString("F" + bytAnzahlNachkommastellen.ToString()) + " " + CGlobal.Lang.Get(5402);
                }
                else
                {
                    str9 = objFormat.GetIndexedParameterFromString(strParam, 3, ",", "");
                    str9 = objFormat.ConvertDeviceDoubleStringToSystemDoubleValue(str9).ToString("F" + bytAnzahlNachkommastellen.ToString()) + " " + objFormat.GetEinheit(objFormat.GetIndexedParameterFromString(strParam, 4, ",", ""));
                }

                // Part 5 fills the last column; when it is empty, its header text is cleared as
                // well.
                str10 = objFormat.GetIndexedParameterFromString(strParam, 5, ",", "");

                if (str10.Length == 0)
                    str6 = "";
            }

            // T_PAGE is added on every call so each page shows its own number, formatted from text
            // 6201 with the current and total page.
            ListLabelHandle.Variables.Add("T_PAGE", string.Format(CGlobal.Lang.Get(6201), intCurrentPage, intTotalPages));

            // All ten fields are added on every call, so every row sets the full field set, empty
            // strings included.
            ListLabelHandle.Fields.Add("TEXT1", str1);
            ListLabelHandle.Fields.Add("VALUE1", str2);

            ListLabelHandle.Fields.Add("TBL_P3_1", str3);
            ListLabelHandle.Fields.Add("TBL_P3_2", str4);
            ListLabelHandle.Fields.Add("TBL_P3_3", str5);
            ListLabelHandle.Fields.Add("TBL_P3_4", str6);

            ListLabelHandle.Fields.Add("TBL_P6_1", str7);
            ListLabelHandle.Fields.Add("TBL_P6_2", str8);
            ListLabelHandle.Fields.Add("TBL_P6_3", str9);
            ListLabelHandle.Fields.Add("TBL_P6_4", str10);


            // In designer mode the index is not advanced and the method always returns false, so
            // only the first record is read.
            if (this.bolStartDesigner == false)
                this.intRecordCounter++;

            // Returns false once the advanced index reaches the record count: with 3 records, the
            // calls for indexes 0 and 1 return true and the call for index 2 returns false.
            if (this.intRecordCounter >= this.intTotalRecords || this.bolStartDesigner)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Setting the handle to null makes repeated calls, including the one from the finalizer,
        /// do nothing.
        /// </summary>
        public void Dispose()
        {
            if (null != ListLabelHandle)
            {
                ListLabelHandle.Dispose();
                ListLabelHandle = null;
            }
        }

        /// <summary>
        /// Runs Dispose from the finalizer when the object is collected without an earlier Dispose
        /// call.
        /// </summary>
        ~CReportProtocol()
        {
            Dispose();
        }
    }
}
