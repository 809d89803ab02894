/*
 * Bundles the configuration of one device: an info block, a basic block and sixteen program blocks
 * kept in the separate fields program0 to program15. The init methods create these objects either
 * only where they are still null, or always when asked to renew them, and each program object is
 * tagged with its own number 0–15. ProgRef and SetProgramNull map a program number onto the
 * matching field, so callers can address programs by index; numbers above 15 are ignored or give
 * null. Right after creation, the basic block gets default values in its per-channel entries and
 * its per-program name entries.
 */
namespace _BASIC
{
    public class CDeviceSettings
    {
        public CInfoSettings info;
        public CBasicSettings basic;

        public CProgramSettings program0;
        public CProgramSettings program1;
        public CProgramSettings program2;
        public CProgramSettings program3;
        public CProgramSettings program4;
        public CProgramSettings program5;
        public CProgramSettings program6;
        public CProgramSettings program7;
        public CProgramSettings program8;
        public CProgramSettings program9;
        public CProgramSettings program10;
        public CProgramSettings program11;
        public CProgramSettings program12;
        public CProgramSettings program13;
        public CProgramSettings program14;
        public CProgramSettings program15;

        public int intTotalSteps = 130;

        /// <summary>
        /// Works on the object passed in, not on this instance, so passing this fills the current
        /// object. The info and basic blocks are recreated first, then all sixteen programs, each
        /// replaced by a new object. The return values of the called methods are not checked, so
        /// false here only comes from an exception thrown directly, such as one caused by a null
        /// settings argument.
        /// </summary>
        public bool initAllSettings(CDeviceSettings settings)
        {
            try
            {
                settings.initInfoSettings(true);
                settings.initBasicSettings(true);

                //alle 16 Programme mit initialisieren
                for (byte i = 0; i <= 15; i++)
                {
                    // i is a byte to match the program parameter, and the bound 15 keeps it within
                    // the numbered cases of initProgramSettings.
                    settings.initProgramSettings(true, i);

                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Gives each of the eight indexes 0–7 a default through both overloads of
        /// Set_SENS_TCOM_TCO_USER_CHAN: first the text "DEF_" plus the index, such as "DEF_5", then
        /// the number 1. If either setter throws, false is returned and the entries set before that
        /// remain.
        /// </summary>
        private bool initBdefTco(CBasicSettings basic)
        {
            try
            {
                for (byte i = 0; i <= 7; i++)
                {
                    basic.Set_SENS_TCOM_TCO_USER_CHAN(i, "DEF_" + i);
                    basic.Set_SENS_TCOM_TCO_USER_CHAN(i, 1);
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the placeholder name "NO_PROGNAME" for each of the sixteen program numbers 0–15,
        /// matching the program count used elsewhere in this class.
        /// </summary>
        private bool initPNAM(CBasicSettings basic)
        {
            try
            {
                for (byte i = 0; i <= 15; i++)
                {
                    basic.Set_MEM_STAT_NAME(i, "NO_PROGNAME");
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// With bolNeuInitialisieren true, an existing basic block is discarded and replaced. With
        /// false, the block is created only when missing and is otherwise kept as is, with true
        /// returned. The | operator evaluates both sides; neither has side effects, so the result
        /// matches ||.
        /// </summary>
        public bool initBasicSettings(bool bolNeuInitialisieren)
        {
            if (this.basic == null | bolNeuInitialisieren)
            {
                try
                {
                    this.basic = new CBasicSettings();

                    //!!!!!jetzt muessen die einzelnen Arrays initialisiert werden, 
                    // weil die Geraete sonst mit NULL-Werten beschrieben werden und fehlerhaft reagieren

                    initBdefTco(this.basic);

                    initPNAM(this.basic);

                    // The results of initBdefTco and initPNAM are not checked, so true is returned
                    // even when one of them caught an exception and gave false.
                    return true;
                }
                catch
                {
                    return false;
                }
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Follows the same rule as initBasicSettings: replace when asked, otherwise create only if
        /// null. The new info object receives no further defaults here.
        /// </summary>
        public bool initInfoSettings(bool bolNeuInitialisieren)
        {
            if (info == null | bolNeuInitialisieren)
            {
                try
                {
                    info = new CInfoSettings();
                    return true;
                }
                catch
                {
                    return false;
                }
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Each case creates the program object when it is missing or when renewal is asked for,
        /// then sets ProgrammNo to the case number in both situations. Example: bytProgram 7 with
        /// bolNeuInitialisieren false and program7 already set keeps its other settings but still
        /// writes ProgrammNo 7. Numbers 16–255 fall to default and return true without touching
        /// anything.
        /// </summary>
        public bool initProgramSettings(bool bolNeuInitialisieren, byte bytProgram)
        {
            try
            {
                switch (bytProgram)
                {

                    case 0:
                        if (program0 == null | bolNeuInitialisieren)
                        {
                            this.program0 = new CProgramSettings();
                        }
                        this.program0.ProgrammNo = 0;
                        break;
                    case 1:
                        if (program1 == null | bolNeuInitialisieren)
                        {
                            this.program1 = new CProgramSettings();
                        }
                        this.program1.ProgrammNo = 1;
                        break;
                    case 2:
                        if (program2 == null | bolNeuInitialisieren)
                        {
                            this.program2 = new CProgramSettings();
                        }
                        this.program2.ProgrammNo = 2;
                        break;
                    case 3:
                        if (program3 == null | bolNeuInitialisieren)
                        {
                            this.program3 = new CProgramSettings();
                        }
                        this.program3.ProgrammNo = 3;
                        break;
                    case 4:
                        if (program4 == null | bolNeuInitialisieren)
                        {
                            this.program4 = new CProgramSettings();
                        }
                        this.program4.ProgrammNo = 4;
                        break;
                    case 5:
                        if (program5 == null | bolNeuInitialisieren)
                        {
                            this.program5 = new CProgramSettings();
                        }
                        this.program5.ProgrammNo = 5;
                        break;
                    case 6:
                        if (program6 == null | bolNeuInitialisieren)
                        {
                            this.program6 = new CProgramSettings();
                        }
                        this.program6.ProgrammNo = 6;
                        break;
                    case 7:
                        if (program7 == null | bolNeuInitialisieren)
                        {
                            this.program7 = new CProgramSettings();
                        }
                        this.program7.ProgrammNo = 7;
                        break;
                    case 8:
                        if (program8 == null | bolNeuInitialisieren)
                        {
                            this.program8 = new CProgramSettings();
                        }
                        this.program8.ProgrammNo = 8;
                        break;
                    case 9:
                        if (program9 == null | bolNeuInitialisieren)
                        {
                            this.program9 = new CProgramSettings();
                        }
                        this.program9.ProgrammNo = 9;
                        break;
                    case 10:
                        if (program10 == null | bolNeuInitialisieren)
                        {
                            this.program10 = new CProgramSettings();
                        }
                        this.program10.ProgrammNo = 10;
                        break;
                    case 11:
                        if (program11 == null | bolNeuInitialisieren)
                        {
                            this.program11 = new CProgramSettings();
                        }
                        this.program11.ProgrammNo = 11;
                        break;
                    case 12:
                        if (program12 == null | bolNeuInitialisieren)
                        {
                            this.program12 = new CProgramSettings();
                        }
                        this.program12.ProgrammNo = 12;
                        break;
                    case 13:
                        if (program13 == null | bolNeuInitialisieren)
                        {
                            this.program13 = new CProgramSettings();
                        }
                        this.program13.ProgrammNo = 13;
                        break;
                    case 14:
                        if (program14 == null | bolNeuInitialisieren)
                        {
                            this.program14 = new CProgramSettings();
                        }
                        this.program14.ProgrammNo = 14;
                        break;
                    case 15:
                        if (program15 == null | bolNeuInitialisieren)
                        {
                            this.program15 = new CProgramSettings();
                        }
                        this.program15.ProgrammNo = 15;
                        break;
                    // Out-of-range program numbers are accepted without effect, so the return
                    // value does not tell them apart from success.
                    default:
                        break;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Clears the field for the given program number. Until it is filled again, ProgRef returns
        /// null for it, and a later initProgramSettings with bolNeuInitialisieren false creates a
        /// fresh object. Numbers above 15 change nothing.
        /// </summary>
        public void SetProgramNull(byte bytProgram)
        {
            try
            {
                switch (bytProgram)
                {

                    case 0:
                        program0 = null;
                        break;
                    case 1:
                        program1 = null;
                        break;
                    case 2:
                        program2 = null;
                        break;
                    case 3:
                        program3 = null;
                        break;
                    case 4:
                        program4 = null;
                        break;
                    case 5:
                        program5 = null;
                        break;
                    case 6:
                        program6 = null;
                        break;
                    case 7:
                        program7 = null;
                        break;
                    case 8:
                        program8 = null;
                        break;
                    case 9:
                        program9 = null;
                        break;
                    case 10:
                        program10 = null;
                        break;
                    case 11:
                        program11 = null;
                        break;
                    case 12:
                        program12 = null;
                        break;
                    case 13:
                        program13 = null;
                        break;
                    case 14:
                        program14 = null;
                        break;
                    case 15:
                        program15 = null;
                        break;

                    default:
                        break;

                }
            }
            catch
            { }
        }

        /// <summary>
        /// Returns the object stored in the field itself, so changes made through the result alter
        /// this settings instance. The result is null for numbers above 15 and for programs that
        /// are not yet initialised or were cleared by SetProgramNull, so callers must check for
        /// null.
        /// </summary>
        public CProgramSettings ProgRef(byte bytProgram)
        {
            try
            {
                switch (bytProgram)
                {

                    case 0:
                        return this.program0;

                    case 1:
                        return this.program1;

                    case 2:
                        return this.program2;

                    case 3:
                        return this.program3;

                    case 4:
                        return this.program4;

                    case 5:
                        return this.program5;

                    case 6:
                        return this.program6;

                    case 7:
                        return this.program7;

                    case 8:
                        return this.program8;

                    case 9:
                        return this.program9;

                    case 10:
                        return this.program10;

                    case 11:
                        return this.program11;

                    case 12:
                        return this.program12;

                    case 13:
                        return this.program13;

                    case 14:
                        return this.program14;

                    case 15:
                        return this.program15;

                    default:
                        break;
                }
            }
            catch
            {
                return null;
            }
            // Reached only through the default case, for numbers 16–255.
            return null;
        }

        /// <summary>
        /// Runs when the garbage collector finalises the instance and sets every block reference to
        /// null; it releases nothing else.
        /// </summary>
        ~CDeviceSettings()
        {
            this.info = null;
            this.basic = null;
            this.program0 = null;
            this.program1 = null;
            this.program2 = null;
            this.program3 = null;
            this.program4 = null;
            this.program5 = null;
            this.program6 = null;
            this.program7 = null;
            this.program8 = null;
            this.program9 = null;
            this.program10 = null;
            this.program11 = null;
            this.program12 = null;
            this.program13 = null;
            this.program14 = null;
            this.program15 = null;
        }
    }
}
