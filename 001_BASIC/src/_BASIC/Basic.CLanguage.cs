/*
 * Looks up localized text by numeric id in the "_BASIC.Language" resources, picking the culture
 * from CGlobal.Byt_ProgrammSprache. Get rebuilds the culture lazily whenever that setting differs
 * from the one last applied, so callers can switch language simply by changing the global.
 */
namespace _BASIC
{
    using System;
    using System.Globalization;
    using System.Reflection;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Threading;

    public class CLanguage
    {
        private ResourceManager Rm = new ResourceManager("_BASIC.Language", Assembly.GetExecutingAssembly());
        private CultureInfo ci;
        private int intInitLanguage = -1;

        /// <summary>
        /// 0 selects German, while 1 and any other value select English; intInitLanguage records
        /// which setting was applied.
        /// </summary>
        public void InitLanguage()
        {
            try
            {
                switch (CGlobal.Byt_ProgrammSprache)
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
                this.intInitLanguage = CGlobal.Byt_ProgrammSprache;
            }
            catch (Exception)
            {
            }
        }

        public string Get(int intId)
        {
            // Returned only if the lookup throws; for a missing id, ResourceManager.GetString
            // returns null instead.
            string textReturn = "id: " + intId;
            if ((this.intInitLanguage < 0) | (this.intInitLanguage != CGlobal.Byt_ProgrammSprache))
            {
                this.InitLanguage();
            }
            try
            {
                // Switches the calling thread's UI culture on every call, which also affects other
                // resource lookups on that thread.
                Thread.CurrentThread.CurrentUICulture = this.ci;
                textReturn = this.Rm.GetString(intId.ToString());
            }
            catch (Exception)
            {
            }
            return textReturn;
        }
    }
}
