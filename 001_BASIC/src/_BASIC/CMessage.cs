/*
 * Asks the user, with a localized yes/no box, whether to close a dialog that has changed settings,
 * unless the user's registry switches this prompt off.
 */
using System.Windows.Forms;

namespace _BASIC
{
    public class CMessage
    {
        public CMessage()
        {
        }

        public bool DialogBeenden(IWin32Window form, bool bolEinstellungenGeaendert)
        {
            MyRegistry.CRegistry reg = new MyRegistry.CRegistry();
            // A value of 1 (the default) enables the prompt; any other value closes without
            // asking.
            int intSetupWert = reg.GetSetupValueHKCU("Settings", "MessageSettingsChanged", 1);
            if (intSetupWert == 1)
            {
                if (bolEinstellungenGeaendert)
                {
                    DialogResult iResult = MessageBox.Show(form, CGlobal.Lang.Get(2632), CGlobal.Lang.Get(2633), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (iResult == DialogResult.No)
                        return false;
                }
            }
            return true;
        }
    }
}
