/*
 * Holds the settings of one numbered program as a flat set of fields. Each field has a default
 * value and a plain get/set property, and the setters store any value without range checks. Copy
 * clones every field into a new instance and assigns it a new program number. Two flags,
 * ParameterComplete and ParameterChecked, start false and are carried along by Copy.
 */
using System.Windows.Forms;
using MyRegistry;
using MyFormat;


namespace _BASIC
{
    /// <summary>
    /// Each instance is one program slot. Values are kept as bytes, ints, doubles or text exactly
    /// as given, so callers must keep them in the ranges they expect.
    /// </summary>
    public class CProgramSettings
    {
        /// <summary>
        /// Program number of this slot. It defaults to 0 until a caller or Copy sets it.
        /// </summary>
        private byte bytProgramNo = 0;
        private byte bytSENS_AVER_COUN = 5;
        private byte bytSENS_FRES_RANG_AUTO = 0;
        private string strSENS_FRES_RANG = "20KOHM";
        private string strSENS_FRES_MODE = "CONT";
        private string strSENS_FRES_TIME_CONS = "T1";
        private string strSENS_FRES_RANG_UPP = "200KOHM";
        private string strSENS_FRES_RANG_LOW = "20MOHM";
        private byte bytINIT_CONT = 1;
        /// <summary>
        /// The only int among the limit settings, with a default of 3. It is exposed unchanged
        /// through CALC_LIM_CONT_DATA.
        /// </summary>
        private int intCALC_LIM_CONT_DATA = 3;
        private byte bytCALC_LIM_REL = 1;
        private byte bytSENS_ERR_OSC = 1;
        private string strSOUR_CURR = "MIN";
        private byte bytCALC_LIM_STAT = 0;
        private string strCALC_LIM_FAUL = "UPPER";
        private byte bytCALC_LIM_RES = 0;
        /// <summary>
        /// Lower and upper limits default to 1.0 and 2.0. The properties do not enforce that the
        /// lower limit stays below the upper one.
        /// </summary>
        private double dblCALC_LIM_LOW = 1.0F;
        private double dblCALC_LIM_UPP = 2.0F;
        private string strSENS_TCOM = "MAN";        
        private byte bytSENS_TCOM_STAT = 0;
        private double dblSENS_TCOM_TEMP = 20.0F;
        private double dblSENS_TCOM_TEMP_REF = 20.0F;
        /// <summary>
        /// Numeric selection that pairs with the display text in the next field. The default
        /// selection 2 matches the default text.
        /// </summary>
        private byte bytSENS_TCOM_TCO_SEL = 2;
        /// <summary>
        /// Built by the field initializer, so the text comes from CGlobal.Lang.Get(1811) as it
        /// stands when the instance is created. A later language change does not update existing
        /// instances.
        /// </summary>
        private string strSENS_TCOM_TCO_SEL = string.Format("{0}         (+3930 PPM/K)", CGlobal.Lang.Get(1811));
        private byte bytSENS_CORR_OFFS_AUTO_STAT = 0;
        private string strCALC_MATH = "OHM";
        private string strSENS_FRES_RES = "0.00005";
        private string strHCOP_DEST = "PC";
        private double dblTRAC_DATA_LENG = 1.0F;
        /// <summary>
        /// Defaults for the CCUR group: 100 for TIME_END, 1 for TIME_DELT, 0 for DISC and 1 for
        /// AVER_COUN.
        /// </summary>
        private int intCCUR_TIME_END = 100;
        private int intCCUR_TIME_DELT = 1;
        private int intCCUR_DISC = 0;
        private int intCCUR_AVER_COUN = 1;
        
        /// <summary>
        /// Both flags are false for a new instance. Only callers set them; nothing in this class
        /// changes them.
        /// </summary>
        private bool bolParameterComplete = false;
        private bool bolParameterChecked = false;

        public CProgramSettings()
        {
        }

        /// <summary>
        /// A new instance with this program's values under the program number bytProgrammNo, so
        /// a copied slot keeps its own object. Every field is a value or a string.
        /// </summary>
        public CProgramSettings Copy(byte bytProgrammNo)
        {
            // The shallow clone gives the copy every field of this instance, including both flags,
            // and only the program number is replaced.
            CProgramSettings copy = (CProgramSettings)this.MemberwiseClone();
            copy.ProgrammNo = bytProgrammNo;
            return copy;
        }

        /// <summary>
        /// Property named ProgrammNo over the field bytProgramNo. Copy sets it through this
        /// property.
        /// </summary>
        public byte ProgrammNo
        {
            get
            {
                return bytProgramNo;
            }
            set
            {
                bytProgramNo = value;
            }
        }

        public byte SENS_AVER_COUN
        {
            get
            {
                return bytSENS_AVER_COUN;
            }
            set
            {
                bytSENS_AVER_COUN = value;
            }
        }

        public byte SENS_FRES_RANG_AUTO
        {
            get
            {
                return bytSENS_FRES_RANG_AUTO;
            }
            set
            {
                bytSENS_FRES_RANG_AUTO = value;
            }
        }

        public string SENS_FRES_RANG
        {
            get
            {
                return strSENS_FRES_RANG;
            }
            set
            {
                strSENS_FRES_RANG = value;
            }
        }

        public string SENS_FRES_MODE
        {
            get
            {
                return strSENS_FRES_MODE;
            }
            set
            {
                strSENS_FRES_MODE = value;
            }
        }

        public string SENS_FRES_TIME_CONS
        {
            get
            {
                return strSENS_FRES_TIME_CONS;
            }
            set
            {
                strSENS_FRES_TIME_CONS = value;
            }
        }

        public string SENS_FRES_RANG_UPP
        {
            get
            {
                return strSENS_FRES_RANG_UPP;
            }
            set
            {
                strSENS_FRES_RANG_UPP = value;
            }
        }

        public string SENS_FRES_RANG_LOW
        {
            get
            {
                return strSENS_FRES_RANG_LOW;
            }
            set
            {
                strSENS_FRES_RANG_LOW = value;
            }
        }


        public byte INIT_CONT
        {
            get
            {
                return bytINIT_CONT;
            }
            set
            {
                bytINIT_CONT = value;
            }
        }

        public int CALC_LIM_CONT_DATA
        {
            get
            {
                return intCALC_LIM_CONT_DATA;
            }
            set
            {
                intCALC_LIM_CONT_DATA = value;
            }
        }

        public byte CALC_LIM_REL
        {
            get
            {
                return bytCALC_LIM_REL;
            }
            set
            {
                bytCALC_LIM_REL = value;
            }
        }
        public byte SENS_ERR_OSC
        {
            get
            {
                return bytSENS_ERR_OSC;
            }
            set
            {
                bytSENS_ERR_OSC = value;
            }
        }

        public string SOUR_CURR
        {
            get
            {
                return strSOUR_CURR;
            }
            set
            {
                strSOUR_CURR = value;
            }
        }

        public byte CALC_LIM_STAT
        {
            get
            {
                return bytCALC_LIM_STAT;
            }
            set
            {
                bytCALC_LIM_STAT = value;
            }
        }

        public string CALC_LIM_FAUL
        {
            get
            {
                return strCALC_LIM_FAUL;
            }
            set
            {
                strCALC_LIM_FAUL = value;
            }
        }
        
        public byte CALC_LIM_RES
        {
            get
            {
                return bytCALC_LIM_RES;
            }
            set
            {
                bytCALC_LIM_RES = value;
            }
        }

        public double CALC_LIM_LOW
        {
            get
            {
                return dblCALC_LIM_LOW;
            }
            set
            {
                dblCALC_LIM_LOW = value;
            }
        }

        public double CALC_LIM_UPP
        {
            get
            {
                return dblCALC_LIM_UPP;
            }
            set
            {
                dblCALC_LIM_UPP = value;
            }
        }

        public string SENS_TCOM
        {
            get
            {
                return strSENS_TCOM;
            }
            set
            {
                strSENS_TCOM = value;
            }
        }

        public byte SENS_TCOM_STAT
        {
            get
            {
                return bytSENS_TCOM_STAT;
            }
            set
            {
                bytSENS_TCOM_STAT = value;
            }
        }

        public double SENS_TCOM_TEMP
        {
            get
            {
                return dblSENS_TCOM_TEMP;
            }
            set
            {
                dblSENS_TCOM_TEMP = value;
            }
        }

        public double SENS_TCOM_TEMP_REF
        {
            get
            {
                return dblSENS_TCOM_TEMP_REF;
            }
            set
            {
                dblSENS_TCOM_TEMP_REF = value;
            }
        }

        /// <summary>
        /// Sets only the numeric selection. The text in SENS_TCOM_TCO_SEL_bez is not updated, so
        /// callers must change both together.
        /// </summary>
        public byte SENS_TCOM_TCO_SEL_id
        {
            get
            {
                return bytSENS_TCOM_TCO_SEL;
            }
            set
            {
                bytSENS_TCOM_TCO_SEL = value;
            }
        }

        /// <summary>
        /// Display text for the selection in SENS_TCOM_TCO_SEL_id. It is stored as given and not
        /// derived from the id.
        /// </summary>
        public string SENS_TCOM_TCO_SEL_bez
        {
            get
            {
                return strSENS_TCOM_TCO_SEL;
            }
            set
            {
                strSENS_TCOM_TCO_SEL = value;
            }
        }

        public byte SENS_CORR_OFFS_AUTO_STAT
        {
            get
            {
                return bytSENS_CORR_OFFS_AUTO_STAT;
            }
            set
            {
                bytSENS_CORR_OFFS_AUTO_STAT = value;
            }
        }

        public string CALC_MATH
        {
            get
            {
                return strCALC_MATH;
            }
            set
            {
                strCALC_MATH = value;
            }
        }

        public double TRAC_DATA_LENG
        {
            get
            {
                return dblTRAC_DATA_LENG;
            }
            set
            {
                dblTRAC_DATA_LENG = value;
            }
        }

        public string SENS_FRES_RES
        {
            get
            {
                return strSENS_FRES_RES;
            }
            set
            {
                strSENS_FRES_RES = value;
            }
        }

        public string HCOP_DEST
        {
            get
            {
                return strHCOP_DEST;
            }
            set
            {
                strHCOP_DEST = value;
            }
        }

        public int CCUR_TIME_END
        {
            get
            {
                return intCCUR_TIME_END;
            }
            set
            {
                intCCUR_TIME_END = value;
            }
        }
        public int CCUR_TIME_DELT
        {
            get
            {
                return intCCUR_TIME_DELT;
            }
            set
            {
                intCCUR_TIME_DELT = value;
            }
        }
        public int CCUR_DISC
        {
            get
            {
                return intCCUR_DISC;
            }
            set
            {
                intCCUR_DISC = value;
            }
        }

        public int CCUR_AVER_COUN
        {
            get
            {
                return intCCUR_AVER_COUN;
            }
            set
            {
                intCCUR_AVER_COUN = value;
            }
        }
        
        /// <summary>
        /// Flag with no meaning enforced here. Callers set and read it, and Copy passes it to the
        /// new slot.
        /// </summary>
        public bool ParameterComplete
        {
            get
            {
                return bolParameterComplete;
            }
            set
            {
                bolParameterComplete = value;
            }
        }

        /// <summary>
        /// Same as ParameterComplete: false by default, set only by callers and copied by Copy.
        /// </summary>
        public bool ParameterChecked
        {
            get
            {
                return bolParameterChecked;
            }
            set
            {
                bolParameterChecked = value;
            }
        }
    }

}
