/*
 * Translates device parameter values between three forms: the keyword strings the device uses, the
 * index of the matching combo box entry, and localized display text from CGlobal.Lang. Each
 * setting has a small group of switch-based methods. The string-taking VonGeraet methods
 * upper-case their input, except the resolution lookup. Every lookup falls back to a fixed default
 * for unknown input. Index order is the same in both directions, so a known keyword maps back to
 * its upper-case form.
 */
using System;

//  *********************************************************
//  Class for converting all device parameters 
// 
// 0        GERMAN, 	1	ENGLISH,	2	FRENCH,  3 ITALIAN, 4 SPANISH
// 
//  *********************************************************

namespace _BASIC
{
    public class CParamConvert
    {
        public CParamConvert()
        {
        }

        #region Common to Every Class
        /// <summary>
        /// Index 1 gets the highest text id and index 4 the lowest. Any other index, including 0,
        /// gets the same text as 4.
        /// </summary>
        public string ACC_LEV_LiefereText(byte bytIndex)
        {
            switch (bytIndex)
            {
                case 1: return CGlobal.Lang.Get(1408);
                case 2: return CGlobal.Lang.Get(1407);
                case 3: return CGlobal.Lang.Get(1406);
                case 4: return CGlobal.Lang.Get(1405);
                default: return CGlobal.Lang.Get(1405);
            }
        }
        /// <summary>
        /// Unknown indexes fall back to the text of index 0.
        /// </summary>
        public string LiefereQuellenBeschreibung(byte bytIndex)
        {
            switch (bytIndex)
            {
                case 0: return CGlobal.Lang.Get(1514);
                case 1: return CGlobal.Lang.Get(1513);
                case 2: return CGlobal.Lang.Get(1515);
                default: return CGlobal.Lang.Get(1514);
            }
        }
        /// <summary>
        /// Unknown indexes fall back to the text of index 0.
        /// </summary>
        public string LiefereDigitaleSignaturBeschreibung(byte bytIndex)
        {
            switch (bytIndex)
            {
                case 0: return CGlobal.Lang.Get(1516);
                case 1: return CGlobal.Lang.Get(1517);
                case 2: return CGlobal.Lang.Get(1518);
                default: return CGlobal.Lang.Get(1516);
            }
        }
        #endregion

        #region Device Language
        /// <summary>
        /// Index order follows the device language list in the header comment, and unknown names
        /// select ENGLISH (1). A null string throws at ToUpper.
        /// </summary>
        public byte SYST_LANG_VonGeraet_nachCboIndex(string strGeraeteparameter)
        {
            switch (strGeraeteparameter.ToUpper())
            {
                case "GERMAN": return 0;
                case "ENGLISH": return 1;
                case "FRENCH": return 2;
                case "ITALIAN": return 3;
                case "SPANISH": return 4;
                default: return 1;
            }
        }

        /// <summary>
        /// Unknown names give the English text, matching the index fallback above.
        /// </summary>
        public string SYST_LANG_VonGeraet_nachText(string strGeraeteparameter)
        {
            switch (strGeraeteparameter.ToUpper())
            {
                case "GERMAN": return CGlobal.Lang.Get(1305);		// Deutsch         
                case "ENGLISH": return CGlobal.Lang.Get(1306);		// English        
                case "FRENCH": return CGlobal.Lang.Get(1307);			// French         
                case "ITALIAN": return CGlobal.Lang.Get(1308);			// Italian        
                case "SPANISH": return CGlobal.Lang.Get(1309);			// Spanish        
                default: return CGlobal.Lang.Get(1306);		// English        
            }
        }
        /// <summary>
        /// Inverse of SYST_LANG_VonGeraet_nachCboIndex; indexes above 4 give ENGLISH.
        /// </summary>
        public string SYST_LANG_VonCboIndex_nachGeraet(byte bytComboIndex)
        {
            switch (bytComboIndex)
            {
                case 0: return "GERMAN";
                case 1: return "ENGLISH";
                case 2: return "FRENCH";
                case 3: return "ITALIAN";
                case 4: return "SPANISH";
                default: return "ENGLISH";

            }
        }
        #endregion

        #region Sensor Fixed Range  		// :SENS:FRES:RANG 2MOHM | 20MOHM | 200MOHM | 2OHM | 20OHM | 200OHM | 2KOHM | 20KOHM | 200KOHM
        /// <summary>
        /// Unknown keywords return 9, one past the last range index 8.
        /// SENS_FRES_RANG_VonCboIndex_nachGeraet turns 9 into 200KOHM.
        /// </summary>
        public byte SENS_FRES_RANG_VonGeraet_nachCboIndex(string strGeraeteparameter)
        {
            switch (strGeraeteparameter.ToUpper())
            {
                case "2MOHM": return 0;
                case "20MOHM": return 1;
                case "200MOHM": return 2;
                case "2OHM": return 3;
                case "20OHM": return 4;
                case "200OHM": return 5;
                case "2KOHM": return 6;
                case "20KOHM": return 7;
                case "200KOHM": return 8;
            }
            return 9;
        }

        public string SENS_FRES_RANG_VonCboIndex_nachGeraet(int intComboIndex)
        {
            switch (intComboIndex)
            {
                case 0: return "2MOHM";
                case 1: return "20MOHM";
                case 2: return "200MOHM";
                case 3: return "2OHM";
                case 4: return "20OHM";
                case 5: return "200OHM";
                case 6: return "2KOHM";
                case 7: return "20KOHM";
                case 8: return "200KOHM";
                default: return "200KOHM";
            }
        }
        /// <summary>
        /// Range value in ohms, rising by a factor of 10 per index. For example, index 0 (2MOHM,
        /// shown as 2 mΩ) gives 0.002 and index 6 (2KOHM) gives 2000. Any other index gets 200000.
        /// </summary>
        public double SENS_FRES_RANG_VonCboIndex_nachDoubleValue(int intComboIndex)
        {
            switch (intComboIndex)
            {
                case 0: return 0.002;
                case 1: return 0.02;
                case 2: return 0.2;
                case 3: return 2;
                case 4: return 20;
                case 5: return 200;
                case 6: return 2000;
                case 7: return 20000;
                case 8: return 200000;
                default: return 200000;
            }
        }
        /// <summary>
        /// Texts follow the same index order as the keyword table, and the fallback is the 200 kΩ
        /// text.
        /// </summary>
        public string SENS_FRES_RANG_VonCboIndex_nachText(int intComboIndex)
        {
            switch (intComboIndex)
            {
                case 0: return CGlobal.Lang.Get(4401);		// 2 mΩ
                case 1: return CGlobal.Lang.Get(4402);		// 20 mΩ
                case 2: return CGlobal.Lang.Get(4403);		// 200 mΩ
                case 3: return CGlobal.Lang.Get(4404);		// 2 Ω
                case 4: return CGlobal.Lang.Get(4405);		// 20 Ω
                case 5: return CGlobal.Lang.Get(4406);		// 200 Ω
                case 6: return CGlobal.Lang.Get(4407);		// 2 kΩ
                case 7: return CGlobal.Lang.Get(4408);		// 20 kΩ
                case 8: return CGlobal.Lang.Get(4409);		// 200 kΩ
                default: return CGlobal.Lang.Get(4409);		// 200 kΩ
            }
        }
        #endregion

        #region Fixed Range Mode				//  :SENS:FRES:MODE  SING | CONT | ALT | CCUR | FAST
        /// <summary>
        /// Unknown modes give index 1 (CONT).
        /// </summary>
        public byte SENS_FRES_MODE_VonGeraet_nachCboIndex(string strGeraeteparameter)
        {
            switch (strGeraeteparameter.ToUpper())
            {
                case "SING": return 0;
                case "CONT": return 1;
                case "ALT": return 2;
                case "CCUR": return 3;
                case "FAST": return 4;
                default: return 1;
            }
        }
        /// <summary>
        /// Unknown modes give text 1710, the SING text, while the index lookup above gives CONT, so
        /// for an unknown mode the text and the index point to different entries.
        /// </summary>
        public string SENS_FRES_MODE_VonGeraet_nachText(string strGeraeteparameter)
        {
            switch (strGeraeteparameter.ToUpper())
            {
                case "SING": return CGlobal.Lang.Get(1710);
                case "CONT": return CGlobal.Lang.Get(1709);
                case "ALT":  return CGlobal.Lang.Get(1711);
                case "CCUR": return CGlobal.Lang.Get(1712);
                case "FAST": return CGlobal.Lang.Get(1772);
            }
            return CGlobal.Lang.Get(1710);
        }
        /// <summary>
        /// Inverse of the index lookup; out-of-range indexes give CONT.
        /// </summary>
        public string SENS_FRES_MODE_VonCboIndex_nachGeraet(int intComboIndex)
        {
            switch (intComboIndex)
            {
                case 0: return "SING";
                case 1: return "CONT";
                case 2: return "ALT";
                case 3: return "CCUR";
                case 4: return "FAST";
                default: return "CONT";
            }
        }
        #endregion

        #region Calculate Limit Fail 								// :CALC:LIM:FAIL   NONE | UPP
        /// <summary>
        /// Anything other than NONE counts as UPP (1).
        /// </summary>
        public byte CALC_LIM_FAUL_VonGeraet_nachCboIndex(string strGeraeteparameter)
        {
            switch (strGeraeteparameter.ToUpper())
            {
                case "NONE": return 0;
                case "UPP": return 1;
                default: return 1;
            }
        }
        /// <summary>
        /// Unknown values show the UPP text, matching the index fallback.
        /// </summary>
        public string CALC_LIM_FAUL_VonGeraet_nachText(string strGeraeteparameter)
        {
            switch (strGeraeteparameter.ToUpper())
            {
                case "NONE": return CGlobal.Lang.Get(1753);
                case "UPP": return CGlobal.Lang.Get(1754);
            }
            return CGlobal.Lang.Get(1754);
        }
        /// <summary>
        /// Out-of-range indexes give UPP.
        /// </summary>
        public string CALC_LIM_FAUL_VonCboIndex_nachGeraet(int intComboIndex)
        {
            switch (intComboIndex)
            {
                case 0: return "NONE";
                case 1: return "UPP";
                default: return "UPP";
            }
        }
        #endregion

        #region CALC  Math 									//  :CALC:MATH OHM | OHM/M
        /// <summary>
        /// Compared after ToUpper, so "ohm/m" also matches; anything else shows the Ohm text.
        /// </summary>
        public string CALC_MATH_VonGeraet_nachText(string strGeraeteparameter)
        {
            switch (strGeraeteparameter.ToUpper())
            {
                case "OHM": return CGlobal.Lang.Get(1204);		// Ohm
                case "OHM/M": return CGlobal.Lang.Get(1208);		// Ohm/Meter
            }
            return CGlobal.Lang.Get(1204);		// Ohm
        }
        #endregion

        #region Sensor Fixed Range Resolution						// :SENS:FRES:RES  0.0005 | 0.00005
        /// <summary>
        /// Matched as the exact string without ToUpper, so a differently written number such as
        /// "5E-4" or "0.00050" gets the default text of 0.00005.
        /// </summary>
        public string SENS_FRES_RES_VonGeraet_nachText(string strGeraeteparameter)
        {
            switch (strGeraeteparameter)
            {
                case "0.0005": return CGlobal.Lang.Get(1856);
                case "0.00005": return CGlobal.Lang.Get(1857);
            }
            return CGlobal.Lang.Get(1857);
        }
        #endregion

        #region Calculate Limit Resistance  								
        /// <summary>
        /// Takes an index, not a device string; anything but 1 gives the text of 0.
        /// </summary>
        public string CALC_LIM_RES_VonGeraet_nachText(byte bytIndex)
        {
            switch (bytIndex)
            {
                case 0: return CGlobal.Lang.Get(1756);
                case 1: return CGlobal.Lang.Get(1757);
                default: return CGlobal.Lang.Get(1756);
            }
        }
        #endregion
                        
        #region Sensor Tempcoefficient mode						// :SENS:TCOM  MAN | PT100 | PT100INDIV | UINP
        /// <summary>
        /// Unknown keywords select MAN (0).
        /// </summary>
        public byte SENS_TCOM_VonGeraet_nachCboIndex(string strGeraeteparameter)
        {
            switch (strGeraeteparameter.ToUpper())
            {
                case "MAN": return 0;
                case "PT100": return 1;
                case "PT100INDIV": return 2;
                case "UINP": return 3;
                default: return 0;
            }
        }
        /// <summary>
        /// Unknown keywords give the PT100 text, while the index fallback above is MAN.
        /// </summary>
        public string SENS_TCOM_VonGeraet_nachText(string strGeraeteparameter)
        {
            switch (strGeraeteparameter.ToUpper())
            {
                case "MAN": return CGlobal.Lang.Get(1804);
                case "PT100": return CGlobal.Lang.Get(1806);
                case "PT100INDIV": return CGlobal.Lang.Get(1808);
                case "UINP": return CGlobal.Lang.Get(1809);
            }
            return CGlobal.Lang.Get(1806);
        }
        /// <summary>
        /// Out-of-range indexes give MAN.
        /// </summary>
        public string SENS_TCOM_VonCboIndex_nachGeraet(byte bytComboIndex)
        {
            switch (bytComboIndex)
            {
                case 0: return "MAN";
                case 1: return "PT100";
                case 2: return "PT100INDIV";
                case 3: return "UINP";
                default: return "MAN";
            }
        }
        #endregion

        #region Sensor Fixed Range Time Consatant mode		// :SENS:FRES:TIME:CONS T1 | T2 | T3
        /// <summary>
        /// Unknown constants select T1, and the text and keyword lookups below also fall back to
        /// T1.
        /// </summary>
        public byte SENS_FRES_TIME_CONS_VonGeraet_nachCboIndex(string strGeraeteparameter)
        {
            switch (strGeraeteparameter.ToUpper())
            {
                case "T1": return 0;
                case "T2": return 1;
                case "T3": return 2;
                default: return 0;
            }
        }
        public string SENS_FRES_TIME_CONS_VonGeraet_nachText(string strGeraeteparameter)
        {
            switch (strGeraeteparameter.ToUpper())
            {
                case "T1": return CGlobal.Lang.Get(1715);
                case "T2": return CGlobal.Lang.Get(1716);
                case "T3": return CGlobal.Lang.Get(1717);
            }
            return CGlobal.Lang.Get(1715);
        }
        public string SENS_FRES_TIME_CONS_VonCboIndex_nachGeraet(int intComboIndex)
        {
            switch (intComboIndex)
            {
                case 0: return "T1";
                case 1: return "T2";
                case 2: return "T3";
                default: return "T1";
            }
        }
        #endregion

        #region Common to Every class
        /// <summary>
        /// Index 1 is on and 0 is off; every other value reads as off.
        /// </summary>
        public string Index_nach_ON_OFF_Text(int intIndex)
        {
            switch (intIndex)
            {
                case 1: return (CGlobal.Lang.Get(4410));		// an
                case 0: return (CGlobal.Lang.Get(4411));		// aus
                default: return (CGlobal.Lang.Get(4411));		// aus
            }
        }
        #endregion

        #region Sensor Tempcoefficient mode						// :SENS:TCOM:TCO:SEL
        /// <summary>
        /// Indexes 1 to 8 give fixed localized coefficient texts. Indexes 9 to 16 are user channels
        /// 0 to 7 read from basic, shown as the channel name plus the coefficient formatted "0000":
        /// 25 becomes "(0025 ppm/K)" and 12.6 rounds to "(0013 ppm/K)". Index 0 and anything above
        /// 16 return an unlocalized error string instead of throwing.
        /// </summary>
        public string SENS_TCOM_TCO_SEL_Text(byte bytIndex, CBasicSettings basic)
        {
            switch (bytIndex)
            {
                case 1: return CGlobal.Lang.Get(1810);
                case 2: return CGlobal.Lang.Get(1811);
                case 3: return CGlobal.Lang.Get(1812);
                case 4: return CGlobal.Lang.Get(1813);
                case 5: return CGlobal.Lang.Get(1814);
                case 6: return CGlobal.Lang.Get(1815);
                case 7: return CGlobal.Lang.Get(1816);
                case 8: return CGlobal.Lang.Get(1817);
                case 9:                                            
                case 10:                                            
                case 11:								
                case 12:                                            
                case 13:                                            
                case 14:
                case 15:
                // bytIndex - 9 maps 9..16 onto channels 0..7. The cast back to byte is needed
                // because the subtraction yields an int.
                case 16:return (basic.Get_SENS_TCOM_TCO_USER_CHAN_str((byte)(bytIndex - 9)) + " (" + basic.Get_SENS_TCOM_TCO_USER_CHAN_dbl((byte)(bytIndex - 9)).ToString("0000") + " ppm/K)");
                
                default:                              
                    return "Invalid Index in function <SENS_TCOM_TCO_SEL_Text>: " + bytIndex.ToString();
            }
        }
        #endregion								

        #region Source Current
        /// <summary>
        /// Unknown values select MIN (0).
        /// </summary>
        public byte SOUR_CURR_VonGeraet_nachCboIndex(string strGeraeteparameter)
        {
            switch (strGeraeteparameter.ToUpper())
            {
                case "MIN": return 0;
                case "MAX": return 1;
                default: return 0;
            }    
        }
        /// <summary>
        /// Out-of-range indexes give MIN.
        /// </summary>
        public string SOUR_CURR_VonCboIndex_nachGeraet(int intComboIndex)
        {
            switch (intComboIndex)
            {
                case 0: return "MIN";
                case 1: return "MAX";
                default: return "MIN";
            }
        }
        #endregion
    }
}
