/*
 * Tracks a calibration run: InitNeueJustage stores which of six tasks are selected, adds up the
 * expected number of steps and sets the current step back to 0. Callers then read the selections,
 * advance AbgleichSchritt themselves and record per-range completion and the Pt100 and pyrometer
 * readings in fixed-size arrays. Nothing here advances the step or checks it against the total.
 */
namespace _BASIC
{
	public class CCalibrationProcedure
	{
		#region Classlevel Declarations
		private bool     bolWiderstaendeJustieren     = false;
		/// <summary>
		/// There are 17 range flags (indices 0–16), and all start false.
		/// </summary>
		private bool []  bolBereichJustiert           = new bool[17];
		private bool     bolPt100Justieren            = false;
		/// <summary>
		/// The Pt100 and pyrometer arrays hold two readings each, so indices 0 and 1 are the only
		/// valid ones.
		/// </summary>
		private double [] dblPt100Istwert             = new double[2];
		private bool     bolPyrometerJustieren        = false;
		private double [] dblPyrometerIstwert         = new double[2];
		private bool     bolKalibrierdatumAktualisieren  = false;
		private bool     bolSeriennummerVergeben         = false;
		private bool     bolGeraeteTypEinstellen         = false;
		private bool     bolAbgleichImGeraetAktiv        = false;
		private int      intKalibrierschritt             = 0;
		private int      intSchritteInsgesamt            = 0;
		#endregion

		public CCalibrationProcedure()
			{
			}

		/// <summary>
		/// Always returns true. The range flags and the stored readings are left as they were
		/// before the call.
		/// </summary>
		public bool InitNeueJustage(bool WiderstaendeJustieren, bool Pt100Justieren, bool PyrometerJustieren, bool KalibrierdatumAktualisieren, bool SeriennummerVergeben, bool GeraeteTypEinstellen)
		{
			bolWiderstaendeJustieren    = WiderstaendeJustieren;
			bolPt100Justieren           = Pt100Justieren;
			bolPyrometerJustieren       = PyrometerJustieren;
			bolKalibrierdatumAktualisieren = KalibrierdatumAktualisieren;
			bolSeriennummerVergeben     = SeriennummerVergeben;
			bolGeraeteTypEinstellen     = GeraeteTypEinstellen;
			// The total is reset and then built from the selected tasks. For example, selecting
			// resistors, Pt100 and calibration date gives 9 + 2 + 1 = 12.
			intSchritteInsgesamt        = 0;
			if(bolWiderstaendeJustieren == true)
				intSchritteInsgesamt = intSchritteInsgesamt + 9;
			if(bolPt100Justieren == true)
				intSchritteInsgesamt = intSchritteInsgesamt + 2;
			if(bolPyrometerJustieren == true)
				intSchritteInsgesamt = intSchritteInsgesamt + 2;
			if(bolKalibrierdatumAktualisieren == true)
				intSchritteInsgesamt = intSchritteInsgesamt + 1;
			if(bolSeriennummerVergeben == true)
				intSchritteInsgesamt = intSchritteInsgesamt + 1;
			if(bolGeraeteTypEinstellen == true)
				intSchritteInsgesamt = intSchritteInsgesamt + 1;
			
			// The current step restarts at 0 whatever value it held before.
			intKalibrierschritt = 0;
			return(true);
		}


		#region Properties
		public bool AbgleichAktiv
		{
			get {return(bolAbgleichImGeraetAktiv);}
			set {bolAbgleichImGeraetAktiv = value;}
		}

		public bool WiderstandJustieren()
		{
			return(bolWiderstaendeJustieren);
		}
		public bool Pt100Justieren()
		{
			return(bolPt100Justieren);
		}
		public bool PyrometerJustieren()
		{
			return(bolPyrometerJustieren);
		}
		public bool KalibrierdatumEinstellen()
		{
			return(bolKalibrierdatumAktualisieren);
		}
		public bool SeriennummerVergeben()
		{
			return(bolSeriennummerVergeben);
		}
		public bool GeraetetypEinstellen()
		{
			return(bolGeraeteTypEinstellen);
		}
		public int SchrittesInsgesamt()
		{
			return(intSchritteInsgesamt);
		}
		public int AbgleichSchritt
		{
			get {return(intKalibrierschritt);}
			set {intKalibrierschritt = value;}
		}
		/// <summary>
		/// The two overloads are told apart by their parameters: with a bool this one sets a range
		/// flag, and with only an int the one below reads it. Any index outside 0–16 throws.
		/// </summary>
		public void BereichErledigt(bool bolState, int intBereich)
		{
			bolBereichJustiert[intBereich] = bolState;
		}
		public bool BereichErledigt(int intBereich)
		{
			return(bolBereichJustiert[intBereich]);
		}
		public void SetPt100Wert(double Wert, int intIndex)
		{
			dblPt100Istwert[intIndex] = Wert;
		}
		public double GetPt100Wert(int intIndex)
		{
			return(dblPt100Istwert[intIndex]);
		}
		public void SetPyrometerWert(double Wert, int intIndex)
		{
			dblPyrometerIstwert[intIndex] = Wert;
		}
		public double GetPyrometerWert(int intIndex)
		{
			return(dblPyrometerIstwert[intIndex]);
		}
		#endregion
	}
}
