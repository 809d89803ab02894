/*
 * Holds one block of datalogger readings from a device together with its metadata, such as
 * station, serial number and dates. InitDataBlock must run first to size the parallel arrays.
 * AddDataEntry then fills them by a 1-based entry number, and the getters read them back by the
 * same numbering. Each resistance is stored twice: the raw value stays as received, and a second
 * copy is what GetWiderstandswert returns. ConvertData rewrites only that copy into a chosen unit
 * through CFormat. DeleteDataBlock drops the arrays and the count but keeps the other metadata.
 */
using MyFormat;

namespace _BASIC
{
    public class CDataloggerValues
    {
        //von der Geräteschnittstelle

        private double[] dblZeitInSekunden;
        /// <summary>
        /// Raw resistances as received. ConvertData always reads from here, so repeated conversions
        /// start from the device values and not from an earlier conversion.
        /// </summary>
        private double[] dblWiderstandswert;
        /// <summary>
        /// Resistances in the unit last chosen by ConvertData. Until then AddDataEntry fills it
        /// with the raw value, so the getters return unconverted data.
        /// </summary>
        private double[] dblTempWiderstandswert;
        private string[] strBlockKennzeichnung;
        /// <summary>
        /// Number of entries the arrays were sized for; the entry getters compare a requested entry
        /// number against it.
        /// </summary>
        private int intAnzahlMesswerte = 0;
        private string strStationsname = "";
        private string strSeriennummer = "";
        private string strErfassdatum = "";
        private string strBeschreibung = "";
        private string strDateiname = "";
        /// <summary>
        /// Unit text of the converted values; it stays empty until ConvertData has run with at
        /// least one entry.
        /// </summary>
        private string strTempEinheit = "";
        private string strOriginalEinheit = "";
        private string strVersionGeraet = "";
        private string strAbgleichdatum = "";
        private byte bytChecksumValue = 0;

        public CDataloggerValues()
        {
        }

        /// <summary>
        /// Each raw value is appended to the original unit text, with the double formatted in the
        /// current culture, so 12.5 with unit text U gives "12.5U" or "12,5U". That text is turned
        /// into the device number format, parsed into ohms and then rescaled to targetUnit. Only
        /// the converted array and the unit text change. With no entries nothing happens and the
        /// method still returns true; exceptions from CFormat are not caught here.
        /// </summary>
        public bool ConvertData(GraphEinheit targetUnit)
        {
            CFormat myFormat = new CFormat();

            if (intAnzahlMesswerte > 0)
            {
                for (int i = 0; i < intAnzahlMesswerte; i++)
                {
                    // Rausfinden, um welche Einheit bzw. Messbereich es sich handelt
                    double dblTemp = myFormat.ConvertMeasvalueAndUnitIntoDoubleOhm(myFormat.ConvertSystemDoubleStringToDeviceDoubleString(dblWiderstandswert[i] + strOriginalEinheit));
                    //In Zieleinheit konvertieren
                    dblTempWiderstandswert[i] = myFormat.GetDoublewertInAngegebenerEinheit(dblTemp, targetUnit);
                }
                strTempEinheit = myFormat.GetGraphIndexUnitString(targetUnit);
            }
            return true;
        }

        /// <summary>
        /// Replaces all four arrays with fresh ones of the given size and discards earlier entries.
        /// A negative size makes the first allocation throw before any array is replaced, so the
        /// count is reset to 0 and false is returned. A size of 0 gives empty arrays and true.
        /// </summary>
        public bool InitDataBlock(int intMesswerte)
        {
            try
            {
                intAnzahlMesswerte = intMesswerte;
                this.dblZeitInSekunden = new double[intMesswerte];
                this.dblWiderstandswert = new double[intMesswerte];
                this.dblTempWiderstandswert = new double[intMesswerte];
                this.strBlockKennzeichnung = new string[intMesswerte];
                return true;
            }
            catch
            {
                intAnzahlMesswerte = 0;
                return false;
            }
        }

        /// <summary>
        /// Entry numbers start at 1, so entry 1 lands in slot 0. A number outside 1..count, or a
        /// call before InitDataBlock, throws inside the try and yields false. Because the first
        /// write already fails, no array is left half-updated.
        /// </summary>
        public bool AddDataEntry(int intMesswertEintrag, double dblZeitWert, double dblWiderstWert, string strBlockName)
        {
            try
            {
                dblZeitInSekunden[intMesswertEintrag - 1] = dblZeitWert;
                dblWiderstandswert[intMesswertEintrag - 1] = dblWiderstWert;
                dblTempWiderstandswert[intMesswertEintrag - 1] = dblWiderstWert;
                strBlockKennzeichnung[intMesswertEintrag - 1] = strBlockName;

                return true;
            }
            catch
            {
                return false;
            }
        }

        #region get

        public int GetMaxMesswerte()
        {
            return intAnzahlMesswerte;
        }

        /// <summary>
        /// Entry numbers above the count yield 0. Numbers of 0 or below pass the check and index
        /// below slot 0, so callers must stay within 1..count.
        /// </summary>
        public double GetZeitwert(int intMesswertEintrag)
        {
            if (intMesswertEintrag <= intAnzahlMesswerte)
            {
                return dblZeitInSekunden[intMesswertEintrag - 1];
            }

            return 0;
        }

        /// <summary>
        /// Returns the converted copy, which equals the raw value until ConvertData runs.
        /// </summary>
        public double GetWiderstandswert(int intMesswertEintrag)
        {
            if (intMesswertEintrag <= intAnzahlMesswerte)
            {
                return dblTempWiderstandswert[intMesswertEintrag - 1];
            }

            return 0;
        }

        public string GetBlockKennzeichnung(int intMesswertEintrag)
        {
            if (intMesswertEintrag <= intAnzahlMesswerte)
            {
                return strBlockKennzeichnung[intMesswertEintrag - 1];
            }

            return "";
        }

        public string GetErfassdatum()
        {
            return strErfassdatum;
        }

        public void SetErfassdatum(string strErfassdat)
        {
            strErfassdatum = strErfassdat;
        }

        public void SetSeriennummer(string strSnr)
        {
            strSeriennummer = strSnr;
        }

        public string GetSeriennummer()
        {
            return strSeriennummer;
        }

        public void SetStationsname(string strStation)
        {
            strStationsname = strStation;
        }

        public string GetStationsname()
        {
            return strStationsname;
        }

        public void SetBeschreibung(string strBeschreibungsText)
        {
            strBeschreibung = strBeschreibungsText;
        }

        public string GetBeschreibung()
        {
            return strBeschreibung;
        }

        public void SetKalibrierdatum(string strAbgleichdat)
        {
            strAbgleichdatum = strAbgleichdat;
        }

        public string GetKalibrierdatum()
        {
            return strAbgleichdatum;
        }

        public void SetOriginalEinheit(string strUnit)
        {
            strOriginalEinheit = strUnit;
        }

        /// <summary>
        /// Returns the unit of the converted values, not the one set by SetOriginalEinheit.
        /// </summary>
        public string GetEinheit()
        {
            return strTempEinheit;
        }

        public string GetOriginalEinheit()
        {
            return strOriginalEinheit;
        }

        public void SetGeraeteVersion(string strGVersion)
        {
            strVersionGeraet = strGVersion;
        }

        public string GetGeraeteVersion()
        {
            return strVersionGeraet;
        }

        public void SetDateiname(string strDatei)
        {
            strDateiname = strDatei;
        }

        public string GetDateiname()
        {
            return strDateiname;
        }

        public void SetChecksumValue(byte bytValue)
        {
            bytChecksumValue = bytValue;
        }

        public byte GetChecksumValue()
        {
            return bytChecksumValue;
        }

        /// <summary>
        /// Only the count, the acquisition date and the arrays are cleared; station, serial number,
        /// both units, file name and the other metadata remain. Afterwards every entry getter
        /// called with a number of 1 or more returns 0 or an empty string.
        /// </summary>
        public bool DeleteDataBlock()
        {
            //die Daten des Messprogrammspeichers löschen
            intAnzahlMesswerte = 0;
            strErfassdatum = "";

            dblZeitInSekunden = null;
            dblWiderstandswert = null;
            dblTempWiderstandswert = null;
            strBlockKennzeichnung = null;

            return true;
        }

        #endregion get
    }
}
