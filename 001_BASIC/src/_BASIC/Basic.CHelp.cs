/*
 * Opens the application's help file at a keyword taken from the "_BASIC.Language" resources, keyed
 * by the numeric id as text. The resource culture comes from CGlobal.Byt_HilfeSprache and is
 * rebuilt lazily whenever that setting differs from the one last applied. Any failure, whether in
 * culture setup, resource lookup or opening help, is swallowed, and the call simply returns.
 */
namespace _BASIC
{
    using System;
    using System.Globalization;
    using System.Reflection;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Windows.Forms;

    public class CHelp
    {
        private ResourceManager Rm = new ResourceManager("_BASIC.Language", Assembly.GetExecutingAssembly());
        private CultureInfo ci;
        private int intInitLanguage = -1;

        public void CallHelp(Control form, int intId)
        {
            string data = "id: " + intId;
            // intInitLanguage starts at -1, so the first call always initialises the culture.
            if ((this.intInitLanguage < 0) | (this.intInitLanguage != CGlobal.Byt_HilfeSprache))
            {
                this.InitLanguage();
            }
            try
            {
                // Sets the UI culture of the calling thread, which also affects every later
                // resource lookup on that thread.
                Thread.CurrentThread.CurrentUICulture = this.ci;
                data = this.Rm.GetString(intId.ToString());
                Help.ShowHelp(form, CGlobal.Str_AppHelp, HelpNavigator.KeywordIndex, data);
            }
            catch (Exception)
            {
            }
        }

        private void InitLanguage()
        {
            try
            {
                switch (CGlobal.Byt_HilfeSprache)
                {
                    case 0:
                        this.ci = new CultureInfo("de");
                        break;

                    case 1:
                        this.ci = new CultureInfo("en");
                        break;

                    default:
                        this.ci = new CultureInfo("en");
                        break;
                }
                this.intInitLanguage = CGlobal.Byt_HilfeSprache;
            }
            catch (Exception)
            {
            }
        }
    }
}
