/*
 * A settings dialog for adjustment reference data that keeps three kinds of named records: one for
 * nine resistance ranges, one for two PT 100 points and one for two pyrometer voltage points, each
 * row holding a test-equipment number, a type and an actual value. On load, UpdateUi puts
 * localized texts on the controls and asks the shared CCalibrationSettings object to fill the
 * three designation combo boxes. Choosing a designation turns it into an entry number and copies
 * that entry's stored keys into the rows. Save asks for an entry number and writes every row under
 * keys ending in that number. Delete removes the designation and reloads the list. All record
 * reading and writing in this form goes through the single Calibration field; the form keeps no
 * record data beyond what its controls show.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace _BASIC
{
	/// <summary>
	/// Summary description for frmCalSettings.
	/// </summary>
	public class frmCalSettings : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label34;
		/// <summary>
		/// The numbered Typ, Pm and numResCalVal controls form nine resistance rows in decades,
		/// index 1 being 200 kOhm and index 9 being 2 mOhm. Each index matches one key suffix such
		/// as "200kohm" or "2mohm" in both the load and save methods, so a row added or moved here
		/// must be changed in both places.
		/// </summary>
		private System.Windows.Forms.TextBox txtResKalTyp9;
		private System.Windows.Forms.TextBox txtResKalPm9;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.TextBox txtResKalTyp8;
		private System.Windows.Forms.TextBox txtResKalPm8;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.TextBox txtResKalTyp7;
		private System.Windows.Forms.TextBox txtResKalPm7;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.TextBox txtResKalTyp6;
		private System.Windows.Forms.TextBox txtResKalPm6;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.TextBox txtResKalTyp5;
		private System.Windows.Forms.TextBox txtResKalPm5;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.TextBox txtResKalTyp4;
		private System.Windows.Forms.TextBox txtResKalPm4;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox txtResKalTyp3;
		private System.Windows.Forms.TextBox txtResKalPm3;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox txtResKalTyp2;
		private System.Windows.Forms.TextBox txtResKalPm2;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox txtResKalTyp1;
		private System.Windows.Forms.TextBox txtResKalPm1;
		private System.Windows.Forms.Button cmdOk;


		private System.Windows.Forms.Button cmdCalResPruefmittelBezeichnungLoeschen;
		private System.Windows.Forms.Button cmdCalResPruefmittelBezeichnungSpeichern;
		private System.Windows.Forms.Label labResCalPruefmittelBezeichnung;
		private System.Windows.Forms.ComboBox cboCalResPruefmittelBezeichnung;
		/// <summary>
		/// Each resistance value is shown in its row's own unit: kOhm for rows 1 to 3, Ohm for rows
		/// 4 to 6 and mOhm for rows 7 to 9. Save and load scale by 1000 to and from ohms, and each
		/// control shows eight decimal places.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numResCalVal9;
		private System.Windows.Forms.NumericUpDown numResCalVal8;
		private System.Windows.Forms.NumericUpDown numResCalVal7;
		private System.Windows.Forms.NumericUpDown numResCalVal6;
		private System.Windows.Forms.NumericUpDown numResCalVal5;
		private System.Windows.Forms.NumericUpDown numResCalVal4;
		private System.Windows.Forms.NumericUpDown numResCalVal3;
		private System.Windows.Forms.NumericUpDown numResCalVal2;
		private System.Windows.Forms.NumericUpDown numResCalVal1;
		private System.Windows.Forms.Label labPyrometerCalPruefmittelBezeichnung;
		private System.Windows.Forms.Label labCalPt100PruefmittelBezeichnung;

		/// <summary>
		/// PT 100 rows: index 1 is the 0 °C point and index 2 the 100 °C point, both shown and
		/// stored in ohms without scaling, with five decimal places.
		/// </summary>
		private System.Windows.Forms.TextBox txtCalPt100Pm2;
		private System.Windows.Forms.TextBox txtCalPt100Pm1;
		private System.Windows.Forms.TextBox txtCalPt100Typ2;
		private System.Windows.Forms.TextBox txtCalPt100Typ1;

		private System.Windows.Forms.NumericUpDown numCalPt100Val2;
		private System.Windows.Forms.NumericUpDown numCalPt100Val1;
		/// <summary>
		/// Pyrometer rows: index 1 is the 1 V point and index 2 the 9 V point, stored in volts
		/// without scaling.
		/// </summary>
		private System.Windows.Forms.TextBox txtCalPyrometerTyp2;
		private System.Windows.Forms.TextBox txtCalPyrometerPm2;
		private System.Windows.Forms.TextBox txtCalPyrometerTyp1;
		private System.Windows.Forms.TextBox txtCalPyrometerPm1;

		/// <summary>
		/// All Save and Delete buttons start disabled in the designer. UpdateUi enables the three
		/// Save buttons. A Delete button is enabled by selecting a designation or by saving.
		/// </summary>
		private System.Windows.Forms.Button cmdCalPyrometerPruefmittelBezeichnungLoeschen;
		private System.Windows.Forms.Button cmdCalPyrometerPruefmittelBezeichnungSpeichern;
		private System.Windows.Forms.Button cmdCalPt100PruefmittelBezeichnungLoeschen;
		private System.Windows.Forms.Button cmdCalPt100PruefmittelBezeichnungSpeichern;


		/// <summary>
		/// The Text of these combo boxes, whether picked from the list or typed, is the designation
		/// used to look up, save and delete a record.
		/// </summary>
		private System.Windows.Forms.ComboBox cboCalPyrometerPruefmittelBezeichnung;
		private System.Windows.Forms.ComboBox cboCalPt100PruefmittelBezeichnung;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown numCalPyrometerVal2;
		private System.Windows.Forms.NumericUpDown numCalPyrometerVal1;
		private System.Windows.Forms.Label labR2mOhm;
		private System.Windows.Forms.Label labR20mOhm;
		private System.Windows.Forms.Label labR200mOhm;
		private System.Windows.Forms.Label labR2Ohm;
		private System.Windows.Forms.Label labR20Ohm;
		private System.Windows.Forms.Label labR200Ohm;
		private System.Windows.Forms.Label labR2kOhm;
		private System.Windows.Forms.Label labR20kOhm;
		private System.Windows.Forms.Label labR200kOhm;
		private System.Windows.Forms.Label labPt100Low;
		private System.Windows.Forms.Label labPt100High;
		private System.Windows.Forms.Label labPyrometerLow;
		private System.Windows.Forms.Label labPyrometerHigh;

		/// <summary>
		/// The single settings object behind every load, save and delete on all three tabs. It also
		/// fills the combo boxes, so the lists and the stored data stay in the same place for the
		/// form's lifetime.
		/// </summary>
		private CCalibrationSettings Calibration = new CCalibrationSettings();
		private System.Windows.Forms.GroupBox grpJustierWiderstaende;
		private System.Windows.Forms.TabControl tabEinstellungen;
		private System.Windows.Forms.TabPage tabJustageWiderstaende;
		private System.Windows.Forms.TabPage tabJustagePT100_Pyrometer;
		private System.Windows.Forms.Label labResBereich;
		private System.Windows.Forms.Label labResInstwert;
		private System.Windows.Forms.Label labResPmTyp;
		private System.Windows.Forms.Label labResPmNr;
		private System.Windows.Forms.GroupBox grpPt100Widerstaende;
		private System.Windows.Forms.Label labPt100Bereich;
		private System.Windows.Forms.Label labPt100PmNr;
		private System.Windows.Forms.Label labPmTyp;
		private System.Windows.Forms.Label labPt100Istwert;
		private System.Windows.Forms.GroupBox grpPyrometer;
		private System.Windows.Forms.Label labPyroBereich;
		private System.Windows.Forms.Label labPyroPmNr;
		private System.Windows.Forms.Label labPyroPmTyp;
		/// <summary>
		/// Opens help for this form through CHelp.
		/// </summary>
		private System.Windows.Forms.Button cmdHelp;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;


		#region Vom Windows-Formular-Designer generierter Code
		/// <summary>
		/// Builds only the controls. Record lists and localized texts arrive in the Load event, so
		/// until then the controls hold the designer's starting values.
		/// </summary>
		public frmCalSettings()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only on an explicit Dispose are the designer components released; the base call runs
			// in both cases so the form's own handles are freed.
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Creates every control, nests them as tab, group box, grey panel and row, and wires the
		/// events. Layout is suspended and each NumericUpDown is put into BeginInit first, so that
		/// bounds and values set here are applied together at EndInit and ResumeLayout. Resistance
		/// rows sit 24 pixels apart from y 16 to 208, with the number box at x 88, the type at 216,
		/// the value at 344 and the unit label at 448. Text boxes accept 32 characters, and the
		/// resistance combo box accepts 64.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmCalSettings));
			this.tabEinstellungen = new System.Windows.Forms.TabControl();
			this.tabJustageWiderstaende = new System.Windows.Forms.TabPage();
			this.grpJustierWiderstaende = new System.Windows.Forms.GroupBox();
			this.cmdCalResPruefmittelBezeichnungLoeschen = new System.Windows.Forms.Button();
			this.labResBereich = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label34 = new System.Windows.Forms.Label();
			this.txtResKalTyp9 = new System.Windows.Forms.TextBox();
			this.numResCalVal9 = new System.Windows.Forms.NumericUpDown();
			this.labR2mOhm = new System.Windows.Forms.Label();
			this.txtResKalPm9 = new System.Windows.Forms.TextBox();
			this.label31 = new System.Windows.Forms.Label();
			this.txtResKalTyp8 = new System.Windows.Forms.TextBox();
			this.numResCalVal8 = new System.Windows.Forms.NumericUpDown();
			this.labR20mOhm = new System.Windows.Forms.Label();
			this.txtResKalPm8 = new System.Windows.Forms.TextBox();
			this.label28 = new System.Windows.Forms.Label();
			this.txtResKalTyp7 = new System.Windows.Forms.TextBox();
			this.numResCalVal7 = new System.Windows.Forms.NumericUpDown();
			this.labR200mOhm = new System.Windows.Forms.Label();
			this.txtResKalPm7 = new System.Windows.Forms.TextBox();
			this.label25 = new System.Windows.Forms.Label();
			this.txtResKalTyp6 = new System.Windows.Forms.TextBox();
			this.numResCalVal6 = new System.Windows.Forms.NumericUpDown();
			this.labR2Ohm = new System.Windows.Forms.Label();
			this.txtResKalPm6 = new System.Windows.Forms.TextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.txtResKalTyp5 = new System.Windows.Forms.TextBox();
			this.numResCalVal5 = new System.Windows.Forms.NumericUpDown();
			this.labR20Ohm = new System.Windows.Forms.Label();
			this.txtResKalPm5 = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.txtResKalTyp4 = new System.Windows.Forms.TextBox();
			this.numResCalVal4 = new System.Windows.Forms.NumericUpDown();
			this.labR200Ohm = new System.Windows.Forms.Label();
			this.txtResKalPm4 = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.txtResKalTyp3 = new System.Windows.Forms.TextBox();
			this.numResCalVal3 = new System.Windows.Forms.NumericUpDown();
			this.labR2kOhm = new System.Windows.Forms.Label();
			this.txtResKalPm3 = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.txtResKalTyp2 = new System.Windows.Forms.TextBox();
			this.numResCalVal2 = new System.Windows.Forms.NumericUpDown();
			this.labR20kOhm = new System.Windows.Forms.Label();
			this.txtResKalPm2 = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.txtResKalTyp1 = new System.Windows.Forms.TextBox();
			this.numResCalVal1 = new System.Windows.Forms.NumericUpDown();
			this.labR200kOhm = new System.Windows.Forms.Label();
			this.txtResKalPm1 = new System.Windows.Forms.TextBox();
			this.labResInstwert = new System.Windows.Forms.Label();
			this.labResPmTyp = new System.Windows.Forms.Label();
			this.labResPmNr = new System.Windows.Forms.Label();
			this.cmdCalResPruefmittelBezeichnungSpeichern = new System.Windows.Forms.Button();
			this.labResCalPruefmittelBezeichnung = new System.Windows.Forms.Label();
			this.cboCalResPruefmittelBezeichnung = new System.Windows.Forms.ComboBox();
			this.tabJustagePT100_Pyrometer = new System.Windows.Forms.TabPage();
			this.grpPyrometer = new System.Windows.Forms.GroupBox();
			this.cmdCalPyrometerPruefmittelBezeichnungLoeschen = new System.Windows.Forms.Button();
			this.labPyroPmTyp = new System.Windows.Forms.Label();
			this.cmdCalPyrometerPruefmittelBezeichnungSpeichern = new System.Windows.Forms.Button();
			this.labPyrometerCalPruefmittelBezeichnung = new System.Windows.Forms.Label();
			this.labPyroBereich = new System.Windows.Forms.Label();
			this.labPyroPmNr = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.labPyrometerHigh = new System.Windows.Forms.Label();
			this.labPyrometerLow = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.numCalPyrometerVal2 = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.numCalPyrometerVal1 = new System.Windows.Forms.NumericUpDown();
			this.txtCalPyrometerTyp2 = new System.Windows.Forms.TextBox();
			this.txtCalPyrometerPm2 = new System.Windows.Forms.TextBox();
			this.txtCalPyrometerTyp1 = new System.Windows.Forms.TextBox();
			this.txtCalPyrometerPm1 = new System.Windows.Forms.TextBox();
			this.cboCalPyrometerPruefmittelBezeichnung = new System.Windows.Forms.ComboBox();
			this.grpPt100Widerstaende = new System.Windows.Forms.GroupBox();
			this.cmdCalPt100PruefmittelBezeichnungLoeschen = new System.Windows.Forms.Button();
			this.cmdCalPt100PruefmittelBezeichnungSpeichern = new System.Windows.Forms.Button();
			this.labPt100Istwert = new System.Windows.Forms.Label();
			this.labPmTyp = new System.Windows.Forms.Label();
			this.labPt100Bereich = new System.Windows.Forms.Label();
			this.labPt100PmNr = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.labPt100High = new System.Windows.Forms.Label();
			this.labPt100Low = new System.Windows.Forms.Label();
			this.label40 = new System.Windows.Forms.Label();
			this.txtCalPt100Typ2 = new System.Windows.Forms.TextBox();
			this.numCalPt100Val2 = new System.Windows.Forms.NumericUpDown();
			this.txtCalPt100Pm2 = new System.Windows.Forms.TextBox();
			this.label42 = new System.Windows.Forms.Label();
			this.txtCalPt100Typ1 = new System.Windows.Forms.TextBox();
			this.numCalPt100Val1 = new System.Windows.Forms.NumericUpDown();
			this.txtCalPt100Pm1 = new System.Windows.Forms.TextBox();
			this.labCalPt100PruefmittelBezeichnung = new System.Windows.Forms.Label();
			this.cboCalPt100PruefmittelBezeichnung = new System.Windows.Forms.ComboBox();
			this.cmdHelp = new System.Windows.Forms.Button();
			this.cmdOk = new System.Windows.Forms.Button();
			this.tabEinstellungen.SuspendLayout();
			this.tabJustageWiderstaende.SuspendLayout();
			this.grpJustierWiderstaende.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numResCalVal9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numResCalVal8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numResCalVal7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numResCalVal6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numResCalVal5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numResCalVal4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numResCalVal3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numResCalVal2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numResCalVal1)).BeginInit();
			this.tabJustagePT100_Pyrometer.SuspendLayout();
			this.grpPyrometer.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numCalPyrometerVal2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numCalPyrometerVal1)).BeginInit();
			this.grpPt100Widerstaende.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numCalPt100Val2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numCalPt100Val1)).BeginInit();
			this.SuspendLayout();
			// 
			// tabEinstellungen
			// 
			this.tabEinstellungen.Controls.Add(this.tabJustageWiderstaende);
			this.tabEinstellungen.Controls.Add(this.tabJustagePT100_Pyrometer);
			this.tabEinstellungen.Location = new System.Drawing.Point(8, 8);
			this.tabEinstellungen.Name = "tabEinstellungen";
			this.tabEinstellungen.SelectedIndex = 0;
			this.tabEinstellungen.Size = new System.Drawing.Size(576, 416);
			this.tabEinstellungen.TabIndex = 6;
			// 
			// tabJustageWiderstaende
			// 
			this.tabJustageWiderstaende.Controls.Add(this.grpJustierWiderstaende);
			this.tabJustageWiderstaende.Location = new System.Drawing.Point(4, 22);
			this.tabJustageWiderstaende.Name = "tabJustageWiderstaende";
			this.tabJustageWiderstaende.Size = new System.Drawing.Size(568, 390);
			this.tabJustageWiderstaende.TabIndex = 0;
			this.tabJustageWiderstaende.Text = "Justage Widerstände";
			// 
			// grpJustierWiderstaende
			// 
			this.grpJustierWiderstaende.Controls.Add(this.cmdCalResPruefmittelBezeichnungLoeschen);
			this.grpJustierWiderstaende.Controls.Add(this.labResBereich);
			this.grpJustierWiderstaende.Controls.Add(this.panel1);
			this.grpJustierWiderstaende.Controls.Add(this.labResInstwert);
			this.grpJustierWiderstaende.Controls.Add(this.labResPmTyp);
			this.grpJustierWiderstaende.Controls.Add(this.labResPmNr);
			this.grpJustierWiderstaende.Controls.Add(this.cmdCalResPruefmittelBezeichnungSpeichern);
			this.grpJustierWiderstaende.Controls.Add(this.labResCalPruefmittelBezeichnung);
			this.grpJustierWiderstaende.Controls.Add(this.cboCalResPruefmittelBezeichnung);
			this.grpJustierWiderstaende.Location = new System.Drawing.Point(8, 8);
			this.grpJustierWiderstaende.Name = "grpJustierWiderstaende";
			this.grpJustierWiderstaende.Size = new System.Drawing.Size(544, 368);
			this.grpJustierWiderstaende.TabIndex = 0;
			this.grpJustierWiderstaende.TabStop = false;
			this.grpJustierWiderstaende.Text = "Widerstandsdatensatz";
			// 
			// cmdCalResPruefmittelBezeichnungLoeschen
			// 
			this.cmdCalResPruefmittelBezeichnungLoeschen.Enabled = false;
			this.cmdCalResPruefmittelBezeichnungLoeschen.Location = new System.Drawing.Point(440, 56);
			this.cmdCalResPruefmittelBezeichnungLoeschen.Name = "cmdCalResPruefmittelBezeichnungLoeschen";
			this.cmdCalResPruefmittelBezeichnungLoeschen.Size = new System.Drawing.Size(88, 24);
			this.cmdCalResPruefmittelBezeichnungLoeschen.TabIndex = 34;
			this.cmdCalResPruefmittelBezeichnungLoeschen.Text = "Löschen";
			this.cmdCalResPruefmittelBezeichnungLoeschen.Click += new System.EventHandler(this.cmdCalResPruefmittelBezeichnungLoeschen_Click);
			// 
			// labResBereich
			// 
			this.labResBereich.AutoSize = true;
			this.labResBereich.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labResBereich.Location = new System.Drawing.Point(24, 80);
			this.labResBereich.Name = "labResBereich";
			this.labResBereich.Size = new System.Drawing.Size(44, 16);
			this.labResBereich.TabIndex = 33;
			this.labResBereich.Text = "Bereich";
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Silver;
			this.panel1.Controls.Add(this.label34);
			this.panel1.Controls.Add(this.txtResKalTyp9);
			this.panel1.Controls.Add(this.numResCalVal9);
			this.panel1.Controls.Add(this.labR2mOhm);
			this.panel1.Controls.Add(this.txtResKalPm9);
			this.panel1.Controls.Add(this.label31);
			this.panel1.Controls.Add(this.txtResKalTyp8);
			this.panel1.Controls.Add(this.numResCalVal8);
			this.panel1.Controls.Add(this.labR20mOhm);
			this.panel1.Controls.Add(this.txtResKalPm8);
			this.panel1.Controls.Add(this.label28);
			this.panel1.Controls.Add(this.txtResKalTyp7);
			this.panel1.Controls.Add(this.numResCalVal7);
			this.panel1.Controls.Add(this.labR200mOhm);
			this.panel1.Controls.Add(this.txtResKalPm7);
			this.panel1.Controls.Add(this.label25);
			this.panel1.Controls.Add(this.txtResKalTyp6);
			this.panel1.Controls.Add(this.numResCalVal6);
			this.panel1.Controls.Add(this.labR2Ohm);
			this.panel1.Controls.Add(this.txtResKalPm6);
			this.panel1.Controls.Add(this.label22);
			this.panel1.Controls.Add(this.txtResKalTyp5);
			this.panel1.Controls.Add(this.numResCalVal5);
			this.panel1.Controls.Add(this.labR20Ohm);
			this.panel1.Controls.Add(this.txtResKalPm5);
			this.panel1.Controls.Add(this.label19);
			this.panel1.Controls.Add(this.txtResKalTyp4);
			this.panel1.Controls.Add(this.numResCalVal4);
			this.panel1.Controls.Add(this.labR200Ohm);
			this.panel1.Controls.Add(this.txtResKalPm4);
			this.panel1.Controls.Add(this.label16);
			this.panel1.Controls.Add(this.txtResKalTyp3);
			this.panel1.Controls.Add(this.numResCalVal3);
			this.panel1.Controls.Add(this.labR2kOhm);
			this.panel1.Controls.Add(this.txtResKalPm3);
			this.panel1.Controls.Add(this.label13);
			this.panel1.Controls.Add(this.txtResKalTyp2);
			this.panel1.Controls.Add(this.numResCalVal2);
			this.panel1.Controls.Add(this.labR20kOhm);
			this.panel1.Controls.Add(this.txtResKalPm2);
			this.panel1.Controls.Add(this.label8);
			this.panel1.Controls.Add(this.txtResKalTyp1);
			this.panel1.Controls.Add(this.numResCalVal1);
			this.panel1.Controls.Add(this.labR200kOhm);
			this.panel1.Controls.Add(this.txtResKalPm1);
			this.panel1.Location = new System.Drawing.Point(16, 96);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(512, 248);
			this.panel1.TabIndex = 32;
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(448, 208);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(38, 16);
			this.label34.TabIndex = 76;
			this.label34.Text = "mOhm";
			// 
			// txtResKalTyp9
			// 
			this.txtResKalTyp9.Location = new System.Drawing.Point(216, 208);
			this.txtResKalTyp9.MaxLength = 32;
			this.txtResKalTyp9.Name = "txtResKalTyp9";
			this.txtResKalTyp9.Size = new System.Drawing.Size(120, 20);
			this.txtResKalTyp9.TabIndex = 74;
			this.txtResKalTyp9.Text = "";
			// 
			// numResCalVal9
			// 
			this.numResCalVal9.DecimalPlaces = 8;
			this.numResCalVal9.Location = new System.Drawing.Point(344, 208);
			this.numResCalVal9.Maximum = new System.Decimal(new int[] {1410065407, 2, 0, 0});
			this.numResCalVal9.Name = "numResCalVal9";
			this.numResCalVal9.Size = new System.Drawing.Size(104, 20);
			this.numResCalVal9.TabIndex = 75;
			this.numResCalVal9.Value = new System.Decimal(new int[] {2, 0, 0, 0});
			// 
			// labR2mOhm
			// 
			this.labR2mOhm.AutoSize = true;
			this.labR2mOhm.Location = new System.Drawing.Point(8, 208);
			this.labR2mOhm.Name = "labR2mOhm";
			this.labR2mOhm.Size = new System.Drawing.Size(54, 16);
			this.labR2mOhm.TabIndex = 73;
			this.labR2mOhm.Text = "2 mOhm :";
			// 
			// txtResKalPm9
			// 
			this.txtResKalPm9.Location = new System.Drawing.Point(88, 208);
			this.txtResKalPm9.MaxLength = 32;
			this.txtResKalPm9.Name = "txtResKalPm9";
			this.txtResKalPm9.Size = new System.Drawing.Size(120, 20);
			this.txtResKalPm9.TabIndex = 72;
			this.txtResKalPm9.Text = "";
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(448, 184);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(38, 16);
			this.label31.TabIndex = 69;
			this.label31.Text = "mOhm";
			// 
			// txtResKalTyp8
			// 
			this.txtResKalTyp8.Location = new System.Drawing.Point(216, 184);
			this.txtResKalTyp8.MaxLength = 32;
			this.txtResKalTyp8.Name = "txtResKalTyp8";
			this.txtResKalTyp8.Size = new System.Drawing.Size(120, 20);
			this.txtResKalTyp8.TabIndex = 67;
			this.txtResKalTyp8.Text = "";
			// 
			// numResCalVal8
			// 
			this.numResCalVal8.DecimalPlaces = 8;
			this.numResCalVal8.Location = new System.Drawing.Point(344, 184);
			this.numResCalVal8.Maximum = new System.Decimal(new int[] {1410065407, 2, 0, 0});
			this.numResCalVal8.Name = "numResCalVal8";
			this.numResCalVal8.Size = new System.Drawing.Size(104, 20);
			this.numResCalVal8.TabIndex = 68;
			this.numResCalVal8.Value = new System.Decimal(new int[] {20, 0, 0, 0});
			// 
			// labR20mOhm
			// 
			this.labR20mOhm.AutoSize = true;
			this.labR20mOhm.Location = new System.Drawing.Point(8, 184);
			this.labR20mOhm.Name = "labR20mOhm";
			this.labR20mOhm.Size = new System.Drawing.Size(60, 16);
			this.labR20mOhm.TabIndex = 66;
			this.labR20mOhm.Text = "20 mOhm :";
			// 
			// txtResKalPm8
			// 
			this.txtResKalPm8.Location = new System.Drawing.Point(88, 184);
			this.txtResKalPm8.MaxLength = 32;
			this.txtResKalPm8.Name = "txtResKalPm8";
			this.txtResKalPm8.Size = new System.Drawing.Size(120, 20);
			this.txtResKalPm8.TabIndex = 65;
			this.txtResKalPm8.Text = "";
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(448, 160);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(38, 16);
			this.label28.TabIndex = 62;
			this.label28.Text = "mOhm";
			// 
			// txtResKalTyp7
			// 
			this.txtResKalTyp7.Location = new System.Drawing.Point(216, 160);
			this.txtResKalTyp7.MaxLength = 32;
			this.txtResKalTyp7.Name = "txtResKalTyp7";
			this.txtResKalTyp7.Size = new System.Drawing.Size(120, 20);
			this.txtResKalTyp7.TabIndex = 60;
			this.txtResKalTyp7.Text = "";
			// 
			// numResCalVal7
			// 
			this.numResCalVal7.DecimalPlaces = 8;
			this.numResCalVal7.Location = new System.Drawing.Point(344, 160);
			this.numResCalVal7.Maximum = new System.Decimal(new int[] {1410065407, 2, 0, 0});
			this.numResCalVal7.Name = "numResCalVal7";
			this.numResCalVal7.Size = new System.Drawing.Size(104, 20);
			this.numResCalVal7.TabIndex = 61;
			this.numResCalVal7.Value = new System.Decimal(new int[] {200, 0, 0, 0});
			// 
			// labR200mOhm
			// 
			this.labR200mOhm.AutoSize = true;
			this.labR200mOhm.Location = new System.Drawing.Point(8, 160);
			this.labR200mOhm.Name = "labR200mOhm";
			this.labR200mOhm.Size = new System.Drawing.Size(66, 16);
			this.labR200mOhm.TabIndex = 59;
			this.labR200mOhm.Text = "200 mOhm :";
			// 
			// txtResKalPm7
			// 
			this.txtResKalPm7.Location = new System.Drawing.Point(88, 160);
			this.txtResKalPm7.MaxLength = 32;
			this.txtResKalPm7.Name = "txtResKalPm7";
			this.txtResKalPm7.Size = new System.Drawing.Size(120, 20);
			this.txtResKalPm7.TabIndex = 58;
			this.txtResKalPm7.Text = "";
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(448, 136);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(29, 16);
			this.label25.TabIndex = 55;
			this.label25.Text = "Ohm";
			// 
			// txtResKalTyp6
			// 
			this.txtResKalTyp6.Location = new System.Drawing.Point(216, 136);
			this.txtResKalTyp6.MaxLength = 32;
			this.txtResKalTyp6.Name = "txtResKalTyp6";
			this.txtResKalTyp6.Size = new System.Drawing.Size(120, 20);
			this.txtResKalTyp6.TabIndex = 53;
			this.txtResKalTyp6.Text = "";
			// 
			// numResCalVal6
			// 
			this.numResCalVal6.DecimalPlaces = 8;
			this.numResCalVal6.Location = new System.Drawing.Point(344, 136);
			this.numResCalVal6.Maximum = new System.Decimal(new int[] {1410065407, 2, 0, 0});
			this.numResCalVal6.Name = "numResCalVal6";
			this.numResCalVal6.Size = new System.Drawing.Size(104, 20);
			this.numResCalVal6.TabIndex = 54;
			this.numResCalVal6.Value = new System.Decimal(new int[] {2, 0, 0, 0});
			// 
			// labR2Ohm
			// 
			this.labR2Ohm.AutoSize = true;
			this.labR2Ohm.Location = new System.Drawing.Point(8, 136);
			this.labR2Ohm.Name = "labR2Ohm";
			this.labR2Ohm.Size = new System.Drawing.Size(44, 16);
			this.labR2Ohm.TabIndex = 52;
			this.labR2Ohm.Text = "2 Ohm :";
			// 
			// txtResKalPm6
			// 
			this.txtResKalPm6.Location = new System.Drawing.Point(88, 136);
			this.txtResKalPm6.MaxLength = 32;
			this.txtResKalPm6.Name = "txtResKalPm6";
			this.txtResKalPm6.Size = new System.Drawing.Size(120, 20);
			this.txtResKalPm6.TabIndex = 51;
			this.txtResKalPm6.Text = "";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(448, 112);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(29, 16);
			this.label22.TabIndex = 48;
			this.label22.Text = "Ohm";
			// 
			// txtResKalTyp5
			// 
			this.txtResKalTyp5.Location = new System.Drawing.Point(216, 112);
			this.txtResKalTyp5.MaxLength = 32;
			this.txtResKalTyp5.Name = "txtResKalTyp5";
			this.txtResKalTyp5.Size = new System.Drawing.Size(120, 20);
			this.txtResKalTyp5.TabIndex = 46;
			this.txtResKalTyp5.Text = "";
			// 
			// numResCalVal5
			// 
			this.numResCalVal5.DecimalPlaces = 8;
			this.numResCalVal5.Location = new System.Drawing.Point(344, 112);
			this.numResCalVal5.Maximum = new System.Decimal(new int[] {1410065407, 2, 0, 0});
			this.numResCalVal5.Name = "numResCalVal5";
			this.numResCalVal5.Size = new System.Drawing.Size(104, 20);
			this.numResCalVal5.TabIndex = 47;
			this.numResCalVal5.Value = new System.Decimal(new int[] {20, 0, 0, 0});
			// 
			// labR20Ohm
			// 
			this.labR20Ohm.AutoSize = true;
			this.labR20Ohm.Location = new System.Drawing.Point(8, 112);
			this.labR20Ohm.Name = "labR20Ohm";
			this.labR20Ohm.Size = new System.Drawing.Size(50, 16);
			this.labR20Ohm.TabIndex = 45;
			this.labR20Ohm.Text = "20 Ohm :";
			// 
			// txtResKalPm5
			// 
			this.txtResKalPm5.Location = new System.Drawing.Point(88, 112);
			this.txtResKalPm5.MaxLength = 32;
			this.txtResKalPm5.Name = "txtResKalPm5";
			this.txtResKalPm5.Size = new System.Drawing.Size(120, 20);
			this.txtResKalPm5.TabIndex = 44;
			this.txtResKalPm5.Text = "";
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(448, 88);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(29, 16);
			this.label19.TabIndex = 41;
			this.label19.Text = "Ohm";
			// 
			// txtResKalTyp4
			// 
			this.txtResKalTyp4.Location = new System.Drawing.Point(216, 88);
			this.txtResKalTyp4.MaxLength = 32;
			this.txtResKalTyp4.Name = "txtResKalTyp4";
			this.txtResKalTyp4.Size = new System.Drawing.Size(120, 20);
			this.txtResKalTyp4.TabIndex = 39;
			this.txtResKalTyp4.Text = "";
			// 
			// numResCalVal4
			// 
			this.numResCalVal4.DecimalPlaces = 8;
			this.numResCalVal4.Location = new System.Drawing.Point(344, 88);
			this.numResCalVal4.Maximum = new System.Decimal(new int[] {1410065407, 2, 0, 0});
			this.numResCalVal4.Name = "numResCalVal4";
			this.numResCalVal4.Size = new System.Drawing.Size(104, 20);
			this.numResCalVal4.TabIndex = 40;
			this.numResCalVal4.Value = new System.Decimal(new int[] {200, 0, 0, 0});
			// 
			// labR200Ohm
			// 
			this.labR200Ohm.AutoSize = true;
			this.labR200Ohm.Location = new System.Drawing.Point(8, 88);
			this.labR200Ohm.Name = "labR200Ohm";
			this.labR200Ohm.Size = new System.Drawing.Size(57, 16);
			this.labR200Ohm.TabIndex = 38;
			this.labR200Ohm.Text = "200 Ohm :";
			// 
			// txtResKalPm4
			// 
			this.txtResKalPm4.Location = new System.Drawing.Point(88, 88);
			this.txtResKalPm4.MaxLength = 32;
			this.txtResKalPm4.Name = "txtResKalPm4";
			this.txtResKalPm4.Size = new System.Drawing.Size(120, 20);
			this.txtResKalPm4.TabIndex = 37;
			this.txtResKalPm4.Text = "";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(448, 64);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(34, 16);
			this.label16.TabIndex = 34;
			this.label16.Text = "kOhm";
			// 
			// txtResKalTyp3
			// 
			this.txtResKalTyp3.Location = new System.Drawing.Point(216, 64);
			this.txtResKalTyp3.MaxLength = 32;
			this.txtResKalTyp3.Name = "txtResKalTyp3";
			this.txtResKalTyp3.Size = new System.Drawing.Size(120, 20);
			this.txtResKalTyp3.TabIndex = 32;
			this.txtResKalTyp3.Text = "";
			// 
			// numResCalVal3
			// 
			this.numResCalVal3.DecimalPlaces = 8;
			this.numResCalVal3.Location = new System.Drawing.Point(344, 64);
			this.numResCalVal3.Maximum = new System.Decimal(new int[] {1410065407, 2, 0, 0});
			this.numResCalVal3.Name = "numResCalVal3";
			this.numResCalVal3.Size = new System.Drawing.Size(104, 20);
			this.numResCalVal3.TabIndex = 33;
			this.numResCalVal3.Value = new System.Decimal(new int[] {2, 0, 0, 0});
			// 
			// labR2kOhm
			// 
			this.labR2kOhm.AutoSize = true;
			this.labR2kOhm.Location = new System.Drawing.Point(8, 64);
			this.labR2kOhm.Name = "labR2kOhm";
			this.labR2kOhm.Size = new System.Drawing.Size(50, 16);
			this.labR2kOhm.TabIndex = 31;
			this.labR2kOhm.Text = "2 kOhm :";
			// 
			// txtResKalPm3
			// 
			this.txtResKalPm3.Location = new System.Drawing.Point(88, 64);
			this.txtResKalPm3.MaxLength = 32;
			this.txtResKalPm3.Name = "txtResKalPm3";
			this.txtResKalPm3.Size = new System.Drawing.Size(120, 20);
			this.txtResKalPm3.TabIndex = 30;
			this.txtResKalPm3.Text = "";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(448, 40);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(34, 16);
			this.label13.TabIndex = 27;
			this.label13.Text = "kOhm";
			// 
			// txtResKalTyp2
			// 
			this.txtResKalTyp2.Location = new System.Drawing.Point(216, 40);
			this.txtResKalTyp2.MaxLength = 32;
			this.txtResKalTyp2.Name = "txtResKalTyp2";
			this.txtResKalTyp2.Size = new System.Drawing.Size(120, 20);
			this.txtResKalTyp2.TabIndex = 25;
			this.txtResKalTyp2.Text = "";
			// 
			// numResCalVal2
			// 
			this.numResCalVal2.DecimalPlaces = 8;
			this.numResCalVal2.Location = new System.Drawing.Point(344, 40);
			this.numResCalVal2.Maximum = new System.Decimal(new int[] {1410065407, 2, 0, 0});
			this.numResCalVal2.Name = "numResCalVal2";
			this.numResCalVal2.Size = new System.Drawing.Size(104, 20);
			this.numResCalVal2.TabIndex = 26;
			this.numResCalVal2.Value = new System.Decimal(new int[] {20, 0, 0, 0});
			// 
			// labR20kOhm
			// 
			this.labR20kOhm.AutoSize = true;
			this.labR20kOhm.Location = new System.Drawing.Point(8, 40);
			this.labR20kOhm.Name = "labR20kOhm";
			this.labR20kOhm.Size = new System.Drawing.Size(56, 16);
			this.labR20kOhm.TabIndex = 24;
			this.labR20kOhm.Text = "20 kOhm :";
			// 
			// txtResKalPm2
			// 
			this.txtResKalPm2.Location = new System.Drawing.Point(88, 40);
			this.txtResKalPm2.MaxLength = 32;
			this.txtResKalPm2.Name = "txtResKalPm2";
			this.txtResKalPm2.Size = new System.Drawing.Size(120, 20);
			this.txtResKalPm2.TabIndex = 23;
			this.txtResKalPm2.Text = "";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(448, 16);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(34, 16);
			this.label8.TabIndex = 20;
			this.label8.Text = "kOhm";
			// 
			// txtResKalTyp1
			// 
			this.txtResKalTyp1.Location = new System.Drawing.Point(216, 16);
			this.txtResKalTyp1.MaxLength = 32;
			this.txtResKalTyp1.Name = "txtResKalTyp1";
			this.txtResKalTyp1.Size = new System.Drawing.Size(120, 20);
			this.txtResKalTyp1.TabIndex = 17;
			this.txtResKalTyp1.Text = "";
			// 
			// numResCalVal1
			// 
			this.numResCalVal1.DecimalPlaces = 8;
			this.numResCalVal1.Location = new System.Drawing.Point(344, 16);
			this.numResCalVal1.Maximum = new System.Decimal(new int[] {1410065407, 2, 0, 0});
			this.numResCalVal1.Name = "numResCalVal1";
			this.numResCalVal1.Size = new System.Drawing.Size(104, 20);
			this.numResCalVal1.TabIndex = 19;
			this.numResCalVal1.Value = new System.Decimal(new int[] {200, 0, 0, 0});
			// 
			// labR200kOhm
			// 
			this.labR200kOhm.AutoSize = true;
			this.labR200kOhm.Location = new System.Drawing.Point(8, 16);
			this.labR200kOhm.Name = "labR200kOhm";
			this.labR200kOhm.Size = new System.Drawing.Size(62, 16);
			this.labR200kOhm.TabIndex = 14;
			this.labR200kOhm.Text = "200 kOhm :";
			// 
			// txtResKalPm1
			// 
			this.txtResKalPm1.Location = new System.Drawing.Point(88, 16);
			this.txtResKalPm1.MaxLength = 32;
			this.txtResKalPm1.Name = "txtResKalPm1";
			this.txtResKalPm1.Size = new System.Drawing.Size(120, 20);
			this.txtResKalPm1.TabIndex = 13;
			this.txtResKalPm1.Text = "";
			// 
			// labResInstwert
			// 
			this.labResInstwert.AutoSize = true;
			this.labResInstwert.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labResInstwert.Location = new System.Drawing.Point(360, 80);
			this.labResInstwert.Name = "labResInstwert";
			this.labResInstwert.Size = new System.Drawing.Size(39, 16);
			this.labResInstwert.TabIndex = 31;
			this.labResInstwert.Text = "Istwert";
			// 
			// labResPmTyp
			// 
			this.labResPmTyp.AutoSize = true;
			this.labResPmTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labResPmTyp.Location = new System.Drawing.Point(232, 80);
			this.labResPmTyp.Name = "labResPmTyp";
			this.labResPmTyp.Size = new System.Drawing.Size(45, 16);
			this.labResPmTyp.TabIndex = 30;
			this.labResPmTyp.Text = "PM-Typ";
			// 
			// labResPmNr
			// 
			this.labResPmNr.AutoSize = true;
			this.labResPmNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labResPmNr.Location = new System.Drawing.Point(104, 80);
			this.labResPmNr.Name = "labResPmNr";
			this.labResPmNr.Size = new System.Drawing.Size(74, 16);
			this.labResPmNr.TabIndex = 29;
			this.labResPmNr.Text = "Prüfmittel-Nr.";
			// 
			// cmdCalResPruefmittelBezeichnungSpeichern
			// 
			this.cmdCalResPruefmittelBezeichnungSpeichern.Enabled = false;
			this.cmdCalResPruefmittelBezeichnungSpeichern.Location = new System.Drawing.Point(440, 24);
			this.cmdCalResPruefmittelBezeichnungSpeichern.Name = "cmdCalResPruefmittelBezeichnungSpeichern";
			this.cmdCalResPruefmittelBezeichnungSpeichern.Size = new System.Drawing.Size(88, 24);
			this.cmdCalResPruefmittelBezeichnungSpeichern.TabIndex = 28;
			this.cmdCalResPruefmittelBezeichnungSpeichern.Text = "Speichern";
			this.cmdCalResPruefmittelBezeichnungSpeichern.Click += new System.EventHandler(this.cmdCalResPruefmittelBezeichnungSpeichern_Click);
			// 
			// labResCalPruefmittelBezeichnung
			// 
			this.labResCalPruefmittelBezeichnung.AutoSize = true;
			this.labResCalPruefmittelBezeichnung.Location = new System.Drawing.Point(16, 24);
			this.labResCalPruefmittelBezeichnung.Name = "labResCalPruefmittelBezeichnung";
			this.labResCalPruefmittelBezeichnung.Size = new System.Drawing.Size(183, 16);
			this.labResCalPruefmittelBezeichnung.TabIndex = 27;
			this.labResCalPruefmittelBezeichnung.Text = "Prüfmittelbezeichnung Widerstände";
			// 
			// cboCalResPruefmittelBezeichnung
			// 
			this.cboCalResPruefmittelBezeichnung.Location = new System.Drawing.Point(16, 40);
			this.cboCalResPruefmittelBezeichnung.MaxLength = 64;
			this.cboCalResPruefmittelBezeichnung.Name = "cboCalResPruefmittelBezeichnung";
			this.cboCalResPruefmittelBezeichnung.Size = new System.Drawing.Size(408, 21);
			this.cboCalResPruefmittelBezeichnung.TabIndex = 26;
			this.cboCalResPruefmittelBezeichnung.TextChanged += new System.EventHandler(this.cboCalResPruefmittelBezeichnung_TextChanged);
			this.cboCalResPruefmittelBezeichnung.SelectedIndexChanged += new System.EventHandler(this.cboCalResPruefmittelBezeichnung_SelectedIndexChanged);
			// 
			// tabJustagePT100_Pyrometer
			// 
			this.tabJustagePT100_Pyrometer.Controls.Add(this.grpPyrometer);
			this.tabJustagePT100_Pyrometer.Controls.Add(this.grpPt100Widerstaende);
			this.tabJustagePT100_Pyrometer.Location = new System.Drawing.Point(4, 22);
			this.tabJustagePT100_Pyrometer.Name = "tabJustagePT100_Pyrometer";
			this.tabJustagePT100_Pyrometer.Size = new System.Drawing.Size(568, 390);
			this.tabJustagePT100_Pyrometer.TabIndex = 1;
			this.tabJustagePT100_Pyrometer.Text = "Justage PT 100 und Pyrometer";
			// 
			// grpPyrometer
			// 
			this.grpPyrometer.Controls.Add(this.cmdCalPyrometerPruefmittelBezeichnungLoeschen);
			this.grpPyrometer.Controls.Add(this.labPyroPmTyp);
			this.grpPyrometer.Controls.Add(this.cmdCalPyrometerPruefmittelBezeichnungSpeichern);
			this.grpPyrometer.Controls.Add(this.labPyrometerCalPruefmittelBezeichnung);
			this.grpPyrometer.Controls.Add(this.labPyroBereich);
			this.grpPyrometer.Controls.Add(this.labPyroPmNr);
			this.grpPyrometer.Controls.Add(this.panel3);
			this.grpPyrometer.Controls.Add(this.cboCalPyrometerPruefmittelBezeichnung);
			this.grpPyrometer.Location = new System.Drawing.Point(8, 200);
			this.grpPyrometer.Name = "grpPyrometer";
			this.grpPyrometer.Size = new System.Drawing.Size(544, 184);
			this.grpPyrometer.TabIndex = 29;
			this.grpPyrometer.TabStop = false;
			this.grpPyrometer.Text = "Pyrometer Datensatz";
			// 
			// cmdCalPyrometerPruefmittelBezeichnungLoeschen
			// 
			this.cmdCalPyrometerPruefmittelBezeichnungLoeschen.Enabled = false;
			this.cmdCalPyrometerPruefmittelBezeichnungLoeschen.Location = new System.Drawing.Point(440, 56);
			this.cmdCalPyrometerPruefmittelBezeichnungLoeschen.Name = "cmdCalPyrometerPruefmittelBezeichnungLoeschen";
			this.cmdCalPyrometerPruefmittelBezeichnungLoeschen.Size = new System.Drawing.Size(88, 24);
			this.cmdCalPyrometerPruefmittelBezeichnungLoeschen.TabIndex = 37;
			this.cmdCalPyrometerPruefmittelBezeichnungLoeschen.Text = "Löschen";
			this.cmdCalPyrometerPruefmittelBezeichnungLoeschen.Click += new System.EventHandler(this.cmdCalPyrometerPruefmittelBezeichnungLoeschen_Click);
			// 
			// labPyroPmTyp
			// 
			this.labPyroPmTyp.AutoSize = true;
			this.labPyroPmTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labPyroPmTyp.Location = new System.Drawing.Point(240, 80);
			this.labPyroPmTyp.Name = "labPyroPmTyp";
			this.labPyroPmTyp.Size = new System.Drawing.Size(45, 16);
			this.labPyroPmTyp.TabIndex = 35;
			this.labPyroPmTyp.Text = "PM-Typ";
			// 
			// cmdCalPyrometerPruefmittelBezeichnungSpeichern
			// 
			this.cmdCalPyrometerPruefmittelBezeichnungSpeichern.Enabled = false;
			this.cmdCalPyrometerPruefmittelBezeichnungSpeichern.Location = new System.Drawing.Point(440, 24);
			this.cmdCalPyrometerPruefmittelBezeichnungSpeichern.Name = "cmdCalPyrometerPruefmittelBezeichnungSpeichern";
			this.cmdCalPyrometerPruefmittelBezeichnungSpeichern.Size = new System.Drawing.Size(88, 24);
			this.cmdCalPyrometerPruefmittelBezeichnungSpeichern.TabIndex = 34;
			this.cmdCalPyrometerPruefmittelBezeichnungSpeichern.Text = "Speichern";
			this.cmdCalPyrometerPruefmittelBezeichnungSpeichern.Click += new System.EventHandler(this.cmdCalPyrometerPruefmittelBezeichnungSpeichern_Click);
			// 
			// labPyrometerCalPruefmittelBezeichnung
			// 
			this.labPyrometerCalPruefmittelBezeichnung.AutoSize = true;
			this.labPyrometerCalPruefmittelBezeichnung.Location = new System.Drawing.Point(16, 24);
			this.labPyrometerCalPruefmittelBezeichnung.Name = "labPyrometerCalPruefmittelBezeichnung";
			this.labPyrometerCalPruefmittelBezeichnung.Size = new System.Drawing.Size(380, 16);
			this.labPyrometerCalPruefmittelBezeichnung.TabIndex = 33;
			this.labPyrometerCalPruefmittelBezeichnung.Text = "Prüfmittelbezeichnung Pyrometerreferenzmessung (Spannungsmessgerät)";
			// 
			// labPyroBereich
			// 
			this.labPyroBereich.AutoSize = true;
			this.labPyroBereich.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labPyroBereich.Location = new System.Drawing.Point(24, 80);
			this.labPyroBereich.Name = "labPyroBereich";
			this.labPyroBereich.Size = new System.Drawing.Size(44, 16);
			this.labPyroBereich.TabIndex = 32;
			this.labPyroBereich.Text = "Bereich";
			// 
			// labPyroPmNr
			// 
			this.labPyroPmNr.AutoSize = true;
			this.labPyroPmNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labPyroPmNr.Location = new System.Drawing.Point(112, 80);
			this.labPyroPmNr.Name = "labPyroPmNr";
			this.labPyroPmNr.Size = new System.Drawing.Size(74, 16);
			this.labPyroPmNr.TabIndex = 31;
			this.labPyroPmNr.Text = "Prüfmittel-Nr.";
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.Silver;
			this.panel3.Controls.Add(this.labPyrometerHigh);
			this.panel3.Controls.Add(this.labPyrometerLow);
			this.panel3.Controls.Add(this.label1);
			this.panel3.Controls.Add(this.numCalPyrometerVal2);
			this.panel3.Controls.Add(this.label2);
			this.panel3.Controls.Add(this.numCalPyrometerVal1);
			this.panel3.Controls.Add(this.txtCalPyrometerTyp2);
			this.panel3.Controls.Add(this.txtCalPyrometerPm2);
			this.panel3.Controls.Add(this.txtCalPyrometerTyp1);
			this.panel3.Controls.Add(this.txtCalPyrometerPm1);
			this.panel3.Location = new System.Drawing.Point(16, 96);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(512, 72);
			this.panel3.TabIndex = 30;
			// 
			// labPyrometerHigh
			// 
			this.labPyrometerHigh.AutoSize = true;
			this.labPyrometerHigh.Location = new System.Drawing.Point(16, 40);
			this.labPyrometerHigh.Name = "labPyrometerHigh";
			this.labPyrometerHigh.Size = new System.Drawing.Size(24, 16);
			this.labPyrometerHigh.TabIndex = 41;
			this.labPyrometerHigh.Text = "9 V:";
			// 
			// labPyrometerLow
			// 
			this.labPyrometerLow.AutoSize = true;
			this.labPyrometerLow.Location = new System.Drawing.Point(16, 16);
			this.labPyrometerLow.Name = "labPyrometerLow";
			this.labPyrometerLow.Size = new System.Drawing.Size(24, 16);
			this.labPyrometerLow.TabIndex = 40;
			this.labPyrometerLow.Text = "1 V:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Silver;
			this.label1.Location = new System.Drawing.Point(456, 40);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(12, 16);
			this.label1.TabIndex = 39;
			this.label1.Text = "V";
			// 
			// numCalPyrometerVal2
			// 
			this.numCalPyrometerVal2.DecimalPlaces = 5;
			this.numCalPyrometerVal2.Location = new System.Drawing.Point(352, 40);
			this.numCalPyrometerVal2.Maximum = new System.Decimal(new int[] {1410065407, 2, 0, 0});
			this.numCalPyrometerVal2.Name = "numCalPyrometerVal2";
			this.numCalPyrometerVal2.Size = new System.Drawing.Size(104, 20);
			this.numCalPyrometerVal2.TabIndex = 38;
			this.numCalPyrometerVal2.Value = new System.Decimal(new int[] {9, 0, 0, 0});
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Silver;
			this.label2.Location = new System.Drawing.Point(456, 16);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(12, 16);
			this.label2.TabIndex = 37;
			this.label2.Text = "V";
			// 
			// numCalPyrometerVal1
			// 
			this.numCalPyrometerVal1.DecimalPlaces = 5;
			this.numCalPyrometerVal1.Location = new System.Drawing.Point(352, 16);
			this.numCalPyrometerVal1.Maximum = new System.Decimal(new int[] {1410065407, 2, 0, 0});
			this.numCalPyrometerVal1.Name = "numCalPyrometerVal1";
			this.numCalPyrometerVal1.Size = new System.Drawing.Size(104, 20);
			this.numCalPyrometerVal1.TabIndex = 36;
			this.numCalPyrometerVal1.Value = new System.Decimal(new int[] {1, 0, 0, 0});
			// 
			// txtCalPyrometerTyp2
			// 
			this.txtCalPyrometerTyp2.Location = new System.Drawing.Point(224, 40);
			this.txtCalPyrometerTyp2.MaxLength = 32;
			this.txtCalPyrometerTyp2.Name = "txtCalPyrometerTyp2";
			this.txtCalPyrometerTyp2.Size = new System.Drawing.Size(120, 20);
			this.txtCalPyrometerTyp2.TabIndex = 25;
			this.txtCalPyrometerTyp2.Text = "";
			// 
			// txtCalPyrometerPm2
			// 
			this.txtCalPyrometerPm2.Location = new System.Drawing.Point(96, 40);
			this.txtCalPyrometerPm2.MaxLength = 32;
			this.txtCalPyrometerPm2.Name = "txtCalPyrometerPm2";
			this.txtCalPyrometerPm2.Size = new System.Drawing.Size(120, 20);
			this.txtCalPyrometerPm2.TabIndex = 23;
			this.txtCalPyrometerPm2.Text = "";
			// 
			// txtCalPyrometerTyp1
			// 
			this.txtCalPyrometerTyp1.Location = new System.Drawing.Point(224, 16);
			this.txtCalPyrometerTyp1.MaxLength = 32;
			this.txtCalPyrometerTyp1.Name = "txtCalPyrometerTyp1";
			this.txtCalPyrometerTyp1.Size = new System.Drawing.Size(120, 20);
			this.txtCalPyrometerTyp1.TabIndex = 17;
			this.txtCalPyrometerTyp1.Text = "";
			// 
			// txtCalPyrometerPm1
			// 
			this.txtCalPyrometerPm1.Location = new System.Drawing.Point(96, 16);
			this.txtCalPyrometerPm1.MaxLength = 32;
			this.txtCalPyrometerPm1.Name = "txtCalPyrometerPm1";
			this.txtCalPyrometerPm1.Size = new System.Drawing.Size(120, 20);
			this.txtCalPyrometerPm1.TabIndex = 13;
			this.txtCalPyrometerPm1.Text = "";
			// 
			// cboCalPyrometerPruefmittelBezeichnung
			// 
			this.cboCalPyrometerPruefmittelBezeichnung.Location = new System.Drawing.Point(16, 40);
			this.cboCalPyrometerPruefmittelBezeichnung.Name = "cboCalPyrometerPruefmittelBezeichnung";
			this.cboCalPyrometerPruefmittelBezeichnung.Size = new System.Drawing.Size(408, 21);
			this.cboCalPyrometerPruefmittelBezeichnung.TabIndex = 28;
			this.cboCalPyrometerPruefmittelBezeichnung.SelectedIndexChanged += new System.EventHandler(this.cboCalPyrometerPruefmittelBezeichnung_SelectedIndexChanged);
			// 
			// grpPt100Widerstaende
			// 
			this.grpPt100Widerstaende.Controls.Add(this.cmdCalPt100PruefmittelBezeichnungLoeschen);
			this.grpPt100Widerstaende.Controls.Add(this.cmdCalPt100PruefmittelBezeichnungSpeichern);
			this.grpPt100Widerstaende.Controls.Add(this.labPt100Istwert);
			this.grpPt100Widerstaende.Controls.Add(this.labPmTyp);
			this.grpPt100Widerstaende.Controls.Add(this.labPt100Bereich);
			this.grpPt100Widerstaende.Controls.Add(this.labPt100PmNr);
			this.grpPt100Widerstaende.Controls.Add(this.panel2);
			this.grpPt100Widerstaende.Controls.Add(this.labCalPt100PruefmittelBezeichnung);
			this.grpPt100Widerstaende.Controls.Add(this.cboCalPt100PruefmittelBezeichnung);
			this.grpPt100Widerstaende.Location = new System.Drawing.Point(8, 8);
			this.grpPt100Widerstaende.Name = "grpPt100Widerstaende";
			this.grpPt100Widerstaende.Size = new System.Drawing.Size(544, 184);
			this.grpPt100Widerstaende.TabIndex = 28;
			this.grpPt100Widerstaende.TabStop = false;
			this.grpPt100Widerstaende.Text = "PT 100 Datensatz";
			// 
			// cmdCalPt100PruefmittelBezeichnungLoeschen
			// 
			this.cmdCalPt100PruefmittelBezeichnungLoeschen.Enabled = false;
			this.cmdCalPt100PruefmittelBezeichnungLoeschen.Location = new System.Drawing.Point(440, 56);
			this.cmdCalPt100PruefmittelBezeichnungLoeschen.Name = "cmdCalPt100PruefmittelBezeichnungLoeschen";
			this.cmdCalPt100PruefmittelBezeichnungLoeschen.Size = new System.Drawing.Size(88, 24);
			this.cmdCalPt100PruefmittelBezeichnungLoeschen.TabIndex = 36;
			this.cmdCalPt100PruefmittelBezeichnungLoeschen.Text = "Löschen";
			this.cmdCalPt100PruefmittelBezeichnungLoeschen.Click += new System.EventHandler(this.cmdPT100Loeschen_Click);
			// 
			// cmdCalPt100PruefmittelBezeichnungSpeichern
			// 
			this.cmdCalPt100PruefmittelBezeichnungSpeichern.Enabled = false;
			this.cmdCalPt100PruefmittelBezeichnungSpeichern.Location = new System.Drawing.Point(440, 24);
			this.cmdCalPt100PruefmittelBezeichnungSpeichern.Name = "cmdCalPt100PruefmittelBezeichnungSpeichern";
			this.cmdCalPt100PruefmittelBezeichnungSpeichern.Size = new System.Drawing.Size(88, 24);
			this.cmdCalPt100PruefmittelBezeichnungSpeichern.TabIndex = 35;
			this.cmdCalPt100PruefmittelBezeichnungSpeichern.Text = "Speichern";
			this.cmdCalPt100PruefmittelBezeichnungSpeichern.Click += new System.EventHandler(this.cmdCalPt100PruefmittelBezeichnungSpeichern_Click);
			// 
			// labPt100Istwert
			// 
			this.labPt100Istwert.AutoSize = true;
			this.labPt100Istwert.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labPt100Istwert.Location = new System.Drawing.Point(368, 80);
			this.labPt100Istwert.Name = "labPt100Istwert";
			this.labPt100Istwert.Size = new System.Drawing.Size(39, 16);
			this.labPt100Istwert.TabIndex = 34;
			this.labPt100Istwert.Text = "Istwert";
			// 
			// labPmTyp
			// 
			this.labPmTyp.AutoSize = true;
			this.labPmTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labPmTyp.Location = new System.Drawing.Point(240, 80);
			this.labPmTyp.Name = "labPmTyp";
			this.labPmTyp.Size = new System.Drawing.Size(45, 16);
			this.labPmTyp.TabIndex = 33;
			this.labPmTyp.Text = "PM-Typ";
			// 
			// labPt100Bereich
			// 
			this.labPt100Bereich.AutoSize = true;
			this.labPt100Bereich.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labPt100Bereich.Location = new System.Drawing.Point(24, 80);
			this.labPt100Bereich.Name = "labPt100Bereich";
			this.labPt100Bereich.Size = new System.Drawing.Size(44, 16);
			this.labPt100Bereich.TabIndex = 32;
			this.labPt100Bereich.Text = "Bereich";
			// 
			// labPt100PmNr
			// 
			this.labPt100PmNr.AutoSize = true;
			this.labPt100PmNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labPt100PmNr.Location = new System.Drawing.Point(112, 80);
			this.labPt100PmNr.Name = "labPt100PmNr";
			this.labPt100PmNr.Size = new System.Drawing.Size(74, 16);
			this.labPt100PmNr.TabIndex = 31;
			this.labPt100PmNr.Text = "Prüfmittel-Nr.";
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.Silver;
			this.panel2.Controls.Add(this.labPt100High);
			this.panel2.Controls.Add(this.labPt100Low);
			this.panel2.Controls.Add(this.label40);
			this.panel2.Controls.Add(this.txtCalPt100Typ2);
			this.panel2.Controls.Add(this.numCalPt100Val2);
			this.panel2.Controls.Add(this.txtCalPt100Pm2);
			this.panel2.Controls.Add(this.label42);
			this.panel2.Controls.Add(this.txtCalPt100Typ1);
			this.panel2.Controls.Add(this.numCalPt100Val1);
			this.panel2.Controls.Add(this.txtCalPt100Pm1);
			this.panel2.Location = new System.Drawing.Point(16, 96);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(512, 72);
			this.panel2.TabIndex = 30;
			// 
			// labPt100High
			// 
			this.labPt100High.AutoSize = true;
			this.labPt100High.Location = new System.Drawing.Point(16, 40);
			this.labPt100High.Name = "labPt100High";
			this.labPt100High.Size = new System.Drawing.Size(42, 16);
			this.labPt100High.TabIndex = 29;
			this.labPt100High.Text = "100 °C:";
			// 
			// labPt100Low
			// 
			this.labPt100Low.AutoSize = true;
			this.labPt100Low.Location = new System.Drawing.Point(16, 16);
			this.labPt100Low.Name = "labPt100Low";
			this.labPt100Low.Size = new System.Drawing.Size(29, 16);
			this.labPt100Low.TabIndex = 28;
			this.labPt100Low.Text = "0 °C:";
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.BackColor = System.Drawing.Color.Silver;
			this.label40.Location = new System.Drawing.Point(456, 40);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(29, 16);
			this.label40.TabIndex = 27;
			this.label40.Text = "Ohm";
			// 
			// txtCalPt100Typ2
			// 
			this.txtCalPt100Typ2.Location = new System.Drawing.Point(224, 40);
			this.txtCalPt100Typ2.MaxLength = 32;
			this.txtCalPt100Typ2.Name = "txtCalPt100Typ2";
			this.txtCalPt100Typ2.Size = new System.Drawing.Size(120, 20);
			this.txtCalPt100Typ2.TabIndex = 25;
			this.txtCalPt100Typ2.Text = "";
			// 
			// numCalPt100Val2
			// 
			this.numCalPt100Val2.DecimalPlaces = 5;
			this.numCalPt100Val2.Location = new System.Drawing.Point(352, 40);
			this.numCalPt100Val2.Maximum = new System.Decimal(new int[] {1410065407, 2, 0, 0});
			this.numCalPt100Val2.Name = "numCalPt100Val2";
			this.numCalPt100Val2.Size = new System.Drawing.Size(104, 20);
			this.numCalPt100Val2.TabIndex = 26;
			this.numCalPt100Val2.Value = new System.Decimal(new int[] {138, 0, 0, 0});
			// 
			// txtCalPt100Pm2
			// 
			this.txtCalPt100Pm2.Location = new System.Drawing.Point(96, 40);
			this.txtCalPt100Pm2.MaxLength = 32;
			this.txtCalPt100Pm2.Name = "txtCalPt100Pm2";
			this.txtCalPt100Pm2.Size = new System.Drawing.Size(120, 20);
			this.txtCalPt100Pm2.TabIndex = 23;
			this.txtCalPt100Pm2.Text = "";
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.BackColor = System.Drawing.Color.Silver;
			this.label42.Location = new System.Drawing.Point(456, 16);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(29, 16);
			this.label42.TabIndex = 20;
			this.label42.Text = "Ohm";
			// 
			// txtCalPt100Typ1
			// 
			this.txtCalPt100Typ1.Location = new System.Drawing.Point(224, 16);
			this.txtCalPt100Typ1.MaxLength = 32;
			this.txtCalPt100Typ1.Name = "txtCalPt100Typ1";
			this.txtCalPt100Typ1.Size = new System.Drawing.Size(120, 20);
			this.txtCalPt100Typ1.TabIndex = 17;
			this.txtCalPt100Typ1.Text = "";
			// 
			// numCalPt100Val1
			// 
			this.numCalPt100Val1.DecimalPlaces = 5;
			this.numCalPt100Val1.Location = new System.Drawing.Point(352, 16);
			this.numCalPt100Val1.Maximum = new System.Decimal(new int[] {1410065407, 2, 0, 0});
			this.numCalPt100Val1.Name = "numCalPt100Val1";
			this.numCalPt100Val1.Size = new System.Drawing.Size(104, 20);
			this.numCalPt100Val1.TabIndex = 19;
			this.numCalPt100Val1.Value = new System.Decimal(new int[] {100, 0, 0, 0});
			// 
			// txtCalPt100Pm1
			// 
			this.txtCalPt100Pm1.Location = new System.Drawing.Point(96, 16);
			this.txtCalPt100Pm1.MaxLength = 32;
			this.txtCalPt100Pm1.Name = "txtCalPt100Pm1";
			this.txtCalPt100Pm1.Size = new System.Drawing.Size(120, 20);
			this.txtCalPt100Pm1.TabIndex = 13;
			this.txtCalPt100Pm1.Text = "";
			// 
			// labCalPt100PruefmittelBezeichnung
			// 
			this.labCalPt100PruefmittelBezeichnung.AutoSize = true;
			this.labCalPt100PruefmittelBezeichnung.Location = new System.Drawing.Point(16, 24);
			this.labCalPt100PruefmittelBezeichnung.Name = "labCalPt100PruefmittelBezeichnung";
			this.labCalPt100PruefmittelBezeichnung.Size = new System.Drawing.Size(156, 16);
			this.labCalPt100PruefmittelBezeichnung.TabIndex = 29;
			this.labCalPt100PruefmittelBezeichnung.Text = "Prüfmittelbezeichnung PT 100";
			// 
			// cboCalPt100PruefmittelBezeichnung
			// 
			this.cboCalPt100PruefmittelBezeichnung.Location = new System.Drawing.Point(16, 40);
			this.cboCalPt100PruefmittelBezeichnung.Name = "cboCalPt100PruefmittelBezeichnung";
			this.cboCalPt100PruefmittelBezeichnung.Size = new System.Drawing.Size(408, 21);
			this.cboCalPt100PruefmittelBezeichnung.TabIndex = 28;
			this.cboCalPt100PruefmittelBezeichnung.SelectedIndexChanged += new System.EventHandler(this.cboCalPt100PruefmittelBezeichnung_SelectedIndexChanged);
			// 
			// cmdHelp
			// 
			this.cmdHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdHelp.Image = ((System.Drawing.Image)(resources.GetObject("cmdHelp.Image")));
			this.cmdHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdHelp.Location = new System.Drawing.Point(544, 432);
			this.cmdHelp.Name = "cmdHelp";
			this.cmdHelp.Size = new System.Drawing.Size(40, 24);
			this.cmdHelp.TabIndex = 9;
			this.cmdHelp.Click += new System.EventHandler(this.cmdHelp_Click);
			// 
			// cmdOk
			// 
			this.cmdOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdOk.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdOk.Location = new System.Drawing.Point(448, 432);
			this.cmdOk.Name = "cmdOk";
			this.cmdOk.Size = new System.Drawing.Size(88, 24);
			this.cmdOk.TabIndex = 7;
			this.cmdOk.Text = "Beenden";
			this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
			// 
			// frmCalSettings
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(594, 463);
			this.Controls.Add(this.cmdHelp);
			this.Controls.Add(this.cmdOk);
			this.Controls.Add(this.tabEinstellungen);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimumSize = new System.Drawing.Size(600, 488);
			this.Name = "frmCalSettings";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Einstellungen zur Justage";
			this.Load += new System.EventHandler(this.frmCalSettings_Load);
			this.tabEinstellungen.ResumeLayout(false);
			this.tabJustageWiderstaende.ResumeLayout(false);
			this.grpJustierWiderstaende.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numResCalVal9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numResCalVal8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numResCalVal7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numResCalVal6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numResCalVal5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numResCalVal4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numResCalVal3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numResCalVal2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numResCalVal1)).EndInit();
			this.tabJustagePT100_Pyrometer.ResumeLayout(false);
			this.grpPyrometer.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numCalPyrometerVal2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numCalPyrometerVal1)).EndInit();
			this.grpPt100Widerstaende.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numCalPt100Val2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numCalPt100Val1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion


		#region Event-Handling für Widerstands-Justage

		/// <summary>
		/// Runs when a resistance designation is picked from the list. It converts the designation
		/// to its entry number and fills all nine rows from that entry.
		/// </summary>
		private void cboCalResPruefmittelBezeichnung_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			JustageWiderstaendeLadenUndAnzeigen(Calibration.GetEintragNummerVonBeschreibungRes(cboCalResPruefmittelBezeichnung.Text));

			// A selected non-empty designation allows deleting it. The TextChanged handler below
			// turns Delete off again as soon as the text is edited.
			cmdCalResPruefmittelBezeichnungLoeschen.Enabled = cboCalResPruefmittelBezeichnung.Text.Length > 0;
		}


		/// <summary>
		/// Typing in the resistance combo box enables Save only for non-empty text, and disables
		/// Delete. Delete only makes sense for a designation chosen from the list.
		/// </summary>
		private void cboCalResPruefmittelBezeichnung_TextChanged(object sender, System.EventArgs e)
		{
			cmdCalResPruefmittelBezeichnungSpeichern.Enabled = cboCalResPruefmittelBezeichnung.Text.Length > 0;
			cmdCalResPruefmittelBezeichnungLoeschen.Enabled = false;
		}
		#endregion

		/// <summary>
		/// Closes the form. Nothing is saved here; each record is written only by its own Save
		/// button.
		/// </summary>
		private void cmdOk_Click(object sender, System.EventArgs e)
		{
			this.Close();			// Formular schließen
		}


		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void cmdCalResPruefmittelBezeichnungSpeichern_Click(object sender, System.EventArgs e)
		{
			// Stays zero unless the settings object returns an entry number. Zero or a negative
			// number means nothing is written.
			int intEntryNo = 0;

			// An empty designation leaves the stored data untouched and shows no message.
			if (cboCalResPruefmittelBezeichnung.Text.Length <= 0)
			{
				return;
			}

			// Spur-Nummer des Eintrags in der Tabelle ermitteln, in der die Widerstandsjustagedaten gespeichert werden
			intEntryNo = Calibration.GetJustageWiderstandEntryNoZumSpeichern(this,
				cboCalResPruefmittelBezeichnung,
				labResCalPruefmittelBezeichnung);

			// prüfen ob ein Datensatz gefunden wurde
			if (intEntryNo > 0)
			{
				// falls Datensatz gefunden wurde, Prüfmittel- und Typ-Daten setzen
				Calibration.SetCalResKey("No200kohm" + intEntryNo.ToString(), txtResKalPm1.Text);
				Calibration.SetCalResKey("No20kohm" + intEntryNo.ToString(), txtResKalPm2.Text);
				Calibration.SetCalResKey("No2kohm" + intEntryNo.ToString(), txtResKalPm3.Text);
				Calibration.SetCalResKey("No200ohm" + intEntryNo.ToString(), txtResKalPm4.Text);
				Calibration.SetCalResKey("No20ohm" + intEntryNo.ToString(), txtResKalPm5.Text);
				Calibration.SetCalResKey("No2ohm" + intEntryNo.ToString(), txtResKalPm6.Text);
				Calibration.SetCalResKey("No200mohm" + intEntryNo.ToString(), txtResKalPm7.Text);
				Calibration.SetCalResKey("No20mohm" + intEntryNo.ToString(), txtResKalPm8.Text);
				Calibration.SetCalResKey("No2mohm" + intEntryNo.ToString(), txtResKalPm9.Text);

				// Type texts use the same nine range suffixes as the number keys above, so row n
				// always pairs the No and Typ key of one range.
				Calibration.SetCalResKey("Typ200kohm" + intEntryNo.ToString(), txtResKalTyp1.Text);
				Calibration.SetCalResKey("Typ20kohm" + intEntryNo.ToString(), txtResKalTyp2.Text);
				Calibration.SetCalResKey("Typ2kohm" + intEntryNo.ToString(), txtResKalTyp3.Text);
				Calibration.SetCalResKey("Typ200ohm" + intEntryNo.ToString(), txtResKalTyp4.Text);
				Calibration.SetCalResKey("Typ20ohm" + intEntryNo.ToString(), txtResKalTyp5.Text);
				Calibration.SetCalResKey("Typ2ohm" + intEntryNo.ToString(), txtResKalTyp6.Text);
				Calibration.SetCalResKey("Typ200mohm" + intEntryNo.ToString(), txtResKalTyp7.Text);
				Calibration.SetCalResKey("Typ20mohm" + intEntryNo.ToString(), txtResKalTyp8.Text);
				Calibration.SetCalResKey("Typ2mohm" + intEntryNo.ToString(), txtResKalTyp9.Text);
				
				// Instwert-Transformation in Programm-Datentyp (String)
				MyFormat.CFormat cTransformationValue = new MyFormat.CFormat();
				// Values go back to ohms before storing. For example, row 1 showing 200 kOhm
				// becomes 200 * 1000 = 200000, rows 4 to 6 are stored unchanged, and row 7 showing
				// 150 mOhm becomes 150 / 1000 = 0.15. The decimal's ToString uses the current
				// culture, and that string is passed through CFormat's
				// ConvertSystemDoubleStringToDeviceDoubleString before SetCalResKey stores it.
				Calibration.SetCalResKey("Val200kohm" + intEntryNo.ToString(),
					cTransformationValue.ConvertSystemDoubleStringToDeviceDoubleString((numResCalVal1.Value * 1000).ToString()));
				Calibration.SetCalResKey("Val20kohm" + intEntryNo.ToString(),
					cTransformationValue.ConvertSystemDoubleStringToDeviceDoubleString((numResCalVal2.Value * 1000).ToString()));
				Calibration.SetCalResKey("Val2kohm" + intEntryNo.ToString(),
					cTransformationValue.ConvertSystemDoubleStringToDeviceDoubleString((numResCalVal3.Value * 1000).ToString()));
				Calibration.SetCalResKey("Val200ohm" + intEntryNo.ToString(),
					cTransformationValue.ConvertSystemDoubleStringToDeviceDoubleString(numResCalVal4.Value.ToString()));
				Calibration.SetCalResKey("Val20ohm" + intEntryNo.ToString(),
					cTransformationValue.ConvertSystemDoubleStringToDeviceDoubleString(numResCalVal5.Value.ToString()));
				Calibration.SetCalResKey("Val2ohm" + intEntryNo.ToString(),
					cTransformationValue.ConvertSystemDoubleStringToDeviceDoubleString(numResCalVal6.Value.ToString()));
				Calibration.SetCalResKey("Val200mohm" + intEntryNo.ToString(),
					cTransformationValue.ConvertSystemDoubleStringToDeviceDoubleString((numResCalVal7.Value / 1000).ToString()));
				Calibration.SetCalResKey("Val20mohm" + intEntryNo.ToString(),
					cTransformationValue.ConvertSystemDoubleStringToDeviceDoubleString((numResCalVal8.Value / 1000).ToString()));
				Calibration.SetCalResKey("Val2mohm" + intEntryNo.ToString(),
					cTransformationValue.ConvertSystemDoubleStringToDeviceDoubleString((numResCalVal9.Value / 1000).ToString()));

				// Button auf aktiv setzen
				cmdCalResPruefmittelBezeichnungLoeschen.Enabled = true;

				// Meldung das Datensatz gespeichert wurde
				MessageBox.Show(string.Format(CGlobal.Lang.Get(4827), cboCalResPruefmittelBezeichnung.Text),
					CGlobal.Lang.Get(4826),
					MessageBoxButtons.OK,
					MessageBoxIcon.Information);
			}
		}


		/// <summary>
		/// Fills the two pyrometer rows from the entry with number intSatzNo. The key names join a
		/// fixed prefix with that number, for example "NoPyrometerLow3" for entry 3. It returns
		/// true in every case.
		/// </summary>
		private bool JustagePyrometerDatenLadenUndAnzeigen(int intSatzNo)
		{
			txtCalPyrometerPm1.Text = Calibration.GetCalPyrometerKey("NoPyrometerLow" + intSatzNo.ToString());
			txtCalPyrometerPm2.Text = Calibration.GetCalPyrometerKey("NoPyrometerHigh" + intSatzNo.ToString());
			txtCalPyrometerTyp1.Text = Calibration.GetCalPyrometerKey("TypPyrometerLow" + intSatzNo.ToString());
			txtCalPyrometerTyp2.Text = Calibration.GetCalPyrometerKey("TypPyrometerHigh" + intSatzNo.ToString());
			// Values are used as stored, in volts. The strings "1" and "9" passed with the keys
			// equal the designer's starting values. Each value must lie between the control's
			// Minimum, left at zero, and its Maximum, since the NumericUpDown Value setter rejects
			// values outside that range.
			numCalPyrometerVal1.Value = (decimal)Calibration.GetCalPyrometerValue("ValPyrometerLow" + intSatzNo.ToString(), "1");
			numCalPyrometerVal2.Value = (decimal)Calibration.GetCalPyrometerValue("ValPyrometerHigh" + intSatzNo.ToString(), "9");

			return true;
		}


		/// <summary>
		/// Replaces the designer's German captions with texts from CGlobal.Lang, looked up by
		/// number. The three tabs reuse the same numbers for their shared column headings and
		/// buttons.
		/// </summary>
		private void UpdateUi()
		{
			this.Text = CGlobal.Lang.Get(4800);
			tabJustageWiderstaende.Text = CGlobal.Lang.Get(4801);
			tabJustagePT100_Pyrometer.Text = CGlobal.Lang.Get(4802);
			cmdOk.Text = CGlobal.Lang.Get(4815);
			// Widerstands-Justage
			grpJustierWiderstaende.Text = CGlobal.Lang.Get(4803);
			labResCalPruefmittelBezeichnung.Text = CGlobal.Lang.Get(4804);
			labResBereich.Text = CGlobal.Lang.Get(4805);
			labResPmNr.Text = CGlobal.Lang.Get(4806);
			labResPmTyp.Text = CGlobal.Lang.Get(4807);
			labResInstwert.Text = CGlobal.Lang.Get(4808);
			cmdCalResPruefmittelBezeichnungSpeichern.Text = CGlobal.Lang.Get(4809);
			cmdCalResPruefmittelBezeichnungLoeschen.Text = CGlobal.Lang.Get(4810);

			// PT 100
			grpPt100Widerstaende.Text = CGlobal.Lang.Get(4814);
			labCalPt100PruefmittelBezeichnung.Text = CGlobal.Lang.Get(4811);
			labPt100Bereich.Text = CGlobal.Lang.Get(4805);
			labPt100PmNr.Text = CGlobal.Lang.Get(4806);
			labPmTyp.Text = CGlobal.Lang.Get(4807);
			labPt100Istwert.Text = CGlobal.Lang.Get(4808);
			cmdCalPt100PruefmittelBezeichnungSpeichern.Text = CGlobal.Lang.Get(4809);
			cmdCalPt100PruefmittelBezeichnungLoeschen.Text = CGlobal.Lang.Get(4810);
			// Pyrometer
			grpPyrometer.Text = CGlobal.Lang.Get(4812);
			labPyrometerCalPruefmittelBezeichnung.Text = CGlobal.Lang.Get(4813);
			labPyroBereich.Text = CGlobal.Lang.Get(4805);
			labPyroPmNr.Text = CGlobal.Lang.Get(4806);
			labPyroPmTyp.Text = CGlobal.Lang.Get(4807);
			cmdCalPyrometerPruefmittelBezeichnungSpeichern.Text = CGlobal.Lang.Get(4809);
			cmdCalPyrometerPruefmittelBezeichnungLoeschen.Text = CGlobal.Lang.Get(4810);

			// Dateieinträge in die Combo-Boxen einlesen
			Calibration.JustageWiderstandsBezeichnungenAusDateiAnzeigen(cboCalResPruefmittelBezeichnung);
			// Each combo box is filled by the settings object from the stored designations, so the
			// lists reflect what is stored when the form opens.
			Calibration.JustagePt100BezeichnungenAusDateiAnzeigen(cboCalPt100PruefmittelBezeichnung);
			Calibration.JustagePyrometerBezeichnungenAusDateiAnzeigen(cboCalPyrometerPruefmittelBezeichnung);

			// Enables the Save buttons after the lists are filled. Clicking Save with empty text
			// still does nothing, because each Save handler checks the length first.
			cmdCalResPruefmittelBezeichnungSpeichern.Enabled = true;
			cmdCalPt100PruefmittelBezeichnungSpeichern.Enabled = true;
			cmdCalPyrometerPruefmittelBezeichnungSpeichern.Enabled = true;
		}


		/// <summary>
		/// Werte aus der Widerstandstabelle anzeigen
		/// </summary>
		/// <param name="intSatzNo">Satznummer im ini-File</param>
		/// <returns>true/false</returns>
		public bool JustageWiderstaendeLadenUndAnzeigen(int intSatzNo)
		{
			// Test-equipment numbers and types are copied straight from the keys of entry
			// intSatzNo, one key per range, using the same suffixes the save method writes.
			txtResKalPm1.Text = Calibration.GetCalResKey("No200kohm" + intSatzNo.ToString());
			txtResKalPm2.Text = Calibration.GetCalResKey("No20kohm" + intSatzNo.ToString());
			txtResKalPm3.Text = Calibration.GetCalResKey("No2kohm" + intSatzNo.ToString());
			txtResKalPm4.Text = Calibration.GetCalResKey("No200ohm" + intSatzNo.ToString());
			txtResKalPm5.Text = Calibration.GetCalResKey("No20ohm" + intSatzNo.ToString());
			txtResKalPm6.Text = Calibration.GetCalResKey("No2ohm" + intSatzNo.ToString());
			txtResKalPm7.Text = Calibration.GetCalResKey("No200mohm" + intSatzNo.ToString());
			txtResKalPm8.Text = Calibration.GetCalResKey("No20mohm" + intSatzNo.ToString());
			txtResKalPm9.Text = Calibration.GetCalResKey("No2mohm" + intSatzNo.ToString());

			txtResKalTyp1.Text = Calibration.GetCalResKey("Typ200kohm" + intSatzNo.ToString());
			txtResKalTyp2.Text = Calibration.GetCalResKey("Typ20kohm" + intSatzNo.ToString());
			txtResKalTyp3.Text = Calibration.GetCalResKey("Typ2kohm" + intSatzNo.ToString());
			txtResKalTyp4.Text = Calibration.GetCalResKey("Typ200ohm" + intSatzNo.ToString());
			txtResKalTyp5.Text = Calibration.GetCalResKey("Typ20ohm" + intSatzNo.ToString());
			txtResKalTyp6.Text = Calibration.GetCalResKey("Typ2ohm" + intSatzNo.ToString());
			txtResKalTyp7.Text = Calibration.GetCalResKey("Typ200mohm" + intSatzNo.ToString());
			txtResKalTyp8.Text = Calibration.GetCalResKey("Typ20mohm" + intSatzNo.ToString());
			txtResKalTyp9.Text = Calibration.GetCalResKey("Typ2mohm" + intSatzNo.ToString());


			// Transformation des gespeicherten Instwert-Datentyps (String) in Display-Datentyp (Double)
			// Transformation kommt jetzt im CCalibrationSettings.cs
			// von GetCalResValue(param1, param2)

			numResCalVal1.Value = (decimal)(Calibration.GetCalResValue("Val200kohm" + intSatzNo.ToString(), "200000") / 1000);
			// Stored ohm values are scaled back to each row's display unit. For example, a stored
			// 20000 divided by 1000 shows 20 kOhm, and a stored 0.02 times 1000 shows 20 mOhm. The
			// string passed with each key equals the designer's starting value in stored units,
			// for example "200000" for the 200 kOhm row that starts at 200. The result must fit
			// the control's Minimum and Maximum.
			numResCalVal2.Value = (decimal)(Calibration.GetCalResValue("Val20kohm" + intSatzNo.ToString(), "20000") / 1000);
			numResCalVal3.Value = (decimal)(Calibration.GetCalResValue("Val2kohm" + intSatzNo.ToString(), "2000") / 1000);
			numResCalVal4.Value = (decimal)Calibration.GetCalResValue("Val200ohm" + intSatzNo.ToString(), "200");
			numResCalVal5.Value = (decimal)Calibration.GetCalResValue("Val20ohm" + intSatzNo.ToString(), "20");
			numResCalVal6.Value = (decimal)Calibration.GetCalResValue("Val2ohm" + intSatzNo.ToString(), "2");
			numResCalVal7.Value = (decimal)(Calibration.GetCalResValue("Val200mohm" + intSatzNo.ToString(), "0.2") * 1000);
			numResCalVal8.Value = (decimal)(Calibration.GetCalResValue("Val20mohm" + intSatzNo.ToString(), "0.02") * 1000);
			numResCalVal9.Value = (decimal)(Calibration.GetCalResValue("Val2mohm" + intSatzNo.ToString(), "0.002") * 1000);
			return true;
		}


		/// <summary>
		/// Localized texts and combo lists are loaded here rather than in the constructor.
		/// </summary>
		private void frmCalSettings_Load(object sender, System.EventArgs e)
		{
			UpdateUi();
		}

		/// <summary>
		/// Deletes the record whose designation is currently in the combo box text.
		/// </summary>
		private void cmdCalResPruefmittelBezeichnungLoeschen_Click(object sender, System.EventArgs e)
		{
			JustageWiderstaendeLoeschen(cboCalResPruefmittelBezeichnung.Text);
		}


		/// <summary>
		/// Löscht ein Prüfmittel.
		/// </summary>
		/// <param name="strBezeichnung"></param>
		/// <returns></returns>
		private bool JustageWiderstaendeLoeschen(string strBezeichnung)
		{
			// The settings object gets the form, label and combo box along with the designation,
			// and decides whether deletion happened. Only then is the designation removed from the
			// list and a confirmation shown. A false result shows nothing here.
			if (Calibration.JustageWiderstaendeAusDateiLoeschen(this,
				labResCalPruefmittelBezeichnung,
				cboCalResPruefmittelBezeichnung,
				strBezeichnung))
			{
				// aus Combo-List löschen
				cboCalResPruefmittelBezeichnung.Items.Remove(strBezeichnung);
				// Meldung das Bezeichnung gelöscht wurde
				MessageBox.Show(string.Format(CGlobal.Lang.Get(4825), strBezeichnung),
					CGlobal.Lang.Get(4824),
					MessageBoxButtons.OK,
					MessageBoxIcon.Information);
			}

			// es werden die aktuellen Bezeichnungen eingelesen
			// es wird überprüft, ob der Button Prüfmittel löschen aktiviert werden darf
			Calibration.JustageWiderstandsBezeichnungenAusDateiAnzeigen(cboCalResPruefmittelBezeichnung);

			// Every path returns true, so callers cannot tell from the result whether anything was
			// deleted.
			return true;
		}


		/// <summary>
		/// Same flow as the resistance Save, but for the two PT 100 rows, whose values are stored
		/// in ohms without scaling.
		/// </summary>
		private void cmdCalPt100PruefmittelBezeichnungSpeichern_Click(object sender, System.EventArgs e)
		{
			int intEntryNo = 0;

			// An empty designation returns before any entry number is requested, so Delete's state
			// is left unchanged as well.
			if (cboCalPt100PruefmittelBezeichnung.Text.Length <= 0)
			{
				return;
			}

			// Spur-Nummer des Eintrags in der Tabelle ermitteln, in der die Pt100-Justagedaten gespeichert werden
			intEntryNo = Calibration.GetJustagePt100EntryNoZumSpeichern(this,
				cboCalPt100PruefmittelBezeichnung,
				labCalPt100PruefmittelBezeichnung);

			// prüfen ob ein Datensatz gefunden wurde
			if (intEntryNo > 0)
			{
				// falls Datensatz gefunden wurde, Prüfmittel- und Typ-Daten setzen
				Calibration.SetCalPt100Key("NoPt100Low" + intEntryNo.ToString(), txtCalPt100Pm1.Text);
				Calibration.SetCalPt100Key("NoPt100High" + intEntryNo.ToString(), txtCalPt100Pm2.Text);
				Calibration.SetCalPt100Key("TypPt100Low" + intEntryNo.ToString(), txtCalPt100Typ1.Text);
				Calibration.SetCalPt100Key("TypPt100High" + intEntryNo.ToString(), txtCalPt100Typ2.Text);
				Calibration.SetCalPt100Key("ValPt100Low" + intEntryNo.ToString(), numCalPt100Val1.Text);
				Calibration.SetCalPt100Key("ValPt100High" + intEntryNo.ToString(), numCalPt100Val2.Text);
				// Instwert-Transformation in Programm-Datentyp (String)
				MyFormat.CFormat cTransformationValue = new MyFormat.CFormat();
				// Writes each PT 100 value as the decimal's culture-formatted string after passing
				// it through CFormat's ConvertSystemDoubleStringToDeviceDoubleString.
				Calibration.SetCalPt100Key("ValPt100Low" + intEntryNo.ToString(),
					cTransformationValue.ConvertSystemDoubleStringToDeviceDoubleString(numCalPt100Val1.Value.ToString()));
				Calibration.SetCalPt100Key("ValPt100High" + intEntryNo.ToString(),
					cTransformationValue.ConvertSystemDoubleStringToDeviceDoubleString(numCalPt100Val2.Value.ToString()));

				// Meldung das Datensatz gespeichert wurde
				MessageBox.Show(string.Format(CGlobal.Lang.Get(4827), cboCalPt100PruefmittelBezeichnung.Text),
					CGlobal.Lang.Get(4826),
					MessageBoxButtons.OK,
					MessageBoxIcon.Information);
			}

			// Enables Delete after the save attempt, whether or not an entry number was found.
			cmdCalPt100PruefmittelBezeichnungLoeschen.Enabled = true;
		}


		/// <summary>
		/// Werte aus der PT100-Tabelle anzeigen
		/// </summary>
		/// <param name="intSatzNo">Satznummer im ini-File</param>
		/// <returns>true/false</returns>
		public bool JustagePt100WiderstaendeLadenUndAnzeigen(int intSatzNo)
		{
			// Fills both PT 100 rows from entry intSatzNo, using keys built as prefix plus number,
			// such as "NoPt100High2" for entry 2.
			txtCalPt100Pm1.Text = Calibration.GetCalPt100Key("NoPt100Low" + intSatzNo.ToString());
			txtCalPt100Pm2.Text = Calibration.GetCalPt100Key("NoPt100High" + intSatzNo.ToString());
			txtCalPt100Typ1.Text = Calibration.GetCalPt100Key("TypPt100Low" + intSatzNo.ToString());
			txtCalPt100Typ2.Text = Calibration.GetCalPt100Key("TypPt100High" + intSatzNo.ToString());
			// Stored values are shown unscaled. The strings "100" and "138" passed with the keys
			// equal the designer's starting values for the 0 °C and 100 °C rows.
			numCalPt100Val1.Value = (decimal)Calibration.GetCalPt100Value("ValPt100Low" + intSatzNo.ToString(), "100");
			numCalPt100Val2.Value = (decimal)Calibration.GetCalPt100Value("ValPt100High" + intSatzNo.ToString(), "138");

			return true;
		}


		/// <summary>
		/// Pyrometer counterpart of the PT 100 Save: it writes two numbers, two types and two volt
		/// values under keys ending in the entry number.
		/// </summary>
		private void cmdCalPyrometerPruefmittelBezeichnungSpeichern_Click(object sender, System.EventArgs e)
		{
			int intEntryNo = 0;

			if (cboCalPyrometerPruefmittelBezeichnung.Text.Length <= 0)
			{
				return;
			}

			// Spur-Nummer des Eintrags in der Tabelle ermitteln, in der die Pyrometerjustagedaten gespeichert werden
			intEntryNo = Calibration.GetJustagePyrometerEntryNoZumSpeichern(this,
				cboCalPyrometerPruefmittelBezeichnung,
				labPyrometerCalPruefmittelBezeichnung);
			// prüfen ob ein Datensatz gefunden wurde
			if (intEntryNo > 0)
			{
				// falls Datensatz gefunden wurde, Prüfmittel- und Typ-Daten setzen
				Calibration.SetCalPyrometerKey("NoPyrometerLow" + intEntryNo.ToString(), txtCalPyrometerPm1.Text);
				Calibration.SetCalPyrometerKey("NoPyrometerHigh" + intEntryNo.ToString(), txtCalPyrometerPm2.Text);
				Calibration.SetCalPyrometerKey("TypPyrometerLow" + intEntryNo.ToString(), txtCalPyrometerTyp1.Text);
				Calibration.SetCalPyrometerKey("TypPyrometerHigh" + intEntryNo.ToString(), txtCalPyrometerTyp2.Text);
				// Instwert-Transformation in Programm-Datentyp (String)
				MyFormat.CFormat cTransformationValue = new MyFormat.CFormat();
				// Volt values are stored unscaled, as the culture-formatted decimal string run
				// through ConvertSystemDoubleStringToDeviceDoubleString.
				Calibration.SetCalPyrometerKey("ValPyrometerLow" + intEntryNo.ToString(),
					cTransformationValue.ConvertSystemDoubleStringToDeviceDoubleString(numCalPyrometerVal1.Value.ToString()));
				Calibration.SetCalPyrometerKey("ValPyrometerHigh" + intEntryNo.ToString(),
					cTransformationValue.ConvertSystemDoubleStringToDeviceDoubleString(numCalPyrometerVal2.Value.ToString()));

				// Meldung das Datensatz gespeichert wurde
				MessageBox.Show(string.Format(CGlobal.Lang.Get(4827), cboCalPyrometerPruefmittelBezeichnung.Text),
					CGlobal.Lang.Get(4826),
					MessageBoxButtons.OK,
					MessageBoxIcon.Information);
			}

			// Enables Delete after the save attempt, as the PT 100 Save does.
			cmdCalPyrometerPruefmittelBezeichnungLoeschen.Enabled = true;
		}


		private void cmdPT100Loeschen_Click(object sender, System.EventArgs e)
		{
			// Deletes the PT 100 record named by the current combo box text.
			JustagePt100Loeschen(cboCalPt100PruefmittelBezeichnung.Text);
		}


		/// <summary>
		/// Löscht ein Prüfmittel.
		/// </summary>
		/// <param name="strBezeichnung"></param>
		/// <returns></returns>
		private bool JustagePt100Loeschen(string strBezeichnung)
		{
			// Removes the designation from the list and confirms only if the settings object
			// reports success. The list is reloaded afterwards in either case.
			if (Calibration.JustagePt100AusDateiLoeschen(this,
				labCalPt100PruefmittelBezeichnung,
				cboCalPt100PruefmittelBezeichnung,
				strBezeichnung))
			{
				// aus Combo-List löschen
				cboCalPt100PruefmittelBezeichnung.Items.Remove(strBezeichnung);
				// Meldung das Bezeichnung gelöscht wurde
				MessageBox.Show(string.Format(CGlobal.Lang.Get(4825), strBezeichnung),
					CGlobal.Lang.Get(4824),
					MessageBoxButtons.OK,
					MessageBoxIcon.Information);
			}

			// es werden die aktuellen Bezeichnungen eingelesen
			// es wird überprüft, ob der Button Prüfmittel löschen aktiviert werden darf
			Calibration.JustagePt100BezeichnungenAusDateiAnzeigen(cboCalPt100PruefmittelBezeichnung);

			return true;
		}


		private void cmdPyrometerLoeschen_Click(object sender, System.EventArgs e)
		{
			JustagePyrometerLoeschen(cboCalPyrometerPruefmittelBezeichnung.Text);
		}


		/// <summary>
		/// Löscht ein Prüfmittel.
		/// </summary>
		/// <param name="strBezeichnung"></param>
		/// <returns></returns>
		private bool JustagePyrometerLoeschen(string strBezeichnung)
		{
			// Same deletion flow for pyrometer records. It returns true whatever the settings
			// object reports.
			if (Calibration.JustagePyrometerAusDateiLoeschen(this,
				labPyrometerCalPruefmittelBezeichnung,
				cboCalPyrometerPruefmittelBezeichnung,
				strBezeichnung))
			{

				// aus Combo-List löschen
				cboCalPyrometerPruefmittelBezeichnung.Items.Remove(strBezeichnung);
				// Meldung das Bezeichnung gelöscht wurde
				MessageBox.Show(string.Format(CGlobal.Lang.Get(4825), strBezeichnung),
					CGlobal.Lang.Get(4824),
					MessageBoxButtons.OK,
					MessageBoxIcon.Information);
			}

			// es werden die aktuellen Bezeichnungen eingelesen
			// es wird überprüft, ob der Button Prüfmittel löschen aktiviert werden darf
			Calibration.JustagePyrometerBezeichnungenAusDateiAnzeigen(cboCalPyrometerPruefmittelBezeichnung);

			return true;
		}

		#region Event-Handling für PT100-Justage
		/// <summary>
		/// Picking a PT 100 designation loads its entry into the two rows and enables Delete for
		/// non-empty text.
		/// </summary>
		private void cboCalPt100PruefmittelBezeichnung_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			JustagePt100WiderstaendeLadenUndAnzeigen(Calibration.GetEintragNummerVonBeschreibungPt100(cboCalPt100PruefmittelBezeichnung.Text));

			cmdCalPt100PruefmittelBezeichnungLoeschen.Enabled = cboCalPt100PruefmittelBezeichnung.Text.Length > 0;
		}


		private void cboCalPt100PruefmittelBezeichnung_TextChanged(object sender, System.EventArgs e)
		{
			cmdCalPt100PruefmittelBezeichnungSpeichern.Enabled = cboCalPt100PruefmittelBezeichnung.Text.Length > 0;
			cmdCalPt100PruefmittelBezeichnungLoeschen.Enabled = false;
		}
		#endregion


		#region Event-Handling für Pyrometer-Justage
		/// <summary>
		/// Picking a pyrometer designation loads its entry into the two rows and enables Delete for
		/// non-empty text.
		/// </summary>
		private void cboCalPyrometerPruefmittelBezeichnung_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			JustagePyrometerDatenLadenUndAnzeigen(Calibration.GetEintragNummerVonBeschreibungPyrometer(cboCalPyrometerPruefmittelBezeichnung.Text));

			cmdCalPyrometerPruefmittelBezeichnungLoeschen.Enabled = cboCalPyrometerPruefmittelBezeichnung.Text.Length > 0;
		}


		private void cboCalPyrometerPruefmittelBezeichnung_TextChanged(object sender, System.EventArgs e)
		{
			cmdCalPyrometerPruefmittelBezeichnungSpeichern.Enabled = cboCalPyrometerPruefmittelBezeichnung.Text.Length > 0;
			cmdCalPyrometerPruefmittelBezeichnungLoeschen.Enabled = false;
		}

		/// <summary>
		/// The Delete button on the pyrometer tab is wired to this handler, which passes the
		/// current combo box text to JustagePyrometerLoeschen.
		/// </summary>
		private void cmdCalPyrometerPruefmittelBezeichnungLoeschen_Click(object sender, System.EventArgs e)
		{
			JustagePyrometerLoeschen(cboCalPyrometerPruefmittelBezeichnung.Text);
		}
		#endregion

		private void cmdHelp_Click(object sender, System.EventArgs e)
		{
			CHelp clsHelp = new CHelp();
			// Opens help for this form, passing the form as owner together with a fixed help
			// number.
			clsHelp.CallHelp(this, 9000);
		}
	}
}
