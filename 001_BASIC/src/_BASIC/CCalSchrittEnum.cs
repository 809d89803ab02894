namespace _BASIC
{
    /// <summary>
    /// Holds the step list of the calibration run.
    /// </summary>
    public class CCalSchrittEnum
    {
        /// <summary>
        /// The members follow the run order: Start, the nine resistor ranges from the highest to
        /// the lowest, the Pt100 and pyrometer pairs, then date, serial number, version and Ende.
        /// Values follow declaration order from Start = 0, so R200kOhm to PyroHigh are 1 to 13, the
        /// same numbers JustageDatenFuerBereichAnzeigen takes as Bereich. Inserting a member shifts
        /// every later value.
        /// </summary>
        public enum Schritt
        {
            /// <summary>
            /// Startschritt
            /// </summary> 
            Start,
            /// <summary>
            /// Messung des 200kOhm Bereichs
            /// </summary> 
            R200kOhm,
            /// <summary>
            /// Messung des 20kOhm Bereichs
            /// </summary> 
            R20kOhm,
            /// <summary>
            /// Messung des 2kOhm Bereichs
            /// </summary> 
            R2kOhm,
            /// <summary>
            /// Messung des 200Ohm Bereichs
            /// </summary> 
            R200Ohm,
            /// <summary>
            /// Messung des 20Ohm Bereichs
            /// </summary> 
            R20Ohm,
            /// <summary>
            /// Messung des 2Ohm Bereichs
            /// </summary> 
            R2Ohm,
            /// <summary>
            /// Messung des 200mOhm Bereichs
            /// </summary> 
            R200mOhm,
            /// <summary>
            /// Messung des 20mOhm Bereichs
            /// </summary> 
            R20mOhm,
            /// <summary>
            /// Messung des 2mOhm Bereichs
            /// </summary> 
            R2mOhm,
            /// <summary>
            /// Messung des PT100 Low &auml;quivalent widerstands
            /// </summary> 
            Pt100Low,
            /// <summary>
            /// Messung des PT100 High &auml;quivalent widerstands
            /// </summary> 
            Pt100High,
            /// <summary>
            /// Messung des Pyrometer Low &auml;quivalent widerstands
            /// </summary> 
            PyroLow,
            /// <summary>
            /// Messung des Pyrometer High &auml;quivalent widerstands
            /// </summary> 
            PyroHigh,
            /// <summary>
            /// Kalibrierdatum
            /// </summary> 
            Kalibrierdatum,
            /// <summary>
            /// Seriennummer
            /// </summary> 
            Seriennummer,
            /// <summary>
            /// Ger&auml;teversion
            /// </summary> 
            Geraeteversion,
            /// <summary>
            /// Endschritt
            /// </summary> 
            Ende
        }
    }
}
