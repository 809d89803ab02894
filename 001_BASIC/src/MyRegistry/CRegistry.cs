/*
 * Reads and writes the application's settings in the Windows registry and probes a few system
 * keys. All the get/set methods share one rule: a non-empty sub key is appended to the
 * application's base key Software\seldetec\2316-P001, and an empty one selects the base key
 * itself. HKCU readers return the caller's default when the key is absent. The HKLM readers and
 * the probes also fall back to defaults or false when the registry throws. SetSetupStringHKLM
 * relies on CheckHKLMWriteError, which creates the base key, so it must succeed before any HKLM
 * value is written. GetAvailableSerialPorts builds one char-3 separated string listing the serial
 * ports found under the serenum service and sorts it by port number.
 */
using System;
using Microsoft.Win32;
using MyFormat;
using System.Windows.Forms;
using _BASIC;

namespace MyRegistry
{
    #region =============================================================  C L A S S  ===
    /// <summary>
    /// class for regedit functions.
    /// </summary>
    /// <remarks> 
    /// - GetSetupValueHKCU: get values from registry (HKCU & int)
    /// - SetSetupValueHKCU: set values from registry (HKCU & int)
    /// - GetSetupStringHKCU: get values from registry (HKCU & string)
    /// - SetSetupStringHKCU: set values from registry (HKCU & string)
    /// - GetSetupStringHKLM: get values from registry (HKLM & string)
    /// - SetSetupStringHKLM: set values from registry (HKLM & string)
    /// - GetMasterNameFromRegistry: get Owner from registry (HKLM & string)
    /// - GetCompanyNameFromRegistry: get Company from registry (HKLM & string)
    /// - GetInternCalibrationKey: get the InternCalibrationKey (HKCU & string)
    /// - CheckHKLMWriteError: chect, if write to HKEY_LOCAL_MACHINE is forbidden
    /// - IsExcelVersion9Installed: 
    /// - GetAvailableSerialPorts:
    /// </remarks>
    public class CRegistry
    {
        #region ========================================================  C O N S T R U C T O R  ===
        /// <summary>
        /// init constructor
        /// </summary>
        public CRegistry()
        {
        }
        #endregion

        #region ========================================================  public  M E T H O D S  ===

        /// <summary>
        /// Returns the integer stored under strKey in the current user's part of the application
        /// key, or intDefault when the key or the value is absent. The value must be stored as an
        /// integer, which is what SetSetupValueHKCU writes; any other type makes the (int) cast
        /// throw to the caller, since nothing here catches it.
        /// </summary>
        public int GetSetupValueHKCU(string strSubKey, string strKey, int intDefault)
        // Get values from the registry (HKCU, int)
        {
            Microsoft.Win32.RegistryKey objReg;
            string strRegistry;

            // strSubKey must not be null, because ToString() is called on it; an empty string
            // selects the base key. The same rule and the same path building appear in every
            // getter and setter below.
            if (strSubKey.ToString().Length > 0)
            {
                strRegistry = @"Software\seldetec\2316-P001\" + strSubKey;
            }
            else
            {
                strRegistry = @"Software\seldetec\2316-P001";
            }
            // OpenSubKey gives null for a missing key, which turns into the default instead of an
            // exception.
            objReg = Registry.CurrentUser.OpenSubKey(strRegistry, true);
            if (objReg != null)
            {
                return (int)objReg.GetValue(strKey, intDefault);
            }
            else
            {
                return intDefault;
            }
        }

        /// <summary>
        /// Writes intValue under strKey in the current user's part of the application key and
        /// returns true. CreateSubKey opens the path or creates every missing level, so a later
        /// GetSetupValueHKCU finds it. An int is stored as a DWORD, which matches the cast in the
        /// getter.
        /// </summary>
        public bool SetSetupValueHKCU(string strSubKey, string strKey, int intValue)
        // Set values from the registry (HKCU, int)
        {
            Microsoft.Win32.RegistryKey objReg;
            string strRegistry;

            if (strSubKey.ToString().Length > 0)
            {
                strRegistry = @"Software\seldetec\2316-P001\" + strSubKey;
            }
            else
            {
                strRegistry = @"Software\seldetec\2316-P001";
            }
            objReg = Registry.CurrentUser.CreateSubKey(strRegistry);
            if (objReg != null)
            {
                objReg.SetValue(strKey, intValue);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the string under strKey in the current user's part of the application key, or
        /// strDefault when the key or value is absent. A value of another registry type makes the
        /// (string) cast throw to the caller.
        /// </summary>
        public string GetSetupStringHKCU(string strSubKey, string strKey, string strDefault)
        // Get Values from the Registry (HKCU, String)
        {
            Microsoft.Win32.RegistryKey objReg;
            string strRegistry;

            if (strSubKey.ToString().Length > 0)
            {
                strRegistry = @"Software\seldetec\2316-P001\" + strSubKey;
            }
            else
            {
                strRegistry = @"Software\seldetec\2316-P001";
            }
            objReg = Registry.CurrentUser.OpenSubKey(strRegistry, true);
            if (objReg != null)
            {
                return (string)objReg.GetValue(strKey, strDefault);
            }
            else
            {
                return strDefault;
            }
        }

        /// <summary>
        /// Stores strValue as a string value under strKey, creating the sub key path first if
        /// needed. It returns false only if CreateSubKey yields null. Registry exceptions are not
        /// caught.
        /// </summary>
        public bool SetSetupStringHKCU(string strSubKey, string strKey, string strValue)
        // Set values from the Registry (HKCU, String)
        {
            Microsoft.Win32.RegistryKey objReg;
            string strRegistry;

            if (strSubKey.ToString().Length > 0)
            {
                strRegistry = @"Software\seldetec\2316-P001\" + strSubKey;
            }
            else
            {
                strRegistry = @"Software\seldetec\2316-P001";
            }

            objReg = Registry.CurrentUser.CreateSubKey(strRegistry);
            if (objReg != null)
            {
                objReg.SetValue(strKey, strValue);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Reads a string from the machine-wide part of the application key, opened read-only.
        /// Unlike the HKCU getters, it returns strDefault on any exception, including denied access
        /// or a value that cannot be cast to string.
        /// </summary>
        public string GetSetupStringHKLM(string strSubKey, string strKey, string strDefault)
        // Get Values from the Registry (HKLM, String)
        {
            Microsoft.Win32.RegistryKey objReg;
            string strRegistry;

            if (strSubKey.ToString().Length > 0)
            {
                strRegistry = @"Software\seldetec\2316-P001\" + strSubKey;
            }
            else
            {
                strRegistry = @"Software\seldetec\2316-P001";
            }

            try
            {
                objReg = Registry.LocalMachine.OpenSubKey(strRegistry, false);
                if (objReg != null)
                {
                    return (string)objReg.GetValue(strKey, strDefault);
                }
                else
                {
                    return strDefault;
                }
            }
            catch
            {
                return strDefault;
            }
        }

        /// <summary>
        /// Returns true only when HKCU\Software\Projects holds a value named Settings equal to one
        /// fixed GUID text. A missing key, a missing value, a different text or any exception gives
        /// false.
        /// </summary>
        public bool GetInternCalibrationKey()
        // Get Values from the Registry (HKCU, String)
        {
            try
            {
                Microsoft.Win32.RegistryKey objReg;

                objReg = Registry.CurrentUser.OpenSubKey(@"Software\Projects\", false);
                if (objReg != null)
                {
                    string strSettings;
                    object objDefault;

                    objDefault = "";
                    // Both sides are upper-cased, so the comparison ignores case. A missing value
                    // yields the empty default and cannot match.
                    strSettings = objReg.GetValue("Settings", objDefault).ToString().ToUpper();

                    if (strSettings == "{D7B3B8B2-6ABC-477F-8ED2-A26173857154}".ToUpper())
                    {
                        return true;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
            // Reached when the key exists but its Settings value does not match.
            return false;
        }

        /// <summary>
        /// Finds the owner name in this order. First comes Mastername in the HKLM User sub key of
        /// the application key; a non-empty value wins. Next come four Uninstall keys, tried from
        /// case 4 down to case 1. If nothing is found, the result is "Master Name".
        /// </summary>
        public string GetMasterNameFromRegistry()
        // Needs a write access rights to HKEY_LOCAL_MACHINE.
        // Get Owner from Registry (HKLM, String)
        {
            string strDefault = "Master Name";
            string strValue = "";

            Microsoft.Win32.RegistryKey objReg;
            string strRegistry = @"Software\seldetec\2316-P001\User";

            try
            {
                objReg = Registry.LocalMachine.OpenSubKey(strRegistry, false);
                if (objReg != null)
                {
                    strValue = (string)objReg.GetValue("Mastername", "");
                    // An empty or missing Mastername falls through to the Uninstall keys. An
                    // exception in this first step is ignored for the same reason.
                    if (strValue.Length > 0)
                    {
                        return strValue;
                    }
                }
            }
            catch { }

            // Counts down 4, 3, 2, 1. After i reaches 1 the decrement gives 0, and the byte loop
            // ends without wrapping.
            for (byte i = 4; i >= 1; i--)
            {
                switch (i)
                {
                    case 1:
                        {
                            strRegistry = @"Software\Microsoft\Windows\CurrentVersion\Uninstall\\{75FB88FB-CBC4-4CFB-B86C-DBD1E9F0CFA1}";
                            break;
                        }
                    case 2:
                        {
                            strRegistry = @"Software\Microsoft\Windows\CurrentVersion\Uninstall\\{E62450F8-5AE3-4A9B-96A7-4F52B9D1EE72}";
                            break;
                        }
                    case 3:
                        {
                            strRegistry = @"Software\Microsoft\Windows\CurrentVersion\Uninstall\\{22DC11AC-3F21-4EE9-8D83-BA2547C20C47}";
                            break;
                        }
                    case 4:
                        {
                            strRegistry = @"Software\Microsoft\Windows\CurrentVersion\Uninstall\\{F0A45C24-9561-4920-8C0B-2EA04FE8D43B}";
                            break;
                        }
                    default: break;
                }

                try
                {
                    // The first Uninstall key that opens ends the search. Its RegOwner is
                    // returned, or strDefault if that key lacks the value, and later keys are not
                    // tried. An exception while opening also returns strDefault at once, skipping
                    // the remaining keys.
                    objReg = Registry.LocalMachine.OpenSubKey(strRegistry, true);
                    if (objReg != null)
                    {
                        return (string)objReg.GetValue("RegOwner", strDefault);
                    }
                }
                catch
                {
                    return strDefault;
                }
            }
            return strDefault;
        }

        /// <summary>
        /// Same lookup order and early exits as GetMasterNameFromRegistry, but it reads Company
        /// from the User sub key, then RegCompany from the Uninstall keys. The fallback is
        /// "Firmenname".
        /// </summary>
        public string GetCompanyNameFromRegistry()
        // Needs a write access rights to HKEY_LOCAL_MACHINE.
        // Get Company from Registry (HKLM, String)
        {
            string strDefault = "Firmenname";
            string strValue = "";

            Microsoft.Win32.RegistryKey objReg;
            string strRegistry = @"Software\seldetec\2316-P001\User";

            try
            {
                objReg = Registry.LocalMachine.OpenSubKey(strRegistry, false);
                if (objReg != null)
                {
                    strValue = (string)objReg.GetValue("Company", "");
                    if (strValue.Length > 0)
                    {
                        return strValue;
                    }
                }
            }
            catch { }

            for (byte i = 4; i >= 1; i--)
            {
                switch (i)
                {
                    case 1:
                        {
                            strRegistry = @"Software\Microsoft\Windows\CurrentVersion\Uninstall\\{75FB88FB-CBC4-4CFB-B86C-DBD1E9F0CFA1}";
                            break;
                        }
                    case 2:
                        {
                            strRegistry = @"Software\Microsoft\Windows\CurrentVersion\Uninstall\\{E62450F8-5AE3-4A9B-96A7-4F52B9D1EE72}";
                            break;
                        }
                    case 3:
                        {
                            strRegistry = @"Software\Microsoft\Windows\CurrentVersion\Uninstall\\{22DC11AC-3F21-4EE9-8D83-BA2547C20C47}";
                            break;
                        }
                    case 4:
                        {
                            strRegistry = @"Software\Microsoft\Windows\CurrentVersion\Uninstall\\{F0A45C24-9561-4920-8C0B-2EA04FE8D43B}";
                            break;
                        }
                    default: break;
                }

                try
                {
                    objReg = Registry.LocalMachine.OpenSubKey(strRegistry, true);
                    if (objReg != null)
                    {
                        return (string)objReg.GetValue("RegCompany", strDefault);
                    }
                }
                catch
                {
                    return strDefault;
                }
            }
            return strDefault;
        }

        /// <summary>
        /// Writes a string value below the machine-wide application key. It returns false when the
        /// write probe fails, when CreateSubKey yields null or when anything throws.
        /// </summary>
        public bool SetSetupStringHKLM(string strSubKey, string strKey, string strValue)
        // Needs a write access rights to HKEY_LOCAL_MACHINE.
        // Set Values to Registry (HKLM, String)
        {
            Microsoft.Win32.RegistryKey objReg;
            string strRegistry;
            // The probe runs without a message box, so failure is reported to the caller only as
            // false. As a side effect it creates the base key, which must exist before the sub key
            // below is created.
            if (!CheckHKLMWriteError(false))
            {
                return false;
            }
            if (strSubKey.ToString().Length > 0)
            {
                strRegistry = @"Software\seldetec\2316-P001\" + strSubKey;
            }
            else
            {
                strRegistry = @"Software\seldetec\2316-P001";
            }
            try
            {
                objReg = Registry.LocalMachine.CreateSubKey(strRegistry);
                if (objReg != null)
                {
                    objReg.SetValue(strKey, strValue);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Tests HKLM write access by creating, or opening for writing, the base application key.
        /// It returns true on success, so the key exists afterwards. On a null result or any
        /// exception it returns false. When bolMeldungAusgeben is true it first shows a warning
        /// box, using CGlobal.Lang.Get(5800) as text and 5801 as caption.
        /// </summary>
        public bool CheckHKLMWriteError(Boolean bolMeldungAusgeben)
        // Needs a write access rights to HKEY_LOCAL_MACHINE.
        // Check whether writing to HKEY_LOCAL_MACHINE is possible
        {
            string strRegistry;

            strRegistry = @"Software\seldetec\2316-P001";
            // The probe is a real write: on success the key is left in HKLM, not removed.
            try
            {
                //  make an entry   ...   ... to  ...    HKEY_LOCAL_MACHINE!
                if (Registry.LocalMachine.CreateSubKey(strRegistry) != null)
                {
                    return true;
                }
                else
                {
                    // The message is shown only on request. The catch branch below shows the same
                    // dialog, so denied access and a null key look alike to the user.
                    if (bolMeldungAusgeben)
                    {
                        MessageBox.Show(CGlobal.Lang.Get(5800),
                            CGlobal.Lang.Get(5801),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                    }
                    return false;
                }
            }
            catch
            {
                if (bolMeldungAusgeben)
                {
                    MessageBox.Show(CGlobal.Lang.Get(5800),
                        CGlobal.Lang.Get(5801),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                }
                return false;
            }
        }

        /// <summary>
        /// Returns true as soon as any of the keys Software\Microsoft\Office\9.0 through 14.0
        /// exists under HKLM, checked in ascending order. It returns false if none exists or the
        /// registry throws. A machine with only a newer version key than 14.0 gives false.
        /// </summary>
        public Boolean IsExcelVersion9Installed()
        {
            try
            {
                if (Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Office\9.0", false) != null)
                {
                    return true;
                }

                if (Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Office\10.0", false) != null)
                {
                    return true;
                }

                if (Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Office\11.0", false) != null)
                {
                    return true;
                }

                if (Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Office\12.0", false) != null)
                {
                    return true;
                }
                
                if (Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Office\13.0", false) != null)
                {
                    return true;
                }

                if (Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Office\14.0", false) != null)
                {
                    return true;
                }

                return false;
            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// Returns a string whose fields are separated by char 3. The first field is the serenum
        /// Count value, followed by one port field and one friendly-name field per device that has
        /// both. For example, Count 2 with ports 3 and 1 is emitted as 2, 1, name, 3, name once
        /// sorted. "0" means no ports, a non-NT or pre-version-5 system, a missing serenum key, or
        /// any failure.
        /// </summary>
        public String GetAvailableSerialPorts()
        {
            Microsoft.Win32.RegistryKey b;
            Microsoft.Win32.RegistryKey c;            
            OperatingSystem osInfo = System.Environment.OSVersion;
            CFormat clsFormat = new CFormat();
            string strMID;
            string strFriendlyName;
            string s;
            string strResult = "0";
            string strHelp = "";
            int cntSerialInterfaces = 0;
            int cntAppended = 0;
            int i = 0;
            
            try
            {                
                // Only Windows NT family systems of major version 5 or higher are enumerated. On
                // others strResult stays "0".
                if (osInfo.Platform == PlatformID.Win32NT & osInfo.Version.Major >= 5)
                {
                    b = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Services\serenum\Enum",false);
                    if (b==null)
                    {
                        return (strResult);
                    }

                    // Count becomes the first field and stays the first field even if fewer
                    // devices are appended below.
                    cntSerialInterfaces = (int)b.GetValue("Count","0");
                    strResult = cntSerialInterfaces.ToString();

                    if (cntSerialInterfaces==0)
                    {
                        return (strResult);
                    }

                    i=0;
                    // serenum lists its devices under value names "0", "1", … up to Count-1. Each
                    // value holds the device's path below SYSTEM\CurrentControlSet\Enum.
                    for (i=0; i<=(cntSerialInterfaces-1) ; i++)
                    {
                        strMID = (string)b.GetValue(i.ToString());

                        s = @"SYSTEM\CurrentControlSet\Enum\" + strMID + @"\Device Parameters";
                        c = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(s,false);
                        // A device without a Device Parameters key is skipped. A missing PortName
                        // becomes "-1".
                        if (c != null)
                        {
                            strHelp = (string)c.GetValue("PortName", "-1");
                            
                            s = @"SYSTEM\CurrentControlSet\Enum\" + strMID;
                            c = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(s,false);
                            if (c != null)
                            {
                                strFriendlyName = (string)c.GetValue("FriendlyName", "");
                                // Only devices whose Enum key has a non-empty FriendlyName are
                                // appended. cntAppended counts them, and the sort pass relies on
                                // that count, not on cntSerialInterfaces.
                                if (strFriendlyName.Length > 0)
                                {
                                    cntAppended++;
                                    // Each appended device adds two fields: the PortName passed
                                    // through clsFormat.RemoveAlphaChars, then the friendly name.
                                    strResult = strResult + ((char)3).ToString() + clsFormat.RemoveAlphaChars(strHelp) + ((char)3).ToString() + strFriendlyName;                                    
                                }
                            }
                        }
                    
                    }

                    //sort ComPorts ascending
                    if (cntSerialInterfaces > 1)
                    {

                        // Sorts by port number. iPos runs 1, 2, 3 … and each pass copies the entries
                        // whose port equals iPos. Example: count 2 with ports 3 and 1 in that
                        // order. iPos 1 copies port 1, iPos 2 finds nothing, iPos 3 copies port 3,
                        // giving the fields 2, 1, name, 3, name. The loop ends only once all
                        // appended entries have been copied, so the passes run up to the highest port
                        // number.
                        i=0;
                        string strtemp;
                        string strResultHelp;
                        string strPort;
                        int iPos=0;
                        strtemp="";
                        strResultHelp = cntSerialInterfaces.ToString();                        
                        iPos = 1;
                        i=1;                        

                        while (i<=cntAppended)
                        {
                            for (int j = 1; j<=cntAppended; j++)
                            {
                                // Pair j's port is read at index j*2 and its name at j*2+1 of the
                                // unsorted string. A port field that is not a number makes
                                // Convert.ToInt32 throw, and the catch then turns the whole result
                                // into "0".
                                strPort = clsFormat.GetIndexedParameterFromString(strResult,(j*2),((char)3).ToString(),"");
                                if (System.Convert.ToInt32(strPort)==iPos )
                                {
                                    strResultHelp = strResultHelp + ((char)3).ToString() + strPort 
                                                     + ((char)3).ToString() + clsFormat.GetIndexedParameterFromString(strResult,(j*2)+1,((char)3).ToString(),"");
                                    // i counts the pairs copied so far, and the inner break stops
                                    // scanning once the last one is placed. Two pairs with the
                                    // same port number are both copied in the same pass.
                                    i++;
                                    if (i > cntAppended)
                                    {
                                        break;
                                    }
                                }
                            }

                            iPos++;
                        }
                        
                        // The sorted string starts again with cntSerialInterfaces, so the count
                        // field is unchanged by sorting.
                        strResult = strResultHelp;                        
                    }
                }
            }

            catch
            {
                // Any exception discards partial results and reports "0", the same as "no ports".
                strResult = "0";
            }
            return (strResult);

        }

        #endregion 

    }    
    #endregion 
}
