/*
 * Wraps the Win32 INI-file profile API. Reads go through GetPrivateProfileString into a byte
 * buffer of intBufferLen bytes, which is decoded as Windows-1252, and writes and deletions go
 * through WritePrivateProfileString. The file path is passed on every call. The buffer length is
 * instance state shared by all reads and can be changed with SetBufferLen.
 */
namespace MyIni
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;

    public class CIni
    {
        private int intBufferLen = 501;
        private string strIniFilename = "";

        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString", SetLastError=true)]
        private static extern int GetPrivateProfileString(string psSection, string psKey, string psDefault, byte[] psrReturn, int piBufferLen, string psFile);
        public int GetBufferLen()
        {
            return this.intBufferLen;
        }

        /// <summary>
        /// With a null section and key, the API lists all section names in one string, each
        /// followed by a '\0'. Only the intLen bytes the API reports are decoded, so text longer
        /// than the buffer is cut off.
        /// </summary>
        public int ReadSections(out string strReturnString, string strIniFilename)
        {
            strReturnString = "";
            byte[] buffer = new byte[intBufferLen];
            Encoding encoding = Encoding.GetEncoding("Windows-1252");
            int intLen = GetPrivateProfileString(null, null, null, buffer, this.intBufferLen, strIniFilename);
            strReturnString = encoding.GetString(buffer, 0, intLen);
            return intLen;
        }

        /// <summary>
        /// The API returns strDefault when the key is missing; the return value is the number of
        /// characters copied.
        /// </summary>
        public int ReadValue(string strSection, string strKey, string strDefault, out string strReturnString, string strFilename)
        {
            strReturnString = "";
            byte[] buffer = new byte[intBufferLen];
            Encoding encoding = Encoding.GetEncoding("Windows-1252");
            int intLen = GetPrivateProfileString(strSection, strKey, strDefault, buffer, this.intBufferLen, strFilename);
            strReturnString = encoding.GetString(buffer, 0, intLen);
            return intLen;
        }

        /// <summary>
        /// Passing a null key makes the API delete the whole section.
        /// </summary>
        public void RemoveSection(string psSection, string strIniFilename)
        {
            WritePrivateProfileString(psSection, null, null, strIniFilename);
        }

        /// <summary>
        /// Passing a null value makes the API delete only this key.
        /// </summary>
        public void RemoveValue(string psSection, string psKey, string strIniFilename)
        {
            WritePrivateProfileString(psSection, psKey, null, strIniFilename);
        }

        /// <summary>
        /// Later reads allocate buffers of this size, so it caps the length of text they can
        /// return.
        /// </summary>
        public void SetBufferLen(int intLen)
        {
            this.intBufferLen = intLen;
        }

        /// <summary>
        /// An empty strValue deletes the key instead of storing an empty entry. Returns true when
        /// the API reports success; a null strValue throws at Length, and the catch turns that into
        /// false. Application.DoEvents lets pending window messages run before returning.
        /// </summary>
        public bool WriteValue(string strSection, string strKey, string strValue, string strIniFilename)
        {
            int intResult = -1;
            try
            {
                if (strValue.Length > 0)
                {
                    intResult = WritePrivateProfileString(strSection, strKey, strValue, strIniFilename);
                    Application.DoEvents();
                    return (intResult > 0);
                }
                intResult = WritePrivateProfileString(strSection, strKey, null, strIniFilename);
                Application.DoEvents();
                return (intResult > 0);
            }
            catch (Exception)
            {
                return false;
            }
        }

        [DllImport("kernel32", EntryPoint = "WritePrivateProfileString", SetLastError=true)]
        private static extern int WritePrivateProfileString(string psSection, string psKey, string psValue, string psFile);
    }
}
