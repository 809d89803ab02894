using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("tests")]

namespace MyFile
{
    using System;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using _BASIC;
    using MyFormat;
    using MyIni;
    using MyRegistry;

    /// <summary>
    /// Program folders, and the parameter, datalogger and measurement files. The files are INI
    /// files written and read through CIni, with numbers in device notation ('.' decimals) and
    /// the keys of the parameter blocks named after the device commands CCommunication uses.
    /// Each written file is signed by SignFile; CheckCrc32 checks that signature.
    /// </summary>
    public class CFile
    {
        private const string VENDOR_FOLDER = "seldetec";
        private const string BITMAP_FOLDER = "Bitmap";
        private const string LOGO_FILE = "Logo.png";

        private const string PARAMETER_EXT = "bpp";
        private const string DATALOGGER_EXT = "bpd";
        private const string MEASDATA_EXT = "bpo";

        private const string PARAMETER_FILETYPE = CGlobal.SOFTWARE_NAME + " Parameter";
        private const string DATALOGGER_FILETYPE = CGlobal.SOFTWARE_NAME + " Datalogger";

        private const string SECTION_INFO = "INFO";
        private const string SECTION_BASIC = "BASIC";
        private const string SECTION_PROGRAM = "PROG";
        private const string SECTION_DATALOGGER = "DATALOGGER";
        private const string SECTION_VALUES = "VALUES";

        // The signature is the last section of a signed file: "[SIGNATURE]", then "CRC32=" with
        // eight hex digits. The CRC covers every byte before the section.
        private const string SECTION_SIGNATURE = "SIGNATURE";
        private const string KEY_CRC32 = "CRC32";

        // Longer than CIni's default of 501, so escaped descriptions are not cut.
        private const int INI_BUFFER_LEN = 4096;

        private CIni iniHandle = new CIni();
        private CFormat fmtHandle = new CFormat();

        public CFile()
        {
            iniHandle.SetBufferLen(INI_BUFFER_LEN);
        }

        #region ======================================================  P A T H S  ===

        /// <summary>
        /// The program's folder below the common application data folder, plus strSubDir;
        /// created when missing. No trailing separator.
        /// </summary>
        public string GetCommonAppDataPath(string strSubDir)
        {
            string strPath = Path.Combine(GetProgramFolder(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)), strSubDir);
            CheckCreateDirectory(strPath);
            return strPath;
        }

        /// <summary>
        /// The program's folder below the system temp folder; created, and ending in a separator.
        /// </summary>
        public string GetTempPath()
        {
            string strPath = GetProgramFolder(Path.GetTempPath());
            CheckCreateDirectory(strPath);
            return strPath + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// The program's folder below My Documents, plus strSubDir. Not created here.
        /// </summary>
        public string GetDocumentsPath(string strSubDir)
        {
            return Path.Combine(GetProgramFolder(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments)), strSubDir);
        }

        /// <summary>
        /// A rooted path comes back unchanged; a relative one is taken from the documents folder.
        /// </summary>
        public string GetAbsPath(string strPath)
        {
            if (Path.IsPathRooted(strPath))
            {
                return strPath;
            }
            return Path.Combine(GetDocumentsPath(""), strPath);
        }

        /// <summary>
        /// Creates the folder when it is missing. A folder that cannot be created is left to the
        /// caller's dialog, which then opens elsewhere.
        /// </summary>
        public void CheckCreateDirectory(string strDir)
        {
            try
            {
                if (!Directory.Exists(strDir))
                {
                    Directory.CreateDirectory(strDir);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shortens a path for display to at most intMaxChars characters: its start, "..." and
        /// the file name, e.g. "C:\Data\...\Set.bpp". A path that fits, and "", come back
        /// unchanged. When even the file name does not fit, the end of the path is kept.
        /// </summary>
        public string GetLimitedPath(string strPath, int intMaxChars)
        {
            const string DOTS = "...";

            if (strPath == null || strPath.Length <= intMaxChars)
            {
                return strPath;
            }
            if (intMaxChars <= DOTS.Length)
            {
                return strPath.Substring(0, Math.Max(intMaxChars, 0));
            }

            int intSeparator = strPath.LastIndexOfAny(new char[] { '\\', '/' });
            string strName = (intSeparator >= 0) ? strPath.Substring(intSeparator) : strPath;
            int intStart = intMaxChars - DOTS.Length - strName.Length;
            if (intStart <= 0)
            {
                return DOTS + strPath.Substring(strPath.Length - (intMaxChars - DOTS.Length));
            }
            return strPath.Substring(0, intStart) + DOTS + strName;
        }

        /// <summary>
        /// The copy of the report logo that AssumeCurrentCustomBitmap made. Built with the native
        /// separator, because Image.FromFile does not map '\' under Mono.
        /// </summary>
        public string GetCurrentTemporaryBitmapPath()
        {
            return Path.Combine(GetTemporaryBitmapDir(), LOGO_FILE);
        }

        /// <summary>
        /// Removes the temporary bitmap folder and what an earlier run left in it.
        /// </summary>
        public void DeleteTemporaryBitmapDir()
        {
            try
            {
                string strDir = GetTemporaryBitmapDir();
                if (Directory.Exists(strDir))
                {
                    Directory.Delete(strDir, true);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies the program's report logo (System\Report in the program folder) into the
        /// temporary bitmap folder, where the reports read it. A missing logo is left to the
        /// reports, which catch the failed load.
        /// </summary>
        public void AssumeCurrentCustomBitmap()
        {
            try
            {
                string strSource = Path.Combine(Path.Combine(Path.Combine(CGlobal.Str_AppPath, "System"), "Report"), LOGO_FILE);
                CheckCreateDirectory(GetTemporaryBitmapDir());
                File.Copy(strSource, GetCurrentTemporaryBitmapPath(), true);
            }
            catch
            {
            }
        }

        #endregion

        #region ======================================================  P A R A M E T E R   F I L E S  ===

        /// <summary>
        /// Asks for a file name and writes the settings there. Returns false when cancelled.
        /// Write errors reach the caller, which shows its message.
        /// </summary>
        public bool SaveDeviceParameter(CDeviceSettings deviceSettings)
        {
            string strFile = AskSaveFile("Parameter", GetDocumentsPath("Parameter"), PARAMETER_EXT, 2200, 2201, "");
            if (strFile == "")
            {
                return false;
            }
            return WriteDeviceParameter(strFile, deviceSettings);
        }

        /// <summary>
        /// Asks for a parameter file and reads it. Returns null on cancel, and after a message
        /// when the file is not a parameter file or cannot be read.
        /// </summary>
        public CDeviceSettings LoadDeviceParameter(IWin32Window owner)
        {
            string strFile = AskOpenFile(owner, "Parameter", GetDocumentsPath("Parameter"), PARAMETER_EXT, 2200, 2202);
            if (strFile == "")
            {
                return null;
            }

            CDeviceSettings deviceSettings;
            try
            {
                deviceSettings = ReadDeviceParameter(strFile);
            }
            catch
            {
                deviceSettings = null;
            }
            if (deviceSettings == null)
            {
                MessageBox.Show(owner, CGlobal.Lang.Get(2203), CGlobal.Lang.Get(2210), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return deviceSettings;
        }

        /// <summary>
        /// Writes the info section, the basic block when present and checked, and each program
        /// slot that is not null and checked, then signs the file. An existing file is replaced.
        /// </summary>
        internal bool WriteDeviceParameter(string strFile, CDeviceSettings deviceSettings)
        {
            if (File.Exists(strFile))
            {
                File.Delete(strFile);
            }

            CInfoSettings info = deviceSettings.info;
            Write(strFile, SECTION_INFO, "Filetype", PARAMETER_FILETYPE);
            if (info != null)
            {
                Write(strFile, SECTION_INFO, "UrsprungsHerkunft", info.UrsprungsHerkunft.ToString());
                Write(strFile, SECTION_INFO, "Erstelldatum", info.Erstelldatum);
                Write(strFile, SECTION_INFO, "Beschreibung", EscapeText(info.Beschreibung));
                Write(strFile, SECTION_INFO, "GeraeteVersion", info.GeraeteVersion);
                Write(strFile, SECTION_INFO, "Seriennummer", info.Seriennummer);
                Write(strFile, SECTION_INFO, "SoftwareVersion", info.SoftwareVersion);
                Write(strFile, SECTION_INFO, "Kalibrierdatum", info.Kalibrierdatum);
                Write(strFile, SECTION_INFO, "Kalibrierzaehler", info.Kalibrierzaehler.ToString());
                Write(strFile, SECTION_INFO, "DIGI_P1", info.DIGI_P1.ToString());
                Write(strFile, SECTION_INFO, "DIGI_P2", info.DIGI_P2.ToString());
                Write(strFile, SECTION_INFO, "DIGI_P3", info.DIGI_P3.ToString());
                Write(strFile, SECTION_INFO, "DIGI_P4", info.DIGI_P4.ToString());
                Write(strFile, SECTION_INFO, "DIGI_P5", info.DIGI_P5.ToString());
            }

            CBasicSettings basic = deviceSettings.basic;
            if ((basic != null) && basic.ParameterChecked)
            {
                Write(strFile, SECTION_BASIC, "SYST:STAN", basic.SYST_STAN);
                Write(strFile, SECTION_BASIC, "*RCL", basic.RCL.ToString());
                Write(strFile, SECTION_BASIC, "DISP:CONT", DeviceDouble(basic.DISP_CONT));
                Write(strFile, SECTION_BASIC, "SYST:LANG", basic.SYST_LANG);
                Write(strFile, SECTION_BASIC, "SCAL:VOLT", DeviceDouble(basic.SCAL_VOLT_USpg) + "," + DeviceDouble(basic.SCAL_VOLT_OSpg) + "," +
                    DeviceDouble(basic.SCAL_VOLT_UTemp) + "," + DeviceDouble(basic.SCAL_VOLT_OTemp));
                Write(strFile, SECTION_BASIC, "SCAL:PT100", DeviceDouble(basic.SCAL_PT100_R0) + "," + DeviceDouble(basic.SCAL_PT100_A) + "," +
                    DeviceDouble(basic.SCAL_PT100_B));
                Write(strFile, SECTION_BASIC, "SYST:PASS", basic.SYST_PASS_Zugr.ToString("0000") + "," + basic.SYST_PASS_Reset.ToString("0000"));
                Write(strFile, SECTION_BASIC, "ACC:LEV", basic.ACC_LEV.ToString());
                for (byte id = 0; id <= 7; id++)
                {
                    // Same layout as the command: channel (9..16), name, coefficient.
                    Write(strFile, SECTION_BASIC, "SENS:TCOM:TCO:USER:CHAN " + (id + 9).ToString(), (id + 9).ToString() + "," +
                        basic.Get_SENS_TCOM_TCO_USER_CHAN_str(id) + "," + DeviceDouble(basic.Get_SENS_TCOM_TCO_USER_CHAN_dbl(id)));
                }
                for (byte progid = 0; progid <= 15; progid++)
                {
                    Write(strFile, SECTION_BASIC, "MEM:STAT:NAME " + progid.ToString(), basic.Get_MEM_STAT_NAME(progid));
                }
            }

            for (byte prog = 0; prog <= 15; prog++)
            {
                CProgramSettings program = deviceSettings.ProgRef(prog);
                if ((program == null) || !program.ParameterChecked)
                {
                    continue;
                }
                string strSection = SECTION_PROGRAM + prog.ToString();
                Write(strFile, strSection, "SENS:AVER:COUN", program.SENS_AVER_COUN.ToString());
                Write(strFile, strSection, "SENS:FRES:RANG:AUTO", program.SENS_FRES_RANG_AUTO.ToString());
                Write(strFile, strSection, "SENS:FRES:RANG", program.SENS_FRES_RANG);
                Write(strFile, strSection, "SENS:FRES:MODE", program.SENS_FRES_MODE);
                Write(strFile, strSection, "SENS:FRES:TIME:CONS", program.SENS_FRES_TIME_CONS);
                Write(strFile, strSection, "SENS:FRES:RANG:UPP", program.SENS_FRES_RANG_UPP);
                Write(strFile, strSection, "SENS:FRES:RANG:LOW", program.SENS_FRES_RANG_LOW);
                Write(strFile, strSection, "INIT:CONT", program.INIT_CONT.ToString());
                Write(strFile, strSection, "CALC:LIM:CONT:DATA", program.CALC_LIM_CONT_DATA.ToString());
                Write(strFile, strSection, "SENS:ERR:OSC", program.SENS_ERR_OSC.ToString());
                Write(strFile, strSection, "SOUR:CURR", program.SOUR_CURR);
                Write(strFile, strSection, "CALC:LIM:REL", program.CALC_LIM_REL.ToString());
                Write(strFile, strSection, "SENS:TCOM", program.SENS_TCOM);
                Write(strFile, strSection, "SENS:TCOM:STAT", program.SENS_TCOM_STAT.ToString());
                Write(strFile, strSection, "SENS:TCOM:TEMP", DeviceDouble(program.SENS_TCOM_TEMP));
                Write(strFile, strSection, "SENS:TCOM:TEMP:REF", DeviceDouble(program.SENS_TCOM_TEMP_REF));
                Write(strFile, strSection, "SENS:TCOM:TCO:SEL", program.SENS_TCOM_TCO_SEL_id.ToString());
                Write(strFile, strSection, "SENS:CORR:OFFS:AUTO:STAT", program.SENS_CORR_OFFS_AUTO_STAT.ToString());
                Write(strFile, strSection, "CALC:LIM:STAT", program.CALC_LIM_STAT.ToString());
                Write(strFile, strSection, "CALC:LIM:FAUL", program.CALC_LIM_FAUL);
                Write(strFile, strSection, "CALC:LIM:RES", program.CALC_LIM_RES.ToString());
                Write(strFile, strSection, "CALC:LIM:LOW", DeviceDouble(program.CALC_LIM_LOW));
                Write(strFile, strSection, "CALC:LIM:UPP", DeviceDouble(program.CALC_LIM_UPP));
                Write(strFile, strSection, "CALC:MATH", program.CALC_MATH);
                Write(strFile, strSection, "SENS:FRES:RES", program.SENS_FRES_RES);
                Write(strFile, strSection, "HCOP:DEST", program.HCOP_DEST);
                Write(strFile, strSection, "TRAC:DATA:LENG", DeviceDouble(program.TRAC_DATA_LENG));
                Write(strFile, strSection, "CCUR:TIME:END", program.CCUR_TIME_END.ToString());
                Write(strFile, strSection, "CCUR:TIME:DELT", program.CCUR_TIME_DELT.ToString());
                Write(strFile, strSection, "CCUR:DISC", program.CCUR_DISC.ToString());
                Write(strFile, strSection, "CCUR:AVER:COUN", program.CCUR_AVER_COUN.ToString());
            }

            SignFile(strFile);
            return true;
        }

        /// <summary>
        /// Reads a parameter file into fully initialised settings: every block the file holds is
        /// read and marked checked, the others keep their defaults unchecked. Returns null when
        /// the file is not a parameter file.
        /// </summary>
        internal CDeviceSettings ReadDeviceParameter(string strFile)
        {
            if (Read(strFile, SECTION_INFO, "Filetype") != PARAMETER_FILETYPE)
            {
                return null;
            }

            CDeviceSettings deviceSettings = new CDeviceSettings();
            deviceSettings.initAllSettings(deviceSettings);

            CInfoSettings info = deviceSettings.info;
            info.UrsprungsHerkunft = ReadByte(strFile, SECTION_INFO, "UrsprungsHerkunft", info.UrsprungsHerkunft);
            info.Erstelldatum = Read(strFile, SECTION_INFO, "Erstelldatum");
            info.Beschreibung = UnescapeText(Read(strFile, SECTION_INFO, "Beschreibung"));
            info.GeraeteVersion = Read(strFile, SECTION_INFO, "GeraeteVersion");
            info.Seriennummer = Read(strFile, SECTION_INFO, "Seriennummer");
            info.SoftwareVersion = Read(strFile, SECTION_INFO, "SoftwareVersion");
            info.Kalibrierdatum = Read(strFile, SECTION_INFO, "Kalibrierdatum");
            info.Kalibrierzaehler = fmtHandle.ConvertStringToInt(Read(strFile, SECTION_INFO, "Kalibrierzaehler"), info.Kalibrierzaehler);
            info.DIGI_P1 = ReadByte(strFile, SECTION_INFO, "DIGI_P1", info.DIGI_P1);
            info.DIGI_P2 = ReadByte(strFile, SECTION_INFO, "DIGI_P2", info.DIGI_P2);
            info.DIGI_P3 = ReadByte(strFile, SECTION_INFO, "DIGI_P3", info.DIGI_P3);
            info.DIGI_P4 = ReadByte(strFile, SECTION_INFO, "DIGI_P4", info.DIGI_P4);
            info.DIGI_P5 = ReadByte(strFile, SECTION_INFO, "DIGI_P5", info.DIGI_P5);
            info.MomentaneQuelle = 2;       // = aus Datei
            info.Dateiname = strFile;
            info.Checksum = CheckCrc32(strFile);

            // ACC:LEV is always written, so it tells whether the file holds the basic block.
            CBasicSettings basic = deviceSettings.basic;
            if (Read(strFile, SECTION_BASIC, "ACC:LEV") != "")
            {
                string s;
                basic.SYST_STAN = Read(strFile, SECTION_BASIC, "SYST:STAN");
                // The dialog shows RCL and DISP_CONT in range-checked controls, so values out of
                // range keep the defaults.
                byte bytRcl = ReadByte(strFile, SECTION_BASIC, "*RCL", basic.RCL);
                if (bytRcl <= 15)
                {
                    basic.RCL = bytRcl;
                }
                double dblCont = ReadDouble(Read(strFile, SECTION_BASIC, "DISP:CONT"), basic.DISP_CONT);
                if ((dblCont >= 0) && (dblCont <= 1))
                {
                    basic.DISP_CONT = dblCont;
                }
                basic.SYST_LANG = Read(strFile, SECTION_BASIC, "SYST:LANG");
                s = Read(strFile, SECTION_BASIC, "SCAL:VOLT");
                basic.SCAL_VOLT_USpg = ReadDouble(Field(s, 1), basic.SCAL_VOLT_USpg);
                basic.SCAL_VOLT_OSpg = ReadDouble(Field(s, 2), basic.SCAL_VOLT_OSpg);
                basic.SCAL_VOLT_UTemp = ReadDouble(Field(s, 3), basic.SCAL_VOLT_UTemp);
                basic.SCAL_VOLT_OTemp = ReadDouble(Field(s, 4), basic.SCAL_VOLT_OTemp);
                s = Read(strFile, SECTION_BASIC, "SCAL:PT100");
                basic.SCAL_PT100_R0 = ReadDouble(Field(s, 1), basic.SCAL_PT100_R0);
                basic.SCAL_PT100_A = ReadDouble(Field(s, 2), basic.SCAL_PT100_A);
                basic.SCAL_PT100_B = ReadDouble(Field(s, 3), basic.SCAL_PT100_B);
                s = Read(strFile, SECTION_BASIC, "SYST:PASS");
                basic.SYST_PASS_Zugr = fmtHandle.ConvertStringToInt(Field(s, 1), basic.SYST_PASS_Zugr);
                basic.SYST_PASS_Reset = fmtHandle.ConvertStringToInt(Field(s, 2), basic.SYST_PASS_Reset);
                basic.ACC_LEV = ReadByte(strFile, SECTION_BASIC, "ACC:LEV", basic.ACC_LEV);
                for (byte id = 0; id <= 7; id++)
                {
                    s = Read(strFile, SECTION_BASIC, "SENS:TCOM:TCO:USER:CHAN " + (id + 9).ToString());
                    if (s != "")
                    {
                        basic.Set_SENS_TCOM_TCO_USER_CHAN(id, Field(s, 2));
                        basic.Set_SENS_TCOM_TCO_USER_CHAN(id, ReadDouble(Field(s, 3), basic.Get_SENS_TCOM_TCO_USER_CHAN_dbl(id)));
                    }
                }
                for (byte progid = 0; progid <= 15; progid++)
                {
                    basic.Set_MEM_STAT_NAME(progid, Read(strFile, SECTION_BASIC, "MEM:STAT:NAME " + progid.ToString()));
                }
                basic.ParameterChecked = true;
            }

            for (byte prog = 0; prog <= 15; prog++)
            {
                string strSection = SECTION_PROGRAM + prog.ToString();
                CProgramSettings program = deviceSettings.ProgRef(prog);
                // SENS:AVER:COUN is always written, so it tells whether the file holds the slot.
                if (Read(strFile, strSection, "SENS:AVER:COUN") == "")
                {
                    continue;
                }
                program.SENS_AVER_COUN = ReadByte(strFile, strSection, "SENS:AVER:COUN", program.SENS_AVER_COUN);
                program.SENS_FRES_RANG_AUTO = ReadByte(strFile, strSection, "SENS:FRES:RANG:AUTO", program.SENS_FRES_RANG_AUTO);
                program.SENS_FRES_RANG = Read(strFile, strSection, "SENS:FRES:RANG");
                program.SENS_FRES_MODE = Read(strFile, strSection, "SENS:FRES:MODE");
                program.SENS_FRES_TIME_CONS = Read(strFile, strSection, "SENS:FRES:TIME:CONS");
                program.SENS_FRES_RANG_UPP = Read(strFile, strSection, "SENS:FRES:RANG:UPP");
                program.SENS_FRES_RANG_LOW = Read(strFile, strSection, "SENS:FRES:RANG:LOW");
                program.INIT_CONT = ReadByte(strFile, strSection, "INIT:CONT", program.INIT_CONT);
                program.CALC_LIM_CONT_DATA = fmtHandle.ConvertStringToInt(Read(strFile, strSection, "CALC:LIM:CONT:DATA"), program.CALC_LIM_CONT_DATA);
                program.SENS_ERR_OSC = ReadByte(strFile, strSection, "SENS:ERR:OSC", program.SENS_ERR_OSC);
                program.SOUR_CURR = Read(strFile, strSection, "SOUR:CURR");
                program.CALC_LIM_REL = ReadByte(strFile, strSection, "CALC:LIM:REL", program.CALC_LIM_REL);
                program.SENS_TCOM = Read(strFile, strSection, "SENS:TCOM");
                program.SENS_TCOM_STAT = ReadByte(strFile, strSection, "SENS:TCOM:STAT", program.SENS_TCOM_STAT);
                program.SENS_TCOM_TEMP = ReadDouble(Read(strFile, strSection, "SENS:TCOM:TEMP"), program.SENS_TCOM_TEMP);
                program.SENS_TCOM_TEMP_REF = ReadDouble(Read(strFile, strSection, "SENS:TCOM:TEMP:REF"), program.SENS_TCOM_TEMP_REF);
                program.SENS_TCOM_TCO_SEL_id = ReadByte(strFile, strSection, "SENS:TCOM:TCO:SEL", program.SENS_TCOM_TCO_SEL_id);
                program.SENS_CORR_OFFS_AUTO_STAT = ReadByte(strFile, strSection, "SENS:CORR:OFFS:AUTO:STAT", program.SENS_CORR_OFFS_AUTO_STAT);
                program.CALC_LIM_STAT = ReadByte(strFile, strSection, "CALC:LIM:STAT", program.CALC_LIM_STAT);
                program.CALC_LIM_FAUL = Read(strFile, strSection, "CALC:LIM:FAUL");
                program.CALC_LIM_RES = ReadByte(strFile, strSection, "CALC:LIM:RES", program.CALC_LIM_RES);
                program.CALC_LIM_LOW = ReadDouble(Read(strFile, strSection, "CALC:LIM:LOW"), program.CALC_LIM_LOW);
                program.CALC_LIM_UPP = ReadDouble(Read(strFile, strSection, "CALC:LIM:UPP"), program.CALC_LIM_UPP);
                program.CALC_MATH = Read(strFile, strSection, "CALC:MATH");
                program.SENS_FRES_RES = Read(strFile, strSection, "SENS:FRES:RES");
                program.HCOP_DEST = Read(strFile, strSection, "HCOP:DEST");
                program.TRAC_DATA_LENG = ReadDouble(Read(strFile, strSection, "TRAC:DATA:LENG"), program.TRAC_DATA_LENG);
                program.CCUR_TIME_END = fmtHandle.ConvertStringToInt(Read(strFile, strSection, "CCUR:TIME:END"), program.CCUR_TIME_END);
                program.CCUR_TIME_DELT = fmtHandle.ConvertStringToInt(Read(strFile, strSection, "CCUR:TIME:DELT"), program.CCUR_TIME_DELT);
                program.CCUR_DISC = fmtHandle.ConvertStringToInt(Read(strFile, strSection, "CCUR:DISC"), program.CCUR_DISC);
                program.CCUR_AVER_COUN = fmtHandle.ConvertStringToInt(Read(strFile, strSection, "CCUR:AVER:COUN"), program.CCUR_AVER_COUN);
                program.ParameterChecked = true;
                program.ParameterComplete = true;
            }

            return deviceSettings;
        }

        #endregion

        #region ======================================================  D A T A L O G G E R   F I L E S  ===

        /// <summary>
        /// Asks for a file name (folder from Directories\Datalogger) and writes the curve there.
        /// Returns false when cancelled.
        /// </summary>
        public bool SaveDataloggerValues(CDataloggerValues dataLogger)
        {
            string strFile = AskSaveFile("Datalogger", GetDocumentsPath("Datalogger"), DATALOGGER_EXT, 2204, 2205,
                dataLogger.GetStationsname() + " SN " + dataLogger.GetSeriennummer() + "." + DATALOGGER_EXT);
            if (strFile == "")
            {
                return false;
            }
            return WriteDataloggerValues(strFile, dataLogger);
        }

        /// <summary>
        /// Asks for a datalogger file and reads it. Returns null on cancel, and after a message
        /// when the file is not a datalogger file or cannot be read.
        /// </summary>
        public CDataloggerValues LoadDataloggerValues(IWin32Window owner)
        {
            string strFile = AskOpenFile(owner, "Datalogger", GetDocumentsPath("Datalogger"), DATALOGGER_EXT, 2204, 2206);
            if (strFile == "")
            {
                return null;
            }

            CDataloggerValues dataLogger;
            try
            {
                dataLogger = ReadDataloggerValues(strFile);
            }
            catch
            {
                dataLogger = null;
            }
            if (dataLogger == null)
            {
                MessageBox.Show(owner, CGlobal.Lang.Get(2207), CGlobal.Lang.Get(2210), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return dataLogger;
        }

        /// <summary>
        /// Writes the header, the unit and every point as "time,value,block" in device notation,
        /// then signs the file. The values are written in the unit they are held in: GetEinheit()
        /// after a conversion, else the original unit.
        /// </summary>
        internal bool WriteDataloggerValues(string strFile, CDataloggerValues dataLogger)
        {
            if (File.Exists(strFile))
            {
                File.Delete(strFile);
            }

            string strEinheit = dataLogger.GetEinheit();
            if (strEinheit == "")
            {
                strEinheit = dataLogger.GetOriginalEinheit();
            }

            Write(strFile, SECTION_DATALOGGER, "Filetype", DATALOGGER_FILETYPE);
            Write(strFile, SECTION_DATALOGGER, "Erfassdatum", dataLogger.GetErfassdatum());
            Write(strFile, SECTION_DATALOGGER, "Stationsname", dataLogger.GetStationsname());
            Write(strFile, SECTION_DATALOGGER, "Seriennummer", dataLogger.GetSeriennummer());
            Write(strFile, SECTION_DATALOGGER, "Kalibrierdatum", dataLogger.GetKalibrierdatum());
            Write(strFile, SECTION_DATALOGGER, "GeraeteVersion", dataLogger.GetGeraeteVersion());
            Write(strFile, SECTION_DATALOGGER, "Beschreibung", EscapeText(dataLogger.GetBeschreibung()));
            Write(strFile, SECTION_DATALOGGER, "Einheit", strEinheit);

            Write(strFile, SECTION_VALUES, "Count", dataLogger.GetMaxMesswerte().ToString());
            for (int i = 1; i <= dataLogger.GetMaxMesswerte(); i++)
            {
                Write(strFile, SECTION_VALUES, "V" + i.ToString(), DeviceDouble(dataLogger.GetZeitwert(i)) + "," +
                    DeviceDouble(dataLogger.GetWiderstandswert(i)) + "," + dataLogger.GetBlockKennzeichnung(i));
            }

            SignFile(strFile);
            return true;
        }

        /// <summary>
        /// Fills a new CDataloggerValues the way CCommunication.ProcessLeseDataloggerDaten does,
        /// plus file name and signature state. Returns null when the file is not a datalogger
        /// file.
        /// </summary>
        internal CDataloggerValues ReadDataloggerValues(string strFile)
        {
            if (Read(strFile, SECTION_DATALOGGER, "Filetype") != DATALOGGER_FILETYPE)
            {
                return null;
            }

            CDataloggerValues dataLogger = new CDataloggerValues();
            dataLogger.SetKalibrierdatum(Read(strFile, SECTION_DATALOGGER, "Kalibrierdatum"));
            dataLogger.SetGeraeteVersion(Read(strFile, SECTION_DATALOGGER, "GeraeteVersion"));
            dataLogger.SetSeriennummer(Read(strFile, SECTION_DATALOGGER, "Seriennummer"));
            dataLogger.SetStationsname(Read(strFile, SECTION_DATALOGGER, "Stationsname"));
            dataLogger.SetErfassdatum(Read(strFile, SECTION_DATALOGGER, "Erfassdatum"));
            dataLogger.SetBeschreibung(UnescapeText(Read(strFile, SECTION_DATALOGGER, "Beschreibung")));
            dataLogger.SetOriginalEinheit(Read(strFile, SECTION_DATALOGGER, "Einheit"));

            int intCount = fmtHandle.ConvertStringToInt(Read(strFile, SECTION_VALUES, "Count"), 0);
            dataLogger.InitDataBlock(intCount);
            for (int i = 1; i <= intCount; i++)
            {
                string s = Read(strFile, SECTION_VALUES, "V" + i.ToString());
                dataLogger.AddDataEntry(i, ReadDouble(Field(s, 1), 0), ReadDouble(Field(s, 2), 0), Field(s, 3));
            }

            dataLogger.SetDateiname(strFile);
            dataLogger.SetChecksumValue(CheckCrc32(strFile));
            return dataLogger;
        }

        #endregion

        #region ======================================================  M E A S U R E M E N T   F I L E S  ===

        /// <summary>
        /// Asks for a measurement file (*.bpo). Returns its full path, or "" on cancel.
        /// </summary>
        public string LoadMeasdataFileBpo(IWin32Window owner)
        {
            return AskOpenFile(owner, "Measdata", GetDocumentsPath("Measdata"), MEASDATA_EXT, 2208, 2209);
        }

        #endregion

        #region ======================================================  S I G N A T U R E  ===

        /// <summary>
        /// Signs a file this class or the measurement dialog wrote: appends a last section
        /// [SIGNATURE] with CRC32 = the CRC32 of all bytes before it. An earlier signature
        /// section is removed first, so a file can be signed again after further writes.
        /// </summary>
        public void SignFile(string strFile)
        {
            byte[] content = File.ReadAllBytes(strFile);

            using (MemoryStream stream = new MemoryStream())
            {
                int intStart = FindSignature(content, out _);
                if (intStart < 0)
                {
                    stream.Write(content, 0, content.Length);
                }
                else
                {
                    // Keeps what follows the old section, e.g. a section written after signing.
                    string strText = Encoding.GetEncoding(28591).GetString(content);
                    int intEnd = strText.IndexOf("\n[", intStart, StringComparison.Ordinal);
                    intEnd = (intEnd < 0) ? content.Length : intEnd + 1;
                    stream.Write(content, 0, intStart);
                    stream.Write(content, intEnd, content.Length - intEnd);
                }
                if ((stream.Length > 0) && (stream.GetBuffer()[stream.Length - 1] != '\n'))
                {
                    stream.Write(Encoding.ASCII.GetBytes("\r\n"), 0, 2);
                }
                uint crc = Crc32(stream.GetBuffer(), (int)stream.Length);
                byte[] signature = Encoding.ASCII.GetBytes("[" + SECTION_SIGNATURE + "]\r\n" + KEY_CRC32 + "=" + crc.ToString("X8") + "\r\n");
                stream.Write(signature, 0, signature.Length);
                File.WriteAllBytes(strFile, stream.ToArray());
            }
        }

        /// <summary>
        /// 0 = the file carries no signature (or cannot be read), 1 = the signature matches,
        /// 2 = the file was changed after signing.
        /// </summary>
        public byte CheckCrc32(string strFile)
        {
            try
            {
                byte[] content = File.ReadAllBytes(strFile);
                string strCrc;
                int intLength = FindSignature(content, out strCrc);
                if (intLength < 0)
                {
                    return 0;
                }
                if (strCrc == Crc32(content, intLength).ToString("X8"))
                {
                    return 1;
                }
                return 2;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Finds the last line "[SIGNATURE]" and returns its offset, or -1 when there is none.
        /// strCrc is the stored value when the section holds only the CRC32 line; anything else
        /// after the section header (a changed value, a section added later) gives "" so that
        /// the check fails.
        /// </summary>
        private int FindSignature(byte[] content, out string strCrc)
        {
            // Latin-1 maps every byte to one char, so string offsets are byte offsets.
            string strText = Encoding.GetEncoding(28591).GetString(content);
            string strHeader = "[" + SECTION_SIGNATURE + "]";
            strCrc = "";

            int intPos = strText.LastIndexOf(strHeader, StringComparison.Ordinal);
            while ((intPos > 0) && (strText[intPos - 1] != '\n'))
            {
                intPos = strText.LastIndexOf(strHeader, intPos - 1, StringComparison.Ordinal);
            }
            if (intPos < 0)
            {
                return -1;
            }

            string[] lines = strText.Substring(intPos + strHeader.Length).Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            if ((lines.Length == 1) && lines[0].StartsWith(KEY_CRC32 + "=", StringComparison.Ordinal))
            {
                strCrc = lines[0].Substring(KEY_CRC32.Length + 1).Trim().ToUpperInvariant();
            }
            return intPos;
        }

        /// <summary>
        /// CRC-32 (polynomial 0xEDB88320, as used by zip) over the first intLength bytes.
        /// </summary>
        private static uint Crc32(byte[] data, int intLength)
        {
            uint crc = 0xFFFFFFFF;
            for (int i = 0; i < intLength; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = ((crc & 1) != 0) ? ((crc >> 1) ^ 0xEDB88320) : (crc >> 1);
                }
            }
            return ~crc;
        }

        #endregion

        #region ======================================================  private  H E L P E R S  ===

        private string GetProgramFolder(string strRoot)
        {
            return Path.Combine(Path.Combine(strRoot, VENDOR_FOLDER), CGlobal.SOFTWARE_NAME);
        }

        private string GetTemporaryBitmapDir()
        {
            return Path.Combine(GetTempPath(), BITMAP_FOLDER);
        }

        /// <summary>
        /// SaveFileDialog in the folder remembered under HKCU Directories\strRegValue; the chosen
        /// folder is remembered again. Returns the file name, or "" on cancel.
        /// </summary>
        private string AskSaveFile(string strRegValue, string strDefaultDir, string strExt, int intFilterId, int intTitleId, string strFileName)
        {
            CRegistry regHandle = new CRegistry();
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.InitialDirectory = GetAbsPath(regHandle.GetSetupStringHKCU("Directories", strRegValue, strDefaultDir));
                CheckCreateDirectory(dlg.InitialDirectory);
                dlg.CheckPathExists = true;
                dlg.DefaultExt = strExt;
                dlg.Filter = CGlobal.Lang.Get(intFilterId) + " (*." + strExt + ")|*." + strExt;
                dlg.Title = CGlobal.Lang.Get(intTitleId);
                dlg.FileName = strFileName;
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    return "";
                }
                regHandle.SetSetupStringHKCU("Directories", strRegValue, Path.GetDirectoryName(dlg.FileName));
                return dlg.FileName;
            }
        }

        /// <summary>
        /// OpenFileDialog counterpart of AskSaveFile.
        /// </summary>
        private string AskOpenFile(IWin32Window owner, string strRegValue, string strDefaultDir, string strExt, int intFilterId, int intTitleId)
        {
            CRegistry regHandle = new CRegistry();
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.InitialDirectory = GetAbsPath(regHandle.GetSetupStringHKCU("Directories", strRegValue, strDefaultDir));
                CheckCreateDirectory(dlg.InitialDirectory);
                dlg.CheckFileExists = true;
                dlg.DefaultExt = strExt;
                dlg.Filter = CGlobal.Lang.Get(intFilterId) + " (*." + strExt + ")|*." + strExt;
                dlg.Title = CGlobal.Lang.Get(intTitleId);
                if (dlg.ShowDialog(owner) != DialogResult.OK)
                {
                    return "";
                }
                regHandle.SetSetupStringHKCU("Directories", strRegValue, Path.GetDirectoryName(dlg.FileName));
                return dlg.FileName;
            }
        }

        /// <summary>
        /// CIni deletes a key written with "", and a null value writes nothing; both read back
        /// as "".
        /// </summary>
        private void Write(string strFile, string strSection, string strKey, string strValue)
        {
            iniHandle.WriteValue(strSection, strKey, strValue ?? "", strFile);
        }

        private string Read(string strFile, string strSection, string strKey)
        {
            string strValue;
            iniHandle.ReadValue(strSection, strKey, "", out strValue, strFile);
            return strValue;
        }

        private byte ReadByte(string strFile, string strSection, string strKey, byte bytDefault)
        {
            return fmtHandle.ConvertStringToByte(Read(strFile, strSection, strKey), bytDefault);
        }

        /// <summary>
        /// Device notation back to a double; "" or a bad number gives dblDefault.
        /// </summary>
        private double ReadDouble(string strValue, double dblDefault)
        {
            return fmtHandle.ConvertStringToDouble(strValue, dblDefault);
        }

        /// <summary>
        /// A double in device notation. "R" keeps every digit, so the value reads back equal.
        /// </summary>
        private string DeviceDouble(double dblValue)
        {
            return fmtHandle.ConvertSystemDoubleStringToDeviceDoubleString(dblValue.ToString("R"));
        }

        private string Field(string strValue, int intIndex)
        {
            return fmtHandle.GetIndexedParameterFromString(strValue, intIndex, ",", "");
        }

        /// <summary>
        /// An INI value is one line: '\' becomes "\\", CR "\r" and LF "\n".
        /// </summary>
        private static string EscapeText(string strText)
        {
            return (strText ?? "").Replace("\\", "\\\\").Replace("\r", "\\r").Replace("\n", "\\n");
        }

        private static string UnescapeText(string strText)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < strText.Length; i++)
            {
                if ((strText[i] == '\\') && (i + 1 < strText.Length))
                {
                    i++;
                    switch (strText[i])
                    {
                        case 'r': sb.Append('\r'); break;
                        case 'n': sb.Append('\n'); break;
                        default: sb.Append(strText[i]); break;
                    }
                }
                else
                {
                    sb.Append(strText[i]);
                }
            }
            return sb.ToString();
        }

        #endregion
    }
}
