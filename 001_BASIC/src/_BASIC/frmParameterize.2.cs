/*
 * Loads the device parameters held in DeviceSettings into the dialog's controls, lets the user
 * edit them, and writes them back either to the device or to a file. On load,
 * SetzeParameterAufDialog fills every tab from DeviceSettings.basic and DeviceSettings.info, and
 * only then is bolFormGeladen set. Transmit and Save share a front half: ParameterPlausibilitaet,
 * then LeseParameterVonDialog copies the controls back into the same DeviceSettings object before
 * the communication or file class is called. On success, bolEinstellungenGeaendert is cleared.
 * Every close goes through frmParameterizeAbbrechen, which lets CMessage decide unless
 * DialogResult is OK.
 */
namespace _BASIC {
	using System;
	using System.Windows.Forms;
	using Microsoft.Win32;


	public partial class frmParameterize : System.Windows.Forms.Form {
		/// <summary>
		/// Creates and shows a new, non-modal frmProgram on every click, so repeated clicks open
		/// separate windows.
		/// </summary>
		private void button1_Click(System.Object sender, EventArgs e)
		{
		  frmProgram f = new frmProgram();
		  f.Show();
		}

		/// <summary>
		/// Order matters here: the controls are filled before UpdateUI runs, and bolFormGeladen is
		/// set last. Setting Text on the password boxes raises their TextChanged handlers while the
		/// dialog is still being filled, and at that point the flag is still false.
		/// </summary>
		private void frmParameterize_Load(Object eventSender, EventArgs eventArgs) {
			
			SetzeParameterAufDialog();
			UpdateUI();
            // In the demo version the save button stays disabled, whatever UpdateUI did.
            cmdSave.Enabled = !CGlobal.Bol_2316DemoVersion;
			
			bolFormGeladen = true;
		}
		
		/// <summary>
		/// True only while frmParameterize_Closing is running. It tells frmParameterizeAbbrechen
		/// that the form is already closing, so it must not call Close itself.
		/// </summary>
		private bool bolImClosingHandler;
		
		/// <summary>
		/// Cancels the close whenever frmParameterizeAbbrechen returns false. The finally block
		/// resets the flag even if the question dialog throws.
		/// </summary>
		private void frmParameterize_Closing(System.Object sender, System.ComponentModel.CancelEventArgs e) {
		 	
			bolImClosingHandler = true;
			try {
				if (!(frmParameterizeAbbrechen())) {
					e.Cancel = true;
				}
			} finally {
				bolImClosingHandler = false;
			}
		}
		
		/// <summary>
		/// Close raises Closing, which routes through frmParameterizeAbbrechen with
		/// bolImClosingHandler set, so the user is asked only once.
		/// </summary>
		private void cmdCancel_Click(System.Object eventSender, System.EventArgs eventArgs) {
			this.Close();
		}
		
		/// <summary>
		/// A close with DialogResult OK passes without a question. Otherwise CMessage.DialogBeenden
		/// gets the form and the change flag, and its bool answer is returned. When this method is
		/// called outside the Closing handler and the answer is true, it closes the form itself.
		/// </summary>
		private bool frmParameterizeAbbrechen() {
		
			bool functionReturnValue = false;
			
			if (this.DialogResult == System.Windows.Forms.DialogResult.OK) {
				return true;
			}
			
			CMessage MessageClass = new CMessage();
			functionReturnValue = MessageClass.DialogBeenden(this, bolEinstellungenGeaendert);
			
			if (functionReturnValue && !bolImClosingHandler) {
				this.Close();
			}
			
			return functionReturnValue;
		}
		
		/// <summary>
		/// The trackbar value is shown as a percentage, for example 75 becomes "75 %", and the
		/// change is recorded.
		/// </summary>
		private void trkKontrast_Scroll(System.Object eventSender, System.EventArgs eventArgs) {
		
			labKontrastWert.Text = trkSettingsKontrast.Value + " %";
			EinstellungenGeaendert();
		}
		
		/// <summary>
		/// Each keystroke is filtered through CTools.TextBoxOnlyNumeric before the change is
		/// recorded.
		/// </summary>
		private void txtZugriffPasswort_TextChanged(System.Object eventSender, System.EventArgs eventArgs) {
		
			CTools Tools = new CTools();
			Tools.TextBoxOnlyNumeric(txtSecurityZugriffPasswort);
			EinstellungenGeaendert();
		}
		
		/// <summary>
		/// On leaving the box the text is filtered with "0000" as the second argument, parsed as a
		/// 16-bit integer and written back with four digits: "42" becomes "0042". That assignment
		/// raises TextChanged again.
		/// </summary>
		private void txtZugriffPasswort_Leave(System.Object eventSender, System.EventArgs eventArgs) {
		
			CTools Tools = new CTools();
			Tools.TextBoxOnlyNumeric(txtSecurityZugriffPasswort, "0000");
			txtSecurityZugriffPasswort.Text = Convert.ToInt16(txtSecurityZugriffPasswort.Text).ToString("0000");
		}
		
		/// <summary>
		/// Same numeric filtering as the access password, applied to the reset password box.
		/// </summary>
		private void txtSecurityResetPasswort_TextChanged(System.Object eventSender, System.EventArgs eventArgs) {
		
			CTools Tools = new CTools();
			Tools.TextBoxOnlyNumeric(txtSecurityResetPasswort);
			EinstellungenGeaendert();
		}
		
		/// <summary>
		/// Same four-digit normalisation as the access password: "7" becomes "0007". The text must
		/// parse within the Int16 range.
		/// </summary>
		private void txtSecurityResetPasswort_Leave(System.Object eventSender, System.EventArgs eventArgs) {
		
			CTools Tools = new CTools();
			Tools.TextBoxOnlyNumeric(txtSecurityResetPasswort, "0000");
			txtSecurityResetPasswort.Text = Convert.ToInt16(txtSecurityResetPasswort.Text).ToString("0000");
		}
		

		
		/// <summary>
		/// Copies every stored parameter into its control. LeseParameterVonDialog is the reverse
		/// mapping, so a field added here needs a matching line there.
		/// </summary>
		private void SetzeParameterAufDialog() {
		
			// This local named Convert is a CParamConvert and hides System.Convert for the rest of
			// the method.
			CParamConvert Convert = new CParamConvert();
			
			//________________________
			// Einstellungen
			//________________________
			
			trkSettingsKontrast.Value = checked((int)(DeviceSettings.basic.DISP_CONT * 100d));
			// DISP_CONT is held as a fraction and multiplied by 100 for the trackbar: 0.75 gives
			// 75. The label is set here because a programmatic Value change does not raise Scroll.
			labKontrastWert.Text = trkSettingsKontrast.Value + " %";
			
			// The device's language code is mapped to a combo index by CParamConvert;
			// SYST_LANG_VonCboIndex_nachGeraet maps it back.
			cboSettingsSprache.SelectedIndex = Convert.SYST_LANG_VonGeraet_nachCboIndex(DeviceSettings.basic.SYST_LANG);
			
			// The doubles are cast to decimal. Each control's Minimum and Maximum must cover the
			// stored value, because assigning Value outside that range throws.
			numSettingsPt100R0.Value = (decimal)DeviceSettings.basic.SCAL_PT100_R0;
			numSettingsPT100A.Value = (decimal)DeviceSettings.basic.SCAL_PT100_A;
			numSettingsPT100B.Value = (decimal)DeviceSettings.basic.SCAL_PT100_B;
			
			// The four pyrometer voltage and scale values are read back in the same order in
			// LeseParameterVonDialog.
			numSettingsPyrometerUntereSpannung.Value = (decimal)DeviceSettings.basic.SCAL_VOLT_USpg;
			numSettingsPyrometerObereSpannung.Value = (decimal)DeviceSettings.basic.SCAL_VOLT_OSpg;
			numSettingsPyrometerUntererSkalenwert.Value = (decimal)DeviceSettings.basic.SCAL_VOLT_UTemp;
			numSettingsPyrometerObererSkalenwert.Value = (decimal)DeviceSettings.basic.SCAL_VOLT_OTemp;
			
			//________________________
			// TKB-USER 1-8
			//________________________

            txtTKBdefTempCoef1.Text = DeviceSettings.basic.Get_SENS_TCOM_TCO_USER_CHAN_str(0);
            // Control suffixes 1 to 8 map to channel indexes 0 to 7. Each channel carries both a
            // text value (the _str getter) and a numeric value (the _dbl getter), and both are
            // written back separately.
            numTKBdefTempCoef1.Value = (decimal)DeviceSettings.basic.Get_SENS_TCOM_TCO_USER_CHAN_dbl(0);
            txtTKBdefTempCoef2.Text = DeviceSettings.basic.Get_SENS_TCOM_TCO_USER_CHAN_str(1);
            numTKBdefTempCoef2.Value = (decimal)DeviceSettings.basic.Get_SENS_TCOM_TCO_USER_CHAN_dbl(1);
            txtTKBdefTempCoef3.Text = DeviceSettings.basic.Get_SENS_TCOM_TCO_USER_CHAN_str(2);
            numTKBdefTempCoef3.Value = (decimal)DeviceSettings.basic.Get_SENS_TCOM_TCO_USER_CHAN_dbl(2);
            txtTKBdefTempCoef4.Text = DeviceSettings.basic.Get_SENS_TCOM_TCO_USER_CHAN_str(3);
            numTKBdefTempCoef4.Value = (decimal)DeviceSettings.basic.Get_SENS_TCOM_TCO_USER_CHAN_dbl(3);
            txtTKBdefTempCoef5.Text = DeviceSettings.basic.Get_SENS_TCOM_TCO_USER_CHAN_str(4);
            numTKBdefTempCoef5.Value = (decimal)DeviceSettings.basic.Get_SENS_TCOM_TCO_USER_CHAN_dbl(4);
            txtTKBdefTempCoef6.Text = DeviceSettings.basic.Get_SENS_TCOM_TCO_USER_CHAN_str(5);
            numTKBdefTempCoef6.Value = (decimal)DeviceSettings.basic.Get_SENS_TCOM_TCO_USER_CHAN_dbl(5);
            txtTKBdefTempCoef7.Text = DeviceSettings.basic.Get_SENS_TCOM_TCO_USER_CHAN_str(6);
            numTKBdefTempCoef7.Value = (decimal)DeviceSettings.basic.Get_SENS_TCOM_TCO_USER_CHAN_dbl(6);
            txtTKBdefTempCoef8.Text = DeviceSettings.basic.Get_SENS_TCOM_TCO_USER_CHAN_str(7);
            numTKBdefTempCoef8.Value = (decimal)DeviceSettings.basic.Get_SENS_TCOM_TCO_USER_CHAN_dbl(7);

            //________________________
            // Sicherheit
            //________________________
			
			txtSecurityZugriffPasswort.Text = DeviceSettings.basic.SYST_PASS_Zugr.ToString();
			txtSecurityResetPasswort.Text = DeviceSettings.basic.SYST_PASS_Reset.ToString();
			
			// Only ACC_LEV values 1 to 4 select a radio button. Any other value leaves the buttons
			// as the designer set them.
			switch (DeviceSettings.basic.ACC_LEV) {
				case 1:
					radSecurityZugriff1.Checked = true;
					break;
				case 2:
					radSecurityZugriff2.Checked = true;
					break;
				case 3:
					radSecurityZugriff3.Checked = true;
					break;
				case 4:
					radSecurityZugriff4.Checked = true;
					break;
			}
			
			//________________________
			// Programme
			//________________________
			
			ZeigeProgrammNamen();
			// Names are set before the check boxes; the two helpers read different parts of
			// DeviceSettings.
			ZeigeProgrammChecked();
			// RCL is shown in a numeric box and written back as a byte.
			numProgramsAktivesProgramm.Value = DeviceSettings.basic.RCL;
			
			//________________________
			// Eigenschaften Geraeteparameter
			//________________________
			
			labEigenschaftenGeraeteparameterMomentaneHerkunftWert.Text = Convert.LiefereQuellenBeschreibung(DeviceSettings.info.MomentaneQuelle);
			// This control is loaded from MomentaneQuelle, and LeseParameterVonDialog writes its
			// value back to MomentaneQuelle.
			numEigenschaftenGeraeteparameterUrsprungsHerkunft.Value = DeviceSettings.info.MomentaneQuelle;
			labEigenschaftenGeraeteparameterUrsprungsHerkunftWert.Text = Convert.LiefereQuellenBeschreibung(DeviceSettings.info.UrsprungsHerkunft);
			labEigenschaftenGeraeteParameterErstelldatumWert.Text = DeviceSettings.info.Erstelldatum;
			labEigenschaftenGeraeteParameterDigitaleSignaturWert.Text = Convert.LiefereDigitaleSignaturBeschreibung(DeviceSettings.info.Checksum);
			txtEigenschaftenStationsname.Text = DeviceSettings.basic.SYST_STAN;
			txtEigenschaftenGeraeteSeriennummer.Text = DeviceSettings.info.Seriennummer;
			txtEigenschaftenGeraeteSoftwareversion.Text = DeviceSettings.info.SoftwareVersion;
			txtEigenschaftenGeraeteKalibrierdatum.Text = DeviceSettings.info.Kalibrierdatum;
			txtEigenschaftenDerivat.Text = DeviceSettings.info.GeraeteVersion;
            // The five DIGI parts are joined with hyphens: parts 1, 2, 3, 4, 5 give "1-2-3-4-5".
            txtEigenschaftenGeraeteDigiCode.Text = DeviceSettings.info.DIGI_P1.ToString() + "-" +
                                                  DeviceSettings.info.DIGI_P2.ToString() + "-" +
                                                  DeviceSettings.info.DIGI_P3.ToString() + "-" +
                                                  DeviceSettings.info.DIGI_P4.ToString() + "-" +
                                                  DeviceSettings.info.DIGI_P5.ToString();
			txtEigenschaftenBeschreibung.Text = DeviceSettings.info.Beschreibung;
			
			// The serial number, software version, calibration date, derivative and DigiCode
			// fields stay visible only when the origin is 1; any other origin hides both each
			// field and its label.
			if (DeviceSettings.info.UrsprungsHerkunft != 1) { // Geraet
				txtEigenschaftenGeraeteSeriennummer.Visible = false;
				labEigenschaftenGeraeteSeriennummer.Visible = false;
				txtEigenschaftenGeraeteSoftwareversion.Visible = false;
				labEigenschaftenGeraeteSoftwareversion.Visible = false;
				txtEigenschaftenGeraeteKalibrierdatum.Visible = false;
				labEigenschaftenGeraeteKalibrierdatum.Visible = false;
				txtEigenschaftenDerivat.Visible = false;
				labEigenschaftenDerivat.Visible = false;
				txtEigenschaftenGeraeteDigiCode.Visible = false;
				labEigenschaftenGeraeteDigiCode.Visible = false;
			}

			// The digital signature row is shown only when the current source is 2.
			if (DeviceSettings.info.MomentaneQuelle != 2) { // nicht Datei
				labEigenschaftenGeraeteParameterDigitaleSignatur.Visible = false;
				labEigenschaftenGeraeteParameterDigitaleSignaturWert.Visible = false;
			}
			
			// Three cases decide the status bar: source 0, source 1, and every other value, which
			// is treated as a file. In the file case the path is shortened with GetLimitedPath to
			// a limit of 60.
			if (DeviceSettings.info.MomentaneQuelle == 0) { // Masterparameter
				stbStatusBar.Panels[0].Text = CGlobal.Lang.Get(2628);
				stbStatusBar.Panels[1].Text = CGlobal.Lang.Get(2072) + ".";
			} else if (DeviceSettings.info.MomentaneQuelle == 1) { // Geraet
				stbStatusBar.Panels[0].Text = CGlobal.Lang.Get(2627);
				stbStatusBar.Panels[1].Text = CGlobal.Lang.Get(2074) + ": " + DeviceSettings.basic.SYST_STAN + " * SN." + DeviceSettings.info.Seriennummer;
			} else { // Dateiparameter
				stbStatusBar.Panels[0].Text = CGlobal.Lang.Get(2627);
				MyFile.CFile FileClass = new MyFile.CFile();
				stbStatusBar.Panels[1].Text = CGlobal.Lang.Get(2076) + ": " + FileClass.GetLimitedPath(DeviceSettings.info.Dateiname, 60);
			}
	
			// Panel 2 uses the language text 2625 or 2626 as a format string, selected by
			// Bol_Master. A non-null Str_TempCreatorName takes precedence over the master or user
			// name.
			if (CGlobal.Bol_Master) {
				if (CGlobal.Str_TempCreatorName != null) {
                    stbStatusBar.Panels[2].Text = string.Format(CGlobal.Lang.Get(2625), CGlobal.Str_TempCreatorName);
				} else {
                    stbStatusBar.Panels[2].Text = string.Format(CGlobal.Lang.Get(2625), CGlobal.Str_MasterName);
				}
			} else {
				if (CGlobal.Str_TempCreatorName != null) {
                    stbStatusBar.Panels[2].Text = string.Format(CGlobal.Lang.Get(2626), CGlobal.Str_TempCreatorName);
				} else {
                    stbStatusBar.Panels[2].Text = string.Format(CGlobal.Lang.Get(2626), CGlobal.Str_UserName);
				}
			}
			
		}

		/// <summary>
		/// Labels the sixteen program buttons as "index - [ name ]", for example "3 - [ ABC ]" for
		/// slot 3 named ABC.
		/// </summary>
		private void ZeigeProgrammNamen()
		{
		  cmdProgram0.Text = "0 - [ " + DeviceSettings.basic.Get_MEM_STAT_NAME(0) + " ]";
			cmdProgram1.Text = "1 - [ " + DeviceSettings.basic.Get_MEM_STAT_NAME(1) + " ]";
			cmdProgram2.Text = "2 - [ " + DeviceSettings.basic.Get_MEM_STAT_NAME(2) + " ]";
			cmdProgram3.Text = "3 - [ " + DeviceSettings.basic.Get_MEM_STAT_NAME(3) + " ]";
			cmdProgram4.Text = "4 - [ " + DeviceSettings.basic.Get_MEM_STAT_NAME(4) + " ]";
			cmdProgram5.Text = "5 - [ " + DeviceSettings.basic.Get_MEM_STAT_NAME(5) + " ]";
			cmdProgram6.Text = "6 - [ " + DeviceSettings.basic.Get_MEM_STAT_NAME(6) + " ]";
			cmdProgram7.Text = "7 - [ " + DeviceSettings.basic.Get_MEM_STAT_NAME(7) + " ]";
			cmdProgram8.Text = "8 - [ " + DeviceSettings.basic.Get_MEM_STAT_NAME(8) + " ]";
			cmdProgram9.Text = "9 - [ " + DeviceSettings.basic.Get_MEM_STAT_NAME(9) + " ]";
			cmdProgram10.Text = "10 - [ " + DeviceSettings.basic.Get_MEM_STAT_NAME(10) + " ]";
			cmdProgram11.Text = "11 - [ " + DeviceSettings.basic.Get_MEM_STAT_NAME(11) + " ]";
			cmdProgram12.Text = "12 - [ " + DeviceSettings.basic.Get_MEM_STAT_NAME(12) + " ]";
			cmdProgram13.Text = "13 - [ " + DeviceSettings.basic.Get_MEM_STAT_NAME(13) + " ]";
			cmdProgram14.Text = "14 - [ " + DeviceSettings.basic.Get_MEM_STAT_NAME(14) + " ]";
			cmdProgram15.Text = "15 - [ " + DeviceSettings.basic.Get_MEM_STAT_NAME(15) + " ]";
		}

		/// <summary>
		/// Handles each of slots 0 to 15 the same way. A slot with no program leaves its check box
		/// untouched. Otherwise the box is visible only when ParameterComplete is set, and its tick
		/// mirrors ParameterChecked.
		/// </summary>
		private void ZeigeProgrammChecked() {
		  if (DeviceSettings.ProgRef(0) != null) {
		    chkProgram0.Visible = DeviceSettings.ProgRef(0).ParameterComplete;
		    chkProgram0.Checked = DeviceSettings.ProgRef(0).ParameterChecked;
		  }
		  if (DeviceSettings.ProgRef(1) != null) {
		    chkProgram1.Visible = DeviceSettings.ProgRef(1).ParameterComplete;
		    chkProgram1.Checked = DeviceSettings.ProgRef(1).ParameterChecked;
		  }
		  if (DeviceSettings.ProgRef(2) != null) {
		    chkProgram2.Visible = DeviceSettings.ProgRef(2).ParameterComplete;
		    chkProgram2.Checked = DeviceSettings.ProgRef(2).ParameterChecked;
		  }
		  if (DeviceSettings.ProgRef(3) != null) {
		    chkProgram3.Visible = DeviceSettings.ProgRef(3).ParameterComplete;
		    chkProgram3.Checked = DeviceSettings.ProgRef(3).ParameterChecked;
		  }
		  if (DeviceSettings.ProgRef(4) != null) {
		    chkProgram4.Visible = DeviceSettings.ProgRef(4).ParameterComplete;
		    chkProgram4.Checked = DeviceSettings.ProgRef(4).ParameterChecked;
		  }
		  if (DeviceSettings.ProgRef(5) != null) {
		    chkProgram5.Visible = DeviceSettings.ProgRef(5).ParameterComplete;
		    chkProgram5.Checked = DeviceSettings.ProgRef(5).ParameterChecked;
		  }
		  if (DeviceSettings.ProgRef(6) != null) {
		    chkProgram6.Visible = DeviceSettings.ProgRef(6).ParameterComplete;
		    chkProgram6.Checked = DeviceSettings.ProgRef(6).ParameterChecked;
		  }
		  if (DeviceSettings.ProgRef(7) != null) {
		    chkProgram7.Visible = DeviceSettings.ProgRef(7).ParameterComplete;
		    chkProgram7.Checked = DeviceSettings.ProgRef(7).ParameterChecked;
		  }
		  if (DeviceSettings.ProgRef(8) != null) {
		    chkProgram8.Visible = DeviceSettings.ProgRef(8).ParameterComplete;
		    chkProgram8.Checked = DeviceSettings.ProgRef(8).ParameterChecked;
		  }
		  if (DeviceSettings.ProgRef(9) != null) {
		    chkProgram9.Visible = DeviceSettings.ProgRef(9).ParameterComplete;
		    chkProgram9.Checked = DeviceSettings.ProgRef(9).ParameterChecked;
		  }
		  if (DeviceSettings.ProgRef(10) != null) {
		    chkProgram10.Visible = DeviceSettings.ProgRef(10).ParameterComplete;
		    chkProgram10.Checked = DeviceSettings.ProgRef(10).ParameterChecked;
		  }
		  if (DeviceSettings.ProgRef(11) != null) {
		    chkProgram11.Visible = DeviceSettings.ProgRef(11).ParameterComplete;
		    chkProgram11.Checked = DeviceSettings.ProgRef(11).ParameterChecked;
		  }
		  if (DeviceSettings.ProgRef(12) != null) {
		    chkProgram12.Visible = DeviceSettings.ProgRef(12).ParameterComplete;
		    chkProgram12.Checked = DeviceSettings.ProgRef(12).ParameterChecked;
		  }
		  if (DeviceSettings.ProgRef(13) != null) {
		    chkProgram13.Visible = DeviceSettings.ProgRef(13).ParameterComplete;
		    chkProgram13.Checked = DeviceSettings.ProgRef(13).ParameterChecked;
		  }
		  if (DeviceSettings.ProgRef(14) != null) {
		    chkProgram14.Visible = DeviceSettings.ProgRef(14).ParameterComplete;
		    chkProgram14.Checked = DeviceSettings.ProgRef(14).ParameterChecked;
		  }
		  if (DeviceSettings.ProgRef(15) != null) {
		    chkProgram15.Visible = DeviceSettings.ProgRef(15).ParameterComplete;
		    chkProgram15.Checked = DeviceSettings.ProgRef(15).ParameterChecked;
		  }
		}

		/// <summary>
		/// Writes into the shared DeviceSettings object directly. The in-memory settings therefore
		/// change even if the transmit is later declined or fails.
		/// </summary>
		private void LeseParameterVonDialog() {
		
			CParamConvert Convert = new CParamConvert();
			
			txtEigenschaftenStationsname.Text = txtEigenschaftenStationsname.Text.Replace(" ", "_");
			// Reverses the percentage scaling: 75 on the trackbar gives 0.75.
			DeviceSettings.basic.DISP_CONT = trkSettingsKontrast.Value / 100d;
			// The checked byte cast throws when nothing is selected (index -1); in Transmit and
			// Save that exception ends up in their catch block.
			DeviceSettings.basic.SYST_LANG = Convert.SYST_LANG_VonCboIndex_nachGeraet(checked((byte)cboSettingsSprache.SelectedIndex));
			DeviceSettings.basic.SCAL_PT100_R0 = (double)numSettingsPt100R0.Value;
			DeviceSettings.basic.SCAL_PT100_A = (double)numSettingsPT100A.Value;
			DeviceSettings.basic.SCAL_PT100_B = (double)numSettingsPT100B.Value;
			DeviceSettings.basic.SCAL_VOLT_USpg = (double)numSettingsPyrometerUntereSpannung.Value;
			DeviceSettings.basic.SCAL_VOLT_OSpg = (double)numSettingsPyrometerObereSpannung.Value;
			DeviceSettings.basic.SCAL_VOLT_UTemp = (double)numSettingsPyrometerUntererSkalenwert.Value;
			DeviceSettings.basic.SCAL_VOLT_OTemp = (double)numSettingsPyrometerObererSkalenwert.Value;

            //________________________
            // TKB-USER 1-8
            //________________________

            DeviceSettings.basic.Set_SENS_TCOM_TCO_USER_CHAN((byte)0, txtTKBdefTempCoef1.Text);
            // Two overloads are called per channel, first with the text and then with the double,
            // so both values are stored for each index.
            DeviceSettings.basic.Set_SENS_TCOM_TCO_USER_CHAN((byte)0, (double)numTKBdefTempCoef1.Value);
            DeviceSettings.basic.Set_SENS_TCOM_TCO_USER_CHAN((byte)1, txtTKBdefTempCoef2.Text);
            DeviceSettings.basic.Set_SENS_TCOM_TCO_USER_CHAN((byte)1, (double)numTKBdefTempCoef2.Value);
            DeviceSettings.basic.Set_SENS_TCOM_TCO_USER_CHAN((byte)2, txtTKBdefTempCoef3.Text);
            DeviceSettings.basic.Set_SENS_TCOM_TCO_USER_CHAN((byte)2, (double)numTKBdefTempCoef3.Value);
            DeviceSettings.basic.Set_SENS_TCOM_TCO_USER_CHAN((byte)3, txtTKBdefTempCoef4.Text);
            DeviceSettings.basic.Set_SENS_TCOM_TCO_USER_CHAN((byte)3, (double)numTKBdefTempCoef4.Value);
            DeviceSettings.basic.Set_SENS_TCOM_TCO_USER_CHAN((byte)4, txtTKBdefTempCoef5.Text);
            DeviceSettings.basic.Set_SENS_TCOM_TCO_USER_CHAN((byte)4, (double)numTKBdefTempCoef5.Value);
            DeviceSettings.basic.Set_SENS_TCOM_TCO_USER_CHAN((byte)5, txtTKBdefTempCoef6.Text);
            DeviceSettings.basic.Set_SENS_TCOM_TCO_USER_CHAN((byte)5, (double)numTKBdefTempCoef6.Value);
            DeviceSettings.basic.Set_SENS_TCOM_TCO_USER_CHAN((byte)6, txtTKBdefTempCoef7.Text);
            DeviceSettings.basic.Set_SENS_TCOM_TCO_USER_CHAN((byte)6, (double)numTKBdefTempCoef7.Value);
            DeviceSettings.basic.Set_SENS_TCOM_TCO_USER_CHAN((byte)7, txtTKBdefTempCoef8.Text);
            DeviceSettings.basic.Set_SENS_TCOM_TCO_USER_CHAN((byte)7, (double)numTKBdefTempCoef8.Value);

            // System.Convert is written out because the local Convert is a CParamConvert. Text
            // such as "0042" parses to 42.
            DeviceSettings.basic.SYST_PASS_Zugr = System.Convert.ToInt16(txtSecurityZugriffPasswort.Text);
			DeviceSettings.basic.SYST_PASS_Reset = System.Convert.ToInt16(txtSecurityResetPasswort.Text);
			// The first checked button wins. If none is checked, ACC_LEV keeps its previous value.
			if (radSecurityZugriff1.Checked) {
				DeviceSettings.basic.ACC_LEV = 1;
			} else if (radSecurityZugriff2.Checked) {
				DeviceSettings.basic.ACC_LEV = 2;
			} else if (radSecurityZugriff3.Checked) {
				DeviceSettings.basic.ACC_LEV = 3;
			} else if (radSecurityZugriff4.Checked) {
				DeviceSettings.basic.ACC_LEV = 4;
			}
			
			DeviceSettings.basic.RCL = (byte)numProgramsAktivesProgramm.Value;
			
			DeviceSettings.info.Beschreibung = txtEigenschaftenBeschreibung.Text;
			// MomentaneQuelle takes whatever byte is in the numeric box that was filled from it on
			// load.
			DeviceSettings.info.MomentaneQuelle = (byte)numEigenschaftenGeraeteparameterUrsprungsHerkunft.Value;
			
			DeviceSettings.basic.SYST_STAN = txtEigenschaftenStationsname.Text;
			
			// The basic settings are marked as checked on every read-back.
			DeviceSettings.basic.ParameterChecked = true;
			
			//________________________
			// korrigiere Checked
			//________________________
			
			if (!(chkProgram0.Checked)) {
				// Each unticked box sets its program slot to null, which removes that program from
				// DeviceSettings. Visibility is not consulted, so a hidden, unticked box also
				// clears its slot.
				DeviceSettings.program0 = null;
			}
			if (!(chkProgram1.Checked)) {
				DeviceSettings.program1 = null;
			}
			if (!(chkProgram2.Checked)) {
				DeviceSettings.program2 = null;
			}
			if (!(chkProgram3.Checked)) {
				DeviceSettings.program3 = null;
			}
			if (!(chkProgram4.Checked)) {
				DeviceSettings.program4 = null;
			}
			if (!(chkProgram5.Checked)) {
				DeviceSettings.program5 = null;
			}
			if (!(chkProgram6.Checked)) {
				DeviceSettings.program6 = null;
			}
			if (!(chkProgram7.Checked)) {
				DeviceSettings.program7 = null;
			}
			if (!(chkProgram8.Checked)) {
				DeviceSettings.program8 = null;
			}
			if (!(chkProgram9.Checked)) {
				DeviceSettings.program9 = null;
			}
			if (!(chkProgram10.Checked)) {
				DeviceSettings.program10 = null;
			}
			if (!(chkProgram11.Checked)) {
				DeviceSettings.program11 = null;
			}
			if (!(chkProgram12.Checked)) {
				DeviceSettings.program12 = null;
			}
			if (!(chkProgram13.Checked)) {
				DeviceSettings.program13 = null;
			}
			if (!(chkProgram14.Checked)) {
				DeviceSettings.program14 = null;
			}
			if (!(chkProgram15.Checked)) {
				DeviceSettings.program15 = null;
			}
			
		}
		
		/// <summary>
		/// Runs in this order: plausibility check, read-back into DeviceSettings, confirmation,
		/// device-state check, then transfer. Any exception along the way shows the generic
		/// transmit error.
		/// </summary>
		private void cmdPanParameterizeTransmit_Click(System.Object eventSender, System.EventArgs eventArgs) {
			
			bool	result;

			try {
				
				if (!(ParameterPlausibilitaet())) {
					return;
				}
				
				LeseParameterVonDialog();
				
				// Only an explicit No stops here. Because read-back has already happened,
				// DeviceSettings holds the edited values even after No.
				switch (MessageBox.Show(CGlobal.Lang.Get(1210), CGlobal.Lang.Get(1211), MessageBoxButtons.YesNo, MessageBoxIcon.Question)) {
					case System.Windows.Forms.DialogResult.No:
						return;
				}
				
				Communication.CCommunication CommClass = new Communication.CCommunication();
				
				// When the device state is not OK the method returns without a message of its own.
				result = CommClass.GeraeteZustandOk();
				
				if (!result) {
					return;
				}
				
				result = CommClass.ParameterInDasGeraet(DeviceSettings);
				
				// On success the change flag is cleared. This is the same flag
				// frmParameterizeAbbrechen passes to CMessage.DialogBeenden when the form closes.
				if (result) {
					stbStatusBar.Panels[0].Text = CGlobal.Lang.Get(2630);
					bolEinstellungenGeaendert = false;
					MessageBox.Show(this, CGlobal.Lang.Get(2610), CGlobal.Lang.Get(2621), MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				
			} catch (Exception) {
				MessageBox.Show(this, CGlobal.Lang.Get(2703), CGlobal.Lang.Get(2705), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		/// <summary>
		/// Returns true as it stands, so the early returns in Transmit and Save never trigger.
		/// </summary>
		private bool ParameterPlausibilitaet() {
		
			return true;
		}
		
		/// <summary>
		/// Same front half as Transmit, but without a confirmation question. The edited
		/// DeviceSettings is handed to CFile.SaveDeviceParameter.
		/// </summary>
		private void cmdPanParameterizeSave_Click(System.Object eventSender, System.EventArgs eventArgs) {

			bool	result;
			
			try {
				
				if (!(ParameterPlausibilitaet())) {
					return;
				}
				
				LeseParameterVonDialog();
				
				MyFile.CFile FileClass = new MyFile.CFile();
				result = FileClass.SaveDeviceParameter(DeviceSettings);
				
				// On a false result nothing is shown and the change flag stays set.
				if (result) {
					stbStatusBar.Panels[0].Text = CGlobal.Lang.Get(2631);
					bolEinstellungenGeaendert = false;
					MessageBox.Show(this, CGlobal.Lang.Get(2611), CGlobal.Lang.Get(2612), MessageBoxButtons.OK, MessageBoxIcon.Information);
				}

			} catch (Exception) {
				// Any exception from read-back or saving ends here with the generic save error,
				// and the change flag is left unchanged.
				MessageBox.Show(this, CGlobal.Lang.Get(2711), CGlobal.Lang.Get(2712), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			
		}
	}
}
