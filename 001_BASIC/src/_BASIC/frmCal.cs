/*
 * Runs a step-by-step device adjustment wizard. The user picks what to adjust on a start page; the
 * form then moves a step number from 0 up to 17, shows one of five overlapping group boxes for
 * that step, and sends one or two text commands per step over the shared serial connection. The
 * step number, the chosen options and each step's success live in the CCalibrationProcedure
 * object. NaechsterSchritt and SchrittZurueck move the step and skip sections that were not
 * selected; KalibrierschrittAnzeigen fills the page for the new step, and ControlsSteuern then
 * syncs buttons, the visible page, pictures and progress. Starting a run switches the device into
 * calibration mode, and closing the form switches it off again, refusing to close if that fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace _BASIC
{
	/// <summary>
	/// Step numbers: 1–9 are the resistance ranges, 10–11 the PT100 low and high points, 12–13 the
	/// pyrometer low and high points, 14 the calibration date, 15 the serial number, 16 the device
	/// type and 17 the final report.
	/// </summary>
	public class frmCal : System.Windows.Forms.Form
	{

		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.CheckBox chkJustierePyrometer;
		private System.Windows.Forms.CheckBox chkJustierePt100;
		private System.Windows.Forms.CheckBox chkJustiereWiderstand;
		/// <summary>
		/// Holds the current step, the selected options and the per-step results. A fresh instance
		/// replaces it when a run starts, which drops the state of any earlier run in the same
		/// form.
		/// </summary>
		private CCalibrationProcedure CalProc = new CCalibrationProcedure();
		/// <summary>
		/// Supplies the reference data shown for each step and remembers the last used data sets.
		/// frmCal_Load and cboPruefmittelNr_SelectedIndexChanged each create their own local
		/// instance instead of using this one.
		/// </summary>
		private CCalibrationSettings CalSettings = new CCalibrationSettings();
		private System.Windows.Forms.CheckBox chkAktualisiereKalibrierdatum;
		private System.Windows.Forms.CheckBox chkJustiereAuchSeriennummer;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.ComboBox cboJustierePyrometer;
		private System.Windows.Forms.ComboBox cboJustierePt100Widerstaende;
		private System.Windows.Forms.ComboBox cboJustiereWiderstaende;
		private System.Windows.Forms.Button cmdLarger;
		private System.Windows.Forms.Label labText1;
		private System.Windows.Forms.Label labPruefmittelNr;
		private System.Windows.Forms.HScrollBar hScrollBar1;
		private System.Windows.Forms.Label labIstwert;
		private System.Windows.Forms.NumericUpDown numIstwert;
		private System.Windows.Forms.GroupBox grpDetails;
		private System.Windows.Forms.Button cmdNextPic;
		private System.Windows.Forms.CheckBox chkJustiereGeraeteversion;
		private System.Windows.Forms.ComboBox cboPruefmittelNr;
		private MyFormat.CFormat Format = new MyFormat.CFormat();
		private System.Windows.Forms.Label labPruefmittelTyp;
		private System.Windows.Forms.Label labPruefmittelTypWert;
		private System.Windows.Forms.Label labBeschreibungWert;
		private System.Windows.Forms.Label labBeschreibung;
		private System.Windows.Forms.ProgressBar prgFortschritt;
		private System.Windows.Forms.Label labEinheit;
		private System.Windows.Forms.Label label2;

		private System.Windows.Forms.Button cmdIgnore;
		private System.Windows.Forms.Button cmdJustierenWeiter;
		private System.Windows.Forms.Button cmdJustierenBack;

		private System.Windows.Forms.RadioButton labRad30A;
		private System.Windows.Forms.RadioButton labRad10A;
		private System.Windows.Forms.RadioButton labRad3A;
		private System.Windows.Forms.RadioButton labRad1A;
		private System.Windows.Forms.CheckBox chkEinAusgaengePruefen;
		private System.Windows.Forms.ListBox lstEnde;
		/// <summary>
		/// Progress-bar position, counted separately from the step number so that skipped steps do
		/// not count. It must stay between 0 and prgFortschritt.Maximum, because ProgressBar.Value
		/// throws outside that range.
		/// </summary>
		private int intAbgleichSchritt = 0;
		private System.Windows.Forms.Label labToDo;
		private System.Windows.Forms.PictureBox picPicture1;
		private System.Windows.Forms.PictureBox picPicture2;
		private System.Windows.Forms.PictureBox picPicture3;
		private System.Windows.Forms.PictureBox picPicture4;

		private System.Windows.Forms.GroupBox grpStart;
		private System.Windows.Forms.GroupBox grpGeraet;
		private System.Windows.Forms.GroupBox grpEnde;
        private System.Windows.Forms.GroupBox grpSNr;
        private Label labSNr;
        private Label labSNrText;
        private TextBox txtSNr;
        private StatusBar stbMainStatusBar;
        private StatusBarPanel stbStatus1;
        private StatusBarPanel stbStatus2;
        private Label labStartFunction;
        private Label labStartSelPm;
        private Label labFortschritt;
		private System.Windows.Forms.Button cmdHelp;
		private System.ComponentModel.IContainer components;
		public frmCal()
		{
			InitializeComponent();
		}
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Designer layout. The five page group boxes get scattered positions here; frmCal_Load
		/// stacks them all at one spot, and GruppeAnzeigen then shows only one of them.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmCal));
			this.grpStart = new System.Windows.Forms.GroupBox();
			this.labStartFunction = new System.Windows.Forms.Label();
			this.labStartSelPm = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.chkEinAusgaengePruefen = new System.Windows.Forms.CheckBox();
			this.chkJustiereGeraeteversion = new System.Windows.Forms.CheckBox();
			this.cboJustierePyrometer = new System.Windows.Forms.ComboBox();
			this.cboJustierePt100Widerstaende = new System.Windows.Forms.ComboBox();
			this.cboJustiereWiderstaende = new System.Windows.Forms.ComboBox();
			this.chkJustiereAuchSeriennummer = new System.Windows.Forms.CheckBox();
			this.chkAktualisiereKalibrierdatum = new System.Windows.Forms.CheckBox();
			this.chkJustierePyrometer = new System.Windows.Forms.CheckBox();
			this.chkJustierePt100 = new System.Windows.Forms.CheckBox();
			this.chkJustiereWiderstand = new System.Windows.Forms.CheckBox();
			this.grpDetails = new System.Windows.Forms.GroupBox();
			this.picPicture4 = new System.Windows.Forms.PictureBox();
			this.picPicture3 = new System.Windows.Forms.PictureBox();
			this.picPicture2 = new System.Windows.Forms.PictureBox();
			this.cmdNextPic = new System.Windows.Forms.Button();
			this.cmdLarger = new System.Windows.Forms.Button();
			this.picPicture1 = new System.Windows.Forms.PictureBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.labEinheit = new System.Windows.Forms.Label();
			this.labBeschreibungWert = new System.Windows.Forms.Label();
			this.labBeschreibung = new System.Windows.Forms.Label();
			this.labPruefmittelTypWert = new System.Windows.Forms.Label();
			this.labPruefmittelTyp = new System.Windows.Forms.Label();
			this.numIstwert = new System.Windows.Forms.NumericUpDown();
			this.labIstwert = new System.Windows.Forms.Label();
			this.cboPruefmittelNr = new System.Windows.Forms.ComboBox();
			this.labPruefmittelNr = new System.Windows.Forms.Label();
			this.labText1 = new System.Windows.Forms.Label();
			this.grpGeraet = new System.Windows.Forms.GroupBox();
			this.labRad30A = new System.Windows.Forms.RadioButton();
			this.labRad10A = new System.Windows.Forms.RadioButton();
			this.labRad3A = new System.Windows.Forms.RadioButton();
			this.labRad1A = new System.Windows.Forms.RadioButton();
			this.label2 = new System.Windows.Forms.Label();
			this.grpEnde = new System.Windows.Forms.GroupBox();
			this.lstEnde = new System.Windows.Forms.ListBox();
			this.prgFortschritt = new System.Windows.Forms.ProgressBar();
			this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
			this.cmdHelp = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.cmdIgnore = new System.Windows.Forms.Button();
			this.cmdJustierenWeiter = new System.Windows.Forms.Button();
			this.cmdJustierenBack = new System.Windows.Forms.Button();
			this.labFortschritt = new System.Windows.Forms.Label();
			this.labToDo = new System.Windows.Forms.Label();
			this.grpSNr = new System.Windows.Forms.GroupBox();
			this.labSNr = new System.Windows.Forms.Label();
			this.labSNrText = new System.Windows.Forms.Label();
			this.txtSNr = new System.Windows.Forms.TextBox();
			this.stbMainStatusBar = new System.Windows.Forms.StatusBar();
			this.stbStatus1 = new System.Windows.Forms.StatusBarPanel();
			this.stbStatus2 = new System.Windows.Forms.StatusBarPanel();
			this.grpStart.SuspendLayout();
			this.panel1.SuspendLayout();
			this.grpDetails.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numIstwert)).BeginInit();
			this.grpGeraet.SuspendLayout();
			this.grpEnde.SuspendLayout();
			this.grpSNr.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.stbStatus1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stbStatus2)).BeginInit();
			this.SuspendLayout();
			//
			//grpStart
			//
			this.grpStart.Controls.Add(this.labStartFunction);
			this.grpStart.Controls.Add(this.labStartSelPm);
			this.grpStart.Controls.Add(this.panel1);
			this.grpStart.Location = new System.Drawing.Point(8, 8);
			this.grpStart.Name = "grpStart";
			this.grpStart.Size = new System.Drawing.Size(664, 232);
			this.grpStart.TabIndex = 8;
			this.grpStart.TabStop = false;
			this.grpStart.Text = "Justierauswahl";
			//
			//labStartFunction
			//
			this.labStartFunction.AutoSize = true;
			this.labStartFunction.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labStartFunction.Location = new System.Drawing.Point(40, 24);
			this.labStartFunction.Name = "labStartFunction";
			this.labStartFunction.Size = new System.Drawing.Size(49, 16);
			this.labStartFunction.TabIndex = 34;
			this.labStartFunction.Text = "Funktion";
			//
			//labStartSelPm
			//
			this.labStartSelPm.AutoSize = true;
			this.labStartSelPm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labStartSelPm.Location = new System.Drawing.Point(304, 24);
			this.labStartSelPm.Name = "labStartSelPm";
			this.labStartSelPm.Size = new System.Drawing.Size(130, 16);
			this.labStartSelPm.TabIndex = 33;
			this.labStartSelPm.Text = "ausgewähltes Prüfmittel";
			//
			//panel1
			//
			this.panel1.BackColor = System.Drawing.Color.Silver;
			this.panel1.Controls.Add(this.chkEinAusgaengePruefen);
			this.panel1.Controls.Add(this.chkJustiereGeraeteversion);
			this.panel1.Controls.Add(this.cboJustierePyrometer);
			this.panel1.Controls.Add(this.cboJustierePt100Widerstaende);
			this.panel1.Controls.Add(this.cboJustiereWiderstaende);
			this.panel1.Controls.Add(this.chkJustiereAuchSeriennummer);
			this.panel1.Controls.Add(this.chkAktualisiereKalibrierdatum);
			this.panel1.Controls.Add(this.chkJustierePyrometer);
			this.panel1.Controls.Add(this.chkJustierePt100);
			this.panel1.Controls.Add(this.chkJustiereWiderstand);
			this.panel1.Location = new System.Drawing.Point(24, 40);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(608, 176);
			this.panel1.TabIndex = 16;
			//
			//chkEinAusgaengePruefen
			//
			this.chkEinAusgaengePruefen.Location = new System.Drawing.Point(16, 144);
			this.chkEinAusgaengePruefen.Name = "chkEinAusgaengePruefen";
			this.chkEinAusgaengePruefen.Size = new System.Drawing.Size(208, 16);
			this.chkEinAusgaengePruefen.TabIndex = 25;
			this.chkEinAusgaengePruefen.Text = "SPS Ein-/Ausgänge prüfen";
			this.chkEinAusgaengePruefen.Visible = false;
			//
			//chkJustiereGeraeteversion
			//
			this.chkJustiereGeraeteversion.Location = new System.Drawing.Point(280, 144);
			this.chkJustiereGeraeteversion.Name = "chkJustiereGeraeteversion";
			this.chkJustiereGeraeteversion.Size = new System.Drawing.Size(208, 16);
			this.chkJustiereGeraeteversion.TabIndex = 24;
			this.chkJustiereGeraeteversion.Text = "Geräteversion einstellen";
			this.chkJustiereGeraeteversion.Visible = false;
			this.chkJustiereGeraeteversion.CheckedChanged += new System.EventHandler(this.chkJustiereGeraeteversion_CheckedChanged);
			//
			//cboJustierePyrometer
			//
			this.cboJustierePyrometer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboJustierePyrometer.Location = new System.Drawing.Point(280, 80);
			this.cboJustierePyrometer.Name = "cboJustierePyrometer";
			this.cboJustierePyrometer.Size = new System.Drawing.Size(272, 21);
			this.cboJustierePyrometer.TabIndex = 23;
			this.cboJustierePyrometer.SelectedIndexChanged += new System.EventHandler(this.cboJustierePyrometer_SelectedIndexChanged);
			//
			//cboJustierePt100Widerstaende
			//
			this.cboJustierePt100Widerstaende.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboJustierePt100Widerstaende.Location = new System.Drawing.Point(280, 48);
			this.cboJustierePt100Widerstaende.Name = "cboJustierePt100Widerstaende";
			this.cboJustierePt100Widerstaende.Size = new System.Drawing.Size(272, 21);
			this.cboJustierePt100Widerstaende.TabIndex = 22;
			//
			//cboJustiereWiderstaende
			//
			this.cboJustiereWiderstaende.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboJustiereWiderstaende.Location = new System.Drawing.Point(280, 16);
			this.cboJustiereWiderstaende.Name = "cboJustiereWiderstaende";
			this.cboJustiereWiderstaende.Size = new System.Drawing.Size(272, 21);
			this.cboJustiereWiderstaende.TabIndex = 21;
			//
			//chkJustiereAuchSeriennummer
			//
			this.chkJustiereAuchSeriennummer.Location = new System.Drawing.Point(280, 120);
			this.chkJustiereAuchSeriennummer.Name = "chkJustiereAuchSeriennummer";
			this.chkJustiereAuchSeriennummer.Size = new System.Drawing.Size(208, 16);
			this.chkJustiereAuchSeriennummer.TabIndex = 20;
			this.chkJustiereAuchSeriennummer.Text = "Seriennummer vergeben";
			this.chkJustiereAuchSeriennummer.Visible = false;
			this.chkJustiereAuchSeriennummer.CheckedChanged += new System.EventHandler(this.chkJustiereAuchSeriennummer_CheckedChanged);
			//
			//chkAktualisiereKalibrierdatum
			//
			this.chkAktualisiereKalibrierdatum.Enabled = false;
			this.chkAktualisiereKalibrierdatum.Location = new System.Drawing.Point(16, 120);
			this.chkAktualisiereKalibrierdatum.Name = "chkAktualisiereKalibrierdatum";
			this.chkAktualisiereKalibrierdatum.Size = new System.Drawing.Size(208, 16);
			this.chkAktualisiereKalibrierdatum.TabIndex = 19;
			this.chkAktualisiereKalibrierdatum.Text = "Kalibrierdatum aktualisieren";
			//
			//chkJustierePyrometer
			//
			this.chkJustierePyrometer.Location = new System.Drawing.Point(16, 80);
			this.chkJustierePyrometer.Name = "chkJustierePyrometer";
			this.chkJustierePyrometer.Size = new System.Drawing.Size(208, 16);
			this.chkJustierePyrometer.TabIndex = 18;
			this.chkJustierePyrometer.Text = "Pyrometer";
			this.chkJustierePyrometer.CheckedChanged += new System.EventHandler(this.chkJustierePyrometer_CheckedChanged);
			//
			//chkJustierePt100
			//
			this.chkJustierePt100.Location = new System.Drawing.Point(16, 48);
			this.chkJustierePt100.Name = "chkJustierePt100";
			this.chkJustierePt100.Size = new System.Drawing.Size(208, 16);
			this.chkJustierePt100.TabIndex = 17;
			this.chkJustierePt100.Text = "Temperatursensor PT100";
			this.chkJustierePt100.CheckedChanged += new System.EventHandler(this.chkJustierePt100_CheckedChanged);
			//
			//chkJustiereWiderstand
			//
			this.chkJustiereWiderstand.Location = new System.Drawing.Point(16, 16);
			this.chkJustiereWiderstand.Name = "chkJustiereWiderstand";
			this.chkJustiereWiderstand.Size = new System.Drawing.Size(208, 16);
			this.chkJustiereWiderstand.TabIndex = 16;
			this.chkJustiereWiderstand.Text = "Widerstandsmessbereiche";
			this.chkJustiereWiderstand.CheckedChanged += new System.EventHandler(this.chkJustiereWiderstand_CheckedChanged);
			//
			//grpDetails
			//
			this.grpDetails.Controls.Add(this.picPicture4);
			this.grpDetails.Controls.Add(this.picPicture3);
			this.grpDetails.Controls.Add(this.picPicture2);
			this.grpDetails.Controls.Add(this.cmdNextPic);
			this.grpDetails.Controls.Add(this.cmdLarger);
			this.grpDetails.Controls.Add(this.picPicture1);
			this.grpDetails.Controls.Add(this.panel2);
			this.grpDetails.Location = new System.Drawing.Point(-304, 120);
			this.grpDetails.Name = "grpDetails";
			this.grpDetails.Size = new System.Drawing.Size(664, 232);
			this.grpDetails.TabIndex = 14;
			this.grpDetails.TabStop = false;
			this.grpDetails.Text = "Abgleich";
			//
			//picPicture4
			//
			this.picPicture4.Image = (System.Drawing.Image)(resources.GetObject("picPicture4.Image"));
			this.picPicture4.Location = new System.Drawing.Point(472, 56);
			this.picPicture4.Name = "picPicture4";
			this.picPicture4.Size = new System.Drawing.Size(176, 152);
			this.picPicture4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picPicture4.TabIndex = 23;
			this.picPicture4.TabStop = false;
			this.picPicture4.Visible = false;
			//
			//picPicture3
			//
			this.picPicture3.Image = (System.Drawing.Image)(resources.GetObject("picPicture3.Image"));
			this.picPicture3.Location = new System.Drawing.Point(472, 56);
			this.picPicture3.Name = "picPicture3";
			this.picPicture3.Size = new System.Drawing.Size(176, 152);
			this.picPicture3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picPicture3.TabIndex = 22;
			this.picPicture3.TabStop = false;
			this.picPicture3.Visible = false;
			//
			//picPicture2
			//
			this.picPicture2.Image = (System.Drawing.Image)(resources.GetObject("picPicture2.Image"));
			this.picPicture2.Location = new System.Drawing.Point(472, 56);
			this.picPicture2.Name = "picPicture2";
			this.picPicture2.Size = new System.Drawing.Size(176, 152);
			this.picPicture2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picPicture2.TabIndex = 21;
			this.picPicture2.TabStop = false;
			this.picPicture2.Visible = false;
			//
			//cmdNextPic
			//
			this.cmdNextPic.Enabled = false;
			this.cmdNextPic.Location = new System.Drawing.Point(568, 24);
			this.cmdNextPic.Name = "cmdNextPic";
			this.cmdNextPic.Size = new System.Drawing.Size(72, 24);
			this.cmdNextPic.TabIndex = 20;
			this.cmdNextPic.Text = "Nächstes";
			this.cmdNextPic.Click += new System.EventHandler(this.cmdNextPic_Click);
			//
			//cmdLarger
			//
			this.cmdLarger.Location = new System.Drawing.Point(480, 24);
			this.cmdLarger.Name = "cmdLarger";
			this.cmdLarger.Size = new System.Drawing.Size(72, 24);
			this.cmdLarger.TabIndex = 18;
			this.cmdLarger.Text = "Vergrößern";
			this.cmdLarger.Click += new System.EventHandler(this.cmdLarger_Click);
			//
			//picPicture1
			//
			this.picPicture1.Image = (System.Drawing.Image)(resources.GetObject("picPicture1.Image"));
			this.picPicture1.Location = new System.Drawing.Point(472, 56);
			this.picPicture1.Name = "picPicture1";
			this.picPicture1.Size = new System.Drawing.Size(176, 152);
			this.picPicture1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picPicture1.TabIndex = 17;
			this.picPicture1.TabStop = false;
			this.picPicture1.Visible = false;
			//
			//panel2
			//
			this.panel2.BackColor = System.Drawing.Color.Silver;
			this.panel2.Controls.Add(this.labEinheit);
			this.panel2.Controls.Add(this.labBeschreibungWert);
			this.panel2.Controls.Add(this.labBeschreibung);
			this.panel2.Controls.Add(this.labPruefmittelTypWert);
			this.panel2.Controls.Add(this.labPruefmittelTyp);
			this.panel2.Controls.Add(this.numIstwert);
			this.panel2.Controls.Add(this.labIstwert);
			this.panel2.Controls.Add(this.cboPruefmittelNr);
			this.panel2.Controls.Add(this.labPruefmittelNr);
			this.panel2.Controls.Add(this.labText1);
			this.panel2.Location = new System.Drawing.Point(16, 24);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(448, 184);
			this.panel2.TabIndex = 16;
			//
			//labEinheit
			//
			this.labEinheit.AutoSize = true;
			this.labEinheit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labEinheit.Location = new System.Drawing.Point(269, 148);
			this.labEinheit.Name = "labEinheit";
			this.labEinheit.Size = new System.Drawing.Size(34, 16);
			this.labEinheit.TabIndex = 17;
			this.labEinheit.Text = "kOhm";
			//
			//labBeschreibungWert
			//
			this.labBeschreibungWert.AutoSize = true;
			this.labBeschreibungWert.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labBeschreibungWert.Location = new System.Drawing.Point(144, 120);
			this.labBeschreibungWert.Name = "labBeschreibungWert";
			this.labBeschreibungWert.Size = new System.Drawing.Size(10, 16);
			this.labBeschreibungWert.TabIndex = 16;
			this.labBeschreibungWert.Text = "x";
			//
			//labBeschreibung
			//
			this.labBeschreibung.AutoSize = true;
			this.labBeschreibung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labBeschreibung.Location = new System.Drawing.Point(24, 120);
			this.labBeschreibung.Name = "labBeschreibung";
			this.labBeschreibung.Size = new System.Drawing.Size(77, 16);
			this.labBeschreibung.TabIndex = 15;
			this.labBeschreibung.Text = "Beschreibung:";
			//
			//labPruefmittelTypWert
			//
			this.labPruefmittelTypWert.AutoSize = true;
			this.labPruefmittelTypWert.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labPruefmittelTypWert.Location = new System.Drawing.Point(144, 104);
			this.labPruefmittelTypWert.Name = "labPruefmittelTypWert";
			this.labPruefmittelTypWert.Size = new System.Drawing.Size(10, 16);
			this.labPruefmittelTypWert.TabIndex = 14;
			this.labPruefmittelTypWert.Text = "x";
			//
			//labPruefmittelTyp
			//
			this.labPruefmittelTyp.AutoSize = true;
			this.labPruefmittelTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labPruefmittelTyp.Location = new System.Drawing.Point(24, 104);
			this.labPruefmittelTyp.Name = "labPruefmittelTyp";
			this.labPruefmittelTyp.Size = new System.Drawing.Size(78, 16);
			this.labPruefmittelTyp.TabIndex = 13;
			this.labPruefmittelTyp.Text = "Prüfmittel-Typ:";
			//
			//numIstwert
			//
			this.numIstwert.DecimalPlaces = 5;
			this.numIstwert.Location = new System.Drawing.Point(144, 144);
			this.numIstwert.Maximum = new decimal(new int[] {999999999, 0, 0, 0});
			this.numIstwert.Name = "numIstwert";
			this.numIstwert.TabIndex = 10;
			//
			//labIstwert
			//
			this.labIstwert.AutoSize = true;
			this.labIstwert.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labIstwert.Location = new System.Drawing.Point(24, 144);
			this.labIstwert.Name = "labIstwert";
			this.labIstwert.Size = new System.Drawing.Size(41, 16);
			this.labIstwert.TabIndex = 9;
			this.labIstwert.Text = "Istwert:";
			//
			//cboPruefmittelNr
			//
			this.cboPruefmittelNr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPruefmittelNr.Location = new System.Drawing.Point(144, 72);
			this.cboPruefmittelNr.Name = "cboPruefmittelNr";
			this.cboPruefmittelNr.Size = new System.Drawing.Size(280, 21);
			this.cboPruefmittelNr.TabIndex = 7;
			this.cboPruefmittelNr.SelectedIndexChanged += new System.EventHandler(this.cboPruefmittelNr_SelectedIndexChanged);
			//
			//labPruefmittelNr
			//
			this.labPruefmittelNr.AutoSize = true;
			this.labPruefmittelNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labPruefmittelNr.Location = new System.Drawing.Point(24, 80);
			this.labPruefmittelNr.Name = "labPruefmittelNr";
			this.labPruefmittelNr.Size = new System.Drawing.Size(74, 16);
			this.labPruefmittelNr.TabIndex = 1;
			this.labPruefmittelNr.Text = "Prüfmittel-Nr.:";
			//
			//labText1
			//
			this.labText1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labText1.Location = new System.Drawing.Point(8, 8);
			this.labText1.Name = "labText1";
			this.labText1.Size = new System.Drawing.Size(432, 56);
			this.labText1.TabIndex = 0;
			this.labText1.Text = "Bitte schliessen Sie folgenden Widerstand wie in den dargestellten Abbildungen an " + "den Resistomaten 2316 an:";
			//
			//grpGeraet
			//
			this.grpGeraet.Controls.Add(this.labRad30A);
			this.grpGeraet.Controls.Add(this.labRad10A);
			this.grpGeraet.Controls.Add(this.labRad3A);
			this.grpGeraet.Controls.Add(this.labRad1A);
			this.grpGeraet.Controls.Add(this.label2);
			this.grpGeraet.Location = new System.Drawing.Point(-56, 152);
			this.grpGeraet.Name = "grpGeraet";
			this.grpGeraet.Size = new System.Drawing.Size(384, 232);
			this.grpGeraet.TabIndex = 1;
			this.grpGeraet.TabStop = false;
			this.grpGeraet.Text = "Gerätetyp einstellen";
			//
			//labRad30A
			//
			this.labRad30A.Location = new System.Drawing.Point(96, 176);
			this.labRad30A.Name = "labRad30A";
			this.labRad30A.Size = new System.Drawing.Size(128, 32);
			this.labRad30A.TabIndex = 9;
			this.labRad30A.Text = "30 A - Gerät";
			this.labRad30A.CheckedChanged += new System.EventHandler(this.labRad30A_CheckedChanged);
			//
			//labRad10A
			//
			this.labRad10A.Location = new System.Drawing.Point(96, 144);
			this.labRad10A.Name = "labRad10A";
			this.labRad10A.Size = new System.Drawing.Size(128, 32);
			this.labRad10A.TabIndex = 8;
			this.labRad10A.Text = "10 A - Gerät";
			this.labRad10A.CheckedChanged += new System.EventHandler(this.labRad10A_CheckedChanged);
			//
			//labRad3A
			//
			this.labRad3A.Location = new System.Drawing.Point(96, 112);
			this.labRad3A.Name = "labRad3A";
			this.labRad3A.Size = new System.Drawing.Size(128, 32);
			this.labRad3A.TabIndex = 7;
			this.labRad3A.Text = "3 A - Gerät";
			this.labRad3A.CheckedChanged += new System.EventHandler(this.labRad3A_CheckedChanged);
			//
			//labRad1A
			//
			this.labRad1A.BackColor = System.Drawing.SystemColors.Control;
			this.labRad1A.Location = new System.Drawing.Point(96, 80);
			this.labRad1A.Name = "labRad1A";
			this.labRad1A.Size = new System.Drawing.Size(128, 32);
			this.labRad1A.TabIndex = 6;
			this.labRad1A.Text = "1 A - Gerät";
			this.labRad1A.CheckedChanged += new System.EventHandler(this.labRad1A_CheckedChanged);
			//
			//label2
			//
			this.label2.Location = new System.Drawing.Point(24, 40);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(312, 32);
			this.label2.TabIndex = 1;
			this.label2.Text = "Bitte stellen Sie den Resistomaten Typ ein:";
			//
			//grpEnde
			//
			this.grpEnde.Controls.Add(this.lstEnde);
			this.grpEnde.Location = new System.Drawing.Point(-168, 136);
			this.grpEnde.Name = "grpEnde";
			this.grpEnde.Size = new System.Drawing.Size(512, 232);
			this.grpEnde.TabIndex = 0;
			this.grpEnde.TabStop = false;
			this.grpEnde.Text = "Abschlussbericht";
			//
			//lstEnde
			//
			this.lstEnde.Location = new System.Drawing.Point(16, 24);
			this.lstEnde.Name = "lstEnde";
			this.lstEnde.Size = new System.Drawing.Size(480, 199);
			this.lstEnde.TabIndex = 0;
			//
			//prgFortschritt
			//
			this.prgFortschritt.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.prgFortschritt.Location = new System.Drawing.Point(216, 344);
			this.prgFortschritt.Name = "prgFortschritt";
			this.prgFortschritt.Size = new System.Drawing.Size(120, 8);
			this.prgFortschritt.TabIndex = 15;
			//
			//hScrollBar1
			//
			this.hScrollBar1.Location = new System.Drawing.Point(0, 0);
			this.hScrollBar1.Name = "hScrollBar1";
			this.hScrollBar1.TabIndex = 0;
			//
			//cmdHelp
			//
			this.cmdHelp.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.cmdHelp.Image = (System.Drawing.Image)(resources.GetObject("cmdHelp.Image"));
			this.cmdHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdHelp.Location = new System.Drawing.Point(632, 328);
			this.cmdHelp.Name = "cmdHelp";
			this.cmdHelp.Size = new System.Drawing.Size(40, 24);
			this.cmdHelp.TabIndex = 12;
			this.cmdHelp.Click += new System.EventHandler(this.cmdPanParameterizeHelp_Click);
			//
			//cmdCancel
			//
			this.cmdCancel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.cmdCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdCancel.Location = new System.Drawing.Point(536, 328);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(88, 24);
			this.cmdCancel.TabIndex = 11;
			this.cmdCancel.Text = "Abbrechen";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			//
			//cmdIgnore
			//
			this.cmdIgnore.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.cmdIgnore.Enabled = false;
			this.cmdIgnore.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdIgnore.Location = new System.Drawing.Point(112, 328);
			this.cmdIgnore.Name = "cmdIgnore";
			this.cmdIgnore.Size = new System.Drawing.Size(88, 24);
			this.cmdIgnore.TabIndex = 22;
			this.cmdIgnore.Text = "Überspringen";
			this.cmdIgnore.Click += new System.EventHandler(this.cmdIgnore_Click);
			//
			//cmdJustierenWeiter
			//
			this.cmdJustierenWeiter.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.cmdJustierenWeiter.Enabled = false;
			this.cmdJustierenWeiter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdJustierenWeiter.Location = new System.Drawing.Point(352, 328);
			this.cmdJustierenWeiter.Name = "cmdJustierenWeiter";
			this.cmdJustierenWeiter.Size = new System.Drawing.Size(152, 24);
			this.cmdJustierenWeiter.TabIndex = 20;
			this.cmdJustierenWeiter.Text = "Justierung Starten ...";
			this.cmdJustierenWeiter.Click += new System.EventHandler(this.cmdJustierenWeiter_Click);
			//
			//cmdJustierenBack
			//
			this.cmdJustierenBack.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.cmdJustierenBack.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdJustierenBack.Location = new System.Drawing.Point(16, 328);
			this.cmdJustierenBack.Name = "cmdJustierenBack";
			this.cmdJustierenBack.Size = new System.Drawing.Size(88, 24);
			this.cmdJustierenBack.TabIndex = 21;
			this.cmdJustierenBack.Text = "Zurück";
			this.cmdJustierenBack.Click += new System.EventHandler(this.cmdJustierenBack_Click);
			//
			//labFortschritt
			//
			this.labFortschritt.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.labFortschritt.AutoSize = true;
			this.labFortschritt.Location = new System.Drawing.Point(216, 328);
			this.labFortschritt.Name = "labFortschritt";
			this.labFortschritt.Size = new System.Drawing.Size(94, 16);
			this.labFortschritt.TabIndex = 24;
			this.labFortschritt.Text = "Gesamtfortschritt:";
			//
			//labToDo
			//
			this.labToDo.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
			this.labToDo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labToDo.Location = new System.Drawing.Point(16, 264);
			this.labToDo.Name = "labToDo";
			this.labToDo.Size = new System.Drawing.Size(650, 48);
			this.labToDo.TabIndex = 25;
			this.labToDo.Text = "labToDo";
			this.labToDo.Visible = false;
			//
			//grpSNr
			//
			this.grpSNr.Controls.Add(this.labSNr);
			this.grpSNr.Controls.Add(this.labSNrText);
			this.grpSNr.Controls.Add(this.txtSNr);
			this.grpSNr.Location = new System.Drawing.Point(-72, 160);
			this.grpSNr.Name = "grpSNr";
			this.grpSNr.Size = new System.Drawing.Size(384, 232);
			this.grpSNr.TabIndex = 0;
			this.grpSNr.TabStop = false;
			this.grpSNr.Text = "Seriennummer vergeben";
			//
			//labSNr
			//
			this.labSNr.Location = new System.Drawing.Point(24, 128);
			this.labSNr.Name = "labSNr";
			this.labSNr.Size = new System.Drawing.Size(112, 16);
			this.labSNr.TabIndex = 2;
			//
			//labSNrText
			//
			this.labSNrText.Location = new System.Drawing.Point(24, 40);
			this.labSNrText.Name = "labSNrText";
			this.labSNrText.Size = new System.Drawing.Size(304, 48);
			this.labSNrText.TabIndex = 1;
			//
			//txtSNr
			//
			this.txtSNr.Location = new System.Drawing.Point(24, 144);
			this.txtSNr.MaxLength = 10;
			this.txtSNr.Name = "txtSNr";
			this.txtSNr.Size = new System.Drawing.Size(152, 20);
			this.txtSNr.TabIndex = 0;
			this.txtSNr.Text = "";
			//
			//stbMainStatusBar
			//
			this.stbMainStatusBar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.stbMainStatusBar.Location = new System.Drawing.Point(0, 359);
			this.stbMainStatusBar.Name = "stbMainStatusBar";
			this.stbMainStatusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {this.stbStatus1, this.stbStatus2});
			this.stbMainStatusBar.ShowPanels = true;
			this.stbMainStatusBar.Size = new System.Drawing.Size(682, 24);
			this.stbMainStatusBar.SizingGrip = false;
			this.stbMainStatusBar.TabIndex = 26;
			this.stbMainStatusBar.Text = "Status.";
			//
			//stbStatus1
			//
            this.stbStatus1.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
			this.stbStatus1.Text = "Kalibriermodus: Ausgeschaltet.";
			this.stbStatus1.Width = 170;
			//
			//stbStatus2
			//
            this.stbStatus2.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.stbStatus2.Text = "Kalibriervorgang noch nicht gestartet.";
			this.stbStatus2.Width = 512;
			//
			//frmCal
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(682, 383);
            this.Controls.Add(this.grpSNr);
			this.Controls.Add(this.grpGeraet);
			this.Controls.Add(this.grpEnde);
			this.Controls.Add(this.grpDetails);
			this.Controls.Add(this.stbMainStatusBar);
			this.Controls.Add(this.labFortschritt);
			this.Controls.Add(this.cmdIgnore);
			this.Controls.Add(this.cmdJustierenWeiter);
			this.Controls.Add(this.cmdJustierenBack);
			this.Controls.Add(this.cmdHelp);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.prgFortschritt);
			this.Controls.Add(this.labToDo);
			this.Controls.Add(this.grpStart);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = (System.Drawing.Icon)(resources.GetObject("$this.Icon"));
			this.MaximizeBox = false;
			this.Name = "frmCal";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Gerät Justieren";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmCal_Closing);
			this.Load += new System.EventHandler(this.frmCal_Load);
			this.grpStart.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.grpDetails.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numIstwert)).EndInit();
			this.grpGeraet.ResumeLayout(false);
			this.grpEnde.ResumeLayout(false);
			this.grpSNr.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.stbStatus1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stbStatus2)).EndInit();
			this.ResumeLayout(false);
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Builds the start page in this order: localized texts, option checkboxes from per-user
		/// settings, data-set lists, and finally the stacked page groups.
		/// </summary>
		private void frmCal_Load(object sender, System.EventArgs e)
		{
			CCalibrationSettings CalSettings = new CCalibrationSettings();
			MyRegistry.CRegistry Reg = new MyRegistry.CRegistry();

			UpdateUi();

			// The serial-number and device-type options become visible only when
			// GetInternCalibrationKey returns true; otherwise they stay hidden and unchecked.
			if (Reg.GetInternCalibrationKey())
			{
				chkJustiereAuchSeriennummer.Visible = true;
				chkJustiereGeraeteversion.Visible = true;
			}

			// Resistance, PT100 and pyrometer default to checked when no setting is stored
			// (default 1). Each Checked assignment raises CheckedChanged, which runs
			// ControlsSteuern.
			if (Reg.GetSetupValueHKCU("Settings", "CalibrateResitors", 1) == 1)
			{
				chkJustiereWiderstand.Checked = true;
			}
			else
			{
				chkJustiereWiderstand.Checked = false;
			}

			if (Reg.GetSetupValueHKCU("Settings", "CalibratePT100", 1) == 1)
			{
				chkJustierePt100.Checked = true;
			}
			else
			{
				chkJustierePt100.Checked = false;
			}

			if (Reg.GetSetupValueHKCU("Settings", "CalibratePyrometer", 1) == 1)
			{
				chkJustierePyrometer.Checked = true;
			}
			else
			{
				chkJustierePyrometer.Checked = false;
			}

			// Serial number and device type default to off. They are checked only if their
			// checkbox was made visible above, so a stored 1 is ignored when the registry key is
			// absent.
			if (Reg.GetSetupValueHKCU("Settings", "CalibrateSerialNo", 0) == 1 && chkJustiereAuchSeriennummer.Visible)
			{
				chkJustiereAuchSeriennummer.Checked = true;
			}
			else
			{
				chkJustiereAuchSeriennummer.Checked = false;
			}

			if (Reg.GetSetupValueHKCU("Settings", "CalibrateDeviceType", 0) == 1 && chkJustiereGeraeteversion.Visible)
			{
				chkJustiereGeraeteversion.Checked = true;
			}
			else
			{
				chkJustiereGeraeteversion.Checked = false;
			}

			CalSettings.JustageWiderstandsBezeichnungenAusDateiAnzeigen(cboJustiereWiderstaende);
			CalSettings.JustagePt100BezeichnungenAusDateiAnzeigen(cboJustierePt100Widerstaende);
			CalSettings.JustagePyrometerBezeichnungenAusDateiAnzeigen(cboJustierePyrometer);

			// All five pages share the same top-left position, so visibility alone decides which
			// page is seen.
			grpStart.Left = 8;
			grpStart.Top = 8;
			grpStart.Visible = true;
			grpDetails.Left = 8;
			grpDetails.Top = 8;
			grpDetails.Visible = false;
            grpSNr.Left = 8;
            grpSNr.Top = 8;
            grpSNr.Visible = false;
			grpGeraet.Left = 8;
			grpGeraet.Top = 8;
			grpGeraet.Visible = false;
			grpEnde.Left = 8;
			grpEnde.Top = 8;
			grpEnde.Visible = false;

			labToDo.Text = "";
			labToDo.ForeColor = System.Drawing.Color.Green;
			// Runs at step 0 before any run has started, so it shows the start page and leaves
			// Back and Skip disabled.
			ControlsSteuern();
		}

		/// <summary>
		/// If a run switched calibration mode on, switches it off on the device before the form
		/// closes.
		/// </summary>
		private void frmCal_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			bool blnMyResult = false;

			if (CalProc.AbgleichAktiv)
			{
				// Raises the request timeout to 35000 for the mode switch and restores 500
				// afterwards, the same pair KalibrierschrittAusfuehren uses around its commands.
				CGlobal.GlobalSerial.SetRequestTimeout(35000);
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				this.Enabled = false;
				labToDo.Text = CGlobal.Lang.Get(2861);
				labToDo.ForeColor = System.Drawing.Color.Green;
				labToDo.Visible = true;

				blnMyResult = CGlobal.GlobalSerial.SendCommand("CAL:STAT 0");

				CGlobal.GlobalSerial.SetRequestTimeout(500);
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
				this.Enabled = true;
				if (blnMyResult)
				{
					CalProc.AbgleichAktiv = false;
				}
				else
				{
					System.Windows.Forms.MessageBox.Show(this, string.Format(CGlobal.Lang.Get(2862), CGlobal.GlobalSerial.GetErrorString(true)), CGlobal.Lang.Get(2863), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
					// Cancelling keeps the form open with AbgleichAktiv still true, so the next
					// close attempt sends CAL:STAT 0 again.
					e.Cancel = true;
				}
			}
		}



		/// <summary>
		/// Derives control states from the checkboxes and the current step, and picks the visible
		/// page. It runs after every step move and every checkbox change, so it has to handle any
		/// step from 0 to 17.
		/// </summary>
		private void ControlsSteuern()
		{
			// The user cannot toggle the calibration-date option; it follows whether any
			// measurement section is selected.
			chkAktualisiereKalibrierdatum.Checked = chkJustiereWiderstand.Checked | chkJustierePt100.Checked | chkJustierePyrometer.Checked;
			cboJustiereWiderstaende.Enabled = chkJustiereWiderstand.Checked;
			cboJustierePt100Widerstaende.Enabled = chkJustierePt100.Checked;
			cboJustierePyrometer.Enabled = chkJustierePyrometer.Checked;
			// The start button is usable only while at least one section is selected.
			cmdJustierenWeiter.Enabled = chkJustiereWiderstand.Checked | chkJustierePt100.Checked | chkJustierePyrometer.Checked | chkJustiereAuchSeriennummer.Checked | chkJustiereGeraeteversion.Checked;

			// Returning to step 0 resets the progress counter, so a run that went back to the
			// start counts again from zero.
			if (CalProc.AbgleichSchritt == 0)
			{
				cmdJustierenBack.Enabled = false;
				cmdIgnore.Enabled = false;
				GruppeAnzeigen(0);
				intAbgleichSchritt = 0;
			}
			else if (CalProc.AbgleichSchritt > 0 & CalProc.AbgleichSchritt < 17)
			{
				cmdJustierenBack.Enabled = true;
				cmdIgnore.Enabled = true;
			}
			else if (CalProc.AbgleichSchritt == 17)
			{
				cmdJustierenWeiter.Enabled = false;
			}

			// Page mapping: steps 1–13 use the measurement page, 14–15 share the text-entry page
			// (date, then serial number), 16 uses the device-type page and 17 the report page.
			if (CalProc.AbgleichSchritt >= 1 & CalProc.AbgleichSchritt <= 13)
			{
				GruppeAnzeigen(1);
			}
			else if (CalProc.AbgleichSchritt == 14 | CalProc.AbgleichSchritt == 15)
			{
				GruppeAnzeigen(2);
			}
			else if (CalProc.AbgleichSchritt == 16)
			{
				GruppeAnzeigen(3);
			}
			else if (CalProc.AbgleichSchritt >= 17)
			{
				cmdIgnore.Enabled = false;
				cmdJustierenWeiter.Enabled = false;
				GruppeAnzeigen(4);
				cmdCancel.Text = CGlobal.Lang.Get(2864);
				// Sets the bar to its maximum, SchrittesInsgesamt()+1, the same Maximum set when
				// the run started, so the bar ends full even when steps were skipped.
				intAbgleichSchritt = CalProc.SchrittesInsgesamt() + 1;
			}
			// Refreshes the pictures without advancing, so a resistance step keeps the picture
			// currently shown.
			ZeigeBild(false);
			prgFortschritt.Value = intAbgleichSchritt;
		}



		private void chkJustiereWiderstand_CheckedChanged(object sender, System.EventArgs e)
		{
			ControlsSteuern();
		}

		private void chkJustierePt100_CheckedChanged(object sender, System.EventArgs e)
		{
			ControlsSteuern();
		}

		private void chkJustierePyrometer_CheckedChanged(object sender, System.EventArgs e)
		{
			ControlsSteuern();
		}

		/// <summary>
		/// Hides every page, then shows the page for intMode 0–4; any other value leaves all pages
		/// hidden.
		/// </summary>
		private void GruppeAnzeigen(int intMode)
		{
			grpStart.Visible = false;
			grpDetails.Visible = false;
            grpSNr.Visible = false;
			grpGeraet.Visible = false;
			grpEnde.Visible = false;

			if (intMode == 0)
			{
				grpStart.Visible = true;
			}
			else if (intMode == 1)
			{
				grpDetails.Visible = true;
			}
			else if (intMode == 2)
			{
                grpSNr.Visible = true;
			}
			else if (intMode == 3)
			{
				grpGeraet.Visible = true;
			}
			else if (intMode == 4)
			{
				grpEnde.Visible = true;
			}
		}




		/// <summary>
		/// Advances one step, then lets the chain of checks below push the step past sections that
		/// were not selected. The checks run in ascending order, so one call can skip several
		/// sections: with only the pyrometer selected, 0 becomes 1, then 10, then 12, and stops
		/// there. intAbgleichSchritt grows by only 1 however far the step jumps.
		/// </summary>
		private void NaechsterSchritt()
		{
			CalProc.AbgleichSchritt += 1;
			intAbgleichSchritt += 1;

			labToDo.Text = "";
			labToDo.ForeColor = System.Drawing.Color.Green;

			if (CalProc.AbgleichSchritt == 1 && !CalProc.WiderstandJustieren())
			{
				CalProc.AbgleichSchritt = 10;
			}
			if (CalProc.AbgleichSchritt == 10 && !CalProc.Pt100Justieren())
			{
				CalProc.AbgleichSchritt = 12;
			}
			// The PT100 high point is skipped when the low point at step 10 is not recorded as
			// done, for example after Skip at step 10. The pyrometer pair below follows the same
			// rule.
			if (CalProc.AbgleichSchritt == 11 && !CalProc.BereichErledigt(10))
			{
				CalProc.AbgleichSchritt = 12;
			}
			if (CalProc.AbgleichSchritt == 12 && !CalProc.PyrometerJustieren())
			{
				CalProc.AbgleichSchritt = 14;
			}
			if (CalProc.AbgleichSchritt == 13 && !CalProc.BereichErledigt(12))
			{
				CalProc.AbgleichSchritt = 14;
			}
			if (CalProc.AbgleichSchritt == 14 && !CalProc.KalibrierdatumEinstellen())
			{
				CalProc.AbgleichSchritt = 15;
			}
			if (CalProc.AbgleichSchritt == 15 && !CalProc.SeriennummerVergeben())
			{
				CalProc.AbgleichSchritt = 16;
			}
			// Step 17 is the report. It is reached from 16, or directly through the chain when
			// date, serial number and device type are all deselected.
			if (CalProc.AbgleichSchritt == 16 && !CalProc.GeraetetypEinstellen())
			{
				CalProc.AbgleichSchritt = 17;
			}
		}


		/// <summary>
		/// Moves one step back, then walks the chain in descending order to skip unselected
		/// sections. Going back past the first selected section ends at step 0, the start page; for
		/// example, from 10 with no resistance section, 9 becomes 0.
		/// </summary>
		private void SchrittZurueck()
		{
			CalProc.AbgleichSchritt += -1;
			intAbgleichSchritt += -1;

			labToDo.Text = "";
			labToDo.ForeColor = System.Drawing.Color.Green;

			if (CalProc.AbgleichSchritt == 16 && !CalProc.GeraetetypEinstellen())
			{
				CalProc.AbgleichSchritt = 15;
			}
			if (CalProc.AbgleichSchritt == 15 && !CalProc.SeriennummerVergeben())
			{
				CalProc.AbgleichSchritt = 14;
			}
			if (CalProc.AbgleichSchritt == 14 && !CalProc.KalibrierdatumEinstellen())
			{
				CalProc.AbgleichSchritt = 13;
			}
			// Coming back from step 14 with no pyrometer adjustment falls through to the PT100
			// checks at step 11.
			if (CalProc.AbgleichSchritt == 13 && !CalProc.PyrometerJustieren())
			{
				CalProc.AbgleichSchritt = 11;
			}
			// Going back always lands on the low point of a pair, never on its high point. The
			// counter gets the extra decrement only when the low point was done, because only then
			// was the high step counted on the way forward. From 14 with both pyrometer points
			// done, the counter drops by 2; with the low point skipped, it drops by 1.
			if (CalProc.AbgleichSchritt == 13)
			{
				CalProc.AbgleichSchritt = 12;
				if (CalProc.BereichErledigt(12))
				{
					intAbgleichSchritt += -1;
				}
			}
			if (CalProc.AbgleichSchritt == 11 && !CalProc.Pt100Justieren())
			{
				CalProc.AbgleichSchritt = 9;
			}
			if (CalProc.AbgleichSchritt == 11)
			{
				CalProc.AbgleichSchritt = 10;
				if (CalProc.BereichErledigt(10))
				{
					intAbgleichSchritt += -1;
				}
			}
			if (CalProc.AbgleichSchritt == 9 && !CalProc.WiderstandJustieren())
			{
				CalProc.AbgleichSchritt = 0;
			}
		}



		/// <summary>
		/// Opens the shown picture in a separate, non-modal frmPicture window. The pictures are
		/// checked in order 1 to 4, and the first visible one is used.
		/// </summary>
		private void cmdLarger_Click(object sender, System.EventArgs e)
		{
			frmPicture MyPicture = new frmPicture();
			
			if (picPicture1.Visible)
			{
				MyPicture.picPicture.Image = picPicture1.Image;
			}
			else if (picPicture2.Visible)
			{
				MyPicture.picPicture.Image = picPicture2.Image;
			}
			else if (picPicture3.Visible)
			{
				MyPicture.picPicture.Image = picPicture3.Image;
			}
			else if (picPicture4.Visible)
			{
				MyPicture.picPicture.Image = picPicture4.Image;
			}
			MyPicture.Show();
		}

		/// <summary>
		/// Sends the device command for the current step and records the outcome with
		/// BereichErledigt(bool, step). On any send failure it returns false and puts the serial
		/// error text in strFehlerbeschreibung; on success that string stays empty.
		/// </summary>
		private bool KalibrierschrittAusfuehren(out string strFehlerbeschreibung)
		{
			bool blnMyResult = false;
			string strCommand = "";
			string strCommand2 = "";
			strFehlerbeschreibung = "";

			MyFormat.CFormat Format = new MyFormat.CFormat();

			switch (CalProc.AbgleichSchritt)
			{
				case 1:
					// Resistance steps send the range name, then the entered actual value
					// converted to the device's number format, then the device unit derived from
					// the unit label.
					strCommand = "CAL:FRES 200KOHM," + Format.ConvertSystemDoubleStringToDeviceDoubleString(numIstwert.Text) + Format.GetDeviceEinheit(labEinheit.Text);
					break;
				case 2:
					strCommand = "CAL:FRES 20KOHM," + Format.ConvertSystemDoubleStringToDeviceDoubleString(numIstwert.Text) + Format.GetDeviceEinheit(labEinheit.Text);
					break;
				case 3:
					strCommand = "CAL:FRES 2KOHM," + Format.ConvertSystemDoubleStringToDeviceDoubleString(numIstwert.Text) + Format.GetDeviceEinheit(labEinheit.Text);
					break;
				case 4:
					strCommand = "CAL:FRES 200OHM," + Format.ConvertSystemDoubleStringToDeviceDoubleString(numIstwert.Text) + Format.GetDeviceEinheit(labEinheit.Text);
					break;
				case 5:
					strCommand = "CAL:FRES 20OHM," + Format.ConvertSystemDoubleStringToDeviceDoubleString(numIstwert.Text) + Format.GetDeviceEinheit(labEinheit.Text);
					break;
				case 6:
					strCommand = "CAL:FRES 2OHM," + Format.ConvertSystemDoubleStringToDeviceDoubleString(numIstwert.Text) + Format.GetDeviceEinheit(labEinheit.Text);
					break;
				case 7:
					strCommand = "CAL:FRES 200MOHM," + Format.ConvertSystemDoubleStringToDeviceDoubleString(numIstwert.Text) + Format.GetDeviceEinheit(labEinheit.Text);
					break;
				case 8:
					strCommand = "CAL:FRES 20MOHM," + Format.ConvertSystemDoubleStringToDeviceDoubleString(numIstwert.Text) + Format.GetDeviceEinheit(labEinheit.Text);
					break;
				case 9:
					strCommand = "CAL:FRES 2MOHM," + Format.ConvertSystemDoubleStringToDeviceDoubleString(numIstwert.Text) + Format.GetDeviceEinheit(labEinheit.Text);
					break;
				case 10:
					strCommand = "CAL:PT100:LOW";
					// The low point is only stored locally and announced to the device; the value
					// pair is sent with the high point at step 11.
					CalProc.SetPt100Wert(Convert.ToDouble(numIstwert.Text), 0);
					break;
				case 11:
					strCommand = "CAL:PT100:HIGH";
					CalProc.SetPt100Wert(Convert.ToDouble(numIstwert.Text), 1);
					// strCommand2 carries both stored points, low first, joined by a comma.
					strCommand2 = "CAL:PT100 " + Format.ConvertSystemDoubleStringToDeviceDoubleString(CalProc.GetPt100Wert(0).ToString()) + "," + Format.ConvertSystemDoubleStringToDeviceDoubleString(CalProc.GetPt100Wert(1).ToString());
					break;
				case 12:
					strCommand = "CAL:VOLT:LOW";
					CalProc.SetPyrometerWert(Convert.ToDouble(numIstwert.Text), 0);
					break;
				case 13:
					strCommand = "CAL:VOLT:HIGH";
					CalProc.SetPyrometerWert(Convert.ToDouble(numIstwert.Text), 1);
					strCommand2 = "CAL:VOLT " + Format.ConvertSystemDoubleStringToDeviceDoubleString(CalProc.GetPyrometerWert(0).ToString()) + "," + Format.ConvertSystemDoubleStringToDeviceDoubleString(CalProc.GetPyrometerWert(1).ToString());
					break;
				case 14:
					// At step 14, txtSNr holds the date that KalibrierschrittAnzeigen prepared,
					// not a serial number.
					strCommand = "CAL:DATE " + txtSNr.Text;
					break;
				case 15:
					strCommand = "CAL:SN " + txtSNr.Text;
					// The confirmation showing the entered serial number appears before the
					// command is sent, so it shows even if sending then fails.
					System.Windows.Forms.MessageBox.Show(this, string.Format(CGlobal.Lang.Get(2865), txtSNr.Text));
					break;
				case 16:
					// Maps the selected device type to instrument number 0–3, in the order 1 A, 3
					// A, 10 A, 30 A.
					if (labRad1A.Checked)
					{
						strCommand = "INST:NSEL 0";
					}
					else if (labRad3A.Checked)
					{
						strCommand = "INST:NSEL 1";
					}
					else if (labRad10A.Checked)
					{
						strCommand = "INST:NSEL 2";
					}
					else if (labRad30A.Checked)
					{
						strCommand = "INST:NSEL 3";
					}
					break;
			}


			// While the blocking send runs with the long timeout, the form is disabled and the
			// wait cursor is shown. Both are restored, and the timeout is set back to 500, before
			// the method returns.
			CGlobal.GlobalSerial.SetRequestTimeout(35000);
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			this.Enabled = false;
			labToDo.Text = CGlobal.Lang.Get(2845);
			labToDo.ForeColor = System.Drawing.Color.Red;
			labToDo.Visible = true;

			blnMyResult = CGlobal.GlobalSerial.SendCommand(strCommand);

			// The second command of a high-point step is sent only when the first one succeeded.
			if (strCommand2.Length > 0 && blnMyResult)
			{
				blnMyResult = CGlobal.GlobalSerial.SendCommand(strCommand2);
			}


			this.Enabled = true;
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			CGlobal.GlobalSerial.SetRequestTimeout(500);

			if (!blnMyResult)
			{
				strFehlerbeschreibung = CGlobal.GlobalSerial.GetErrorString(true);
			}

			CalProc.BereichErledigt(blnMyResult, CalProc.AbgleichSchritt);
			// A failed high point also marks its low point as not done, so the report lists the
			// low point as failed until it is run again successfully.
			if (blnMyResult == false && CalProc.AbgleichSchritt == 11)
			{
				CalProc.BereichErledigt(blnMyResult, 10);
			}

			if (blnMyResult == false && CalProc.AbgleichSchritt == 13)
			{
				CalProc.BereichErledigt(blnMyResult, 12);
			}

			return blnMyResult;
		}

		/// <summary>
		/// Prepares the page for the current step: reference data and instruction text for
		/// measurement steps, date or serial-number entry for 14 and 15, and the report for 17.
		/// Always returns true.
		/// </summary>
		private bool KalibrierschrittAnzeigen()
		{
			string strMyResult = "";
			int intTestCase = CalProc.AbgleichSchritt;

			switch (intTestCase)
			{
                case 1:
                    // Passes -1 here, whereas cboPruefmittelNr_SelectedIndexChanged passes the
                    // selected index. strMyResult comes back for the instruction text and, further
                    // down, for the unit label.
                    CalSettings.JustageDatenFuerBereichAnzeigen(cboPruefmittelNr, numIstwert, labBeschreibungWert, labPruefmittelTypWert, out strMyResult, CalProc.AbgleichSchritt, -1);
					labText1.Text = string.Format(CGlobal.Lang.Get(2838), strMyResult);
					break;
				case 2:
				case 3:
				case 4:
				case 5:
				case 6:
				case 7:
				case 8:
				case 9:
                    CalSettings.JustageDatenFuerBereichAnzeigen(cboPruefmittelNr, numIstwert, labBeschreibungWert, labPruefmittelTypWert, out strMyResult, CalProc.AbgleichSchritt, -1);
                    labText1.Text = string.Format(CGlobal.Lang.Get(2838), strMyResult);
					break;
				case 10:
				case 11:
                    CalSettings.JustageDatenFuerBereichAnzeigen(cboPruefmittelNr, numIstwert, labBeschreibungWert, labPruefmittelTypWert, out strMyResult, CalProc.AbgleichSchritt, -1);
                    labText1.Text = string.Format(CGlobal.Lang.Get(2839), strMyResult);
					break;
				case 12:
				case 13:
                    CalSettings.JustageDatenFuerBereichAnzeigen(cboPruefmittelNr, numIstwert, labBeschreibungWert, labPruefmittelTypWert, out strMyResult, CalProc.AbgleichSchritt, -1);
                    labText1.Text = string.Format(CGlobal.Lang.Get(2840), strMyResult);
                    break;
                case 14:
                    labSNrText.Text = CGlobal.Lang.Get(2841);
                    // Builds today's date as a two-digit day, a two-digit month and a four-digit
                    // year, separated by dots. The box is locked so the date is sent unchanged at
                    // step 14.
                    txtSNr.Text = DateTime.Now.Day.ToString("D2") + ".";
                    txtSNr.Text = txtSNr.Text + DateTime.Now.Month.ToString("D2") + ".";
                    txtSNr.Text = txtSNr.Text + DateTime.Now.Year.ToString("D4");
                    txtSNr.Enabled = false;
                    labSNr.Text = CGlobal.Lang.Get(2855) + ":";
                    grpSNr.Text = CGlobal.Lang.Get(2842);
                    break;
                case 15:
                    labSNrText.Text = CGlobal.Lang.Get(2843);
                    txtSNr.Enabled = true;
                    txtSNr.Text = "";
                    labSNr.Text = CGlobal.Lang.Get(2854) + ":";
                    grpSNr.Text = CGlobal.Lang.Get(2844);
                    break;
                case 17:
					// Returns before the prompt is appended, so labToDo keeps the report's success
					// or failure message.
					AbschlussberichtErstellenUndAnzeigen();
					return true;
			}

			// Appends rather than replaces, so an error left in labToDo by a failed step stays
			// above the prompt. The prompt names the button's current caption.
			labToDo.Text = labToDo.Text + string.Format(CGlobal.Lang.Get(2846), cmdJustierenWeiter.Text);
			labToDo.Visible = true;
			// For steps 14 to 16, strMyResult is still empty when the unit is derived.
			labEinheit.Text = Format.GetEinheit(strMyResult);
			return true;
		}

        /// <summary>
        /// Picks which instruction picture is visible for the current step. Only resistance steps
        /// have two pictures, and bolNext toggles between picture 1 and 2. Steps outside 1–13 leave
        /// picture visibility unchanged; the pictures sit on the measurement page, which is hidden
        /// for those steps.
        /// </summary>
        private void ZeigeBild(bool bolNext)
        {
            cmdNextPic.Enabled = false;

            if (CalProc.AbgleichSchritt >= 1 && CalProc.AbgleichSchritt <= 9)
            {
                cmdNextPic.Enabled = true;
                // On first entry to a resistance step neither picture is visible, so picture 1 is
                // shown. Later calls without bolNext keep whichever picture is shown.
                if (picPicture1.Visible == false && picPicture2.Visible == false)
                {
                    picPicture1.Visible = true;
                }
                else if (bolNext == true)
                {
                    if (picPicture1.Visible == true)
                    {
                        picPicture2.Visible = true;
                        picPicture1.Visible = false;
                    }
                    else
                    {
                        picPicture1.Visible = true;
                        picPicture2.Visible = false;
                    }
                }
                picPicture3.Visible = false;
                picPicture4.Visible = false;
            }
            else if (CalProc.AbgleichSchritt >= 10 & CalProc.AbgleichSchritt <= 11)
            {
                picPicture1.Visible = false;
                picPicture2.Visible = false;
                picPicture3.Visible = true;
                picPicture4.Visible = false;
            }
            else if (CalProc.AbgleichSchritt >= 12 & CalProc.AbgleichSchritt <= 13)
            {
                picPicture1.Visible = false;
                picPicture3.Visible = false;
                picPicture2.Visible = false;
                picPicture4.Visible = true;
            }
        }

		/// <summary>
		/// Fills the report list section by section from the selected options and the per-step
		/// results. Any resistance, PT100 or pyrometer range not recorded as done sets
		/// blnFehlerBeiKalibrierung and turns the summary red. Serial number and device type are
		/// listed but never set that flag, and the calibration date at step 14 is not listed.
		/// </summary>
		private void AbschlussberichtErstellenUndAnzeigen()
		{
			bool blnFehlerBeiKalibrierung = false;
			string strSeparator = "- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -";
			lstEnde.Items.Clear();
			lstEnde.Items.Add(CGlobal.Lang.Get(2847));
			lstEnde.Items.Add(" ");

			if (CalProc.WiderstandJustieren())
			{
				lstEnde.Items.Add(string.Format(CGlobal.Lang.Get(2848), ""));
				// Writes one line per resistance step 1 to 9, in the same order as the commands in
				// KalibrierschrittAusfuehren.
				if (CalProc.BereichErledigt(1))
				{
					lstEnde.Items.Add(string.Format("   * {0}:  {1}", CGlobal.Lang.Get(2820), CGlobal.Lang.Get(2834)));
				}
				else
				{
					blnFehlerBeiKalibrierung = true;
					lstEnde.Items.Add(string.Format("   * {0}:  {1}!!!", CGlobal.Lang.Get(2820), CGlobal.Lang.Get(2835)));
				}

				if (CalProc.BereichErledigt(2))
				{
					lstEnde.Items.Add(string.Format("   * {0}:  {1}", CGlobal.Lang.Get(2821), CGlobal.Lang.Get(2834)));
				}
				else
				{
					blnFehlerBeiKalibrierung = true;
					lstEnde.Items.Add(string.Format("   * {0}:  {1}!!!", CGlobal.Lang.Get(2821), CGlobal.Lang.Get(2835)));
				}

				if (CalProc.BereichErledigt(3))
				{
					lstEnde.Items.Add(string.Format("   * {0}:  {1}", CGlobal.Lang.Get(2822), CGlobal.Lang.Get(2834)));
				}
				else
				{
					blnFehlerBeiKalibrierung = true;
					lstEnde.Items.Add(string.Format("   * {0}:  {1}!!!", CGlobal.Lang.Get(2822), CGlobal.Lang.Get(2835)));
				}

				if (CalProc.BereichErledigt(4))
				{
					lstEnde.Items.Add(string.Format("   * {0}:  {1}", CGlobal.Lang.Get(2823), CGlobal.Lang.Get(2834)));
				}
				else
				{
					blnFehlerBeiKalibrierung = true;
					lstEnde.Items.Add(string.Format("   * {0}:  {1}!!!", CGlobal.Lang.Get(2823), CGlobal.Lang.Get(2835)));
				}

				if (CalProc.BereichErledigt(5))
				{
					lstEnde.Items.Add(string.Format("   * {0}:  {1}", CGlobal.Lang.Get(2824), CGlobal.Lang.Get(2834)));
				}
				else
				{
					blnFehlerBeiKalibrierung = true;
					lstEnde.Items.Add(string.Format("   * {0}:  {1}!!!", CGlobal.Lang.Get(2824), CGlobal.Lang.Get(2835)));
				}

				if (CalProc.BereichErledigt(6))
				{
					lstEnde.Items.Add(string.Format("   * {0}:  {1}", CGlobal.Lang.Get(2825), CGlobal.Lang.Get(2834)));
				}
				else
				{
					blnFehlerBeiKalibrierung = true;
					lstEnde.Items.Add(string.Format("   * {0}:  {1}!!!", CGlobal.Lang.Get(2825), CGlobal.Lang.Get(2835)));
				}

				if (CalProc.BereichErledigt(7))
				{
					lstEnde.Items.Add(string.Format("   * {0}:  {1}", CGlobal.Lang.Get(2826), CGlobal.Lang.Get(2834)));
				}
				else
				{
					blnFehlerBeiKalibrierung = true;
					lstEnde.Items.Add(string.Format("   * {0}:  {1}!!!", CGlobal.Lang.Get(2826), CGlobal.Lang.Get(2835)));
				}

				if (CalProc.BereichErledigt(8))
				{
					lstEnde.Items.Add(string.Format("   * {0}:  {1}", CGlobal.Lang.Get(2827), CGlobal.Lang.Get(2834)));
				}
				else
				{
					blnFehlerBeiKalibrierung = true;
					lstEnde.Items.Add(string.Format("   * {0}:  {1}!!!", CGlobal.Lang.Get(2827), CGlobal.Lang.Get(2835)));
				}

				if (CalProc.BereichErledigt(9))
				{
					lstEnde.Items.Add(string.Format("   * {0}:  {1}", CGlobal.Lang.Get(2828), CGlobal.Lang.Get(2834)));
				}
				else
				{
					blnFehlerBeiKalibrierung = true;
					lstEnde.Items.Add(string.Format("   * {0}:  {1}!!!", CGlobal.Lang.Get(2828), CGlobal.Lang.Get(2835)));
				}
			}
			else
			{
				lstEnde.Items.Add(string.Format(CGlobal.Lang.Get(2849), ""));
			}

			lstEnde.Items.Add(strSeparator);

			if (CalProc.Pt100Justieren())
			{
				lstEnde.Items.Add(string.Format(CGlobal.Lang.Get(2848), CGlobal.Lang.Get(2830)));

				if (CalProc.BereichErledigt(10))
				{
					lstEnde.Items.Add(string.Format("   * {0}:  {1}", CGlobal.Lang.Get(2830) + " " + CGlobal.Lang.Get(2832), CGlobal.Lang.Get(2834)));
				}
				else
				{
					blnFehlerBeiKalibrierung = true;
					lstEnde.Items.Add(string.Format("   * {0}:  {1}!!!", CGlobal.Lang.Get(2830) + " " + CGlobal.Lang.Get(2832), CGlobal.Lang.Get(2835)));
				}

				if (CalProc.BereichErledigt(11))
				{
					lstEnde.Items.Add(string.Format("   * {0}:  {1}", CGlobal.Lang.Get(2830) + " " + CGlobal.Lang.Get(2833), CGlobal.Lang.Get(2834)));
				}
				else
				{
					blnFehlerBeiKalibrierung = true;
					lstEnde.Items.Add(string.Format("   * {0}:  {1}!!!", CGlobal.Lang.Get(2830) + " " + CGlobal.Lang.Get(2833), CGlobal.Lang.Get(2835)));
				}
			}
			else
			{
				lstEnde.Items.Add(string.Format(CGlobal.Lang.Get(2849), CGlobal.Lang.Get(2830)));
			}

			lstEnde.Items.Add(strSeparator);

			if (CalProc.PyrometerJustieren())
			{
				lstEnde.Items.Add(CGlobal.Lang.Get(2850));

				if (CalProc.BereichErledigt(12))
				{
					lstEnde.Items.Add(string.Format("   * {0}:  {1}", CGlobal.Lang.Get(2831) + " " + CGlobal.Lang.Get(2832), CGlobal.Lang.Get(2834)));
				}
				else
				{
					blnFehlerBeiKalibrierung = true;
					lstEnde.Items.Add(string.Format("   * {0}:  {1}!!!", CGlobal.Lang.Get(2831) + " " + CGlobal.Lang.Get(2832), CGlobal.Lang.Get(2835)));
				}

				if (CalProc.BereichErledigt(13))
				{
					lstEnde.Items.Add(string.Format("   * {0}:  {1}", CGlobal.Lang.Get(2831) + " " + CGlobal.Lang.Get(2833), CGlobal.Lang.Get(2834)));
				}
				else
				{
					blnFehlerBeiKalibrierung = true;
					lstEnde.Items.Add(string.Format("   * {0}:  {1}!!!", CGlobal.Lang.Get(2831) + " " + CGlobal.Lang.Get(2833), CGlobal.Lang.Get(2835)));
				}
			}
			else
			{
				lstEnde.Items.Add(string.Format(CGlobal.Lang.Get(2851), CGlobal.Lang.Get(2831)));
			}

			lstEnde.Items.Add(strSeparator);

			if (CalProc.SeriennummerVergeben())
			{
                // Failures here use the normal line format without exclamation marks and do not
                // mark the run as faulty.
                if (CalProc.BereichErledigt(15))
				{
					lstEnde.Items.Add(string.Format("   * {0}:  {1}", CGlobal.Lang.Get(2809), CGlobal.Lang.Get(2834)));
				}
				else
				{
					lstEnde.Items.Add(string.Format("   * {0}:  {1}", CGlobal.Lang.Get(2809), CGlobal.Lang.Get(2835)));
				}

				lstEnde.Items.Add(strSeparator);
			}

			if (CalProc.GeraetetypEinstellen())
			{
				if (CalProc.BereichErledigt(16))
				{
					lstEnde.Items.Add(string.Format("   * {0}:  {1}", CGlobal.Lang.Get(2810), CGlobal.Lang.Get(2834)));
				}
				else
				{
					lstEnde.Items.Add(string.Format("   * {0}:  {1}", CGlobal.Lang.Get(2810), CGlobal.Lang.Get(2835)));
				}

				lstEnde.Items.Add(strSeparator);
			}

			if (blnFehlerBeiKalibrierung)
			{
				labToDo.Text = CGlobal.Lang.Get(2852);
				labToDo.ForeColor = System.Drawing.Color.Red;
			}
			else
			{
				labToDo.Text = CGlobal.Lang.Get(2853);
				labToDo.ForeColor = System.Drawing.Color.Green;
			}
		}

		/// <summary>
		/// Reloads the reference data for the current step when another entry is chosen.
		/// strMyResult is discarded, so the unit label keeps the value set by
		/// KalibrierschrittAnzeigen.
		/// </summary>
		private void cboPruefmittelNr_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			CCalibrationSettings CalSettings = new CCalibrationSettings();
			string strMyResult;
			CalSettings.JustageDatenFuerBereichAnzeigen(cboPruefmittelNr, numIstwert, labBeschreibungWert, labPruefmittelTypWert, out strMyResult, CalProc.AbgleichSchritt, cboPruefmittelNr.SelectedIndex);
		}

		/// <summary>
		/// Moves on without sending anything to the device, so no result is recorded for the
		/// skipped step.
		/// </summary>
		private void cmdIgnore_Click(object sender, System.EventArgs e)
		{
			NaechsterSchritt();
			KalibrierschrittAnzeigen();
			ControlsSteuern();
		}

		/// <summary>
		/// Back sends nothing either; results recorded for later steps stay as they are.
		/// </summary>
		private void cmdJustierenBack_Click(object sender, System.EventArgs e)
		{
			SchrittZurueck();
			KalibrierschrittAnzeigen();
			ControlsSteuern();
		}

		/// <summary>
		/// At step 0 this starts a run (once per active calibration mode) and advances to the first
		/// selected step. At any other step it executes the current step and advances only if the
		/// device accepted it.
		/// </summary>
		private void cmdJustierenWeiter_Click(object sender, System.EventArgs e)
		{
			bool blnMyResult;
			string strFehlerbeschreibung;
			string strMyResponse = "";

			cmdJustierenWeiter.Text = CGlobal.Lang.Get(2866);
			// A run that went back to step 0 with AbgleichAktiv still true skips the whole setup,
			// keeping CalProc, its results and the frozen options, and simply advances again.
			if (CalProc.AbgleichSchritt == 0)
			{
                if (!CalProc.AbgleichAktiv)
				{
					CalProc = new CCalibrationProcedure();


					// Each early return below leaves the form at step 0 with calibration mode not
					// yet recorded as active, so the user can try again.
					blnMyResult = CGlobal.GlobalSerial.OpenMyPort();

					if (!blnMyResult)
					{
						System.Windows.Forms.MessageBox.Show(this, CGlobal.GlobalSerial.GetErrorString(true), CGlobal.Lang.Get(2867), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
						return;
					}

                    //Versioninformation holen
                    blnMyResult = CGlobal.GlobalSerial.SendReceiveCommand("*IDN?", out strMyResponse);

					if (!blnMyResult)
					{
						System.Windows.Forms.MessageBox.Show(this, string.Format(CGlobal.Lang.Get(2869), CGlobal.GlobalSerial.GetErrorString(true)), CGlobal.Lang.Get(2868), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
						return;
					}

					if (strMyResponse.Length > 0)
					{
                        // Reads the field at index 2 of the comma-separated identification reply
                        // (default "0"), strips letters, and uses the number to preselect the
                        // device type.
                        GeraeteTypWaehlen(Convert.ToInt16(Format.RemoveAlphaChars(Format.GetIndexedParameterFromString(strMyResponse, 2, ",", "0"))));
					}


					blnMyResult = CGlobal.GlobalSerial.SendCommand("CAL:STAT 1");
					if (!blnMyResult)
					{
                        System.Windows.Forms.MessageBox.Show(this, string.Format(CGlobal.Lang.Get(2870), CGlobal.GlobalSerial.GetErrorString(true)), CGlobal.Lang.Get(2868), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
						return;
					}

					// From here on, frmCal_Closing switches calibration mode off before the form
					// closes.
					CalProc.AbgleichAktiv = true;
                    stbMainStatusBar.Panels[0].Text = CGlobal.Lang.Get(2871);


					// Captures the selection in CalProc; the checkboxes are disabled below, so
					// NaechsterSchritt and the report see the same choices for the whole run.
					CalProc.InitNeueJustage(chkJustiereWiderstand.Checked, chkJustierePt100.Checked, chkJustierePyrometer.Checked, chkAktualisiereKalibrierdatum.Checked, chkJustiereAuchSeriennummer.Checked, chkJustiereGeraeteversion.Checked);

					// Remembers the last used data set only when the list text is not
					// CGlobal.Lang.Get(2856).
					if (chkJustiereWiderstand.Checked & cboJustiereWiderstaende.Text != CGlobal.Lang.Get(2856))
					{
						CalSettings.ZuletztBenutzterWiderstandsDatensatzMerken(cboJustiereWiderstaende.Text);
					}
					if (chkJustierePt100.Checked & cboJustierePt100Widerstaende.Text != CGlobal.Lang.Get(2856))
					{
						CalSettings.ZuletztBenutzterPt100DatensatzMerken(cboJustierePt100Widerstaende.Text);
					}
					if (chkJustierePyrometer.Checked & cboJustierePyrometer.Text != CGlobal.Lang.Get(2856))
					{
						CalSettings.ZuletztBenutzterPyrometerDatensatzMerken(cboJustierePyrometer.Text);
					}

					MyRegistry.CRegistry Reg = new MyRegistry.CRegistry();

					// These are the values frmCal_Load reads back. Serial number and device type
					// are stored as 1 only while their options are visible.
					if (chkJustiereWiderstand.Checked)
					{
						Reg.SetSetupValueHKCU("Settings", "CalibrateResitors", 1);
					}
					else
					{
						Reg.SetSetupValueHKCU("Settings", "CalibrateResitors", 0);
					}

					if (chkJustierePt100.Checked)
					{
						Reg.SetSetupValueHKCU("Settings", "CalibratePT100", 1);
					}
					else
					{
						Reg.SetSetupValueHKCU("Settings", "CalibratePT100", 0);
					}

					if (chkJustierePyrometer.Checked)
					{
						Reg.SetSetupValueHKCU("Settings", "CalibratePyrometer", 1);
					}
					else
					{
						Reg.SetSetupValueHKCU("Settings", "CalibratePyrometer", 0);
					}

					if (chkJustiereAuchSeriennummer.Checked && chkJustiereAuchSeriennummer.Visible)
					{
						Reg.SetSetupValueHKCU("Settings", "CalibrateSerialNo", 1);
					}
					else
					{
						Reg.SetSetupValueHKCU("Settings", "CalibrateSerialNo", 0);
					}

					if (chkJustiereGeraeteversion.Checked && chkJustiereGeraeteversion.Visible)
					{
						Reg.SetSetupValueHKCU("Settings", "CalibrateDeviceType", 1);
					}
					else
					{
						Reg.SetSetupValueHKCU("Settings", "CalibrateDeviceType", 0);
					}

					// One more than the step count, matching the value ControlsSteuern sets at
					// step 17.
					prgFortschritt.Maximum = CalProc.SchrittesInsgesamt() + 1;

					chkJustiereWiderstand.Enabled = false;
					chkJustierePt100.Enabled = false;
					chkJustierePyrometer.Enabled = false;
					chkAktualisiereKalibrierdatum.Enabled = false;
					chkJustiereAuchSeriennummer.Enabled = false;
					chkJustiereGeraeteversion.Enabled = false;

				}

				NaechsterSchritt();
				KalibrierschrittAnzeigen();
				ControlsSteuern();
			}
			else
			{

				blnMyResult = KalibrierschrittAusfuehren(out strFehlerbeschreibung);
				stbMainStatusBar.Panels[1].Text = CGlobal.Lang.Get(2872);
				if (blnMyResult == false)
				{
					// The step is kept, so pressing the button again repeats it. The trailing
					// newline puts the prompt that KalibrierschrittAnzeigen appends on its own
					// line.
					labToDo.Text = strFehlerbeschreibung + "\n";
					labToDo.Visible = true;
					labToDo.ForeColor = System.Drawing.Color.Red;
				}
				else
				{
					NaechsterSchritt();
				}
				KalibrierschrittAnzeigen();
				ControlsSteuern();


			}
		}


		/// <summary>
		/// Preselects a device-type radio button from the reported number: 0 gives 1 A, 1 gives 3
		/// A, 3 gives 10 A, 4 gives 30 A, and any other value selects 1 A.
		/// </summary>
		private void GeraeteTypWaehlen(int intVersion)
		{
			if (intVersion == 0)
			{
				labRad1A.Checked = true;
			}
			else if (intVersion == 1)
			{
				labRad3A.Checked = true;
			}
			else if (intVersion == 3)
			{
				labRad10A.Checked = true;
			}
			else if (intVersion == 4)
			{
				labRad30A.Checked = true;
			}
			else
			{
				labRad1A.Checked = true;
			}
		}

		/// <summary>
		/// Colours the checked radio button green and resets the others. Every button's
		/// CheckedChanged calls it, including for the button being unchecked; the result depends
		/// only on which button is checked.
		/// </summary>
		private void GeraeteTypMarkieren()
		{
			if (labRad1A.Checked)
			{
				labRad1A.BackColor = System.Drawing.Color.Green;
				labRad3A.BackColor = System.Drawing.SystemColors.Control;
				labRad10A.BackColor = System.Drawing.SystemColors.Control;
				labRad30A.BackColor = System.Drawing.SystemColors.Control;
			}
			else if (labRad3A.Checked)
			{
				labRad3A.BackColor = System.Drawing.Color.Green;
				labRad1A.BackColor = System.Drawing.SystemColors.Control;
				labRad10A.BackColor = System.Drawing.SystemColors.Control;
				labRad30A.BackColor = System.Drawing.SystemColors.Control;
			}
			else if (labRad10A.Checked)
			{
				labRad10A.BackColor = System.Drawing.Color.Green;
				labRad1A.BackColor = System.Drawing.SystemColors.Control;
				labRad3A.BackColor = System.Drawing.SystemColors.Control;
				labRad30A.BackColor = System.Drawing.SystemColors.Control;
			}
			else if (labRad30A.Checked)
			{
				labRad30A.BackColor = System.Drawing.Color.Green;
				labRad1A.BackColor = System.Drawing.SystemColors.Control;
				labRad3A.BackColor = System.Drawing.SystemColors.Control;
				labRad10A.BackColor = System.Drawing.SystemColors.Control;
			}
		}

		private void labRad1A_CheckedChanged(object sender, System.EventArgs e)
		{
			GeraeteTypMarkieren();
		}

		private void labRad3A_CheckedChanged(object sender, System.EventArgs e)
		{
			GeraeteTypMarkieren();
		}

		private void labRad10A_CheckedChanged(object sender, System.EventArgs e)
		{
			GeraeteTypMarkieren();
		}

		private void labRad30A_CheckedChanged(object sender, System.EventArgs e)
		{
			GeraeteTypMarkieren();
		}

        private void cmdNextPic_Click(object sender, System.EventArgs e)
        {
            ZeigeBild(true);

        }

		/// <summary>
		/// Replaces the designer texts with localized ones by numeric text ID. Some IDs are reused
		/// elsewhere, such as 2809 and 2810, which also caption the serial-number and device-type
		/// lines in the report.
		/// </summary>
		private void UpdateUi()
		{
			//Text of Form
			this.Text = CGlobal.Lang.Get(2800);

			//Text of grpStart
			grpStart.Text = CGlobal.Lang.Get(2801);
			labStartFunction.Text = CGlobal.Lang.Get(2802);
			labStartSelPm.Text = CGlobal.Lang.Get(2803);
			chkJustiereWiderstand.Text = CGlobal.Lang.Get(2804);
			chkJustierePt100.Text = CGlobal.Lang.Get(2805);
			chkJustierePyrometer.Text = CGlobal.Lang.Get(2806);
			chkAktualisiereKalibrierdatum.Text = CGlobal.Lang.Get(2807);
			chkEinAusgaengePruefen.Text = CGlobal.Lang.Get(2808);
			chkJustiereAuchSeriennummer.Text = CGlobal.Lang.Get(2809);
			chkJustiereGeraeteversion.Text = CGlobal.Lang.Get(2810);

			//Text of grpDetails
			grpDetails.Text = CGlobal.Lang.Get(2811);
			cmdLarger.Text = CGlobal.Lang.Get(2812);
			cmdNextPic.Text = CGlobal.Lang.Get(2813);
			labPruefmittelNr.Text = CGlobal.Lang.Get(2814);
			labPruefmittelTyp.Text = CGlobal.Lang.Get(2815);
			labBeschreibung.Text = CGlobal.Lang.Get(2816);
			labIstwert.Text = CGlobal.Lang.Get(2817);

			//Text of grpEnde
			grpEnde.Text = CGlobal.Lang.Get(2818);

			//Text of grpGeraet
			grpGeraet.Text = CGlobal.Lang.Get(2810);

            //Text of grpSNr
            grpSNr.Text = CGlobal.Lang.Get(2809);

			//Text of buttons
			cmdCancel.Text = CGlobal.Lang.Get(2819);
            cmdJustierenWeiter.Text = CGlobal.Lang.Get(2857);
			labFortschritt.Text = CGlobal.Lang.Get(2858);
            cmdIgnore.Text = CGlobal.Lang.Get(2859);
			cmdJustierenBack.Text = CGlobal.Lang.Get(2860);

            stbStatus1.Text = CGlobal.Lang.Get(2873);
            stbStatus2.Text = CGlobal.Lang.Get(2874);
		}

		private void cmdPanParameterizeHelp_Click(object sender, System.EventArgs e)
		{
			CHelp Help = new CHelp();
			Help.CallHelp(this, 9000);
		}

        private void chkJustiereGeraeteversion_CheckedChanged(object sender, EventArgs e)
        {
            ControlsSteuern();
        }

        private void chkJustiereAuchSeriennummer_CheckedChanged(object sender, EventArgs e)
        {
            ControlsSteuern();
        }

        private void cboJustierePyrometer_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
	}
}
