/*
 * Holds a record of descriptive values: description, file name, creation and calibration dates,
 * serial number, device and software versions, a calibration counter, five DIGI byte values, two
 * source bytes and a checksum. Each public property simply gets or sets its private field, with no
 * validation, conversion or change notification, so callers own the consistency of the values.
 * Instances start with empty strings, zero numbers except DIGI_P3, and a creation date taken when
 * the object is built.
 */
namespace _BASIC
{
    using System;
    using System.Runtime.CompilerServices;

    public class CInfoSettings
    {
        private byte bytDIGI_P1 = 0;
        private byte bytDIGI_P2 = 0;
        /// <summary>
        /// Starts at 3, while the other DIGI values start at 0.
        /// </summary>
        private byte bytDIGI_P3 = 3;
        private byte bytDIGI_P4 = 0;
        private byte bytDIGI_P5 = 0;
        private byte bytMomentaneQuelle = 0;
        private byte bytUrsprungsHerkunft = 0;
        /// <summary>
        /// Stored as given; nothing in this class computes or checks it.
        /// </summary>
        private byte bytChecksum = 0;
        private string strBeschreibung = "";
        private string strDateiname = "";
        /// <summary>
        /// Set at construction to DateTime.Now formatted by ToString() in the current culture, so
        /// the stored text follows that culture's date format.
        /// </summary>
        private string strErstelldatum = System.DateTime.Now.ToString();
        private string strGeraeteVersion = "";
        /// <summary>
        /// Kept as free text, with no date parsing.
        /// </summary>
        private string strKalibrierdatum = "";
        private string strSeriennummer = "";
        private string strSoftwareVersion = "";
        /// <summary>
        /// The setter accepts any int, including negative values.
        /// </summary>
        private int intKalibrierzaehler = 0;

        /// <summary>
        /// Every property below follows this pattern: the setter stores the value unchanged,
        /// including null strings.
        /// </summary>
        public string Beschreibung
        {
            get
            {
                return this.strBeschreibung;
            }
            set
            {
                this.strBeschreibung = value;
            }
        }

        public byte Checksum
        {
            get
            {
                return this.bytChecksum;
            }
            set
            {
                this.bytChecksum = value;
            }
        }

        public string Dateiname
        {
            get
            {
                return this.strDateiname;
            }
            set
            {
                this.strDateiname = value;
            }
        }

        public byte DIGI_P1
        {
            get
            {
                return this.bytDIGI_P1;
            }
            set
            {
                this.bytDIGI_P1 = value;
            }
        }

        public byte DIGI_P2
        {
            get
            {
                return this.bytDIGI_P2;
            }
            set
            {
                this.bytDIGI_P2 = value;
            }
        }

        public byte DIGI_P3
        {
            get
            {
                return this.bytDIGI_P3;
            }
            set
            {
                this.bytDIGI_P3 = value;
            }
        }

        public byte DIGI_P4
        {
            get
            {
                return this.bytDIGI_P4;
            }
            set
            {
                this.bytDIGI_P4 = value;
            }
        }

        public byte DIGI_P5
        {
            get
            {
                return this.bytDIGI_P5;
            }
            set
            {
                this.bytDIGI_P5 = value;
            }
        }

        public string Erstelldatum
        {
            get
            {
                return this.strErstelldatum;
            }
            set
            {
                this.strErstelldatum = value;
            }
        }

        public string GeraeteVersion
        {
            get
            {
                return this.strGeraeteVersion;
            }
            set
            {
                this.strGeraeteVersion = value;
            }
        }

        public string Kalibrierdatum
        {
            get
            {
                return this.strKalibrierdatum;
            }
            set
            {
                this.strKalibrierdatum = value;
            }
        }

        public int Kalibrierzaehler
        {
            get
            {
                return this.intKalibrierzaehler;
            }
            set
            {
                this.intKalibrierzaehler = value;
            }
        }

        public byte MomentaneQuelle
        {
            get
            {
                return this.bytMomentaneQuelle;
            }
            set
            {
                this.bytMomentaneQuelle = value;
            }
        }

        public string Seriennummer
        {
            get
            {
                return this.strSeriennummer;
            }
            set
            {
                this.strSeriennummer = value;
            }
        }

        public string SoftwareVersion
        {
            get
            {
                return this.strSoftwareVersion;
            }
            set
            {
                this.strSoftwareVersion = value;
            }
        }

        public byte UrsprungsHerkunft
        {
            get
            {
                return this.bytUrsprungsHerkunft;
            }
            set
            {
                this.bytUrsprungsHerkunft = value;
            }
        }
    }
}
