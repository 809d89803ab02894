/*
 * Routes every edit to the parameter form's controls into one call, EinstellungenGeaendert, and
 * also handles tab-specific help and the localisation and locking of the form. This covers
 * numeric, text, check box, radio button and combo box controls, so value, key, check, selection
 * and text changes are all reported the same way. cmdHelp_Click turns the selected page of
 * tabParameterize into a help topic number and passes it to CHelp. UpdateUI loads every caption
 * from CGlobal.Lang by numeric text id and rebuilds the device language list without losing its
 * selection. It then disables the groups that the CGlobal permission flags do not allow, unless
 * CGlobal.Bol_Master is set.
 */
namespace _BASIC
{
	using System;
	using System.Windows.Forms;

	
		
	public partial class frmParameterize : Form
	{

		/// <summary>
		/// For numeric fields both ValueChanged and KeyUp are hooked. A NumericUpDown raises
		/// ValueChanged only once its typed text is committed, so the KeyUp handler reports typing
		/// while it happens.
		/// </summary>
		private void numSettingsPT100A_ValueChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		/// <summary>
		/// KeyUp fires for every released key, including arrows, Tab and Shift, so
		/// EinstellungenGeaendert can be called even when the value did not change.
		/// </summary>
		private void numSettingsPT100A_KeyUp(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void numSettingsPT100B_ValueChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void numSettingsPT100B_KeyUp(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		/// <summary>
		/// UpdateUI clears this list and sets SelectedIndex again, which can also raise this event,
		/// so re-localising the form may report a settings change.
		/// </summary>
		private void cboSettingsSprache_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		/// <summary>
		/// The four pyrometer fields (lower and upper voltage, lower and upper scale value) are
		/// wired the same way as the PT100 fields: ValueChanged plus KeyUp.
		/// </summary>
		private void numSettingsPyrometerUntereSpannung_ValueChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void numSettingsPyrometerUntereSpannung_KeyUp(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void numSettingsPyrometerObereSpannung_ValueChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void numSettingsPyrometerObereSpannung_KeyUp(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void numSettingsPyrometerUntererSkalenwert_ValueChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void numSettingsPyrometerUntererSkalenwert_KeyUp(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void numSettingsPyrometerObererSkalenwert_ValueChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void numSettingsPyrometerObererSkalenwert_KeyUp(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		/// <summary>
		/// Only ValueChanged is hooked for this field, so typing into it is reported only when the
		/// value is committed.
		/// </summary>
		private void numBezugslaenge_ValueChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		/// <summary>
		/// The sixteen program check boxes, chkProgram0 to chkProgram15, all share this one-line
		/// body.
		/// </summary>
		private void chkProgram0_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void chkProgram1_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void chkProgram2_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void chkProgram3_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void chkProgram4_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void chkProgram5_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void chkProgram6_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void chkProgram7_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void chkProgram8_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void chkProgram9_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void chkProgram10_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void chkProgram11_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void chkProgram12_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void chkProgram13_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void chkProgram14_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void chkProgram15_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		/// <summary>
		/// UpdateUI disables this field when program access is locked, so these two handlers only
		/// fire while it is enabled.
		/// </summary>
		private void numProgramsAktivesProgramm_ValueChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void numProgramsAktivesProgramm_KeyUp(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		/// <summary>
		/// CheckedChanged fires for the radio button being checked and for the one being unchecked,
		/// so one click on an access level calls EinstellungenGeaendert twice.
		/// </summary>
		private void radSecurityZugriff4_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void radSecurityZugriff1_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void radSecurityZugriff2_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void radSecurityZugriff3_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		/// <summary>
		/// TextChanged fires on every keystroke and also when code assigns Text, so filling these
		/// boxes from code reports a change as well.
		/// </summary>
		private void txtTKBdefTempCoef1_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void txtTKBdefTempCoef2_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void txtTKBdefTempCoef3_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void txtTKBdefTempCoef4_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void txtTKBdefTempCoef5_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void txtTKBdefTempCoef6_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void txtTKBdefTempCoef7_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void txtTKBdefTempCoef8_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		/// <summary>
		/// Each of the eight numeric coefficient fields has a ValueChanged and a KeyUp handler,
		/// matching the eight text boxes above.
		/// </summary>
		private void numTKBdefTempCoef1_ValueChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void numTKBdefTempCoef1_KeyUp(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void numTKBdefTempCoef2_ValueChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void numTKBdefTempCoef2_KeyUp(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void numTKBdefTempCoef3_ValueChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void numTKBdefTempCoef3_KeyUp(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void numTKBdefTempCoef4_ValueChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void numTKBdefTempCoef4_KeyUp(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void numTKBdefTempCoef5_ValueChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void numTKBdefTempCoef5_KeyUp(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void numTKBdefTempCoef6_ValueChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void numTKBdefTempCoef6_KeyUp(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void numTKBdefTempCoef7_ValueChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void numTKBdefTempCoef7_KeyUp(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void numTKBdefTempCoef8_ValueChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void numTKBdefTempCoef8_KeyUp(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		/// <summary>
		/// The station name and description boxes sit in grpEigenschaftenGeraeteeigenschaften,
		/// which UpdateUI can disable.
		/// </summary>
		private void txtEigenschaftenStationsname_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		private void txtEigenschaftenBeschreibung_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			EinstellungenGeaendert();
		}


		/// <summary>
		/// Picks the help topic from the selected page index: 0 gives 1300, 1 gives 1350, 2 gives
		/// 1450, 3 gives 1400 and 4 gives 1500. These are the same ids UpdateUI uses for the
		/// captions of the settings, coefficient, programs, security and properties pages.
		/// </summary>
		private void cmdHelp_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			// The helper is created before the index is checked, so for any other index it is
			// built but no help is opened.
			CHelp helpProject = new CHelp();
			
			// The checks are separate ifs, not else-ifs, but SelectedIndex holds one value, so at
			// most one topic is opened per click.
			if (tabParameterize.SelectedIndex == 0) {
				helpProject.CallHelp(this, 1300);
			}
			
			if (tabParameterize.SelectedIndex == 2) {
				helpProject.CallHelp(this, 1450);
			}
			
			if (tabParameterize.SelectedIndex == 1) {
				helpProject.CallHelp(this, 1350);
			}
			
			if (tabParameterize.SelectedIndex == 3) {
				helpProject.CallHelp(this, 1400);
			}
			
			if (tabParameterize.SelectedIndex == 4) {
				helpProject.CallHelp(this, 1500);
			}
		}


		/// <summary>
		/// Sets all form and control captions from CGlobal.Lang and then applies the access locks.
		/// It only ever sets Enabled to false and Visible to true, so it turns nothing back on.
		/// </summary>
		private void UpdateUI()
		{
				// Keeps the language selection across the rebuild, because Clear resets the combo
				// box selection.
				int Index_Comb_Sprache = 0;

							
				// Text ids are grouped by page: 1200s for the dialog and its buttons, 1300s for
				// settings, 1350s for coefficients, 1400s for security, 1450s for programs and
				// 1500s for properties.
				this.Text = CGlobal.Lang.Get(1200);
				cmdCancel.Text = CGlobal.Lang.Get(1201);
				cmdTransmit.Text = CGlobal.Lang.Get(1202);
				cmdSave.Text = CGlobal.Lang.Get(1203);
				
				tabSettings.Text = CGlobal.Lang.Get(1300);
				grpSettingsAnzeige.Text = CGlobal.Lang.Get(1301);
				labSettingsLcd.Text = CGlobal.Lang.Get(1302);
				
				grpSettingsSprache.Text = CGlobal.Lang.Get(1303);
				labSettingsGeraeteSprache.Text = CGlobal.Lang.Get(1304);
				
				//Aktuellen Eintrag merken
				Index_Comb_Sprache = cboSettingsSprache.SelectedIndex;
				//Liste für Sprache löschen
				cboSettingsSprache.Items.Clear();
				//Neue Liste füllen
				cboSettingsSprache.Items.Insert(cboSettingsSprache.Items.Count, CGlobal.Lang.Get(1305));
				// The five entries 1305 to 1309 take positions 0 to 4, so a device language index
				// means the same entry in any interface language.
				cboSettingsSprache.Items.Insert(cboSettingsSprache.Items.Count, CGlobal.Lang.Get(1306));
				// Inserting at Items.Count appends, so the insert order is the index order.
				cboSettingsSprache.Items.Insert(cboSettingsSprache.Items.Count, CGlobal.Lang.Get(1307));
				cboSettingsSprache.Items.Insert(cboSettingsSprache.Items.Count, CGlobal.Lang.Get(1308));
				// The index saved before Clear is valid again because the rebuilt list has the
				// same five positions. A saved -1 leaves nothing selected.
				cboSettingsSprache.Items.Insert(cboSettingsSprache.Items.Count, CGlobal.Lang.Get(1309));
				//Alten Eintrag wieder anzeigen		
				cboSettingsSprache.SelectedIndex = Index_Comb_Sprache;
				
				// The PT100 labels show R0 and the A and B coefficients, which match the
				// numSettingsPT100A and numSettingsPT100B handlers.
				grpSettingsPt100.Text = CGlobal.Lang.Get(1310);
				labSettingsPT100R0.Text = CGlobal.Lang.Get(1311);
				labSettingsPt100A.Text = CGlobal.Lang.Get(1312);
				labSettingsPt100B.Text = CGlobal.Lang.Get(1313);
				
				grpSettingsPyrometer.Text = CGlobal.Lang.Get(1314);
				labSettingsPyrometerUSpg.Text = CGlobal.Lang.Get(1315);
				labSettingsPyrometerOSpg.Text = CGlobal.Lang.Get(1316);
				labSettingsPyrometerUSkal.Text = CGlobal.Lang.Get(1317);
				labSettingsPyrometerOSkal.Text = CGlobal.Lang.Get(1318);
				
				// Text 1520 is shared by all five lock labels, one on each page, and each is shown
				// only by its own permission check below.
				labGrundeinstellungenGesperrt.Text = CGlobal.Lang.Get(1520);
				
				tabTK.Text = CGlobal.Lang.Get(1350);
				grpTKBdefTK.Text = CGlobal.Lang.Get(1351);
				labTKTempKoef.Text = CGlobal.Lang.Get(1352);
				labTKBezeichnung.Text = CGlobal.Lang.Get(1353);
				labTKWert.Text = CGlobal.Lang.Get(1354);
				// Caption 1355 takes two placeholders, the coefficient number and a second number
				// that is always 8 higher. For example, row 1 shows 1 and 9, and row 8 shows 8 and
				// 16.
				labTKBdefTempCoef1.Text = string.Format(CGlobal.Lang.Get(1355), 1, 9);
				// Each row follows the same pattern: row n shows n and n + 8.
				labTKBdefTempCoef2.Text = string.Format(CGlobal.Lang.Get(1355), 2, 10);
				labTKBdefTempCoef3.Text = string.Format(CGlobal.Lang.Get(1355), 3, 11);
				labTKBdefTempCoef4.Text = string.Format(CGlobal.Lang.Get(1355), 4, 12);
				labTKBdefTempCoef5.Text = string.Format(CGlobal.Lang.Get(1355), 5, 13);
				labTKBdefTempCoef6.Text = string.Format(CGlobal.Lang.Get(1355), 6, 14);
				labTKBdefTempCoef7.Text = string.Format(CGlobal.Lang.Get(1355), 7, 15);
				labTKBdefTempCoef8.Text = string.Format(CGlobal.Lang.Get(1355), 8, 16);
				
				labBdefTempKoefGesperrt.Text = CGlobal.Lang.Get(1520);
				
				tabSecurity.Text = CGlobal.Lang.Get(1400);
				grpSecurityPasswort.Text = CGlobal.Lang.Get(1401);
				labSecurityZugriffPasswort.Text = CGlobal.Lang.Get(1402);
				labSecurityResetPasswort.Text = CGlobal.Lang.Get(1403);
				grpSecurityZugriffsebenen.Text = CGlobal.Lang.Get(1404);
				// The access level texts 1405 to 1408 go to the radio buttons in reverse order,
				// from Zugriff4 down to Zugriff1, each with a trailing period.
				radSecurityZugriff4.Text = CGlobal.Lang.Get(1405) + ".";
				radSecurityZugriff3.Text = CGlobal.Lang.Get(1406) + ".";
				radSecurityZugriff2.Text = CGlobal.Lang.Get(1407) + ".";
				radSecurityZugriff1.Text = CGlobal.Lang.Get(1408) + ".";
				
				labZugriffsberechtigungGesperrt.Text = CGlobal.Lang.Get(1520);
				
				tabPrograms.Text = CGlobal.Lang.Get(1450);
				grpProgramsProgramme.Text = CGlobal.Lang.Get(1451);
				labProgramsAktivesProgramm.Text = CGlobal.Lang.Get(1452);
				labProgramsCopyDragInfo.Text = CGlobal.Lang.Get(1453);
				
				labProgrammeGesperrt.Text = CGlobal.Lang.Get(1520);
				
				tabEigenschaften.Text = CGlobal.Lang.Get(1500);
				grpEigenschaftenGeraeteAngaben.Text = CGlobal.Lang.Get(1501);
				// The four device data labels get a colon appended. The property labels that
				// follow do not.
				labEigenschaftenGeraeteparameterMomentaneHerkunft.Text = CGlobal.Lang.Get(1502) + ":";
				labEigenschaftenGeraeteparameterUrsprungsHerkunft.Text = CGlobal.Lang.Get(1503) + ":";
				labEigenschaftenGeraeteParameterErstelldatum.Text = CGlobal.Lang.Get(1504) + ":";
				labEigenschaftenGeraeteParameterDigitaleSignatur.Text = CGlobal.Lang.Get(1505) + ":";
				grpEigenschaftenGeraeteeigenschaften.Text = CGlobal.Lang.Get(1506);
				labEigenschaftenStationsname.Text = CGlobal.Lang.Get(1507);
				labEigenschaftenGeraeteSoftwareversion.Text = CGlobal.Lang.Get(1508);
				labEigenschaftenGeraeteKalibrierdatum.Text = CGlobal.Lang.Get(1509);
				labEigenschaftenGeraeteSeriennummer.Text = CGlobal.Lang.Get(1510);
				labEigenschaftenGeraeteDigiCode.Text = CGlobal.Lang.Get(1511);
				labEigenschaftenBeschreibung.Text = CGlobal.Lang.Get(1512);
				labEigenschaftenDerivat.Text = CGlobal.Lang.Get(1519);
				
				labEigenschaftenGesperrt.Text = CGlobal.Lang.Get(1520);
				

				// A page is locked only when neither the master flag nor its own permission is
				// set. With Bol_Master false and Bol_Grundeinstellungen false, the four settings
				// groups are disabled and the lock label is shown. With Bol_Master true, nothing
				// is locked. The non-short-circuit & gives the same result as && here, because
				// both sides are plain bools.
				if ((! (CGlobal.Bol_Master)) & (! (CGlobal.Bol_Grundeinstellungen))) {
					grpSettingsAnzeige.Enabled = false;
					grpSettingsPt100.Enabled = false;
					grpSettingsSprache.Enabled = false;
					grpSettingsPyrometer.Enabled = false;
					labGrundeinstellungenGesperrt.Visible = true;
				}
				
				// For programs, only the active program number is disabled and the drag-copy hint
				// is hidden. The chkProgram boxes are not touched by this check.
				if ((! (CGlobal.Bol_Master)) & (! (CGlobal.Bol_ProgrammKopieInit))) {
					numProgramsAktivesProgramm.Enabled = false;
					labProgrammeGesperrt.Visible = true;
					labProgramsCopyDragInfo.Visible = false;
				}
				
				// Without access permission, both the password group and the access level group
				// are disabled, so the Zugriff radio buttons cannot change.
				if ((! (CGlobal.Bol_Master)) & (! (CGlobal.Bol_Zugriffsberechtigung))) {
					grpSecurityPasswort.Enabled = false;
					grpSecurityZugriffsebenen.Enabled = false;
					labZugriffsberechtigungGesperrt.Visible = true;
				}
				
				// Locks the whole coefficient group, which holds both the text and the numeric
				// coefficient fields.
				if ((! (CGlobal.Bol_Master)) & (! (CGlobal.Bol_BdefTempKoef))) {
					grpTKBdefTK.Enabled = false;
					labBdefTempKoefGesperrt.Visible = true;
				}
				
				// Only the editable properties group is disabled. The device data group,
				// grpEigenschaftenGeraeteAngaben, stays enabled.
				if ((! (CGlobal.Bol_Master)) & (! (CGlobal.Bol_Eigenschaften))) {
					grpEigenschaftenGeraeteeigenschaften.Enabled = false;
					labEigenschaftenGesperrt.Visible = true;
				}
		}
	}
}
