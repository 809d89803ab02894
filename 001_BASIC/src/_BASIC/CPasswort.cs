/*
 * Checks an entered password and shows a localized message box for each rejection. Empty entries
 * and entries shorter than four characters are rejected first. When CGlobal.Str_NeuesPasswort is
 * non-empty it is the only accepted value; otherwise a fixed literal or CGlobal.Str_MasterPasswort
 * is accepted.
 */
using System.Windows.Forms;

namespace _BASIC
{
    public class CPasswort
    {      
        public CPasswort()
        {      
        }

        public bool CheckPasswort(IWin32Window hwnd, string strPasswort)
        {
            // The length checks run before any comparison, so a three-character entry is rejected
            // even if it equals a stored password.
            if (strPasswort.Length == 0)
            {
                MessageBox.Show(hwnd, CGlobal.Lang.Get(5700), CGlobal.Lang.Get(5701), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else if (strPasswort.Length < 4)
            {
                MessageBox.Show(hwnd, CGlobal.Lang.Get(5702), CGlobal.Lang.Get(5701), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // A set new password takes over completely: the literal and the master password are
            // then not checked.
            if (CGlobal.Str_NeuesPasswort.Length > 0)
            {
                if (strPasswort == CGlobal.Str_NeuesPasswort)
                    return true;
                else
                {
                    MessageBox.Show(hwnd, CGlobal.Lang.Get(5703), CGlobal.Lang.Get(5704), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            
            if (strPasswort == "SERVICE_PASSWORD_PLACEHOLDER")
            {
                return true;
            }
            else if (strPasswort == CGlobal.Str_MasterPasswort)
            {
                return true;
            }
            else
            {
                MessageBox.Show(hwnd, CGlobal.Lang.Get(5705), CGlobal.Lang.Get(5701), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
