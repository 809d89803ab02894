/*
 * Load reads the serial values from HKCU and keeps them in the ...Alt fields, then fills the other
 * controls from HKCU flags and CGlobal. OK validates and writes the master part first, and only
 * for a master, so a rejected password returns before any registry write. It then writes every
 * registry value, copies languages, user name and footnote into CGlobal, and closes the global
 * serial port when any serial value differs from what Load read. Password writes go through
 * PasswortSchreiben, which reads the value back and restores the old one on a mismatch.
 */
namespace _BASIC
{
	using System;
	using System.Collections;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using MyRegistry;
	using MyFormat;
	using MyFile;
	using MyIni;

	/// <summary>
	/// Zusammenfassung für frmSetup.
	/// Voreinstellungen: serial link, languages, user name, footnote and message flags in HKCU,
	/// and for the master the master name, company and master password in User.ini. Everything is
	/// written on OK only; frmMain reads none of it again, so OK also updates the CGlobal values.
	/// </summary>
	public class frmSetup : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox grpSchnittstelle;
		private System.Windows.Forms.Label labComPort;
		private System.Windows.Forms.ComboBox cboComPort;
		private System.Windows.Forms.Label labBaudrate;
		private System.Windows.Forms.ComboBox cboBaudrate;
		private System.Windows.Forms.Label labDataformat;
		private System.Windows.Forms.ComboBox cboDataformat;
		private System.Windows.Forms.CheckBox chkBlockcheck;
		private System.Windows.Forms.Label labGroup;
		private System.Windows.Forms.NumericUpDown numGroup;
		private System.Windows.Forms.Label labAddress;
		private System.Windows.Forms.NumericUpDown numAddress;
		private System.Windows.Forms.GroupBox grpSprache;
		private System.Windows.Forms.Label labProgrammSprache;
		private System.Windows.Forms.ComboBox cboProgrammSprache;
		private System.Windows.Forms.Label labHilfeSprache;
		private System.Windows.Forms.ComboBox cboHilfeSprache;
		private System.Windows.Forms.GroupBox grpMeldungen;
		private System.Windows.Forms.CheckBox chkMessageSettingsChanged;
		private System.Windows.Forms.CheckBox chkMessageSoftwareCommunicationCounter;
		private System.Windows.Forms.CheckBox chkDownloadUnnamedPrograms;
		private System.Windows.Forms.GroupBox grpBenutzer;
		private System.Windows.Forms.Label labUserName;
		private System.Windows.Forms.TextBox txtUserName;
		private System.Windows.Forms.Label labFootnote;
		private System.Windows.Forms.TextBox txtFootnote;
		private System.Windows.Forms.GroupBox grpMaster;
		private System.Windows.Forms.Label labMasterName;
		private System.Windows.Forms.TextBox txtMasterName;
		private System.Windows.Forms.Label labCompany;
		private System.Windows.Forms.TextBox txtCompany;
		private System.Windows.Forms.CheckBox chkKeinPasswort;
		private System.Windows.Forms.Label labNeuesPasswort;
		private System.Windows.Forms.TextBox txtNeuesPasswort;
		private System.Windows.Forms.Label labPasswortWiederholung;
		private System.Windows.Forms.TextBox txtPasswortWiederholung;
		private System.Windows.Forms.Button cmdHelp;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.Button cmdOk;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Port numbers in the order of cboComPort's items.
		/// </summary>
		private ArrayList arrComPorts = new ArrayList();
		// Serial values as read on Load, to see on OK whether the open port must be closed.
		private int intComPortAlt;
		/// <summary>
		/// These hold the raw registry values, not the values the controls show. A stored
		/// Blockcheck of 2 shows unchecked, is written back as 0 and counts as changed, so OK
		/// closes the port.
		/// </summary>
		private int intBaudrateAlt;
		private int intDataformatAlt;
		private int intBlockcheckAlt;
		private int intGroupAlt;
		private int intAddressAlt;
		// True when no master password is in force (frmMain found the "no password" marker).
		private bool bolKeinPasswortAlt;

		public frmSetup()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmSetup));
			this.grpSchnittstelle = new System.Windows.Forms.GroupBox();
			this.labComPort = new System.Windows.Forms.Label();
			this.cboComPort = new System.Windows.Forms.ComboBox();
			this.labBaudrate = new System.Windows.Forms.Label();
			this.cboBaudrate = new System.Windows.Forms.ComboBox();
			this.labDataformat = new System.Windows.Forms.Label();
			this.cboDataformat = new System.Windows.Forms.ComboBox();
			this.chkBlockcheck = new System.Windows.Forms.CheckBox();
			this.labGroup = new System.Windows.Forms.Label();
			this.numGroup = new System.Windows.Forms.NumericUpDown();
			this.labAddress = new System.Windows.Forms.Label();
			this.numAddress = new System.Windows.Forms.NumericUpDown();
			this.grpSprache = new System.Windows.Forms.GroupBox();
			this.labProgrammSprache = new System.Windows.Forms.Label();
			this.cboProgrammSprache = new System.Windows.Forms.ComboBox();
			this.labHilfeSprache = new System.Windows.Forms.Label();
			this.cboHilfeSprache = new System.Windows.Forms.ComboBox();
			this.grpMeldungen = new System.Windows.Forms.GroupBox();
			this.chkMessageSettingsChanged = new System.Windows.Forms.CheckBox();
			this.chkMessageSoftwareCommunicationCounter = new System.Windows.Forms.CheckBox();
			this.chkDownloadUnnamedPrograms = new System.Windows.Forms.CheckBox();
			this.grpBenutzer = new System.Windows.Forms.GroupBox();
			this.labUserName = new System.Windows.Forms.Label();
			this.txtUserName = new System.Windows.Forms.TextBox();
			this.labFootnote = new System.Windows.Forms.Label();
			this.txtFootnote = new System.Windows.Forms.TextBox();
			this.grpMaster = new System.Windows.Forms.GroupBox();
			this.labMasterName = new System.Windows.Forms.Label();
			this.txtMasterName = new System.Windows.Forms.TextBox();
			this.labCompany = new System.Windows.Forms.Label();
			this.txtCompany = new System.Windows.Forms.TextBox();
			this.chkKeinPasswort = new System.Windows.Forms.CheckBox();
			this.labNeuesPasswort = new System.Windows.Forms.Label();
			this.txtNeuesPasswort = new System.Windows.Forms.TextBox();
			this.labPasswortWiederholung = new System.Windows.Forms.Label();
			this.txtPasswortWiederholung = new System.Windows.Forms.TextBox();
			this.cmdHelp = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.cmdOk = new System.Windows.Forms.Button();
			this.grpSchnittstelle.SuspendLayout();
			this.grpSprache.SuspendLayout();
			this.grpMeldungen.SuspendLayout();
			this.grpBenutzer.SuspendLayout();
			this.grpMaster.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAddress)).BeginInit();
			this.SuspendLayout();
			// 
			// grpSchnittstelle
			// 
			this.grpSchnittstelle.Controls.Add(this.labComPort);
			this.grpSchnittstelle.Controls.Add(this.cboComPort);
			this.grpSchnittstelle.Controls.Add(this.labBaudrate);
			this.grpSchnittstelle.Controls.Add(this.cboBaudrate);
			this.grpSchnittstelle.Controls.Add(this.labDataformat);
			this.grpSchnittstelle.Controls.Add(this.cboDataformat);
			this.grpSchnittstelle.Controls.Add(this.chkBlockcheck);
			this.grpSchnittstelle.Controls.Add(this.labGroup);
			this.grpSchnittstelle.Controls.Add(this.numGroup);
			this.grpSchnittstelle.Controls.Add(this.labAddress);
			this.grpSchnittstelle.Controls.Add(this.numAddress);
			this.grpSchnittstelle.Location = new System.Drawing.Point(8, 8);
			this.grpSchnittstelle.Name = "grpSchnittstelle";
			this.grpSchnittstelle.Size = new System.Drawing.Size(272, 200);
			this.grpSchnittstelle.TabIndex = 0;
			this.grpSchnittstelle.TabStop = false;
			this.grpSchnittstelle.Text = "Serielle Schnittstelle";
			// 
			// labComPort
			// 
			this.labComPort.Location = new System.Drawing.Point(16, 26);
			this.labComPort.Name = "labComPort";
			this.labComPort.Size = new System.Drawing.Size(104, 16);
			this.labComPort.TabIndex = 0;
			this.labComPort.Text = "Anschluss:";
			// 
			// cboComPort
			// 
			this.cboComPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboComPort.Location = new System.Drawing.Point(128, 24);
			this.cboComPort.Name = "cboComPort";
			this.cboComPort.Size = new System.Drawing.Size(128, 21);
			this.cboComPort.TabIndex = 1;
			// 
			// labBaudrate
			// 
			this.labBaudrate.Location = new System.Drawing.Point(16, 54);
			this.labBaudrate.Name = "labBaudrate";
			this.labBaudrate.Size = new System.Drawing.Size(104, 16);
			this.labBaudrate.TabIndex = 2;
			this.labBaudrate.Text = "Baudrate:";
			// 
			// cboBaudrate
			// 
			this.cboBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboBaudrate.Location = new System.Drawing.Point(128, 52);
			this.cboBaudrate.Name = "cboBaudrate";
			this.cboBaudrate.Size = new System.Drawing.Size(128, 21);
			this.cboBaudrate.TabIndex = 3;
			// 
			// labDataformat
			// 
			this.labDataformat.Location = new System.Drawing.Point(16, 82);
			this.labDataformat.Name = "labDataformat";
			this.labDataformat.Size = new System.Drawing.Size(104, 16);
			this.labDataformat.TabIndex = 4;
			this.labDataformat.Text = "Datenformat:";
			// 
			// cboDataformat
			// 
			this.cboDataformat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDataformat.Location = new System.Drawing.Point(128, 80);
			this.cboDataformat.Name = "cboDataformat";
			this.cboDataformat.Size = new System.Drawing.Size(128, 21);
			this.cboDataformat.TabIndex = 5;
			// 
			// chkBlockcheck
			// 
			this.chkBlockcheck.Location = new System.Drawing.Point(16, 112);
			this.chkBlockcheck.Name = "chkBlockcheck";
			this.chkBlockcheck.Size = new System.Drawing.Size(240, 16);
			this.chkBlockcheck.TabIndex = 6;
			this.chkBlockcheck.Text = "Blockprüfung (BCC)";
			// 
			// labGroup
			// 
			this.labGroup.Location = new System.Drawing.Point(16, 140);
			this.labGroup.Name = "labGroup";
			this.labGroup.Size = new System.Drawing.Size(104, 16);
			this.labGroup.TabIndex = 7;
			this.labGroup.Text = "Gruppe:";
			// 
			// numGroup
			// 
			this.numGroup.Location = new System.Drawing.Point(128, 138);
			this.numGroup.Maximum = new System.Decimal(new int[] {
																	99,
																	0,
																	0,
																	0});
			this.numGroup.Name = "numGroup";
			this.numGroup.Size = new System.Drawing.Size(56, 20);
			this.numGroup.TabIndex = 8;
			// 
			// labAddress
			// 
			this.labAddress.Location = new System.Drawing.Point(16, 168);
			this.labAddress.Name = "labAddress";
			this.labAddress.Size = new System.Drawing.Size(104, 16);
			this.labAddress.TabIndex = 9;
			this.labAddress.Text = "Adresse:";
			// 
			// numAddress
			// 
			this.numAddress.Location = new System.Drawing.Point(128, 166);
			this.numAddress.Maximum = new System.Decimal(new int[] {
																	99,
																	0,
																	0,
																	0});
			this.numAddress.Name = "numAddress";
			this.numAddress.Size = new System.Drawing.Size(56, 20);
			this.numAddress.TabIndex = 10;
			// 
			// grpSprache
			// 
			this.grpSprache.Controls.Add(this.labProgrammSprache);
			this.grpSprache.Controls.Add(this.cboProgrammSprache);
			this.grpSprache.Controls.Add(this.labHilfeSprache);
			this.grpSprache.Controls.Add(this.cboHilfeSprache);
			this.grpSprache.Location = new System.Drawing.Point(8, 216);
			this.grpSprache.Name = "grpSprache";
			this.grpSprache.Size = new System.Drawing.Size(272, 84);
			this.grpSprache.TabIndex = 1;
			this.grpSprache.TabStop = false;
			this.grpSprache.Text = "Sprache";
			// 
			// labProgrammSprache
			// 
			this.labProgrammSprache.Location = new System.Drawing.Point(16, 26);
			this.labProgrammSprache.Name = "labProgrammSprache";
			this.labProgrammSprache.Size = new System.Drawing.Size(104, 16);
			this.labProgrammSprache.TabIndex = 0;
			this.labProgrammSprache.Text = "Programm:";
			// 
			// cboProgrammSprache
			// 
			this.cboProgrammSprache.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboProgrammSprache.Location = new System.Drawing.Point(128, 24);
			this.cboProgrammSprache.Name = "cboProgrammSprache";
			this.cboProgrammSprache.Size = new System.Drawing.Size(128, 21);
			this.cboProgrammSprache.TabIndex = 1;
			// 
			// labHilfeSprache
			// 
			this.labHilfeSprache.Location = new System.Drawing.Point(16, 54);
			this.labHilfeSprache.Name = "labHilfeSprache";
			this.labHilfeSprache.Size = new System.Drawing.Size(104, 16);
			this.labHilfeSprache.TabIndex = 2;
			this.labHilfeSprache.Text = "Hilfe:";
			// 
			// cboHilfeSprache
			// 
			this.cboHilfeSprache.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboHilfeSprache.Location = new System.Drawing.Point(128, 52);
			this.cboHilfeSprache.Name = "cboHilfeSprache";
			this.cboHilfeSprache.Size = new System.Drawing.Size(128, 21);
			this.cboHilfeSprache.TabIndex = 3;
			// 
			// grpMeldungen
			// 
			this.grpMeldungen.Controls.Add(this.chkMessageSettingsChanged);
			this.grpMeldungen.Controls.Add(this.chkMessageSoftwareCommunicationCounter);
			this.grpMeldungen.Controls.Add(this.chkDownloadUnnamedPrograms);
			this.grpMeldungen.Location = new System.Drawing.Point(8, 308);
			this.grpMeldungen.Name = "grpMeldungen";
			this.grpMeldungen.Size = new System.Drawing.Size(544, 92);
			this.grpMeldungen.TabIndex = 4;
			this.grpMeldungen.TabStop = false;
			this.grpMeldungen.Text = "Meldungen und Übertragung";
			// 
			// chkMessageSettingsChanged
			// 
			this.chkMessageSettingsChanged.Location = new System.Drawing.Point(16, 22);
			this.chkMessageSettingsChanged.Name = "chkMessageSettingsChanged";
			this.chkMessageSettingsChanged.Size = new System.Drawing.Size(512, 16);
			this.chkMessageSettingsChanged.TabIndex = 0;
			this.chkMessageSettingsChanged.Text = "Vor dem Schließen eines geänderten Dialogs nachfragen";
			// 
			// chkMessageSoftwareCommunicationCounter
			// 
			this.chkMessageSoftwareCommunicationCounter.Location = new System.Drawing.Point(16, 44);
			this.chkMessageSoftwareCommunicationCounter.Name = "chkMessageSoftwareCommunicationCounter";
			this.chkMessageSoftwareCommunicationCounter.Size = new System.Drawing.Size(512, 16);
			this.chkMessageSoftwareCommunicationCounter.TabIndex = 1;
			this.chkMessageSoftwareCommunicationCounter.Text = "Warnen, wenn die Gerätefirmware neuer als dieses Programm ist";
			// 
			// chkDownloadUnnamedPrograms
			// 
			this.chkDownloadUnnamedPrograms.Location = new System.Drawing.Point(16, 66);
			this.chkDownloadUnnamedPrograms.Name = "chkDownloadUnnamedPrograms";
			this.chkDownloadUnnamedPrograms.Size = new System.Drawing.Size(512, 16);
			this.chkDownloadUnnamedPrograms.TabIndex = 2;
			this.chkDownloadUnnamedPrograms.Text = "Unbenannte Programme aus dem Gerät laden";
			// 
			// grpBenutzer
			// 
			this.grpBenutzer.Controls.Add(this.labUserName);
			this.grpBenutzer.Controls.Add(this.txtUserName);
			this.grpBenutzer.Controls.Add(this.labFootnote);
			this.grpBenutzer.Controls.Add(this.txtFootnote);
			this.grpBenutzer.Location = new System.Drawing.Point(288, 8);
			this.grpBenutzer.Name = "grpBenutzer";
			this.grpBenutzer.Size = new System.Drawing.Size(264, 84);
			this.grpBenutzer.TabIndex = 2;
			this.grpBenutzer.TabStop = false;
			this.grpBenutzer.Text = "Benutzer";
			// 
			// labUserName
			// 
			this.labUserName.Location = new System.Drawing.Point(16, 26);
			this.labUserName.Name = "labUserName";
			this.labUserName.Size = new System.Drawing.Size(104, 16);
			this.labUserName.TabIndex = 0;
			this.labUserName.Text = "Benutzername:";
			// 
			// txtUserName
			// 
			this.txtUserName.Location = new System.Drawing.Point(128, 24);
			this.txtUserName.Name = "txtUserName";
			this.txtUserName.Size = new System.Drawing.Size(120, 20);
			this.txtUserName.TabIndex = 1;
			this.txtUserName.Text = "";
			// 
			// labFootnote
			// 
			this.labFootnote.Location = new System.Drawing.Point(16, 54);
			this.labFootnote.Name = "labFootnote";
			this.labFootnote.Size = new System.Drawing.Size(104, 16);
			this.labFootnote.TabIndex = 2;
			this.labFootnote.Text = "Fußzeile:";
			// 
			// txtFootnote
			// 
			this.txtFootnote.Location = new System.Drawing.Point(128, 52);
			this.txtFootnote.Name = "txtFootnote";
			this.txtFootnote.Size = new System.Drawing.Size(120, 20);
			this.txtFootnote.TabIndex = 3;
			this.txtFootnote.Text = "";
			// 
			// grpMaster
			// 
			this.grpMaster.Controls.Add(this.labMasterName);
			this.grpMaster.Controls.Add(this.txtMasterName);
			this.grpMaster.Controls.Add(this.labCompany);
			this.grpMaster.Controls.Add(this.txtCompany);
			this.grpMaster.Controls.Add(this.chkKeinPasswort);
			this.grpMaster.Controls.Add(this.labNeuesPasswort);
			this.grpMaster.Controls.Add(this.txtNeuesPasswort);
			this.grpMaster.Controls.Add(this.labPasswortWiederholung);
			this.grpMaster.Controls.Add(this.txtPasswortWiederholung);
			this.grpMaster.Location = new System.Drawing.Point(288, 100);
			this.grpMaster.Name = "grpMaster";
			this.grpMaster.Size = new System.Drawing.Size(264, 200);
			this.grpMaster.TabIndex = 3;
			this.grpMaster.TabStop = false;
			this.grpMaster.Text = "Master";
			// 
			// labMasterName
			// 
			this.labMasterName.Location = new System.Drawing.Point(16, 26);
			this.labMasterName.Name = "labMasterName";
			this.labMasterName.Size = new System.Drawing.Size(104, 16);
			this.labMasterName.TabIndex = 0;
			this.labMasterName.Text = "Mastername:";
			// 
			// txtMasterName
			// 
			this.txtMasterName.Location = new System.Drawing.Point(128, 24);
			this.txtMasterName.MaxLength = 500;
			this.txtMasterName.Name = "txtMasterName";
			this.txtMasterName.Size = new System.Drawing.Size(120, 20);
			this.txtMasterName.TabIndex = 1;
			this.txtMasterName.Text = "";
			// 
			// labCompany
			// 
			this.labCompany.Location = new System.Drawing.Point(16, 54);
			this.labCompany.Name = "labCompany";
			this.labCompany.Size = new System.Drawing.Size(104, 16);
			this.labCompany.TabIndex = 2;
			this.labCompany.Text = "Firma:";
			// 
			// txtCompany
			// 
			this.txtCompany.Location = new System.Drawing.Point(128, 52);
			this.txtCompany.MaxLength = 500;
			this.txtCompany.Name = "txtCompany";
			this.txtCompany.Size = new System.Drawing.Size(120, 20);
			this.txtCompany.TabIndex = 3;
			this.txtCompany.Text = "";
			// 
			// chkKeinPasswort
			// 
			this.chkKeinPasswort.Location = new System.Drawing.Point(16, 84);
			this.chkKeinPasswort.Name = "chkKeinPasswort";
			this.chkKeinPasswort.Size = new System.Drawing.Size(232, 16);
			this.chkKeinPasswort.TabIndex = 4;
			this.chkKeinPasswort.Text = "Kein Masterpasswort";
			this.chkKeinPasswort.CheckedChanged += new System.EventHandler(this.chkKeinPasswort_CheckedChanged);
			// 
			// labNeuesPasswort
			// 
			this.labNeuesPasswort.Location = new System.Drawing.Point(16, 114);
			this.labNeuesPasswort.Name = "labNeuesPasswort";
			this.labNeuesPasswort.Size = new System.Drawing.Size(104, 16);
			this.labNeuesPasswort.TabIndex = 5;
			this.labNeuesPasswort.Text = "Neues Passwort:";
			// 
			// txtNeuesPasswort
			// 
			this.txtNeuesPasswort.Location = new System.Drawing.Point(128, 112);
			this.txtNeuesPasswort.MaxLength = 500;
			this.txtNeuesPasswort.Name = "txtNeuesPasswort";
			this.txtNeuesPasswort.PasswordChar = '*';
			this.txtNeuesPasswort.Size = new System.Drawing.Size(120, 20);
			this.txtNeuesPasswort.TabIndex = 6;
			this.txtNeuesPasswort.Text = "";
			// 
			// labPasswortWiederholung
			// 
			this.labPasswortWiederholung.Location = new System.Drawing.Point(16, 142);
			this.labPasswortWiederholung.Name = "labPasswortWiederholung";
			this.labPasswortWiederholung.Size = new System.Drawing.Size(104, 16);
			this.labPasswortWiederholung.TabIndex = 7;
			this.labPasswortWiederholung.Text = "Wiederholung:";
			// 
			// txtPasswortWiederholung
			// 
			this.txtPasswortWiederholung.Location = new System.Drawing.Point(128, 140);
			this.txtPasswortWiederholung.MaxLength = 500;
			this.txtPasswortWiederholung.Name = "txtPasswortWiederholung";
			this.txtPasswortWiederholung.PasswordChar = '*';
			this.txtPasswortWiederholung.Size = new System.Drawing.Size(120, 20);
			this.txtPasswortWiederholung.TabIndex = 8;
			this.txtPasswortWiederholung.Text = "";
			// 
			// cmdHelp
			// 
			this.cmdHelp.Image = ((System.Drawing.Image)(resources.GetObject("cmdHelp.Image")));
			this.cmdHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdHelp.Location = new System.Drawing.Point(512, 408);
			this.cmdHelp.Name = "cmdHelp";
			this.cmdHelp.Size = new System.Drawing.Size(40, 24);
			this.cmdHelp.TabIndex = 7;
			this.cmdHelp.Click += new System.EventHandler(this.cmdHelp_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdCancel.Location = new System.Drawing.Point(416, 408);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(88, 24);
			this.cmdCancel.TabIndex = 6;
			this.cmdCancel.Text = "Abbrechen";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// cmdOk
			// 
			this.cmdOk.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdOk.Location = new System.Drawing.Point(320, 408);
			this.cmdOk.Name = "cmdOk";
			this.cmdOk.Size = new System.Drawing.Size(88, 24);
			this.cmdOk.TabIndex = 5;
			this.cmdOk.Text = "Übernehmen";
			this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
			// 
			// frmSetup
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(560, 440);
			this.Controls.Add(this.grpSchnittstelle);
			this.Controls.Add(this.grpSprache);
			this.Controls.Add(this.grpBenutzer);
			this.Controls.Add(this.grpMaster);
			this.Controls.Add(this.grpMeldungen);
			this.Controls.Add(this.cmdHelp);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmSetup";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Voreinstellungen";
			this.Load += new System.EventHandler(this.frmSetup_Load);
			this.grpSchnittstelle.ResumeLayout(false);
			this.grpSprache.ResumeLayout(false);
			this.grpMeldungen.ResumeLayout(false);
			this.grpBenutzer.ResumeLayout(false);
			this.grpMaster.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAddress)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// UpdateUI runs first and only sets captions; EinstellungenLaden then adds the combo
		/// items, so it must run only once per form, because the lists and arrComPorts are appended
		/// to.
		/// </summary>
		private void frmSetup_Load(object sender, System.EventArgs e)
		{
			UpdateUI();
			EinstellungenLaden();
		}

		private void UpdateUI()
		{
			// Form
			this.Text = CGlobal.Lang.Get(3500);
			cmdOk.Text = CGlobal.Lang.Get(3501);
			cmdCancel.Text = CGlobal.Lang.Get(3502);
			// grpSchnittstelle
			grpSchnittstelle.Text = CGlobal.Lang.Get(3503);
			labComPort.Text = CGlobal.Lang.Get(3504) + ":";
			labBaudrate.Text = CGlobal.Lang.Get(3505) + ":";
			labDataformat.Text = CGlobal.Lang.Get(3506) + ":";
			chkBlockcheck.Text = CGlobal.Lang.Get(3507);
			labGroup.Text = CGlobal.Lang.Get(3508) + ":";
			labAddress.Text = CGlobal.Lang.Get(3509) + ":";
			// grpSprache
			grpSprache.Text = CGlobal.Lang.Get(3510);
			labProgrammSprache.Text = CGlobal.Lang.Get(3511) + ":";
			labHilfeSprache.Text = CGlobal.Lang.Get(3512) + ":";
			// grpBenutzer
			grpBenutzer.Text = CGlobal.Lang.Get(3513);
			labUserName.Text = CGlobal.Lang.Get(3514) + ":";
			labFootnote.Text = CGlobal.Lang.Get(3515) + ":";
			// grpMeldungen
			grpMeldungen.Text = CGlobal.Lang.Get(3516);
			chkMessageSettingsChanged.Text = CGlobal.Lang.Get(3517);
			chkMessageSoftwareCommunicationCounter.Text = CGlobal.Lang.Get(3518);
			chkDownloadUnnamedPrograms.Text = CGlobal.Lang.Get(3519);
			// grpMaster
			grpMaster.Text = CGlobal.Lang.Get(3520);
			labMasterName.Text = CGlobal.Lang.Get(3521) + ":";
			labCompany.Text = CGlobal.Lang.Get(3522) + ":";
			chkKeinPasswort.Text = CGlobal.Lang.Get(3525);
			labNeuesPasswort.Text = CGlobal.Lang.Get(3523) + ":";
			labPasswortWiederholung.Text = CGlobal.Lang.Get(3524) + ":";
		}

		/// <summary>
		/// Fills the controls with the values in force: the registry values with the defaults
		/// their readers use, and the CGlobal values frmMain read at start.
		/// </summary>
		private void EinstellungenLaden()
		{
			CRegistry objRegistry = new CRegistry();

			// Serial link, read with CSerial.OpenMyPort's defaults.
			intComPortAlt = objRegistry.GetSetupValueHKCU("Settings", "ComPort", 1);
			intBaudrateAlt = objRegistry.GetSetupValueHKCU("Settings", "Baudrate", 9600);
			intDataformatAlt = objRegistry.GetSetupValueHKCU("Settings", "Dataformat", 0);
			intBlockcheckAlt = objRegistry.GetSetupValueHKCU("Settings", "Blockcheck", 0);
			intGroupAlt = objRegistry.GetSetupValueHKCU("Settings", "Group", 0);
			intAddressAlt = objRegistry.GetSetupValueHKCU("Settings", "Address", 0);

			ComPortsFuellen(intComPortAlt);

			foreach (int intBaud in new int[] {1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200})
			{
				cboBaudrate.Items.Add(intBaud.ToString());
			}
			// An unlisted stored rate such as 14400 is appended; otherwise SelectedItem would
			// match nothing and cmdOk's Convert.ToInt32 of a null item would write 0.
			if (!cboBaudrate.Items.Contains(intBaudrateAlt.ToString()))
			{
				cboBaudrate.Items.Add(intBaudrateAlt.ToString());
			}
			// The items are strings, so the selection is made with the string form of the number.
			cboBaudrate.SelectedItem = intBaudrateAlt.ToString();

			// Index = Dataformat value, in the order CSerial.OpenPort knows them. An unknown value
			// shows the first one.
			cboDataformat.Items.AddRange(new object[] {"n,8,1", "o,8,1", "e,8,1", "n,8,2", "o,7,1", "e,7,1", "n,7,2"});
			// A stored 9 shows "n,8,1" and is written back as 0 on OK.
			if ((intDataformatAlt >= 0) & (intDataformatAlt <= 6))
			{
				cboDataformat.SelectedIndex = intDataformatAlt;
			}
			else
			{
				cboDataformat.SelectedIndex = 0;
			}
			// Only 1 switches the block check on.
			chkBlockcheck.Checked = (intBlockcheckAlt == 1);
			// NumericUpDown throws when Value is outside 0 to 99, so a stored 150 is clamped to 99
			// and then written back as 99.
			numGroup.Value = Math.Max(0, Math.Min(99, intGroupAlt));
			numAddress.Value = Math.Max(0, Math.Min(99, intAddressAlt));

			// Languages: 0 German, anything else English.
			cboProgrammSprache.Items.AddRange(new object[] {"Deutsch", "English"});
			cboHilfeSprache.Items.AddRange(new object[] {"Deutsch", "English"});
			// A stored 2 shows English, and OK writes it back as index 1.
			cboProgrammSprache.SelectedIndex = (CGlobal.Byt_ProgrammSprache == 0) ? 0 : 1;
			cboHilfeSprache.SelectedIndex = (CGlobal.Byt_HilfeSprache == 0) ? 0 : 1;

			txtUserName.Text = CGlobal.Str_UserName;
			txtFootnote.Text = CGlobal.Str_Footnote;

			// Flags with the defaults and the test their readers use.
			chkMessageSettingsChanged.Checked = (objRegistry.GetSetupValueHKCU("Settings", "MessageSettingsChanged", 1) == 1);
			// Here only 1 counts as on, while the next flag is on for any value other than 0. A
			// stored 5 therefore leaves this box unchecked but checks the next one, and OK writes
			// both back as 0 or 1.
			chkMessageSoftwareCommunicationCounter.Checked = (objRegistry.GetSetupValueHKCU("Settings", "MessageSoftwareCommunicationCounter", 0) == 1);
			chkDownloadUnnamedPrograms.Checked = (objRegistry.GetSetupValueHKCU("Settings", "DownloadUnnamedPrograms", 1) != 0);

			// Master part: editable only when logged in as master.
			txtMasterName.Text = CGlobal.Str_MasterName;
			txtCompany.Text = CGlobal.Str_Company;
			// Both strings must be empty for "no password" to count as in force.
			bolKeinPasswortAlt = (CGlobal.Str_NeuesPasswort.Length == 0) & (CGlobal.Str_MasterPasswort.Length == 0);
			chkKeinPasswort.Checked = bolKeinPasswortAlt;
			// Disabling the group disables all its children; cmdOk also skips
			// MasterEinstellungenSpeichern for a non-master.
			grpMaster.Enabled = CGlobal.Bol_Master;
			// Called directly because setting Checked to false, its starting value, raises no
			// CheckedChanged.
			PasswortFreigeben();
		}

		/// <summary>
		/// Lists the ports CRegistry.GetAvailableSerialPorts finds ("count", then port and name
		/// for each, separated by char 3), else COM1 to COM16. The port in use is always listed.
		/// </summary>
		private void ComPortsFuellen(int intAktuellerPort)
		{
			CRegistry objRegistry = new CRegistry();
			CFormat objFormat = new CFormat();
			string strTrenner = ((char)3).ToString();
			string strPorts = objRegistry.GetAvailableSerialPorts();
			// Field 1 holds the count; with no usable count, 0 skips the loop and the COM1 to
			// COM16 fallback takes over.
			int intAnzahl = objFormat.ConvertStringToInt(objFormat.GetIndexedParameterFromString(strPorts, 1, strTrenner, "0"), 0);
			int intPort;
			int i;

			for (i = 1; i <= intAnzahl; i++)
			{
				// Ports without a name are left out of the string, so it can hold fewer entries
				// than the count.
				intPort = objFormat.ConvertStringToInt(objFormat.GetIndexedParameterFromString(strPorts, i * 2, strTrenner, ""), 0);
				// A field that does not convert yields 0 and is dropped together with its name.
				if ((intPort > 0) & (intPort <= 255))
				{
					arrComPorts.Add(intPort);
					cboComPort.Items.Add("COM" + intPort.ToString() + " - " + objFormat.GetIndexedParameterFromString(strPorts, i * 2 + 1, strTrenner, ""));
				}
			}
			if (arrComPorts.Count == 0)
			{
				for (intPort = 1; intPort <= 16; intPort++)
				{
					arrComPorts.Add(intPort);
					cboComPort.Items.Add("COM" + intPort.ToString());
				}
			}
			// A stored port that was not found is appended without a name. With COM1 and COM3
			// detected and 20 stored, the items are COM1, COM3, COM20 and the selection is index
			// 2.
			if (!arrComPorts.Contains(intAktuellerPort))
			{
				arrComPorts.Add(intAktuellerPort);
				cboComPort.Items.Add("COM" + intAktuellerPort.ToString());
			}
			// arrComPorts and the combo items are always appended together, so each index means
			// the same port in both, and IndexOf cannot be -1 here; cmdOk relies on both.
			cboComPort.SelectedIndex = arrComPorts.IndexOf(intAktuellerPort);
		}

		private void PasswortFreigeben()
		{
			labNeuesPasswort.Enabled = !chkKeinPasswort.Checked;
			txtNeuesPasswort.Enabled = !chkKeinPasswort.Checked;
			labPasswortWiederholung.Enabled = !chkKeinPasswort.Checked;
			txtPasswortWiederholung.Enabled = !chkKeinPasswort.Checked;
		}

		private void chkKeinPasswort_CheckedChanged(object sender, System.EventArgs e)
		{
			PasswortFreigeben();
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			// Nothing is written.
			Close();
		}

		private void cmdOk_Click(object sender, System.EventArgs e)
		{
			CRegistry objRegistry = new CRegistry();
			// DropDownList allows no free text, and Load always selected an entry.
			int intComPort = (int)arrComPorts[cboComPort.SelectedIndex];
			int intBaudrate = Convert.ToInt32(cboBaudrate.SelectedItem);
			// The index is the Dataformat value, matching the item order Load used.
			int intDataformat = cboDataformat.SelectedIndex;
			int intBlockcheck = chkBlockcheck.Checked ? 1 : 0;
			int intGroup = Convert.ToInt32(numGroup.Value);
			int intAddress = Convert.ToInt32(numAddress.Value);

			// The master data go first: a rejected password keeps the dialog open with nothing
			// written.
			if (CGlobal.Bol_Master)
			{
				// Without master rights nothing in User.ini or the master CGlobal values is
				// touched.
				if (!MasterEinstellungenSpeichern())
				{
					return;
				}
			}

			// Serial link (CSerial.OpenMyPort)
			objRegistry.SetSetupValueHKCU("Settings", "ComPort", intComPort);
			objRegistry.SetSetupValueHKCU("Settings", "Baudrate", intBaudrate);
			objRegistry.SetSetupValueHKCU("Settings", "Dataformat", intDataformat);
			objRegistry.SetSetupValueHKCU("Settings", "Blockcheck", intBlockcheck);
			objRegistry.SetSetupValueHKCU("Settings", "Group", intGroup);
			objRegistry.SetSetupValueHKCU("Settings", "Address", intAddress);
			// Languages
			objRegistry.SetSetupValueHKCU("International", "Language", cboProgrammSprache.SelectedIndex);
			objRegistry.SetSetupValueHKCU("International", "Help", cboHilfeSprache.SelectedIndex);
			// User
			objRegistry.SetSetupStringHKCU("User", "Username", txtUserName.Text);
			objRegistry.SetSetupStringHKCU("Settings", "FootnoteText", txtFootnote.Text);
			// Flags, stored as 1 or 0
			objRegistry.SetSetupValueHKCU("Settings", "MessageSettingsChanged", chkMessageSettingsChanged.Checked ? 1 : 0);
			objRegistry.SetSetupValueHKCU("Settings", "MessageSoftwareCommunicationCounter", chkMessageSoftwareCommunicationCounter.Checked ? 1 : 0);
			objRegistry.SetSetupValueHKCU("Settings", "DownloadUnnamedPrograms", chkDownloadUnnamedPrograms.Checked ? 1 : 0);

			// frmMain reads these only at start.
			CGlobal.Byt_ProgrammSprache = Convert.ToByte(cboProgrammSprache.SelectedIndex);
			CGlobal.Byt_HilfeSprache = Convert.ToByte(cboHilfeSprache.SelectedIndex);
			CGlobal.Str_UserName = txtUserName.Text;
			CGlobal.Str_Footnote = txtFootnote.Text;

			// An open port keeps its settings (OpenMyPort returns at once while it is open), so
			// close it; the next device access opens it with the new values.
			if ((intComPort != intComPortAlt) | (intBaudrate != intBaudrateAlt) | (intDataformat != intDataformatAlt) |
				(intBlockcheck != intBlockcheckAlt) | (intGroup != intGroupAlt) | (intAddress != intAddressAlt))
			{
				CGlobal.GlobalSerial.ClosePort();
			}

			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// Writes the changed master name, company and password to User.ini and updates CGlobal.
		/// Returns false, after a message, when the new password is rejected; then nothing is
		/// written. User.ini is not touched when nothing in the master part changed.
		/// </summary>
		private bool MasterEinstellungenSpeichern()
		{
			CIni objIni = new CIni();
			string strDatei;
			string strNeu = txtNeuesPasswort.Text;
			// Text in either box counts as an attempt to set a password, even when only the repeat
			// box is filled.
			bool bolPasswortEingabe = (strNeu.Length > 0) | (txtPasswortWiederholung.Text.Length > 0);

			if (!chkKeinPasswort.Checked)
			{
				// Checked first, so "abcd" against "abce" gets message 3526 before any length
				// test.
				if (strNeu != txtPasswortWiederholung.Text)
				{
					PasswortMeldung(3526);
					return false;
				}
				// Switching "no password" off needs a new password.
				if ((bolPasswortEingabe | bolKeinPasswortAlt) & (strNeu.Length < 4))
				{
					PasswortMeldung(3527);
					return false;
				}
			}

			// When "no password" is checked, text left in the disabled boxes does not count as a
			// change.
			if ((txtMasterName.Text == CGlobal.Str_MasterName) & (txtCompany.Text == CGlobal.Str_Company) &
				(chkKeinPasswort.Checked == bolKeinPasswortAlt) & !(bolPasswortEingabe & !chkKeinPasswort.Checked))
			{
				return true;
			}

			strDatei = new CFile().GetCommonAppDataPath("") + @"\User.ini";

			// Checked and already without a password: the password is left unwritten, and only
			// name and company below may change.
			if (chkKeinPasswort.Checked)
			{
				if (!bolKeinPasswortAlt)
				{
					// frmMain reads this marker as "no password"; an empty value would delete the
					// key and count as manipulated.
					if (!PasswortSchreiben(CGlobal.KEIN_PASSWORT, strDatei))
					{
						PasswortMeldung(3528);
						return false;
					}
					// Cleared so that a reopened frmSetup computes bolKeinPasswortAlt as true.
					CGlobal.Str_NeuesPasswort = "";
					CGlobal.Str_MasterPasswort = "";
				}
			}
			else if (strNeu.Length > 0)
			{
				// The marker text itself would switch the login off at the next start.
				if ((strNeu == CGlobal.KEIN_PASSWORT) || !PasswortSchreiben(strNeu, strDatei))
				{
					PasswortMeldung(3528);
					return false;
				}
				// From now on CPasswort accepts only the new password.
				CGlobal.Str_NeuesPasswort = strNeu;
				CGlobal.Str_MasterPasswort = strNeu;
			}

			// Compared against CGlobal before it is updated, and CGlobal is set only after the
			// write.
			if (txtMasterName.Text != CGlobal.Str_MasterName)
			{
				objIni.WriteValue("User", "Mastername", txtMasterName.Text, strDatei);
				CGlobal.Str_MasterName = txtMasterName.Text;
			}
			if (txtCompany.Text != CGlobal.Str_Company)
			{
				objIni.WriteValue("User", "Company", txtCompany.Text, strDatei);
				CGlobal.Str_Company = txtCompany.Text;
			}
			return true;
		}

		/// <summary>
		/// Writes Pwd encoded the way frmMain reads it and reads it back. If the stored text does
		/// not decode to the password (characters the coding or the INI file can't keep, too
		/// long), the old value is put back and false returned.
		/// </summary>
		private bool PasswortSchreiben(string strPasswort, string strDatei)
		{
			CIni objIni = new CIni();
			symeTia.symeTia objSymeTia = new symeTia.symeTia();
			string strAlt;
			string strGelesen;

			// EncrAnsi and DecrAnsi below depend on this call, so it must come first.
			objSymeTia.InitAnsi("2316-P001");
			// The old value is saved before it is overwritten, so it can be put back.
			objIni.ReadValue("User", "Pwd", "", out strAlt, strDatei);
			objIni.WriteValue("User", "Pwd", objSymeTia.EncrAnsi(strPasswort), strDatei);
			objIni.ReadValue("User", "Pwd", "", out strGelesen, strDatei);
			// The && skips decoding a value shorter than 4 characters, which counts as a failed
			// write.
			if ((strGelesen.Length >= 4) && (objSymeTia.DecrAnsi(strGelesen) == strPasswort))
			{
				return true;
			}
			// An empty old value deletes the key again, as before.
			objIni.WriteValue("User", "Pwd", strAlt, strDatei);
			return false;
		}

		private void PasswortMeldung(int intId)
		{
			// The warning is owned by this form, and the focus returns to the new password box for
			// correction.
			MessageBox.Show(this, CGlobal.Lang.Get(intId), CGlobal.Lang.Get(3529), MessageBoxButtons.OK, MessageBoxIcon.Warning);
			txtNeuesPasswort.SelectAll();
			txtNeuesPasswort.Focus();
		}

		private void cmdHelp_Click(object sender, System.EventArgs e)
		{
			_BASIC.CHelp Help = new CHelp();
			// The help topic is 3500, the same id as the form's title text.
			Help.CallHelp(this, 3500);
		}
	}
}
