/*
 * Holds application-wide state as static fields: feature and mode flags, the selected program and
 * help languages, user and master names, the parameter source, and shared CLanguage and CSerial
 * instances that other classes reach through CGlobal. Constants carry product names, registry
 * paths, version identifiers and password markers. Str_Komma, captured once from the current
 * culture, is the decimal separator that CFormat converts device numbers to and from.
 */
namespace _BASIC
{
    using Serial;
    using System.Globalization;
    using System.Windows.Forms;

    public class CGlobal
    {
        public const string ACTUAL_YEAR = "2007";
        public static bool Bol_2316DemoVersion = true;
        public static bool Bol_Abkuehlkurve = false;
        public static bool Bol_BdefTempKoef = false;
        public static bool Bol_CalibrationShow = false;
        public static bool Bol_Datenausgabe = false;
        public static bool Bol_DetailImgButtonPressedActive = false;
        public static bool Bol_EntwicklerVersion = false;
        public static bool Bol_Eigenschaften = false;
        public static bool Bol_Grundeinstellungen = false;
        public static bool Bol_Kommandozeile = false;
        public static bool Bol_Komparator = false;
        public static bool Bol_Master = false;
        public static bool Bol_Messeinstellungen = false;
        public static bool Bol_ProgrammKopieInit = false;
        public static bool Bol_ReportDesigner = false;
        public static bool Bol_Temperatursensor = false;
        public static bool Bol_Zugriffsberechtigung = false;
        public static bool Bool_BETA_SOFTWARE = false;
        public static bool Bool_TrialZeitVersion = false;
        /// <summary>
        /// Help language index read by CHelp: 0 selects German, while 1 and any other value select
        /// English.
        /// </summary>
        public static byte Byt_HilfeSprache = 0;
        /// <summary>
        /// Program language index read by CLanguage with the same mapping; changing it makes the
        /// next CLanguage.Get reload its culture.
        /// </summary>
        public static byte Byt_ProgrammSprache = 0;
        public const string FROM_YEAR = "2005-";
        public static CGlobal.ParaSource E_ParameterSource = CGlobal.ParaSource.New;
        public static Serial.CSerial GlobalSerial = new Serial.CSerial();
        public static int Int_TrialDays = 300;
        public const string KEIN_PASSWORT = "_NONE_PWD_";
        /// <summary>
        /// Shared text lookup that CFormat and CfrmPasswort use for localized labels.
        /// </summary>
        public static CLanguage Lang = new CLanguage();
        public const string MANIPULIERTES_PASSWORT = "Manipulated Password!";
        public static string Str_AppHelp;
        /// <summary>
        /// Captured once, when the type is first initialised.
        /// </summary>
        public static string Str_AppPath = Application.StartupPath.ToString();
        public static string Str_Company;
        public static string Str_Footnote = "© 2005--2007 Sample Instruments Ltd    -    Example Road 1    -    00000 Sampletown";
        /// <summary>
        /// Read once, when CGlobal is first used, from the currency (not the number) decimal
        /// separator of the current culture, so later culture changes are not picked up.
        /// CFormat.RemoveAlphaChars requires it to be exactly one character.
        /// </summary>
        public static string Str_Komma = NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator.ToString();
        public static string Str_MasterName;
        public static string Str_MasterPasswort = "<MASTER_PASSWORD>";
        public static string Str_NeuesPasswort = "";
        public static string Str_TempCreatorName;
        public static string Str_UserName;
        public const byte VERSIONS_INDEX = 3;
        public const byte VERSION_COUNTS = 4;
        public const string VERSION_V2005_1_0_0 = "{75FB88FB-CBC4-4CFB-B86C-DBD1E9F0CFA1}";
        public const string VERSION_V2006_1_0_0 = "{E62450F8-5AE3-4A9B-96A7-4F52B9D1EE72}";
        public const string VERSION_V2006_2_0_0 = "{22DC11AC-3F21-4EE9-8D83-BA2547C20C47}";
        public const string VERSION_V2007_1_0_0 = "{F0A45C24-9561-4920-8C0B-2EA04FE8D43B}";
        public const byte KOMMUNIKATIONS_ZAEHLER = 2;
        public const string SOFTWARE_NAME = "2316-P001";
        public const string SOFTWARE_DATUM = "28.09.2007";
        public const string BURSTER_INFO_TEXT = ("Sample Instruments Ltd\n© Copyright 2005-2007");
        public const string REGISTRY_ROOT = "Software\\burster\\2316-P001";
        public const string NOTKENNWORT = "<MASTER_PASSWORD>";
        public const string CONST_REGISTRY_ROOT_USER = "Software\\burster\\2316-P001\\User";
        public const string UNINSTALL_KEY_ROOT = "Software\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\";
        public const string USER_SETTINGS_FILE = "User.ini";
        public const byte DIGI_P3_AB_FW_V200605 = 1;
        public const byte DIGI_P3_AB_FW_V200700 = 2;
        public const long Konst_CurrentVersionStand200504 = 200504;
        public const long Konst_CurrentVersionStand200505 = 200505;

        ~CGlobal()
        {
            Lang = null;
            GlobalSerial = null;
        }

        public enum ParaSource
        {
            New,
            Device,
            File
        }

        public enum MeasValueState
        {
            Error = -1,
            NoValue = 0,
            NewValue = 1
        }
    }
}
