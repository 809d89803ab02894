/*
 * Edits the current user's measurement options: how the graph is displayed, the start and stop
 * triggers, and which measurement files are written along with their descriptive texts. The
 * constructor builds the controls and replaces their designer texts with strings from
 * CGlobal.Lang. The Load handler then fills the controls from values under "Settings" in HKCU via
 * CRegistry, and cmdOk_Click writes them back under the same names before closing with
 * DialogResult.OK. Flags are stored as 1 or 0 and times as whole milliseconds; threshold values
 * and the start time are stored as strings passed through CFormat. SetTriggerOptions enables and
 * disables the trigger controls so only one start and one stop trigger can be chosen, and
 * SetDatacollectionOptions ties the file name, print and text fields to the save checkboxes;
 * control events re-run both as the user clicks.
 */
namespace _BASIC
{
	using System;
	using System.Resources;
	using System.Drawing;
	using System.Windows.Forms;
	using MyRegistry;
	using MyFormat;
	///<summary>
	///	Summary description for frmMessOptionen.
	///</summary>
	public class frmMessOptionen : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.Button cmdOk;
		private System.Windows.Forms.GroupBox grpDarstellung;

		/// <summary>
		/// Saved as MeasurementShowLimits, 1 when checked and 0 otherwise.
		/// </summary>
		private System.Windows.Forms.CheckBox chkObererUntererGrenzwertAnzeigen;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.GroupBox grpStoppTrigger;
		/// <summary>
		/// Stop threshold value; it is saved as a string through CFormat, not as a number.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numStoppTriggerWert;
		private System.Windows.Forms.RadioButton optStoppTriggerWertY;
		private System.Windows.Forms.RadioButton optStoppTriggerWertX;

		private System.Windows.Forms.GroupBox grpStoppTriggerSchwellwert;
		private System.Windows.Forms.CheckBox chkStoppTriggerSchwellwert;
		private System.Windows.Forms.RadioButton optStoppTriggerWertKleinerGleich;
		private System.Windows.Forms.RadioButton optStoppTriggerWertGroesserGleich;
		private System.Windows.Forms.CheckBox chkStoppTriggerMessdauer;
		private System.Windows.Forms.GroupBox grpStoppTriggerMessdauer;
		private System.Windows.Forms.NumericUpDown numStoppTriggerMessdauer;

		private System.Windows.Forms.GroupBox grpStartTrigger;
		private System.Windows.Forms.GroupBox grpStartTriggerStartzeit;
		private System.Windows.Forms.CheckBox chkStartTriggerStartzeit;
		private System.Windows.Forms.GroupBox grpStartTriggerSchwellwert;
		private System.Windows.Forms.RadioButton optStartTriggerWertKleinerGleich;
		private System.Windows.Forms.RadioButton optStartTriggerWertGroesserGleich;
		private System.Windows.Forms.CheckBox chkStartTriggerSchwellwert;
		private System.Windows.Forms.NumericUpDown numStartTriggerWert;
		private System.Windows.Forms.RadioButton optStartTriggerWertY;
		private System.Windows.Forms.RadioButton optStartTriggerWertX;
		/// <summary>
		/// Start time for the start trigger; it is saved as an OLE Automation date only while
		/// chkStartTriggerStartzeit is checked.
		/// </summary>
		private System.Windows.Forms.DateTimePicker datStartTriggerDatumUhrzeit;

		private System.Windows.Forms.Label labAktuelleZeit;
		/// <summary>
		/// Enabled in InitializeComponent with a 1000 ms interval, so it ticks from construction
		/// onward and drives timTime_Tick.
		/// </summary>
		private System.Windows.Forms.Timer timTime;
		private System.Windows.Forms.Label labDatumUhrzeit;
		private System.Windows.Forms.CheckBox chkVerfolgenderGraf;
		private System.Windows.Forms.CheckBox chkSaveRawdataFile;
		private System.Windows.Forms.CheckBox chkSaveExcelFile;
		private System.Windows.Forms.CheckBox chkPrintProtocol;
		/// <summary>
		/// InitializeComponent gives it an AllowedChars list of ASCII letters, digits, plus, minus,
		/// space and underscore; its text is saved as MeasurementRawdataDefaultFilename.
		/// </summary>
		private CRestrictedTextBox txtRawdataDefaultName;
		private CRestrictedTextBox txtExcelDefaultName;
		private System.Windows.Forms.GroupBox groupBox2;
		/// <summary>
		/// Serves two registry values: cmdOk_Click writes it as both MeasurementMeasCounts and
		/// MeasurementStopTriggerMeasCountsValue, and Load sets it from both, with the later
		/// assignment winning.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numAnzahlMesswerte;
		private System.Windows.Forms.CheckBox chkAnzahlMesswerte;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown numZeitintervall;
		private System.Windows.Forms.CheckBox chkTimeInterval;
		private System.Windows.Forms.CheckBox chkSaveExcelInOhm;
		private System.Windows.Forms.Label labRawdataDefaultName;
		private System.Windows.Forms.Label labExcelDefaultName;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.NumericUpDown numZeitfenster;
		private System.Windows.Forms.Label labZeitfenster;
		private System.Windows.Forms.TextBox txtBemerkung;
		private System.Windows.Forms.TextBox txtBeschreibung;
		private System.Windows.Forms.Label labBeschreibung;
		private System.Windows.Forms.Label labBemerkung;
		private System.Windows.Forms.CheckBox chkInitiateMeasurement;
		private System.Windows.Forms.GroupBox grpDatenerfassung;
		private System.Windows.Forms.Button cmdHelp;

		private System.Windows.Forms.Label labCharge;
		private System.Windows.Forms.TextBox txtCharge;
		private System.Windows.Forms.Label labIndex;
		private System.Windows.Forms.TextBox txtIndex;
		private System.Windows.Forms.Label labComponent;
		private System.Windows.Forms.TextBox txtComponent;
		private System.Windows.Forms.CheckBox chkManualAcquisition;
		/// <summary>
		///		Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components =null;
		public frmMessOptionen()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// UpdateUI must follow InitializeComponent because it writes into the controls created
			// there; it runs before Load, so the language texts are in place before the registry
			// values are applied.
			UpdateUI();
		}
		/// <summary>
		///		Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// timTime was created with this.components, so disposing the container also
				// disposes the timer.
				if (components !=null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Builds the controls with German texts that UpdateUI later replaces, and sets the ranges
		/// stored values must fit. For example, numZeitintervall has one decimal and a minimum of
		/// 0.5 s, numStoppTriggerMessdauer has two decimals from 0.2 s to 14000 s, and both trigger
		/// value fields span ±9999999 with six decimals. The threshold radio buttons start disabled
		/// with "&gt;=" and "Zeit (s)" checked.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmMessOptionen));
			this.cmdHelp = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.cmdOk = new System.Windows.Forms.Button();
			this.grpDarstellung = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.numZeitfenster = new System.Windows.Forms.NumericUpDown();
			this.labZeitfenster = new System.Windows.Forms.Label();
			this.chkVerfolgenderGraf = new System.Windows.Forms.CheckBox();
			this.chkObererUntererGrenzwertAnzeigen = new System.Windows.Forms.CheckBox();
			this.grpStoppTrigger = new System.Windows.Forms.GroupBox();
			this.grpStoppTriggerMessdauer = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.numStoppTriggerMessdauer = new System.Windows.Forms.NumericUpDown();
			this.chkStoppTriggerMessdauer = new System.Windows.Forms.CheckBox();
			this.grpStoppTriggerSchwellwert = new System.Windows.Forms.GroupBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.optStoppTriggerWertKleinerGleich = new System.Windows.Forms.RadioButton();
			this.optStoppTriggerWertGroesserGleich = new System.Windows.Forms.RadioButton();
			this.chkStoppTriggerSchwellwert = new System.Windows.Forms.CheckBox();
			this.numStoppTriggerWert = new System.Windows.Forms.NumericUpDown();
			this.panel1 = new System.Windows.Forms.Panel();
			this.optStoppTriggerWertY = new System.Windows.Forms.RadioButton();
			this.optStoppTriggerWertX = new System.Windows.Forms.RadioButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.numAnzahlMesswerte = new System.Windows.Forms.NumericUpDown();
			this.chkAnzahlMesswerte = new System.Windows.Forms.CheckBox();
			this.grpStartTrigger = new System.Windows.Forms.GroupBox();
			this.grpStartTriggerStartzeit = new System.Windows.Forms.GroupBox();
			this.labDatumUhrzeit = new System.Windows.Forms.Label();
			this.datStartTriggerDatumUhrzeit = new System.Windows.Forms.DateTimePicker();
			this.chkStartTriggerStartzeit = new System.Windows.Forms.CheckBox();
			this.grpStartTriggerSchwellwert = new System.Windows.Forms.GroupBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.optStartTriggerWertKleinerGleich = new System.Windows.Forms.RadioButton();
			this.optStartTriggerWertGroesserGleich = new System.Windows.Forms.RadioButton();
			this.chkStartTriggerSchwellwert = new System.Windows.Forms.CheckBox();
			this.numStartTriggerWert = new System.Windows.Forms.NumericUpDown();
			this.panel4 = new System.Windows.Forms.Panel();
			this.optStartTriggerWertY = new System.Windows.Forms.RadioButton();
			this.optStartTriggerWertX = new System.Windows.Forms.RadioButton();
			this.labAktuelleZeit = new System.Windows.Forms.Label();
			this.timTime = new System.Windows.Forms.Timer(this.components);
			this.grpDatenerfassung = new System.Windows.Forms.GroupBox();
			this.chkManualAcquisition = new System.Windows.Forms.CheckBox();
			this.labComponent = new System.Windows.Forms.Label();
			this.txtComponent = new System.Windows.Forms.TextBox();
			this.labIndex = new System.Windows.Forms.Label();
			this.txtIndex = new System.Windows.Forms.TextBox();
			this.labCharge = new System.Windows.Forms.Label();
			this.txtCharge = new System.Windows.Forms.TextBox();
			this.labBemerkung = new System.Windows.Forms.Label();
			this.labBeschreibung = new System.Windows.Forms.Label();
			this.txtBemerkung = new System.Windows.Forms.TextBox();
			this.txtBeschreibung = new System.Windows.Forms.TextBox();
			this.chkInitiateMeasurement = new System.Windows.Forms.CheckBox();
			this.chkSaveExcelInOhm = new System.Windows.Forms.CheckBox();
			this.chkTimeInterval = new System.Windows.Forms.CheckBox();
			this.label3 = new System.Windows.Forms.Label();
			this.numZeitintervall = new System.Windows.Forms.NumericUpDown();
			this.labExcelDefaultName = new System.Windows.Forms.Label();
			this.txtExcelDefaultName = new CRestrictedTextBox();
			this.labRawdataDefaultName = new System.Windows.Forms.Label();
			this.txtRawdataDefaultName = new CRestrictedTextBox();
			this.chkPrintProtocol = new System.Windows.Forms.CheckBox();
			this.chkSaveExcelFile = new System.Windows.Forms.CheckBox();
			this.chkSaveRawdataFile = new System.Windows.Forms.CheckBox();
			this.grpDarstellung.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numZeitfenster)).BeginInit();
			this.grpStoppTrigger.SuspendLayout();
			this.grpStoppTriggerMessdauer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numStoppTriggerMessdauer)).BeginInit();
			this.grpStoppTriggerSchwellwert.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numStoppTriggerWert)).BeginInit();
			this.panel1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numAnzahlMesswerte)).BeginInit();
			this.grpStartTrigger.SuspendLayout();
			this.grpStartTriggerStartzeit.SuspendLayout();
			this.grpStartTriggerSchwellwert.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numStartTriggerWert)).BeginInit();
			this.panel4.SuspendLayout();
			this.grpDatenerfassung.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numZeitintervall)).BeginInit();
			this.SuspendLayout();
			// 
			// cmdHelp
			// 
			this.cmdHelp.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.cmdHelp.Image = ((System.Drawing.Image)(resources.GetObject("cmdHelp.Image")));
			this.cmdHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdHelp.Location = new System.Drawing.Point(640, 518);
			this.cmdHelp.Name = "cmdHelp";
			this.cmdHelp.Size = new System.Drawing.Size(40, 24);
			this.cmdHelp.TabIndex = 2;
			this.cmdHelp.Click += new System.EventHandler(this.cmdPanParameterizeHelp_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdCancel.Location = new System.Drawing.Point(544, 518);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(88, 24);
			this.cmdCancel.TabIndex = 1;
			this.cmdCancel.Text = "Abbrechen";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// cmdOk
			// 
			this.cmdOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.cmdOk.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdOk.Location = new System.Drawing.Point(448, 518);
			this.cmdOk.Name = "cmdOk";
			this.cmdOk.Size = new System.Drawing.Size(88, 24);
			this.cmdOk.TabIndex = 0;
			this.cmdOk.Text = "Übernehmen";
			this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
			// 
			// grpDarstellung
			// 
			this.grpDarstellung.Controls.Add(this.label1);
			this.grpDarstellung.Controls.Add(this.numZeitfenster);
			this.grpDarstellung.Controls.Add(this.labZeitfenster);
			this.grpDarstellung.Controls.Add(this.chkVerfolgenderGraf);
			this.grpDarstellung.Controls.Add(this.chkObererUntererGrenzwertAnzeigen);
			this.grpDarstellung.Location = new System.Drawing.Point(8, 8);
			this.grpDarstellung.Name = "grpDarstellung";
			this.grpDarstellung.Size = new System.Drawing.Size(280, 136);
			this.grpDarstellung.TabIndex = 11;
			this.grpDarstellung.TabStop = false;
			this.grpDarstellung.Text = "Darstellung";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(88, 104);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(16, 16);
			this.label1.TabIndex = 29;
			this.label1.Text = "s";
			// 
			// numZeitfenster
			// 
			this.numZeitfenster.Location = new System.Drawing.Point(16, 104);
			this.numZeitfenster.Maximum = new System.Decimal(new int[] {
            1500,
            0,
            0,
            0});
			this.numZeitfenster.Minimum = new System.Decimal(new int[] {
            10,
            0,
            0,
            0});
			this.numZeitfenster.Name = "numZeitfenster";
			this.numZeitfenster.Size = new System.Drawing.Size(72, 20);
			this.numZeitfenster.TabIndex = 2;
			this.numZeitfenster.Value = new System.Decimal(new int[] {
            200,
            0,
            0,
            0});
			// 
			// labZeitfenster
			// 
			this.labZeitfenster.AutoSize = true;
			this.labZeitfenster.Location = new System.Drawing.Point(16, 88);
			this.labZeitfenster.Name = "labZeitfenster";
			this.labZeitfenster.Size = new System.Drawing.Size(58, 16);
			this.labZeitfenster.TabIndex = 28;
			this.labZeitfenster.Text = "Zeitfenster";
			// 
			// chkVerfolgenderGraf
			// 
			this.chkVerfolgenderGraf.Location = new System.Drawing.Point(16, 48);
			this.chkVerfolgenderGraf.Name = "chkVerfolgenderGraf";
			this.chkVerfolgenderGraf.Size = new System.Drawing.Size(192, 32);
			this.chkVerfolgenderGraf.TabIndex = 1;
			this.chkVerfolgenderGraf.Text = "Momentaner Messkurvenbereich ständig anzeigen (verfolgen)";
			// 
			// chkObererUntererGrenzwertAnzeigen
			// 
			this.chkObererUntererGrenzwertAnzeigen.Location = new System.Drawing.Point(16, 24);
			this.chkObererUntererGrenzwertAnzeigen.Name = "chkObererUntererGrenzwertAnzeigen";
			this.chkObererUntererGrenzwertAnzeigen.Size = new System.Drawing.Size(208, 16);
			this.chkObererUntererGrenzwertAnzeigen.TabIndex = 0;
			this.chkObererUntererGrenzwertAnzeigen.Text = "Oberer / unterer Grenzwert anzeigen";
			// 
			// grpStoppTrigger
			// 
			this.grpStoppTrigger.Controls.Add(this.grpStoppTriggerMessdauer);
			this.grpStoppTrigger.Controls.Add(this.grpStoppTriggerSchwellwert);
			this.grpStoppTrigger.Controls.Add(this.groupBox2);
			this.grpStoppTrigger.Location = new System.Drawing.Point(8, 344);
			this.grpStoppTrigger.Name = "grpStoppTrigger";
			this.grpStoppTrigger.Size = new System.Drawing.Size(280, 168);
			this.grpStoppTrigger.TabIndex = 16;
			this.grpStoppTrigger.TabStop = false;
			this.grpStoppTrigger.Text = "Stopp-Trigger-Einstellung";
			// 
			// grpStoppTriggerMessdauer
			// 
			this.grpStoppTriggerMessdauer.Controls.Add(this.label2);
			this.grpStoppTriggerMessdauer.Controls.Add(this.numStoppTriggerMessdauer);
			this.grpStoppTriggerMessdauer.Controls.Add(this.chkStoppTriggerMessdauer);
			this.grpStoppTriggerMessdauer.Location = new System.Drawing.Point(168, 104);
			this.grpStoppTriggerMessdauer.Name = "grpStoppTriggerMessdauer";
			this.grpStoppTriggerMessdauer.Size = new System.Drawing.Size(104, 56);
			this.grpStoppTriggerMessdauer.TabIndex = 28;
			this.grpStoppTriggerMessdauer.TabStop = false;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(80, 32);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(10, 16);
			this.label2.TabIndex = 29;
			this.label2.Text = "s";
			// 
			// numStoppTriggerMessdauer
			// 
			this.numStoppTriggerMessdauer.DecimalPlaces = 2;
			this.numStoppTriggerMessdauer.Location = new System.Drawing.Point(16, 24);
			this.numStoppTriggerMessdauer.Maximum = new System.Decimal(new int[] {
            14000,
            0,
            0,
            0});
			this.numStoppTriggerMessdauer.Minimum = new System.Decimal(new int[] {
            2,
            0,
            0,
            65536});
			this.numStoppTriggerMessdauer.Name = "numStoppTriggerMessdauer";
			this.numStoppTriggerMessdauer.Size = new System.Drawing.Size(64, 20);
			this.numStoppTriggerMessdauer.TabIndex = 1;
			this.numStoppTriggerMessdauer.Value = new System.Decimal(new int[] {
            3,
            0,
            0,
            0});
			// 
			// chkStoppTriggerMessdauer
			// 
			this.chkStoppTriggerMessdauer.Location = new System.Drawing.Point(15, -6);
			this.chkStoppTriggerMessdauer.Name = "chkStoppTriggerMessdauer";
			this.chkStoppTriggerMessdauer.Size = new System.Drawing.Size(81, 24);
			this.chkStoppTriggerMessdauer.TabIndex = 0;
			this.chkStoppTriggerMessdauer.Text = "Messdauer";
			this.chkStoppTriggerMessdauer.CheckedChanged += new System.EventHandler(this.chkStoppTriggerMessdauer_CheckedChanged);
			// 
			// grpStoppTriggerSchwellwert
			// 
			this.grpStoppTriggerSchwellwert.Controls.Add(this.panel2);
			this.grpStoppTriggerSchwellwert.Controls.Add(this.chkStoppTriggerSchwellwert);
			this.grpStoppTriggerSchwellwert.Controls.Add(this.numStoppTriggerWert);
			this.grpStoppTriggerSchwellwert.Controls.Add(this.panel1);
			this.grpStoppTriggerSchwellwert.Location = new System.Drawing.Point(8, 24);
			this.grpStoppTriggerSchwellwert.Name = "grpStoppTriggerSchwellwert";
			this.grpStoppTriggerSchwellwert.Size = new System.Drawing.Size(264, 72);
			this.grpStoppTriggerSchwellwert.TabIndex = 27;
			this.grpStoppTriggerSchwellwert.TabStop = false;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.optStoppTriggerWertKleinerGleich);
			this.panel2.Controls.Add(this.optStoppTriggerWertGroesserGleich);
			this.panel2.Location = new System.Drawing.Point(16, 24);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(40, 40);
			this.panel2.TabIndex = 28;
			// 
			// optStoppTriggerWertKleinerGleich
			// 
			this.optStoppTriggerWertKleinerGleich.Enabled = false;
			this.optStoppTriggerWertKleinerGleich.Location = new System.Drawing.Point(5, 20);
			this.optStoppTriggerWertKleinerGleich.Name = "optStoppTriggerWertKleinerGleich";
			this.optStoppTriggerWertKleinerGleich.Size = new System.Drawing.Size(35, 16);
			this.optStoppTriggerWertKleinerGleich.TabIndex = 2;
			this.optStoppTriggerWertKleinerGleich.Text = "<=";
			this.optStoppTriggerWertKleinerGleich.CheckedChanged += new System.EventHandler(this.optStoppTriggerWertKleinerGleich_CheckedChanged);
			// 
			// optStoppTriggerWertGroesserGleich
			// 
			this.optStoppTriggerWertGroesserGleich.Checked = true;
			this.optStoppTriggerWertGroesserGleich.Enabled = false;
			this.optStoppTriggerWertGroesserGleich.Location = new System.Drawing.Point(5, 4);
			this.optStoppTriggerWertGroesserGleich.Name = "optStoppTriggerWertGroesserGleich";
			this.optStoppTriggerWertGroesserGleich.Size = new System.Drawing.Size(35, 16);
			this.optStoppTriggerWertGroesserGleich.TabIndex = 1;
			this.optStoppTriggerWertGroesserGleich.TabStop = true;
			this.optStoppTriggerWertGroesserGleich.Text = ">=";
			this.optStoppTriggerWertGroesserGleich.CheckedChanged += new System.EventHandler(this.optStoppWertGroesserGleich_CheckedChanged_1);
			// 
			// chkStoppTriggerSchwellwert
			// 
			this.chkStoppTriggerSchwellwert.Location = new System.Drawing.Point(15, -6);
			this.chkStoppTriggerSchwellwert.Name = "chkStoppTriggerSchwellwert";
			this.chkStoppTriggerSchwellwert.Size = new System.Drawing.Size(97, 24);
			this.chkStoppTriggerSchwellwert.TabIndex = 0;
			this.chkStoppTriggerSchwellwert.Text = "Schwellwert...";
			this.chkStoppTriggerSchwellwert.CheckedChanged += new System.EventHandler(this.chkStoppTriggerSchwellwert_CheckedChanged);
			// 
			// numStoppTriggerWert
			// 
			this.numStoppTriggerWert.DecimalPlaces = 6;
			this.numStoppTriggerWert.Enabled = false;
			this.numStoppTriggerWert.Location = new System.Drawing.Point(64, 32);
			this.numStoppTriggerWert.Maximum = new System.Decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.numStoppTriggerWert.Minimum = new System.Decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
			this.numStoppTriggerWert.Name = "numStoppTriggerWert";
			this.numStoppTriggerWert.Size = new System.Drawing.Size(103, 20);
			this.numStoppTriggerWert.TabIndex = 3;
			this.numStoppTriggerWert.Value = new System.Decimal(new int[] {
            10,
            0,
            0,
            0});
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.optStoppTriggerWertY);
			this.panel1.Controls.Add(this.optStoppTriggerWertX);
			this.panel1.Location = new System.Drawing.Point(176, 24);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(72, 40);
			this.panel1.TabIndex = 26;
			// 
			// optStoppTriggerWertY
			// 
			this.optStoppTriggerWertY.Enabled = false;
			this.optStoppTriggerWertY.Location = new System.Drawing.Point(5, 20);
			this.optStoppTriggerWertY.Name = "optStoppTriggerWertY";
			this.optStoppTriggerWertY.Size = new System.Drawing.Size(64, 16);
			this.optStoppTriggerWertY.TabIndex = 5;
			this.optStoppTriggerWertY.Text = "Ohm";
			this.optStoppTriggerWertY.CheckedChanged += new System.EventHandler(this.optStoppWertY_CheckedChanged);
			// 
			// optStoppTriggerWertX
			// 
			this.optStoppTriggerWertX.Checked = true;
			this.optStoppTriggerWertX.Enabled = false;
			this.optStoppTriggerWertX.Location = new System.Drawing.Point(5, 4);
			this.optStoppTriggerWertX.Name = "optStoppTriggerWertX";
			this.optStoppTriggerWertX.Size = new System.Drawing.Size(64, 16);
			this.optStoppTriggerWertX.TabIndex = 4;
			this.optStoppTriggerWertX.TabStop = true;
			this.optStoppTriggerWertX.Text = "Zeit (s)";
			this.optStoppTriggerWertX.CheckedChanged += new System.EventHandler(this.optStoppWertX_CheckedChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.numAnzahlMesswerte);
			this.groupBox2.Controls.Add(this.chkAnzahlMesswerte);
			this.groupBox2.Location = new System.Drawing.Point(8, 104);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(152, 56);
			this.groupBox2.TabIndex = 31;
			this.groupBox2.TabStop = false;
			// 
			// numAnzahlMesswerte
			// 
			this.numAnzahlMesswerte.Location = new System.Drawing.Point(16, 24);
			this.numAnzahlMesswerte.Maximum = new System.Decimal(new int[] {
            14000,
            0,
            0,
            0});
			this.numAnzahlMesswerte.Minimum = new System.Decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numAnzahlMesswerte.Name = "numAnzahlMesswerte";
			this.numAnzahlMesswerte.Size = new System.Drawing.Size(96, 20);
			this.numAnzahlMesswerte.TabIndex = 1;
			this.numAnzahlMesswerte.Value = new System.Decimal(new int[] {
            3,
            0,
            0,
            0});
			// 
			// chkAnzahlMesswerte
			// 
			this.chkAnzahlMesswerte.Location = new System.Drawing.Point(15, -6);
			this.chkAnzahlMesswerte.Name = "chkAnzahlMesswerte";
			this.chkAnzahlMesswerte.Size = new System.Drawing.Size(121, 24);
			this.chkAnzahlMesswerte.TabIndex = 0;
			this.chkAnzahlMesswerte.Text = "Anzahl Messwerte";
			this.chkAnzahlMesswerte.CheckedChanged += new System.EventHandler(this.chkAnzahlMesswerte_CheckedChanged);
			// 
			// grpStartTrigger
			// 
			this.grpStartTrigger.Controls.Add(this.grpStartTriggerStartzeit);
			this.grpStartTrigger.Controls.Add(this.grpStartTriggerSchwellwert);
			this.grpStartTrigger.Location = new System.Drawing.Point(8, 152);
			this.grpStartTrigger.Name = "grpStartTrigger";
			this.grpStartTrigger.Size = new System.Drawing.Size(280, 184);
			this.grpStartTrigger.TabIndex = 17;
			this.grpStartTrigger.TabStop = false;
			this.grpStartTrigger.Text = "Start-Trigger-Einstellung";
			// 
			// grpStartTriggerStartzeit
			// 
			this.grpStartTriggerStartzeit.Controls.Add(this.labDatumUhrzeit);
			this.grpStartTriggerStartzeit.Controls.Add(this.datStartTriggerDatumUhrzeit);
			this.grpStartTriggerStartzeit.Controls.Add(this.chkStartTriggerStartzeit);
			this.grpStartTriggerStartzeit.Location = new System.Drawing.Point(8, 104);
			this.grpStartTriggerStartzeit.Name = "grpStartTriggerStartzeit";
			this.grpStartTriggerStartzeit.Size = new System.Drawing.Size(264, 72);
			this.grpStartTriggerStartzeit.TabIndex = 28;
			this.grpStartTriggerStartzeit.TabStop = false;
			// 
			// labDatumUhrzeit
			// 
			this.labDatumUhrzeit.AutoSize = true;
			this.labDatumUhrzeit.Location = new System.Drawing.Point(16, 24);
			this.labDatumUhrzeit.Name = "labDatumUhrzeit";
			this.labDatumUhrzeit.Size = new System.Drawing.Size(83, 16);
			this.labDatumUhrzeit.TabIndex = 32;
			this.labDatumUhrzeit.Text = "Datum / Uhrzeit";
			// 
			// datStartTriggerDatumUhrzeit
			// 
			this.datStartTriggerDatumUhrzeit.CustomFormat = "dd.MM.yyyy     HH:mm:ss";
			this.datStartTriggerDatumUhrzeit.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.datStartTriggerDatumUhrzeit.Location = new System.Drawing.Point(16, 40);
			this.datStartTriggerDatumUhrzeit.Name = "datStartTriggerDatumUhrzeit";
			this.datStartTriggerDatumUhrzeit.Size = new System.Drawing.Size(232, 20);
			this.datStartTriggerDatumUhrzeit.TabIndex = 1;
			// 
			// chkStartTriggerStartzeit
			// 
			this.chkStartTriggerStartzeit.Location = new System.Drawing.Point(15, -6);
			this.chkStartTriggerStartzeit.Name = "chkStartTriggerStartzeit";
			this.chkStartTriggerStartzeit.Size = new System.Drawing.Size(81, 24);
			this.chkStartTriggerStartzeit.TabIndex = 0;
			this.chkStartTriggerStartzeit.Text = "Startzeit";
			this.chkStartTriggerStartzeit.CheckedChanged += new System.EventHandler(this.chkStartTriggerStartzeit_CheckedChanged);
			// 
			// grpStartTriggerSchwellwert
			// 
			this.grpStartTriggerSchwellwert.Controls.Add(this.panel3);
			this.grpStartTriggerSchwellwert.Controls.Add(this.chkStartTriggerSchwellwert);
			this.grpStartTriggerSchwellwert.Controls.Add(this.numStartTriggerWert);
			this.grpStartTriggerSchwellwert.Controls.Add(this.panel4);
			this.grpStartTriggerSchwellwert.Location = new System.Drawing.Point(8, 24);
			this.grpStartTriggerSchwellwert.Name = "grpStartTriggerSchwellwert";
			this.grpStartTriggerSchwellwert.Size = new System.Drawing.Size(264, 72);
			this.grpStartTriggerSchwellwert.TabIndex = 27;
			this.grpStartTriggerSchwellwert.TabStop = false;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.optStartTriggerWertKleinerGleich);
			this.panel3.Controls.Add(this.optStartTriggerWertGroesserGleich);
			this.panel3.Location = new System.Drawing.Point(16, 24);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(40, 40);
			this.panel3.TabIndex = 28;
			// 
			// optStartTriggerWertKleinerGleich
			// 
			this.optStartTriggerWertKleinerGleich.Enabled = false;
			this.optStartTriggerWertKleinerGleich.Location = new System.Drawing.Point(5, 20);
			this.optStartTriggerWertKleinerGleich.Name = "optStartTriggerWertKleinerGleich";
			this.optStartTriggerWertKleinerGleich.Size = new System.Drawing.Size(35, 16);
			this.optStartTriggerWertKleinerGleich.TabIndex = 2;
			this.optStartTriggerWertKleinerGleich.Text = "<=";
			this.optStartTriggerWertKleinerGleich.CheckedChanged += new System.EventHandler(this.optStartTriggerWertKleinerGleich_CheckedChanged);
			// 
			// optStartTriggerWertGroesserGleich
			// 
			this.optStartTriggerWertGroesserGleich.Checked = true;
			this.optStartTriggerWertGroesserGleich.Enabled = false;
			this.optStartTriggerWertGroesserGleich.Location = new System.Drawing.Point(5, 4);
			this.optStartTriggerWertGroesserGleich.Name = "optStartTriggerWertGroesserGleich";
			this.optStartTriggerWertGroesserGleich.Size = new System.Drawing.Size(35, 16);
			this.optStartTriggerWertGroesserGleich.TabIndex = 1;
			this.optStartTriggerWertGroesserGleich.TabStop = true;
			this.optStartTriggerWertGroesserGleich.Text = ">=";
			this.optStartTriggerWertGroesserGleich.CheckedChanged += new System.EventHandler(this.optStartTriggerWertGroesserGleich_CheckedChanged);
			// 
			// chkStartTriggerSchwellwert
			// 
			this.chkStartTriggerSchwellwert.Location = new System.Drawing.Point(15, -6);
			this.chkStartTriggerSchwellwert.Name = "chkStartTriggerSchwellwert";
			this.chkStartTriggerSchwellwert.Size = new System.Drawing.Size(97, 24);
			this.chkStartTriggerSchwellwert.TabIndex = 0;
			this.chkStartTriggerSchwellwert.Text = "Schwellwert...";
			this.chkStartTriggerSchwellwert.CheckedChanged += new System.EventHandler(this.chkStartTriggerSchwellwert_CheckedChanged);
			// 
			// numStartTriggerWert
			// 
			this.numStartTriggerWert.DecimalPlaces = 6;
			this.numStartTriggerWert.Enabled = false;
			this.numStartTriggerWert.Location = new System.Drawing.Point(64, 32);
			this.numStartTriggerWert.Maximum = new System.Decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.numStartTriggerWert.Minimum = new System.Decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
			this.numStartTriggerWert.Name = "numStartTriggerWert";
			this.numStartTriggerWert.Size = new System.Drawing.Size(103, 20);
			this.numStartTriggerWert.TabIndex = 3;
			this.numStartTriggerWert.Value = new System.Decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.optStartTriggerWertY);
			this.panel4.Controls.Add(this.optStartTriggerWertX);
			this.panel4.Location = new System.Drawing.Point(176, 24);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(72, 40);
			this.panel4.TabIndex = 26;
			// 
			// optStartTriggerWertY
			// 
			this.optStartTriggerWertY.Enabled = false;
			this.optStartTriggerWertY.Location = new System.Drawing.Point(5, 20);
			this.optStartTriggerWertY.Name = "optStartTriggerWertY";
			this.optStartTriggerWertY.Size = new System.Drawing.Size(64, 16);
			this.optStartTriggerWertY.TabIndex = 5;
			this.optStartTriggerWertY.Text = "Ohm";
			this.optStartTriggerWertY.CheckedChanged += new System.EventHandler(this.optStartTriggerWertY_CheckedChanged);
			// 
			// optStartTriggerWertX
			// 
			this.optStartTriggerWertX.Checked = true;
			this.optStartTriggerWertX.Enabled = false;
			this.optStartTriggerWertX.Location = new System.Drawing.Point(5, 4);
			this.optStartTriggerWertX.Name = "optStartTriggerWertX";
			this.optStartTriggerWertX.Size = new System.Drawing.Size(64, 16);
			this.optStartTriggerWertX.TabIndex = 4;
			this.optStartTriggerWertX.TabStop = true;
			this.optStartTriggerWertX.Text = "Zeit (s)";
			this.optStartTriggerWertX.CheckedChanged += new System.EventHandler(this.optStartTriggerWertX_CheckedChanged);
			// 
			// labAktuelleZeit
			// 
			this.labAktuelleZeit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labAktuelleZeit.AutoSize = true;
			this.labAktuelleZeit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labAktuelleZeit.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.labAktuelleZeit.Location = new System.Drawing.Point(8, 520);
			this.labAktuelleZeit.Name = "labAktuelleZeit";
			this.labAktuelleZeit.Size = new System.Drawing.Size(69, 16);
			this.labAktuelleZeit.TabIndex = 18;
			this.labAktuelleZeit.Text = "Aktuelle Zeit";
			this.labAktuelleZeit.Visible = false;
			// 
			// timTime
			// 
			this.timTime.Enabled = true;
			this.timTime.Interval = 1000;
			this.timTime.Tick += new System.EventHandler(this.timTime_Tick);
			// 
			// grpDatenerfassung
			// 
			this.grpDatenerfassung.Controls.Add(this.chkManualAcquisition);
			this.grpDatenerfassung.Controls.Add(this.labComponent);
			this.grpDatenerfassung.Controls.Add(this.txtComponent);
			this.grpDatenerfassung.Controls.Add(this.labIndex);
			this.grpDatenerfassung.Controls.Add(this.txtIndex);
			this.grpDatenerfassung.Controls.Add(this.labCharge);
			this.grpDatenerfassung.Controls.Add(this.txtCharge);
			this.grpDatenerfassung.Controls.Add(this.labBemerkung);
			this.grpDatenerfassung.Controls.Add(this.labBeschreibung);
			this.grpDatenerfassung.Controls.Add(this.txtBemerkung);
			this.grpDatenerfassung.Controls.Add(this.txtBeschreibung);
			this.grpDatenerfassung.Controls.Add(this.chkInitiateMeasurement);
			this.grpDatenerfassung.Controls.Add(this.chkSaveExcelInOhm);
			this.grpDatenerfassung.Controls.Add(this.chkTimeInterval);
			this.grpDatenerfassung.Controls.Add(this.label3);
			this.grpDatenerfassung.Controls.Add(this.numZeitintervall);
			this.grpDatenerfassung.Controls.Add(this.labExcelDefaultName);
			this.grpDatenerfassung.Controls.Add(this.txtExcelDefaultName);
			this.grpDatenerfassung.Controls.Add(this.labRawdataDefaultName);
			this.grpDatenerfassung.Controls.Add(this.txtRawdataDefaultName);
			this.grpDatenerfassung.Controls.Add(this.chkPrintProtocol);
			this.grpDatenerfassung.Controls.Add(this.chkSaveExcelFile);
			this.grpDatenerfassung.Controls.Add(this.chkSaveRawdataFile);
			this.grpDatenerfassung.Location = new System.Drawing.Point(304, 8);
			this.grpDatenerfassung.Name = "grpDatenerfassung";
			this.grpDatenerfassung.Size = new System.Drawing.Size(376, 504);
			this.grpDatenerfassung.TabIndex = 19;
			this.grpDatenerfassung.TabStop = false;
			this.grpDatenerfassung.Text = "Datenerfassung";
			// 
			// chkManualAcquisition
			// 
			this.chkManualAcquisition.Location = new System.Drawing.Point(16, 44);
			this.chkManualAcquisition.Name = "chkManualAcquisition";
			this.chkManualAcquisition.Size = new System.Drawing.Size(296, 16);
			this.chkManualAcquisition.TabIndex = 1;
			this.chkManualAcquisition.Text = "Manuelle Messwerteübernahme";
			// 
			// labComponent
			// 
			this.labComponent.AutoSize = true;
			this.labComponent.Location = new System.Drawing.Point(32, 288);
			this.labComponent.Name = "labComponent";
			this.labComponent.Size = new System.Drawing.Size(113, 16);
			this.labComponent.TabIndex = 48;
			this.labComponent.Text = "Bauteilebezeichnung:";
			// 
			// txtComponent
			// 
			this.txtComponent.Location = new System.Drawing.Point(32, 304);
			this.txtComponent.MaxLength = 128;
			this.txtComponent.Name = "txtComponent";
			this.txtComponent.Size = new System.Drawing.Size(328, 20);
			this.txtComponent.TabIndex = 10;
			this.txtComponent.Text = "";
			// 
			// labIndex
			// 
			this.labIndex.AutoSize = true;
			this.labIndex.Location = new System.Drawing.Point(32, 368);
			this.labIndex.Name = "labIndex";
			this.labIndex.Size = new System.Drawing.Size(91, 16);
			this.labIndex.TabIndex = 46;
			this.labIndex.Text = "Proben-/Teile-Nr:";
			// 
			// txtIndex
			// 
			this.txtIndex.Location = new System.Drawing.Point(32, 384);
			this.txtIndex.MaxLength = 128;
			this.txtIndex.Name = "txtIndex";
			this.txtIndex.Size = new System.Drawing.Size(328, 20);
			this.txtIndex.TabIndex = 12;
			this.txtIndex.Text = "";
			// 
			// labCharge
			// 
			this.labCharge.AutoSize = true;
			this.labCharge.Location = new System.Drawing.Point(32, 328);
			this.labCharge.Name = "labCharge";
			this.labCharge.Size = new System.Drawing.Size(115, 16);
			this.labCharge.TabIndex = 44;
			this.labCharge.Text = "Chargenbezeichnung:";
			// 
			// txtCharge
			// 
			this.txtCharge.Location = new System.Drawing.Point(32, 344);
			this.txtCharge.MaxLength = 128;
			this.txtCharge.Name = "txtCharge";
			this.txtCharge.Size = new System.Drawing.Size(328, 20);
			this.txtCharge.TabIndex = 11;
			this.txtCharge.Text = "";
			// 
			// labBemerkung
			// 
			this.labBemerkung.AutoSize = true;
			this.labBemerkung.Location = new System.Drawing.Point(32, 408);
			this.labBemerkung.Name = "labBemerkung";
			this.labBemerkung.Size = new System.Drawing.Size(65, 16);
			this.labBemerkung.TabIndex = 42;
			this.labBemerkung.Text = "Bemerkung:";
			// 
			// labBeschreibung
			// 
			this.labBeschreibung.AutoSize = true;
			this.labBeschreibung.Location = new System.Drawing.Point(32, 448);
			this.labBeschreibung.Name = "labBeschreibung";
			this.labBeschreibung.Size = new System.Drawing.Size(77, 16);
			this.labBeschreibung.TabIndex = 40;
			this.labBeschreibung.Text = "Beschreibung:";
			// 
			// txtBemerkung
			// 
			this.txtBemerkung.Location = new System.Drawing.Point(32, 424);
			this.txtBemerkung.MaxLength = 255;
			this.txtBemerkung.Name = "txtBemerkung";
			this.txtBemerkung.Size = new System.Drawing.Size(328, 20);
			this.txtBemerkung.TabIndex = 13;
			this.txtBemerkung.Text = "";
			// 
			// txtBeschreibung
			// 
			this.txtBeschreibung.Location = new System.Drawing.Point(32, 464);
			this.txtBeschreibung.MaxLength = 255;
			this.txtBeschreibung.Name = "txtBeschreibung";
			this.txtBeschreibung.Size = new System.Drawing.Size(328, 20);
			this.txtBeschreibung.TabIndex = 14;
			this.txtBeschreibung.Text = "";
			// 
			// chkInitiateMeasurement
			// 
			this.chkInitiateMeasurement.Location = new System.Drawing.Point(16, 24);
			this.chkInitiateMeasurement.Name = "chkInitiateMeasurement";
			this.chkInitiateMeasurement.Size = new System.Drawing.Size(224, 16);
			this.chkInitiateMeasurement.TabIndex = 0;
			this.chkInitiateMeasurement.Text = "Messstart initiieren";
			// 
			// chkSaveExcelInOhm
			// 
			this.chkSaveExcelInOhm.Location = new System.Drawing.Point(32, 264);
			this.chkSaveExcelInOhm.Name = "chkSaveExcelInOhm";
			this.chkSaveExcelInOhm.Size = new System.Drawing.Size(240, 16);
			this.chkSaveExcelInOhm.TabIndex = 9;
			this.chkSaveExcelInOhm.Text = "Werte in Ohm speichern";
			// 
			// chkTimeInterval
			// 
			this.chkTimeInterval.Location = new System.Drawing.Point(16, 67);
			this.chkTimeInterval.Name = "chkTimeInterval";
			this.chkTimeInterval.Size = new System.Drawing.Size(288, 16);
			this.chkTimeInterval.TabIndex = 2;
			this.chkTimeInterval.Text = "Zeitintervall während Dauermessung";
			this.chkTimeInterval.CheckedChanged += new System.EventHandler(this.chkTimeInterval_CheckedChanged);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(176, 86);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(16, 16);
			this.label3.TabIndex = 34;
			this.label3.Text = "s";
			// 
			// numZeitintervall
			// 
			this.numZeitintervall.DecimalPlaces = 1;
			this.numZeitintervall.Location = new System.Drawing.Point(32, 86);
			this.numZeitintervall.Maximum = new System.Decimal(new int[] {
            1500,
            0,
            0,
            0});
			this.numZeitintervall.Minimum = new System.Decimal(new int[] {
            5,
            0,
            0,
            65536});
			this.numZeitintervall.Name = "numZeitintervall";
			this.numZeitintervall.Size = new System.Drawing.Size(144, 20);
			this.numZeitintervall.TabIndex = 3;
			this.numZeitintervall.Value = new System.Decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// labExcelDefaultName
			// 
			this.labExcelDefaultName.AutoSize = true;
			this.labExcelDefaultName.Location = new System.Drawing.Point(32, 224);
			this.labExcelDefaultName.Name = "labExcelDefaultName";
			this.labExcelDefaultName.Size = new System.Drawing.Size(98, 16);
			this.labExcelDefaultName.TabIndex = 27;
			this.labExcelDefaultName.Text = "Default Dateiname";
			// 
			// txtExcelDefaultName
			// 
			this.txtExcelDefaultName.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ+-0123456789 _";
			this.txtExcelDefaultName.Location = new System.Drawing.Point(32, 240);
			this.txtExcelDefaultName.MaxLength = 128;
			this.txtExcelDefaultName.Name = "txtExcelDefaultName";
			this.txtExcelDefaultName.Size = new System.Drawing.Size(328, 20);
			this.txtExcelDefaultName.TabIndex = 8;
			this.txtExcelDefaultName.Text = "";
			// 
			// labRawdataDefaultName
			// 
			this.labRawdataDefaultName.AutoSize = true;
			this.labRawdataDefaultName.Location = new System.Drawing.Point(32, 136);
			this.labRawdataDefaultName.Name = "labRawdataDefaultName";
			this.labRawdataDefaultName.Size = new System.Drawing.Size(98, 16);
			this.labRawdataDefaultName.TabIndex = 25;
			this.labRawdataDefaultName.Text = "Default Dateiname";
			// 
			// txtRawdataDefaultName
			// 
			this.txtRawdataDefaultName.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ+-0123456789 _";
			this.txtRawdataDefaultName.Location = new System.Drawing.Point(32, 152);
			this.txtRawdataDefaultName.MaxLength = 128;
			this.txtRawdataDefaultName.Name = "txtRawdataDefaultName";
			this.txtRawdataDefaultName.Size = new System.Drawing.Size(328, 20);
			this.txtRawdataDefaultName.TabIndex = 5;
			this.txtRawdataDefaultName.Text = "";
			// 
			// chkPrintProtocol
			// 
			this.chkPrintProtocol.Enabled = false;
			this.chkPrintProtocol.Location = new System.Drawing.Point(32, 172);
			this.chkPrintProtocol.Name = "chkPrintProtocol";
			this.chkPrintProtocol.Size = new System.Drawing.Size(312, 24);
			this.chkPrintProtocol.TabIndex = 6;
			this.chkPrintProtocol.Text = "Messprotokoll sofort drucken";
			this.chkPrintProtocol.CheckedChanged += new System.EventHandler(this.chkPrintProtocol_CheckedChanged);
			// 
			// chkSaveExcelFile
			// 
			this.chkSaveExcelFile.Location = new System.Drawing.Point(16, 208);
			this.chkSaveExcelFile.Name = "chkSaveExcelFile";
			this.chkSaveExcelFile.Size = new System.Drawing.Size(224, 16);
			this.chkSaveExcelFile.TabIndex = 7;
			this.chkSaveExcelFile.Text = "Messdaten als Exceldatei speichern";
			this.chkSaveExcelFile.CheckedChanged += new System.EventHandler(this.chkSaveExcelFile_CheckedChanged);
			// 
			// chkSaveRawdataFile
			// 
			this.chkSaveRawdataFile.Location = new System.Drawing.Point(16, 120);
			this.chkSaveRawdataFile.Name = "chkSaveRawdataFile";
			this.chkSaveRawdataFile.Size = new System.Drawing.Size(224, 16);
			this.chkSaveRawdataFile.TabIndex = 4;
			this.chkSaveRawdataFile.Text = "Messdaten als Rohdaten speichern";
			this.chkSaveRawdataFile.CheckedChanged += new System.EventHandler(this.chkSaveRawdataFile_CheckedChanged);
			// 
			// frmMessOptionen
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(690, 546);
			this.Controls.Add(this.grpDatenerfassung);
			this.Controls.Add(this.labAktuelleZeit);
			this.Controls.Add(this.grpStartTrigger);
			this.Controls.Add(this.grpStoppTrigger);
			this.Controls.Add(this.grpDarstellung);
			this.Controls.Add(this.cmdHelp);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmMessOptionen";
			this.ShowInTaskbar = false;
			this.Text = "Optionen zur Messung";
			this.Load += new System.EventHandler(this.frmMessOptionen_Load);
			this.grpDarstellung.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numZeitfenster)).EndInit();
			this.grpStoppTrigger.ResumeLayout(false);
			this.grpStoppTriggerMessdauer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numStoppTriggerMessdauer)).EndInit();
			this.grpStoppTriggerSchwellwert.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numStoppTriggerWert)).EndInit();
			this.panel1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numAnzahlMesswerte)).EndInit();
			this.grpStartTrigger.ResumeLayout(false);
			this.grpStartTriggerStartzeit.ResumeLayout(false);
			this.grpStartTriggerSchwellwert.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numStartTriggerWert)).EndInit();
			this.panel4.ResumeLayout(false);
			this.grpDatenerfassung.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numZeitintervall)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			// Nothing is written; cmdCancel carries DialogResult.Cancel and is the form's
			// CancelButton, so Escape has the same effect.
			Close();
		}
		private void cmdOk_Click(object sender, System.EventArgs e)
		{
			// Reused for two millisecond conversions, first the acquisition interval and then the
			// stop duration.
			double sngValueInSec = 0;
			CRegistry objRegistry = new CRegistry();
			CFormat	objFormat = new CFormat();	
			// Each control state is written in turn and DialogResult.OK is set only at the end, so
			// an exception from a conversion stops the method after the writes that came before
			// it.
			if(chkObererUntererGrenzwertAnzeigen.Checked == true)
			{
				objRegistry.SetSetupValueHKCU("Settings", "MeasurementShowLimits", 1);
			}
			else
			{
				objRegistry.SetSetupValueHKCU("Settings", "MeasurementShowLimits", 0);
			}
			if(chkVerfolgenderGraf.Checked == true)
			{
				objRegistry.SetSetupValueHKCU("Settings", "MeasurementDisplayTrace", 1);
			}
			else
			{
				objRegistry.SetSetupValueHKCU("Settings", "MeasurementDisplayTrace", 0);
			}
			// Convert.ToInt16 parses the displayed text; the designer caps this control at 14000
			// and numZeitfenster at 1500, both within Int16.
			objRegistry.SetSetupValueHKCU("Settings", "MeasurementMeasCounts", System.Convert.ToInt16(numAnzahlMesswerte.Text));
			objRegistry.SetSetupValueHKCU("Settings", "MeasurementDisplayedSeconds", System.Convert.ToInt16(numZeitfenster.Text));
			// Seconds become whole milliseconds: 0.5 s gives 500 and 12.3 s gives 12300.
			sngValueInSec = (double)System.Convert.ToDouble(numZeitintervall.Text) * 1000;
			objRegistry.SetSetupValueHKCU("Settings", "MeasurementMeasInterval", (int)sngValueInSec);
			if(chkTimeInterval.Checked == true)
			{
				objRegistry.SetSetupValueHKCU("Settings", "MeasurementMeasIntervalActive", 1);
			}
			else
			{
				objRegistry.SetSetupValueHKCU("Settings", "MeasurementMeasIntervalActive", 0);
			}
//	StartTrigger
			if(chkStartTriggerSchwellwert.Checked == true)
			{
				objRegistry.SetSetupValueHKCU("Settings", "MeasurementStartTriggerTreshold", 1);
			}
			else
			{
				objRegistry.SetSetupValueHKCU("Settings", "MeasurementStartTriggerTreshold", 0);
			}
			// The decimal is turned into a string and passed through CFormat's system-to-device
			// conversion; Load reverses this with ConvertDeviceDoubleStringToSystemDoubleString,
			// so the two must stay a matching pair.
			objRegistry.SetSetupStringHKCU("Settings", "MeasurementStartTriggerTresholdValue", objFormat.ConvertSystemDoubleStringToDeviceDoubleString(System.Convert.ToString(numStartTriggerWert.Value)));
			// Key names such as "Treshold" and "Greather" must match the names read in Load
			// exactly, spelling included.
			if(optStartTriggerWertGroesserGleich.Checked == true)
			{
				objRegistry.SetSetupValueHKCU("Settings", "MeasurementStartTriggerTresholdGreather", 1);
			}
			else
			{
				objRegistry.SetSetupValueHKCU("Settings", "MeasurementStartTriggerTresholdGreather", 0);
			}
			// The Ohm option (Y) is stored as 1 and time (X) as 0; Load maps 1 back to Y and any
			// other value to X.
			if(optStartTriggerWertY.Checked == true)
			{
				objRegistry.SetSetupValueHKCU("Settings", "MeasurementStartTriggerTresholdAxis", 1);
			}
			else
			{
				objRegistry.SetSetupValueHKCU("Settings", "MeasurementStartTriggerTresholdAxis", 0);
			}
			// The date is written only when this option is checked, as the OLE Automation date
			// double turned into a string through CFormat; otherwise the previously stored date
			// stays in the registry.
			if(chkStartTriggerStartzeit.Checked == true)
			{
				objRegistry.SetSetupValueHKCU("Settings", "MeasurementStartTriggerTime", 1);
				objRegistry.SetSetupStringHKCU("Settings", "MeasurementStartTriggerTimeDateValue", objFormat.ConvertSystemDoubleStringToDeviceDoubleString(System.Convert.ToString(datStartTriggerDatumUhrzeit.Value.ToOADate())));
			}
			else
			{
				objRegistry.SetSetupValueHKCU("Settings", "MeasurementStartTriggerTime", 0);
			}
//	StoppTrigger
			if(chkStoppTriggerSchwellwert.Checked == true)
			{
				objRegistry.SetSetupValueHKCU("Settings", "MeasurementStopTriggerTreshold", 1);
			}
			else
			{
				objRegistry.SetSetupValueHKCU("Settings", "MeasurementStopTriggerTreshold", 0);
			}
			objRegistry.SetSetupStringHKCU("Settings", "MeasurementStopTriggerTresholdValue", objFormat.ConvertSystemDoubleStringToDeviceDoubleString(System.Convert.ToString(numStoppTriggerWert.Value)));
			if(optStoppTriggerWertGroesserGleich.Checked == true)
			{
				objRegistry.SetSetupValueHKCU("Settings", "MeasurementStoppTriggerTresholdGreather", 1);
			}
			else
			{
				objRegistry.SetSetupValueHKCU("Settings", "MeasurementStoppTriggerTresholdGreather", 0);
			}
			if(optStoppTriggerWertY.Checked == true)
			{
				objRegistry.SetSetupValueHKCU("Settings", "MeasurementStoppTriggerTresholdAxis", 1);
			}
			else
			{
				objRegistry.SetSetupValueHKCU("Settings", "MeasurementStoppTriggerTresholdAxis", 0);
			}
			if(chkStoppTriggerMessdauer.Checked == true)
			{
				objRegistry.SetSetupValueHKCU("Settings", "MeasurementStopTriggerTime", 1);
				// For example, 2.75 s becomes 2750 ms; the duration is written only while the
				// option is checked.
				sngValueInSec = (double)System.Convert.ToDouble(numStoppTriggerMessdauer.Text) * 1000;
				objRegistry.SetSetupValueHKCU("Settings", "MeasurementStopTriggerTimeValue", (int)sngValueInSec);
			}
			else
			{
				objRegistry.SetSetupValueHKCU("Settings", "MeasurementStopTriggerTime", 0);
			}
			if(chkAnzahlMesswerte.Checked == true)
			{
				objRegistry.SetSetupValueHKCU("Settings", "MeasurementStopTriggerMeasCounts", 1);
			}
			else
			{
				objRegistry.SetSetupValueHKCU("Settings", "MeasurementStopTriggerMeasCounts", 0);
			}
			// Same control as MeasurementMeasCounts above, so both keys receive the same number.
			objRegistry.SetSetupValueHKCU("Settings", "MeasurementStopTriggerMeasCountsValue", System.Convert.ToInt16(numAnzahlMesswerte.Text));
//			Daten erfassung
			if(chkSaveExcelFile.Checked == true)
			{
				objRegistry.SetSetupValueHKCU("Settings", "MeasurementSaveExcelFile", 1);
			}
			else
			{
				objRegistry.SetSetupValueHKCU("Settings", "MeasurementSaveExcelFile", 0);
			}
			if(chkSaveRawdataFile.Checked == true)
			{
				objRegistry.SetSetupValueHKCU("Settings", "MeasurementSaveRawdataFile", 1);
			}
			else
			{
				objRegistry.SetSetupValueHKCU("Settings", "MeasurementSaveRawdataFile", 0);
			}
			if(chkPrintProtocol.Checked == true)
			{
				objRegistry.SetSetupValueHKCU("Settings", "MeasurementPrintMeasdataOnline", 1);
			}
			else
			{
				objRegistry.SetSetupValueHKCU("Settings", "MeasurementPrintMeasdataOnline", 0);
			}
			if(chkSaveExcelInOhm.Checked == true)
			{
				objRegistry.SetSetupValueHKCU("Settings", "MeasurementSaveExcelValuesInOhm", 1);
			}
			else
			{
				objRegistry.SetSetupValueHKCU("Settings", "MeasurementSaveExcelValuesInOhm", 0);
			}
			// File names are stored as typed, including an empty string.
			objRegistry.SetSetupStringHKCU("Settings", "MeasurementExcelDefaultFilename", txtExcelDefaultName.Text);
			objRegistry.SetSetupStringHKCU("Settings", "MeasurementRawdataDefaultFilename", txtRawdataDefaultName.Text);
			if(chkInitiateMeasurement.Checked == true)
			{
				objRegistry.SetSetupValueHKCU("Settings", "MeasurementInitiateMeasurement", 1);
			}
			else
			{
				objRegistry.SetSetupValueHKCU("Settings", "MeasurementInitiateMeasurement", 0);
			}
			if(chkManualAcquisition.Checked == true)
			{
				objRegistry.SetSetupValueHKCU("Settings", "MeasurementManualAcquisition", 1);
			}
			else
			{
				objRegistry.SetSetupValueHKCU("Settings", "MeasurementManualAcquisition", 0);
			}
			objRegistry.SetSetupStringHKCU("Settings", "MeasdataDescription", txtBeschreibung.Text);
			objRegistry.SetSetupStringHKCU("Settings", "MeasdataNote", txtBemerkung.Text);
			objRegistry.SetSetupStringHKCU("Settings", "MeasdataBatch", txtCharge.Text);
			objRegistry.SetSetupStringHKCU("Settings", "MeasdataIndex", txtIndex.Text);
			objRegistry.SetSetupStringHKCU("Settings", "MeasdataComponent", txtComponent.Text);
			// Setting DialogResult reports OK to a caller of ShowDialog; Close then ends the form.
			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// Each registry read supplies its own default for a missing value, such as trace display
		/// on or an interval of 1000 ms. Flags are compared with 1, so any other stored number
		/// counts as off.
		/// </summary>
		private void frmMessOptionen_Load(object sender, System.EventArgs e)
		{
			CRegistry		objRegistry = new CRegistry();
			CFormat			objFormat = new CFormat();
			if(objRegistry.GetSetupValueHKCU("Settings", "MeasurementShowLimits", 1) == 1)
			{
				chkObererUntererGrenzwertAnzeigen.Checked = true;
			}
			else
			{
				chkObererUntererGrenzwertAnzeigen.Checked = false;
			}
			if(objRegistry.GetSetupValueHKCU("Settings", "MeasurementDisplayTrace", 1) == 1)
			{
				chkVerfolgenderGraf.Checked = true;
			}
			else
			{
				chkVerfolgenderGraf.Checked = false;
			}
			// Overwritten further down by MeasurementStopTriggerMeasCountsValue, which feeds the
			// same control.
			numAnzahlMesswerte.Text = System.Convert.ToString(objRegistry.GetSetupValueHKCU("Settings", "MeasurementMeasCounts", 1));
			numZeitfenster.Text = System.Convert.ToString(objRegistry.GetSetupValueHKCU("Settings", "MeasurementDisplayedSeconds", 200));
			// Milliseconds back to seconds: a stored 1500 shows as 1.5.
			numZeitintervall.Text = System.Convert.ToString(((double)objRegistry.GetSetupValueHKCU("Settings", "MeasurementMeasInterval", 1000)) / 1000);
			if(objRegistry.GetSetupValueHKCU("Settings", "MeasurementMeasIntervalActive", 0) == 1)
			{
				chkTimeInterval.Checked = true;
			}
			else
			{
				chkTimeInterval.Checked = false;
			}
//	Startzeit
			if(objRegistry.GetSetupValueHKCU("Settings", "MeasurementStartTriggerTreshold", 0) == 1)
			{
				// Setting Checked raises CheckedChanged only when the value actually changes, and
				// that handler re-runs SetTriggerOptions while later controls still hold designer
				// values; the call at the end of Load settles the final state.
				chkStartTriggerSchwellwert.Checked = true;
			}
			else
			{
				chkStartTriggerSchwellwert.Checked = false;
			}
			numStartTriggerWert.Value = (decimal)System.Convert.ToDouble(objFormat.ConvertDeviceDoubleStringToSystemDoubleString(objRegistry.GetSetupStringHKCU("Settings", "MeasurementStartTriggerTresholdValue", "1")));
			if(objRegistry.GetSetupValueHKCU("Settings", "MeasurementStartTriggerTresholdGreather", 1) == 1)
			{
				optStartTriggerWertGroesserGleich.Checked = true;
			}
			else
			{
				// Both comparison buttons share panel3, so checking one unchecks the other and a
				// single assignment per branch is enough.
				optStartTriggerWertKleinerGleich.Checked = true;
			}
			if(objRegistry.GetSetupValueHKCU("Settings", "MeasurementStartTriggerTresholdAxis", 1) == 1)
			{
				optStartTriggerWertY.Checked = true;
			}
			else
			{
				optStartTriggerWertX.Checked = true;
			}
			if(objRegistry.GetSetupValueHKCU("Settings", "MeasurementStartTriggerTime", 0) == 1)
			{
				// Read only when the start-time flag is set. If the date key is missing, the
				// default is the current time put through the same CFormat conversion used when
				// saving, so it parses like a stored value.
				datStartTriggerDatumUhrzeit.Value = System.DateTime.FromOADate(System.Convert.ToDouble(objFormat.ConvertDeviceDoubleStringToSystemDoubleString(objRegistry.GetSetupStringHKCU("Settings", "MeasurementStartTriggerTimeDateValue", objFormat.ConvertSystemDoubleStringToDeviceDoubleString(System.Convert.ToString(System.DateTime.Now.ToOADate()))))));
				chkStartTriggerStartzeit.Checked = true;
			}
			else
			{
				chkStartTriggerStartzeit.Checked = false;
			}
//	Stoppzeit
			if(objRegistry.GetSetupValueHKCU("Settings", "MeasurementStopTriggerTreshold", 0) == 1)
			{
				chkStoppTriggerSchwellwert.Checked = true;
			}
			else
			{
				chkStoppTriggerSchwellwert.Checked = false;
			}
			// Same parsing and range rules as the start threshold above, with a default of "1".
			numStoppTriggerWert.Value = (decimal)System.Convert.ToDouble(objFormat.ConvertDeviceDoubleStringToSystemDoubleString(objRegistry.GetSetupStringHKCU("Settings", "MeasurementStopTriggerTresholdValue", "1")));
			if(objRegistry.GetSetupValueHKCU("Settings", "MeasurementStoppTriggerTresholdGreather", 1) == 1)
			{
				optStoppTriggerWertGroesserGleich.Checked = true;
			}
			else
			{
				optStoppTriggerWertKleinerGleich.Checked = true;
			}
			if(objRegistry.GetSetupValueHKCU("Settings", "MeasurementStoppTriggerTresholdAxis", 1) == 1)
			{
				optStoppTriggerWertY.Checked = true;
			}
			else
			{
				optStoppTriggerWertX.Checked = true;
			}
			if(objRegistry.GetSetupValueHKCU("Settings", "MeasurementStopTriggerTime", 0) == 1)
			{
				chkStoppTriggerMessdauer.Checked = true;
			}
			else
			{
				chkStoppTriggerMessdauer.Checked = false;
			}
			// Dividing by 1000m keeps the fraction, so 3000 gives 3 and 2750 gives 2.75; a stored
			// value below 200 ms is under the control's 0.2 s minimum and throws.
			numStoppTriggerMessdauer.Value = (decimal)(objRegistry.GetSetupValueHKCU("Settings", "MeasurementStopTriggerTimeValue", 3000) / 1000m);
			if(objRegistry.GetSetupValueHKCU("Settings", "MeasurementStopTriggerMeasCounts", 0) == 1)
			{
				chkAnzahlMesswerte.Checked = true;
			}
			else
			{
				chkAnzahlMesswerte.Checked = false;
			}
			// Replaces the value set from MeasurementMeasCounts above; the default here is 5.
			numAnzahlMesswerte.Value = (decimal)objRegistry.GetSetupValueHKCU("Settings", "MeasurementStopTriggerMeasCountsValue", 5);
//	Messdaten speichern
			if(objRegistry.GetSetupValueHKCU("Settings", "MeasurementSaveExcelFile", 1) == 1)
			{
				// A change of Checked runs SetDatacollectionOptions through CheckedChanged. When a
				// stored flag matches the designer state (unchecked), no event fires and the
				// dependent controls keep their designer Enabled state.
				chkSaveExcelFile.Checked = true;
			}
			else
			{
				chkSaveExcelFile.Checked = false;
			}
			if(objRegistry.GetSetupValueHKCU("Settings", "MeasurementSaveRawdataFile", 1) == 1)
			{
				chkSaveRawdataFile.Checked = true;
			}
			else
			{
				chkSaveRawdataFile.Checked = false;
			}
			if(objRegistry.GetSetupValueHKCU("Settings", "MeasurementPrintMeasdataOnline", 0) == 1)
			{
				chkPrintProtocol.Checked = true;
			}
			else
			{
				chkPrintProtocol.Checked = false;
			}
			if(objRegistry.GetSetupValueHKCU("Settings", "MeasurementSaveExcelValuesInOhm", 0) == 1)
			{
				chkSaveExcelInOhm.Checked = true;
			}
			else
			{
				chkSaveExcelInOhm.Checked = false;
			}
			// Both default names fall back to the same language string.
			txtExcelDefaultName.Text = objRegistry.GetSetupStringHKCU("Settings", "MeasurementExcelDefaultFilename", CGlobal.Lang.Get(3815));
			txtRawdataDefaultName.Text = objRegistry.GetSetupStringHKCU("Settings", "MeasurementRawdataDefaultFilename", CGlobal.Lang.Get(3815));
			if(objRegistry.GetSetupValueHKCU("Settings", "MeasurementInitiateMeasurement", 1) == 1)
			{
				chkInitiateMeasurement.Checked = true;
			}
			else
			{
				chkInitiateMeasurement.Checked = false;
			}
			if(objRegistry.GetSetupValueHKCU("Settings", "MeasurementManualAcquisition", 0) == 1)
			{
				chkManualAcquisition.Checked = true;
			}
			else
			{
				chkManualAcquisition.Checked = false;
			}
			txtBeschreibung.Text = objRegistry.GetSetupStringHKCU("Settings", "MeasdataDescription", "");
			txtBemerkung.Text = objRegistry.GetSetupStringHKCU("Settings", "MeasdataNote", "");
			txtCharge.Text = objRegistry.GetSetupStringHKCU("Settings", "MeasdataBatch", "");
			txtIndex.Text = objRegistry.GetSetupStringHKCU("Settings", "MeasdataIndex", "");
			txtComponent.Text = objRegistry.GetSetupStringHKCU("Settings", "MeasdataComponent", "");
			// In the demo version, the save and print controls are disabled after the registry
			// values have been applied.
			if(CGlobal.Bol_2316DemoVersion == true)
			{//	Deaktivieren, wenn Demoversion eingestellt ist
				chkSaveRawdataFile.Enabled = false;
				labRawdataDefaultName.Enabled = false;
				txtRawdataDefaultName.Enabled = false;
				chkSaveExcelFile.Enabled = false;
				labExcelDefaultName.Enabled = false;
				txtExcelDefaultName.Enabled = false;
				chkSaveExcelInOhm.Enabled = false;
				chkPrintProtocol.Enabled = false;
			}
			// Called once at the end so the trigger controls match the loaded values, whichever
			// CheckedChanged events fired along the way.
			SetTriggerOptions();
		}

		/// <summary>
		/// This handler and the ones below it only re-apply SetTriggerOptions, except timTime_Tick
		/// and the help, data-collection and print handlers.
		/// </summary>
		private void chkStartWert_CheckedChanged(object sender, System.EventArgs e)
		{
			SetTriggerOptions();
		}
		private void SetTriggerOptions()
		{
			// Start: a threshold takes precedence over a start time, unchecking and disabling it;
			// with neither chosen, both checkboxes are enabled and the detail controls are
			// disabled. Setting Checked here raises CheckedChanged handlers that call this method
			// again, but each nested call reaches the same branch, so the recursion ends.
			if(chkStartTriggerSchwellwert.Checked == true)
			{
				chkStartTriggerStartzeit.Checked = false;
				chkStartTriggerStartzeit.Enabled = false;
				datStartTriggerDatumUhrzeit.Enabled = false;
				optStartTriggerWertGroesserGleich.Enabled = true;
				optStartTriggerWertKleinerGleich.Enabled = true;
				numStartTriggerWert.Enabled = true;
				optStartTriggerWertX.Enabled = true;
				optStartTriggerWertY.Enabled = true;
				// A "<=" threshold is kept on the Ohm axis only: X is disabled and Y is forced, so
				// choosing "<=" while "Zeit (s)" is selected switches the axis to Ohm.
				if(optStartTriggerWertKleinerGleich.Checked == true)
				{
					optStartTriggerWertX.Enabled = false;
					optStartTriggerWertY.Checked = true;
				}
			}
			else if(chkStartTriggerStartzeit.Checked == true)
			{
				// The threshold checkbox is unchecked and disabled, so a start time and a start
				// threshold are never active together.
				chkStartTriggerSchwellwert.Enabled = false;
				chkStartTriggerSchwellwert.Checked = false;
				optStartTriggerWertGroesserGleich.Enabled = false;
				optStartTriggerWertKleinerGleich.Enabled = false;
				numStartTriggerWert.Enabled = false;
				optStartTriggerWertX.Enabled = false;
				optStartTriggerWertY.Enabled = false;
				datStartTriggerDatumUhrzeit.Enabled = true;
			}
			else
			{
				chkStartTriggerSchwellwert.Enabled = true;
				optStartTriggerWertGroesserGleich.Enabled = false;
				optStartTriggerWertKleinerGleich.Enabled = false;
				numStartTriggerWert.Enabled = false;
				optStartTriggerWertX.Enabled = false;
				optStartTriggerWertY.Enabled = false;
				chkStartTriggerStartzeit.Enabled = true;
				datStartTriggerDatumUhrzeit.Enabled = false;
			}
//	Stopp
			if(chkStoppTriggerSchwellwert.Checked == true)
			{
				chkStoppTriggerMessdauer.Enabled = false;
				chkAnzahlMesswerte.Enabled = false;
				numStoppTriggerMessdauer.Enabled = false;
				numAnzahlMesswerte.Enabled = false;
				optStoppTriggerWertGroesserGleich.Enabled = true;
				optStoppTriggerWertKleinerGleich.Enabled = true;
				numStoppTriggerWert.Enabled = true;
				optStoppTriggerWertX.Enabled = true;
				optStoppTriggerWertY.Enabled = true;
				// Same "<=" rule as for the start threshold: time is disabled and Ohm is forced.
				if(optStoppTriggerWertKleinerGleich.Checked == true)
				{
					optStoppTriggerWertX.Enabled = false;
					optStoppTriggerWertY.Checked = true;
				}
			}
			else if(chkStoppTriggerMessdauer.Checked == true)
			{
				chkStoppTriggerSchwellwert.Enabled = false;
				chkAnzahlMesswerte.Enabled = false;
				optStoppTriggerWertGroesserGleich.Enabled = false;
				optStoppTriggerWertKleinerGleich.Enabled = false;
				numStoppTriggerWert.Enabled = false;
				optStoppTriggerWertX.Enabled = false;
				optStoppTriggerWertY.Enabled = false;
				numStoppTriggerMessdauer.Enabled = true;
				numAnzahlMesswerte.Enabled = false;
			}
			else if(chkAnzahlMesswerte.Checked == true)
			{
				chkStoppTriggerSchwellwert.Enabled = false;
				chkStoppTriggerMessdauer.Enabled = false;
				optStoppTriggerWertGroesserGleich.Enabled = false;
				optStoppTriggerWertKleinerGleich.Enabled = false;
				numStoppTriggerWert.Enabled = false;
				optStoppTriggerWertX.Enabled = false;
				optStoppTriggerWertY.Enabled = false;
				numStoppTriggerMessdauer.Enabled = false;
				numAnzahlMesswerte.Enabled = true;
			}
			else
			{
				chkStoppTriggerSchwellwert.Enabled = true;
				chkStoppTriggerMessdauer.Enabled = true;
				chkAnzahlMesswerte.Enabled = true;
				optStoppTriggerWertGroesserGleich.Enabled = false;
				optStoppTriggerWertKleinerGleich.Enabled = false;
				numStoppTriggerWert.Enabled = false;
				optStoppTriggerWertX.Enabled = false;
				optStoppTriggerWertY.Enabled = false;
				chkStoppTriggerMessdauer.Enabled = true;
				numStoppTriggerMessdauer.Enabled = false;
				numAnzahlMesswerte.Enabled = false;
			}
		}

		private void chkStoppWert_CheckedChanged(object sender, System.EventArgs e)
		{
			SetTriggerOptions();
		}

		private void optStartWertGroesserGleich_CheckedChanged(object sender, System.EventArgs e)
		{
			SetTriggerOptions();
		}

		private void optStartWertKleinerGleich_CheckedChanged(object sender, System.EventArgs e)
		{
			SetTriggerOptions();
		}

		private void optStartWertX_CheckedChanged(object sender, System.EventArgs e)
		{
			SetTriggerOptions();
		}

		private void optStartWertY_CheckedChanged(object sender, System.EventArgs e)
		{
			SetTriggerOptions();
		}

		private void optStoppWertGroesserGleich_CheckedChanged(object sender, System.EventArgs e)
		{
			SetTriggerOptions();
		}

		private void optStoppWertKleinerGleich_CheckedChanged(object sender, System.EventArgs e)
		{
			SetTriggerOptions();
		}

		/// <summary>
		/// Wired to optStoppTriggerWertX in InitializeComponent.
		/// </summary>
		private void optStoppWertX_CheckedChanged(object sender, System.EventArgs e)
		{
			SetTriggerOptions();
		}

		/// <summary>
		/// Wired to optStoppTriggerWertY in InitializeComponent.
		/// </summary>
		private void optStoppWertY_CheckedChanged(object sender, System.EventArgs e)
		{
			SetTriggerOptions();
		}

		private void chkStoppWertUeberschreiten_CheckedChanged(object sender, System.EventArgs e)
		{
			SetTriggerOptions();
		}

		/// <summary>
		/// Wired to optStoppTriggerWertGroesserGleich in InitializeComponent.
		/// </summary>
		private void optStoppWertGroesserGleich_CheckedChanged_1(object sender, System.EventArgs e)
		{
			SetTriggerOptions();
		}

		private void chkStartTriggerSchwellwert_CheckedChanged(object sender, System.EventArgs e)
		{	
			SetTriggerOptions();
		}

		private void chkStoppTriggerSchwellwert_CheckedChanged(object sender, System.EventArgs e)
		{
			SetTriggerOptions();
		}

		private void chkStartTriggerStartzeit_CheckedChanged(object sender, System.EventArgs e)
		{
			SetTriggerOptions();
		}

		private void chkStoppTriggerMessdauer_CheckedChanged(object sender, System.EventArgs e)
		{
			SetTriggerOptions();
		}

		private void optStartTriggerWertGroesserGleich_CheckedChanged(object sender, System.EventArgs e)
		{
			SetTriggerOptions();
		}

		private void optStartTriggerWertKleinerGleich_CheckedChanged(object sender, System.EventArgs e)
		{
			SetTriggerOptions();
		}

		private void optStartTriggerWertX_CheckedChanged(object sender, System.EventArgs e)
		{
			SetTriggerOptions();
		}

		private void optStartTriggerWertY_CheckedChanged(object sender, System.EventArgs e)
		{	
			SetTriggerOptions();
		}

		private void optStoppTriggerWertKleinerGleich_CheckedChanged(object sender, System.EventArgs e)
		{
			SetTriggerOptions();
		}
		private void timTime_Tick(object sender, System.EventArgs e)
		{
			// Runs every 1000 ms; the label shows the current time in the format of language
			// string 3919 only while the start-time trigger is checked, and is hidden otherwise.
			if(chkStartTriggerStartzeit.Checked == true)
			{
				labAktuelleZeit.Visible = true;
				labAktuelleZeit.Text = string.Format(CGlobal.Lang.Get(3919), System.DateTime.Now.ToString());
			}
			else
			{
				labAktuelleZeit.Visible = false;
			}
		}
		/// <summary>
		///	Hilfe aufrufen über Button
		/// </summary>
		private void cmdPanParameterizeHelp_Click(object sender, System.EventArgs e)
		{
			CHelp	CHelp = new CHelp();
			// Help topic 3900 is the same number UpdateUI uses for the window title.
			CHelp.CallHelp(this, 3900);
		}
		/// <summary>
		///	Bearbeitet alle benötigten Felder
		/// </summary>
		private void UpdateUI()
		{
			// Overwrites the German designer texts with strings from CGlobal.Lang and appends ":"
			// to labels. Some ids are shared: 3912 labels both threshold checkboxes, 3913 and 3914
			// label both axis pairs, and 3928 labels both default-name fields.
			this.Text = CGlobal.Lang.Get(3900);
			cmdOk.Text = CGlobal.Lang.Get(3901);
			cmdCancel.Text = CGlobal.Lang.Get(3902);
			this.grpDarstellung.Text = CGlobal.Lang.Get(3903);
			chkObererUntererGrenzwertAnzeigen.Text = CGlobal.Lang.Get(3904);
			this.labZeitfenster.Text = CGlobal.Lang.Get(3910) + ":";
			chkVerfolgenderGraf.Text = CGlobal.Lang.Get(3920);
			this.grpStartTrigger.Text = CGlobal.Lang.Get(3911);
			chkStartTriggerSchwellwert.Text = CGlobal.Lang.Get(3912);
			optStartTriggerWertX.Text = CGlobal.Lang.Get(3913);
			optStartTriggerWertY.Text = CGlobal.Lang.Get(3914);
			chkStartTriggerStartzeit.Text = CGlobal.Lang.Get(3915);
			labDatumUhrzeit.Text = CGlobal.Lang.Get(3916) + ":";
			grpStoppTrigger.Text = CGlobal.Lang.Get(3917);
			chkStoppTriggerSchwellwert.Text = CGlobal.Lang.Get(3912);
			optStoppTriggerWertX.Text = CGlobal.Lang.Get(3913);
			optStoppTriggerWertY.Text = CGlobal.Lang.Get(3914);
			chkStoppTriggerMessdauer.Text = CGlobal.Lang.Get(3918);
			chkAnzahlMesswerte.Text = CGlobal.Lang.Get(3921);
			this.grpDatenerfassung.Text = CGlobal.Lang.Get(3922);
			chkInitiateMeasurement.Text = CGlobal.Lang.Get(3923);
			chkManualAcquisition.Text = CGlobal.Lang.Get(3935);
			chkPrintProtocol.Text = CGlobal.Lang.Get(3924);
			chkTimeInterval.Text = CGlobal.Lang.Get(3925);
			chkSaveRawdataFile.Text = CGlobal.Lang.Get(3927);
			this.labRawdataDefaultName.Text = CGlobal.Lang.Get(3928) + ":";
			chkSaveExcelFile.Text = CGlobal.Lang.Get(3929);
			labExcelDefaultName.Text = CGlobal.Lang.Get(3928) + ":";
			chkSaveExcelInOhm.Text = CGlobal.Lang.Get(3930);
			this.labBeschreibung.Text = CGlobal.Lang.Get(3931) + ":";
			this.labBemerkung.Text = CGlobal.Lang.Get(3932) + ":";
			this.labIndex.Text = CGlobal.Lang.Get(3933) + ":";
			this.labCharge.Text = CGlobal.Lang.Get(3934) + ":";
			this.labComponent.Text = CGlobal.Lang.Get(3936) + ":";
		}

		private void chkAnzahlMesswerte_CheckedChanged(object sender, System.EventArgs e)
		{
			SetTriggerOptions();
		}

		private void chkSaveRawdataFile_CheckedChanged(object sender, System.EventArgs e)
		{
			SetDatacollectionOptions();
		}
		private void SetDatacollectionOptions()
		{
			//	Rohdaten
			this.labRawdataDefaultName.Enabled = chkSaveRawdataFile.Checked;
			// The print option is enabled only together with raw data saving, so turning raw data
			// off disables it as well.
			txtRawdataDefaultName.Enabled = chkSaveRawdataFile.Checked;
			chkPrintProtocol.Enabled = chkSaveRawdataFile.Checked;
			//	Excel
			this.labExcelDefaultName.Enabled = chkSaveExcelFile.Checked;
			// The Excel name field and the Ohm option follow the Excel checkbox only.
			this.txtExcelDefaultName.Enabled = chkSaveExcelFile.Checked;
			chkSaveExcelInOhm.Enabled = chkSaveExcelFile.Checked;
			//	Datenintervall
			numZeitintervall.Enabled = chkTimeInterval.Checked;
			//	Textausgabe
			this.labIndex.Enabled = chkSaveRawdataFile.Checked | chkSaveExcelFile.Checked;
			// The descriptive text fields stay enabled while at least one file type is saved; for
			// example, raw data off with Excel on still enables them.
			this.txtIndex.Enabled = chkSaveRawdataFile.Checked | chkSaveExcelFile.Checked;
			this.labCharge.Enabled = chkSaveRawdataFile.Checked | chkSaveExcelFile.Checked;
			this.txtCharge.Enabled = chkSaveRawdataFile.Checked | chkSaveExcelFile.Checked;
			this.labComponent.Enabled = chkSaveRawdataFile.Checked | chkSaveExcelFile.Checked;
			this.txtComponent.Enabled = chkSaveRawdataFile.Checked | chkSaveExcelFile.Checked;
			this.labBemerkung.Enabled = chkSaveRawdataFile.Checked | chkSaveExcelFile.Checked;
			this.txtBemerkung.Enabled = chkSaveRawdataFile.Checked | chkSaveExcelFile.Checked;
			this.labBeschreibung.Enabled = chkSaveRawdataFile.Checked | chkSaveExcelFile.Checked;
			this.txtBeschreibung.Enabled = chkSaveRawdataFile.Checked | chkSaveExcelFile.Checked;
		}

		private void chkTimeInterval_CheckedChanged(object sender, System.EventArgs e)
		{
			SetDatacollectionOptions();
		}

		private void chkPrintProtocol_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chkPrintProtocol.Checked == true)
			{
				// A checked print option is drawn blue; when unchecked, it takes
				// chkSaveExcelInOhm's text colour as the normal colour.
				chkPrintProtocol.ForeColor = System.Drawing.Color.Blue;
			}
			else
			{
				chkPrintProtocol.ForeColor = chkSaveExcelInOhm.ForeColor;
			}
		}

		private void chkSaveExcelFile_CheckedChanged(object sender, System.EventArgs e)
		{
			SetDatacollectionOptions();
		}
	}
}
