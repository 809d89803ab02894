/*
 * A modal settings dialog that edits one measurement program held in the public ProgramSettings
 * object, using BasicSettings for the program name and the custom temperature-coefficient texts
 * and InfoSettings for the data source and device limits. On Load, UpdateUI localises the texts,
 * rebuilds the combo lists and locks tabs. SetzeParameterAufDialog then copies the stored values
 * into the controls, converting device codes to list indexes through CParamConvert. Every change
 * handler marks the dialog as changed, and many also recompute which controls are enabled. OK runs
 * CheckDialogSettings, copies the controls back through LeseParameterVonDialog and closes with
 * DialogResult.OK. Any other close asks for confirmation when there are unsaved changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace _BASIC
{
	#region Programm Parametrieren Dialog

	/// <summary>
	/// Dialog form for one program's parameters. The caller reads the three public settings objects
	/// after ShowDialog returns OK.
	/// </summary>
	public class frmProgram : System.Windows.Forms.Form
	{
		#region Windows Form Designer generated code

		private System.Windows.Forms.TabPage tabComparator;
		private System.Windows.Forms.TabPage tabCcurve;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.Button cmdOk;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label27;
		/// <summary>
		/// The five pages are added in the order measurement, comparator, temperature sensor, data
		/// output and cooling curve, giving SelectedIndex 0 to 4. cmdHelp_Click and
		/// CheckDialogSettings rely on this numbering.
		/// </summary>
		private System.Windows.Forms.TabControl tabParameter;
		private System.Windows.Forms.Button cmdHelp;
		private System.Windows.Forms.Button cmdAbkuehlkurve;
		/// <summary>
		/// Restricted in the designer to 14 characters from a fixed set that includes the space.
		/// LeseParameterVonDialog turns spaces into underscores before storing the name.
		/// </summary>
		private _BASIC.CRestrictedTextBox txtProgrammname;
		private System.Windows.Forms.RadioButton radMesseinstellungenMessbereichAuto;
		private System.Windows.Forms.Label labMesseinstellungenMessbereich;
		private System.Windows.Forms.Label labMesseinstellungenMessbereichGroessterBereich;
		private System.Windows.Forms.ComboBox cboMesseinstellungenMessbereichGroessterBereich;
		private System.Windows.Forms.Label labMesseinstellungenMessbereichKleinsterBereich;
		private System.Windows.Forms.ComboBox cboMesseinstellungenMessbereichKleinsterBereich;
		/// <summary>
		/// The designer's ten range texts are replaced in UpdateUI by nine texts from
		/// CParamConvert, so indexes 0 to 8 are what the range conversions receive.
		/// </summary>
		private System.Windows.Forms.ComboBox cboMesseinstellungenMessbereich;
		private System.Windows.Forms.Label labMesseinstellungenMessdetailsMessart;
		/// <summary>
		/// Hidden in the designer, but its index is still loaded from and stored to INIT_CONT.
		/// </summary>
		private System.Windows.Forms.ComboBox cboMesseinstellungenMessdetailsMessart;
		private System.Windows.Forms.Label labMesseinstellungenMessdetailsMessablauf;
		/// <summary>
		/// UpdateUI fills this with five entries. SetzeParameterAufDialog may remove the fifth one,
		/// and both SetDimmedOptions and CheckDialogSettings branch on specific indexes of this
		/// list.
		/// </summary>
		private System.Windows.Forms.ComboBox cboMesseinstellungenMessdetailsMessablauf;
		private System.Windows.Forms.Label labMesseinstellungenMessdetailsLastart;
		private System.Windows.Forms.ComboBox cboMesseinstellungenMessdetailsLastart;
		private System.Windows.Forms.Label labMesseinstellungenMessdetailsMittelwerte;
		private System.Windows.Forms.NumericUpDown numMesseinstellungenMessdetailsMittelwerte;
		private System.Windows.Forms.Label labMesseinstellungenMessdetailsBewertungssequenz;
		private System.Windows.Forms.NumericUpDown numMesseinstellungenMessdetailsBewertungssequenz;
		private System.Windows.Forms.CheckBox chkKomparatorEin;
		private System.Windows.Forms.Label labKomparatorFehlerfallReaktion;
		private System.Windows.Forms.ComboBox cboKomparatorFehlerfallReaktion;
		private System.Windows.Forms.Label labKomparatorVerhalten;
		private System.Windows.Forms.ComboBox cboKomparatorVerhalten;
		private System.Windows.Forms.Label labKomparatorUntereGrenze;
		private System.Windows.Forms.Label labKomparatorObereGrenze;
		private System.Windows.Forms.CheckBox chkRelaisEin;
		private System.Windows.Forms.CheckBox chkTempKompEin;
		private System.Windows.Forms.NumericUpDown numTempKompBezugstemp;
		private System.Windows.Forms.Label labTempKompBezugstemp;
		private System.Windows.Forms.RadioButton radTempKompManuellenTempKompWert;
		private System.Windows.Forms.RadioButton radTempKompPt100Standard;
		private System.Windows.Forms.RadioButton radTempKompPt100User;
		private System.Windows.Forms.RadioButton radTempKompPyrometer;
		private System.Windows.Forms.Label labTempKompManuellerTempKompWert;
		private System.Windows.Forms.NumericUpDown numTempKompManuellerTempKompWert;
		private System.Windows.Forms.Label labTempKompStandardTK;
		/// <summary>
		/// Holds 16 entries whose index is the stored coefficient id minus one.
		/// </summary>
		private System.Windows.Forms.ComboBox cboTempKompStandardTK;
		private System.Windows.Forms.RadioButton radDatenausgabeDarstellungOhm;
		private System.Windows.Forms.RadioButton radDatenausgabeDarstellungOhmM;
		private System.Windows.Forms.RadioButton radDatenausgabeAufloesung00005;
		private System.Windows.Forms.RadioButton radDatenausgabeAufloesung0005;
		private System.Windows.Forms.Label labAbkuehlDeltazeitBer;
		private System.Windows.Forms.Label labAbkuehlDeltazeit;
		private System.Windows.Forms.NumericUpDown numAbkuehlDeltazeit;
		private System.Windows.Forms.Label labAbkuehlEndzeitBer;
		private System.Windows.Forms.Label labAbkuehlEndzeit;
		private System.Windows.Forms.NumericUpDown numAbkuehlEndzeit;
		/// <summary>
		/// Minimum is left at the NumericUpDown default of 0 and the maximum is 200000. Loading a
		/// stored limit outside that span throws.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numKomparatorUntereGrenze;
		private System.Windows.Forms.CheckBox chkMesseinstellungenMessdetailsAutozero;
		private System.Windows.Forms.TabPage tabTC;
		private System.Windows.Forms.TabPage tabData;
		private System.Windows.Forms.TabPage tabMeas;
		private System.Windows.Forms.GroupBox grpMessbereich;
		private System.Windows.Forms.RadioButton radMesseinstellungenMessbereichManuell;
		private System.Windows.Forms.GroupBox grpMesseinstellungenMessdetails;
		private System.Windows.Forms.Label labMesseinstellungenMittelwerteBer;
		private System.Windows.Forms.Label labMesseinstellungenBewertungssequenzBer;
		private System.Windows.Forms.GroupBox grpComparatorEin;
		private System.Windows.Forms.GroupBox grpTkDetails;
		private System.Windows.Forms.GroupBox grpDataSerielleSchnittstelle;
		private System.Windows.Forms.RadioButton radDataSerielleDrucker;
		private System.Windows.Forms.RadioButton radDataSeriellePc;
		private System.Windows.Forms.GroupBox grpDataMesswerteanzeige;
		private System.Windows.Forms.GroupBox grpDataMesswerteanzeigeAufloesung;
		private System.Windows.Forms.GroupBox grpDataMesswerteanzeigeDarstellung;
		private System.Windows.Forms.GroupBox grpCcurveEinstellungen;
		private System.Windows.Forms.Label labProgrammname;
		private System.Windows.Forms.Label labKomparatorUntererGrenzwertEinheit;
		private System.Windows.Forms.Label labKomparatorObererGrenzwertEinheit;
		private System.Windows.Forms.Label labTempKompBezugstempEinheit;
		private System.Windows.Forms.Label labTempKompManuellerTempKompWertEinheit;
		private System.Windows.Forms.Label labAbkuehlVerworfeneAnzahlMesswerte;
		private System.Windows.Forms.NumericUpDown numAbkuehlVerworfeneAnzahlMesswerte;

		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Panel 0 shows the connection state, panel 1 the source details and panel 2 the logged-in
		/// name. All three are overwritten at load time.
		/// </summary>
		private System.Windows.Forms.StatusBar stbStatusBar;
		private System.Windows.Forms.StatusBarPanel stbStatus1;
		private System.Windows.Forms.StatusBarPanel stbStatus2;
		private System.Windows.Forms.StatusBarPanel stbStatus3;

		/// <summary>
		/// Dirty flag. It is set only by EinstellungenGeaendert after loading has finished, is
		/// never cleared here, and is passed to the close confirmation in frmProgramAbbrechen.
		/// </summary>
		bool bolEinstellungenGeaendert = false;
		/// <summary>
		/// Upper comparator limit. It has the same 0 to 200000 span and four decimals as the lower
		/// one.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numKomparatorObereGrenze;
		private System.Windows.Forms.Label labMesseinstellungenGesperrt;
		private System.Windows.Forms.Label labKomparatorGesperrt;
		private System.Windows.Forms.Label labTemperatursensorGesperrt;
		private System.Windows.Forms.Label labDatenausgabeGesperrt;
		private System.Windows.Forms.Label labAbkuehlkurveGesperrt;
		private System.Windows.Forms.GroupBox grpSettingsBezugslaenge;
		private System.Windows.Forms.Label labBezugslaengeEinheit;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown numBezugslaenge;
		private System.Windows.Forms.Label labBezugslaengeHinweis;
		private System.Windows.Forms.Label labAbkuehlMittelwerteBer;
		private System.Windows.Forms.Label labAbkuehlMittelwerte;
		private System.Windows.Forms.NumericUpDown numAbkuehlMittelwerte;
		private System.Windows.Forms.Label labMesseinstellungenMessdetailsSchwingungserkennung;
		private System.Windows.Forms.ComboBox cboMesseinstellungenMessdetailsSchwingungserkennung;
		private System.Windows.Forms.Label labMesseinstellungenMessdetailsMessstrom;
		private System.Windows.Forms.ComboBox cboMesseinstellungenMessdetailsMessstrom;
		/// <summary>
		/// Device information. MomentaneQuelle selects the status-bar text and the feature gating,
		/// DIGI_P3 gates the oscillation detection and current options, and GeraeteVersion drives
		/// CheckMessbereich.
		/// </summary>
		public CInfoSettings InfoSettings = new CInfoSettings();
		/// <summary>
		/// The program being edited. It is read once in frmProgram_Load and written only when OK
		/// passes validation, so a cancelled dialog leaves it untouched.
		/// </summary>
		public CProgramSettings ProgramSettings = new CProgramSettings();
		/// <summary>
		/// Supplies and receives the program name indexed by ProgrammNo, and supplies the texts for
		/// the temperature-coefficient list.
		/// </summary>
		public CBasicSettings	BasicSettings = new CBasicSettings();
	

		#endregion

		/// <summary>
		/// Stays false while Load populates the controls, so that the change events raised by
		/// programmatic assignments do not mark the dialog as changed.
		/// </summary>
		bool bolFormGeladen = false;
		/// <summary>
		/// Builds the controls and presets DialogResult to Cancel. Only cmdOk_Click changes it to
		/// OK, and frmProgramAbbrechen uses it to decide whether to prompt.
		/// </summary>
		public frmProgram()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();

			// Standard-Rückgabe setzen.
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is released only on explicit disposal, not when called from a
			// finaliser.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base Form disposes the child controls and the window handle.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmProgram));
			this.tabParameter = new System.Windows.Forms.TabControl();
			this.tabMeas = new System.Windows.Forms.TabPage();
			this.labMesseinstellungenGesperrt = new System.Windows.Forms.Label();
			this.grpMesseinstellungenMessdetails = new System.Windows.Forms.GroupBox();
			this.labMesseinstellungenMessdetailsMessart = new System.Windows.Forms.Label();
			this.cboMesseinstellungenMessdetailsMessart = new System.Windows.Forms.ComboBox();
			this.labMesseinstellungenMessdetailsMessstrom = new System.Windows.Forms.Label();
			this.cboMesseinstellungenMessdetailsMessstrom = new System.Windows.Forms.ComboBox();
			this.labMesseinstellungenMessdetailsSchwingungserkennung = new System.Windows.Forms.Label();
			this.cboMesseinstellungenMessdetailsSchwingungserkennung = new System.Windows.Forms.ComboBox();
			this.chkMesseinstellungenMessdetailsAutozero = new System.Windows.Forms.CheckBox();
			this.labMesseinstellungenBewertungssequenzBer = new System.Windows.Forms.Label();
			this.labMesseinstellungenMessdetailsBewertungssequenz = new System.Windows.Forms.Label();
			this.numMesseinstellungenMessdetailsBewertungssequenz = new System.Windows.Forms.NumericUpDown();
			this.labMesseinstellungenMessdetailsLastart = new System.Windows.Forms.Label();
			this.cboMesseinstellungenMessdetailsLastart = new System.Windows.Forms.ComboBox();
			this.labMesseinstellungenMessdetailsMessablauf = new System.Windows.Forms.Label();
			this.cboMesseinstellungenMessdetailsMessablauf = new System.Windows.Forms.ComboBox();
			this.labMesseinstellungenMittelwerteBer = new System.Windows.Forms.Label();
			this.labMesseinstellungenMessdetailsMittelwerte = new System.Windows.Forms.Label();
			this.numMesseinstellungenMessdetailsMittelwerte = new System.Windows.Forms.NumericUpDown();
			this.grpMessbereich = new System.Windows.Forms.GroupBox();
			this.labMesseinstellungenMessbereich = new System.Windows.Forms.Label();
			this.cboMesseinstellungenMessbereich = new System.Windows.Forms.ComboBox();
			this.radMesseinstellungenMessbereichAuto = new System.Windows.Forms.RadioButton();
			this.radMesseinstellungenMessbereichManuell = new System.Windows.Forms.RadioButton();
			this.labMesseinstellungenMessbereichGroessterBereich = new System.Windows.Forms.Label();
			this.cboMesseinstellungenMessbereichGroessterBereich = new System.Windows.Forms.ComboBox();
			this.labMesseinstellungenMessbereichKleinsterBereich = new System.Windows.Forms.Label();
			this.cboMesseinstellungenMessbereichKleinsterBereich = new System.Windows.Forms.ComboBox();
			this.tabComparator = new System.Windows.Forms.TabPage();
			this.labKomparatorGesperrt = new System.Windows.Forms.Label();
			this.grpComparatorEin = new System.Windows.Forms.GroupBox();
			this.labKomparatorUntereGrenze = new System.Windows.Forms.Label();
			this.labKomparatorUntererGrenzwertEinheit = new System.Windows.Forms.Label();
			this.numKomparatorUntereGrenze = new System.Windows.Forms.NumericUpDown();
			this.labKomparatorObereGrenze = new System.Windows.Forms.Label();
			this.labKomparatorObererGrenzwertEinheit = new System.Windows.Forms.Label();
			this.numKomparatorObereGrenze = new System.Windows.Forms.NumericUpDown();
			this.labKomparatorVerhalten = new System.Windows.Forms.Label();
			this.cboKomparatorVerhalten = new System.Windows.Forms.ComboBox();
			this.labKomparatorFehlerfallReaktion = new System.Windows.Forms.Label();
			this.cboKomparatorFehlerfallReaktion = new System.Windows.Forms.ComboBox();
			this.chkKomparatorEin = new System.Windows.Forms.CheckBox();
			this.chkRelaisEin = new System.Windows.Forms.CheckBox();
			this.tabTC = new System.Windows.Forms.TabPage();
			this.labTemperatursensorGesperrt = new System.Windows.Forms.Label();
			this.grpTkDetails = new System.Windows.Forms.GroupBox();
			this.labTempKompStandardTK = new System.Windows.Forms.Label();
			this.cboTempKompStandardTK = new System.Windows.Forms.ComboBox();
			this.labTempKompManuellerTempKompWert = new System.Windows.Forms.Label();
			this.labTempKompManuellerTempKompWertEinheit = new System.Windows.Forms.Label();
			this.numTempKompManuellerTempKompWert = new System.Windows.Forms.NumericUpDown();
			this.labTempKompBezugstemp = new System.Windows.Forms.Label();
			this.labTempKompBezugstempEinheit = new System.Windows.Forms.Label();
			this.numTempKompBezugstemp = new System.Windows.Forms.NumericUpDown();
			this.radTempKompPyrometer = new System.Windows.Forms.RadioButton();
			this.radTempKompPt100User = new System.Windows.Forms.RadioButton();
			this.radTempKompPt100Standard = new System.Windows.Forms.RadioButton();
			this.radTempKompManuellenTempKompWert = new System.Windows.Forms.RadioButton();
			this.chkTempKompEin = new System.Windows.Forms.CheckBox();
			this.tabData = new System.Windows.Forms.TabPage();
			this.grpSettingsBezugslaenge = new System.Windows.Forms.GroupBox();
			this.labBezugslaengeHinweis = new System.Windows.Forms.Label();
			this.labBezugslaengeEinheit = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.numBezugslaenge = new System.Windows.Forms.NumericUpDown();
			this.labDatenausgabeGesperrt = new System.Windows.Forms.Label();
			this.grpDataSerielleSchnittstelle = new System.Windows.Forms.GroupBox();
			this.radDataSerielleDrucker = new System.Windows.Forms.RadioButton();
			this.radDataSeriellePc = new System.Windows.Forms.RadioButton();
			this.grpDataMesswerteanzeige = new System.Windows.Forms.GroupBox();
			this.grpDataMesswerteanzeigeAufloesung = new System.Windows.Forms.GroupBox();
			this.radDatenausgabeAufloesung00005 = new System.Windows.Forms.RadioButton();
			this.radDatenausgabeAufloesung0005 = new System.Windows.Forms.RadioButton();
			this.grpDataMesswerteanzeigeDarstellung = new System.Windows.Forms.GroupBox();
			this.radDatenausgabeDarstellungOhmM = new System.Windows.Forms.RadioButton();
			this.radDatenausgabeDarstellungOhm = new System.Windows.Forms.RadioButton();
			this.tabCcurve = new System.Windows.Forms.TabPage();
			this.labAbkuehlkurveGesperrt = new System.Windows.Forms.Label();
			this.cmdAbkuehlkurve = new System.Windows.Forms.Button();
			this.grpCcurveEinstellungen = new System.Windows.Forms.GroupBox();
			this.labAbkuehlMittelwerteBer = new System.Windows.Forms.Label();
			this.labAbkuehlMittelwerte = new System.Windows.Forms.Label();
			this.numAbkuehlMittelwerte = new System.Windows.Forms.NumericUpDown();
			this.labAbkuehlVerworfeneAnzahlMesswerte = new System.Windows.Forms.Label();
			this.numAbkuehlVerworfeneAnzahlMesswerte = new System.Windows.Forms.NumericUpDown();
			this.label27 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.labAbkuehlEndzeitBer = new System.Windows.Forms.Label();
			this.labAbkuehlEndzeit = new System.Windows.Forms.Label();
			this.numAbkuehlEndzeit = new System.Windows.Forms.NumericUpDown();
			this.labAbkuehlDeltazeitBer = new System.Windows.Forms.Label();
			this.labAbkuehlDeltazeit = new System.Windows.Forms.Label();
			this.numAbkuehlDeltazeit = new System.Windows.Forms.NumericUpDown();
			this.cmdHelp = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.labProgrammname = new System.Windows.Forms.Label();
			this.txtProgrammname = new _BASIC.CRestrictedTextBox();
			this.cmdOk = new System.Windows.Forms.Button();
			this.stbStatusBar = new System.Windows.Forms.StatusBar();
			this.stbStatus1 = new System.Windows.Forms.StatusBarPanel();
			this.stbStatus2 = new System.Windows.Forms.StatusBarPanel();
			this.stbStatus3 = new System.Windows.Forms.StatusBarPanel();
			this.tabParameter.SuspendLayout();
			this.tabMeas.SuspendLayout();
			this.grpMesseinstellungenMessdetails.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numMesseinstellungenMessdetailsBewertungssequenz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numMesseinstellungenMessdetailsMittelwerte)).BeginInit();
			this.grpMessbereich.SuspendLayout();
			this.tabComparator.SuspendLayout();
			this.grpComparatorEin.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numKomparatorUntereGrenze)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numKomparatorObereGrenze)).BeginInit();
			this.tabTC.SuspendLayout();
			this.grpTkDetails.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numTempKompManuellerTempKompWert)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numTempKompBezugstemp)).BeginInit();
			this.tabData.SuspendLayout();
			this.grpSettingsBezugslaenge.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numBezugslaenge)).BeginInit();
			this.grpDataSerielleSchnittstelle.SuspendLayout();
			this.grpDataMesswerteanzeige.SuspendLayout();
			this.grpDataMesswerteanzeigeAufloesung.SuspendLayout();
			this.grpDataMesswerteanzeigeDarstellung.SuspendLayout();
			this.tabCcurve.SuspendLayout();
			this.grpCcurveEinstellungen.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numAbkuehlMittelwerte)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAbkuehlVerworfeneAnzahlMesswerte)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAbkuehlEndzeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAbkuehlDeltazeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stbStatus1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stbStatus2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stbStatus3)).BeginInit();
			this.SuspendLayout();
			// 
			// tabParameter
			// 
			this.tabParameter.Controls.Add(this.tabMeas);
			this.tabParameter.Controls.Add(this.tabComparator);
			this.tabParameter.Controls.Add(this.tabTC);
			this.tabParameter.Controls.Add(this.tabData);
			this.tabParameter.Controls.Add(this.tabCcurve);
			this.tabParameter.Location = new System.Drawing.Point(8, 8);
			this.tabParameter.Name = "tabParameter";
			this.tabParameter.SelectedIndex = 0;
			this.tabParameter.Size = new System.Drawing.Size(744, 440);
			this.tabParameter.TabIndex = 0;
			// 
			// tabMeas
			// 
			this.tabMeas.Controls.Add(this.labMesseinstellungenGesperrt);
			this.tabMeas.Controls.Add(this.grpMesseinstellungenMessdetails);
			this.tabMeas.Controls.Add(this.grpMessbereich);
			this.tabMeas.Location = new System.Drawing.Point(4, 22);
			this.tabMeas.Name = "tabMeas";
			this.tabMeas.Size = new System.Drawing.Size(736, 414);
			this.tabMeas.TabIndex = 3;
			this.tabMeas.Text = "Messeinstellungen";
			// 
			// labMesseinstellungenGesperrt
			// 
			this.labMesseinstellungenGesperrt.AutoSize = true;
			this.labMesseinstellungenGesperrt.ForeColor = System.Drawing.SystemColors.Highlight;
			this.labMesseinstellungenGesperrt.Location = new System.Drawing.Point(16, 392);
			this.labMesseinstellungenGesperrt.Name = "labMesseinstellungenGesperrt";
			this.labMesseinstellungenGesperrt.Size = new System.Drawing.Size(651, 16);
			this.labMesseinstellungenGesperrt.TabIndex = 59;
			this.labMesseinstellungenGesperrt.Text = "Diese Einstellungen dürfen nur vom Master an das Gerät übertragen werden, da dies" +
				"e vom Master für den User gesperrt wurden!";
			this.labMesseinstellungenGesperrt.Visible = false;
			// 
			// grpMesseinstellungenMessdetails
			// 
			this.grpMesseinstellungenMessdetails.Controls.Add(this.labMesseinstellungenMessdetailsMessart);
			this.grpMesseinstellungenMessdetails.Controls.Add(this.cboMesseinstellungenMessdetailsMessart);
			this.grpMesseinstellungenMessdetails.Controls.Add(this.labMesseinstellungenMessdetailsMessstrom);
			this.grpMesseinstellungenMessdetails.Controls.Add(this.cboMesseinstellungenMessdetailsMessstrom);
			this.grpMesseinstellungenMessdetails.Controls.Add(this.labMesseinstellungenMessdetailsSchwingungserkennung);
			this.grpMesseinstellungenMessdetails.Controls.Add(this.cboMesseinstellungenMessdetailsSchwingungserkennung);
			this.grpMesseinstellungenMessdetails.Controls.Add(this.chkMesseinstellungenMessdetailsAutozero);
			this.grpMesseinstellungenMessdetails.Controls.Add(this.labMesseinstellungenBewertungssequenzBer);
			this.grpMesseinstellungenMessdetails.Controls.Add(this.labMesseinstellungenMessdetailsBewertungssequenz);
			this.grpMesseinstellungenMessdetails.Controls.Add(this.numMesseinstellungenMessdetailsBewertungssequenz);
			this.grpMesseinstellungenMessdetails.Controls.Add(this.labMesseinstellungenMessdetailsLastart);
			this.grpMesseinstellungenMessdetails.Controls.Add(this.cboMesseinstellungenMessdetailsLastart);
			this.grpMesseinstellungenMessdetails.Controls.Add(this.labMesseinstellungenMessdetailsMessablauf);
			this.grpMesseinstellungenMessdetails.Controls.Add(this.cboMesseinstellungenMessdetailsMessablauf);
			this.grpMesseinstellungenMessdetails.Controls.Add(this.labMesseinstellungenMittelwerteBer);
			this.grpMesseinstellungenMessdetails.Controls.Add(this.labMesseinstellungenMessdetailsMittelwerte);
			this.grpMesseinstellungenMessdetails.Controls.Add(this.numMesseinstellungenMessdetailsMittelwerte);
			this.grpMesseinstellungenMessdetails.Location = new System.Drawing.Point(392, 16);
			this.grpMesseinstellungenMessdetails.Name = "grpMesseinstellungenMessdetails";
			this.grpMesseinstellungenMessdetails.Size = new System.Drawing.Size(328, 344);
			this.grpMesseinstellungenMessdetails.TabIndex = 58;
			this.grpMesseinstellungenMessdetails.TabStop = false;
			this.grpMesseinstellungenMessdetails.Text = "Messdetails";
			// 
			// labMesseinstellungenMessdetailsMessart
			// 
			this.labMesseinstellungenMessdetailsMessart.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.labMesseinstellungenMessdetailsMessart.AutoSize = true;
			this.labMesseinstellungenMessdetailsMessart.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labMesseinstellungenMessdetailsMessart.Location = new System.Drawing.Point(168, 296);
			this.labMesseinstellungenMessdetailsMessart.Name = "labMesseinstellungenMessdetailsMessart";
			this.labMesseinstellungenMessdetailsMessart.Size = new System.Drawing.Size(44, 16);
			this.labMesseinstellungenMessdetailsMessart.TabIndex = 76;
			this.labMesseinstellungenMessdetailsMessart.Text = "Messart";
			this.labMesseinstellungenMessdetailsMessart.Visible = false;
			// 
			// cboMesseinstellungenMessdetailsMessart
			// 
			this.cboMesseinstellungenMessdetailsMessart.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.cboMesseinstellungenMessdetailsMessart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMesseinstellungenMessdetailsMessart.ItemHeight = 13;
			this.cboMesseinstellungenMessdetailsMessart.Items.AddRange(new object[] {
																						 "Einzelmessung",
																						 "Dauerbetrieb"});
			this.cboMesseinstellungenMessdetailsMessart.Location = new System.Drawing.Point(168, 312);
			this.cboMesseinstellungenMessdetailsMessart.Name = "cboMesseinstellungenMessdetailsMessart";
			this.cboMesseinstellungenMessdetailsMessart.Size = new System.Drawing.Size(256, 21);
			this.cboMesseinstellungenMessdetailsMessart.TabIndex = 75;
			this.cboMesseinstellungenMessdetailsMessart.Visible = false;
			// 
			// labMesseinstellungenMessdetailsMessstrom
			// 
			this.labMesseinstellungenMessdetailsMessstrom.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.labMesseinstellungenMessdetailsMessstrom.AutoSize = true;
			this.labMesseinstellungenMessdetailsMessstrom.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labMesseinstellungenMessdetailsMessstrom.Location = new System.Drawing.Point(32, 168);
			this.labMesseinstellungenMessdetailsMessstrom.Name = "labMesseinstellungenMessdetailsMessstrom";
			this.labMesseinstellungenMessdetailsMessstrom.Size = new System.Drawing.Size(60, 16);
			this.labMesseinstellungenMessdetailsMessstrom.TabIndex = 84;
			this.labMesseinstellungenMessdetailsMessstrom.Text = "Messstrom";
			// 
			// cboMesseinstellungenMessdetailsMessstrom
			// 
			this.cboMesseinstellungenMessdetailsMessstrom.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.cboMesseinstellungenMessdetailsMessstrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMesseinstellungenMessdetailsMessstrom.ItemHeight = 13;
			this.cboMesseinstellungenMessdetailsMessstrom.Items.AddRange(new object[] {
																						  "Klein",
																						  "Groß"});
			this.cboMesseinstellungenMessdetailsMessstrom.Location = new System.Drawing.Point(32, 184);
			this.cboMesseinstellungenMessdetailsMessstrom.Name = "cboMesseinstellungenMessdetailsMessstrom";
			this.cboMesseinstellungenMessdetailsMessstrom.Size = new System.Drawing.Size(256, 21);
			this.cboMesseinstellungenMessdetailsMessstrom.TabIndex = 83;
			this.cboMesseinstellungenMessdetailsMessstrom.SelectedIndexChanged += new System.EventHandler(this.cboMesseinstellungenMessdetailsMessstrom_SelectedIndexChanged);
			// 
			// labMesseinstellungenMessdetailsSchwingungserkennung
			// 
			this.labMesseinstellungenMessdetailsSchwingungserkennung.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.labMesseinstellungenMessdetailsSchwingungserkennung.AutoSize = true;
			this.labMesseinstellungenMessdetailsSchwingungserkennung.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labMesseinstellungenMessdetailsSchwingungserkennung.Location = new System.Drawing.Point(32, 120);
			this.labMesseinstellungenMessdetailsSchwingungserkennung.Name = "labMesseinstellungenMessdetailsSchwingungserkennung";
			this.labMesseinstellungenMessdetailsSchwingungserkennung.Size = new System.Drawing.Size(125, 16);
			this.labMesseinstellungenMessdetailsSchwingungserkennung.TabIndex = 82;
			this.labMesseinstellungenMessdetailsSchwingungserkennung.Text = "Schwingungserkennung";
			// 
			// cboMesseinstellungenMessdetailsSchwingungserkennung
			// 
			this.cboMesseinstellungenMessdetailsSchwingungserkennung.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.cboMesseinstellungenMessdetailsSchwingungserkennung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMesseinstellungenMessdetailsSchwingungserkennung.ItemHeight = 13;
			this.cboMesseinstellungenMessdetailsSchwingungserkennung.Items.AddRange(new object[] {
																									 "Aus",
																									 "Ein"});
			this.cboMesseinstellungenMessdetailsSchwingungserkennung.Location = new System.Drawing.Point(32, 136);
			this.cboMesseinstellungenMessdetailsSchwingungserkennung.Name = "cboMesseinstellungenMessdetailsSchwingungserkennung";
			this.cboMesseinstellungenMessdetailsSchwingungserkennung.Size = new System.Drawing.Size(256, 21);
			this.cboMesseinstellungenMessdetailsSchwingungserkennung.TabIndex = 81;
			this.cboMesseinstellungenMessdetailsSchwingungserkennung.SelectedIndexChanged += new System.EventHandler(this.cboMesseinstellungenMessdetailsSchwingungserkennung_SelectedIndexChanged);
			// 
			// chkMesseinstellungenMessdetailsAutozero
			// 
			this.chkMesseinstellungenMessdetailsAutozero.Location = new System.Drawing.Point(32, 304);
			this.chkMesseinstellungenMessdetailsAutozero.Name = "chkMesseinstellungenMessdetailsAutozero";
			this.chkMesseinstellungenMessdetailsAutozero.Size = new System.Drawing.Size(264, 32);
			this.chkMesseinstellungenMessdetailsAutozero.TabIndex = 80;
			this.chkMesseinstellungenMessdetailsAutozero.Text = "Nullpunkt Auto-Zero";
			this.chkMesseinstellungenMessdetailsAutozero.CheckedChanged += new System.EventHandler(this.chkMesseinstellungenMessdetailsAutozero_CheckedChanged);
			// 
			// labMesseinstellungenBewertungssequenzBer
			// 
			this.labMesseinstellungenBewertungssequenzBer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.labMesseinstellungenBewertungssequenzBer.AutoSize = true;
			this.labMesseinstellungenBewertungssequenzBer.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labMesseinstellungenBewertungssequenzBer.Location = new System.Drawing.Point(168, 232);
			this.labMesseinstellungenBewertungssequenzBer.Name = "labMesseinstellungenBewertungssequenzBer";
			this.labMesseinstellungenBewertungssequenzBer.Size = new System.Drawing.Size(132, 16);
			this.labMesseinstellungenBewertungssequenzBer.TabIndex = 79;
			this.labMesseinstellungenBewertungssequenzBer.Text = "( Wertebereich: 1 ... 999 )";
			// 
			// labMesseinstellungenMessdetailsBewertungssequenz
			// 
			this.labMesseinstellungenMessdetailsBewertungssequenz.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.labMesseinstellungenMessdetailsBewertungssequenz.AutoSize = true;
			this.labMesseinstellungenMessdetailsBewertungssequenz.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labMesseinstellungenMessdetailsBewertungssequenz.Location = new System.Drawing.Point(32, 216);
			this.labMesseinstellungenMessdetailsBewertungssequenz.Name = "labMesseinstellungenMessdetailsBewertungssequenz";
			this.labMesseinstellungenMessdetailsBewertungssequenz.Size = new System.Drawing.Size(135, 16);
			this.labMesseinstellungenMessdetailsBewertungssequenz.TabIndex = 77;
			this.labMesseinstellungenMessdetailsBewertungssequenz.Text = "N-ter Messwert nach Start";
			// 
			// numMesseinstellungenMessdetailsBewertungssequenz
			// 
			this.numMesseinstellungenMessdetailsBewertungssequenz.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.numMesseinstellungenMessdetailsBewertungssequenz.Location = new System.Drawing.Point(32, 232);
			this.numMesseinstellungenMessdetailsBewertungssequenz.Maximum = new System.Decimal(new int[] {
																											 999,
																											 0,
																											 0,
																											 0});
			this.numMesseinstellungenMessdetailsBewertungssequenz.Minimum = new System.Decimal(new int[] {
																											 1,
																											 0,
																											 0,
																											 0});
			this.numMesseinstellungenMessdetailsBewertungssequenz.Name = "numMesseinstellungenMessdetailsBewertungssequenz";
			this.numMesseinstellungenMessdetailsBewertungssequenz.Size = new System.Drawing.Size(128, 20);
			this.numMesseinstellungenMessdetailsBewertungssequenz.TabIndex = 78;
			this.numMesseinstellungenMessdetailsBewertungssequenz.Value = new System.Decimal(new int[] {
																										   2,
																										   0,
																										   0,
																										   0});
			this.numMesseinstellungenMessdetailsBewertungssequenz.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numMesseinstellungenMessdetailsBewertungssequenz_KeyUp);
			this.numMesseinstellungenMessdetailsBewertungssequenz.ValueChanged += new System.EventHandler(this.numMesseinstellungenMessdetailsBewertungssequenz_ValueChanged);
			// 
			// labMesseinstellungenMessdetailsLastart
			// 
			this.labMesseinstellungenMessdetailsLastart.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.labMesseinstellungenMessdetailsLastart.AutoSize = true;
			this.labMesseinstellungenMessdetailsLastart.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labMesseinstellungenMessdetailsLastart.Location = new System.Drawing.Point(32, 24);
			this.labMesseinstellungenMessdetailsLastart.Name = "labMesseinstellungenMessdetailsLastart";
			this.labMesseinstellungenMessdetailsLastart.Size = new System.Drawing.Size(40, 16);
			this.labMesseinstellungenMessdetailsLastart.TabIndex = 74;
			this.labMesseinstellungenMessdetailsLastart.Text = "Lastfall";
			// 
			// cboMesseinstellungenMessdetailsLastart
			// 
			this.cboMesseinstellungenMessdetailsLastart.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.cboMesseinstellungenMessdetailsLastart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMesseinstellungenMessdetailsLastart.ItemHeight = 13;
			this.cboMesseinstellungenMessdetailsLastart.Items.AddRange(new object[] {
																						"Resistive Last Z1 (T1)",
																						"Induktive Last Z2 (T2)",
																						"Induktive Last Z3 (T3)"});
			this.cboMesseinstellungenMessdetailsLastart.Location = new System.Drawing.Point(32, 40);
			this.cboMesseinstellungenMessdetailsLastart.Name = "cboMesseinstellungenMessdetailsLastart";
			this.cboMesseinstellungenMessdetailsLastart.Size = new System.Drawing.Size(256, 21);
			this.cboMesseinstellungenMessdetailsLastart.TabIndex = 73;
			this.cboMesseinstellungenMessdetailsLastart.SelectedIndexChanged += new System.EventHandler(this.cboMesseinstellungenMessdetailsLastart_SelectedIndexChanged);
			// 
			// labMesseinstellungenMessdetailsMessablauf
			// 
			this.labMesseinstellungenMessdetailsMessablauf.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.labMesseinstellungenMessdetailsMessablauf.AutoSize = true;
			this.labMesseinstellungenMessdetailsMessablauf.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labMesseinstellungenMessdetailsMessablauf.Location = new System.Drawing.Point(32, 72);
			this.labMesseinstellungenMessdetailsMessablauf.Name = "labMesseinstellungenMessdetailsMessablauf";
			this.labMesseinstellungenMessdetailsMessablauf.Size = new System.Drawing.Size(65, 16);
			this.labMesseinstellungenMessdetailsMessablauf.TabIndex = 72;
			this.labMesseinstellungenMessdetailsMessablauf.Text = "Messmodus";
			// 
			// cboMesseinstellungenMessdetailsMessablauf
			// 
			this.cboMesseinstellungenMessdetailsMessablauf.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.cboMesseinstellungenMessdetailsMessablauf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMesseinstellungenMessdetailsMessablauf.ItemHeight = 13;
			this.cboMesseinstellungenMessdetailsMessablauf.Items.AddRange(new object[] {
																						   "Einzelmessung",
																						   "Dauerbetrieb",
																						   "Alternierend",
																						   "Abkühlkurve"});
			this.cboMesseinstellungenMessdetailsMessablauf.Location = new System.Drawing.Point(32, 88);
			this.cboMesseinstellungenMessdetailsMessablauf.Name = "cboMesseinstellungenMessdetailsMessablauf";
			this.cboMesseinstellungenMessdetailsMessablauf.Size = new System.Drawing.Size(256, 21);
			this.cboMesseinstellungenMessdetailsMessablauf.TabIndex = 71;
			this.cboMesseinstellungenMessdetailsMessablauf.SelectedIndexChanged += new System.EventHandler(this.cboMesseinstellungenMessdetailsMessablauf_SelectedIndexChanged);
			// 
			// labMesseinstellungenMittelwerteBer
			// 
			this.labMesseinstellungenMittelwerteBer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.labMesseinstellungenMittelwerteBer.AutoSize = true;
			this.labMesseinstellungenMittelwerteBer.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labMesseinstellungenMittelwerteBer.Location = new System.Drawing.Point(168, 280);
			this.labMesseinstellungenMittelwerteBer.Name = "labMesseinstellungenMittelwerteBer";
			this.labMesseinstellungenMittelwerteBer.Size = new System.Drawing.Size(126, 16);
			this.labMesseinstellungenMittelwerteBer.TabIndex = 69;
			this.labMesseinstellungenMittelwerteBer.Text = "( Wertebereich: 1 ... 99 )";
			// 
			// labMesseinstellungenMessdetailsMittelwerte
			// 
			this.labMesseinstellungenMessdetailsMittelwerte.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.labMesseinstellungenMessdetailsMittelwerte.AutoSize = true;
			this.labMesseinstellungenMessdetailsMittelwerte.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labMesseinstellungenMessdetailsMittelwerte.Location = new System.Drawing.Point(32, 264);
			this.labMesseinstellungenMessdetailsMittelwerte.Name = "labMesseinstellungenMessdetailsMittelwerte";
			this.labMesseinstellungenMessdetailsMittelwerte.Size = new System.Drawing.Size(97, 16);
			this.labMesseinstellungenMessdetailsMittelwerte.TabIndex = 68;
			this.labMesseinstellungenMessdetailsMittelwerte.Text = "Anzahl Mittelwerte";
			// 
			// numMesseinstellungenMessdetailsMittelwerte
			// 
			this.numMesseinstellungenMessdetailsMittelwerte.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.numMesseinstellungenMessdetailsMittelwerte.Location = new System.Drawing.Point(32, 280);
			this.numMesseinstellungenMessdetailsMittelwerte.Maximum = new System.Decimal(new int[] {
																									   99,
																									   0,
																									   0,
																									   0});
			this.numMesseinstellungenMessdetailsMittelwerte.Minimum = new System.Decimal(new int[] {
																									   1,
																									   0,
																									   0,
																									   0});
			this.numMesseinstellungenMessdetailsMittelwerte.Name = "numMesseinstellungenMessdetailsMittelwerte";
			this.numMesseinstellungenMessdetailsMittelwerte.Size = new System.Drawing.Size(128, 20);
			this.numMesseinstellungenMessdetailsMittelwerte.TabIndex = 70;
			this.numMesseinstellungenMessdetailsMittelwerte.Value = new System.Decimal(new int[] {
																									 2,
																									 0,
																									 0,
																									 0});
			this.numMesseinstellungenMessdetailsMittelwerte.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numMesseinstellungenMessdetailsMittelwerte_KeyUp);
			this.numMesseinstellungenMessdetailsMittelwerte.ValueChanged += new System.EventHandler(this.numMesseinstellungenMessdetailsMittelwerte_ValueChanged);
			// 
			// grpMessbereich
			// 
			this.grpMessbereich.Controls.Add(this.labMesseinstellungenMessbereich);
			this.grpMessbereich.Controls.Add(this.cboMesseinstellungenMessbereich);
			this.grpMessbereich.Controls.Add(this.radMesseinstellungenMessbereichAuto);
			this.grpMessbereich.Controls.Add(this.radMesseinstellungenMessbereichManuell);
			this.grpMessbereich.Controls.Add(this.labMesseinstellungenMessbereichGroessterBereich);
			this.grpMessbereich.Controls.Add(this.cboMesseinstellungenMessbereichGroessterBereich);
			this.grpMessbereich.Controls.Add(this.labMesseinstellungenMessbereichKleinsterBereich);
			this.grpMessbereich.Controls.Add(this.cboMesseinstellungenMessbereichKleinsterBereich);
			this.grpMessbereich.Location = new System.Drawing.Point(16, 16);
			this.grpMessbereich.Name = "grpMessbereich";
			this.grpMessbereich.Size = new System.Drawing.Size(352, 344);
			this.grpMessbereich.TabIndex = 57;
			this.grpMessbereich.TabStop = false;
			this.grpMessbereich.Text = "Messbereich";
			// 
			// labMesseinstellungenMessbereich
			// 
			this.labMesseinstellungenMessbereich.AutoSize = true;
			this.labMesseinstellungenMessbereich.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labMesseinstellungenMessbereich.Location = new System.Drawing.Point(56, 64);
			this.labMesseinstellungenMessbereich.Name = "labMesseinstellungenMessbereich";
			this.labMesseinstellungenMessbereich.Size = new System.Drawing.Size(68, 16);
			this.labMesseinstellungenMessbereich.TabIndex = 75;
			this.labMesseinstellungenMessbereich.Text = "Messbereich";
			// 
			// cboMesseinstellungenMessbereich
			// 
			this.cboMesseinstellungenMessbereich.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMesseinstellungenMessbereich.ItemHeight = 13;
			this.cboMesseinstellungenMessbereich.Items.AddRange(new object[] {
																				  "200 µOhm",
																				  "2 mOhm",
																				  "20 mOhm",
																				  "200 mOhm",
																				  "2 Ohm",
																				  "20 Ohm",
																				  "200 Ohm",
																				  "2 kOhm",
																				  "20 kOhm",
																				  "200 kOhm"});
			this.cboMesseinstellungenMessbereich.Location = new System.Drawing.Point(56, 80);
			this.cboMesseinstellungenMessbereich.Name = "cboMesseinstellungenMessbereich";
			this.cboMesseinstellungenMessbereich.Size = new System.Drawing.Size(256, 21);
			this.cboMesseinstellungenMessbereich.TabIndex = 74;
			this.cboMesseinstellungenMessbereich.SelectedIndexChanged += new System.EventHandler(this.cboMesseinstellungenMessbereich_SelectedIndexChanged);
			// 
			// radMesseinstellungenMessbereichAuto
			// 
			this.radMesseinstellungenMessbereichAuto.Location = new System.Drawing.Point(32, 144);
			this.radMesseinstellungenMessbereichAuto.Name = "radMesseinstellungenMessbereichAuto";
			this.radMesseinstellungenMessbereichAuto.Size = new System.Drawing.Size(208, 24);
			this.radMesseinstellungenMessbereichAuto.TabIndex = 73;
			this.radMesseinstellungenMessbereichAuto.Text = "Automatische Messbereichswahl";
			this.radMesseinstellungenMessbereichAuto.CheckedChanged += new System.EventHandler(this.radMesseinstellungenMessbereichAuto_CheckedChanged);
			// 
			// radMesseinstellungenMessbereichManuell
			// 
			this.radMesseinstellungenMessbereichManuell.Location = new System.Drawing.Point(32, 24);
			this.radMesseinstellungenMessbereichManuell.Name = "radMesseinstellungenMessbereichManuell";
			this.radMesseinstellungenMessbereichManuell.Size = new System.Drawing.Size(208, 24);
			this.radMesseinstellungenMessbereichManuell.TabIndex = 72;
			this.radMesseinstellungenMessbereichManuell.Text = "Manuelle Messbereichswahl";
			this.radMesseinstellungenMessbereichManuell.CheckedChanged += new System.EventHandler(this.radMesseinstellungenMessbereichManuell_CheckedChanged);
			// 
			// labMesseinstellungenMessbereichGroessterBereich
			// 
			this.labMesseinstellungenMessbereichGroessterBereich.AutoSize = true;
			this.labMesseinstellungenMessbereichGroessterBereich.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labMesseinstellungenMessbereichGroessterBereich.Location = new System.Drawing.Point(56, 184);
			this.labMesseinstellungenMessbereichGroessterBereich.Name = "labMesseinstellungenMessbereichGroessterBereich";
			this.labMesseinstellungenMessbereichGroessterBereich.Size = new System.Drawing.Size(242, 16);
			this.labMesseinstellungenMessbereichGroessterBereich.TabIndex = 71;
			this.labMesseinstellungenMessbereichGroessterBereich.Text = "Größter zul. Messbereich bei aut. Bereichswahl";
			// 
			// cboMesseinstellungenMessbereichGroessterBereich
			// 
			this.cboMesseinstellungenMessbereichGroessterBereich.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMesseinstellungenMessbereichGroessterBereich.ItemHeight = 13;
			this.cboMesseinstellungenMessbereichGroessterBereich.Items.AddRange(new object[] {
																								 "200 µOhm",
																								 "2 mOhm",
																								 "20 mOhm",
																								 "200 mOhm",
																								 "2 Ohm",
																								 "20 Ohm",
																								 "200 Ohm",
																								 "2 kOhm",
																								 "20 kOhm",
																								 "200 kOhm"});
			this.cboMesseinstellungenMessbereichGroessterBereich.Location = new System.Drawing.Point(56, 200);
			this.cboMesseinstellungenMessbereichGroessterBereich.Name = "cboMesseinstellungenMessbereichGroessterBereich";
			this.cboMesseinstellungenMessbereichGroessterBereich.Size = new System.Drawing.Size(256, 21);
			this.cboMesseinstellungenMessbereichGroessterBereich.TabIndex = 70;
			this.cboMesseinstellungenMessbereichGroessterBereich.SelectedIndexChanged += new System.EventHandler(this.cboMesseinstellungenMessbereichGroessterBereich_SelectedIndexChanged);
			// 
			// labMesseinstellungenMessbereichKleinsterBereich
			// 
			this.labMesseinstellungenMessbereichKleinsterBereich.AutoSize = true;
			this.labMesseinstellungenMessbereichKleinsterBereich.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labMesseinstellungenMessbereichKleinsterBereich.Location = new System.Drawing.Point(56, 248);
			this.labMesseinstellungenMessbereichKleinsterBereich.Name = "labMesseinstellungenMessbereichKleinsterBereich";
			this.labMesseinstellungenMessbereichKleinsterBereich.Size = new System.Drawing.Size(247, 16);
			this.labMesseinstellungenMessbereichKleinsterBereich.TabIndex = 69;
			this.labMesseinstellungenMessbereichKleinsterBereich.Text = "Kleinster zul. Messbereich bei aut. Bereichswahl";
			// 
			// cboMesseinstellungenMessbereichKleinsterBereich
			// 
			this.cboMesseinstellungenMessbereichKleinsterBereich.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMesseinstellungenMessbereichKleinsterBereich.ItemHeight = 13;
			this.cboMesseinstellungenMessbereichKleinsterBereich.Items.AddRange(new object[] {
																								  "200 µOhm",
																								  "2 mOhm",
																								  "20 mOhm",
																								  "200 mOhm",
																								  "2 Ohm",
																								  "20 Ohm",
																								  "200 Ohm",
																								  "2 kOhm",
																								  "20 kOhm",
																								  "200 kOhm"});
			this.cboMesseinstellungenMessbereichKleinsterBereich.Location = new System.Drawing.Point(56, 264);
			this.cboMesseinstellungenMessbereichKleinsterBereich.Name = "cboMesseinstellungenMessbereichKleinsterBereich";
			this.cboMesseinstellungenMessbereichKleinsterBereich.Size = new System.Drawing.Size(256, 21);
			this.cboMesseinstellungenMessbereichKleinsterBereich.TabIndex = 68;
			this.cboMesseinstellungenMessbereichKleinsterBereich.SelectedIndexChanged += new System.EventHandler(this.cboMesseinstellungenMessbereichKleinsterBereich_SelectedIndexChanged);
			// 
			// tabComparator
			// 
			this.tabComparator.Controls.Add(this.labKomparatorGesperrt);
			this.tabComparator.Controls.Add(this.grpComparatorEin);
			this.tabComparator.Location = new System.Drawing.Point(4, 22);
			this.tabComparator.Name = "tabComparator";
			this.tabComparator.Size = new System.Drawing.Size(736, 414);
			this.tabComparator.TabIndex = 1;
			this.tabComparator.Text = "Komparator";
			// 
			// labKomparatorGesperrt
			// 
			this.labKomparatorGesperrt.AutoSize = true;
			this.labKomparatorGesperrt.ForeColor = System.Drawing.SystemColors.Highlight;
			this.labKomparatorGesperrt.Location = new System.Drawing.Point(16, 392);
			this.labKomparatorGesperrt.Name = "labKomparatorGesperrt";
			this.labKomparatorGesperrt.Size = new System.Drawing.Size(651, 16);
			this.labKomparatorGesperrt.TabIndex = 83;
			this.labKomparatorGesperrt.Text = "Diese Einstellungen dürfen nur vom Master an das Gerät übertragen werden, da dies" +
				"e vom Master für den User gesperrt wurden!";
			this.labKomparatorGesperrt.Visible = false;
			// 
			// grpComparatorEin
			// 
			this.grpComparatorEin.Controls.Add(this.labKomparatorUntereGrenze);
			this.grpComparatorEin.Controls.Add(this.labKomparatorUntererGrenzwertEinheit);
			this.grpComparatorEin.Controls.Add(this.numKomparatorUntereGrenze);
			this.grpComparatorEin.Controls.Add(this.labKomparatorObereGrenze);
			this.grpComparatorEin.Controls.Add(this.labKomparatorObererGrenzwertEinheit);
			this.grpComparatorEin.Controls.Add(this.numKomparatorObereGrenze);
			this.grpComparatorEin.Controls.Add(this.labKomparatorVerhalten);
			this.grpComparatorEin.Controls.Add(this.cboKomparatorVerhalten);
			this.grpComparatorEin.Controls.Add(this.labKomparatorFehlerfallReaktion);
			this.grpComparatorEin.Controls.Add(this.cboKomparatorFehlerfallReaktion);
			this.grpComparatorEin.Controls.Add(this.chkKomparatorEin);
			this.grpComparatorEin.Controls.Add(this.chkRelaisEin);
			this.grpComparatorEin.Location = new System.Drawing.Point(16, 16);
			this.grpComparatorEin.Name = "grpComparatorEin";
			this.grpComparatorEin.Size = new System.Drawing.Size(696, 240);
			this.grpComparatorEin.TabIndex = 82;
			this.grpComparatorEin.TabStop = false;
			this.grpComparatorEin.Text = "Komparator";
			// 
			// labKomparatorUntereGrenze
			// 
			this.labKomparatorUntereGrenze.AutoSize = true;
			this.labKomparatorUntereGrenze.Location = new System.Drawing.Point(448, 120);
			this.labKomparatorUntereGrenze.Name = "labKomparatorUntereGrenze";
			this.labKomparatorUntereGrenze.Size = new System.Drawing.Size(97, 16);
			this.labKomparatorUntereGrenze.TabIndex = 93;
			this.labKomparatorUntereGrenze.Text = "Unterer Grenzwert";
			// 
			// labKomparatorUntererGrenzwertEinheit
			// 
			this.labKomparatorUntererGrenzwertEinheit.AutoSize = true;
			this.labKomparatorUntererGrenzwertEinheit.Location = new System.Drawing.Point(573, 139);
			this.labKomparatorUntererGrenzwertEinheit.Name = "labKomparatorUntererGrenzwertEinheit";
			this.labKomparatorUntererGrenzwertEinheit.Size = new System.Drawing.Size(29, 16);
			this.labKomparatorUntererGrenzwertEinheit.TabIndex = 92;
			this.labKomparatorUntererGrenzwertEinheit.Text = "Ohm";
			// 
			// numKomparatorUntereGrenze
			// 
			this.numKomparatorUntereGrenze.DecimalPlaces = 4;
			this.numKomparatorUntereGrenze.Location = new System.Drawing.Point(448, 136);
			this.numKomparatorUntereGrenze.Maximum = new System.Decimal(new int[] {
																					  200000,
																					  0,
																					  0,
																					  0});
			this.numKomparatorUntereGrenze.Name = "numKomparatorUntereGrenze";
			this.numKomparatorUntereGrenze.TabIndex = 91;
			this.numKomparatorUntereGrenze.Value = new System.Decimal(new int[] {
																					100,
																					0,
																					0,
																					0});
			this.numKomparatorUntereGrenze.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numKomparatorUntereGrenze_KeyUp);
			this.numKomparatorUntereGrenze.ValueChanged += new System.EventHandler(this.numKomparatorUntereGrenze_ValueChanged);
			this.numKomparatorUntereGrenze.Leave += new System.EventHandler(this.numKomparatorUntereGrenze_Leave);
			// 
			// labKomparatorObereGrenze
			// 
			this.labKomparatorObereGrenze.AutoSize = true;
			this.labKomparatorObereGrenze.Location = new System.Drawing.Point(448, 72);
			this.labKomparatorObereGrenze.Name = "labKomparatorObereGrenze";
			this.labKomparatorObereGrenze.Size = new System.Drawing.Size(95, 16);
			this.labKomparatorObereGrenze.TabIndex = 90;
			this.labKomparatorObereGrenze.Text = "Oberer Grenzwert";
			// 
			// labKomparatorObererGrenzwertEinheit
			// 
			this.labKomparatorObererGrenzwertEinheit.AutoSize = true;
			this.labKomparatorObererGrenzwertEinheit.Location = new System.Drawing.Point(573, 91);
			this.labKomparatorObererGrenzwertEinheit.Name = "labKomparatorObererGrenzwertEinheit";
			this.labKomparatorObererGrenzwertEinheit.Size = new System.Drawing.Size(29, 16);
			this.labKomparatorObererGrenzwertEinheit.TabIndex = 89;
			this.labKomparatorObererGrenzwertEinheit.Text = "Ohm";
			// 
			// numKomparatorObereGrenze
			// 
			this.numKomparatorObereGrenze.DecimalPlaces = 4;
			this.numKomparatorObereGrenze.Location = new System.Drawing.Point(448, 88);
			this.numKomparatorObereGrenze.Maximum = new System.Decimal(new int[] {
																					  200000,
																					  0,
																					  0,
																					  0});
			this.numKomparatorObereGrenze.Name = "numKomparatorObereGrenze";
			this.numKomparatorObereGrenze.TabIndex = 88;
			this.numKomparatorObereGrenze.Value = new System.Decimal(new int[] {
																				   100,
																				   0,
																				   0,
																				   0});
			this.numKomparatorObereGrenze.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numKomparatorObereGrenze_KeyUp);
			this.numKomparatorObereGrenze.ValueChanged += new System.EventHandler(this.numKomparatorObereGrenze_ValueChanged);
			this.numKomparatorObereGrenze.Leave += new System.EventHandler(this.numKomparatorObereGrenze_Leave);
			// 
			// labKomparatorVerhalten
			// 
			this.labKomparatorVerhalten.AutoSize = true;
			this.labKomparatorVerhalten.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labKomparatorVerhalten.Location = new System.Drawing.Point(48, 120);
			this.labKomparatorVerhalten.Name = "labKomparatorVerhalten";
			this.labKomparatorVerhalten.Size = new System.Drawing.Size(115, 16);
			this.labKomparatorVerhalten.TabIndex = 87;
			this.labKomparatorVerhalten.Text = "Komparator Verhalten";
			// 
			// cboKomparatorVerhalten
			// 
			this.cboKomparatorVerhalten.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboKomparatorVerhalten.ItemHeight = 13;
			this.cboKomparatorVerhalten.Items.AddRange(new object[] {
																		"Dynamisches Verhalten - Komparator wird mit Start zurückgesetzt",
																		"Statisches Verhalten - Komparator wird mit Start nicht zurückgesetzt"});
			this.cboKomparatorVerhalten.Location = new System.Drawing.Point(48, 136);
			this.cboKomparatorVerhalten.Name = "cboKomparatorVerhalten";
			this.cboKomparatorVerhalten.Size = new System.Drawing.Size(256, 21);
			this.cboKomparatorVerhalten.TabIndex = 86;
			this.cboKomparatorVerhalten.SelectedIndexChanged += new System.EventHandler(this.cboKomparatorVerhalten_SelectedIndexChanged);
			// 
			// labKomparatorFehlerfallReaktion
			// 
			this.labKomparatorFehlerfallReaktion.AutoSize = true;
			this.labKomparatorFehlerfallReaktion.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labKomparatorFehlerfallReaktion.Location = new System.Drawing.Point(48, 64);
			this.labKomparatorFehlerfallReaktion.Name = "labKomparatorFehlerfallReaktion";
			this.labKomparatorFehlerfallReaktion.Size = new System.Drawing.Size(176, 16);
			this.labKomparatorFehlerfallReaktion.TabIndex = 85;
			this.labKomparatorFehlerfallReaktion.Text = "Komparator Reaktion im Fehlerfall";
			// 
			// cboKomparatorFehlerfallReaktion
			// 
			this.cboKomparatorFehlerfallReaktion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboKomparatorFehlerfallReaktion.ItemHeight = 13;
			this.cboKomparatorFehlerfallReaktion.Items.AddRange(new object[] {
																				 "Keine Reaktion des Komparators",
																				 "Komparator reagiert als sei der Messwert zu groß"});
			this.cboKomparatorFehlerfallReaktion.Location = new System.Drawing.Point(48, 80);
			this.cboKomparatorFehlerfallReaktion.Name = "cboKomparatorFehlerfallReaktion";
			this.cboKomparatorFehlerfallReaktion.Size = new System.Drawing.Size(256, 21);
			this.cboKomparatorFehlerfallReaktion.TabIndex = 84;
			this.cboKomparatorFehlerfallReaktion.SelectedIndexChanged += new System.EventHandler(this.cboKomparatorFehlerfallReaktion_SelectedIndexChanged);
			// 
			// chkKomparatorEin
			// 
			this.chkKomparatorEin.Location = new System.Drawing.Point(32, 32);
			this.chkKomparatorEin.Name = "chkKomparatorEin";
			this.chkKomparatorEin.Size = new System.Drawing.Size(160, 16);
			this.chkKomparatorEin.TabIndex = 83;
			this.chkKomparatorEin.Text = "Komparator Ein";
			this.chkKomparatorEin.CheckedChanged += new System.EventHandler(this.chkKomparatorEin_CheckedChanged);
			// 
			// chkRelaisEin
			// 
			this.chkRelaisEin.Location = new System.Drawing.Point(48, 184);
			this.chkRelaisEin.Name = "chkRelaisEin";
			this.chkRelaisEin.Size = new System.Drawing.Size(160, 16);
			this.chkRelaisEin.TabIndex = 82;
			this.chkRelaisEin.Text = "Relais Ein";
			this.chkRelaisEin.CheckedChanged += new System.EventHandler(this.chkRelaisEin_CheckedChanged);
			// 
			// tabTC
			// 
			this.tabTC.Controls.Add(this.labTemperatursensorGesperrt);
			this.tabTC.Controls.Add(this.grpTkDetails);
			this.tabTC.Location = new System.Drawing.Point(4, 22);
			this.tabTC.Name = "tabTC";
			this.tabTC.Size = new System.Drawing.Size(736, 414);
			this.tabTC.TabIndex = 5;
			this.tabTC.Text = "Temperatursensor";
			// 
			// labTemperatursensorGesperrt
			// 
			this.labTemperatursensorGesperrt.AutoSize = true;
			this.labTemperatursensorGesperrt.ForeColor = System.Drawing.SystemColors.Highlight;
			this.labTemperatursensorGesperrt.Location = new System.Drawing.Point(16, 392);
			this.labTemperatursensorGesperrt.Name = "labTemperatursensorGesperrt";
			this.labTemperatursensorGesperrt.Size = new System.Drawing.Size(651, 16);
			this.labTemperatursensorGesperrt.TabIndex = 18;
			this.labTemperatursensorGesperrt.Text = "Diese Einstellungen dürfen nur vom Master an das Gerät übertragen werden, da dies" +
				"e vom Master für den User gesperrt wurden!";
			this.labTemperatursensorGesperrt.Visible = false;
			// 
			// grpTkDetails
			// 
			this.grpTkDetails.Controls.Add(this.labTempKompStandardTK);
			this.grpTkDetails.Controls.Add(this.cboTempKompStandardTK);
			this.grpTkDetails.Controls.Add(this.labTempKompManuellerTempKompWert);
			this.grpTkDetails.Controls.Add(this.labTempKompManuellerTempKompWertEinheit);
			this.grpTkDetails.Controls.Add(this.numTempKompManuellerTempKompWert);
			this.grpTkDetails.Controls.Add(this.labTempKompBezugstemp);
			this.grpTkDetails.Controls.Add(this.labTempKompBezugstempEinheit);
			this.grpTkDetails.Controls.Add(this.numTempKompBezugstemp);
			this.grpTkDetails.Controls.Add(this.radTempKompPyrometer);
			this.grpTkDetails.Controls.Add(this.radTempKompPt100User);
			this.grpTkDetails.Controls.Add(this.radTempKompPt100Standard);
			this.grpTkDetails.Controls.Add(this.radTempKompManuellenTempKompWert);
			this.grpTkDetails.Controls.Add(this.chkTempKompEin);
			this.grpTkDetails.Location = new System.Drawing.Point(16, 16);
			this.grpTkDetails.Name = "grpTkDetails";
			this.grpTkDetails.Size = new System.Drawing.Size(704, 288);
			this.grpTkDetails.TabIndex = 0;
			this.grpTkDetails.TabStop = false;
			this.grpTkDetails.Text = "Details";
			// 
			// labTempKompStandardTK
			// 
			this.labTempKompStandardTK.AutoSize = true;
			this.labTempKompStandardTK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labTempKompStandardTK.Location = new System.Drawing.Point(360, 160);
			this.labTempKompStandardTK.Name = "labTempKompStandardTK";
			this.labTempKompStandardTK.Size = new System.Drawing.Size(163, 16);
			this.labTempKompStandardTK.TabIndex = 101;
			this.labTempKompStandardTK.Text = "Standard Temperaturkoeffizient";
			// 
			// cboTempKompStandardTK
			// 
			this.cboTempKompStandardTK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTempKompStandardTK.ItemHeight = 13;
			this.cboTempKompStandardTK.Items.AddRange(new object[] {
																	   "1 - Aus",
																	   "2 - Kupfer",
																	   "3 - Alu",
																	   "4 - Messing 63",
																	   "5 - Messing 80",
																	   "6 - Wolfram",
																	   "7 - Nickel",
																	   "8 - Platin",
																	   "9 - Benutzerdefiniert 1",
																	   "10 - Benutzerdefiniert 2",
																	   "11 - Benutzerdefiniert 3",
																	   "12 - Benutzerdefiniert 4",
																	   "13 - Benutzerdefiniert 5",
																	   "14 - Benutzerdefiniert 6",
																	   "15 - Benutzerdefiniert 7",
																	   "16 - Benutzerdefiniert 8"});
			this.cboTempKompStandardTK.Location = new System.Drawing.Point(360, 176);
			this.cboTempKompStandardTK.Name = "cboTempKompStandardTK";
			this.cboTempKompStandardTK.Size = new System.Drawing.Size(256, 21);
			this.cboTempKompStandardTK.TabIndex = 100;
			this.cboTempKompStandardTK.SelectedIndexChanged += new System.EventHandler(this.cboTempKompStandardTK_SelectedIndexChanged);
			// 
			// labTempKompManuellerTempKompWert
			// 
			this.labTempKompManuellerTempKompWert.AutoSize = true;
			this.labTempKompManuellerTempKompWert.Location = new System.Drawing.Point(360, 80);
			this.labTempKompManuellerTempKompWert.Name = "labTempKompManuellerTempKompWert";
			this.labTempKompManuellerTempKompWert.Size = new System.Drawing.Size(28, 16);
			this.labTempKompManuellerTempKompWert.TabIndex = 99;
			this.labTempKompManuellerTempKompWert.Text = "Wert";
			// 
			// labTempKompManuellerTempKompWertEinheit
			// 
			this.labTempKompManuellerTempKompWertEinheit.AutoSize = true;
			this.labTempKompManuellerTempKompWertEinheit.Location = new System.Drawing.Point(486, 98);
			this.labTempKompManuellerTempKompWertEinheit.Name = "labTempKompManuellerTempKompWertEinheit";
			this.labTempKompManuellerTempKompWertEinheit.Size = new System.Drawing.Size(17, 16);
			this.labTempKompManuellerTempKompWertEinheit.TabIndex = 98;
			this.labTempKompManuellerTempKompWertEinheit.Text = "°C";
			// 
			// numTempKompManuellerTempKompWert
			// 
			this.numTempKompManuellerTempKompWert.DecimalPlaces = 1;
			this.numTempKompManuellerTempKompWert.Location = new System.Drawing.Point(360, 96);
			this.numTempKompManuellerTempKompWert.Maximum = new System.Decimal(new int[] {
																							 1000,
																							 0,
																							 0,
																							 0});
			this.numTempKompManuellerTempKompWert.Name = "numTempKompManuellerTempKompWert";
			this.numTempKompManuellerTempKompWert.TabIndex = 97;
			this.numTempKompManuellerTempKompWert.Value = new System.Decimal(new int[] {
																						   20,
																						   0,
																						   0,
																						   0});
			this.numTempKompManuellerTempKompWert.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numTempKompManuellerTempKompWert_KeyUp);
			this.numTempKompManuellerTempKompWert.ValueChanged += new System.EventHandler(this.numTempKompManuellerTempKompWert_ValueChanged);
			// 
			// labTempKompBezugstemp
			// 
			this.labTempKompBezugstemp.AutoSize = true;
			this.labTempKompBezugstemp.Location = new System.Drawing.Point(40, 56);
			this.labTempKompBezugstemp.Name = "labTempKompBezugstemp";
			this.labTempKompBezugstemp.Size = new System.Drawing.Size(97, 16);
			this.labTempKompBezugstemp.TabIndex = 96;
			this.labTempKompBezugstemp.Text = "Bezugstemperatur";
			// 
			// labTempKompBezugstempEinheit
			// 
			this.labTempKompBezugstempEinheit.AutoSize = true;
			this.labTempKompBezugstempEinheit.Location = new System.Drawing.Point(166, 74);
			this.labTempKompBezugstempEinheit.Name = "labTempKompBezugstempEinheit";
			this.labTempKompBezugstempEinheit.Size = new System.Drawing.Size(17, 16);
			this.labTempKompBezugstempEinheit.TabIndex = 95;
			this.labTempKompBezugstempEinheit.Text = "°C";
			// 
			// numTempKompBezugstemp
			// 
			this.numTempKompBezugstemp.DecimalPlaces = 1;
			this.numTempKompBezugstemp.Location = new System.Drawing.Point(40, 72);
			this.numTempKompBezugstemp.Maximum = new System.Decimal(new int[] {
																				  3000001,
																				  0,
																				  0,
																				  327680});
			this.numTempKompBezugstemp.Name = "numTempKompBezugstemp";
			this.numTempKompBezugstemp.TabIndex = 94;
			this.numTempKompBezugstemp.Value = new System.Decimal(new int[] {
																				20,
																				0,
																				0,
																				0});
			this.numTempKompBezugstemp.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numTempKompBezugstemp_KeyUp);
			this.numTempKompBezugstemp.ValueChanged += new System.EventHandler(this.numTempKompBezugstemp_ValueChanged);
			// 
			// radTempKompPyrometer
			// 
			this.radTempKompPyrometer.Location = new System.Drawing.Point(336, 248);
			this.radTempKompPyrometer.Name = "radTempKompPyrometer";
			this.radTempKompPyrometer.Size = new System.Drawing.Size(248, 16);
			this.radTempKompPyrometer.TabIndex = 81;
			this.radTempKompPyrometer.Text = "Erfassung mit Pyrometer (U-Eingang)";
			this.radTempKompPyrometer.CheckedChanged += new System.EventHandler(this.radTempKompPyrometer_CheckedChanged);
			// 
			// radTempKompPt100User
			// 
			this.radTempKompPt100User.Location = new System.Drawing.Point(336, 216);
			this.radTempKompPt100User.Name = "radTempKompPt100User";
			this.radTempKompPt100User.Size = new System.Drawing.Size(288, 16);
			this.radTempKompPt100User.TabIndex = 80;
			this.radTempKompPt100User.Text = "Erfassung mit \'PT-100 Individuell\' Koeffizienten";
			this.radTempKompPt100User.CheckedChanged += new System.EventHandler(this.radTempKompPt100User_CheckedChanged);
			// 
			// radTempKompPt100Standard
			// 
			this.radTempKompPt100Standard.Location = new System.Drawing.Point(336, 136);
			this.radTempKompPt100Standard.Name = "radTempKompPt100Standard";
			this.radTempKompPt100Standard.Size = new System.Drawing.Size(296, 16);
			this.radTempKompPt100Standard.TabIndex = 79;
			this.radTempKompPt100Standard.Text = "Erfassung mit \'PT-100\' Standardkoeffizienten";
			this.radTempKompPt100Standard.CheckedChanged += new System.EventHandler(this.radTempKompPt100Standard_CheckedChanged);
			// 
			// radTempKompManuellenTempKompWert
			// 
			this.radTempKompManuellenTempKompWert.Location = new System.Drawing.Point(336, 56);
			this.radTempKompManuellenTempKompWert.Name = "radTempKompManuellenTempKompWert";
			this.radTempKompManuellenTempKompWert.Size = new System.Drawing.Size(328, 16);
			this.radTempKompManuellenTempKompWert.TabIndex = 78;
			this.radTempKompManuellenTempKompWert.Text = "Temperatursensor \'Manuell\' ";
			this.radTempKompManuellenTempKompWert.CheckedChanged += new System.EventHandler(this.radTempKompManuellenTempKompWert_CheckedChanged);
			// 
			// chkTempKompEin
			// 
			this.chkTempKompEin.Location = new System.Drawing.Point(24, 32);
			this.chkTempKompEin.Name = "chkTempKompEin";
			this.chkTempKompEin.Size = new System.Drawing.Size(208, 16);
			this.chkTempKompEin.TabIndex = 0;
			this.chkTempKompEin.Text = "Temperaturkompensation Ein";
			this.chkTempKompEin.CheckedChanged += new System.EventHandler(this.chkTempKompEin_CheckedChanged);
			// 
			// tabData
			// 
			this.tabData.Controls.Add(this.grpSettingsBezugslaenge);
			this.tabData.Controls.Add(this.labDatenausgabeGesperrt);
			this.tabData.Controls.Add(this.grpDataSerielleSchnittstelle);
			this.tabData.Controls.Add(this.grpDataMesswerteanzeige);
			this.tabData.Location = new System.Drawing.Point(4, 22);
			this.tabData.Name = "tabData";
			this.tabData.Size = new System.Drawing.Size(736, 414);
			this.tabData.TabIndex = 4;
			this.tabData.Text = "Datenausgabe";
			// 
			// grpSettingsBezugslaenge
			// 
			this.grpSettingsBezugslaenge.Controls.Add(this.labBezugslaengeHinweis);
			this.grpSettingsBezugslaenge.Controls.Add(this.labBezugslaengeEinheit);
			this.grpSettingsBezugslaenge.Controls.Add(this.label2);
			this.grpSettingsBezugslaenge.Controls.Add(this.numBezugslaenge);
			this.grpSettingsBezugslaenge.Location = new System.Drawing.Point(16, 192);
			this.grpSettingsBezugslaenge.Name = "grpSettingsBezugslaenge";
			this.grpSettingsBezugslaenge.Size = new System.Drawing.Size(360, 120);
			this.grpSettingsBezugslaenge.TabIndex = 19;
			this.grpSettingsBezugslaenge.TabStop = false;
			this.grpSettingsBezugslaenge.Text = "Bezugslänge";
			// 
			// labBezugslaengeHinweis
			// 
			this.labBezugslaengeHinweis.Location = new System.Drawing.Point(24, 72);
			this.labBezugslaengeHinweis.Name = "labBezugslaengeHinweis";
			this.labBezugslaengeHinweis.Size = new System.Drawing.Size(320, 40);
			this.labBezugslaengeHinweis.TabIndex = 5;
			this.labBezugslaengeHinweis.Text = "Hinweis: Die Bezugslänge wird nur angewandt, wenn die Messwerteanzeige -> Darste" +
				"llung \'Ohm/m\' aktiviert ist!";
			// 
			// labBezugslaengeEinheit
			// 
			this.labBezugslaengeEinheit.AutoSize = true;
			this.labBezugslaengeEinheit.Location = new System.Drawing.Point(142, 43);
			this.labBezugslaengeEinheit.Name = "labBezugslaengeEinheit";
			this.labBezugslaengeEinheit.Size = new System.Drawing.Size(14, 16);
			this.labBezugslaengeEinheit.TabIndex = 4;
			this.labBezugslaengeEinheit.Text = "m";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(24, 24);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(28, 16);
			this.label2.TabIndex = 3;
			this.label2.Text = "Wert";
			// 
			// numBezugslaenge
			// 
			this.numBezugslaenge.DecimalPlaces = 2;
			this.numBezugslaenge.Increment = new System.Decimal(new int[] {
																			  1,
																			  0,
																			  0,
																			  65536});
			this.numBezugslaenge.Location = new System.Drawing.Point(24, 40);
			this.numBezugslaenge.Maximum = new System.Decimal(new int[] {
																			105,
																			0,
																			0,
																			131072});
			this.numBezugslaenge.Minimum = new System.Decimal(new int[] {
																			1,
																			0,
																			0,
																			65536});
			this.numBezugslaenge.Name = "numBezugslaenge";
			this.numBezugslaenge.Size = new System.Drawing.Size(112, 20);
			this.numBezugslaenge.TabIndex = 1;
			this.numBezugslaenge.Value = new System.Decimal(new int[] {
																		  1,
																		  0,
																		  0,
																		  0});
			this.numBezugslaenge.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numBezugslaenge_KeyUp);
			this.numBezugslaenge.ValueChanged += new System.EventHandler(this.numBezugslaenge_ValueChanged);
			// 
			// labDatenausgabeGesperrt
			// 
			this.labDatenausgabeGesperrt.AutoSize = true;
			this.labDatenausgabeGesperrt.ForeColor = System.Drawing.SystemColors.Highlight;
			this.labDatenausgabeGesperrt.Location = new System.Drawing.Point(16, 392);
			this.labDatenausgabeGesperrt.Name = "labDatenausgabeGesperrt";
			this.labDatenausgabeGesperrt.Size = new System.Drawing.Size(651, 16);
			this.labDatenausgabeGesperrt.TabIndex = 18;
			this.labDatenausgabeGesperrt.Text = "Diese Einstellungen dürfen nur vom Master an das Gerät übertragen werden, da dies" +
				"e vom Master für den User gesperrt wurden!";
			this.labDatenausgabeGesperrt.Visible = false;
			// 
			// grpDataSerielleSchnittstelle
			// 
			this.grpDataSerielleSchnittstelle.Controls.Add(this.radDataSerielleDrucker);
			this.grpDataSerielleSchnittstelle.Controls.Add(this.radDataSeriellePc);
			this.grpDataSerielleSchnittstelle.Location = new System.Drawing.Point(400, 16);
			this.grpDataSerielleSchnittstelle.Name = "grpDataSerielleSchnittstelle";
			this.grpDataSerielleSchnittstelle.Size = new System.Drawing.Size(312, 160);
			this.grpDataSerielleSchnittstelle.TabIndex = 4;
			this.grpDataSerielleSchnittstelle.TabStop = false;
			this.grpDataSerielleSchnittstelle.Text = "Datenausgang";
			// 
			// radDataSerielleDrucker
			// 
			this.radDataSerielleDrucker.Enabled = false;
			this.radDataSerielleDrucker.Location = new System.Drawing.Point(24, 62);
			this.radDataSerielleDrucker.Name = "radDataSerielleDrucker";
			this.radDataSerielleDrucker.Size = new System.Drawing.Size(192, 16);
			this.radDataSerielleDrucker.TabIndex = 3;
			this.radDataSerielleDrucker.Text = "Drucker";
			// 
			// radDataSeriellePc
			// 
			this.radDataSeriellePc.Checked = true;
			this.radDataSeriellePc.Location = new System.Drawing.Point(24, 32);
			this.radDataSeriellePc.Name = "radDataSeriellePc";
			this.radDataSeriellePc.Size = new System.Drawing.Size(264, 16);
			this.radDataSeriellePc.TabIndex = 2;
			this.radDataSeriellePc.TabStop = true;
			this.radDataSeriellePc.Text = "PC";
			// 
			// grpDataMesswerteanzeige
			// 
			this.grpDataMesswerteanzeige.Controls.Add(this.grpDataMesswerteanzeigeAufloesung);
			this.grpDataMesswerteanzeige.Controls.Add(this.grpDataMesswerteanzeigeDarstellung);
			this.grpDataMesswerteanzeige.Location = new System.Drawing.Point(16, 16);
			this.grpDataMesswerteanzeige.Name = "grpDataMesswerteanzeige";
			this.grpDataMesswerteanzeige.Size = new System.Drawing.Size(360, 160);
			this.grpDataMesswerteanzeige.TabIndex = 0;
			this.grpDataMesswerteanzeige.TabStop = false;
			this.grpDataMesswerteanzeige.Text = "Messwerteanzeige";
			// 
			// grpDataMesswerteanzeigeAufloesung
			// 
			this.grpDataMesswerteanzeigeAufloesung.Controls.Add(this.radDatenausgabeAufloesung00005);
			this.grpDataMesswerteanzeigeAufloesung.Controls.Add(this.radDatenausgabeAufloesung0005);
			this.grpDataMesswerteanzeigeAufloesung.Location = new System.Drawing.Point(192, 32);
			this.grpDataMesswerteanzeigeAufloesung.Name = "grpDataMesswerteanzeigeAufloesung";
			this.grpDataMesswerteanzeigeAufloesung.Size = new System.Drawing.Size(136, 96);
			this.grpDataMesswerteanzeigeAufloesung.TabIndex = 3;
			this.grpDataMesswerteanzeigeAufloesung.TabStop = false;
			this.grpDataMesswerteanzeigeAufloesung.Text = "Anzeigeumfang";
			// 
			// radDatenausgabeAufloesung00005
			// 
			this.radDatenausgabeAufloesung00005.Location = new System.Drawing.Point(24, 62);
			this.radDatenausgabeAufloesung00005.Name = "radDatenausgabeAufloesung00005";
			this.radDatenausgabeAufloesung00005.Size = new System.Drawing.Size(96, 16);
			this.radDatenausgabeAufloesung00005.TabIndex = 3;
			this.radDatenausgabeAufloesung00005.Text = "21000 Digits";
			this.radDatenausgabeAufloesung00005.CheckedChanged += new System.EventHandler(this.radDatenausgabeAufloesung00005_CheckedChanged);
			// 
			// radDatenausgabeAufloesung0005
			// 
			this.radDatenausgabeAufloesung0005.Location = new System.Drawing.Point(24, 32);
			this.radDatenausgabeAufloesung0005.Name = "radDatenausgabeAufloesung0005";
			this.radDatenausgabeAufloesung0005.Size = new System.Drawing.Size(96, 16);
			this.radDatenausgabeAufloesung0005.TabIndex = 2;
			this.radDatenausgabeAufloesung0005.Text = "2100 Digits";
			this.radDatenausgabeAufloesung0005.CheckedChanged += new System.EventHandler(this.radDatenausgabeAufloesung0005_CheckedChanged);
			// 
			// grpDataMesswerteanzeigeDarstellung
			// 
			this.grpDataMesswerteanzeigeDarstellung.Controls.Add(this.radDatenausgabeDarstellungOhmM);
			this.grpDataMesswerteanzeigeDarstellung.Controls.Add(this.radDatenausgabeDarstellungOhm);
			this.grpDataMesswerteanzeigeDarstellung.Location = new System.Drawing.Point(32, 32);
			this.grpDataMesswerteanzeigeDarstellung.Name = "grpDataMesswerteanzeigeDarstellung";
			this.grpDataMesswerteanzeigeDarstellung.Size = new System.Drawing.Size(136, 96);
			this.grpDataMesswerteanzeigeDarstellung.TabIndex = 2;
			this.grpDataMesswerteanzeigeDarstellung.TabStop = false;
			this.grpDataMesswerteanzeigeDarstellung.Text = "Auswahl der Einheit";
			// 
			// radDatenausgabeDarstellungOhmM
			// 
			this.radDatenausgabeDarstellungOhmM.Location = new System.Drawing.Point(24, 62);
			this.radDatenausgabeDarstellungOhmM.Name = "radDatenausgabeDarstellungOhmM";
			this.radDatenausgabeDarstellungOhmM.Size = new System.Drawing.Size(80, 16);
			this.radDatenausgabeDarstellungOhmM.TabIndex = 3;
			this.radDatenausgabeDarstellungOhmM.Text = "Ohm/m";
			this.radDatenausgabeDarstellungOhmM.CheckedChanged += new System.EventHandler(this.radDatenausgabeDarstellungOhmM_CheckedChanged);
			// 
			// radDatenausgabeDarstellungOhm
			// 
			this.radDatenausgabeDarstellungOhm.Location = new System.Drawing.Point(24, 32);
			this.radDatenausgabeDarstellungOhm.Name = "radDatenausgabeDarstellungOhm";
			this.radDatenausgabeDarstellungOhm.Size = new System.Drawing.Size(80, 16);
			this.radDatenausgabeDarstellungOhm.TabIndex = 2;
			this.radDatenausgabeDarstellungOhm.Text = "Ohm";
			this.radDatenausgabeDarstellungOhm.CheckedChanged += new System.EventHandler(this.radDatenausgabeDarstellungOhm_CheckedChanged);
			// 
			// tabCcurve
			// 
			this.tabCcurve.Controls.Add(this.labAbkuehlkurveGesperrt);
			this.tabCcurve.Controls.Add(this.cmdAbkuehlkurve);
			this.tabCcurve.Controls.Add(this.grpCcurveEinstellungen);
			this.tabCcurve.Location = new System.Drawing.Point(4, 22);
			this.tabCcurve.Name = "tabCcurve";
			this.tabCcurve.Size = new System.Drawing.Size(736, 414);
			this.tabCcurve.TabIndex = 2;
			this.tabCcurve.Text = "Abkühlkurve";
			// 
			// labAbkuehlkurveGesperrt
			// 
			this.labAbkuehlkurveGesperrt.AutoSize = true;
			this.labAbkuehlkurveGesperrt.ForeColor = System.Drawing.SystemColors.Highlight;
			this.labAbkuehlkurveGesperrt.Location = new System.Drawing.Point(16, 392);
			this.labAbkuehlkurveGesperrt.Name = "labAbkuehlkurveGesperrt";
			this.labAbkuehlkurveGesperrt.Size = new System.Drawing.Size(651, 16);
			this.labAbkuehlkurveGesperrt.TabIndex = 18;
			this.labAbkuehlkurveGesperrt.Text = "Diese Einstellungen dürfen nur vom Master an das Gerät übertragen werden, da dies" +
				"e vom Master für den User gesperrt wurden!";
			this.labAbkuehlkurveGesperrt.Visible = false;
			// 
			// cmdAbkuehlkurve
			// 
			this.cmdAbkuehlkurve.Location = new System.Drawing.Point(472, 336);
			this.cmdAbkuehlkurve.Name = "cmdAbkuehlkurve";
			this.cmdAbkuehlkurve.Size = new System.Drawing.Size(224, 24);
			this.cmdAbkuehlkurve.TabIndex = 1;
			this.cmdAbkuehlkurve.Text = "Abkühlkurve bearbeiten...";
			this.cmdAbkuehlkurve.Click += new System.EventHandler(this.cmdAbkuehlkurve_Click);
			// 
			// grpCcurveEinstellungen
			// 
			this.grpCcurveEinstellungen.Controls.Add(this.labAbkuehlMittelwerteBer);
			this.grpCcurveEinstellungen.Controls.Add(this.labAbkuehlMittelwerte);
			this.grpCcurveEinstellungen.Controls.Add(this.numAbkuehlMittelwerte);
			this.grpCcurveEinstellungen.Controls.Add(this.labAbkuehlVerworfeneAnzahlMesswerte);
			this.grpCcurveEinstellungen.Controls.Add(this.numAbkuehlVerworfeneAnzahlMesswerte);
			this.grpCcurveEinstellungen.Controls.Add(this.label27);
			this.grpCcurveEinstellungen.Controls.Add(this.label26);
			this.grpCcurveEinstellungen.Controls.Add(this.labAbkuehlEndzeitBer);
			this.grpCcurveEinstellungen.Controls.Add(this.labAbkuehlEndzeit);
			this.grpCcurveEinstellungen.Controls.Add(this.numAbkuehlEndzeit);
			this.grpCcurveEinstellungen.Controls.Add(this.labAbkuehlDeltazeitBer);
			this.grpCcurveEinstellungen.Controls.Add(this.labAbkuehlDeltazeit);
			this.grpCcurveEinstellungen.Controls.Add(this.numAbkuehlDeltazeit);
			this.grpCcurveEinstellungen.Location = new System.Drawing.Point(16, 16);
			this.grpCcurveEinstellungen.Name = "grpCcurveEinstellungen";
			this.grpCcurveEinstellungen.Size = new System.Drawing.Size(696, 168);
			this.grpCcurveEinstellungen.TabIndex = 0;
			this.grpCcurveEinstellungen.TabStop = false;
			this.grpCcurveEinstellungen.Text = "Einstellungen";
			// 
			// labAbkuehlMittelwerteBer
			// 
			this.labAbkuehlMittelwerteBer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.labAbkuehlMittelwerteBer.AutoSize = true;
			this.labAbkuehlMittelwerteBer.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labAbkuehlMittelwerteBer.Location = new System.Drawing.Point(456, 136);
			this.labAbkuehlMittelwerteBer.Name = "labAbkuehlMittelwerteBer";
			this.labAbkuehlMittelwerteBer.Size = new System.Drawing.Size(126, 16);
			this.labAbkuehlMittelwerteBer.TabIndex = 98;
			this.labAbkuehlMittelwerteBer.Text = "( Wertebereich: 1 ... 99 )";
			// 
			// labAbkuehlMittelwerte
			// 
			this.labAbkuehlMittelwerte.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.labAbkuehlMittelwerte.AutoSize = true;
			this.labAbkuehlMittelwerte.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labAbkuehlMittelwerte.Location = new System.Drawing.Point(456, 96);
			this.labAbkuehlMittelwerte.Name = "labAbkuehlMittelwerte";
			this.labAbkuehlMittelwerte.Size = new System.Drawing.Size(97, 16);
			this.labAbkuehlMittelwerte.TabIndex = 97;
			this.labAbkuehlMittelwerte.Text = "Anzahl Mittelwerte";
			// 
			// numAbkuehlMittelwerte
			// 
			this.numAbkuehlMittelwerte.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.numAbkuehlMittelwerte.Location = new System.Drawing.Point(456, 112);
			this.numAbkuehlMittelwerte.Maximum = new System.Decimal(new int[] {
																				  99,
																				  0,
																				  0,
																				  0});
			this.numAbkuehlMittelwerte.Minimum = new System.Decimal(new int[] {
																				  1,
																				  0,
																				  0,
																				  0});
			this.numAbkuehlMittelwerte.Name = "numAbkuehlMittelwerte";
			this.numAbkuehlMittelwerte.Size = new System.Drawing.Size(192, 20);
			this.numAbkuehlMittelwerte.TabIndex = 99;
			this.numAbkuehlMittelwerte.Value = new System.Decimal(new int[] {
																				1,
																				0,
																				0,
																				0});
			this.numAbkuehlMittelwerte.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numAbkuehlMittelwerte_KeyUp);
			this.numAbkuehlMittelwerte.ValueChanged += new System.EventHandler(this.numAbkuehlMittelwerte_ValueChanged);
			// 
			// labAbkuehlVerworfeneAnzahlMesswerte
			// 
			this.labAbkuehlVerworfeneAnzahlMesswerte.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.labAbkuehlVerworfeneAnzahlMesswerte.AutoSize = true;
			this.labAbkuehlVerworfeneAnzahlMesswerte.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labAbkuehlVerworfeneAnzahlMesswerte.Location = new System.Drawing.Point(24, 96);
			this.labAbkuehlVerworfeneAnzahlMesswerte.Name = "labAbkuehlVerworfeneAnzahlMesswerte";
			this.labAbkuehlVerworfeneAnzahlMesswerte.Size = new System.Drawing.Size(174, 16);
			this.labAbkuehlVerworfeneAnzahlMesswerte.TabIndex = 95;
			this.labAbkuehlVerworfeneAnzahlMesswerte.Text = "Verworfene Messwerte nach Start";
			// 
			// numAbkuehlVerworfeneAnzahlMesswerte
			// 
			this.numAbkuehlVerworfeneAnzahlMesswerte.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.numAbkuehlVerworfeneAnzahlMesswerte.Location = new System.Drawing.Point(24, 112);
			this.numAbkuehlVerworfeneAnzahlMesswerte.Maximum = new System.Decimal(new int[] {
																							   999,
																							   0,
																							   0,
																							   0});
			this.numAbkuehlVerworfeneAnzahlMesswerte.Name = "numAbkuehlVerworfeneAnzahlMesswerte";
			this.numAbkuehlVerworfeneAnzahlMesswerte.Size = new System.Drawing.Size(192, 20);
			this.numAbkuehlVerworfeneAnzahlMesswerte.TabIndex = 96;
			this.numAbkuehlVerworfeneAnzahlMesswerte.Value = new System.Decimal(new int[] {
																							  2,
																							  0,
																							  0,
																							  0});
			this.numAbkuehlVerworfeneAnzahlMesswerte.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numAbkuehlVerworfeneAnzahlMesswerte_KeyUp);
			this.numAbkuehlVerworfeneAnzahlMesswerte.ValueChanged += new System.EventHandler(this.numAbkuehlVerworfeneAnzahlMesswerte_ValueChanged);
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(654, 50);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(10, 16);
			this.label27.TabIndex = 94;
			this.label27.Text = "s";
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(222, 50);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(10, 16);
			this.label26.TabIndex = 93;
			this.label26.Text = "s";
			// 
			// labAbkuehlEndzeitBer
			// 
			this.labAbkuehlEndzeitBer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.labAbkuehlEndzeitBer.AutoSize = true;
			this.labAbkuehlEndzeitBer.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labAbkuehlEndzeitBer.Location = new System.Drawing.Point(456, 72);
			this.labAbkuehlEndzeitBer.Name = "labAbkuehlEndzeitBer";
			this.labAbkuehlEndzeitBer.Size = new System.Drawing.Size(147, 16);
			this.labAbkuehlEndzeitBer.TabIndex = 75;
			this.labAbkuehlEndzeitBer.Text = "( Wertebereich: 1 ... 9999 s )";
			// 
			// labAbkuehlEndzeit
			// 
			this.labAbkuehlEndzeit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.labAbkuehlEndzeit.AutoSize = true;
			this.labAbkuehlEndzeit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labAbkuehlEndzeit.Location = new System.Drawing.Point(456, 32);
			this.labAbkuehlEndzeit.Name = "labAbkuehlEndzeit";
			this.labAbkuehlEndzeit.Size = new System.Drawing.Size(220, 16);
			this.labAbkuehlEndzeit.TabIndex = 74;
			this.labAbkuehlEndzeit.Text = "Zeit für Endzeit der Abkühlkurven Messung";
			// 
			// numAbkuehlEndzeit
			// 
			this.numAbkuehlEndzeit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.numAbkuehlEndzeit.Location = new System.Drawing.Point(456, 48);
			this.numAbkuehlEndzeit.Maximum = new System.Decimal(new int[] {
																			  9999,
																			  0,
																			  0,
																			  0});
			this.numAbkuehlEndzeit.Minimum = new System.Decimal(new int[] {
																			  1,
																			  0,
																			  0,
																			  0});
			this.numAbkuehlEndzeit.Name = "numAbkuehlEndzeit";
			this.numAbkuehlEndzeit.Size = new System.Drawing.Size(192, 20);
			this.numAbkuehlEndzeit.TabIndex = 76;
			this.numAbkuehlEndzeit.Value = new System.Decimal(new int[] {
																			2,
																			0,
																			0,
																			0});
			this.numAbkuehlEndzeit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numAbkuehlEndzeit_KeyUp);
			this.numAbkuehlEndzeit.ValueChanged += new System.EventHandler(this.numAbkuehlEndzeit_ValueChanged);
			// 
			// labAbkuehlDeltazeitBer
			// 
			this.labAbkuehlDeltazeitBer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.labAbkuehlDeltazeitBer.AutoSize = true;
			this.labAbkuehlDeltazeitBer.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labAbkuehlDeltazeitBer.Location = new System.Drawing.Point(24, 72);
			this.labAbkuehlDeltazeitBer.Name = "labAbkuehlDeltazeitBer";
			this.labAbkuehlDeltazeitBer.Size = new System.Drawing.Size(147, 16);
			this.labAbkuehlDeltazeitBer.TabIndex = 72;
			this.labAbkuehlDeltazeitBer.Text = "( Wertebereich: 1 ... 9999 s )";
			// 
			// labAbkuehlDeltazeit
			// 
			this.labAbkuehlDeltazeit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.labAbkuehlDeltazeit.AutoSize = true;
			this.labAbkuehlDeltazeit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labAbkuehlDeltazeit.Location = new System.Drawing.Point(24, 32);
			this.labAbkuehlDeltazeit.Name = "labAbkuehlDeltazeit";
			this.labAbkuehlDeltazeit.Size = new System.Drawing.Size(172, 16);
			this.labAbkuehlDeltazeit.TabIndex = 71;
			this.labAbkuehlDeltazeit.Text = "Deltazeit für Messwerteerfassung";
			// 
			// numAbkuehlDeltazeit
			// 
			this.numAbkuehlDeltazeit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.numAbkuehlDeltazeit.Location = new System.Drawing.Point(24, 48);
			this.numAbkuehlDeltazeit.Maximum = new System.Decimal(new int[] {
																				9999,
																				0,
																				0,
																				0});
			this.numAbkuehlDeltazeit.Minimum = new System.Decimal(new int[] {
																				1,
																				0,
																				0,
																				0});
			this.numAbkuehlDeltazeit.Name = "numAbkuehlDeltazeit";
			this.numAbkuehlDeltazeit.Size = new System.Drawing.Size(192, 20);
			this.numAbkuehlDeltazeit.TabIndex = 73;
			this.numAbkuehlDeltazeit.Value = new System.Decimal(new int[] {
																			  2,
																			  0,
																			  0,
																			  0});
			this.numAbkuehlDeltazeit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numAbkuehlDeltazeit_KeyUp);
			this.numAbkuehlDeltazeit.ValueChanged += new System.EventHandler(this.numAbkuehlDeltazeit_ValueChanged);
			// 
			// cmdHelp
			// 
			this.cmdHelp.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.cmdHelp.Image = ((System.Drawing.Image)(resources.GetObject("cmdHelp.Image")));
			this.cmdHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdHelp.Location = new System.Drawing.Point(712, 456);
			this.cmdHelp.Name = "cmdHelp";
			this.cmdHelp.Size = new System.Drawing.Size(40, 24);
			this.cmdHelp.TabIndex = 6;
			this.cmdHelp.Click += new System.EventHandler(this.cmdHelp_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.cmdCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdCancel.Location = new System.Drawing.Point(616, 456);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(88, 24);
			this.cmdCancel.TabIndex = 5;
			this.cmdCancel.Text = "Abbrechen";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// labProgrammname
			// 
			this.labProgrammname.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.labProgrammname.AutoSize = true;
			this.labProgrammname.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labProgrammname.Location = new System.Drawing.Point(24, 456);
			this.labProgrammname.Name = "labProgrammname";
			this.labProgrammname.Size = new System.Drawing.Size(85, 16);
			this.labProgrammname.TabIndex = 10;
			this.labProgrammname.Text = "Programmname";
			// 
			// txtProgrammname
			// 
			this.txtProgrammname.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ+-0123456789 _";
			this.txtProgrammname.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.txtProgrammname.Location = new System.Drawing.Point(120, 456);
			this.txtProgrammname.MaxLength = 14;
			this.txtProgrammname.Name = "txtProgrammname";
			this.txtProgrammname.Size = new System.Drawing.Size(152, 20);
			this.txtProgrammname.TabIndex = 9;
			this.txtProgrammname.Text = "";
			this.txtProgrammname.TextChanged += new System.EventHandler(this.txtProgrammname_TextChanged);
			// 
			// cmdOk
			// 
			this.cmdOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.cmdOk.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdOk.Location = new System.Drawing.Point(520, 456);
			this.cmdOk.Name = "cmdOk";
			this.cmdOk.Size = new System.Drawing.Size(88, 24);
			this.cmdOk.TabIndex = 4;
			this.cmdOk.Text = "OK";
			this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
			// 
			// stbStatusBar
			// 
			this.stbStatusBar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.stbStatusBar.Location = new System.Drawing.Point(0, 487);
			this.stbStatusBar.Name = "stbStatusBar";
			this.stbStatusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																							this.stbStatus1,
																							this.stbStatus2,
																							this.stbStatus3});
			this.stbStatusBar.ShowPanels = true;
			this.stbStatusBar.Size = new System.Drawing.Size(762, 24);
			this.stbStatusBar.SizingGrip = false;
			this.stbStatusBar.TabIndex = 16;
			this.stbStatusBar.Text = "Status.";
			// 
			// stbStatus1
			// 
			this.stbStatus1.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
			this.stbStatus1.Text = "Status: Offline.";
			this.stbStatus1.Width = 88;
			// 
			// stbStatus2
			// 
			this.stbStatus2.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.stbStatus2.Text = "Keine Aktion gewählt.";
			this.stbStatus2.Width = 571;
			// 
			// stbStatus3
			// 
			this.stbStatus3.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
			this.stbStatus3.Text = "Angemeldet als X";
			this.stbStatus3.Width = 103;
			// 
			// frmProgram
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(762, 511);
			this.Controls.Add(this.stbStatusBar);
			this.Controls.Add(this.labProgrammname);
			this.Controls.Add(this.txtProgrammname);
			this.Controls.Add(this.cmdHelp);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdOk);
			this.Controls.Add(this.tabParameter);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimumSize = new System.Drawing.Size(768, 480);
			this.Name = "frmProgram";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Programme Parametrieren...";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmProgram_Closing);
			this.Load += new System.EventHandler(this.frmProgram_Load);
			this.tabParameter.ResumeLayout(false);
			this.tabMeas.ResumeLayout(false);
			this.grpMesseinstellungenMessdetails.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numMesseinstellungenMessdetailsBewertungssequenz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numMesseinstellungenMessdetailsMittelwerte)).EndInit();
			this.grpMessbereich.ResumeLayout(false);
			this.tabComparator.ResumeLayout(false);
			this.grpComparatorEin.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numKomparatorUntereGrenze)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numKomparatorObereGrenze)).EndInit();
			this.tabTC.ResumeLayout(false);
			this.grpTkDetails.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numTempKompManuellerTempKompWert)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numTempKompBezugstemp)).EndInit();
			this.tabData.ResumeLayout(false);
			this.grpSettingsBezugslaenge.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numBezugslaenge)).EndInit();
			this.grpDataSerielleSchnittstelle.ResumeLayout(false);
			this.grpDataMesswerteanzeige.ResumeLayout(false);
			this.grpDataMesswerteanzeigeAufloesung.ResumeLayout(false);
			this.grpDataMesswerteanzeigeDarstellung.ResumeLayout(false);
			this.tabCcurve.ResumeLayout(false);
			this.grpCcurveEinstellungen.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numAbkuehlMittelwerte)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAbkuehlVerworfeneAnzahlMesswerte)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAbkuehlEndzeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAbkuehlDeltazeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stbStatus1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stbStatus2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stbStatus3)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		
		/// <summary>
		/// The order matters. UpdateUI must first clear and refill the combo lists, because
		/// SetzeParameterAufDialog assigns SelectedIndex values that must exist in those lists.
		/// </summary>
		private void frmProgram_Load(object sender, System.EventArgs e)
		{
			UpdateUI();
			SetzeParameterAufDialog();
			// Set last so that every change event raised while loading skipped
			// EinstellungenGeaendert. From now on any edit marks the dialog dirty.
			bolFormGeladen = true;
		}

		/// <summary>
		/// Runs for every close path: the Cancel button, the window close box, and the Close call
		/// after OK. Returning false from frmProgramAbbrechen keeps the dialog open.
		/// </summary>
		private void frmProgram_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (frmProgramAbbrechen() == false)
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Copies ProgramSettings into the controls. Enum-like device codes go through
		/// CParamConvert, and several plain bytes are used directly as list indexes. Assigning a
		/// NumericUpDown value outside its designer Minimum or Maximum throws, so the stored values
		/// must lie within those spans.
		/// </summary>
		private void SetzeParameterAufDialog()
		{
			CParamConvert ParamConvert = new CParamConvert();

			txtProgrammname.Text = BasicSettings.Get_MEM_STAT_NAME(this.ProgramSettings.ProgrammNo);

			// A value of 0 selects manual range choice, and any other value selects automatic.
			// Checking a radio raises CheckedChanged, which runs SetDimmedOptions even during
			// loading.
			if(this.ProgramSettings.SENS_FRES_RANG_AUTO == 0)
			{
				radMesseinstellungenMessbereichManuell.Checked = true;
			}
			else
			{
				radMesseinstellungenMessbereichAuto.Checked = true;
			}

			// One conversion is shared by all three range lists, so a device code maps to the same
			// index in each of them. Each assignment raises SelectedIndexChanged, which calls
			// CheckMessbereich and can show a warning even while loading.
			cboMesseinstellungenMessbereich.SelectedIndex = ParamConvert.SENS_FRES_RANG_VonGeraet_nachCboIndex(this.ProgramSettings.SENS_FRES_RANG);
			cboMesseinstellungenMessbereichKleinsterBereich.SelectedIndex = ParamConvert.SENS_FRES_RANG_VonGeraet_nachCboIndex(this.ProgramSettings.SENS_FRES_RANG_LOW);
			cboMesseinstellungenMessbereichGroessterBereich.SelectedIndex = ParamConvert.SENS_FRES_RANG_VonGeraet_nachCboIndex(this.ProgramSettings.SENS_FRES_RANG_UPP);

			// The stored byte is used unconverted as the index into the hidden two-entry list.
			cboMesseinstellungenMessdetailsMessart.SelectedIndex = this.ProgramSettings.INIT_CONT;
			cboMesseinstellungenMessdetailsMessablauf.SelectedIndex = ParamConvert.SENS_FRES_MODE_VonGeraet_nachCboIndex(this.ProgramSettings.SENS_FRES_MODE);
			cboMesseinstellungenMessdetailsLastart.SelectedIndex = ParamConvert.SENS_FRES_TIME_CONS_VonGeraet_nachCboIndex(this.ProgramSettings.SENS_FRES_TIME_CONS);
			// Only exactly 1 checks the box. Any other stored value unchecks it.
			if(this.ProgramSettings.SENS_CORR_OFFS_AUTO_STAT == 1)
			{
				chkMesseinstellungenMessdetailsAutozero.Checked = true;
			}
			else
			{
				chkMesseinstellungenMessdetailsAutozero.Checked = false;
			}
			// Must lie between 1 and 99, which is the designer range, or the assignment throws.
			numMesseinstellungenMessdetailsMittelwerte.Value = this.ProgramSettings.SENS_AVER_COUN;
			// Must lie between 1 and 999.
			numMesseinstellungenMessdetailsBewertungssequenz.Value = this.ProgramSettings.CALC_LIM_CONT_DATA;

			// The non-short-circuit & and | evaluate both sides, and the result is the same as &&
			// and ||. Example: DIGI_P3 = 0 with source 1 removes the fifth sequence entry and
			// disables oscillation detection. Source 0 never takes this branch.
			if((InfoSettings.DIGI_P3 < 1) & ((InfoSettings.MomentaneQuelle == 1) | (InfoSettings.MomentaneQuelle==2)))
			{
				// Removes index 4, the last of the five entries that UpdateUI appended, and leaves
				// indexes 0 to 3 unchanged.
				cboMesseinstellungenMessdetailsMessablauf.Items.RemoveAt(4);
				cboMesseinstellungenMessdetailsSchwingungserkennung.Enabled = false;
			}
			else
			{
				cboMesseinstellungenMessdetailsSchwingungserkennung.Enabled = true;
			}
			// Used directly as index 0 or 1, even when the combo has just been disabled.
			cboMesseinstellungenMessdetailsSchwingungserkennung.SelectedIndex = this.ProgramSettings.SENS_ERR_OSC;

			// Uses a higher threshold than the check above. For example, DIGI_P3 = 1 online keeps
			// oscillation detection enabled but disables the current selection.
			if((InfoSettings.DIGI_P3 < 2) & ((InfoSettings.MomentaneQuelle == 1) | (InfoSettings.MomentaneQuelle==2)))
			{
				cboMesseinstellungenMessdetailsMessstrom.Enabled = false;
			}
			else
			{
				cboMesseinstellungenMessdetailsMessstrom.Enabled = true;
			}
			cboMesseinstellungenMessdetailsMessstrom.SelectedIndex = ParamConvert.SOUR_CURR_VonGeraet_nachCboIndex(this.ProgramSettings.SOUR_CURR);

			if(this.ProgramSettings.CALC_LIM_STAT==1)
			{
				chkKomparatorEin.Checked = true;
			}
			else
			{
				chkKomparatorEin.Checked = false;
			}
			// The fault reaction goes through a conversion, while the behaviour at 1768 uses the
			// stored byte directly as its index.
			cboKomparatorFehlerfallReaktion.SelectedIndex = ParamConvert.CALC_LIM_FAUL_VonGeraet_nachCboIndex(this.ProgramSettings.CALC_LIM_FAUL);
			cboKomparatorVerhalten.SelectedIndex = this.ProgramSettings.CALC_LIM_RES;
			// Stored doubles are converted to decimal. Values below 0 or above 200000 throw when
			// assigned.
			numKomparatorObereGrenze.Value = (decimal)this.ProgramSettings.CALC_LIM_UPP;
			numKomparatorUntereGrenze.Value = (decimal)this.ProgramSettings.CALC_LIM_LOW;
			if(this.ProgramSettings.CALC_LIM_REL==1)
			{
				chkRelaisEin.Checked = true;
			}
			else
			{
				chkRelaisEin.Checked = false;
			}

			if(this.ProgramSettings.SENS_TCOM_STAT==1)
			{
				chkTempKompEin.Checked = true;
			}
			else
			{
				chkTempKompEin.Checked = false;
			}
			numTempKompBezugstemp.Value = (decimal)this.ProgramSettings.SENS_TCOM_TEMP_REF;

			// Converts the stored sensor code to a position from 0 to 3, then checks the matching
			// radio. Any other result leaves all four radios unchanged.
			switch(ParamConvert.SENS_TCOM_VonGeraet_nachCboIndex(this.ProgramSettings.SENS_TCOM))
			{
				case 0: radTempKompManuellenTempKompWert.Checked = true; break;
				case 1: radTempKompPt100Standard.Checked = true; break;
				case 2: radTempKompPt100User.Checked = true; break;
				case 3: radTempKompPyrometer.Checked = true; break;
			}
			// Must lie within 0 to 1000.
			numTempKompManuellerTempKompWert.Value = (decimal)this.ProgramSettings.SENS_TCOM_TEMP;
			// The stored id is 1-based while the list is 0-based. For example, id 1 gives index 0
			// and id 16 gives index 15.
			cboTempKompStandardTK.SelectedIndex = this.ProgramSettings.SENS_TCOM_TCO_SEL_id-1;

			// Only the exact, case-sensitive string "OHM" selects the Ohm display. Any other text,
			// including null, selects Ohm/m.
			if(this.ProgramSettings.CALC_MATH=="OHM")
			{
				radDatenausgabeDarstellungOhm.Checked = true;
			}
			else
			{
				radDatenausgabeDarstellungOhmM.Checked = true;
			}
			// Only the exact string "0.0005" selects the first resolution radio. Everything else
			// selects the other one.
			if(this.ProgramSettings.SENS_FRES_RES=="0.0005")
			{
				radDatenausgabeAufloesung0005.Checked = true;
			}
			else
			{
				radDatenausgabeAufloesung00005.Checked = true;
			}
			numBezugslaenge.Value = (decimal)this.ProgramSettings.TRAC_DATA_LENG;

			// The two times must lie within 1 to 9999. At 1820 the discarded count must lie within
			// 0 to 999, and at 1821 the average count within 1 to 99.
			numAbkuehlDeltazeit.Value = (decimal)this.ProgramSettings.CCUR_TIME_DELT;
			numAbkuehlEndzeit.Value = (decimal)this.ProgramSettings.CCUR_TIME_END;
			numAbkuehlVerworfeneAnzahlMesswerte.Value = (decimal)this.ProgramSettings.CCUR_DISC;
			numAbkuehlMittelwerte.Value = (decimal)this.ProgramSettings.CCUR_AVER_COUN;

			// Einstellungen sperren, welche nur 2007 können...
			CTools Tools = new CTools();

			// Hidden controls still keep the loaded value, so LeseParameterVonDialog writes
			// CCUR_DISC and CCUR_AVER_COUN back unchanged on OK.
			if(!Tools.IsDeviceVersionOk(InfoSettings,200504))
			{
				numAbkuehlVerworfeneAnzahlMesswerte.Visible = false;
				labAbkuehlVerworfeneAnzahlMesswerte.Visible = false;
			}
			if(!Tools.IsDeviceVersionOk(InfoSettings,200505))
			{
				numAbkuehlMittelwerte.Visible = false;
				labAbkuehlMittelwerte.Visible = false;
				labAbkuehlMittelwerteBer.Visible = false;
			}


			// Called explicitly because the value-changed handlers only fire on an actual change.
			// The Ohm or Ohm/m radio is also set after the limits, so the labels must be refreshed
			// once the final display unit is known.
			GrenzwerteAnzeigen();

			// A source of 0 shows the offline texts, and 1 shows the device standard plus serial
			// number. Any other value falls into the last branch.
			if(InfoSettings.MomentaneQuelle == 0)
			{	// Offline (Masterfile)
				this.stbStatusBar.Panels[0].Text = CGlobal.Lang.Get(2628); // "Status: Offline."
				this.stbStatusBar.Panels[1].Text = CGlobal.Lang.Get(2072) + ".";
			}
			else if(InfoSettings.MomentaneQuelle == 1)
			{	// Online (USB)
				this.stbStatusBar.Panels[0].Text = CGlobal.Lang.Get(2627); // "Status: Online."
				this.stbStatusBar.Panels[1].Text = CGlobal.Lang.Get(2074) + ": " + BasicSettings.SYST_STAN + " * SN." + InfoSettings.Seriennummer;
			}
			else
			{	// Online (RS232)
				this.stbStatusBar.Panels[0].Text = CGlobal.Lang.Get(2627); // "Status: Online."
				MyFile.CFile objFile = new MyFile.CFile();
				// Panel 1 shows InfoSettings.Dateiname passed through GetLimitedPath with a limit
				// of 60.
				this.stbStatusBar.Panels[1].Text = CGlobal.Lang.Get(2076) + ": " + objFile.GetLimitedPath(InfoSettings.Dateiname, 60);
			}
			// The master and user paths use different format texts. In both, a non-null temporary
			// creator name takes precedence over the stored login name.
			if(CGlobal.Bol_Master)
			{
				if(CGlobal.Str_TempCreatorName != null)
				{
					this.stbStatusBar.Panels[2].Text = string.Format(CGlobal.Lang.Get(2625), CGlobal.Str_TempCreatorName);
				}
				else
				{
					this.stbStatusBar.Panels[2].Text = string.Format(CGlobal.Lang.Get(2625), CGlobal.Str_MasterName); // "Angemeldet als Super!", "Angemeldet als "
				}
			}
			else
			{
				if(CGlobal.Str_TempCreatorName != null)
				{
					this.stbStatusBar.Panels[2].Text = string.Format(CGlobal.Lang.Get(2626), CGlobal.Str_TempCreatorName);
				}
				else
				{
					this.stbStatusBar.Panels[2].Text = string.Format(CGlobal.Lang.Get(2626), CGlobal.Str_UserName);
				}
			}
		}

		/// <summary>
		/// The inverse of SetzeParameterAufDialog, called only from cmdOk_Click after
		/// CheckDialogSettings has passed. It overwrites every mapped field of ProgramSettings,
		/// including those whose controls are disabled or hidden.
		/// </summary>
		private void LeseParameterVonDialog()
		{
			CParamConvert ParamConvert = new CParamConvert();

			// Example: "Test 1" becomes "Test_1". Writing the text back raises TextChanged, which
			// only marks the already loaded dialog as dirty.
			txtProgrammname.Text = txtProgrammname.Text.Replace(" ", "_");
			// The name is stored in BasicSettings under this program's number, not in
			// ProgramSettings.
			BasicSettings.Set_MEM_STAT_NAME(this.ProgramSettings.ProgrammNo, txtProgrammname.Text);

			// Writes 0 for manual and 1 for automatic, which are the two cases the load step
			// distinguishes.
			if(radMesseinstellungenMessbereichManuell.Checked)
			{
				this.ProgramSettings.SENS_FRES_RANG_AUTO = 0;
			}
			else
			{
				this.ProgramSettings.SENS_FRES_RANG_AUTO = 1;
			}
			this.ProgramSettings.SENS_FRES_RANG = ParamConvert.SENS_FRES_RANG_VonCboIndex_nachGeraet(cboMesseinstellungenMessbereich.SelectedIndex);
			this.ProgramSettings.SENS_FRES_RANG_LOW = ParamConvert.SENS_FRES_RANG_VonCboIndex_nachGeraet(cboMesseinstellungenMessbereichKleinsterBereich.SelectedIndex);
			this.ProgramSettings.SENS_FRES_RANG_UPP = ParamConvert.SENS_FRES_RANG_VonCboIndex_nachGeraet(cboMesseinstellungenMessbereichGroessterBereich.SelectedIndex);
			// The combo index is cast straight to byte. An empty selection, with index -1, becomes
			// 255 in the default unchecked context.
			this.ProgramSettings.INIT_CONT = (byte)cboMesseinstellungenMessdetailsMessart.SelectedIndex;
			this.ProgramSettings.SENS_FRES_MODE = ParamConvert.SENS_FRES_MODE_VonCboIndex_nachGeraet(cboMesseinstellungenMessdetailsMessablauf.SelectedIndex);
			this.ProgramSettings.SENS_FRES_TIME_CONS = ParamConvert.SENS_FRES_TIME_CONS_VonCboIndex_nachGeraet(cboMesseinstellungenMessdetailsLastart.SelectedIndex);
			if(chkMesseinstellungenMessdetailsAutozero.Checked)
			{
				this.ProgramSettings.SENS_CORR_OFFS_AUTO_STAT = 1;
			}
			else
			{
				this.ProgramSettings.SENS_CORR_OFFS_AUTO_STAT = 0;
			}
			// The decimal-to-byte cast drops any fraction. The value always fits, because the
			// control allows at most 99.
			this.ProgramSettings.SENS_AVER_COUN = (byte)numMesseinstellungenMessdetailsMittelwerte.Value;
			this.ProgramSettings.CALC_LIM_CONT_DATA = (int)numMesseinstellungenMessdetailsBewertungssequenz.Value;
			this.ProgramSettings.SENS_ERR_OSC = (byte)cboMesseinstellungenMessdetailsSchwingungserkennung.SelectedIndex;
			this.ProgramSettings.SOUR_CURR = ParamConvert.SOUR_CURR_VonCboIndex_nachGeraet(cboMesseinstellungenMessdetailsMessstrom.SelectedIndex);

			if(chkKomparatorEin.Checked)
			{
				this.ProgramSettings.CALC_LIM_STAT = 1;
			}
			else
			{
				this.ProgramSettings.CALC_LIM_STAT = 0;
			}
			this.ProgramSettings.CALC_LIM_FAUL = ParamConvert.CALC_LIM_FAUL_VonCboIndex_nachGeraet(cboKomparatorFehlerfallReaktion.SelectedIndex);
			this.ProgramSettings.CALC_LIM_RES = (byte)cboKomparatorVerhalten.SelectedIndex;
			// Both limits go back to double unchanged. CheckDialogSettings has already ensured
			// that upper is not below lower when the comparator is on.
			this.ProgramSettings.CALC_LIM_UPP = (double)numKomparatorObereGrenze.Value;
			this.ProgramSettings.CALC_LIM_LOW = (double)numKomparatorUntereGrenze.Value;
			if(chkRelaisEin.Checked)
			{
				this.ProgramSettings.CALC_LIM_REL = 1;
			}
			else
			{
				this.ProgramSettings.CALC_LIM_REL = 0;
			}

			if(chkTempKompEin.Checked)
			{
				this.ProgramSettings.SENS_TCOM_STAT = 1;
			}
			else
			{
				this.ProgramSettings.SENS_TCOM_STAT = 0;
			}
			this.ProgramSettings.SENS_TCOM_TEMP_REF = (double)numTempKompBezugstemp.Value;
			// The first checked radio wins. If none is checked, SENS_TCOM keeps its previous
			// value.
			if(radTempKompManuellenTempKompWert.Checked)
			{
				this.ProgramSettings.SENS_TCOM = ParamConvert.SENS_TCOM_VonCboIndex_nachGeraet(0);
			}
			else if(radTempKompPt100Standard.Checked)
			{
				this.ProgramSettings.SENS_TCOM = ParamConvert.SENS_TCOM_VonCboIndex_nachGeraet(1);
			}
			else if(radTempKompPt100User.Checked)
			{
				this.ProgramSettings.SENS_TCOM = ParamConvert.SENS_TCOM_VonCboIndex_nachGeraet(2);
			}
			else if(radTempKompPyrometer.Checked)
			{
				this.ProgramSettings.SENS_TCOM = ParamConvert.SENS_TCOM_VonCboIndex_nachGeraet(3);
			}
			this.ProgramSettings.SENS_TCOM_TEMP = (double)numTempKompManuellerTempKompWert.Value;
			// The inverse of the load mapping. Index 0 stores id 1 and index 15 stores id 16.
			this.ProgramSettings.SENS_TCOM_TCO_SEL_id = (byte)(cboTempKompStandardTK.SelectedIndex+1); // Uhrsprünglich (Index(0-15)+1)!!!

			// Writes exactly one of the two strings, and only "OHM" is recognised specially when
			// loading.
			if(radDatenausgabeDarstellungOhm.Checked)
			{
				this.ProgramSettings.CALC_MATH = "OHM";
			}
			else
			{
				this.ProgramSettings.CALC_MATH = "OHM/M";
			}
			if(radDatenausgabeAufloesung0005.Checked)
			{
				this.ProgramSettings.SENS_FRES_RES = "0.0005";
			}
			else
			{
				this.ProgramSettings.SENS_FRES_RES = "0.00005";
			}
			this.ProgramSettings.TRAC_DATA_LENG = (double)numBezugslaenge.Value;

			// Cast to int, which is exact because these controls have no decimal places.
			this.ProgramSettings.CCUR_TIME_DELT = (int)numAbkuehlDeltazeit.Value;
			this.ProgramSettings.CCUR_TIME_END = (int)numAbkuehlEndzeit.Value;

			this.ProgramSettings.CCUR_DISC = (int)numAbkuehlVerworfeneAnzahlMesswerte.Value;
			this.ProgramSettings.CCUR_AVER_COUN = (int)numAbkuehlMittelwerte.Value;

			// Both flags are set on every successful transfer, without any further checks here.
			ProgramSettings.ParameterChecked = true;
			ProgramSettings.ParameterComplete = true;
		}

		/// <summary>
		/// Localises every caption through CGlobal.Lang and replaces the combo items, so list
		/// contents and order come from here rather than from the designer. It then disables whole
		/// groups the current user may not edit. It must run before SetzeParameterAufDialog.
		/// </summary>
		private void UpdateUI()
		{
			CParamConvert ParamConvert = new CParamConvert();

			// Programm Parametrieren
			this.Text = string.Format(CGlobal.Lang.Get(1603), this.ProgramSettings.ProgrammNo);
			cmdCancel.Text = CGlobal.Lang.Get(1600);
			cmdOk.Text = CGlobal.Lang.Get(1601);
			labProgrammname.Text = CGlobal.Lang.Get(1602) + ":";
			
			tabMeas.Text = CGlobal.Lang.Get(1700);
			grpMessbereich.Text = CGlobal.Lang.Get(1701);
			radMesseinstellungenMessbereichManuell.Text = CGlobal.Lang.Get(1702);
			labMesseinstellungenMessbereich.Text = CGlobal.Lang.Get(1703);
			this.cboMesseinstellungenMessbereich.Items.Clear();
			// Inserting at Items.Count appends. Looping from 0 to 8 gives nine entries, indexes 0
			// to 8.
			for(byte i=0; i<=8; i++)
			{
				this.cboMesseinstellungenMessbereich.Items.Insert(this.cboMesseinstellungenMessbereich.Items.Count, ParamConvert.SENS_FRES_RANG_VonCboIndex_nachText(i));
			}
			radMesseinstellungenMessbereichAuto.Text = CGlobal.Lang.Get(1704);
			labMesseinstellungenMessbereichKleinsterBereich.Text = CGlobal.Lang.Get(1705);
			this.cboMesseinstellungenMessbereichKleinsterBereich.Items.Clear();
			for(byte i=0; i<=8; i++)
			{
				this.cboMesseinstellungenMessbereichKleinsterBereich.Items.Insert(this.cboMesseinstellungenMessbereichKleinsterBereich.Items.Count, ParamConvert.SENS_FRES_RANG_VonCboIndex_nachText(i));
			}
			labMesseinstellungenMessbereichGroessterBereich.Text = CGlobal.Lang.Get(1706);
			this.cboMesseinstellungenMessbereichGroessterBereich.Items.Clear();
			for(byte i=0; i<=8; i++)
			{
				this.cboMesseinstellungenMessbereichGroessterBereich.Items.Insert(this.cboMesseinstellungenMessbereichGroessterBereich.Items.Count, ParamConvert.SENS_FRES_RANG_VonCboIndex_nachText(i));
			}
			grpMesseinstellungenMessdetails.Text = CGlobal.Lang.Get(1707);
			labMesseinstellungenMessdetailsMessart.Text = CGlobal.Lang.Get(1708);
			// The order of these two texts fixes the meaning of INIT_CONT indexes 0 and 1.
			this.cboMesseinstellungenMessdetailsMessart.Items.Clear();
			this.cboMesseinstellungenMessdetailsMessart.Items.Insert(this.cboMesseinstellungenMessdetailsMessart.Items.Count, CGlobal.Lang.Get(1710));
			this.cboMesseinstellungenMessdetailsMessart.Items.Insert(this.cboMesseinstellungenMessdetailsMessart.Items.Count, CGlobal.Lang.Get(1709));
			labMesseinstellungenMessdetailsMessablauf.Text = CGlobal.Lang.Get(1713);
			// Five entries, indexes 0 to 4. Index 4 can be removed again during loading, and
			// CheckDialogSettings has extra rules for it.
			this.cboMesseinstellungenMessdetailsMessablauf.Items.Clear();
			this.cboMesseinstellungenMessdetailsMessablauf.Items.Insert(this.cboMesseinstellungenMessdetailsMessablauf.Items.Count, CGlobal.Lang.Get(1710));
			this.cboMesseinstellungenMessdetailsMessablauf.Items.Insert(this.cboMesseinstellungenMessdetailsMessablauf.Items.Count, CGlobal.Lang.Get(1709));
			this.cboMesseinstellungenMessdetailsMessablauf.Items.Insert(this.cboMesseinstellungenMessdetailsMessablauf.Items.Count, CGlobal.Lang.Get(1711));
			this.cboMesseinstellungenMessdetailsMessablauf.Items.Insert(this.cboMesseinstellungenMessdetailsMessablauf.Items.Count, CGlobal.Lang.Get(1712));
			this.cboMesseinstellungenMessdetailsMessablauf.Items.Insert(this.cboMesseinstellungenMessdetailsMessablauf.Items.Count, CGlobal.Lang.Get(1772));
			labMesseinstellungenMessdetailsLastart.Text = CGlobal.Lang.Get(1714);
			// Three load types, indexes 0 to 2. CheckDialogSettings treats 1 and 2 differently
			// from 0.
			this.cboMesseinstellungenMessdetailsLastart.Items.Clear();
			this.cboMesseinstellungenMessdetailsLastart.Items.Insert(this.cboMesseinstellungenMessdetailsLastart.Items.Count, CGlobal.Lang.Get(1715));
			this.cboMesseinstellungenMessdetailsLastart.Items.Insert(this.cboMesseinstellungenMessdetailsLastart.Items.Count, CGlobal.Lang.Get(1716));
			this.cboMesseinstellungenMessdetailsLastart.Items.Insert(this.cboMesseinstellungenMessdetailsLastart.Items.Count, CGlobal.Lang.Get(1717));
			chkMesseinstellungenMessdetailsAutozero.Text = CGlobal.Lang.Get(1718);
			labMesseinstellungenMessdetailsMittelwerte.Text = CGlobal.Lang.Get(1719);
			// The range text is built from the control's own limits, so changing Minimum or
			// Maximum in the designer keeps it correct. Here it shows 1 and 99.
			labMesseinstellungenMittelwerteBer.Text =
				string.Format(CGlobal.Lang.Get(1720),
					numMesseinstellungenMessdetailsMittelwerte.Minimum,
					numMesseinstellungenMessdetailsMittelwerte.Maximum);
			labMesseinstellungenMessdetailsBewertungssequenz.Text = CGlobal.Lang.Get(1721);
			labMesseinstellungenBewertungssequenzBer.Text =
				string.Format(CGlobal.Lang.Get(1720),
					numMesseinstellungenMessdetailsBewertungssequenz.Minimum,
					numMesseinstellungenMessdetailsBewertungssequenz.Maximum);
			labMesseinstellungenMessdetailsSchwingungserkennung.Text = CGlobal.Lang.Get(1769);
			// Index 0 and index 1 are what SENS_ERR_OSC stores.
			this.cboMesseinstellungenMessdetailsSchwingungserkennung.Items.Clear();
			this.cboMesseinstellungenMessdetailsSchwingungserkennung.Items.Add(CGlobal.Lang.Get(1771));
			this.cboMesseinstellungenMessdetailsSchwingungserkennung.Items.Add(CGlobal.Lang.Get(1770));
			labMesseinstellungenMessdetailsMessstrom.Text = CGlobal.Lang.Get(1777);
			this.cboMesseinstellungenMessdetailsMessstrom.Items.Clear();
			this.cboMesseinstellungenMessdetailsMessstrom.Items.Add(CGlobal.Lang.Get(1775));
			this.cboMesseinstellungenMessdetailsMessstrom.Items.Add(CGlobal.Lang.Get(1776));
			this.labMesseinstellungenGesperrt.Text = CGlobal.Lang.Get(1520); // "Diese Einstellungen dürfen..."
			
			tabComparator.Text = CGlobal.Lang.Get(1750);
			grpComparatorEin.Text = CGlobal.Lang.Get(1750);
			chkKomparatorEin.Text = CGlobal.Lang.Get(1751);
			labKomparatorFehlerfallReaktion.Text = CGlobal.Lang.Get(1752);
			this.cboKomparatorFehlerfallReaktion.Items.Clear();
			this.cboKomparatorFehlerfallReaktion.Items.Insert(this.cboKomparatorFehlerfallReaktion.Items.Count, CGlobal.Lang.Get(1753));
			this.cboKomparatorFehlerfallReaktion.Items.Insert(this.cboKomparatorFehlerfallReaktion.Items.Count, CGlobal.Lang.Get(1754));
			labKomparatorVerhalten.Text = CGlobal.Lang.Get(1755);
			this.cboKomparatorVerhalten.Items.Clear();
			this.cboKomparatorVerhalten.Items.Insert(this.cboKomparatorVerhalten.Items.Count, CGlobal.Lang.Get(1756));
			this.cboKomparatorVerhalten.Items.Insert(this.cboKomparatorVerhalten.Items.Count, CGlobal.Lang.Get(1757));
			labKomparatorObereGrenze.Text = CGlobal.Lang.Get(1758);
			labKomparatorUntereGrenze.Text = CGlobal.Lang.Get(1759);
			chkRelaisEin.Text = CGlobal.Lang.Get(1760);
			this.labKomparatorGesperrt.Text = CGlobal.Lang.Get(1520); // "Diese Einstellungen dürfen..."
			
			tabTC.Text = CGlobal.Lang.Get(1800);
			grpTkDetails.Text = CGlobal.Lang.Get(1801);
			chkTempKompEin.Text = CGlobal.Lang.Get(1802);
			labTempKompBezugstemp.Text = CGlobal.Lang.Get(1803);
			radTempKompManuellenTempKompWert.Text = CGlobal.Lang.Get(1804);
			labTempKompManuellerTempKompWert.Text = CGlobal.Lang.Get(1805);
			radTempKompPt100Standard.Text = CGlobal.Lang.Get(1806);
			labTempKompStandardTK.Text = CGlobal.Lang.Get(1807);
			radTempKompPt100User.Text = CGlobal.Lang.Get(1808);
			radTempKompPyrometer.Text = CGlobal.Lang.Get(1809);
			this.cboTempKompStandardTK.Items.Clear();
			// The ids run from 1 to 16. Each text is looked up with BasicSettings, so the custom
			// coefficient names depend on the loaded basic settings.
			for(byte i=1; i<=16; i++)
			{
				this.cboTempKompStandardTK.Items.Insert(this.cboTempKompStandardTK.Items.Count, ParamConvert.SENS_TCOM_TCO_SEL_Text(i, BasicSettings));
			}
			this.labTemperatursensorGesperrt.Text = CGlobal.Lang.Get(1520); // "Diese Einstellungen dürfen..."

			tabData.Text = CGlobal.Lang.Get(1850);
			grpDataMesswerteanzeige.Text = CGlobal.Lang.Get(1851);
			grpDataMesswerteanzeigeDarstellung.Text = CGlobal.Lang.Get(1852);
			radDatenausgabeDarstellungOhm.Text = CGlobal.Lang.Get(1853);
			radDatenausgabeDarstellungOhmM.Text = CGlobal.Lang.Get(1854);
			// The hint embeds the display-group caption, the unit-group caption and the Ohm/m
			// caption, so it stays consistent with those labels in every language.
			labBezugslaengeHinweis.Text = string.Format(CGlobal.Lang.Get(1861), CGlobal.Lang.Get(1851), CGlobal.Lang.Get(1852), CGlobal.Lang.Get(1854));
			grpDataMesswerteanzeigeAufloesung.Text = CGlobal.Lang.Get(1855);
			radDatenausgabeAufloesung0005.Text = CGlobal.Lang.Get(1856);
			radDatenausgabeAufloesung00005.Text = CGlobal.Lang.Get(1857);
			grpDataSerielleSchnittstelle.Text = CGlobal.Lang.Get(1858);
			radDataSeriellePc.Text = CGlobal.Lang.Get(1859);
			radDataSerielleDrucker.Text = CGlobal.Lang.Get(1860);
			grpSettingsBezugslaenge.Text = CGlobal.Lang.Get(1319);
			labBezugslaengeEinheit.Text = CGlobal.Lang.Get(1863);
			this.labDatenausgabeGesperrt.Text = CGlobal.Lang.Get(1520); // "Diese Einstellungen dürfen..."
			
			tabCcurve.Text = CGlobal.Lang.Get(1900);
			grpCcurveEinstellungen.Text = CGlobal.Lang.Get(1901);
			labAbkuehlDeltazeit.Text = CGlobal.Lang.Get(1902);
			labAbkuehlDeltazeitBer.Text =
				string.Format(CGlobal.Lang.Get(1720),
					numAbkuehlDeltazeit.Minimum,
					numAbkuehlDeltazeit.Maximum);
			labAbkuehlEndzeit.Text = CGlobal.Lang.Get(1903);
			labAbkuehlEndzeitBer.Text =
				string.Format(CGlobal.Lang.Get(1720),
					numAbkuehlEndzeit.Minimum,
					numAbkuehlEndzeit.Maximum);
			labAbkuehlVerworfeneAnzahlMesswerte.Text =
				string.Format(CGlobal.Lang.Get(1722),
					numAbkuehlEndzeit.Minimum,
					numAbkuehlEndzeit.Maximum);
			labAbkuehlMittelwerte.Text = CGlobal.Lang.Get(1904);
			labAbkuehlMittelwerteBer.Text =
				string.Format(CGlobal.Lang.Get(1720),
					numAbkuehlMittelwerte.Minimum,
					numAbkuehlMittelwerte.Maximum);
			this.labAbkuehlkurveGesperrt.Text = CGlobal.Lang.Get(1520); // "Diese Einstellungen dürfen..."
			cmdAbkuehlkurve.Text = CGlobal.Lang.Get(1862);

			// Sperre einfügen wenn der User die diese Werte nicht ändern darf.
			if (CGlobal.Bol_Master == false & CGlobal.Bol_Messeinstellungen == false)
			{
				this.grpMessbereich.Enabled = false;
				this.grpMesseinstellungenMessdetails.Enabled = false;
				this.labMesseinstellungenGesperrt.Visible = true;
			}
			if (CGlobal.Bol_Master == false & CGlobal.Bol_Komparator == false)
			{
				this.grpComparatorEin.Enabled = false;
				this.labKomparatorGesperrt.Visible = true;
			}
			if (CGlobal.Bol_Master == false & CGlobal.Bol_Temperatursensor == false)
			{
				this.grpTkDetails.Enabled = false;
				this.labTemperatursensorGesperrt.Visible = true;
			}
			// Data output locks three groups at once: the display options, the serial output and
			// the reference length.
			if (CGlobal.Bol_Master == false & CGlobal.Bol_Datenausgabe == false)
			{
				this.grpDataMesswerteanzeige.Enabled = false;
				this.grpDataSerielleSchnittstelle.Enabled = false;
				this.grpSettingsBezugslaenge.Enabled = false;
				this.labDatenausgabeGesperrt.Visible = true;
			}
			if (CGlobal.Bol_Master == false & CGlobal.Bol_Abkuehlkurve == false)
			{
				this.grpCcurveEinstellungen.Enabled = false;
				this.labAbkuehlkurveGesperrt.Visible = true;
			}
		}


		/// <summary>
		/// The help id for each tab equals that tab's caption id in UpdateUI, from 1700 to 1900.
		/// Index -1, meaning no tab selected, falls to the default branch and shows nothing.
		/// </summary>
		private void cmdHelp_Click(object sender, System.EventArgs e)
		{
			CHelp help = new CHelp();
			switch (this.tabParameter.SelectedIndex)
			{
				case 0: //Allgemein
				{
					help.CallHelp(this, 1700);
					break;
				}
				case 1: //Komparator
				{
					help.CallHelp(this, 1750);
					break;
				}
				case 2: //TempKomp
				{
					help.CallHelp(this, 1800);
					break;
				}
				case 3: //Datenausgabe
				{
					help.CallHelp(this, 1850);
					break;
				}
				case 4: //Abkuehlkurve
				{
					help.CallHelp(this, 1900);
					break;
				}
				default:
				{
					return;
				}
			}
		}

		#region Cancel-Handler (Abbruch der Parametrierung)
		/// <summary>
		/// DialogResult is still Cancel, so the Closing handler runs the unsaved-changes prompt.
		/// </summary>
		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			//Parametrierung abbrechen
			this.Close();
		}
		#endregion

		#region OK-Handler (Verlassen Parametrierdialog und übernehmen der Daten in Programmparametrierung)
		/// <summary>
		/// If validation fails, the dialog stays open and nothing is copied. Otherwise DialogResult
		/// becomes OK before Close, so frmProgramAbbrechen allows the close without prompting.
		/// </summary>
		private void cmdOk_Click(object sender, System.EventArgs e)
		{
			if (CheckDialogSettings() == false)
			{
				return;
			}
		
			// hier Parameter von den Textboxen in die Structur übernehmen
			LeseParameterVonDialog();
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Close();
		}
		#endregion

		/// <summary>
		/// Recomputes the enabled state of dependent controls from the current selections. It is
		/// called from the change handlers of the controls it depends on.
		/// </summary>
		private void SetDimmedOptions()
		{
			//============================================
			// Messeinstellungen
			if(this.cboMesseinstellungenMessdetailsMessablauf.SelectedIndex == 3)
			{
				// When the sequence index is 3, manual range is forced and the automatic option is
				// disabled. Checking the radio raises CheckedChanged, which calls this method
				// again with the same result.
				radMesseinstellungenMessbereichManuell.Checked = true;
				radMesseinstellungenMessbereichAuto.Enabled = false;
			}
			else
			{
				radMesseinstellungenMessbereichAuto.Enabled = true;
			}
			// The single range list is usable only in manual mode, and the smallest and largest
			// range lists only in automatic mode.
			labMesseinstellungenMessbereich.Enabled = radMesseinstellungenMessbereichManuell.Checked;
			cboMesseinstellungenMessbereich.Enabled = radMesseinstellungenMessbereichManuell.Checked;

			labMesseinstellungenMessbereichKleinsterBereich.Enabled = radMesseinstellungenMessbereichAuto.Checked;
			cboMesseinstellungenMessbereichKleinsterBereich.Enabled = radMesseinstellungenMessbereichAuto.Checked;
			labMesseinstellungenMessbereichGroessterBereich.Enabled = radMesseinstellungenMessbereichAuto.Checked;
			cboMesseinstellungenMessbereichGroessterBereich.Enabled = radMesseinstellungenMessbereichAuto.Checked;
			
			// Automatic range choice forces load type index 0 and locks it. A program saved with
			// automatic range therefore always stores the first load type.
			if(radMesseinstellungenMessbereichAuto.Checked)
			{
				this.cboMesseinstellungenMessdetailsLastart.SelectedIndex = 0;
				cboMesseinstellungenMessdetailsLastart.Enabled = false;
			}
			else
			{
				cboMesseinstellungenMessdetailsLastart.Enabled = true;
			}
			
			// Averaging is editable only for sequence index 1 or 2. For index 0, 3, 4 or no
			// selection it is greyed out, but its value is still stored.
			labMesseinstellungenMessdetailsMittelwerte.Enabled = (this.cboMesseinstellungenMessdetailsMessablauf.SelectedIndex == 1 | this.cboMesseinstellungenMessdetailsMessablauf.SelectedIndex == 2);
			numMesseinstellungenMessdetailsMittelwerte.Enabled = (this.cboMesseinstellungenMessdetailsMessablauf.SelectedIndex == 1 | this.cboMesseinstellungenMessdetailsMessablauf.SelectedIndex == 2);
			labMesseinstellungenMittelwerteBer.Enabled = (this.cboMesseinstellungenMessdetailsMessablauf.SelectedIndex == 1 | this.cboMesseinstellungenMessdetailsMessablauf.SelectedIndex == 2);

			//============================================
			//Komparator
			this.labKomparatorFehlerfallReaktion.Enabled = this.chkKomparatorEin.Checked;
			this.cboKomparatorFehlerfallReaktion.Enabled = this.chkKomparatorEin.Checked;
			this.labKomparatorVerhalten.Enabled = this.chkKomparatorEin.Checked;
			this.cboKomparatorVerhalten.Enabled = this.chkKomparatorEin.Checked;
			this.labKomparatorObereGrenze.Enabled = this.chkKomparatorEin.Checked;
			this.numKomparatorObereGrenze.Enabled = this.chkKomparatorEin.Checked;
			this.labKomparatorObererGrenzwertEinheit.Enabled = this.chkKomparatorEin.Checked;
			this.labKomparatorUntereGrenze.Enabled = this.chkKomparatorEin.Checked;
			this.numKomparatorUntereGrenze.Enabled = this.chkKomparatorEin.Checked;
			this.labKomparatorUntererGrenzwertEinheit.Enabled = this.chkKomparatorEin.Checked;
			this.chkRelaisEin.Enabled = this.chkKomparatorEin.Checked;

			//============================================
			// Temperaturkompensation
			this.labTempKompBezugstemp.Enabled = this.chkTempKompEin.Checked;
			this.numTempKompBezugstemp.Enabled = this.chkTempKompEin.Checked;
			this.labTempKompBezugstempEinheit.Enabled = this.chkTempKompEin.Checked;

			radTempKompManuellenTempKompWert.Enabled = this.chkTempKompEin.Checked;
			// The manual temperature value needs both compensation switched on and the manual
			// radio selected. The standard-coefficient list at 2289 follows only the compensation
			// switch.
			this.labTempKompManuellerTempKompWert.Enabled = (this.chkTempKompEin.Checked & this.radTempKompManuellenTempKompWert.Checked);
			this.numTempKompManuellerTempKompWert.Enabled = (this.chkTempKompEin.Checked & this.radTempKompManuellenTempKompWert.Checked);
			labTempKompManuellerTempKompWertEinheit.Enabled = (this.chkTempKompEin.Checked & this.radTempKompManuellenTempKompWert.Checked);

			radTempKompPt100Standard.Enabled = this.chkTempKompEin.Checked;
			labTempKompStandardTK.Enabled = this.chkTempKompEin.Checked;
			this.cboTempKompStandardTK.Enabled = this.chkTempKompEin.Checked;

			radTempKompPt100User.Enabled = this.chkTempKompEin.Checked;
			radTempKompPyrometer.Enabled = this.chkTempKompEin.Checked;
		}

		#region CheckDialogSettings (prüfen der parameter im Dialog)
		/// <summary>
		/// Checks the rules one after another and stops at the first error with a message,
		/// returning false. The range-limit questions are Yes/No: Yes accepts the value and
		/// continues, No rejects it.
		/// </summary>
		private bool CheckDialogSettings()
		{
			CParamConvert ParamConvert = new CParamConvert();

			// Bereichswahl muss für die Abkühlkurve auf Auto sein...
			if(this.cboMesseinstellungenMessdetailsMessablauf.SelectedIndex == 4)
			{
				// With sequence index 4, load types 1 and 2, automatic range choice and auto-zero
				// are all rejected in that order. Only the first violation is reported.
				if((this.cboMesseinstellungenMessdetailsLastart.SelectedIndex == 1) || (this.cboMesseinstellungenMessdetailsLastart.SelectedIndex == 2))
				{
					this.cboMesseinstellungenMessdetailsLastart.Focus();
					System.Windows.Forms.DialogResult res = System.Windows.Forms.MessageBox.Show(
						string.Format(	CGlobal.Lang.Get(1773),
							labMesseinstellungenMessdetailsLastart.Text,
							cboMesseinstellungenMessdetailsLastart.Text,
							labMesseinstellungenMessdetailsMessablauf.Text,
							cboMesseinstellungenMessdetailsMessablauf.Text),
							string.Format(CGlobal.Lang.Get(1774), labMesseinstellungenMessdetailsLastart.Text),
							System.Windows.Forms.MessageBoxButtons.OK,
							System.Windows.Forms.MessageBoxIcon.Error);
					return false;
				}
				if(this.radMesseinstellungenMessbereichAuto.Checked)
				{
					this.radMesseinstellungenMessbereichAuto.Focus();
					System.Windows.Forms.DialogResult res = System.Windows.Forms.MessageBox.Show(
						string.Format(	CGlobal.Lang.Get(1773),
						"",
						this.radMesseinstellungenMessbereichAuto.Text,
						this.labMesseinstellungenMessdetailsMessablauf.Text,
						this.cboMesseinstellungenMessdetailsMessablauf.Text),
						string.Format(CGlobal.Lang.Get(1774), this.radMesseinstellungenMessbereichAuto.Text),
						System.Windows.Forms.MessageBoxButtons.OK,
						System.Windows.Forms.MessageBoxIcon.Error);
					return false;
				}
				if(this.chkMesseinstellungenMessdetailsAutozero.Checked)
				{
					this.chkMesseinstellungenMessdetailsAutozero.Focus();
					System.Windows.Forms.DialogResult res = System.Windows.Forms.MessageBox.Show(
						string.Format(	CGlobal.Lang.Get(1773),
						"",
						this.chkMesseinstellungenMessdetailsAutozero.Text,
						this.labMesseinstellungenMessdetailsMessablauf.Text,
						this.cboMesseinstellungenMessdetailsMessablauf.Text),
						string.Format(CGlobal.Lang.Get(1774), this.chkMesseinstellungenMessdetailsAutozero.Text),
						System.Windows.Forms.MessageBoxButtons.OK,
						System.Windows.Forms.MessageBoxIcon.Error);
					return false;
				}
			}

			// kleinster Bereich kannn nicht größer sein als größter Bereich
			if(this.radMesseinstellungenMessbereichAuto.Checked & (this.cboMesseinstellungenMessbereichKleinsterBereich.SelectedIndex > this.cboMesseinstellungenMessbereichGroessterBereich.SelectedIndex))
			{
				this.tabParameter.SelectedIndex = 0;
				this.cboMesseinstellungenMessbereichKleinsterBereich.Focus();
				System.Windows.Forms.DialogResult res = System.Windows.Forms.MessageBox.Show(
					string.Format(CGlobal.Lang.Get(1767),
						this.labMesseinstellungenMessbereichKleinsterBereich.Text,
						this.labMesseinstellungenMessbereichGroessterBereich.Text),
						CGlobal.Lang.Get(1768),
						System.Windows.Forms.MessageBoxButtons.OK,
						System.Windows.Forms.MessageBoxIcon.Error);
				return false;
			}

			// untere Grenze kannn nicht größer sein als obere Grenze
			if(this.chkKomparatorEin.Checked & (this.numKomparatorObereGrenze.Value < this.numKomparatorUntereGrenze.Value))
			{
				this.tabParameter.SelectedIndex = 1;
				this.numKomparatorObereGrenze.Focus();
				System.Windows.Forms.DialogResult res = System.Windows.Forms.MessageBox.Show(
					string.Format(CGlobal.Lang.Get(1765),
						this.labKomparatorUntereGrenze.Text,
						this.labKomparatorObereGrenze.Text),
						CGlobal.Lang.Get(1766),
						System.Windows.Forms.MessageBoxButtons.OK,
						System.Windows.Forms.MessageBoxIcon.Error);
				return false;
			}

			// untere Grenze und obere Grenze dürfen nicht > MESSBEREICH sein...
			if(this.chkKomparatorEin.Checked & this.radMesseinstellungenMessbereichManuell.Checked)
			{
				if((double)numKomparatorUntereGrenze.Value > ParamConvert.SENS_FRES_RANG_VonCboIndex_nachDoubleValue(this.cboMesseinstellungenMessbereich.SelectedIndex))
				{
					this.tabParameter.SelectedIndex = 1;
					this.numKomparatorUntereGrenze.Focus();
					System.Windows.Forms.DialogResult res = System.Windows.Forms.MessageBox.Show(
						string.Format(CGlobal.Lang.Get(1763),
						this.labKomparatorUntereGrenze.Text),
						CGlobal.Lang.Get(1764),
						System.Windows.Forms.MessageBoxButtons.YesNo,
						System.Windows.Forms.MessageBoxIcon.Question);
					// No rejects the value. Yes continues to the remaining checks, and because of
					// the else-if the upper limit is then not checked.
					if(res==DialogResult.No)
					{
						return false;
					}
				}
				else if((double)numKomparatorObereGrenze.Value > ParamConvert.SENS_FRES_RANG_VonCboIndex_nachDoubleValue(this.cboMesseinstellungenMessbereich.SelectedIndex))
				{
					this.tabParameter.SelectedIndex = 1;
					this.numKomparatorObereGrenze.Focus();
					System.Windows.Forms.DialogResult res = System.Windows.Forms.MessageBox.Show(
						string.Format(CGlobal.Lang.Get(1763),
						this.labKomparatorObereGrenze.Text),
						CGlobal.Lang.Get(1764),
						System.Windows.Forms.MessageBoxButtons.YesNo,
						System.Windows.Forms.MessageBoxIcon.Question);
					if(res==DialogResult.No)
					{
						return false;
					}
				}
			}

			return true;
		}
		#endregion

		#region Changed-Handler - Slighty Modified

		/// <summary>
		/// A radio raises CheckedChanged both when it gains and when it loses the check, so one
		/// switch runs both handlers.
		/// </summary>
		private void radMesseinstellungenMessbereichManuell_CheckedChanged(object sender, System.EventArgs e)
		{
			EinstellungenGeaendert();
			SetDimmedOptions();
		}

		private void radMesseinstellungenMessbereichAuto_CheckedChanged(object sender, System.EventArgs e)
		{
			EinstellungenGeaendert();
			SetDimmedOptions();
		}

		private void chkKomparatorEin_CheckedChanged(object sender, System.EventArgs e)
		{
			EinstellungenGeaendert();
			SetDimmedOptions();
		}

		private void chkTempKompEin_CheckedChanged(object sender, System.EventArgs e)
		{
			EinstellungenGeaendert();
			SetDimmedOptions();
		}

		private void radTempKompManuellenTempKompWert_CheckedChanged(object sender, System.EventArgs e)
		{
			EinstellungenGeaendert();
			SetDimmedOptions();
		}

		private void radTempKompPt100Standard_CheckedChanged(object sender, System.EventArgs e)
		{
			EinstellungenGeaendert();
			SetDimmedOptions();
		}

		private void radTempKompPt100User_CheckedChanged(object sender, System.EventArgs e)
		{
			EinstellungenGeaendert();
			SetDimmedOptions();
		}

		private void radTempKompPyrometer_CheckedChanged(object sender, System.EventArgs e)
		{
			EinstellungenGeaendert();
			SetDimmedOptions();
		}

		private void cboMesseinstellungenMessdetailsMessablauf_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			EinstellungenGeaendert();
			SetDimmedOptions();
		}
		#endregion

		#region Abkühlkurven Steueung

		/// <summary>
		/// Opens the cooling-curve editor modally. Nothing is passed to it, and its result is not
		/// used here.
		/// </summary>
		private void cmdAbkuehlkurve_Click(object sender, System.EventArgs e)
		{
			frmAbkuehlkurve frm = new frmAbkuehlkurve();
			frm.ShowDialog();
		}
		/// <summary>
		/// Each range list is checked against the device version on every selection change. The
		/// warning does not undo the selection.
		/// </summary>
		private void cboMesseinstellungenMessbereich_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			EinstellungenGeaendert();
			CheckMessbereich(this.cboMesseinstellungenMessbereich, this.labMesseinstellungenMessbereich.Text);
		}
		private void cboMesseinstellungenMessbereichKleinsterBereich_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			EinstellungenGeaendert();
			CheckMessbereich(this.cboMesseinstellungenMessbereichKleinsterBereich, this.labMesseinstellungenMessbereichKleinsterBereich.Text);
		}

		private void cboMesseinstellungenMessbereichGroessterBereich_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			EinstellungenGeaendert();
			CheckMessbereich(this.cboMesseinstellungenMessbereichGroessterBereich, this.labMesseinstellungenMessbereichGroessterBereich.Text);
		}

		private void cboMesseinstellungenMessdetailsLastart_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			EinstellungenGeaendert();
		}

		private void chkMesseinstellungenMessdetailsAutozero_CheckedChanged(object sender, System.EventArgs e)
		{
			EinstellungenGeaendert();
		}

		private void numMesseinstellungenMessdetailsMittelwerte_ValueChanged(object sender, System.EventArgs e)
		{
			EinstellungenGeaendert();
		}
		private void numMesseinstellungenMessdetailsMittelwerte_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			EinstellungenGeaendert();
		}

		private void numMesseinstellungenMessdetailsBewertungssequenz_ValueChanged(object sender, System.EventArgs e)
		{
			EinstellungenGeaendert();
		}
		private void numMesseinstellungenMessdetailsBewertungssequenz_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			EinstellungenGeaendert();
		}

		private void cboKomparatorFehlerfallReaktion_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			EinstellungenGeaendert();
		}

		private void cboKomparatorVerhalten_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			EinstellungenGeaendert();
		}

		private void chkRelaisEin_CheckedChanged(object sender, System.EventArgs e)
		{
			EinstellungenGeaendert();
		}

		/// <summary>
		/// Upper-limit value changes refresh the formatted limit labels.
		/// </summary>
		private void numKomparatorObereGrenze_ValueChanged(object sender, System.EventArgs e)
		{
			EinstellungenGeaendert();
			GrenzwerteAnzeigen();
		}
		/// <summary>
		/// Leave refreshes the labels again once the control loses focus.
		/// </summary>
		private void numKomparatorObereGrenze_Leave(object sender, System.EventArgs e)
		{
			EinstellungenGeaendert();
			GrenzwerteAnzeigen();
		}
		/// <summary>
		/// KeyUp only marks the dialog dirty. The label refresh waits for ValueChanged or Leave.
		/// </summary>
		private void numKomparatorObereGrenze_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			EinstellungenGeaendert();
		}

		/// <summary>
		/// Rewrites both limit captions with the formatted value, whose unit format follows the
		/// Ohm/m radio. It also sets both unit labels from one of two language texts chosen by the
		/// Ohm radio.
		/// </summary>
		private void GrenzwerteAnzeigen()
		{
				MyFormat.CFormat objFormat = new MyFormat.CFormat();
				labKomparatorObereGrenze.Text = CGlobal.Lang.Get(1758) + ": " + objFormat.GetMesswertMitEinheit((double)numKomparatorObereGrenze.Value, this.radDatenausgabeDarstellungOhmM.Checked);
				labKomparatorUntereGrenze.Text = CGlobal.Lang.Get(1759) + ": " + objFormat.GetMesswertMitEinheit((double)numKomparatorUntereGrenze.Value, this.radDatenausgabeDarstellungOhmM.Checked);
				if(this.radDatenausgabeDarstellungOhm.Checked)
				{
					labKomparatorObererGrenzwertEinheit.Text = CGlobal.Lang.Get(5402);
					labKomparatorUntererGrenzwertEinheit.Text = CGlobal.Lang.Get(5402);
				}
				else
				{
					labKomparatorObererGrenzwertEinheit.Text = CGlobal.Lang.Get(5414);
					labKomparatorUntererGrenzwertEinheit.Text = CGlobal.Lang.Get(5414);
				}
		}

		private void numKomparatorUntereGrenze_ValueChanged(object sender, System.EventArgs e)
		{
			EinstellungenGeaendert();
			GrenzwerteAnzeigen();
		}
		private void numKomparatorUntereGrenze_Leave(object sender, System.EventArgs e)
		{
			EinstellungenGeaendert();
			GrenzwerteAnzeigen();
		}
		private void numKomparatorUntereGrenze_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			EinstellungenGeaendert();
		}

		private void numTempKompBezugstemp_ValueChanged(object sender, System.EventArgs e)
		{
			EinstellungenGeaendert();
		}
		private void numTempKompBezugstemp_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			EinstellungenGeaendert();
		}

		private void numTempKompManuellerTempKompWert_ValueChanged(object sender, System.EventArgs e)
		{
			EinstellungenGeaendert();
		}
		private void numTempKompManuellerTempKompWert_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			EinstellungenGeaendert();
		}

		private void cboTempKompStandardTK_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			EinstellungenGeaendert();
		}

		/// <summary>
		/// The reference length is editable only while the Ohm display is not selected. Both radio
		/// handlers compute the same expression, so whichever event fires last leaves the correct
		/// state.
		/// </summary>
		private void radDatenausgabeDarstellungOhm_CheckedChanged(object sender, System.EventArgs e)
		{
			EinstellungenGeaendert();
			this.numBezugslaenge.Enabled = (this.radDatenausgabeDarstellungOhm.Checked==false);
			GrenzwerteAnzeigen();
		}

		private void radDatenausgabeDarstellungOhmM_CheckedChanged(object sender, System.EventArgs e)
		{
			EinstellungenGeaendert();
			this.numBezugslaenge.Enabled = (this.radDatenausgabeDarstellungOhm.Checked==false);
			GrenzwerteAnzeigen();
		}

		private void radDatenausgabeAufloesung0005_CheckedChanged(object sender, System.EventArgs e)
		{
			EinstellungenGeaendert();
		}
		private void radDatenausgabeAufloesung00005_CheckedChanged(object sender, System.EventArgs e)
		{
			EinstellungenGeaendert();
		}

		private void numAbkuehlDeltazeit_ValueChanged(object sender, System.EventArgs e)
		{
			EinstellungenGeaendert();
		}
		private void numAbkuehlDeltazeit_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			EinstellungenGeaendert();
		}

		private void numAbkuehlVerworfeneAnzahlMesswerte_ValueChanged(object sender, System.EventArgs e)
		{
			EinstellungenGeaendert();
		}
		private void numAbkuehlVerworfeneAnzahlMesswerte_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			EinstellungenGeaendert();
		}

		private void numAbkuehlEndzeit_ValueChanged(object sender, System.EventArgs e)
		{
			EinstellungenGeaendert();
		}
		private void numAbkuehlEndzeit_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			EinstellungenGeaendert();
		}

		private void txtProgrammname_TextChanged(object sender, System.EventArgs e)
		{
			EinstellungenGeaendert();
		}

		#endregion

		#region Programm-Beenden

		/// <summary>
		/// Does nothing while loading. Afterwards it sets the dirty flag and resets status panel 0
		/// to the same text used for offline sources.
		/// </summary>
		private void EinstellungenGeaendert()
		{
			if(bolFormGeladen)
			{
				this.bolEinstellungenGeaendert = true;
				this.stbStatusBar.Panels[0].Text = CGlobal.Lang.Get(2628); // "Status: Offline."
			}
		}

		/// <summary>
		/// Returns true at once after OK. Otherwise it returns whatever CMessage.DialogBeenden
		/// answers for this form and the dirty flag, and false keeps the form open through
		/// e.Cancel.
		/// </summary>
		private bool frmProgramAbbrechen()
		{
			// Dialog wurde mit OK beendet
			if(this.DialogResult == System.Windows.Forms.DialogResult.OK)
			{
				return true;
			}

			// abfrage, ob wirklich beendet werden soll
			bool bolReturn;
			CMessage msg = new CMessage();
	
			bolReturn = msg.DialogBeenden(this, this.bolEinstellungenGeaendert);
			return bolReturn;
		}

		#endregion

		private void numBezugslaenge_ValueChanged(object sender, System.EventArgs e)
		{
			EinstellungenGeaendert();
		}

		private void numBezugslaenge_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			EinstellungenGeaendert();
		}

		private void numAbkuehlMittelwerte_ValueChanged(object sender, System.EventArgs e)
		{
			EinstellungenGeaendert();
		}

		private void numAbkuehlMittelwerte_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			EinstellungenGeaendert();
		}
		/// <summary>
		/// Warns when the selected range is outside what the device major version supports. It
		/// never changes the selection, and because it ignores bolFormGeladen it can also warn
		/// during loading.
		/// </summary>
		private void CheckMessbereich(System.Windows.Forms.ComboBox combo, string strLabel)
		{
			MyFormat.CFormat objFormat = new MyFormat.CFormat();
			// An empty version string means nothing can be checked, so no warning is shown.
			if(this.InfoSettings.GeraeteVersion.Length == 0)
			{
				return; // Kann's nicht prüfen, da unbekannt.
			}
			int intGeraeteVersion;
			try
			{
				// Non-letter characters that remain are parsed as an unsigned 16-bit number.
				// Format or overflow errors are caught and give -1, which matches none of the
				// version rules below.
				intGeraeteVersion = System.Convert.ToUInt16(objFormat.RemoveAlphaChars(this.InfoSettings.GeraeteVersion));
			}
			catch
			{
				intGeraeteVersion = -1;
			}
			// The non-short-circuit | joins three cases. For example, version 2 with index 0
			// warns, and version 3 with index 8 warns. Versions other than 0, 2 and 3 never warn.
			if(((intGeraeteVersion == 0) & (combo.SelectedIndex < 1)) // Version 0.x.x: 200µOhm
				| ((intGeraeteVersion == 2) & ((combo.SelectedIndex < 1) | (combo.SelectedIndex > 7))) // Version 2.x.x: 2mOhm-20kOhm
				| ((intGeraeteVersion == 3) & (combo.SelectedIndex > 7))) // Version 3.x.x: 200µOhm-20kOhm
			{
				System.Windows.Forms.MessageBox.Show(this, 
					string.Format(CGlobal.Lang.Get(1761),
					strLabel + " " + combo.Text),
					CGlobal.Lang.Get(1762),
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
				return;
			}
		}
		/// <summary>
		/// Oscillation detection also reruns SetDimmedOptions, although the enabled state there
		/// does not depend on this list.
		/// </summary>
		private void cboMesseinstellungenMessdetailsSchwingungserkennung_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			EinstellungenGeaendert();
			SetDimmedOptions();
		}

		/// <summary>
		/// The measuring current list likewise reruns SetDimmedOptions after marking the dialog
		/// dirty.
		/// </summary>
		private void cboMesseinstellungenMessdetailsMessstrom_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			EinstellungenGeaendert();
			SetDimmedOptions();
		}
	}
	#endregion
}
