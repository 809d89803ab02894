/*
 * Holds device settings as plain fields with built-in defaults, read and written through
 * properties and indexed get/set methods. No setter checks its value, and no member depends on any
 * other, so callers may set them in any order. Two flags, ParameterComplete and ParameterChecked,
 * are only stored here; nothing in the class sets them.
 */
namespace _BASIC
{
	public class CBasicSettings
	{
		#region Classlevel Declarations
		private byte bytACC_LEV = 4;
		private double dblDISP_CONT = 0.5;
		private double dblSCAL_VOLT_USpg = 0.0;
		private double dblSCAL_VOLT_OSpg = 10.0;
		private double dblSCAL_VOLT_UTemp = 0.0;
		private double dblSCAL_VOLT_OTemp = 100.0;
		private double dblSCAL_PT100_R0 = 100.0;
		/// <summary>
		/// These defaults match the standard Pt100 coefficients with R0 = 100 ohms; the class only
		/// stores them and never computes a resistance or temperature from them.
		/// </summary>
		private double dblSCAL_PT100_A  = 3.9083E-003;
		private double dblSCAL_PT100_B  = -5.7750E-007;
		private string strSYST_LANG = "GERMAN";
		/// <summary>
		/// Both numeric codes are kept as plain ints with fixed defaults, and their setters accept
		/// any int.
		/// </summary>
		private int intSYST_PASS_Zugr  = 6948;
		private int intSYST_PASS_Reset = 4632;
		private string strSYST_STAN = "";
		private byte bytRCL = 0;
		/// <summary>
		/// The user-channel names and values are two separate arrays sharing one index, each with 8
		/// slots (0–7). Name slots start as null and value slots start at 0.0.
		/// </summary>
		private string [] strSENS_TCOM_TCO_USER_CHAN = new string [8];
		private double [] dblSENS_TCOM_TCO_USER_CHAN = new double [8];
		/// <summary>
		/// There are 16 name slots (0–15), and each starts as null until Set_MEM_STAT_NAME fills
		/// it.
		/// </summary>
		private string [] strMEM_STAT_NAME = new string [16];
		/// <summary>
		/// Both start false, and only outside callers change them through the properties.
		/// </summary>
		private bool bolParameterComplete = false;
		private bool bolParameterChecked = false;
		#endregion

		public CBasicSettings()
		{
		}

		#region Properties
		public byte ACC_LEV
		{
			get { return bytACC_LEV; }
			set { bytACC_LEV = value;
			}
		}

		public double DISP_CONT
		{
			get { return dblDISP_CONT; }
			set { dblDISP_CONT = value;
			}
		}

		public double SCAL_VOLT_USpg
		{
			get { return dblSCAL_VOLT_USpg;   }
			set { dblSCAL_VOLT_USpg = value;
			}
		}

		public double SCAL_VOLT_OSpg
		{
			get { return dblSCAL_VOLT_OSpg;}
			set { dblSCAL_VOLT_OSpg = value;
			}
		}

		public double SCAL_VOLT_UTemp
		{
			get { return dblSCAL_VOLT_UTemp; }
			set { dblSCAL_VOLT_UTemp = value;
			}
		}

		public double SCAL_VOLT_OTemp
		{
			get { return dblSCAL_VOLT_OTemp;}
			set { dblSCAL_VOLT_OTemp = value;
			}
		}

		public double SCAL_PT100_R0
		{
			get { return dblSCAL_PT100_R0; }
			set { dblSCAL_PT100_R0 = value;
			}
		}

		public double SCAL_PT100_A
		{
			get { return dblSCAL_PT100_A; }
			set { dblSCAL_PT100_A = value;
			}
		}

		public double SCAL_PT100_B
		{
			get { return dblSCAL_PT100_B; }
			set { dblSCAL_PT100_B = value;
			}
		}

		public string SYST_LANG
		{
			get { return strSYST_LANG; }
			set { strSYST_LANG = value;
			}
		}

		public int SYST_PASS_Zugr
		{
			get { return intSYST_PASS_Zugr; }
			set { intSYST_PASS_Zugr = value;
			}
		}
		public int SYST_PASS_Reset
		{
			get { return intSYST_PASS_Reset; }
			set { intSYST_PASS_Reset = value;
			}
		}

		public string SYST_STAN
		{
			get { return strSYST_STAN;   }
			set { strSYST_STAN = value;
			}
		}

		public byte RCL
		{
			get { return bytRCL;}
			set { bytRCL = value;
			}
		}

		/// <summary>
		/// The index is a byte, so a value of 8 to 255 passes the type check but throws
		/// IndexOutOfRangeException at the array access.
		/// </summary>
		public string Get_SENS_TCOM_TCO_USER_CHAN_str(byte bytNo)
		{
			return(strSENS_TCOM_TCO_USER_CHAN[bytNo]);
		}

		public void Set_SENS_TCOM_TCO_USER_CHAN(byte bytNo, string strName)
		{
			strSENS_TCOM_TCO_USER_CHAN[bytNo] = strName;
		}

		public double Get_SENS_TCOM_TCO_USER_CHAN_dbl(byte bytNo)
		{
			return(dblSENS_TCOM_TCO_USER_CHAN[bytNo]);
		}

		/// <summary>
		/// This overload is chosen when a double is passed; a string selects the name setter above,
		/// so the same index addresses both arrays.
		/// </summary>
		public void Set_SENS_TCOM_TCO_USER_CHAN(byte bytNo, double dblValue)
		{
			dblSENS_TCOM_TCO_USER_CHAN[bytNo] = dblValue;
		}

		/// <summary>
		/// Valid indices are 0–15; 16 or above throws IndexOutOfRangeException.
		/// </summary>
		public void Set_MEM_STAT_NAME(byte bytNo, string strName)
		{
			strMEM_STAT_NAME[bytNo] = strName;
		}
		public string Get_MEM_STAT_NAME(byte bytNo)
		{
			return(strMEM_STAT_NAME[bytNo]);
		}
		public bool ParameterComplete
		{
			get { return bolParameterComplete; }
			set { bolParameterComplete = value;}
		}
		public bool ParameterChecked
		{
			get { return bolParameterChecked; }
			set { bolParameterChecked = value; }
		}
		#endregion

	}
}
