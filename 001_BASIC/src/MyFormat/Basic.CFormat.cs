/*
 * Converts between the device's text format and local values: it splits separator-delimited
 * parameter strings, parses numbers with fallbacks, maps unit text to localized labels,
 * GraphEinheit values and device unit tokens, and formats or scales ohm values for display and
 * graph axes. Device numbers use '.' as the decimal point, so parsing first swaps it for
 * CGlobal.Str_Komma and then strips everything but numeric characters through RemoveAlphaChars.
 * Unit lookups go by substring match, longest token first, and localized labels come from
 * CGlobal.Lang by text id. The class holds no fields; results depend on the arguments, CGlobal
 * settings and the current culture.
 */
namespace MyFormat
{
    using _BASIC;
    using System;
    using System.Runtime.CompilerServices;

    public class CFormat
    {
        /// <summary>
        /// Returns the field at a 1-based index in a separator-delimited string by moving
        /// startIndex past one separator per loop pass. Trace for "a;b;c" with ";": index 1 gives
        /// "a", and index 3 gives "c", because the last pass finds no separator, sets bolEnde, and
        /// Substring(startIndex) takes the rest. Index 4 runs one more pass with bolEnde set and
        /// returns strDefault. Empty fields come back as "", and an index of 0 or less skips the
        /// loop and returns the whole string.
        /// </summary>
        public string GetIndexedParameterFromString(string strParameterString, int intParameterIndex, string strSeparator, string strDefault)
        {
            int i;
            int startIndex = 0;
            int separatorIndex = -1;
            bool bolEnde = false;
            int lastIndex = checked(intParameterIndex - 1);
            for (i = 0; i <= lastIndex; i++)
            {
                if (startIndex < 0)
                {
                    return strDefault;
                }
                startIndex = checked(separatorIndex + 1);
                separatorIndex = strParameterString.IndexOf(strSeparator, startIndex);
                if (bolEnde)
                {
                    return strDefault;
                }
                // A missing separator (-1) marks the current field as the last one; the flag is
                // only acted on in the next pass, so the field just found is still returned.
                if (separatorIndex < startIndex)
                {
                    bolEnde = true;
                }
            }
            if (separatorIndex < 0)
            {
                return strParameterString.Substring(startIndex);
            }
            return strParameterString.Substring(startIndex, checked(separatorIndex - startIndex));
        }

        /// <summary>
        /// Parses with Convert.ToByte and returns bytDefault when parsing throws, e.g. for "300",
        /// which is above 255, or for text that is not an integer.
        /// </summary>
        public byte ConvertStringToByte(string strValue, byte bytDefault)
        {
            byte result = bytDefault;
            try
            {
                return Convert.ToByte(strValue);
            }
            catch (Exception)
            {
                return result;
            }
        }

        public double ConvertStringToDouble(string strValue, double dblDefault)
        {
            double num = dblDefault;
            strValue = this.ConvertDeviceDoubleStringToSystemDoubleString(strValue);
            strValue = this.RemoveAlphaChars(strValue);
            try
            {
                return Convert.ToDouble(strValue);
            }
            catch (Exception)
            {
                return num;
            }
        }

        public uint ConvertStringToUInt(string strValue, uint intDefault)
        {
            uint result = intDefault;
            try
            {
                return Convert.ToUInt32(strValue);
            }
            catch (Exception)
            {
                return result;
            }
        }

        public int ConvertStringToInt(string strValue, int intDefault)
        {
            int result = intDefault;
            try
            {
                return Convert.ToInt32(strValue);
            }
            catch (Exception)
            {
                return result;
            }
        }

        /// <summary>
        /// Inverse of the next method: turns the local decimal separator into the '.' the device
        /// uses, e.g. "1,5" into "1.5" when Str_Komma is ",".
        /// </summary>
        public string ConvertSystemDoubleStringToDeviceDoubleString(string strValueString)
        {
            return strValueString.Replace(CGlobal.Str_Komma, ".");
        }

        public string ConvertDeviceDoubleStringToSystemDoubleString(string strValueString)
        {
            return strValueString.Replace(".", CGlobal.Str_Komma);
        }

        public double ConvertDeviceDoubleStringToSystemDoubleValue(string strValueString)
        {
            string trimString = strValueString.Replace(".", CGlobal.Str_Komma);
            trimString = this.RemoveAlphaChars(trimString);
            return Convert.ToDouble(trimString);
        }

        /// <summary>
        /// Maps the device unit text in strMesswert to a localized label. Matching is
        /// case-insensitive and by substring, so order matters: "OHM" is contained in "UOHM",
        /// "MOHM" and "KOHM", and each plain token is contained in its "/M" form, so longer tokens
        /// are tested first. Volt is tested last, and text with no known token gets the ohm label
        /// (5402).
        /// </summary>
        public string GetEinheit(string strMesswert)
        {
            if (strMesswert.ToUpper().IndexOf("UOHM/M".ToUpper()) >= 0)
            {
                return CGlobal.Lang.Get(5404);
            }
            if (strMesswert.ToUpper().IndexOf("UOHM".ToUpper()) >= 0)
            {
                return CGlobal.Lang.Get(5400);
            }
            if (strMesswert.ToUpper().IndexOf("MOHM/M".ToUpper()) >= 0)
            {
                return CGlobal.Lang.Get(5405);
            }
            if (strMesswert.ToUpper().IndexOf("MOHM".ToUpper()) >= 0)
            {
                return CGlobal.Lang.Get(5401);
            }
            if (strMesswert.ToUpper().IndexOf("KOHM/M".ToUpper()) >= 0)
            {
                return CGlobal.Lang.Get(5406);
            }
            if (strMesswert.ToUpper().IndexOf("KOHM".ToUpper()) >= 0)
            {
                return CGlobal.Lang.Get(5403);
            }
            if (strMesswert.ToUpper().IndexOf("OHM/M".ToUpper()) >= 0)
            {
                return CGlobal.Lang.Get(5414);
            }
            if (strMesswert.ToUpper().IndexOf("OHM".ToUpper()) >= 0)
            {
                return CGlobal.Lang.Get(5402);
            }
            if (strMesswert.ToUpper().IndexOf("V".ToUpper()) >= 0)
            {
                return CGlobal.Lang.Get(2837);
            }
            return CGlobal.Lang.Get(5402);
        }

        /// <summary>
        /// Uses the same ordered substring match as GetEinheit but returns the GraphEinheit value
        /// instead of a label; unknown text gives GraphEinheit.Ohm.
        /// </summary>
        public GraphEinheit GetEinheitIndex(string strEinheit)
        {
            if (strEinheit.ToUpper().IndexOf("UOHM/M".ToUpper()) >= 0)
            {
                return GraphEinheit.µOhmm;
            }
            if (strEinheit.ToUpper().IndexOf("UOHM".ToUpper()) >= 0)
            {
                return GraphEinheit.µOhm;
            }
            if (strEinheit.ToUpper().IndexOf("MOHM/M".ToUpper()) >= 0)
            {
                return GraphEinheit.mOhmm;
            }
            if (strEinheit.ToUpper().IndexOf("MOHM".ToUpper()) >= 0)
            {
                return GraphEinheit.mOhm;
            }
            if (strEinheit.ToUpper().IndexOf("KOHM/M".ToUpper()) >= 0)
            {
                return GraphEinheit.kOhmm;
            }
            if (strEinheit.ToUpper().IndexOf("KOHM".ToUpper()) >= 0)
            {
                return GraphEinheit.kOhm;
            }
            if (strEinheit.ToUpper().IndexOf("OHM/M".ToUpper()) >= 0)
            {
                return GraphEinheit.Ohmm;
            }
            if (strEinheit.ToUpper().IndexOf("OHM".ToUpper()) >= 0)
            {
                return GraphEinheit.Ohm;
            }
            if (strEinheit.ToUpper().IndexOf("V".ToUpper()) >= 0)
            {
                return GraphEinheit.Volt;
            }
            return GraphEinheit.Ohm;
        }

        /// <summary>
        /// Inverse of GetEinheitIndex: gives the device token for a unit, so
        /// GetEinheitIndex(GetGraphIndexUnitString(u)) returns u for each of the nine listed
        /// values. Values outside the switch fall back to "OHM".
        /// </summary>
        public string GetGraphIndexUnitString(GraphEinheit unit)
        {
            switch (unit)
            {
                case GraphEinheit.µOhmm:
                    return "UOHM/M";

                case GraphEinheit.µOhm:
                    return "UOHM";

                case GraphEinheit.mOhmm:
                    return "MOHM/M";

                case GraphEinheit.mOhm:
                    return "MOHM";

                case GraphEinheit.kOhmm:
                    return "KOHM/M";

                case GraphEinheit.kOhm:
                    return "KOHM";

                case GraphEinheit.Ohmm:
                    return "OHM/M";

                case GraphEinheit.Ohm:
                    return "OHM";

                case GraphEinheit.Volt:
                    return "V";
            }
            return "OHM";
        }

        /// <summary>
        /// Reverse of GetEinheit: looks for the localized unit labels inside strMessEinheit,
        /// case-insensitively, and returns the matching device token. Labels are tried in the same
        /// order as GetEinheit, so the first hit wins. Labels are fetched from CGlobal.Lang on each
        /// test, so the result follows the current program language. Text matching none of the
        /// eight labels gives "OHM".
        /// </summary>
        public string GetDeviceEinheit(string strMessEinheit)
        {
            if (strMessEinheit.ToUpper().IndexOf(CGlobal.Lang.Get(5404).ToUpper()) >= 0)
            {
                return "UOHM/M";
            }
            if (strMessEinheit.ToUpper().IndexOf(CGlobal.Lang.Get(5400).ToUpper()) >= 0)
            {
                return "UOHM";
            }
            if (strMessEinheit.ToUpper().IndexOf(CGlobal.Lang.Get(5405).ToUpper()) >= 0)
            {
                return "MOHM/M";
            }
            if (strMessEinheit.ToUpper().IndexOf(CGlobal.Lang.Get(5401).ToUpper()) >= 0)
            {
                return "MOHM";
            }
            if (strMessEinheit.ToUpper().IndexOf(CGlobal.Lang.Get(5406).ToUpper()) >= 0)
            {
                return "KOHM/M";
            }
            if (strMessEinheit.ToUpper().IndexOf(CGlobal.Lang.Get(5403).ToUpper()) >= 0)
            {
                return "KOHM";
            }
            if (strMessEinheit.ToUpper().IndexOf(CGlobal.Lang.Get(5414).ToUpper()) >= 0)
            {
                return "OHM/M";
            }
            if (strMessEinheit.ToUpper().IndexOf(CGlobal.Lang.Get(5402).ToUpper()) >= 0)
            {
                return "OHM";
            }
            return "OHM";
        }

        /// <summary>
        /// Parses a device reading such as "1.5KOHM,&gt;" into ohms: ReplaceBewertung drops ",&gt;"
        /// to leave "1.5KOHM", RemoveAlphaChars keeps "1.5", the dot becomes Str_Komma, and the
        /// KOHM branch multiplies 1.5 by 1000 to give 1500.
        /// </summary>
        public double ConvertMeasvalueAndUnitIntoDoubleOhm(string strMesswert)
        {
            double dblWert = 0.0;
            string strText = "";
            strMesswert = this.ReplaceBewertung(strMesswert);
            strText = this.RemoveAlphaChars(strMesswert);
            strText = this.ConvertDeviceDoubleStringToSystemDoubleString(strText);
            if (strMesswert.IndexOf("KOHM") > 0)
            {
                dblWert = Convert.ToDouble(strText) * 1000.0;
            }
            else if (strMesswert.IndexOf("MOHM") > 0)
            {
                dblWert = Convert.ToDouble(strText) / 1000.0;
            }
            else if (strMesswert.IndexOf("UOHM") > 0)
            {
                dblWert = Convert.ToDouble(strText) / 1000000.0;
            }
            else if (strMesswert.IndexOf("OHM") > 0)
            {
                dblWert = Convert.ToDouble(strText);
            }
            return dblWert;
        }

        /// <summary>
        /// Removes the ",&gt;", ",=" and ",&lt;" markers wherever they occur; all other text is
        /// returned unchanged.
        /// </summary>
        public string ReplaceBewertung(string strMesswert)
        {
            strMesswert = strMesswert.Replace(",>", "");
            strMesswert = strMesswert.Replace(",=", "");
            return strMesswert.Replace(",<", "");
        }

        /// <summary>
        /// Keeps only the characters a number can contain: digits, '+', '-', '.', the local
        /// separator, and the two-character exponent markers "e-" and "e+" in either case; a lone
        /// 'e' is dropped. Trace "1.2E-3 OHM": "1.2" is kept, "E-" is copied as a pair and the
        /// extra increment skips its sign, "3" is kept and the rest is dropped, giving "1.2E-3".
        /// Empty input returns "". Convert.ToChar needs Str_Komma to be exactly one character,
        /// otherwise it throws.
        /// </summary>
        public string RemoveAlphaChars(string strText)
        {
            char ch;
            string trimString = "";
            string strExponent = "";
            int intLastIndex = checked(strText.Length - 1);
            for (int i = 0; i <= intLastIndex; i = checked(i + 1))
            {
                ch = Convert.ToChar(strText.Substring(i, 1));
                if (checked(strText.Length - i) >= 2)
                {
                    strExponent = strText.Substring(i, 2);
                }
                if (strExponent.ToLower() != "e-" & strExponent.ToLower() != "e+")
                {
                    strExponent = "";
                }
                if (strExponent.Length >= 2)
                {
                    trimString = trimString + strExponent;
                    strExponent = "";
                    i = checked(i + 1);
                }
                else if (((ch >= '0') & (ch <= '9')) | (ch == '+') | (ch == '-') | (ch == '.') | (ch == Convert.ToChar(CGlobal.Str_Komma)))
                {
                    trimString = trimString + strText.Substring(i, 1);
                }
            }
            return trimString;
        }

        /// <summary>
        /// Picks the prefix by magnitude and scales to it: below 0.001 it uses micro (×1,000,000),
        /// below 1 milli (×1000), 1000 or more kilo (÷1000), and otherwise plain ohms. bolOhmM
        /// selects the per-metre label of each pair. Example: 0.0025 gives 2.5 with the milli-ohm
        /// label (5401). Negative values land in the micro branch, and the number is formatted by
        /// ToString() in the current culture without rounding.
        /// </summary>
        public string GetMesswertMitEinheit(double dblMesswertInOhm, bool bolOhmM)
        {
            if (dblMesswertInOhm < 0.001)
            {
                if (bolOhmM)
                {
                    return ((dblMesswertInOhm * 1000000.0).ToString() + " " + CGlobal.Lang.Get(5404));
                }
                return ((dblMesswertInOhm * 1000000.0).ToString() + " " + CGlobal.Lang.Get(5400));
            }
            if (dblMesswertInOhm < 1.0)
            {
                if (bolOhmM)
                {
                    return ((dblMesswertInOhm * 1000.0).ToString() + " " + CGlobal.Lang.Get(5405));
                }
                return ((dblMesswertInOhm * 1000.0).ToString() + " " + CGlobal.Lang.Get(5401));
            }
            if (dblMesswertInOhm >= 1000.0)
            {
                if (bolOhmM)
                {
                    return ((dblMesswertInOhm / 1000.0).ToString() + " " + CGlobal.Lang.Get(5406));
                }
                return ((dblMesswertInOhm / 1000.0).ToString() + " " + CGlobal.Lang.Get(5403));
            }
            if (bolOhmM)
            {
                return (dblMesswertInOhm.ToString() + " " + CGlobal.Lang.Get(5414));
            }
            return (dblMesswertInOhm.ToString() + " " + CGlobal.Lang.Get(5402));
        }

        /// <summary>
        /// Micro, milli and kilo units are scaled. Volt and Ohm units return the value unchanged.
        /// </summary>
        public double GetDoublewertInAngegebenerEinheit(double dblMesswertInOhm, GraphEinheit bytEinheit)
        {
            // Example: 0.0025 with GraphEinheit.mOhm gives 2.5; the per-metre variants scale like
            // their plain units.
            if ((bytEinheit == GraphEinheit.µOhm) | (bytEinheit == GraphEinheit.µOhmm))
            {
                return (dblMesswertInOhm * 1000000.0);
            }
            if ((bytEinheit == GraphEinheit.mOhm) | (bytEinheit == GraphEinheit.mOhmm))
            {
                return (dblMesswertInOhm * 1000.0);
            }
            if ((bytEinheit == GraphEinheit.Ohm) | (bytEinheit == GraphEinheit.Ohmm))
            {
                return dblMesswertInOhm;
            }
            if ((bytEinheit == GraphEinheit.kOhm) | (bytEinheit == GraphEinheit.kOhmm))
            {
                return (dblMesswertInOhm / 1000.0);
            }
            return dblMesswertInOhm;
        }

        /// <summary>
        /// Picks a graph scale maximum from the ladder 0.0021, 0.021, … 210000: a value at or above
        /// one threshold gets the next step up. For values between 0.0021 and 21000, the scale is
        /// therefore above the value and at most ten times it. Example: 150 is at least 21 and
        /// gives 210, while exactly 2100 gives 21000. Anything below 0.0021, including zero and
        /// negatives, gives 0.0021. Anything from 21000 up gives 210000, even when the value
        /// exceeds it.
        /// </summary>
        public double GetMaxScaleValue(double dblMesswertInOhm)
        {
            if (dblMesswertInOhm >= 21000.0)
            {
                return 210000.0;
            }
            if (dblMesswertInOhm >= 2100.0)
            {
                return 21000.0;
            }
            if (dblMesswertInOhm >= 210.0)
            {
                return 2100.0;
            }
            if (dblMesswertInOhm >= 21.0)
            {
                return 210.0;
            }
            if (dblMesswertInOhm >= 2.1)
            {
                return 21.0;
            }
            if (dblMesswertInOhm >= 0.21)
            {
                return 2.1;
            }
            if (dblMesswertInOhm >= 0.021)
            {
                return 0.21;
            }
            if (dblMesswertInOhm >= 0.0021)
            {
                return 0.021;
            }
            return 0.0021;
        }
    }
}
