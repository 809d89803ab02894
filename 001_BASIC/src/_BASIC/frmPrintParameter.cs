/*
 * Shows information about one set of device settings and lets the user pick which report pages to
 * print: the basic settings and programs 0 to 15. The caller supplies the settings through the
 * public DeviceSettings field. On load, the form fills the information labels and presets each
 * checkbox from that object's ParameterChecked flags. Every checkbox change recounts the selected
 * pages and enables or disables printing. Print and Designer write the checkbox states back into
 * DeviceSettings, then pass the object and the page count to CReportParameter.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using MyReportParameter;
using MyFile;

namespace _BASIC
{
	/// <summary>
	/// Dialog whose checkboxes and DeviceSettings.ParameterChecked flags mirror each other: flags
	/// become checkboxes on load, and checkboxes become flags before a report is built.
	/// </summary>
	public class frmPrintParameter : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox grpInformation;
		private System.Windows.Forms.GroupBox grpPrintSelection;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.CheckBox chkGrundeinstellung;
		private System.Windows.Forms.CheckBox chkProgram0;
		private System.Windows.Forms.CheckBox chkProgram1;
		private System.Windows.Forms.CheckBox chkProgram2;
		private System.Windows.Forms.CheckBox chkProgram3;
		private System.Windows.Forms.CheckBox chkProgram4;
		private System.Windows.Forms.CheckBox chkProgram5;
		private System.Windows.Forms.CheckBox chkProgram6;
		private System.Windows.Forms.CheckBox chkProgram7;
		private System.Windows.Forms.CheckBox chkProgram15;
		private System.Windows.Forms.CheckBox chkProgram14;
		private System.Windows.Forms.CheckBox chkProgram11;
		private System.Windows.Forms.CheckBox chkProgram10;
		private System.Windows.Forms.CheckBox chkProgram9;
		private System.Windows.Forms.CheckBox chkProgram8;
		private System.Windows.Forms.CheckBox chkProgram13;
		private System.Windows.Forms.CheckBox chkProgram12;
		private System.Windows.Forms.Button cmdPrint;
		private System.Windows.Forms.Label labErstelldatumWert;
		private System.Windows.Forms.Label labErstelldatum;
		private System.Windows.Forms.Label labMomentaneHerkunftWert;
		private System.Windows.Forms.Label labMomentaneHerkunft;
		private System.Windows.Forms.Label labCWert;
		private System.Windows.Forms.Label labC;
		private System.Windows.Forms.Label labBWert;
		private System.Windows.Forms.Label labB;
		private System.Windows.Forms.Label labAWert;
		private System.Windows.Forms.Label labDWert;
		private System.Windows.Forms.Label labD;
		private System.Windows.Forms.Label labEWert;
		private System.Windows.Forms.Label labE;
		private System.Windows.Forms.Label labSeiten;
		private System.Windows.Forms.Button cmdDesigner;
		private System.Windows.Forms.Label labA;
        private System.Windows.Forms.Button cmdHelp;

        /// <summary>
        /// Stays null because the designer code adds no components, so Dispose has nothing extra to
        /// release.
        /// </summary>
        private System.ComponentModel.Container components = null;


        /// <summary>
        /// Load reads this object, so the caller must assign or fill it before the form is shown.
        /// AusgewaehlteSeitenSpeichern overwrites its ParameterChecked flags, and the caller can
        /// see those changes after the dialog closes.
        /// </summary>
        public CDeviceSettings DeviceSettings = new CDeviceSettings();


		public frmPrintParameter()
		{
			InitializeComponent();
		}


		/// <summary>
		/// Releases the designer container only on an explicit dispose, not when called from the
		/// finalizer, then lets the base form free its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}


        /// <summary>
        /// Builds the fixed layout. The label texts, checkbox captions and "Seiten: X" set here are
        /// placeholders that UpdateUi and the Load handler replace with language-table strings.
        /// labCWert has no AutoSize and a 288x48 size, so a long value such as a file path wraps
        /// over several lines.
        /// </summary>
        private void InitializeComponent()
        {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmPrintParameter));
			this.grpInformation = new System.Windows.Forms.GroupBox();
			this.labEWert = new System.Windows.Forms.Label();
			this.labE = new System.Windows.Forms.Label();
			this.labDWert = new System.Windows.Forms.Label();
			this.labD = new System.Windows.Forms.Label();
			this.labBWert = new System.Windows.Forms.Label();
			this.labB = new System.Windows.Forms.Label();
			this.labErstelldatumWert = new System.Windows.Forms.Label();
			this.labErstelldatum = new System.Windows.Forms.Label();
			this.labAWert = new System.Windows.Forms.Label();
			this.labMomentaneHerkunftWert = new System.Windows.Forms.Label();
			this.labCWert = new System.Windows.Forms.Label();
			this.labA = new System.Windows.Forms.Label();
			this.labMomentaneHerkunft = new System.Windows.Forms.Label();
			this.labC = new System.Windows.Forms.Label();
			this.grpPrintSelection = new System.Windows.Forms.GroupBox();
			this.labSeiten = new System.Windows.Forms.Label();
			this.chkProgram13 = new System.Windows.Forms.CheckBox();
			this.chkProgram12 = new System.Windows.Forms.CheckBox();
			this.chkProgram15 = new System.Windows.Forms.CheckBox();
			this.chkProgram14 = new System.Windows.Forms.CheckBox();
			this.chkProgram11 = new System.Windows.Forms.CheckBox();
			this.chkProgram10 = new System.Windows.Forms.CheckBox();
			this.chkProgram9 = new System.Windows.Forms.CheckBox();
			this.chkProgram8 = new System.Windows.Forms.CheckBox();
			this.chkProgram7 = new System.Windows.Forms.CheckBox();
			this.chkProgram6 = new System.Windows.Forms.CheckBox();
			this.chkProgram5 = new System.Windows.Forms.CheckBox();
			this.chkProgram4 = new System.Windows.Forms.CheckBox();
			this.chkProgram3 = new System.Windows.Forms.CheckBox();
			this.chkProgram2 = new System.Windows.Forms.CheckBox();
			this.chkProgram1 = new System.Windows.Forms.CheckBox();
			this.chkProgram0 = new System.Windows.Forms.CheckBox();
			this.chkGrundeinstellung = new System.Windows.Forms.CheckBox();
			this.cmdHelp = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.cmdPrint = new System.Windows.Forms.Button();
			this.cmdDesigner = new System.Windows.Forms.Button();
			this.grpInformation.SuspendLayout();
			this.grpPrintSelection.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpInformation
			// 
			this.grpInformation.Controls.Add(this.labEWert);
			this.grpInformation.Controls.Add(this.labE);
			this.grpInformation.Controls.Add(this.labDWert);
			this.grpInformation.Controls.Add(this.labD);
			this.grpInformation.Controls.Add(this.labBWert);
			this.grpInformation.Controls.Add(this.labB);
			this.grpInformation.Controls.Add(this.labErstelldatumWert);
			this.grpInformation.Controls.Add(this.labErstelldatum);
			this.grpInformation.Controls.Add(this.labAWert);
			this.grpInformation.Controls.Add(this.labMomentaneHerkunftWert);
			this.grpInformation.Controls.Add(this.labCWert);
			this.grpInformation.Controls.Add(this.labA);
			this.grpInformation.Controls.Add(this.labMomentaneHerkunft);
			this.grpInformation.Controls.Add(this.labC);
			this.grpInformation.Location = new System.Drawing.Point(8, 8);
			this.grpInformation.Name = "grpInformation";
			this.grpInformation.Size = new System.Drawing.Size(512, 168);
			this.grpInformation.TabIndex = 0;
			this.grpInformation.TabStop = false;
			this.grpInformation.Text = "Informationen";
			// 
			// labEWert
			// 
			this.labEWert.AutoSize = true;
			this.labEWert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labEWert.Location = new System.Drawing.Point(216, 136);
			this.labEWert.Name = "labEWert";
			this.labEWert.Size = new System.Drawing.Size(8, 16);
			this.labEWert.TabIndex = 22;
			this.labEWert.Text = "-";
			// 
			// labE
			// 
			this.labE.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labE.Location = new System.Drawing.Point(24, 136);
			this.labE.Name = "labE";
			this.labE.Size = new System.Drawing.Size(192, 16);
			this.labE.TabIndex = 21;
			this.labE.Text = "Dateiname:";
			// 
			// labDWert
			// 
			this.labDWert.AutoSize = true;
			this.labDWert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labDWert.Location = new System.Drawing.Point(216, 120);
			this.labDWert.Name = "labDWert";
			this.labDWert.Size = new System.Drawing.Size(8, 16);
			this.labDWert.TabIndex = 20;
			this.labDWert.Text = "-";
			// 
			// labD
			// 
			this.labD.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labD.Location = new System.Drawing.Point(24, 120);
			this.labD.Name = "labD";
			this.labD.Size = new System.Drawing.Size(192, 16);
			this.labD.TabIndex = 19;
			this.labD.Text = "Dateiname:";
			// 
			// labBWert
			// 
			this.labBWert.AutoSize = true;
			this.labBWert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labBWert.Location = new System.Drawing.Point(216, 88);
			this.labBWert.Name = "labBWert";
			this.labBWert.Size = new System.Drawing.Size(8, 16);
			this.labBWert.TabIndex = 18;
			this.labBWert.Text = "-";
			// 
			// labB
			// 
			this.labB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labB.Location = new System.Drawing.Point(24, 88);
			this.labB.Name = "labB";
			this.labB.Size = new System.Drawing.Size(192, 16);
			this.labB.TabIndex = 17;
			this.labB.Text = "Ursprüngliche Herkunft:";
			// 
			// labErstelldatumWert
			// 
			this.labErstelldatumWert.AutoSize = true;
			this.labErstelldatumWert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labErstelldatumWert.Location = new System.Drawing.Point(216, 48);
			this.labErstelldatumWert.Name = "labErstelldatumWert";
			this.labErstelldatumWert.Size = new System.Drawing.Size(8, 16);
			this.labErstelldatumWert.TabIndex = 15;
			this.labErstelldatumWert.Text = "-";
			// 
			// labErstelldatum
			// 
			this.labErstelldatum.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labErstelldatum.Location = new System.Drawing.Point(24, 48);
			this.labErstelldatum.Name = "labErstelldatum";
			this.labErstelldatum.Size = new System.Drawing.Size(192, 16);
			this.labErstelldatum.TabIndex = 14;
			this.labErstelldatum.Text = "Erstelldatum:";
			// 
			// labAWert
			// 
			this.labAWert.AutoSize = true;
			this.labAWert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labAWert.Location = new System.Drawing.Point(216, 72);
			this.labAWert.Name = "labAWert";
			this.labAWert.Size = new System.Drawing.Size(8, 16);
			this.labAWert.TabIndex = 13;
			this.labAWert.Text = "-";
			// 
			// labMomentaneHerkunftWert
			// 
			this.labMomentaneHerkunftWert.AutoSize = true;
			this.labMomentaneHerkunftWert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labMomentaneHerkunftWert.Location = new System.Drawing.Point(216, 32);
			this.labMomentaneHerkunftWert.Name = "labMomentaneHerkunftWert";
			this.labMomentaneHerkunftWert.Size = new System.Drawing.Size(8, 16);
			this.labMomentaneHerkunftWert.TabIndex = 12;
			this.labMomentaneHerkunftWert.Text = "-";
			// 
			// labCWert
			// 
			this.labCWert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labCWert.Location = new System.Drawing.Point(216, 104);
			this.labCWert.Name = "labCWert";
			this.labCWert.Size = new System.Drawing.Size(288, 48);
			this.labCWert.TabIndex = 11;
			this.labCWert.Text = "-";
			// 
			// labA
			// 
			this.labA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labA.Location = new System.Drawing.Point(24, 72);
			this.labA.Name = "labA";
			this.labA.Size = new System.Drawing.Size(192, 16);
			this.labA.TabIndex = 10;
			this.labA.Text = "Prüfsumme (Digitale Signatur):";
			// 
			// labMomentaneHerkunft
			// 
			this.labMomentaneHerkunft.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labMomentaneHerkunft.Location = new System.Drawing.Point(24, 32);
			this.labMomentaneHerkunft.Name = "labMomentaneHerkunft";
			this.labMomentaneHerkunft.Size = new System.Drawing.Size(192, 16);
			this.labMomentaneHerkunft.TabIndex = 9;
			this.labMomentaneHerkunft.Text = "Momentane Herkunft:";
			// 
			// labC
			// 
			this.labC.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labC.Location = new System.Drawing.Point(24, 104);
			this.labC.Name = "labC";
			this.labC.Size = new System.Drawing.Size(192, 16);
			this.labC.TabIndex = 8;
			this.labC.Text = "Dateiname:";
			// 
			// grpPrintSelection
			// 
			this.grpPrintSelection.Controls.Add(this.labSeiten);
			this.grpPrintSelection.Controls.Add(this.chkProgram13);
			this.grpPrintSelection.Controls.Add(this.chkProgram12);
			this.grpPrintSelection.Controls.Add(this.chkProgram15);
			this.grpPrintSelection.Controls.Add(this.chkProgram14);
			this.grpPrintSelection.Controls.Add(this.chkProgram11);
			this.grpPrintSelection.Controls.Add(this.chkProgram10);
			this.grpPrintSelection.Controls.Add(this.chkProgram9);
			this.grpPrintSelection.Controls.Add(this.chkProgram8);
			this.grpPrintSelection.Controls.Add(this.chkProgram7);
			this.grpPrintSelection.Controls.Add(this.chkProgram6);
			this.grpPrintSelection.Controls.Add(this.chkProgram5);
			this.grpPrintSelection.Controls.Add(this.chkProgram4);
			this.grpPrintSelection.Controls.Add(this.chkProgram3);
			this.grpPrintSelection.Controls.Add(this.chkProgram2);
			this.grpPrintSelection.Controls.Add(this.chkProgram1);
			this.grpPrintSelection.Controls.Add(this.chkProgram0);
			this.grpPrintSelection.Controls.Add(this.chkGrundeinstellung);
			this.grpPrintSelection.Location = new System.Drawing.Point(8, 184);
			this.grpPrintSelection.Name = "grpPrintSelection";
			this.grpPrintSelection.Size = new System.Drawing.Size(512, 224);
			this.grpPrintSelection.TabIndex = 1;
			this.grpPrintSelection.TabStop = false;
			this.grpPrintSelection.Text = "Druckauswahl";
			// 
			// labSeiten
			// 
			this.labSeiten.Location = new System.Drawing.Point(24, 200);
			this.labSeiten.Name = "labSeiten";
			this.labSeiten.Size = new System.Drawing.Size(96, 16);
			this.labSeiten.TabIndex = 18;
			this.labSeiten.Text = "Seiten: X";
			// 
			// chkProgram13
			// 
			this.chkProgram13.Location = new System.Drawing.Point(272, 136);
			this.chkProgram13.Name = "chkProgram13";
			this.chkProgram13.Size = new System.Drawing.Size(224, 16);
			this.chkProgram13.TabIndex = 17;
			this.chkProgram13.Text = "Programm 13";
			this.chkProgram13.CheckedChanged += new System.EventHandler(this.chkProgram13_CheckedChanged);
			// 
			// chkProgram12
			// 
			this.chkProgram12.Location = new System.Drawing.Point(272, 120);
			this.chkProgram12.Name = "chkProgram12";
			this.chkProgram12.Size = new System.Drawing.Size(224, 16);
			this.chkProgram12.TabIndex = 16;
			this.chkProgram12.Text = "Programm 12";
			this.chkProgram12.CheckedChanged += new System.EventHandler(this.chkProgram12_CheckedChanged);
			// 
			// chkProgram15
			// 
			this.chkProgram15.Location = new System.Drawing.Point(272, 168);
			this.chkProgram15.Name = "chkProgram15";
			this.chkProgram15.Size = new System.Drawing.Size(224, 16);
			this.chkProgram15.TabIndex = 15;
			this.chkProgram15.Text = "Programm 15";
			this.chkProgram15.CheckedChanged += new System.EventHandler(this.chkProgram15_CheckedChanged);
			// 
			// chkProgram14
			// 
			this.chkProgram14.Location = new System.Drawing.Point(272, 152);
			this.chkProgram14.Name = "chkProgram14";
			this.chkProgram14.Size = new System.Drawing.Size(224, 16);
			this.chkProgram14.TabIndex = 14;
			this.chkProgram14.Text = "Programm 14";
			this.chkProgram14.CheckedChanged += new System.EventHandler(this.chkProgram14_CheckedChanged);
			// 
			// chkProgram11
			// 
			this.chkProgram11.Location = new System.Drawing.Point(272, 104);
			this.chkProgram11.Name = "chkProgram11";
			this.chkProgram11.Size = new System.Drawing.Size(224, 16);
			this.chkProgram11.TabIndex = 13;
			this.chkProgram11.Text = "Programm 11";
			this.chkProgram11.CheckedChanged += new System.EventHandler(this.chkProgram11_CheckedChanged);
			// 
			// chkProgram10
			// 
			this.chkProgram10.Location = new System.Drawing.Point(272, 88);
			this.chkProgram10.Name = "chkProgram10";
			this.chkProgram10.Size = new System.Drawing.Size(224, 16);
			this.chkProgram10.TabIndex = 12;
			this.chkProgram10.Text = "Programm 10";
			this.chkProgram10.CheckedChanged += new System.EventHandler(this.chkProgram10_CheckedChanged);
			// 
			// chkProgram9
			// 
			this.chkProgram9.Location = new System.Drawing.Point(272, 72);
			this.chkProgram9.Name = "chkProgram9";
			this.chkProgram9.Size = new System.Drawing.Size(224, 16);
			this.chkProgram9.TabIndex = 11;
			this.chkProgram9.Text = "Programm 9";
			this.chkProgram9.CheckedChanged += new System.EventHandler(this.chkProgram9_CheckedChanged);
			// 
			// chkProgram8
			// 
			this.chkProgram8.Location = new System.Drawing.Point(272, 56);
			this.chkProgram8.Name = "chkProgram8";
			this.chkProgram8.Size = new System.Drawing.Size(224, 16);
			this.chkProgram8.TabIndex = 10;
			this.chkProgram8.Text = "Programm 8";
			this.chkProgram8.CheckedChanged += new System.EventHandler(this.chkProgram8_CheckedChanged);
			// 
			// chkProgram7
			// 
			this.chkProgram7.Location = new System.Drawing.Point(24, 168);
			this.chkProgram7.Name = "chkProgram7";
			this.chkProgram7.Size = new System.Drawing.Size(224, 16);
			this.chkProgram7.TabIndex = 9;
			this.chkProgram7.Text = "Programm 7";
			this.chkProgram7.CheckedChanged += new System.EventHandler(this.chkProgram7_CheckedChanged);
			// 
			// chkProgram6
			// 
			this.chkProgram6.Location = new System.Drawing.Point(24, 152);
			this.chkProgram6.Name = "chkProgram6";
			this.chkProgram6.Size = new System.Drawing.Size(224, 16);
			this.chkProgram6.TabIndex = 8;
			this.chkProgram6.Text = "Programm 6";
			this.chkProgram6.CheckedChanged += new System.EventHandler(this.chkProgram6_CheckedChanged);
			// 
			// chkProgram5
			// 
			this.chkProgram5.Location = new System.Drawing.Point(24, 136);
			this.chkProgram5.Name = "chkProgram5";
			this.chkProgram5.Size = new System.Drawing.Size(224, 16);
			this.chkProgram5.TabIndex = 7;
			this.chkProgram5.Text = "Programm 5";
			this.chkProgram5.CheckedChanged += new System.EventHandler(this.chkProgram5_CheckedChanged);
			// 
			// chkProgram4
			// 
			this.chkProgram4.Location = new System.Drawing.Point(24, 120);
			this.chkProgram4.Name = "chkProgram4";
			this.chkProgram4.Size = new System.Drawing.Size(224, 16);
			this.chkProgram4.TabIndex = 6;
			this.chkProgram4.Text = "Programm 4";
			this.chkProgram4.CheckedChanged += new System.EventHandler(this.chkProgram4_CheckedChanged);
			// 
			// chkProgram3
			// 
			this.chkProgram3.Location = new System.Drawing.Point(24, 104);
			this.chkProgram3.Name = "chkProgram3";
			this.chkProgram3.Size = new System.Drawing.Size(224, 16);
			this.chkProgram3.TabIndex = 5;
			this.chkProgram3.Text = "Programm 3";
			this.chkProgram3.CheckedChanged += new System.EventHandler(this.chkProgram3_CheckedChanged);
			// 
			// chkProgram2
			// 
			this.chkProgram2.Location = new System.Drawing.Point(24, 88);
			this.chkProgram2.Name = "chkProgram2";
			this.chkProgram2.Size = new System.Drawing.Size(224, 16);
			this.chkProgram2.TabIndex = 4;
			this.chkProgram2.Text = "Programm 2";
			this.chkProgram2.CheckedChanged += new System.EventHandler(this.chkProgram2_CheckedChanged);
			// 
			// chkProgram1
			// 
			this.chkProgram1.Location = new System.Drawing.Point(24, 72);
			this.chkProgram1.Name = "chkProgram1";
			this.chkProgram1.Size = new System.Drawing.Size(224, 16);
			this.chkProgram1.TabIndex = 3;
			this.chkProgram1.Text = "Programm 1";
			this.chkProgram1.CheckedChanged += new System.EventHandler(this.chkProgram1_CheckedChanged);
			// 
			// chkProgram0
			// 
			this.chkProgram0.Location = new System.Drawing.Point(24, 56);
			this.chkProgram0.Name = "chkProgram0";
			this.chkProgram0.Size = new System.Drawing.Size(224, 16);
			this.chkProgram0.TabIndex = 2;
			this.chkProgram0.Text = "Programm 0";
			this.chkProgram0.CheckedChanged += new System.EventHandler(this.chkProgram0_CheckedChanged);
			// 
			// chkGrundeinstellung
			// 
			this.chkGrundeinstellung.Location = new System.Drawing.Point(24, 32);
			this.chkGrundeinstellung.Name = "chkGrundeinstellung";
			this.chkGrundeinstellung.Size = new System.Drawing.Size(168, 16);
			this.chkGrundeinstellung.TabIndex = 0;
			this.chkGrundeinstellung.Text = "Grundeinstellungen";
			this.chkGrundeinstellung.CheckedChanged += new System.EventHandler(this.chkGrundeinstellung_CheckedChanged);
			// 
			// cmdHelp
			// 
			this.cmdHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdHelp.Image = ((System.Drawing.Image)(resources.GetObject("cmdHelp.Image")));
			this.cmdHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdHelp.Location = new System.Drawing.Point(480, 416);
			this.cmdHelp.Name = "cmdHelp";
			this.cmdHelp.Size = new System.Drawing.Size(40, 24);
			this.cmdHelp.TabIndex = 6;
			this.cmdHelp.Click += new System.EventHandler(this.cmdHelp_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdCancel.Location = new System.Drawing.Point(384, 416);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(88, 24);
			this.cmdCancel.TabIndex = 5;
			this.cmdCancel.Text = "Abbrechen";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// cmdPrint
			// 
			this.cmdPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdPrint.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdPrint.Location = new System.Drawing.Point(288, 416);
			this.cmdPrint.Name = "cmdPrint";
			this.cmdPrint.Size = new System.Drawing.Size(88, 24);
			this.cmdPrint.TabIndex = 4;
			this.cmdPrint.Text = "Drucken...";
			this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
			// 
			// cmdDesigner
			// 
			this.cmdDesigner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdDesigner.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdDesigner.Location = new System.Drawing.Point(184, 416);
			this.cmdDesigner.Name = "cmdDesigner";
			this.cmdDesigner.Size = new System.Drawing.Size(88, 24);
			this.cmdDesigner.TabIndex = 7;
			this.cmdDesigner.Text = "Designer";
			this.cmdDesigner.Click += new System.EventHandler(this.cmdDesigner_Click);
			// 
			// frmPrintParameter
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(528, 445);
			this.Controls.Add(this.cmdDesigner);
			this.Controls.Add(this.cmdHelp);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdPrint);
			this.Controls.Add(this.grpPrintSelection);
			this.Controls.Add(this.grpInformation);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "frmPrintParameter";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Auswahl der zu druckenden Parameter";
			this.Load += new System.EventHandler(this.frmPrintParameter_Load);
			this.grpInformation.ResumeLayout(false);
			this.grpPrintSelection.ResumeLayout(false);
			this.ResumeLayout(false);

		}


		/// <summary>
		/// Fills the dialog from DeviceSettings. UpdateUi runs first so that the source-specific
		/// label texts set afterwards override its generic ones.
		/// </summary>
		private void frmPrintParameter_Load(object sender, System.EventArgs e)
		{
			// The Designer button is shown only in the developer build flag; it stays hidden
			// otherwise.
			cmdDesigner.Visible = CGlobal.Bol_EntwicklerVersion;


			// Parameterverweise in Variablen ablegen
			CParamConvert ParamConvert = new CParamConvert();
			// Used only in the file-source branch, to shorten the stored file name for display.
			CFile File = new CFile();


			// Informationen vorbelegen, Herkunft, Erstelldatum, Digitale Signatur (Original-Herkunft etc.), Dateiname
			byte Port = 0;
			// Port is the program index for the checkbox block below; the source and creation date
			// are shown for every source type.
			labMomentaneHerkunftWert.Text = ParamConvert.LiefereQuellenBeschreibung(DeviceSettings.info.MomentaneQuelle);
			labErstelldatumWert.Text = DeviceSettings.info.Erstelldatum;
			// Must come before the branch below, because it also sets labA, labB and labC. Calling
			// it afterwards would overwrite the source-specific captions.
			UpdateUi();	// Texte für die Informationsseite

			// Bei Herkunft Datei soll die ursprüngliche Herkunft, die Digitale Signatur laut Datei und der ganze Pfad samt Dateiname angegeben werden
			if(DeviceSettings.info.MomentaneQuelle == 2)
			{
				// Source value 2 uses a different row layout: original source, checksum
				// description, and the file name shortened to 80 characters. The captions for rows
				// A and B are swapped compared with UpdateUi's defaults.
				labA.Text = CGlobal.Lang.Get(1503) + ":";
				labAWert.Text = ParamConvert.LiefereQuellenBeschreibung(DeviceSettings.info.UrsprungsHerkunft);

				labB.Text = CGlobal.Lang.Get(1505) + ":";
				labBWert.Text = ParamConvert.LiefereDigitaleSignaturBeschreibung(DeviceSettings.info.Checksum);

				labC.Text = CGlobal.Lang.Get(4512) + ":";
				labCWert.Text = File.GetLimitedPath(DeviceSettings.info.Dateiname.ToString(), 80);

				// Only three rows are used for this source, so rows D and E are blanked instead of
				// keeping the designer's placeholder text.
				labD.Text = "";
				labDWert.Text = "";
				labE.Text = "";
				labEWert.Text = "";
			}
			else
			{
				// For every other source the five rows show device data read straight from
				// DeviceSettings strings.
				labA.Text = CGlobal.Lang.Get(1507) + ":";
				labAWert.Text = DeviceSettings.basic.SYST_STAN;

				labB.Text = CGlobal.Lang.Get(1510) + ":";
				labBWert.Text = DeviceSettings.info.Seriennummer;

				labC.Text = CGlobal.Lang.Get(1508) + ":";
				labCWert.Text = DeviceSettings.info.SoftwareVersion;

				labD.Text = CGlobal.Lang.Get(1519) + ":";
				labDWert.Text = DeviceSettings.info.GeraeteVersion;

				labE.Text = CGlobal.Lang.Get(1509) + ":";
				labEWert.Text = DeviceSettings.info.Kalibrierdatum;
			}


			// Checkboxen vorbelegen
			System.Boolean bol_CheckState = true;

			// Programmcheckboxen vorbelegen
			bol_CheckState = DeviceSettings.basic.ParameterChecked;
			// Checked and Enabled are set to the same value. A page that is not flagged in
			// DeviceSettings is therefore unchecked and greyed out, and the user can only deselect
			// pages that were already flagged. Setting Checked to a new value raises
			// CheckedChanged, which updates the page count.
			chkGrundeinstellung.Checked = bol_CheckState;
			chkGrundeinstellung.Enabled = bol_CheckState;

			// Port starts at 0 here. Each following block uses ++Port, which increments before the
			// call, so chkProgramN always reads ProgRef(N): chkProgram1 gets 1, and so on up to
			// chkProgram15 with 15.
			bol_CheckState = DeviceSettings.ProgRef((byte)(Port)).ParameterChecked;
			chkProgram0.Checked = bol_CheckState;
			chkProgram0.Enabled = bol_CheckState;
			// A flagged program gets the caption from string 4511, with its number and the name
			// from Get_MEM_STAT_NAME. An unflagged one gets string 4510 with only the number, so
			// no name is looked up for it.
			if(bol_CheckState == true)
				chkProgram0.Text = string.Format(CGlobal.Lang.Get(4511), Port, DeviceSettings.basic.Get_MEM_STAT_NAME((byte)(Port)));
			else
				chkProgram0.Text = string.Format(CGlobal.Lang.Get(4510), Port);

			// Same pattern as program 0. This block must stay in the same order as the checkbox
			// fields, because Port is shared and increments cumulatively.
			bol_CheckState = DeviceSettings.ProgRef((byte)(++Port)).ParameterChecked;
			chkProgram1.Checked = bol_CheckState;
			chkProgram1.Enabled = bol_CheckState;
			if(bol_CheckState == true)
				chkProgram1.Text = string.Format(CGlobal.Lang.Get(4511), Port, DeviceSettings.basic.Get_MEM_STAT_NAME((byte)(Port)));
			else
				chkProgram1.Text = string.Format(CGlobal.Lang.Get(4510), Port);

			bol_CheckState = DeviceSettings.ProgRef((byte)(++Port)).ParameterChecked;
			chkProgram2.Checked = bol_CheckState;
			chkProgram2.Enabled = bol_CheckState;
			if(bol_CheckState == true)
				chkProgram2.Text = string.Format(CGlobal.Lang.Get(4511), Port, DeviceSettings.basic.Get_MEM_STAT_NAME((byte)(Port)));
			else
				chkProgram2.Text = string.Format(CGlobal.Lang.Get(4510), Port);

			bol_CheckState = DeviceSettings.ProgRef((byte)(++Port)).ParameterChecked;
			chkProgram3.Checked = bol_CheckState;
			chkProgram3.Enabled = bol_CheckState;
			if(bol_CheckState == true)
				chkProgram3.Text = string.Format(CGlobal.Lang.Get(4511), Port, DeviceSettings.basic.Get_MEM_STAT_NAME((byte)(Port)));
			else
				chkProgram3.Text = string.Format(CGlobal.Lang.Get(4510), Port);

			bol_CheckState = DeviceSettings.ProgRef((byte)(++Port)).ParameterChecked;
			chkProgram4.Checked = bol_CheckState;
			chkProgram4.Enabled = bol_CheckState;
			if(bol_CheckState == true)
				chkProgram4.Text = string.Format(CGlobal.Lang.Get(4511), Port, DeviceSettings.basic.Get_MEM_STAT_NAME((byte)(Port)));
			else
				chkProgram4.Text = string.Format(CGlobal.Lang.Get(4510), Port);

			bol_CheckState = DeviceSettings.ProgRef((byte)(++Port)).ParameterChecked;
			chkProgram5.Checked = bol_CheckState;
			chkProgram5.Enabled = bol_CheckState;
			if(bol_CheckState == true)
				chkProgram5.Text = string.Format(CGlobal.Lang.Get(4511), Port, DeviceSettings.basic.Get_MEM_STAT_NAME((byte)(Port)));
			else
				chkProgram5.Text = string.Format(CGlobal.Lang.Get(4510), Port);

			bol_CheckState = DeviceSettings.ProgRef((byte)(++Port)).ParameterChecked;
			chkProgram6.Checked = bol_CheckState;
			chkProgram6.Enabled = bol_CheckState;
			if(bol_CheckState == true)
				chkProgram6.Text = string.Format(CGlobal.Lang.Get(4511), Port, DeviceSettings.basic.Get_MEM_STAT_NAME((byte)(Port)));
			else
				chkProgram6.Text = string.Format(CGlobal.Lang.Get(4510), Port);

			bol_CheckState = DeviceSettings.ProgRef((byte)(++Port)).ParameterChecked;
			chkProgram7.Checked = bol_CheckState;
			chkProgram7.Enabled = bol_CheckState;
			if(bol_CheckState == true)
				chkProgram7.Text = string.Format(CGlobal.Lang.Get(4511), Port, DeviceSettings.basic.Get_MEM_STAT_NAME((byte)(Port)));
			else
				chkProgram7.Text = string.Format(CGlobal.Lang.Get(4510), Port);

			bol_CheckState = DeviceSettings.ProgRef((byte)(++Port)).ParameterChecked;
			chkProgram8.Checked = bol_CheckState;
			chkProgram8.Enabled = bol_CheckState;
			if(bol_CheckState == true)
				chkProgram8.Text = string.Format(CGlobal.Lang.Get(4511), Port, DeviceSettings.basic.Get_MEM_STAT_NAME((byte)(Port)));
			else
				chkProgram8.Text = string.Format(CGlobal.Lang.Get(4510), Port);

			bol_CheckState = DeviceSettings.ProgRef((byte)(++Port)).ParameterChecked;
			chkProgram9.Checked = bol_CheckState;
			chkProgram9.Enabled = bol_CheckState;
			if(bol_CheckState == true)
				chkProgram9.Text = string.Format(CGlobal.Lang.Get(4511), Port, DeviceSettings.basic.Get_MEM_STAT_NAME((byte)(Port)));
			else
				chkProgram9.Text = string.Format(CGlobal.Lang.Get(4510), Port);

			bol_CheckState = DeviceSettings.ProgRef((byte)(++Port)).ParameterChecked;
			chkProgram10.Checked = bol_CheckState;
			chkProgram10.Enabled = bol_CheckState;
			if(bol_CheckState == true)
				chkProgram10.Text = string.Format(CGlobal.Lang.Get(4511), Port, DeviceSettings.basic.Get_MEM_STAT_NAME((byte)(Port)));
			else
				chkProgram10.Text = string.Format(CGlobal.Lang.Get(4510), Port);

			bol_CheckState = DeviceSettings.ProgRef((byte)(++Port)).ParameterChecked;
			chkProgram11.Checked = bol_CheckState;
			chkProgram11.Enabled = bol_CheckState;
			if(bol_CheckState == true)
				chkProgram11.Text = string.Format(CGlobal.Lang.Get(4511), Port, DeviceSettings.basic.Get_MEM_STAT_NAME((byte)(Port)));
			else
				chkProgram11.Text = string.Format(CGlobal.Lang.Get(4510), Port);

			bol_CheckState = DeviceSettings.ProgRef((byte)(++Port)).ParameterChecked;
			chkProgram12.Checked = bol_CheckState;
			chkProgram12.Enabled = bol_CheckState;
			if(bol_CheckState == true)
				chkProgram12.Text = string.Format(CGlobal.Lang.Get(4511), Port, DeviceSettings.basic.Get_MEM_STAT_NAME((byte)(Port)));
			else
				chkProgram12.Text = string.Format(CGlobal.Lang.Get(4510), Port);

			bol_CheckState = DeviceSettings.ProgRef((byte)(++Port)).ParameterChecked;
			chkProgram13.Checked = bol_CheckState;
			chkProgram13.Enabled = bol_CheckState;
			if(bol_CheckState == true)
				chkProgram13.Text = string.Format(CGlobal.Lang.Get(4511), Port, DeviceSettings.basic.Get_MEM_STAT_NAME((byte)(Port)));
			else
				chkProgram13.Text = string.Format(CGlobal.Lang.Get(4510), Port);

			bol_CheckState = DeviceSettings.ProgRef((byte)(++Port)).ParameterChecked;
			chkProgram14.Checked = bol_CheckState;
			chkProgram14.Enabled = bol_CheckState;
			if(bol_CheckState == true)
				chkProgram14.Text = string.Format(CGlobal.Lang.Get(4511), Port, DeviceSettings.basic.Get_MEM_STAT_NAME((byte)(Port)));
			else
				chkProgram14.Text = string.Format(CGlobal.Lang.Get(4510), Port);

			bol_CheckState = DeviceSettings.ProgRef((byte)(++Port)).ParameterChecked;
			chkProgram15.Checked = bol_CheckState;
			chkProgram15.Enabled = bol_CheckState;
			if(bol_CheckState == true)
				chkProgram15.Text = string.Format(CGlobal.Lang.Get(4511), Port, DeviceSettings.basic.Get_MEM_STAT_NAME((byte)(Port)));
			else
				chkProgram15.Text = string.Format(CGlobal.Lang.Get(4510), Port);
		}


		/// <summary>
		/// Closes without calling AusgewaehlteSeitenSpeichern, so DeviceSettings keeps the flags it
		/// had when the form opened.
		/// </summary>
		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}


		/// <summary>
		/// Saves the selection into DeviceSettings before the report is built, because
		/// CReportParameter receives the settings object and reads the flags from it.
		/// </summary>
		private void cmdPrint_Click(object sender, System.EventArgs e)
		{
            Cursor.Current = Cursors.WaitCursor;

			// Die ausgewählten Seiten übernehmen
			byte AnzahlAusgewaehlterProgramme = AusgewaehlteSeitenSpeichern();

			// Den Parameterbericht erzeugen
			CReportParameter ReportParameter = new CReportParameter();
            // The global report-designer flag decides whether this button prints directly or opens
            // the designer. The form Handle is passed along as the owner window for whatever the
            // report shows.
            ReportParameter.InitParameterReport(CGlobal.Bol_ReportDesigner, Handle, DeviceSettings, AnzahlAusgewaehlterProgramme);
			// The report object exists only for this one call and is released straight away.
			ReportParameter.Dispose();

            Cursor.Current = Cursors.Default;
		}


		/// <summary>
		/// Copies all 17 checkbox states into DeviceSettings and returns how many are set, from 0
		/// to 17, which fits in a byte. Example: basic, program 2 and program 9 checked gives 3.
		/// </summary>
		private byte AusgewaehlteSeitenSpeichern()
		{
			// Die ausgewählten Seiten übernehmen und zählen
			byte AnzahlAusgewaehlterProgramme = 0;

			// Writes go directly to the fields program0 to program15, while Load reads through
			// ProgRef(index). Each checkbox here must match the index it was loaded from.
			DeviceSettings.basic.ParameterChecked = chkGrundeinstellung.Checked;
			DeviceSettings.program0.ParameterChecked = chkProgram0.Checked;
			DeviceSettings.program1.ParameterChecked = chkProgram1.Checked;
			DeviceSettings.program2.ParameterChecked = chkProgram2.Checked;
			DeviceSettings.program3.ParameterChecked = chkProgram3.Checked;
			DeviceSettings.program4.ParameterChecked = chkProgram4.Checked;
			DeviceSettings.program5.ParameterChecked = chkProgram5.Checked;
			DeviceSettings.program6.ParameterChecked = chkProgram6.Checked;
			DeviceSettings.program7.ParameterChecked = chkProgram7.Checked;
			DeviceSettings.program8.ParameterChecked = chkProgram8.Checked;
			DeviceSettings.program9.ParameterChecked = chkProgram9.Checked;
			DeviceSettings.program10.ParameterChecked = chkProgram10.Checked;
			DeviceSettings.program11.ParameterChecked = chkProgram11.Checked;
			DeviceSettings.program12.ParameterChecked = chkProgram12.Checked;
			DeviceSettings.program13.ParameterChecked = chkProgram13.Checked;
			DeviceSettings.program14.ParameterChecked = chkProgram14.Checked;
			DeviceSettings.program15.ParameterChecked = chkProgram15.Checked;

			// The count is taken from the just-written DeviceSettings flags, so the number passed
			// to the report matches the flags it will read.
			if(DeviceSettings.basic.ParameterChecked == true)
				AnzahlAusgewaehlterProgramme++;
			
			if(DeviceSettings.program0.ParameterChecked == true)
				AnzahlAusgewaehlterProgramme++;

			if(DeviceSettings.program1.ParameterChecked == true)
				AnzahlAusgewaehlterProgramme++;

			if(DeviceSettings.program2.ParameterChecked == true)
				AnzahlAusgewaehlterProgramme++;

			if(DeviceSettings.program3.ParameterChecked == true)
				AnzahlAusgewaehlterProgramme++;

			if(DeviceSettings.program4.ParameterChecked == true)
				AnzahlAusgewaehlterProgramme++;

			if(DeviceSettings.program5.ParameterChecked == true)
				AnzahlAusgewaehlterProgramme++;

			if(DeviceSettings.program6.ParameterChecked == true)
				AnzahlAusgewaehlterProgramme++;

			if(DeviceSettings.program7.ParameterChecked == true)
				AnzahlAusgewaehlterProgramme++;

			if(DeviceSettings.program8.ParameterChecked == true)
				AnzahlAusgewaehlterProgramme++;

			if(DeviceSettings.program9.ParameterChecked == true)
				AnzahlAusgewaehlterProgramme++;

			if(DeviceSettings.program10.ParameterChecked == true)
				AnzahlAusgewaehlterProgramme++;

			if(DeviceSettings.program11.ParameterChecked == true)
				AnzahlAusgewaehlterProgramme++;

			if(DeviceSettings.program12.ParameterChecked == true)
				AnzahlAusgewaehlterProgramme++;

			if(DeviceSettings.program13.ParameterChecked == true)
				AnzahlAusgewaehlterProgramme++;

			if(DeviceSettings.program14.ParameterChecked == true)
				AnzahlAusgewaehlterProgramme++;

			if(DeviceSettings.program15.ParameterChecked == true)
				AnzahlAusgewaehlterProgramme++;


			// Callers pass this value on unchanged as the page count of the parameter report.
			return AnzahlAusgewaehlterProgramme;
		}


		/// <summary>
		/// Counts the checkboxes directly, without touching DeviceSettings, so unsaved clicks are
		/// reflected live. Example: basic and programs 0 and 3 checked gives 3, Print stays
		/// enabled, and the label shows string 4513 with 3. With nothing checked, Print is
		/// disabled. The Designer button is not changed here.
		/// </summary>
		private void ZeigeAnzahlSeiten()
		{
			// So viele Seiten wären beim Drucken auszuwählen
			byte AnzahlAusgewaehlterProgramme = 0;

			// The basic-settings box counts as one page, like each program box.
			if(chkGrundeinstellung.Checked == true)
				AnzahlAusgewaehlterProgramme++;
			
			if(chkProgram0.Checked == true)
				AnzahlAusgewaehlterProgramme++;

			if(chkProgram1.Checked == true)
				AnzahlAusgewaehlterProgramme++;

			if(chkProgram2.Checked == true)
				AnzahlAusgewaehlterProgramme++;

			if(chkProgram3.Checked == true)
				AnzahlAusgewaehlterProgramme++;

			if(chkProgram4.Checked == true)
				AnzahlAusgewaehlterProgramme++;

			if(chkProgram5.Checked == true)
				AnzahlAusgewaehlterProgramme++;

			if(chkProgram6.Checked == true)
				AnzahlAusgewaehlterProgramme++;

			if(chkProgram7.Checked == true)
				AnzahlAusgewaehlterProgramme++;

			if(chkProgram8.Checked == true)
				AnzahlAusgewaehlterProgramme++;

			if(chkProgram9.Checked == true)
				AnzahlAusgewaehlterProgramme++;

			if(chkProgram10.Checked == true)
				AnzahlAusgewaehlterProgramme++;

			if(chkProgram11.Checked == true)
				AnzahlAusgewaehlterProgramme++;

			if(chkProgram12.Checked == true)
				AnzahlAusgewaehlterProgramme++;

			if(chkProgram13.Checked == true)
				AnzahlAusgewaehlterProgramme++;

			if(chkProgram14.Checked == true)
				AnzahlAusgewaehlterProgramme++;

			if(chkProgram15.Checked == true)
				AnzahlAusgewaehlterProgramme++;

			// Sind gar keine Seiten ausgewählt, keine Druckfunktion
			if(AnzahlAusgewaehlterProgramme == 0)
				cmdPrint.Enabled = false;
			else
				cmdPrint.Enabled = true;


			// Die Anzahl zeigen
			labSeiten.Text = string.Format(CGlobal.Lang.Get(4513), AnzahlAusgewaehlterProgramme);
		}


		/// <summary>
		/// All 17 CheckedChanged handlers do the same thing. They also fire during Load whenever a
		/// preset changes a box's state, which keeps the count in step without a separate call.
		/// </summary>
		private void chkGrundeinstellung_CheckedChanged(object sender, System.EventArgs e)
		{
			ZeigeAnzahlSeiten();
		}
		private void chkProgram0_CheckedChanged(object sender, System.EventArgs e)
		{
			ZeigeAnzahlSeiten();
		}
		private void chkProgram1_CheckedChanged(object sender, System.EventArgs e)
		{
			ZeigeAnzahlSeiten();
		}
		private void chkProgram2_CheckedChanged(object sender, System.EventArgs e)
		{
			ZeigeAnzahlSeiten();
		}
		private void chkProgram3_CheckedChanged(object sender, System.EventArgs e)
		{
			ZeigeAnzahlSeiten();
		}
		private void chkProgram4_CheckedChanged(object sender, System.EventArgs e)
		{
			ZeigeAnzahlSeiten();
		}
		private void chkProgram5_CheckedChanged(object sender, System.EventArgs e)
		{
			ZeigeAnzahlSeiten();
		}
		private void chkProgram6_CheckedChanged(object sender, System.EventArgs e)
		{
			ZeigeAnzahlSeiten();
		}
		private void chkProgram7_CheckedChanged(object sender, System.EventArgs e)
		{
			ZeigeAnzahlSeiten();
		}
		private void chkProgram8_CheckedChanged(object sender, System.EventArgs e)
		{
			ZeigeAnzahlSeiten();
		}
		private void chkProgram9_CheckedChanged(object sender, System.EventArgs e)
		{
			ZeigeAnzahlSeiten();
		}
		private void chkProgram10_CheckedChanged(object sender, System.EventArgs e)
		{
			ZeigeAnzahlSeiten();
		}
		private void chkProgram11_CheckedChanged(object sender, System.EventArgs e)
		{
			ZeigeAnzahlSeiten();
		}
		private void chkProgram12_CheckedChanged(object sender, System.EventArgs e)
		{
			ZeigeAnzahlSeiten();
		}
		private void chkProgram13_CheckedChanged(object sender, System.EventArgs e)
		{
			ZeigeAnzahlSeiten();
		}
		private void chkProgram14_CheckedChanged(object sender, System.EventArgs e)
		{
			ZeigeAnzahlSeiten();
		}
		private void chkProgram15_CheckedChanged(object sender, System.EventArgs e)
		{
			ZeigeAnzahlSeiten();
		}


		/// <summary>
		/// Same flow as Print, except that true is passed instead of the global designer flag, so
		/// the report always opens in the designer. The selection is still saved into
		/// DeviceSettings first.
		/// </summary>
		private void cmdDesigner_Click(object sender, System.EventArgs e)
		{
            Cursor.Current = Cursors.WaitCursor;

			// Die ausgewählten Seiten übernehmen
			byte AnzahlAusgewaehlterProgramme = AusgewaehlteSeitenSpeichern();

			// Den Parameterbericht im Designer öffnen
			CReportParameter ReportParameter = new CReportParameter();
            // The count passed here can be 0, because this button is not disabled when nothing is
            // selected.
            ReportParameter.InitParameterReport(true, Handle, DeviceSettings, AnzahlAusgewaehlterProgramme);
			ReportParameter.Dispose();

            Cursor.Current = Cursors.Default;
		}


		// Anzeigefunktionen
		private void UpdateUi()
		{
			// Loads every caption from the language table by numeric id. The window title uses
			// 4500, the same id the help button passes to CHelp.
			this.Text = CGlobal.Lang.Get(4500);

			grpInformation.Text = CGlobal.Lang.Get(4501);
			grpPrintSelection.Text = CGlobal.Lang.Get(4502);

			labMomentaneHerkunft.Text = CGlobal.Lang.Get(1502) + ":";
			labErstelldatum.Text = CGlobal.Lang.Get(1504) + ":";
			labA.Text = CGlobal.Lang.Get(1505) + ":";
			labB.Text = CGlobal.Lang.Get(1503) + ":";
			labC.Text = CGlobal.Lang.Get(4512) + ":";

			cmdCancel.Text = CGlobal.Lang.Get(4504);
			cmdPrint.Text = CGlobal.Lang.Get(4505);
			cmdDesigner.Text = CGlobal.Lang.Get(4506);
			chkGrundeinstellung.Text = CGlobal.Lang.Get(1300);
			// Generic program captions using string 4503 with the program number. Load replaces
			// each of them with the 4510 or 4511 caption.
			chkProgram0.Text = string.Format(CGlobal.Lang.Get(4503), 0);
			chkProgram1.Text = string.Format(CGlobal.Lang.Get(4503), 1);
			chkProgram2.Text = string.Format(CGlobal.Lang.Get(4503), 2);
			chkProgram3.Text = string.Format(CGlobal.Lang.Get(4503), 3);
			chkProgram4.Text = string.Format(CGlobal.Lang.Get(4503), 4);
			chkProgram5.Text = string.Format(CGlobal.Lang.Get(4503), 5);
			chkProgram6.Text = string.Format(CGlobal.Lang.Get(4503), 6);
			chkProgram7.Text = string.Format(CGlobal.Lang.Get(4503), 7);
			chkProgram8.Text = string.Format(CGlobal.Lang.Get(4503), 8);
			chkProgram9.Text = string.Format(CGlobal.Lang.Get(4503), 9);
			chkProgram10.Text = string.Format(CGlobal.Lang.Get(4503), 10);
			chkProgram11.Text = string.Format(CGlobal.Lang.Get(4503), 11);
			chkProgram12.Text = string.Format(CGlobal.Lang.Get(4503), 12);
			chkProgram13.Text = string.Format(CGlobal.Lang.Get(4503), 13);
			chkProgram14.Text = string.Format(CGlobal.Lang.Get(4503), 14);
			chkProgram15.Text = string.Format(CGlobal.Lang.Get(4503), 15);
			// Starts the page label at zero. Checkbox events raised during Load then replace it
			// with the real count.
			labSeiten.Text = string.Format(CGlobal.Lang.Get(4513), 0);
		}


        /// <summary>
        /// Hilfefenster öffnen.
        /// </summary>
        private void cmdHelp_Click(object sender, System.EventArgs e) {
            // Opens the help with this form as parent and id 4500, the same id as the window title
            // text.
            CHelp helpformObj = new CHelp();
            helpformObj.CallHelp(this, 4500);
        }
	}
}
