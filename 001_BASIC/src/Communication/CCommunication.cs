/*
 * Transfers measurement device settings and datalogger records over the shared serial port in
 * CGlobal.GlobalSerial, using text queries and commands, and shows progress in a frmProgress
 * dialog. For reading, ParameterVonGeraet first decides from a flag mask which basic and program
 * blocks are wanted and sizes the progress range. ProcessGetDeviceSettings then queries each field
 * into one shared CDeviceSettings, switching program slots with *RCL. For writing,
 * ParameterInDasGeraet checks the device version, and ProcessSetDeviceSettings sends only the
 * sections the user's permission flags allow. Every step passes through ProcessIncrementOk, which
 * advances the dialog, records errors and stops a sequence only on abort, and the finally blocks
 * switch the device back to a saved program slot.
 */
using System;
using System.Windows.Forms;
using _BASIC;
using MyProgress;

namespace Communication
{
	/// <summary>
	/// Holds three pieces of shared state that its methods pass to each other: the settings object
	/// being read or written, the progress dialog of the current transfer, and the last datalogger
	/// readout. Each public transfer method creates a new ProgressDialog before calling its Process
	/// method. The Process methods and ProcessIncrementOk use that field directly, so they rely on
	/// the calling wrapper having set it.
	/// </summary>
	public class CCommunication
	{
		/// <summary>
		/// Flag mask that selects what ParameterVonGeraet reads. Basic is bit value 1, and program
		/// slot n (0 to 15) is bit value 2 to the power n+1, so P0 = 2 and P15 = 65536; this is the
		/// same power the read loops compute with Math.Pow. Values combine with |; for example,
		/// Basic | P2 = 9 requests the basic block plus slot 2.
		/// </summary>
		public enum ParVonGeraet
		{
			Basic = 1,
			P0 = 2,
			P1 = 4,
			P2 = 8,
			P3 = 16, 
			P4 = 32,
			P5 = 64,
			P6 = 128,
			P7 = 256,
			P8 = 512,
			P9 = 1024,
			P10 = 2048,
			P11 = 4096,
			P12 = 8192,
			P13 = 16384,
			P14 = 32768,
			P15 = 65536,
			/// <summary>
			/// 131071 has every bit from 1 to 65536 set, so it is Basic and P0 to P15 together, and
			/// each bit test in ParameterVonGeraet matches. All additionally sets bits above P15.
			/// ParameterVonGeraet compares the mask with All to decide whether unnamed programs are
			/// fetched anyway.
			/// </summary>
			Backup = 131071,
			All = 1048575,
		}

		/// <summary>
		/// Added once to the read step total when the Basic bit is requested.
		/// </summary>
		private const int BASIC_SETTINGS_STEPS = 28;	// Wieviele Steps für die Basic Parameter
		/// <summary>
		/// Added per requested program slot. The program read sequence in ProcessGetDeviceSettings
		/// calls ProcessIncrementOk up to 32 times per slot, counting the four version-dependent
		/// queries. Skipping an unnamed program subtracts the same 32.
		/// </summary>
		private const int PROGRAM_SETTINGS_STEPS = 32;  // Wieviele Steps für einen Programmspeicherplatz
		/// <summary>
		/// Shared settings object. It is filled by ParameterVonGeraet and ProcessGetDeviceSettings,
		/// sent by ProcessSetDeviceSettings, and exchanged through SetDeviceSettings and
		/// GetDeviceSettings. The read path sets it to null on port failure, an exception or an
		/// abort.
		/// </summary>
		_BASIC.CDeviceSettings DeviceSettings = new _BASIC.CDeviceSettings();
		/// <summary>
		/// Dialog of the transfer in progress; each public entry method creates a new one. Its
		/// abort flag and error flag decide whether the Process methods continue and what they
		/// return.
		/// </summary>
		MyProgress.frmProgress ProgressDialog;
		/// <summary>
		/// Result of the last datalogger readout where the device reported more than two points; a
		/// readout with fewer points leaves it unchanged.
		/// </summary>
		_BASIC.CDataloggerValues DataloggerValues;
		
		public CCommunication()
		{
		}

		//**************************************************************************************
		// Set current dialog box to front
		public void SetProcessDialogToFront()
		{
			// Does nothing when no transfer has created a dialog yet or when the dialog is hidden.
			if(ProgressDialog != null)
			{
				//find the window modal
				if(ProgressDialog.Visible == true)
				{
					ProgressDialog.BringToFront();
				}
			}
		}

		//**************************************************************************************
		// Schreibe die Gerätedaten in das Gerät
		// deviceSettings = anzuwendende Einstellungen
		public bool ParameterInDasGeraet(CDeviceSettings deviceSettings)
		{
			// Auswerten, welche Geräteversion diese Software unterstützt
			if(GeraeteVersionOk() == false)
			{
				// Returns before a dialog is created or the shared settings are replaced, so a
				// failed or declined version check leaves DeviceSettings untouched.
				return false;
			}

			// Stores the caller's object itself, and ProcessSetDeviceSettings overwrites its
			// intTotalSteps. The dialog must exist before that call, because
			// ProcessSetDeviceSettings calls DoBegin on it.
			DeviceSettings = deviceSettings;
			ProgressDialog = new frmProgress();
			ProgressDialog.Text = CGlobal.Lang.Get(2609);	//"Parameter ins Gerät schreiben";
			ProgressDialog.Show();

			bool ret = ProcessSetDeviceSettings();
			return(ret);
		}	



		//**************************************************************************************
		// Lese die Gerätedaten aus dem Gerät
		// Param = Art des Parameter der gelesen werden soll
		public _BASIC.CDeviceSettings ParameterVonGeraet(ParVonGeraet param)
		{
			// Sum of the step constants for the requested blocks; for example, Basic | P0 | P3
			// gives 28 + 32 + 32 = 92.
			int TotalSteps = 0;
			// Saved ParameterChecked flag of the basic block, so it can be put back after the
			// read; it stays true when no basic block exists yet.
			bool tempBackupWarningP3 = true;
			// The same for the programs that are not requested.
			bool[] bolProgramParameterChecked = new bool[16];

			//Auswerten, welche Geräteversion diese Software unterstützt
			if ((param == CCommunication.ParVonGeraet.Basic) || (param == CCommunication.ParVonGeraet.Backup))
			{
				// The version check runs only when the mask is exactly Basic or exactly Backup;
				// any other combination, including All, reads without it.
				if (this.GeraeteVersionOk() == false)
				{
					return null;
				}
			}

			try
			{
				DeviceSettings.initInfoSettings(false);
				// Before the requested blocks are reinitialised, the current ParameterChecked
				// flags of the existing basic and program blocks are saved and then cleared. This
				// way only the blocks selected by the mask are marked for reading.
				if (DeviceSettings.basic != null)
				{
					tempBackupWarningP3 = DeviceSettings.basic.ParameterChecked;
					DeviceSettings.basic.ParameterChecked = false;
				}
				for(byte progIndex=0; progIndex <= 15; progIndex++)
				{
					if (DeviceSettings.ProgRef(progIndex) != null)
					{
						// Index i holds slot i's previous flag; slots without a block keep false
						// here and are not restored later.
						bolProgramParameterChecked[progIndex] = DeviceSettings.ProgRef(progIndex).ParameterChecked;
						DeviceSettings.ProgRef(progIndex).ParameterChecked = false;
					}
				}

				// Reinitialises the basic block and marks it for reading. ProcessGetDeviceSettings
				// reads the system, calibration, password, sensor and program-name data only when
				// this flag is set.
				if ((param & ParVonGeraet.Basic)== ParVonGeraet.Basic)
				{
					TotalSteps += BASIC_SETTINGS_STEPS;
					DeviceSettings.initBasicSettings(true);
					DeviceSettings.basic.ParameterChecked = true;
				}
				for(byte progIndex=0; progIndex <= 15; progIndex++)
				{
					// Tests bit 2^(progIndex+1). For param = 18 (P0 | P3), progIndex 0 gives 18 &
					// 2 = 2 and progIndex 3 gives 18 & 16 = 16, so slots 0 and 3 are
					// reinitialised, flagged and counted. Every other slot stays unflagged from
					// the loop above.
					if((((int)param) & ((int)Math.Pow(2, progIndex+1))) == (int)Math.Pow(2, progIndex+1))
					{
						DeviceSettings.initProgramSettings(true, (byte)progIndex);
						DeviceSettings.ProgRef(progIndex).ParameterChecked = true;
						TotalSteps += PROGRAM_SETTINGS_STEPS;
					}
				}
				
				// ProcessGetDeviceSettings uses this total as the dialog range and lowers it by 32
				// for each unnamed program it skips.
				DeviceSettings.intTotalSteps = TotalSteps;	// von Gerät soviele Informationen holen

				// Stores the same object in the shared field again; the read below fills it in
				// place.
				SetDeviceSettings(DeviceSettings);

				// Warten bis die Gerätedaten empfangen wurden, und diese dann im Hauptprogramm
				// auswerten, oder Abbruch
				ProgressDialog = new frmProgress();
				ProgressDialog.Text = CGlobal.Lang.Get(2604);	//"Parameter vom Gerät lesen";
				// The dialog must be shown before the read, because ProcessGetDeviceSettings and
				// ProcessIncrementOk take progress, abort and error state from it.
				ProgressDialog.Show();

				// Only a mask containing every bit of All forces unnamed programs to be read. With
				// Backup the AND gives 131071, not 1048575, so the registry setting for unnamed
				// programs applies.
				if((param & ParVonGeraet.All)== ParVonGeraet.All)
				{
					ProcessGetDeviceSettings(true);
				}
				else
				{
					ProcessGetDeviceSettings(false);
				}


				// The bool result of the read is not used here; failure is seen only through
				// DeviceSettings. The read sets it to null when the port cannot be opened, the
				// first status query fails, a query throws, or the user aborts.
				if(DeviceSettings == null)
				{
					return null;
				}
				else
				{
					// Puts back the basic flag saved before the read. Slots whose bit was not
					// requested get their earlier flags back. Requested slots keep the flag the
					// read left, which is false for unnamed programs that were skipped.
					DeviceSettings.basic.ParameterChecked = tempBackupWarningP3;
					for(byte progIndex=0; progIndex <= 15; progIndex++)
					{
						if (((((int)param) & ((int)Math.Pow(2, progIndex+1))) == 0) && (DeviceSettings.ProgRef(progIndex) != null))
						{
							DeviceSettings.ProgRef(progIndex).ParameterChecked = bolProgramParameterChecked[progIndex];
						}
					}
					return DeviceSettings;
				}
			}
			catch
			{
				// Any exception thrown here, outside ProcessGetDeviceSettings's own catch, ends in
				// this message and a null result.
				MessageBox.Show(CGlobal.Lang.Get(2703),
					CGlobal.Lang.Get(2702),
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
				return null;
			}
		}

		//**************************************************************************************
		// Gerätedaten Setzen
		public bool SetDeviceSettings(CDeviceSettings NewDeviceSettings)
		{
			try
			{
				// Stores the reference, so the caller and this class share one object; a later
				// ParameterVonGeraet modifies it in place.
				DeviceSettings = NewDeviceSettings;
				return(true);
			}
			catch
			{
				MessageBox.Show(CGlobal.Lang.Get(5000), CGlobal.Lang.Get(5001));
				return(false);
			}
		}

		//**************************************************************************************
		// Gerätedaten holen
		public CDeviceSettings GetDeviceSettings()
		{
			try
			{
				// Returns the shared object, which is null after a failed or aborted read.
				return(DeviceSettings);
			}
			catch
			{
				MessageBox.Show(CGlobal.Lang.Get(5002), CGlobal.Lang.Get(5001));
				return(null);
			}
		}

		/// <summary>
		/// Opens the port and asks the user before talking to a device whose reported version needs
		/// confirmation. Returns false when the port cannot be opened, a query fails or the user
		/// declines; otherwise it returns true.
		/// </summary>
		public bool GeraeteVersionOk()
		{
			int GeraeteVersion;
			MyRegistry.CRegistry reg = new MyRegistry.CRegistry();
			MyFormat.CFormat fmt = new MyFormat.CFormat();
			DialogResult dr;

			if (!CGlobal.GlobalSerial.OpenMyPort())
			{
				MessageBox.Show(CGlobal.GlobalSerial.GetErrorString(true));
				return false;
			}

			string s;

			// Auslesen der Geräteversion
			if (CGlobal.GlobalSerial.SendReceiveCommand("*IDN?", out s) == true)
			{
				// Field 6 of the comma-separated *IDN? reply is read as an integer, with "0" and 0
				// passed as fallbacks; the read path stores the same field as Kalibrierzaehler.
				// Any result below 1 triggers the Yes/No warning.
				GeraeteVersion = fmt.ConvertStringToInt(fmt.GetIndexedParameterFromString(s, 6, ",", "0"), 0);
				if (GeraeteVersion < 1)	// außer es ist die 1. Version
				{
					dr = MessageBox.Show(CGlobal.Lang.Get(5013),
						CGlobal.Lang.Get(5014),
						MessageBoxButtons.YesNo,
						MessageBoxIcon.Warning);
					if (dr == DialogResult.No)
					{
						// Declining the warning ends the check with false; accepting continues to
						// the optional second check.
						return false;
					}
				} 
			}
			else
			{		// Fehler beim Senden eines Befehles
				MessageBox.Show(CGlobal.GlobalSerial.GetErrorString(true));
				return false;
			}

			// Geräteversion muß mit UserSettings übereinstimmen
			// zumindest aber muß es die Minimale Versionsnummer erreichen
			if (reg.GetSetupValueHKCU("Settings", "MessageSoftwareCommunicationCounter", 0) == 1)
			{
				if (CGlobal.GlobalSerial.SendReceiveCommand("STAT:DIGI?", out s))
				{		
					// Field 3 of STAT:DIGI? is the value the read path stores as DIGI_P3, which
					// also gates the SENS:ERR:OSC and SOUR:CURR transfers. A value of 3 or more
					// asks the user, and answering Yes still allows the transfer.
					GeraeteVersion = fmt.ConvertStringToInt(fmt.GetIndexedParameterFromString(s, 3, ",", "0"), 0);
					if (GeraeteVersion > 2)	// neuere Version als die 2.
					{
						dr = MessageBox.Show(CGlobal.Lang.Get(5003),
							CGlobal.Lang.Get(5004),
							MessageBoxButtons.YesNo,
							MessageBoxIcon.Question);
						if (dr == DialogResult.Yes)
						{
							return true;
						}
						else
						{
							return false;
						}
					}
					else
					{
						return true;
					}
				}
				else
				{		// Fehler beim Senden eines Befehles
					MessageBox.Show(CGlobal.GlobalSerial.GetErrorString(true));
					return false;
				}
			}
			else
			{
				return true;
			}
		}


		/// <summary>
		/// Checks the device status register and, if continuous mode is set, offers to stop it with
		/// the abor command. Returns false when the port cannot be opened, the user declines or
		/// abor fails; a failed status query leaves the result true.
		/// </summary>
		public bool GeraeteZustandOk()
		{
			bool return_val = true;
			DialogResult dr;

			if (CGlobal.GlobalSerial.OpenMyPort() == false)
			{
				MessageBox.Show(CGlobal.GlobalSerial.GetErrorString(true));
				return false;
			}

			string teststring;

			// The reply goes through Convert.ToInt32, which throws on a non-numeric reply, and
			// this method has no catch. Only bit 16 is tested: a register value of 18 (16 + 2)
			// counts as continuous, while 130 (128 + 2) does not.
			if (CGlobal.GlobalSerial.SendReceiveCommand("S:O:C?", out teststring) == true)
			{
				// Registerbits auswerten
				int Wert = Convert.ToInt32(teststring);
				// Register setzten
				// 128 = STANDBY		64 = TRANSIENT
				// 32 = NEW DATA		16 = CONTINUOUS
				// 2 = MEASURING
				if ((Wert & 16) == 16)
				{	// Continuous Modus wird angezeigt
					dr = MessageBox.Show(CGlobal.Lang.Get(5007),
						CGlobal.Lang.Get(5008),
						MessageBoxButtons.YesNo,
						MessageBoxIcon.Question);
					if (dr == DialogResult.Yes)
					{
						// The result is true only when abor was sent successfully; the register is
						// not read again afterwards.
						if (CGlobal.GlobalSerial.SendCommand("abor"))
						{
							return_val = true;
						}
						else
						{
							return_val = false;
						}
					}
					else
					{
						return_val = false;
					}
				}
			}
			return return_val;
		}

		//**************************************************************************************
		// Function	: ProcessGetDeviceSettings
		// Info		: holt die von der Serialen Schnittstelle empfangenen Daten
		public bool ProcessGetDeviceSettings(bool bolAlleProgrammeErzwingen)
		{
			// Reads the device into the shared DeviceSettings in a fixed order. First come status
			// and identity and the active program slot. Then, if the basic block is checked, the
			// basic settings and all 16 program names are read, followed by each checked program
			// slot. Every query is followed by ProcessIncrementOk, so a failed query only records
			// an error and the sequence goes on. A field is written only when its query succeeded;
			// otherwise it keeps its previous value.
			MyFormat.CFormat df = new MyFormat.CFormat();
			string teststring = "";
			bool bolRetVal = false;
			// Program slot that is active when the read starts. The finally block sends *RCL with
			// it, so the device ends on that slot after the read has switched between slots. It
			// stays 0 if *RCL? fails or an exception occurs before it is read.
			byte mem_stat_current = 0;
			
			// These origin markers are set even when the read later fails.
			DeviceSettings.info.MomentaneQuelle = 1;		// = von Geraet gelesen
			DeviceSettings.info.UrsprungsHerkunft = 1;		// = von Geraet gelesen
			
			try
			{
				// The range is the total computed by the caller, for example 92 for Basic | P0 |
				// P3.
				this.ProgressDialog.DoBegin(0, DeviceSettings.intTotalSteps);

				if (CGlobal.GlobalSerial.OpenMyPort() == false)
				{
					MessageBox.Show(CGlobal.GlobalSerial.GetErrorString(true));
					// This returns false from inside try. The finally block still runs, but it
					// cannot change the value the caller receives, because a return value is fixed
					// before finally executes.
					this.DeviceSettings = null;		
					return(false);
				}

				// Fields 1 to 5 of STAT:DIGI? become DIGI_P1 to DIGI_P5. DIGI_P3 later decides
				// whether SENS:ERR:OSC (1 or more) and SOUR:CURR (2 or more) are read for each
				// program.
				bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("STAT:DIGI?", out teststring);
				if (bolRetVal == true)
				{		
					DeviceSettings.info.DIGI_P1 = df.ConvertStringToByte(df.GetIndexedParameterFromString(teststring, 1, ",", "0"), 0);
					DeviceSettings.info.DIGI_P2 = df.ConvertStringToByte(df.GetIndexedParameterFromString(teststring, 2, ",", "0"), 0);
					DeviceSettings.info.DIGI_P3 = df.ConvertStringToByte(df.GetIndexedParameterFromString(teststring, 3, ",", "0"), 0);
					DeviceSettings.info.DIGI_P4 = df.ConvertStringToByte(df.GetIndexedParameterFromString(teststring, 4, ",", "0"), 0);
					DeviceSettings.info.DIGI_P5 = df.ConvertStringToByte(df.GetIndexedParameterFromString(teststring, 5, ",", "0"), 0);
				}
				else
				{
					DeviceSettings = null;	
				}
				// An abort at this first step returns true. The finally block still nulls
				// DeviceSettings, because IsAborted is true, and that null is what
				// ParameterVonGeraet checks.
				if(ProcessIncrementOk(bolRetVal) == false)
				{
					return(true);
				}
		
				// Geräteversion auslesen
				bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("*IDN?", out teststring);
				if (bolRetVal == true)
				{		
					// Fields 2 to 5 of *IDN? are kept as strings with "-" as fallback. Field 6 is
					// parsed as the calibration counter, falling back to its current value.
					DeviceSettings.info.GeraeteVersion   = df.GetIndexedParameterFromString(teststring, 2, ",", "-");
					DeviceSettings.info.Seriennummer     = df.GetIndexedParameterFromString(teststring, 3, ",", "-");
					DeviceSettings.info.SoftwareVersion  = df.GetIndexedParameterFromString(teststring, 4, ",", "-");
					DeviceSettings.info.Kalibrierdatum   = df.GetIndexedParameterFromString(teststring, 5, ",", "-");
					DeviceSettings.info.Kalibrierzaehler = df.ConvertStringToInt(df.GetIndexedParameterFromString(teststring, 6, ",", DeviceSettings.info.Kalibrierzaehler.ToString()), DeviceSettings.info.Kalibrierzaehler );
				}

				if(ProcessIncrementOk(bolRetVal) == false)
				{
					return(false);
				}

				// Current ProgRef sichern
				bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("*RCL?", out teststring);
				if (bolRetVal == true)
				{	
					// Parses the *RCL? reply as the active slot, falling back to the stored
					// basic.RCL.
					mem_stat_current = df.ConvertStringToByte(teststring, DeviceSettings.basic.RCL);
				}
				
				if(ProcessIncrementOk(bolRetVal) == false)
				{
					return(false);
				}


				// Everything in this block, including the 16 name queries, runs only when the
				// basic block was requested.
				if(DeviceSettings.basic.ParameterChecked == true)
				{
				
					// Einstellung des Systems sichern
					bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("SYST:STAN?", out teststring);
					if (bolRetVal == true)
					{		
						DeviceSettings.basic.SYST_STAN = teststring;
					}
					
					if(ProcessIncrementOk(bolRetVal) == false)
					{
						return(false);
					}

					// The saved active slot becomes basic.RCL, and ProcessSetDeviceSettings sends
					// *RCL with this value at its end. This step sends nothing, but it still
					// counts one progress unit and reuses the previous query's result.
					DeviceSettings.basic.RCL = mem_stat_current;

					if(ProcessIncrementOk(bolRetVal) == false)
					{
						return(false);
					}

					// Als nächstes Kontrast-Einstellung sichern
					bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("DISP:CONT?", out teststring);
					if (bolRetVal == true)
					{		
						DeviceSettings.basic.DISP_CONT = df.ConvertStringToDouble(teststring, DeviceSettings.basic.DISP_CONT);
					}	
					
					if(ProcessIncrementOk(bolRetVal) == false)
					{
						return(false);
					}

					// Sprache sichern
					bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("SYST:LANG?", out teststring);
					if (bolRetVal == true)
					{		
						DeviceSettings.basic.SYST_LANG = teststring;
					}	
					
					if(ProcessIncrementOk(bolRetVal) == false)
					{
						return(false);
					}
				
				
					// Werte des DC-Volt Kanals
					bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("SCAL:VOLT?", out teststring);
					if (bolRetVal == true)
					{		
						DeviceSettings.basic.SCAL_VOLT_USpg  = df.ConvertStringToDouble(df.GetIndexedParameterFromString(teststring, 1, ",", DeviceSettings.basic.SCAL_VOLT_USpg.ToString()), DeviceSettings.basic.SCAL_VOLT_USpg);
						DeviceSettings.basic.SCAL_VOLT_OSpg  = df.ConvertStringToDouble(df.GetIndexedParameterFromString(teststring, 2, ",", DeviceSettings.basic.SCAL_VOLT_OSpg.ToString()), DeviceSettings.basic.SCAL_VOLT_OSpg);
						DeviceSettings.basic.SCAL_VOLT_UTemp = df.ConvertStringToDouble(df.GetIndexedParameterFromString(teststring, 3, ",", DeviceSettings.basic.SCAL_VOLT_UTemp.ToString()), DeviceSettings.basic.SCAL_VOLT_UTemp);
						DeviceSettings.basic.SCAL_VOLT_OTemp = df.ConvertStringToDouble(df.GetIndexedParameterFromString(teststring, 4, ",", DeviceSettings.basic.SCAL_VOLT_OTemp.ToString()), DeviceSettings.basic.SCAL_VOLT_OTemp);
					}

					if(ProcessIncrementOk(bolRetVal) == false)
					{
						return(false);
					}


					// Werte des PT100 Kanals
					bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("SCAL:PT100?", out teststring);
					if (bolRetVal == true)
					{		
						DeviceSettings.basic.SCAL_PT100_R0 = df.ConvertStringToDouble(df.GetIndexedParameterFromString(teststring, 1, ",", DeviceSettings.basic.SCAL_PT100_R0.ToString()), DeviceSettings.basic.SCAL_PT100_R0);
						DeviceSettings.basic.SCAL_PT100_A  = df.ConvertStringToDouble(df.GetIndexedParameterFromString(teststring, 2, ",", DeviceSettings.basic.SCAL_PT100_A.ToString()), DeviceSettings.basic.SCAL_PT100_A);
						DeviceSettings.basic.SCAL_PT100_B  = df.ConvertStringToDouble(df.GetIndexedParameterFromString(teststring, 3, ",", DeviceSettings.basic.SCAL_PT100_B.ToString()), DeviceSettings.basic.SCAL_PT100_B);
					}

					if(ProcessIncrementOk(bolRetVal) == false)
					{
						return(false);
					}


					// Passwörter auslesen
					bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("SYST:PASS?", out teststring);
					if (bolRetVal == true)
					{		
						DeviceSettings.basic.SYST_PASS_Zugr  = df.ConvertStringToInt(df.GetIndexedParameterFromString(teststring, 1, ",", DeviceSettings.basic.SYST_PASS_Zugr.ToString()), DeviceSettings.basic.SYST_PASS_Zugr);
						DeviceSettings.basic.SYST_PASS_Reset = df.ConvertStringToInt(df.GetIndexedParameterFromString(teststring, 2, ",", DeviceSettings.basic.SYST_PASS_Reset.ToString()), DeviceSettings.basic.SYST_PASS_Reset);
					}
					
					if(ProcessIncrementOk(bolRetVal) == false)
					{
						return(false);
					}


					// Benutzerrechte Ebene auslesen
					bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("ACC:LEV?", out teststring);
					if (bolRetVal == true)
					{	
						DeviceSettings.basic.ACC_LEV = df.ConvertStringToByte(teststring, DeviceSettings.basic.ACC_LEV);
					}
					
					if(ProcessIncrementOk(bolRetVal) == false)
					{
						return(false);
					}



					// Einstellungen der Temperatursensoren 9 bis 16 auslesen
					for(byte tempid = 0; tempid <= 7; tempid++)
					{
						// User channels are addressed as 9 to 16 for tempid 0 to 7; for example,
						// tempid 3 queries channel 12. Field 2 is stored through the string
						// overload of Set_SENS_TCOM_TCO_USER_CHAN and field 3 through its double
						// overload.
						bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("SENS:TCOM:TCO:USER:CHAN? " + (tempid + 9).ToString(), out teststring);
						if (bolRetVal == true)
						{
							DeviceSettings.basic.Set_SENS_TCOM_TCO_USER_CHAN(tempid, df.GetIndexedParameterFromString(teststring, 2, ",", "-"));
							DeviceSettings.basic.Set_SENS_TCOM_TCO_USER_CHAN(tempid, df.ConvertStringToDouble(df.GetIndexedParameterFromString(teststring, 3, ",", "0"), 0));
						}

						if(ProcessIncrementOk(bolRetVal) == false)
						{
							return(false);
						}
					}
					// Auslesen der Namen des Programmspeicherplätze 0 bis 15
					MyRegistry.CRegistry reg = new MyRegistry.CRegistry();
					// HKCU Settings value DownloadUnnamedPrograms, with a default of 1; only 0
					// enables skipping programs named NO_PROGNAME.
					byte checkUnnamedParameters = (byte)reg.GetSetupValueHKCU("Settings", "DownloadUnnamedPrograms", 1);
					for(byte progid = 0; progid <= 15; progid++)
					{
						bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("MEM:STAT:NAME? " + progid.ToString(), out teststring);
						if (bolRetVal == true)
						{
							DeviceSettings.basic.Set_MEM_STAT_NAME(progid, teststring);
						}
						
						if(ProcessIncrementOk(bolRetVal) == false)
						{
							return(false);
						}
						//if program name is not used... >> skip program
						bool checkUnnamedParam = ((DeviceSettings.basic.ParameterChecked == true) & (checkUnnamedParameters == 0) & (DeviceSettings.basic.Get_MEM_STAT_NAME(progid) == "NO_PROGNAME") & (DeviceSettings.ProgRef(progid)!=null));
						if (checkUnnamedParam & (bolAlleProgrammeErzwingen == false))
						{
							DeviceSettings.ProgRef(progid).ParameterChecked = false;
							// Skipping removes the slot's 32 units and shrinks the range, then
							// calls DoIncrement with the position read before the change. For
							// example, with a range of 92 at position 40, the range becomes 60 and
							// 40 is passed again. The slot's ParameterChecked stays false, so the
							// caller keeps it unflagged.
							DeviceSettings.intTotalSteps -= PROGRAM_SETTINGS_STEPS;
							int progVal = ProgressDialog.GetCurProgValue();
							ProgressDialog.DoSetRange(0, DeviceSettings.intTotalSteps);
							ProgressDialog.DoIncrement(progVal);
						}
					}
					// Switches back to the starting slot after the name queries.
					bolRetVal = CGlobal.GlobalSerial.SendCommand("*RCL " + mem_stat_current.ToString());		// auf das ursprüngliche Programm zurückspringen

					if(ProcessIncrementOk(bolRetVal) == false)
					{
						return(false);
					}
				}
				


				//=================================================================================
				// Programmregister auslesen
				byte prog;
				// For each slot that has a block with ParameterChecked set, *RCL makes it the
				// active slot, so the following queries return that slot's values. A slot uses up
				// to 32 progress units; the version-dependent queries are left out on devices that
				// do not pass their checks.
				for(prog=0; prog <= 15; prog++)
				{
					// Auslesen der Programmeinstellungen = spezifische Meßeinstellung
					if((DeviceSettings.ProgRef(prog) != null) && (DeviceSettings.ProgRef(prog).ParameterChecked == true))
					{
						bolRetVal = CGlobal.GlobalSerial.SendCommand("*RCL " + prog.ToString());
						
						if(ProcessIncrementOk(bolRetVal) == false)
						{
							return(false);
						}

						bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("SENS:AVER:COUN?", out teststring);
						if (bolRetVal == true)
						{		
							DeviceSettings.ProgRef(prog).SENS_AVER_COUN = df.ConvertStringToByte(teststring, DeviceSettings.ProgRef(prog).SENS_AVER_COUN);
						}
						
						if(ProcessIncrementOk(bolRetVal) == false)
						{
							return(false);
						}

						bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("SENS:FRES:RANG:AUTO?", out teststring);
						if (bolRetVal == true)
						{		
							DeviceSettings.ProgRef(prog).SENS_FRES_RANG_AUTO = df.ConvertStringToByte(teststring, DeviceSettings.ProgRef(prog).SENS_FRES_RANG_AUTO);
						}

						if(ProcessIncrementOk(bolRetVal) == false)
						{
							return(false);
						}

						bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("SENS:FRES:RANG?", out teststring);
						if (bolRetVal == true)
						{		
							DeviceSettings.ProgRef(prog).SENS_FRES_RANG = teststring;
						}

						if(ProcessIncrementOk(bolRetVal) == false)
						{
							return(false);
						}

						bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("SENS:FRES:MODE?", out teststring);
						if (bolRetVal == true)
						{		
							DeviceSettings.ProgRef(prog).SENS_FRES_MODE = teststring;
						}

						if(ProcessIncrementOk(bolRetVal) == false)
						{
							return(false);
						}

						bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("SENS:FRES:TIME:CONS?", out teststring);
						if (bolRetVal == true)
						{		
							DeviceSettings.ProgRef(prog).SENS_FRES_TIME_CONS = teststring;
						}

						if(ProcessIncrementOk(bolRetVal) == false)
						{
							return(false);
						}

						bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("SENS:FRES:RANG:UPP?", out teststring);
						if (bolRetVal == true)
						{		
							DeviceSettings.ProgRef(prog).SENS_FRES_RANG_UPP = teststring;
						}

						if(ProcessIncrementOk(bolRetVal) == false)
						{
							return(false);
						}

						bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("SENS:FRES:RANG:LOW?", out teststring);
						if (bolRetVal == true)
						{		
							DeviceSettings.ProgRef(prog).SENS_FRES_RANG_LOW = teststring;
						}
						
						if(ProcessIncrementOk(bolRetVal) == false)
						{
							return(false);
						}

						bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("INIT:CONT?", out teststring);
						if (bolRetVal == true)
						{		
							DeviceSettings.ProgRef(prog).INIT_CONT = df.ConvertStringToByte(teststring, DeviceSettings.ProgRef(prog).INIT_CONT);
						}

						if(ProcessIncrementOk(bolRetVal) == false)
						{
							return(false);
						}

						bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("CALC:LIM:CONT:DATA?", out teststring);
						if (bolRetVal == true)
						{		
							DeviceSettings.ProgRef(prog).CALC_LIM_CONT_DATA = df.ConvertStringToInt(teststring, DeviceSettings.ProgRef(prog).CALC_LIM_CONT_DATA);
						}

						if(ProcessIncrementOk(bolRetVal) == false)
						{
							return(false);
						}



						// Eigenschaften 05-2000:
						if(DeviceSettings.info.DIGI_P3 >= 1)
						{
							// SENSe:ERRor:OSCilator
							bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("SENS:ERR:OSC?", out teststring);
							if (bolRetVal == true)
							{		
								DeviceSettings.ProgRef(prog).SENS_ERR_OSC = df.ConvertStringToByte(teststring, DeviceSettings.ProgRef(prog).SENS_ERR_OSC);
							}
	
							if(ProcessIncrementOk(bolRetVal) == false)
							{
								return(false);
							}
						}
						// DIGI_P3 from STAT:DIGI? selects the optional queries: 1 adds
						// SENS:ERR:OSC, 2 or more adds SOUR:CURR as well, and 0 reads neither.
						if(DeviceSettings.info.DIGI_P3 >= 2)
						{
							// SOURce:CURRent
							bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("SOUR:CURR?", out teststring);
							if (bolRetVal == true)
							{		
								DeviceSettings.ProgRef(prog).SOUR_CURR = teststring;
							}

							if(ProcessIncrementOk(bolRetVal) == false)
							{
								return(false);
							}
						}
						// CALCulate:LIMit:RELat
						bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("CALC:LIM:REL?", out teststring);
						if (bolRetVal == true)
						{		
							DeviceSettings.ProgRef(prog).CALC_LIM_REL = df.ConvertStringToByte(teststring, DeviceSettings.ProgRef(prog).CALC_LIM_REL);
						}

						if(ProcessIncrementOk(bolRetVal) == false)
						{
							return(false);
						}


						



						bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("SENS:TCOM?", out teststring);
						if (bolRetVal == true)
						{		
							DeviceSettings.ProgRef(prog).SENS_TCOM = teststring;
						}

						if(ProcessIncrementOk(bolRetVal) == false)
						{
							return(false);
						}

						bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("SENS:TCOM:STAT?", out teststring);
						if (bolRetVal == true)
						{		
							DeviceSettings.ProgRef(prog).SENS_TCOM_STAT = df.ConvertStringToByte(teststring, DeviceSettings.ProgRef(prog).SENS_TCOM_STAT);
						}
							
						if(ProcessIncrementOk(bolRetVal) == false)
						{
							return(false);
						}

						bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("SENS:TCOM:TEMP?", out teststring);
						if (bolRetVal == true)
						{		
							DeviceSettings.ProgRef(prog).SENS_TCOM_TEMP = df.ConvertStringToDouble(teststring, DeviceSettings.ProgRef(prog).SENS_TCOM_TEMP);
						}
						
						if(ProcessIncrementOk(bolRetVal) == false)
						{
							return(false);
						}

						bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("SENS:TCOM:TEMP:REF?", out teststring);
						if (bolRetVal == true)
						{		
							DeviceSettings.ProgRef(prog).SENS_TCOM_TEMP_REF = df.ConvertStringToDouble(teststring, DeviceSettings.ProgRef(prog).SENS_TCOM_TEMP_REF);
						}

						if(ProcessIncrementOk(bolRetVal) == false)
						{
							return(false);
						}

						bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("SENS:TCOM:TCO:SEL?", out teststring);
						if (bolRetVal == true)
						{		
							// Only field 1 of the SENS:TCOM:TCO:SEL? reply is kept, with the
							// current id as fallback.
							DeviceSettings.ProgRef(prog).SENS_TCOM_TCO_SEL_id = df.ConvertStringToByte(df.GetIndexedParameterFromString(teststring, 1, ",", DeviceSettings.ProgRef(prog).SENS_TCOM_TCO_SEL_id.ToString()), DeviceSettings.ProgRef(prog).SENS_TCOM_TCO_SEL_id);
						}
							
						if(ProcessIncrementOk(bolRetVal) == false)
						{
							return(false);
						}

						bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("SENS:CORR:OFFS:AUTO:STAT?", out teststring);
						if (bolRetVal == true)
						{		
							DeviceSettings.ProgRef(prog).SENS_CORR_OFFS_AUTO_STAT = df.ConvertStringToByte(teststring, DeviceSettings.ProgRef(prog).SENS_CORR_OFFS_AUTO_STAT);
						}

						if(ProcessIncrementOk(bolRetVal) == false)
						{
							return(false);
						}

						bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("CALC:LIM:STAT?", out teststring);
						if (bolRetVal == true)
						{		
							DeviceSettings.ProgRef(prog).CALC_LIM_STAT = df.ConvertStringToByte(teststring, DeviceSettings.ProgRef(prog).CALC_LIM_STAT);
						}

						if(ProcessIncrementOk(bolRetVal) == false)
						{
							return(false);
						}

						bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("CALC:LIM:FAUL?", out teststring);
						if (bolRetVal == true)
						{		
							DeviceSettings.ProgRef(prog).CALC_LIM_FAUL = teststring;
						}

						if(ProcessIncrementOk(bolRetVal) == false)
						{
							return(false);
						}

						bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("CALC:LIM:RES?", out teststring);
						if (bolRetVal == true)
						{		
							DeviceSettings.ProgRef(prog).CALC_LIM_RES = df.ConvertStringToByte(teststring, DeviceSettings.ProgRef(prog).CALC_LIM_RES);
						}

						if(ProcessIncrementOk(bolRetVal) == false)
						{
							return(false);
						}

						bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("CALC:LIM:LOW?", out teststring);
						if (bolRetVal == true)
						{		
							DeviceSettings.ProgRef(prog).CALC_LIM_LOW = df.ConvertStringToDouble(teststring, DeviceSettings.ProgRef(prog).CALC_LIM_LOW);
						}
						
						if(ProcessIncrementOk(bolRetVal) == false)
						{
							return(false);
						}

						bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("CALC:LIM:UPP?", out teststring);
						if (bolRetVal == true)
						{		
							DeviceSettings.ProgRef(prog).CALC_LIM_UPP = df.ConvertStringToDouble(teststring, DeviceSettings.ProgRef(prog).CALC_LIM_UPP);
						}

						if(ProcessIncrementOk(bolRetVal) == false)
						{
							return(false);
						}

						bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("CALC:MATH?", out teststring);
						if (bolRetVal == true)
						{		
							DeviceSettings.ProgRef(prog).CALC_MATH = teststring;
						}

						if(ProcessIncrementOk(bolRetVal) == false)
						{
							return(false);
						}

						bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("SENS:FRES:RES?", out teststring);
						if (bolRetVal == true)
						{		
							DeviceSettings.ProgRef(prog).SENS_FRES_RES = teststring;
						}

						if(ProcessIncrementOk(bolRetVal) == false)
						{
							return(false);
						}

						bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("HCOP:DEST?", out teststring);
						if (bolRetVal == true)
						{		
							DeviceSettings.ProgRef(prog).HCOP_DEST = teststring;
						}

						if(ProcessIncrementOk(bolRetVal) == false)
						{
							return(false);
						}

						bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("TRAC:DATA:LENG?", out teststring);
						if (bolRetVal == true)
						{		
							DeviceSettings.ProgRef(prog).TRAC_DATA_LENG = df.ConvertStringToDouble(teststring, DeviceSettings.ProgRef(prog).TRAC_DATA_LENG);
						}

						if(ProcessIncrementOk(bolRetVal) == false)
						{
							return(false);
						}

						bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("CCUR:TIME:END?", out teststring);
						if (bolRetVal == true)
						{		
							DeviceSettings.ProgRef(prog).CCUR_TIME_END = df.ConvertStringToInt(teststring, DeviceSettings.ProgRef(prog).CCUR_TIME_END);
						}

						if(ProcessIncrementOk(bolRetVal) == false)
						{
							return(false);
						}

						bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("CCUR:TIME:DELT?", out teststring);
						if (bolRetVal == true)
						{		
							DeviceSettings.ProgRef(prog).CCUR_TIME_DELT = df.ConvertStringToInt(teststring, DeviceSettings.ProgRef(prog).CCUR_TIME_DELT);
						}

						if(ProcessIncrementOk(bolRetVal) == false)
						{
							return(false);
						}
						
						// 05-2005 neue Funktionen:
						CTools tools = new CTools();
						
						// IsDeviceVersionOk compares DeviceSettings.info against the given number.
						// CCUR:DISC and CCUR:AVER:COUN are each read only when the check passes
						// for their own number.
						if(tools.IsDeviceVersionOk(DeviceSettings.info, 200504))
						{
							// CCURrent:DISCharge
							bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("CCUR:DISC?", out teststring);
							if (bolRetVal == true)
							{		
								DeviceSettings.ProgRef(prog).CCUR_DISC = df.ConvertStringToInt(teststring, DeviceSettings.ProgRef(prog).CCUR_DISC);
							}

							if(ProcessIncrementOk(bolRetVal) == false)
							{
								return(false);
							}
						}

						if(tools.IsDeviceVersionOk(DeviceSettings.info, 200505))
						{
							// CCURrent:AVERage:COUNt
							bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("CCUR:AVER:COUN?", out teststring);
							if (bolRetVal == true)
							{		
								DeviceSettings.ProgRef(prog).CCUR_AVER_COUN = df.ConvertStringToInt(teststring, DeviceSettings.ProgRef(prog).CCUR_AVER_COUN);
							}

							if(ProcessIncrementOk(bolRetVal) == false)
							{
								return(false);
							}
						}
						// Set once every query for the slot has run without an abort; failed
						// queries inside the slot still reach this line.
						DeviceSettings.ProgRef(prog).ParameterComplete = true;
					}
				}
			}
			catch
			{
				// An exception nulls the settings without a message; the finally block still
				// restores the slot and closes the dialog.
				this.DeviceSettings = null;		
			}

			finally
			{
				// An abort anywhere nulls DeviceSettings, and ParameterVonGeraet detects the
				// failure this way; values read so far are discarded with it.
				if (this.ProgressDialog.IsAborted() == true)
				{
					this.DeviceSettings = null;		
				}
				// ursprünglichen Speicherplatz wieder aktivieren	
				bolRetVal = CGlobal.GlobalSerial.SendCommand("*RCL " + mem_stat_current.ToString());
				// The value reaching the caller through the final return comes from the dialog's
				// error flag, which ProcessIncrementOk sets for any failed step. It replaces the
				// result of the command just above.
				if (!ProgressDialog.IsErrorOccured())
				{
					bolRetVal = true;
				}
				else
				{
					ProgressDialog.SetTransmitionState(false);
					bolRetVal = false;
				}
				ProgressDialog.DoEnd();
			}
			
			// alles OK - soll weiter verarbeit werden.
			return(bolRetVal);
		}

		//**************************************************************************************
		// Function	: ProcessIncrementOk
		// Info		: prüft ob der Empfang erfolgrecih war und erhöht das Statusfenster
		//
		// Input	: Returnwert Rs232 Empfangsroutine, ob Fehler oder nicht
		private bool ProcessIncrementOk(bool bolReturnVal)
		{

			// An abort is the only case that returns false, and it closes the dialog here. A
			// failed send or query is recorded as error text and returns true, so callers continue
			// with the next step and find the error later through IsErrorOccured.
			if (this.ProgressDialog.IsAborted() == true)
			{
				this.ProgressDialog.DoEnd();
				return(false);		// keine weitere Verarbeitung
			}
			
			// Advances one unit even for failed steps, so the number of calls matches the step
			// totals computed beforehand.
			this.ProgressDialog.DoIncrementNext();

			int val = ProgressDialog.GetCurProgValue();
			ProgressDialog.BringToFront();
			// Processes pending window messages between steps, so the dialog repaints and can
			// register an abort while the serial transfer runs.
			Application.DoEvents();

			if (bolReturnVal == false)
			{
				ProgressDialog.DoSetErrorText(CGlobal.GlobalSerial.GetErrorString(true));
			}


			return(true);		// alles OK - soll weiter verarbeit werden.
		}

		//**************************************************************************************
		// Function	: ProcessSetDeviceSettings
		// Info		: Schreibt die Werte über die Rs232 Schnittstelle aus
		public bool ProcessSetDeviceSettings()
		{
			// Writes the shared DeviceSettings to the device. When the basic block is checked, it
			// sends the basic settings, the access settings and the user temperature coefficients,
			// then the settings of each checked program slot. Each section is sent only if the
			// user holds Bol_Master or that section's own permission flag. Denied sections are
			// listed in a message, and the transfer continues with the rest.
			MyFormat.CFormat df = new MyFormat.CFormat();
			string teststring = "";
			bool bolRetVal= true;
			bool bolException = false;
			// The step total is recomputed from permissions and checked flags. For example, a
			// master user with the basic block and one program checked gets 6 + 2 + 8 + 10 + 6 + 5
			// + 3 + 2 = 42.
			DeviceSettings.intTotalSteps = 0;

			// Each permission is the master flag ORed with the section flag, so Bol_Master allows
			// every section.
			bool bolAllowSet_Basic               = (CGlobal.Bol_Master | CGlobal.Bol_Grundeinstellungen);
			bool bolAllowSet_Zugriffsberechtigung= (CGlobal.Bol_Master | CGlobal.Bol_Zugriffsberechtigung);
			bool bolAllowSet_BdefTempKoef        = (CGlobal.Bol_Master | CGlobal.Bol_BdefTempKoef);
			bool bolAllowSet_Messeinstellungen   = (CGlobal.Bol_Master | CGlobal.Bol_Messeinstellungen);
			bool bolAllowSet_Temperatursensor    = (CGlobal.Bol_Master | CGlobal.Bol_Temperatursensor);
			bool bolAllowSet_Komparator          = (CGlobal.Bol_Master | CGlobal.Bol_Komparator);
			bool bolAllowSet_Datenausgabe        = (CGlobal.Bol_Master | CGlobal.Bol_Datenausgabe);
			bool bolAllowSet_Abkuehlkurve        = (CGlobal.Bol_Master | CGlobal.Bol_Abkuehlkurve);
			bool bolAllowSet_Eigenschaften       = (CGlobal.Bol_Master | CGlobal.Bol_Eigenschaften);
			
			if(bolAllowSet_Basic && DeviceSettings.basic.ParameterChecked)
			{
				DeviceSettings.intTotalSteps += 6;
			}
			if(bolAllowSet_Zugriffsberechtigung && DeviceSettings.basic.ParameterChecked)
			{
				DeviceSettings.intTotalSteps += 2;
			}
			if(bolAllowSet_BdefTempKoef && DeviceSettings.basic.ParameterChecked)
			{
				DeviceSettings.intTotalSteps += 8;
			}
			for(byte i=0; i<=15; i++)
			{
				if(DeviceSettings.ProgRef(i) != null)
				{
					if(bolAllowSet_Messeinstellungen && DeviceSettings.ProgRef(i).ParameterChecked)
					{
						DeviceSettings.intTotalSteps += 10;
					}
					if(bolAllowSet_Temperatursensor && DeviceSettings.ProgRef(i).ParameterChecked)
					{
						DeviceSettings.intTotalSteps += 6;
					}
					if(bolAllowSet_Komparator && DeviceSettings.ProgRef(i).ParameterChecked)
					{
						DeviceSettings.intTotalSteps += 5;
					}
					if(bolAllowSet_Datenausgabe && DeviceSettings.ProgRef(i).ParameterChecked)
					{
						DeviceSettings.intTotalSteps += 3;
					}
					if(bolAllowSet_Abkuehlkurve && DeviceSettings.ProgRef(i).ParameterChecked)
					{
						DeviceSettings.intTotalSteps += 2;
					}
				}
			}

			// The message is informational only; nothing here stops the transfer.
			if ((!bolAllowSet_Basic) || 
				(!bolAllowSet_Zugriffsberechtigung) ||
				(!bolAllowSet_BdefTempKoef) ||
				(!bolAllowSet_Eigenschaften) ||
				(!bolAllowSet_Messeinstellungen) ||
				(!bolAllowSet_Komparator) ||
				(!bolAllowSet_Temperatursensor) ||
				(!bolAllowSet_Datenausgabe) ||
				(!bolAllowSet_Abkuehlkurve) )
			{

				string strAllowSet;
				strAllowSet = CGlobal.Lang.Get(5006) + "\n";
				if(!bolAllowSet_Basic)
				{
					strAllowSet += "\n - " + CGlobal.Lang.Get(1300);
				}
				if(!bolAllowSet_BdefTempKoef)
				{
					strAllowSet += "\n - " + CGlobal.Lang.Get(1350);
				}
				if(!bolAllowSet_Zugriffsberechtigung)
				{
					strAllowSet += "\n - " + CGlobal.Lang.Get(1400);
				}
				if(!bolAllowSet_Eigenschaften)
				{
					strAllowSet += "\n - " + CGlobal.Lang.Get(1500);
				}
				
				if(!bolAllowSet_Messeinstellungen)
				{
					strAllowSet += "\n\n - " + CGlobal.Lang.Get(1700);
				}
				if(!bolAllowSet_Komparator)
				{
					strAllowSet += "\n - " + CGlobal.Lang.Get(1750);
				}
				if(!bolAllowSet_Temperatursensor)
				{
					strAllowSet += "\n - " + CGlobal.Lang.Get(1800);
				}
				if(!bolAllowSet_Datenausgabe)
				{
					strAllowSet += "\n - " + CGlobal.Lang.Get(1850);
				}
				if(!bolAllowSet_Abkuehlkurve)
				{
					strAllowSet += "\n - " + CGlobal.Lang.Get(1900);
				}

				MessageBox.Show(strAllowSet);
			}

			
			try
			{
				// DoBegin runs after the message, so the range uses the total computed above.
				this.ProgressDialog.DoBegin(0, DeviceSettings.intTotalSteps);
			

				// Überprüfung ob Gerät installiert
				if (CGlobal.GlobalSerial.OpenMyPort() == false)
				{
					MessageBox.Show(CGlobal.GlobalSerial.GetErrorString(true));
					this.DeviceSettings = null;		
					return(false);
				}

				bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("*RCL?", out teststring);
				if (bolRetVal == true)
				{	// unterlagerten ProgramSpeicher merken
					byte MemReg_unterlagert = 0;
					MemReg_unterlagert = Convert.ToByte(teststring);
				}


				// -------------------------------------------
				// Schreiben der BasicSettings
				if(bolAllowSet_Basic && DeviceSettings.basic.ParameterChecked)
				{
					// An empty station name is not sent, and this section then uses one step fewer
					// than counted.
					if(DeviceSettings.basic.SYST_STAN.Length > 0)
					{
						bolRetVal = CGlobal.GlobalSerial.SendCommand("SYST:STAN " + this.DeviceSettings.basic.SYST_STAN);
						if(ProcessIncrementOk(bolRetVal) == false)
						{
							return(false);
						}
					}

					// Each double is formatted with ToString and passed through
					// ConvertSystemDoubleStringToDeviceDoubleString before sending; the same
					// applies to every double in this method.
					bolRetVal = CGlobal.GlobalSerial.SendCommand("DISP:CONT " + df.ConvertSystemDoubleStringToDeviceDoubleString(this.DeviceSettings.basic.DISP_CONT.ToString()));
					if(ProcessIncrementOk(bolRetVal) == false)
					{
						return(false);
					}

					bolRetVal = CGlobal.GlobalSerial.SendCommand("SYST:LANG " + this.DeviceSettings.basic.SYST_LANG);
					if(ProcessIncrementOk(bolRetVal) == false)
					{
						return(false);
					}

					// Kalibrierung
					teststring = df.ConvertSystemDoubleStringToDeviceDoubleString(this.DeviceSettings.basic.SCAL_VOLT_USpg.ToString());
					// SCAL:VOLT takes the four calibration values comma-separated, in the same
					// order the read path takes them from the device reply.
					teststring = teststring + "," + df.ConvertSystemDoubleStringToDeviceDoubleString(this.DeviceSettings.basic.SCAL_VOLT_OSpg.ToString());
					teststring = teststring + "," + df.ConvertSystemDoubleStringToDeviceDoubleString(this.DeviceSettings.basic.SCAL_VOLT_UTemp.ToString());
					teststring = teststring + "," + df.ConvertSystemDoubleStringToDeviceDoubleString(this.DeviceSettings.basic.SCAL_VOLT_OTemp.ToString());
					bolRetVal = CGlobal.GlobalSerial.SendCommand("SCAL:VOLT " + teststring);
					if(ProcessIncrementOk(bolRetVal) == false)
					{
						return(false);
					}

					teststring = df.ConvertSystemDoubleStringToDeviceDoubleString(this.DeviceSettings.basic.SCAL_PT100_R0.ToString());
					teststring = teststring + "," + df.ConvertSystemDoubleStringToDeviceDoubleString(this.DeviceSettings.basic.SCAL_PT100_A.ToString());
					teststring = teststring + "," + df.ConvertSystemDoubleStringToDeviceDoubleString(this.DeviceSettings.basic.SCAL_PT100_B.ToString());
					bolRetVal = CGlobal.GlobalSerial.SendCommand("SCAL:PT100 " + teststring);
					if(ProcessIncrementOk(bolRetVal) == false)
					{
						return(false);
					}
				}


				// ------------------------------------------------
				// Zugriffsberechtigung ändern
				if(bolAllowSet_Zugriffsberechtigung && DeviceSettings.basic.ParameterChecked)
				{
					// Both passwords are zero-padded to four digits; for example, 42 and 7 give
					// "0042,0007".
					teststring = this.DeviceSettings.basic.SYST_PASS_Zugr.ToString("0000") + "," +
						this.DeviceSettings.basic.SYST_PASS_Reset.ToString("0000");
					bolRetVal = CGlobal.GlobalSerial.SendCommand("SYST:PASS " + teststring);
					if(ProcessIncrementOk(bolRetVal) == false)
					{
						return(false);
					}

					bolRetVal = CGlobal.GlobalSerial.SendCommand("ACC:LEV " + this.DeviceSettings.basic.ACC_LEV.ToString());
					if(ProcessIncrementOk(bolRetVal) == false)
					{
						return(false);
					}
				}



				//-------------------------------------------------
				// Temperaturkoeffizienten
				if(bolAllowSet_BdefTempKoef && DeviceSettings.basic.ParameterChecked)
				{
					// Sends the channel, string and double for user channels 9 to 16, mirroring
					// the read loop; for example, id 0 sends channel 9 followed by its two values.
					for(byte id=0; id <= 7; id++)
					{
						// Aufbau: ...TCO:USER:CHAN <30|31..40, TKalpha, TKbeta>
						teststring = (id+9).ToString() + 
							"," + this.DeviceSettings.basic.Get_SENS_TCOM_TCO_USER_CHAN_str(id) +
							"," + df.ConvertSystemDoubleStringToDeviceDoubleString(this.DeviceSettings.basic.Get_SENS_TCOM_TCO_USER_CHAN_dbl(id).ToString());
						bolRetVal = CGlobal.GlobalSerial.SendCommand("SENS:TCOM:TCO:USER:CHAN " + teststring);
						if(ProcessIncrementOk(bolRetVal) == false)
						{
							return(false);
						}
					}
				}



				//-------------------------------------------------
				// Schreiben der ProgrammSettings
				// nur die spezifischen Messeinstellungen
				for(byte i=0; i<=15; i++)
				{
					if(DeviceSettings.ProgRef(i) != null)
					{
						if(DeviceSettings.ProgRef(i).ParameterChecked == true)
						{
							// *RCL selects slot i first, so the following commands change that
							// slot. MEM:STAT:DEF then writes the slot's name from the basic
							// block's name table.
							bolRetVal = CGlobal.GlobalSerial.SendCommand("*RCL " + i.ToString());
							if(ProcessIncrementOk(bolRetVal) == false)
							{
								return(false);
							}
							bolRetVal = CGlobal.GlobalSerial.SendCommand("MEM:STAT:DEF " + i.ToString() + "," + this.DeviceSettings.basic.Get_MEM_STAT_NAME(i));
							if(ProcessIncrementOk(bolRetVal) == false)
							{
								return(false);
							}
							
							if(bolAllowSet_Messeinstellungen)
							{
								bolRetVal = CGlobal.GlobalSerial.SendCommand("SENS:AVER:COUN " + DeviceSettings.ProgRef(i).SENS_AVER_COUN.ToString());
								if(ProcessIncrementOk(bolRetVal) == false)
								{
									return(false);
								}
								bolRetVal = CGlobal.GlobalSerial.SendCommand("SENS:FRES:RANG:AUTO " + DeviceSettings.ProgRef(i).SENS_FRES_RANG_AUTO.ToString());
								if(ProcessIncrementOk(bolRetVal) == false)
								{
									return(false);
								}
								bolRetVal = CGlobal.GlobalSerial.SendCommand("SENS:FRES:MODE " + DeviceSettings.ProgRef(i).SENS_FRES_MODE);
								if(ProcessIncrementOk(bolRetVal) == false)
								{
									return(false);
								}
								bolRetVal = CGlobal.GlobalSerial.SendCommand("SENS:FRES:TIME:CONS " + DeviceSettings.ProgRef(i).SENS_FRES_TIME_CONS);
								if(ProcessIncrementOk(bolRetVal) == false)
								{
									return(false);
								}
								bolRetVal = CGlobal.GlobalSerial.SendCommand("SENS:FRES:RANG:UPP " + DeviceSettings.ProgRef(i).SENS_FRES_RANG_UPP);
								if(ProcessIncrementOk(bolRetVal) == false)
								{
									return(false);
								}
								bolRetVal = CGlobal.GlobalSerial.SendCommand("SENS:FRES:RANG:LOW " + DeviceSettings.ProgRef(i).SENS_FRES_RANG_LOW);
								if(ProcessIncrementOk(bolRetVal) == false)
								{
									return(false);
								}
								// The manual range is sent only when automatic range selection is
								// 0.
								if(DeviceSettings.ProgRef(i).SENS_FRES_RANG_AUTO == 0)
								{	// nur bei manueller Bereichswahl
									bolRetVal = CGlobal.GlobalSerial.SendCommand("SENS:FRES:RANG:MAN " + DeviceSettings.ProgRef(i).SENS_FRES_RANG.ToString());
									if(ProcessIncrementOk(bolRetVal) == false)
									{
										return(false);
									}
								}
								bolRetVal = CGlobal.GlobalSerial.SendCommand("CALC:LIM:CONT:DATA " + DeviceSettings.ProgRef(i).CALC_LIM_CONT_DATA.ToString());
								if(ProcessIncrementOk(bolRetVal) == false)
								{
									return(false);
								}
								bolRetVal = CGlobal.GlobalSerial.SendCommand("CALC:LIM:REL " + DeviceSettings.ProgRef(i).CALC_LIM_REL.ToString());
								if(ProcessIncrementOk(bolRetVal) == false)
								{
									return(false);
								}
								// Eigenschaften 05-2000:
								if(DeviceSettings.info.DIGI_P3 >= 1)
								{
									bolRetVal = CGlobal.GlobalSerial.SendCommand("SENS:ERR:OSC " + DeviceSettings.ProgRef(i).SENS_ERR_OSC.ToString());
									if(ProcessIncrementOk(bolRetVal) == false)
									{
										return(false);
									}
								}
								// Uses the same DIGI_P3 thresholds as the read path.
								if(DeviceSettings.info.DIGI_P3 >= 2)
								{
									bolRetVal = CGlobal.GlobalSerial.SendCommand("SOUR:CURR " + DeviceSettings.ProgRef(i).SOUR_CURR);
									if(ProcessIncrementOk(bolRetVal) == false)
									{
										return(false);
									}
								}
							} // Messeinstellungen

							if(bolAllowSet_Temperatursensor)
							{
								bolRetVal = CGlobal.GlobalSerial.SendCommand("SENS:TCOM " + DeviceSettings.ProgRef(i).SENS_TCOM);
								if(ProcessIncrementOk(bolRetVal) == false)
								{
									return(false);
								}
								bolRetVal = CGlobal.GlobalSerial.SendCommand("SENS:TCOM:STAT " + DeviceSettings.ProgRef(i).SENS_TCOM_STAT.ToString());
								if(ProcessIncrementOk(bolRetVal) == false)
								{
									return(false);
								}
								teststring = df.ConvertSystemDoubleStringToDeviceDoubleString(DeviceSettings.ProgRef(i).SENS_TCOM_TEMP.ToString());
								bolRetVal = CGlobal.GlobalSerial.SendCommand("SENS:TCOM:TEMP " + teststring);
								if(ProcessIncrementOk(bolRetVal) == false)
								{
									return(false);
								}
								teststring = df.ConvertSystemDoubleStringToDeviceDoubleString(DeviceSettings.ProgRef(i).SENS_TCOM_TEMP_REF.ToString());
								bolRetVal = CGlobal.GlobalSerial.SendCommand("SENS:TCOM:TEMP:REF " + teststring);
								if(ProcessIncrementOk(bolRetVal) == false)
								{
									return(false);
								}
								bolRetVal = CGlobal.GlobalSerial.SendCommand("SENS:TCOM:TCO:SEL " + DeviceSettings.ProgRef(i).SENS_TCOM_TCO_SEL_id.ToString());
								if(ProcessIncrementOk(bolRetVal) == false)
								{
									return(false);
								}
								bolRetVal = CGlobal.GlobalSerial.SendCommand("SENS:CORR:OFFS:AUTO:STAT " + DeviceSettings.ProgRef(i).SENS_CORR_OFFS_AUTO_STAT.ToString());
								if(ProcessIncrementOk(bolRetVal) == false)
								{
									return(false);
								}
							} // Temperatursensor

							if(bolAllowSet_Komparator)
							{
								bolRetVal = CGlobal.GlobalSerial.SendCommand("CALC:LIM:STAT " + DeviceSettings.ProgRef(i).CALC_LIM_STAT.ToString());
								if(ProcessIncrementOk(bolRetVal) == false)
								{
									return(false);
								}
								bolRetVal = CGlobal.GlobalSerial.SendCommand("CALC:LIM:FAUL " + DeviceSettings.ProgRef(i).CALC_LIM_FAUL);
								if(ProcessIncrementOk(bolRetVal) == false)
								{
									return(false);
								}
								bolRetVal = CGlobal.GlobalSerial.SendCommand("CALC:LIM:RES " + DeviceSettings.ProgRef(i).CALC_LIM_RES.ToString());
								if(ProcessIncrementOk(bolRetVal) == false)
								{
									return(false);
								}
								teststring = df.ConvertSystemDoubleStringToDeviceDoubleString(DeviceSettings.ProgRef(i).CALC_LIM_LOW.ToString());
								bolRetVal = CGlobal.GlobalSerial.SendCommand("CALC:LIM:LOW " + teststring);
								if(ProcessIncrementOk(bolRetVal) == false)
								{
									return(false);
								}
								teststring = df.ConvertSystemDoubleStringToDeviceDoubleString(DeviceSettings.ProgRef(i).CALC_LIM_UPP.ToString());
								bolRetVal = CGlobal.GlobalSerial.SendCommand("CALC:LIM:UPP " + teststring);
								if(ProcessIncrementOk(bolRetVal) == false)
								{
									return(false);
								}
								// Bei der Einstellung von unteren und oberen Limit muß Limit Status Acknowledged = 1 werden.
								bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("CALC:LIM:ACKN?", out teststring);
								if (teststring != "1")
								{
									bolRetVal = false;
								}
								if(ProcessIncrementOk(bolRetVal) == false)
								{
									return(false);
								}
							} // Komparator
						

							if(bolAllowSet_Datenausgabe)
							{
								bolRetVal = CGlobal.GlobalSerial.SendCommand("CALC:MATH " + DeviceSettings.ProgRef(i).CALC_MATH);
								if(ProcessIncrementOk(bolRetVal) == false)
								{
									return(false);
								}
								bolRetVal = CGlobal.GlobalSerial.SendCommand("SENS:FRES:RES " + DeviceSettings.ProgRef(i).SENS_FRES_RES);
								if(ProcessIncrementOk(bolRetVal) == false)
								{
									return(false);
								}
								bolRetVal = CGlobal.GlobalSerial.SendCommand("HCOP:DEST " + DeviceSettings.ProgRef(i).HCOP_DEST);
								if(ProcessIncrementOk(bolRetVal) == false)
								{
									return(false);
								}
								teststring = df.ConvertSystemDoubleStringToDeviceDoubleString(DeviceSettings.ProgRef(i).TRAC_DATA_LENG.ToString());
								bolRetVal = CGlobal.GlobalSerial.SendCommand("TRAC:DATA:LENG " + teststring);
								if(ProcessIncrementOk(bolRetVal) == false)
								{
									return(false);
								}
							} // Datenausgabe


							if(bolAllowSet_Abkuehlkurve)
							{
								bolRetVal = CGlobal.GlobalSerial.SendCommand("CCUR:TIME:END " + DeviceSettings.ProgRef(i).CCUR_TIME_END.ToString());
								if(ProcessIncrementOk(bolRetVal) == false)
								{
									return(false);
								}
								bolRetVal = CGlobal.GlobalSerial.SendCommand("CCUR:TIME:DELT " + DeviceSettings.ProgRef(i).CCUR_TIME_DELT.ToString());
								if(ProcessIncrementOk(bolRetVal) == false)
								{
									return(false);
								}
								// Uses the same version checks as the read path, so each optional
								// CCUR value is written only to devices that pass that check.
								CTools tools = new CTools();
								// 05-2005 neue Funktionen:
								if(tools.IsDeviceVersionOk(DeviceSettings.info, 200504))
								{
									bolRetVal = CGlobal.GlobalSerial.SendCommand("CCUR:DISC " + DeviceSettings.ProgRef(i).CCUR_DISC.ToString());
									if(ProcessIncrementOk(bolRetVal) == false)
									{
										return(false);
									}
								}
								if(tools.IsDeviceVersionOk(DeviceSettings.info, 200505))
								{
									bolRetVal = CGlobal.GlobalSerial.SendCommand("CCUR:AVER:COUN " + DeviceSettings.ProgRef(i).CCUR_AVER_COUN.ToString());
									if(ProcessIncrementOk(bolRetVal) == false)
									{
										return(false);
									}
								}
							} // Abkuehlkurve

						} // progRef.IsActive
					} // progRef null
				} // for ProgRef 0-15
			} // try

			catch
			{
				// The exception is only noted here; the finally block turns it into a false
				// result.
				bolException = true;
			} // catch

			finally
			{
				// ursprünglichen Speicherplatz wieder aktivieren
				if (DeviceSettings != null)
				{
					// Returns the device to basic.RCL, which the read path sets to the slot that
					// was active at read time.
					bolRetVal = CGlobal.GlobalSerial.SendCommand("*RCL " + DeviceSettings.basic.RCL.ToString());
				}
				// Early returns inside try after an abort return false directly. When execution
				// reaches this point, the result is true only when no step recorded an error and
				// no exception occurred.
				if (!ProgressDialog.IsErrorOccured() && !bolException)
				{
					bolRetVal = true;
				}
				else
				{
					ProgressDialog.SetTransmitionState(false);
					bolRetVal = false;
				}
				ProgressDialog.DoEnd();
			}
			
			return(bolRetVal);
		}


		/// <summary>
		/// Diese Funktion startet den Vorgang
		/// des Lesens der Datenloggerwerte
		/// </summary>
		public bool LeseDataloggerDaten()
		{
			// A new dialog is needed, because ProcessLeseDataloggerDaten takes progress and its
			// result from ProgressDialog.
			ProgressDialog = new frmProgress();
			ProgressDialog.Text = CGlobal.Lang.Get(5009);	//"Datenlogger-Werte vom Gerät lesen";
			ProgressDialog.Show();

			bool ret = this.ProcessLeseDataloggerDaten();

			return(ret);
		}
		
		/// <summary>
		/// Diese Funktion führt bei Kommunikation mit dem
		/// Gerät den Vorgang des Lesens der Datenloggerwerte durch
		/// </summary>
		public bool ProcessLeseDataloggerDaten()
		{
			// Format Anweisungen
			MyFormat.CFormat df = new MyFormat.CFormat();
			// Reads the datalogger. It asks for the point count, then the identity and station
			// name, then sends one CCUR:DATA? query per point into a new CDataloggerValues.
			// Nothing new is stored unless the device reports more than two points.
			string teststring = "";
			bool bolRetVal = true;
			Int32 intMaxPoint = 0;

			try
			{
				// A port failure returns false directly. The finally block still runs, but it
				// cannot change that result.
				if (CGlobal.GlobalSerial.OpenMyPort() == false)
				{
					MessageBox.Show(CGlobal.GlobalSerial.GetErrorString(true));
					return(false);
				}

				bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("CCUR:COUNT?", out teststring);
				if (bolRetVal == true)
				{		
					// Convert.ToInt16 throws on a non-numeric or too-large reply, and the catch
					// turns that into false. A count of 2 or fewer shows the information message
					// instead and keeps the previous DataloggerValues.
					intMaxPoint = Convert.ToInt16(teststring);
					if(intMaxPoint > 2)
					{
						DataloggerValues = new CDataloggerValues();

						bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("*IDN?", out teststring);
						if (bolRetVal == true)
						{		
							// *IDN? fields 5, 4 and 3 go to the calibration date, version and
							// serial number setters, with "-" as fallback.
							DataloggerValues.SetKalibrierdatum(df.GetIndexedParameterFromString(teststring, 5, ",", "-"));
							DataloggerValues.SetGeraeteVersion(df.GetIndexedParameterFromString(teststring, 4, ",", "-"));
							DataloggerValues.SetSeriennummer(df.GetIndexedParameterFromString(teststring, 3, ",", "-"));
						}

						// The station name reply is stored even if the query fails; a failed query
						// also blocks the point readout below.
						bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("SYST:STAN?", out teststring);
						DataloggerValues.SetStationsname(teststring);

						// The capture time is the local PC time, formatted in the current
						// culture's default format.
						DataloggerValues.SetErfassdatum(System.DateTime.Now.ToString());

						DataloggerValues.InitDataBlock(intMaxPoint);

						// Uses the size set by InitDataBlock, so points are read only if it
						// exceeds 2 and the station query succeeded.
						if((DataloggerValues.GetMaxMesswerte() > 2)&&(bolRetVal==true))
						{
							
							this.ProgressDialog.DoBegin(0, DataloggerValues.GetMaxMesswerte());

							double dblTime=0;
							double dblData=0;
							string strEinheit="";
							string strDataMod="";

							for(int i=1; i <= DataloggerValues.GetMaxMesswerte(); i++)
							{
								// Points are numbered from 1. Field 2 is the time and field 3 the
								// value; alphabetic characters are removed from field 3 before
								// conversion. Field 4 is passed on unchanged. The unit is taken
								// from field 3 of the first point only.
								bolRetVal = CGlobal.GlobalSerial.SendReceiveCommand("CCUR:DATA? " + i.ToString(), out teststring);
								if (bolRetVal == false)
								{
									// A failed point query ends the loop; points read so far stay
									// in DataloggerValues.
									break;
								}
								strDataMod = df.GetIndexedParameterFromString(teststring, 2, ",", "0.0");
								dblTime = df.ConvertDeviceDoubleStringToSystemDoubleValue(strDataMod);
								strDataMod = df.GetIndexedParameterFromString(teststring, 3, ",", "0.0");
								dblData = df.ConvertStringToDouble(df.RemoveAlphaChars(strDataMod), 0);
								if(i == 1)
								{
									strEinheit = df.GetDeviceEinheit(strDataMod);
									DataloggerValues.SetOriginalEinheit(strEinheit);
								}

								DataloggerValues.AddDataEntry(i, dblTime, dblData, df.GetIndexedParameterFromString(teststring, 4, ",", ""));
								
								// Moves the bar to the point index, matching the range from 0 to
								// the point count.
								this.ProgressDialog.DoStepTo(i);
								Application.DoEvents();
							}
						}
					}
					else
					{
						System.Windows.Forms.MessageBox.Show(
						CGlobal.Lang.Get(5011), 
						CGlobal.Lang.Get(5010),
						MessageBoxButtons.OK,
						MessageBoxIcon.Information);
					}
				}
			}
			catch
			{
				bolRetVal = false;
			}
			finally
			{
				// The result comes from the dialog's error flag. With no recorded error, the
				// dialog is closed and true is returned; otherwise the transmission state is set
				// to false and false is returned.
				if (!ProgressDialog.IsErrorOccured())
				{
					ProgressDialog.DoEnd();
					bolRetVal = true;
				}
				else
				{
					ProgressDialog.SetTransmitionState(false);
					bolRetVal = false;
				}

			}
			return(bolRetVal);
		}

		

		//**************************************************************************************
		// Liefert Datenloggerwert zurück, falls diese von Gerät ausgelesen wurden.
		public CDataloggerValues GetDataloggerValues()
		{
			try
			{
				// Returns the last stored readout, which is null until a readout with more than
				// two points has run.
				return(DataloggerValues);
			}
			catch
			{
				MessageBox.Show(
					CGlobal.Lang.Get(5012),
					CGlobal.Lang.Get(5001));
				return(null);
			}
		}

	}
}
