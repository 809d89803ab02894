namespace _BASIC
{
	public partial class frmParameterize
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmParameterize));
			this.tabParameterize = new System.Windows.Forms.TabControl();
			this.tabSettings = new System.Windows.Forms.TabPage();
			this.labGrundeinstellungenGesperrt = new System.Windows.Forms.Label();
			this.grpSettingsAnzeige = new System.Windows.Forms.GroupBox();
			this.labSettingsLcd = new System.Windows.Forms.Label();
			this.trkSettingsKontrast = new System.Windows.Forms.TrackBar();
			this.labKontrastMin = new System.Windows.Forms.Label();
			this.labKontrastMax = new System.Windows.Forms.Label();
			this.labKontrastWert = new System.Windows.Forms.Label();
			this.grpSettingsSprache = new System.Windows.Forms.GroupBox();
			this.labSettingsGeraeteSprache = new System.Windows.Forms.Label();
			this.cboSettingsSprache = new System.Windows.Forms.ComboBox();
			this.grpSettingsPt100 = new System.Windows.Forms.GroupBox();
			this.labSettingsPT100R0 = new System.Windows.Forms.Label();
			this.numSettingsPt100R0 = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.labSettingsPt100A = new System.Windows.Forms.Label();
			this.numSettingsPT100A = new System.Windows.Forms.NumericUpDown();
			this.labSettingsPt100B = new System.Windows.Forms.Label();
			this.numSettingsPT100B = new System.Windows.Forms.NumericUpDown();
			this.grpSettingsPyrometer = new System.Windows.Forms.GroupBox();
			this.labSettingsPyrometerUSpg = new System.Windows.Forms.Label();
			this.numSettingsPyrometerUntereSpannung = new System.Windows.Forms.NumericUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.labSettingsPyrometerOSpg = new System.Windows.Forms.Label();
			this.numSettingsPyrometerObereSpannung = new System.Windows.Forms.NumericUpDown();
			this.label5 = new System.Windows.Forms.Label();
			this.labSettingsPyrometerUSkal = new System.Windows.Forms.Label();
			this.numSettingsPyrometerUntererSkalenwert = new System.Windows.Forms.NumericUpDown();
			this.label6 = new System.Windows.Forms.Label();
			this.labSettingsPyrometerOSkal = new System.Windows.Forms.Label();
			this.numSettingsPyrometerObererSkalenwert = new System.Windows.Forms.NumericUpDown();
			this.label7 = new System.Windows.Forms.Label();
			this.tabTK = new System.Windows.Forms.TabPage();
			this.labBdefTempKoefGesperrt = new System.Windows.Forms.Label();
			this.grpTKBdefTK = new System.Windows.Forms.GroupBox();
			this.labTKTempKoef = new System.Windows.Forms.Label();
			this.labTKBezeichnung = new System.Windows.Forms.Label();
			this.labTKWert = new System.Windows.Forms.Label();
			this.labTKBdefTempCoef1 = new System.Windows.Forms.Label();
			this.txtTKBdefTempCoef1 = new _BASIC.CRestrictedTextBox();
			this.numTKBdefTempCoef1 = new System.Windows.Forms.NumericUpDown();
			this.label12 = new System.Windows.Forms.Label();
			this.labTKBdefTempCoef2 = new System.Windows.Forms.Label();
			this.txtTKBdefTempCoef2 = new _BASIC.CRestrictedTextBox();
			this.numTKBdefTempCoef2 = new System.Windows.Forms.NumericUpDown();
			this.label17 = new System.Windows.Forms.Label();
			this.labTKBdefTempCoef3 = new System.Windows.Forms.Label();
			this.txtTKBdefTempCoef3 = new _BASIC.CRestrictedTextBox();
			this.numTKBdefTempCoef3 = new System.Windows.Forms.NumericUpDown();
			this.label19 = new System.Windows.Forms.Label();
			this.labTKBdefTempCoef4 = new System.Windows.Forms.Label();
			this.txtTKBdefTempCoef4 = new _BASIC.CRestrictedTextBox();
			this.numTKBdefTempCoef4 = new System.Windows.Forms.NumericUpDown();
			this.label21 = new System.Windows.Forms.Label();
			this.labTKBdefTempCoef5 = new System.Windows.Forms.Label();
			this.txtTKBdefTempCoef5 = new _BASIC.CRestrictedTextBox();
			this.numTKBdefTempCoef5 = new System.Windows.Forms.NumericUpDown();
			this.label23 = new System.Windows.Forms.Label();
			this.labTKBdefTempCoef6 = new System.Windows.Forms.Label();
			this.txtTKBdefTempCoef6 = new _BASIC.CRestrictedTextBox();
			this.numTKBdefTempCoef6 = new System.Windows.Forms.NumericUpDown();
			this.label25 = new System.Windows.Forms.Label();
			this.labTKBdefTempCoef7 = new System.Windows.Forms.Label();
			this.txtTKBdefTempCoef7 = new _BASIC.CRestrictedTextBox();
			this.numTKBdefTempCoef7 = new System.Windows.Forms.NumericUpDown();
			this.label27 = new System.Windows.Forms.Label();
			this.labTKBdefTempCoef8 = new System.Windows.Forms.Label();
			this.txtTKBdefTempCoef8 = new _BASIC.CRestrictedTextBox();
			this.numTKBdefTempCoef8 = new System.Windows.Forms.NumericUpDown();
			this.label29 = new System.Windows.Forms.Label();
			this.tabPrograms = new System.Windows.Forms.TabPage();
			this.labProgrammeGesperrt = new System.Windows.Forms.Label();
			this.grpProgramsProgramme = new System.Windows.Forms.GroupBox();
			this.chkProgram0 = new System.Windows.Forms.CheckBox();
			this.cmdProgram0 = new System.Windows.Forms.Button();
			this.chkProgram1 = new System.Windows.Forms.CheckBox();
			this.cmdProgram1 = new System.Windows.Forms.Button();
			this.chkProgram2 = new System.Windows.Forms.CheckBox();
			this.cmdProgram2 = new System.Windows.Forms.Button();
			this.chkProgram3 = new System.Windows.Forms.CheckBox();
			this.cmdProgram3 = new System.Windows.Forms.Button();
			this.chkProgram4 = new System.Windows.Forms.CheckBox();
			this.cmdProgram4 = new System.Windows.Forms.Button();
			this.chkProgram5 = new System.Windows.Forms.CheckBox();
			this.cmdProgram5 = new System.Windows.Forms.Button();
			this.chkProgram6 = new System.Windows.Forms.CheckBox();
			this.cmdProgram6 = new System.Windows.Forms.Button();
			this.chkProgram7 = new System.Windows.Forms.CheckBox();
			this.cmdProgram7 = new System.Windows.Forms.Button();
			this.chkProgram8 = new System.Windows.Forms.CheckBox();
			this.cmdProgram8 = new System.Windows.Forms.Button();
			this.chkProgram9 = new System.Windows.Forms.CheckBox();
			this.cmdProgram9 = new System.Windows.Forms.Button();
			this.chkProgram10 = new System.Windows.Forms.CheckBox();
			this.cmdProgram10 = new System.Windows.Forms.Button();
			this.chkProgram11 = new System.Windows.Forms.CheckBox();
			this.cmdProgram11 = new System.Windows.Forms.Button();
			this.chkProgram12 = new System.Windows.Forms.CheckBox();
			this.cmdProgram12 = new System.Windows.Forms.Button();
			this.chkProgram13 = new System.Windows.Forms.CheckBox();
			this.cmdProgram13 = new System.Windows.Forms.Button();
			this.chkProgram14 = new System.Windows.Forms.CheckBox();
			this.cmdProgram14 = new System.Windows.Forms.Button();
			this.chkProgram15 = new System.Windows.Forms.CheckBox();
			this.cmdProgram15 = new System.Windows.Forms.Button();
			this.labProgramsAktivesProgramm = new System.Windows.Forms.Label();
			this.numProgramsAktivesProgramm = new System.Windows.Forms.NumericUpDown();
			this.labProgramsCopyDragInfo = new System.Windows.Forms.Label();
			this.tabSecurity = new System.Windows.Forms.TabPage();
			this.labZugriffsberechtigungGesperrt = new System.Windows.Forms.Label();
			this.grpSecurityPasswort = new System.Windows.Forms.GroupBox();
			this.labSecurityZugriffPasswort = new System.Windows.Forms.Label();
			this.txtSecurityZugriffPasswort = new _BASIC.CRestrictedTextBox();
			this.labSecurityResetPasswort = new System.Windows.Forms.Label();
			this.txtSecurityResetPasswort = new _BASIC.CRestrictedTextBox();
			this.grpSecurityZugriffsebenen = new System.Windows.Forms.GroupBox();
			this.radSecurityZugriff4 = new System.Windows.Forms.RadioButton();
			this.radSecurityZugriff3 = new System.Windows.Forms.RadioButton();
			this.radSecurityZugriff2 = new System.Windows.Forms.RadioButton();
			this.radSecurityZugriff1 = new System.Windows.Forms.RadioButton();
			this.tabEigenschaften = new System.Windows.Forms.TabPage();
			this.labEigenschaftenGesperrt = new System.Windows.Forms.Label();
			this.grpEigenschaftenGeraeteAngaben = new System.Windows.Forms.GroupBox();
			this.labEigenschaftenGeraeteparameterMomentaneHerkunft = new System.Windows.Forms.Label();
			this.labEigenschaftenGeraeteparameterMomentaneHerkunftWert = new System.Windows.Forms.Label();
			this.labEigenschaftenGeraeteparameterUrsprungsHerkunft = new System.Windows.Forms.Label();
			this.labEigenschaftenGeraeteparameterUrsprungsHerkunftWert = new System.Windows.Forms.Label();
			this.numEigenschaftenGeraeteparameterUrsprungsHerkunft = new System.Windows.Forms.NumericUpDown();
			this.labEigenschaftenGeraeteParameterErstelldatum = new System.Windows.Forms.Label();
			this.labEigenschaftenGeraeteParameterErstelldatumWert = new System.Windows.Forms.Label();
			this.labEigenschaftenGeraeteParameterDigitaleSignatur = new System.Windows.Forms.Label();
			this.labEigenschaftenGeraeteParameterDigitaleSignaturWert = new System.Windows.Forms.Label();
			this.grpEigenschaftenGeraeteeigenschaften = new System.Windows.Forms.GroupBox();
			this.labEigenschaftenStationsname = new System.Windows.Forms.Label();
			this.txtEigenschaftenStationsname = new _BASIC.CRestrictedTextBox();
			this.labEigenschaftenDerivat = new System.Windows.Forms.Label();
			this.txtEigenschaftenDerivat = new System.Windows.Forms.TextBox();
			this.labEigenschaftenGeraeteDigiCode = new System.Windows.Forms.Label();
			this.txtEigenschaftenGeraeteDigiCode = new System.Windows.Forms.TextBox();
			this.labEigenschaftenGeraeteSeriennummer = new System.Windows.Forms.Label();
			this.txtEigenschaftenGeraeteSeriennummer = new System.Windows.Forms.TextBox();
			this.labEigenschaftenGeraeteKalibrierdatum = new System.Windows.Forms.Label();
			this.txtEigenschaftenGeraeteKalibrierdatum = new System.Windows.Forms.TextBox();
			this.labEigenschaftenGeraeteSoftwareversion = new System.Windows.Forms.Label();
			this.txtEigenschaftenGeraeteSoftwareversion = new System.Windows.Forms.TextBox();
			this.labEigenschaftenBeschreibung = new System.Windows.Forms.Label();
			this.txtEigenschaftenBeschreibung = new System.Windows.Forms.TextBox();
			this.cmdHelp = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.cmdSave = new System.Windows.Forms.Button();
			this.cmdTransmit = new System.Windows.Forms.Button();
			this.stbStatusBar = new System.Windows.Forms.StatusBar();
			this.stbStatus1 = new System.Windows.Forms.StatusBarPanel();
			this.stbStatus2 = new System.Windows.Forms.StatusBarPanel();
			this.stbStatus3 = new System.Windows.Forms.StatusBarPanel();
			this.tabParameterize.SuspendLayout();
			this.tabSettings.SuspendLayout();
			this.grpSettingsAnzeige.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trkSettingsKontrast)).BeginInit();
			this.grpSettingsSprache.SuspendLayout();
			this.grpSettingsPt100.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numSettingsPt100R0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numSettingsPT100A)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numSettingsPT100B)).BeginInit();
			this.grpSettingsPyrometer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numSettingsPyrometerUntereSpannung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numSettingsPyrometerObereSpannung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numSettingsPyrometerUntererSkalenwert)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numSettingsPyrometerObererSkalenwert)).BeginInit();
			this.tabTK.SuspendLayout();
			this.grpTKBdefTK.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numTKBdefTempCoef1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numTKBdefTempCoef2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numTKBdefTempCoef3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numTKBdefTempCoef4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numTKBdefTempCoef5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numTKBdefTempCoef6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numTKBdefTempCoef7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numTKBdefTempCoef8)).BeginInit();
			this.tabPrograms.SuspendLayout();
			this.grpProgramsProgramme.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numProgramsAktivesProgramm)).BeginInit();
			this.tabSecurity.SuspendLayout();
			this.grpSecurityPasswort.SuspendLayout();
			this.grpSecurityZugriffsebenen.SuspendLayout();
			this.tabEigenschaften.SuspendLayout();
			this.grpEigenschaftenGeraeteAngaben.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numEigenschaftenGeraeteparameterUrsprungsHerkunft)).BeginInit();
			this.grpEigenschaftenGeraeteeigenschaften.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.stbStatus1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stbStatus2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stbStatus3)).BeginInit();
			this.SuspendLayout();
			// 
			// tabParameterize
			// 
			this.tabParameterize.Controls.Add(this.tabSettings);
			this.tabParameterize.Controls.Add(this.tabTK);
			this.tabParameterize.Controls.Add(this.tabPrograms);
			this.tabParameterize.Controls.Add(this.tabSecurity);
			this.tabParameterize.Controls.Add(this.tabEigenschaften);
			this.tabParameterize.Location = new System.Drawing.Point(8, 8);
			this.tabParameterize.Name = "tabParameterize";
			this.tabParameterize.SelectedIndex = 0;
			this.tabParameterize.Size = new System.Drawing.Size(744, 440);
			this.tabParameterize.TabIndex = 0;
			// 
			// tabSettings
			// 
			this.tabSettings.Controls.Add(this.labGrundeinstellungenGesperrt);
			this.tabSettings.Controls.Add(this.grpSettingsAnzeige);
			this.tabSettings.Controls.Add(this.grpSettingsSprache);
			this.tabSettings.Controls.Add(this.grpSettingsPt100);
			this.tabSettings.Controls.Add(this.grpSettingsPyrometer);
			this.tabSettings.Location = new System.Drawing.Point(4, 22);
			this.tabSettings.Name = "tabSettings";
			this.tabSettings.Size = new System.Drawing.Size(736, 414);
			this.tabSettings.TabIndex = 0;
			// 
			// labGrundeinstellungenGesperrt
			// 
			this.labGrundeinstellungenGesperrt.AutoSize = true;
			this.labGrundeinstellungenGesperrt.ForeColor = System.Drawing.SystemColors.Highlight;
			this.labGrundeinstellungenGesperrt.Location = new System.Drawing.Point(16, 392);
			this.labGrundeinstellungenGesperrt.Name = "labGrundeinstellungenGesperrt";
			this.labGrundeinstellungenGesperrt.Size = new System.Drawing.Size(651, 16);
			this.labGrundeinstellungenGesperrt.TabIndex = 0;
			this.labGrundeinstellungenGesperrt.Visible = false;
			// 
			// grpSettingsAnzeige
			// 
			this.grpSettingsAnzeige.Controls.Add(this.labSettingsLcd);
			this.grpSettingsAnzeige.Controls.Add(this.trkSettingsKontrast);
			this.grpSettingsAnzeige.Controls.Add(this.labKontrastMin);
			this.grpSettingsAnzeige.Controls.Add(this.labKontrastMax);
			this.grpSettingsAnzeige.Controls.Add(this.labKontrastWert);
			this.grpSettingsAnzeige.Location = new System.Drawing.Point(16, 16);
			this.grpSettingsAnzeige.Name = "grpSettingsAnzeige";
			this.grpSettingsAnzeige.Size = new System.Drawing.Size(344, 120);
			this.grpSettingsAnzeige.TabIndex = 1;
			this.grpSettingsAnzeige.TabStop = false;
			// 
			// labSettingsLcd
			// 
			this.labSettingsLcd.AutoSize = true;
			this.labSettingsLcd.Location = new System.Drawing.Point(16, 24);
			this.labSettingsLcd.Name = "labSettingsLcd";
			this.labSettingsLcd.Size = new System.Drawing.Size(120, 16);
			this.labSettingsLcd.TabIndex = 0;
			// 
			// trkSettingsKontrast
			// 
			this.trkSettingsKontrast.LargeChange = 10;
			this.trkSettingsKontrast.Location = new System.Drawing.Point(16, 48);
			this.trkSettingsKontrast.Maximum = 100;
			this.trkSettingsKontrast.Minimum = 0;
			this.trkSettingsKontrast.Name = "trkSettingsKontrast";
			this.trkSettingsKontrast.Size = new System.Drawing.Size(256, 45);
			this.trkSettingsKontrast.TabIndex = 1;
			this.trkSettingsKontrast.TickFrequency = 10;
			this.trkSettingsKontrast.Value = 50;
			this.trkSettingsKontrast.Scroll += new System.EventHandler(this.trkKontrast_Scroll);
			// 
			// labKontrastMin
			// 
			this.labKontrastMin.AutoSize = true;
			this.labKontrastMin.Location = new System.Drawing.Point(24, 96);
			this.labKontrastMin.Name = "labKontrastMin";
			this.labKontrastMin.Size = new System.Drawing.Size(24, 16);
			this.labKontrastMin.TabIndex = 2;
			this.labKontrastMin.Text = "0 %";
			// 
			// labKontrastMax
			// 
			this.labKontrastMax.AutoSize = true;
			this.labKontrastMax.Location = new System.Drawing.Point(240, 96);
			this.labKontrastMax.Name = "labKontrastMax";
			this.labKontrastMax.Size = new System.Drawing.Size(36, 16);
			this.labKontrastMax.TabIndex = 3;
			this.labKontrastMax.Text = "100 %";
			// 
			// labKontrastWert
			// 
			this.labKontrastWert.AutoSize = true;
			this.labKontrastWert.Location = new System.Drawing.Point(288, 56);
			this.labKontrastWert.Name = "labKontrastWert";
			this.labKontrastWert.Size = new System.Drawing.Size(36, 16);
			this.labKontrastWert.TabIndex = 4;
			// 
			// grpSettingsSprache
			// 
			this.grpSettingsSprache.Controls.Add(this.labSettingsGeraeteSprache);
			this.grpSettingsSprache.Controls.Add(this.cboSettingsSprache);
			this.grpSettingsSprache.Location = new System.Drawing.Point(16, 152);
			this.grpSettingsSprache.Name = "grpSettingsSprache";
			this.grpSettingsSprache.Size = new System.Drawing.Size(344, 88);
			this.grpSettingsSprache.TabIndex = 2;
			this.grpSettingsSprache.TabStop = false;
			// 
			// labSettingsGeraeteSprache
			// 
			this.labSettingsGeraeteSprache.AutoSize = true;
			this.labSettingsGeraeteSprache.Location = new System.Drawing.Point(16, 24);
			this.labSettingsGeraeteSprache.Name = "labSettingsGeraeteSprache";
			this.labSettingsGeraeteSprache.Size = new System.Drawing.Size(120, 16);
			this.labSettingsGeraeteSprache.TabIndex = 0;
			// 
			// cboSettingsSprache
			// 
			this.cboSettingsSprache.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSettingsSprache.ItemHeight = 13;
			this.cboSettingsSprache.Items.AddRange(new object[] {
            "Deutsch",
            "Englisch",
            "Französisch",
            "Italienisch",
            "Spanisch"});
			this.cboSettingsSprache.Location = new System.Drawing.Point(16, 48);
			this.cboSettingsSprache.Name = "cboSettingsSprache";
			this.cboSettingsSprache.Size = new System.Drawing.Size(200, 21);
			this.cboSettingsSprache.TabIndex = 1;
			this.cboSettingsSprache.SelectedIndexChanged += new System.EventHandler(this.cboSettingsSprache_SelectedIndexChanged);
			// 
			// grpSettingsPt100
			// 
			this.grpSettingsPt100.Controls.Add(this.labSettingsPT100R0);
			this.grpSettingsPt100.Controls.Add(this.numSettingsPt100R0);
			this.grpSettingsPt100.Controls.Add(this.label3);
			this.grpSettingsPt100.Controls.Add(this.labSettingsPt100A);
			this.grpSettingsPt100.Controls.Add(this.numSettingsPT100A);
			this.grpSettingsPt100.Controls.Add(this.labSettingsPt100B);
			this.grpSettingsPt100.Controls.Add(this.numSettingsPT100B);
			this.grpSettingsPt100.Location = new System.Drawing.Point(376, 16);
			this.grpSettingsPt100.Name = "grpSettingsPt100";
			this.grpSettingsPt100.Size = new System.Drawing.Size(344, 120);
			this.grpSettingsPt100.TabIndex = 3;
			this.grpSettingsPt100.TabStop = false;
			// 
			// labSettingsPT100R0
			// 
			this.labSettingsPT100R0.AutoSize = true;
			this.labSettingsPT100R0.Location = new System.Drawing.Point(16, 28);
			this.labSettingsPT100R0.Name = "labSettingsPT100R0";
			this.labSettingsPT100R0.Size = new System.Drawing.Size(120, 16);
			this.labSettingsPT100R0.TabIndex = 0;
			// 
			// numSettingsPt100R0
			// 
			this.numSettingsPt100R0.DecimalPlaces = 3;
			this.numSettingsPt100R0.Increment = new System.Decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.numSettingsPt100R0.Location = new System.Drawing.Point(160, 24);
			this.numSettingsPt100R0.Maximum = new System.Decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.numSettingsPt100R0.Minimum = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
			this.numSettingsPt100R0.Name = "numSettingsPt100R0";
			this.numSettingsPt100R0.Size = new System.Drawing.Size(128, 20);
			this.numSettingsPt100R0.TabIndex = 1;
			this.numSettingsPt100R0.Value = new System.Decimal(new int[] {
            100,
            0,
            0,
            0});
			this.numSettingsPt100R0.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numSettingsPt100R0_KeyUp);
			this.numSettingsPt100R0.ValueChanged += new System.EventHandler(this.numSettingsPt100R0_ValueChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(296, 28);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(16, 16);
			this.label3.TabIndex = 2;
			this.label3.Text = "Ω";
			// 
			// labSettingsPt100A
			// 
			this.labSettingsPt100A.AutoSize = true;
			this.labSettingsPt100A.Location = new System.Drawing.Point(16, 60);
			this.labSettingsPt100A.Name = "labSettingsPt100A";
			this.labSettingsPt100A.Size = new System.Drawing.Size(120, 16);
			this.labSettingsPt100A.TabIndex = 3;
			// 
			// numSettingsPT100A
			// 
			this.numSettingsPT100A.DecimalPlaces = 10;
			this.numSettingsPT100A.Increment = new System.Decimal(new int[] {
            1,
            0,
            0,
            458752});
			this.numSettingsPT100A.Location = new System.Drawing.Point(160, 56);
			this.numSettingsPT100A.Maximum = new System.Decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numSettingsPT100A.Minimum = new System.Decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
			this.numSettingsPT100A.Name = "numSettingsPT100A";
			this.numSettingsPT100A.Size = new System.Drawing.Size(128, 20);
			this.numSettingsPT100A.TabIndex = 4;
			this.numSettingsPT100A.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numSettingsPT100A_KeyUp);
			this.numSettingsPT100A.ValueChanged += new System.EventHandler(this.numSettingsPT100A_ValueChanged);
			// 
			// labSettingsPt100B
			// 
			this.labSettingsPt100B.AutoSize = true;
			this.labSettingsPt100B.Location = new System.Drawing.Point(16, 92);
			this.labSettingsPt100B.Name = "labSettingsPt100B";
			this.labSettingsPt100B.Size = new System.Drawing.Size(120, 16);
			this.labSettingsPt100B.TabIndex = 5;
			// 
			// numSettingsPT100B
			// 
			this.numSettingsPT100B.DecimalPlaces = 10;
			this.numSettingsPT100B.Increment = new System.Decimal(new int[] {
            1,
            0,
            0,
            655360});
			this.numSettingsPT100B.Location = new System.Drawing.Point(160, 88);
			this.numSettingsPT100B.Maximum = new System.Decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numSettingsPT100B.Minimum = new System.Decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
			this.numSettingsPT100B.Name = "numSettingsPT100B";
			this.numSettingsPT100B.Size = new System.Drawing.Size(128, 20);
			this.numSettingsPT100B.TabIndex = 6;
			this.numSettingsPT100B.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numSettingsPT100B_KeyUp);
			this.numSettingsPT100B.ValueChanged += new System.EventHandler(this.numSettingsPT100B_ValueChanged);
			// 
			// grpSettingsPyrometer
			// 
			this.grpSettingsPyrometer.Controls.Add(this.labSettingsPyrometerUSpg);
			this.grpSettingsPyrometer.Controls.Add(this.numSettingsPyrometerUntereSpannung);
			this.grpSettingsPyrometer.Controls.Add(this.label4);
			this.grpSettingsPyrometer.Controls.Add(this.labSettingsPyrometerOSpg);
			this.grpSettingsPyrometer.Controls.Add(this.numSettingsPyrometerObereSpannung);
			this.grpSettingsPyrometer.Controls.Add(this.label5);
			this.grpSettingsPyrometer.Controls.Add(this.labSettingsPyrometerUSkal);
			this.grpSettingsPyrometer.Controls.Add(this.numSettingsPyrometerUntererSkalenwert);
			this.grpSettingsPyrometer.Controls.Add(this.label6);
			this.grpSettingsPyrometer.Controls.Add(this.labSettingsPyrometerOSkal);
			this.grpSettingsPyrometer.Controls.Add(this.numSettingsPyrometerObererSkalenwert);
			this.grpSettingsPyrometer.Controls.Add(this.label7);
			this.grpSettingsPyrometer.Location = new System.Drawing.Point(376, 152);
			this.grpSettingsPyrometer.Name = "grpSettingsPyrometer";
			this.grpSettingsPyrometer.Size = new System.Drawing.Size(344, 152);
			this.grpSettingsPyrometer.TabIndex = 4;
			this.grpSettingsPyrometer.TabStop = false;
			// 
			// labSettingsPyrometerUSpg
			// 
			this.labSettingsPyrometerUSpg.AutoSize = true;
			this.labSettingsPyrometerUSpg.Location = new System.Drawing.Point(16, 28);
			this.labSettingsPyrometerUSpg.Name = "labSettingsPyrometerUSpg";
			this.labSettingsPyrometerUSpg.Size = new System.Drawing.Size(120, 16);
			this.labSettingsPyrometerUSpg.TabIndex = 0;
			// 
			// numSettingsPyrometerUntereSpannung
			// 
			this.numSettingsPyrometerUntereSpannung.DecimalPlaces = 3;
			this.numSettingsPyrometerUntereSpannung.Increment = new System.Decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.numSettingsPyrometerUntereSpannung.Location = new System.Drawing.Point(160, 24);
			this.numSettingsPyrometerUntereSpannung.Maximum = new System.Decimal(new int[] {
            10,
            0,
            0,
            0});
			this.numSettingsPyrometerUntereSpannung.Minimum = new System.Decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
			this.numSettingsPyrometerUntereSpannung.Name = "numSettingsPyrometerUntereSpannung";
			this.numSettingsPyrometerUntereSpannung.Size = new System.Drawing.Size(128, 20);
			this.numSettingsPyrometerUntereSpannung.TabIndex = 1;
			this.numSettingsPyrometerUntereSpannung.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numSettingsPyrometerUntereSpannung_KeyUp);
			this.numSettingsPyrometerUntereSpannung.ValueChanged += new System.EventHandler(this.numSettingsPyrometerUntereSpannung_ValueChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(296, 28);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(16, 16);
			this.label4.TabIndex = 2;
			this.label4.Text = "V";
			// 
			// labSettingsPyrometerOSpg
			// 
			this.labSettingsPyrometerOSpg.AutoSize = true;
			this.labSettingsPyrometerOSpg.Location = new System.Drawing.Point(16, 60);
			this.labSettingsPyrometerOSpg.Name = "labSettingsPyrometerOSpg";
			this.labSettingsPyrometerOSpg.Size = new System.Drawing.Size(120, 16);
			this.labSettingsPyrometerOSpg.TabIndex = 3;
			// 
			// numSettingsPyrometerObereSpannung
			// 
			this.numSettingsPyrometerObereSpannung.DecimalPlaces = 3;
			this.numSettingsPyrometerObereSpannung.Increment = new System.Decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.numSettingsPyrometerObereSpannung.Location = new System.Drawing.Point(160, 56);
			this.numSettingsPyrometerObereSpannung.Maximum = new System.Decimal(new int[] {
            10,
            0,
            0,
            0});
			this.numSettingsPyrometerObereSpannung.Minimum = new System.Decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
			this.numSettingsPyrometerObereSpannung.Name = "numSettingsPyrometerObereSpannung";
			this.numSettingsPyrometerObereSpannung.Size = new System.Drawing.Size(128, 20);
			this.numSettingsPyrometerObereSpannung.TabIndex = 4;
			this.numSettingsPyrometerObereSpannung.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numSettingsPyrometerObereSpannung_KeyUp);
			this.numSettingsPyrometerObereSpannung.ValueChanged += new System.EventHandler(this.numSettingsPyrometerObereSpannung_ValueChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(296, 60);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(16, 16);
			this.label5.TabIndex = 5;
			this.label5.Text = "V";
			// 
			// labSettingsPyrometerUSkal
			// 
			this.labSettingsPyrometerUSkal.AutoSize = true;
			this.labSettingsPyrometerUSkal.Location = new System.Drawing.Point(16, 92);
			this.labSettingsPyrometerUSkal.Name = "labSettingsPyrometerUSkal";
			this.labSettingsPyrometerUSkal.Size = new System.Drawing.Size(120, 16);
			this.labSettingsPyrometerUSkal.TabIndex = 6;
			// 
			// numSettingsPyrometerUntererSkalenwert
			// 
			this.numSettingsPyrometerUntererSkalenwert.DecimalPlaces = 1;
			this.numSettingsPyrometerUntererSkalenwert.Location = new System.Drawing.Point(160, 88);
			this.numSettingsPyrometerUntererSkalenwert.Maximum = new System.Decimal(new int[] {
            3000,
            0,
            0,
            0});
			this.numSettingsPyrometerUntererSkalenwert.Minimum = new System.Decimal(new int[] {
            200,
            0,
            0,
            -2147483648});
			this.numSettingsPyrometerUntererSkalenwert.Name = "numSettingsPyrometerUntererSkalenwert";
			this.numSettingsPyrometerUntererSkalenwert.Size = new System.Drawing.Size(128, 20);
			this.numSettingsPyrometerUntererSkalenwert.TabIndex = 7;
			this.numSettingsPyrometerUntererSkalenwert.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numSettingsPyrometerUntererSkalenwert_KeyUp);
			this.numSettingsPyrometerUntererSkalenwert.ValueChanged += new System.EventHandler(this.numSettingsPyrometerUntererSkalenwert_ValueChanged);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(296, 92);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(24, 16);
			this.label6.TabIndex = 8;
			this.label6.Text = "°C";
			// 
			// labSettingsPyrometerOSkal
			// 
			this.labSettingsPyrometerOSkal.AutoSize = true;
			this.labSettingsPyrometerOSkal.Location = new System.Drawing.Point(16, 124);
			this.labSettingsPyrometerOSkal.Name = "labSettingsPyrometerOSkal";
			this.labSettingsPyrometerOSkal.Size = new System.Drawing.Size(120, 16);
			this.labSettingsPyrometerOSkal.TabIndex = 9;
			// 
			// numSettingsPyrometerObererSkalenwert
			// 
			this.numSettingsPyrometerObererSkalenwert.DecimalPlaces = 1;
			this.numSettingsPyrometerObererSkalenwert.Location = new System.Drawing.Point(160, 120);
			this.numSettingsPyrometerObererSkalenwert.Maximum = new System.Decimal(new int[] {
            3000,
            0,
            0,
            0});
			this.numSettingsPyrometerObererSkalenwert.Minimum = new System.Decimal(new int[] {
            200,
            0,
            0,
            -2147483648});
			this.numSettingsPyrometerObererSkalenwert.Name = "numSettingsPyrometerObererSkalenwert";
			this.numSettingsPyrometerObererSkalenwert.Size = new System.Drawing.Size(128, 20);
			this.numSettingsPyrometerObererSkalenwert.TabIndex = 10;
			this.numSettingsPyrometerObererSkalenwert.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numSettingsPyrometerObererSkalenwert_KeyUp);
			this.numSettingsPyrometerObererSkalenwert.ValueChanged += new System.EventHandler(this.numSettingsPyrometerObererSkalenwert_ValueChanged);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(296, 124);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(24, 16);
			this.label7.TabIndex = 11;
			this.label7.Text = "°C";
			// 
			// tabTK
			// 
			this.tabTK.Controls.Add(this.labBdefTempKoefGesperrt);
			this.tabTK.Controls.Add(this.grpTKBdefTK);
			this.tabTK.Location = new System.Drawing.Point(4, 22);
			this.tabTK.Name = "tabTK";
			this.tabTK.Size = new System.Drawing.Size(736, 414);
			this.tabTK.TabIndex = 1;
			// 
			// labBdefTempKoefGesperrt
			// 
			this.labBdefTempKoefGesperrt.AutoSize = true;
			this.labBdefTempKoefGesperrt.ForeColor = System.Drawing.SystemColors.Highlight;
			this.labBdefTempKoefGesperrt.Location = new System.Drawing.Point(16, 392);
			this.labBdefTempKoefGesperrt.Name = "labBdefTempKoefGesperrt";
			this.labBdefTempKoefGesperrt.Size = new System.Drawing.Size(651, 16);
			this.labBdefTempKoefGesperrt.TabIndex = 0;
			this.labBdefTempKoefGesperrt.Visible = false;
			// 
			// grpTKBdefTK
			// 
			this.grpTKBdefTK.Controls.Add(this.labTKTempKoef);
			this.grpTKBdefTK.Controls.Add(this.labTKBezeichnung);
			this.grpTKBdefTK.Controls.Add(this.labTKWert);
			this.grpTKBdefTK.Controls.Add(this.labTKBdefTempCoef1);
			this.grpTKBdefTK.Controls.Add(this.txtTKBdefTempCoef1);
			this.grpTKBdefTK.Controls.Add(this.numTKBdefTempCoef1);
			this.grpTKBdefTK.Controls.Add(this.label12);
			this.grpTKBdefTK.Controls.Add(this.labTKBdefTempCoef2);
			this.grpTKBdefTK.Controls.Add(this.txtTKBdefTempCoef2);
			this.grpTKBdefTK.Controls.Add(this.numTKBdefTempCoef2);
			this.grpTKBdefTK.Controls.Add(this.label17);
			this.grpTKBdefTK.Controls.Add(this.labTKBdefTempCoef3);
			this.grpTKBdefTK.Controls.Add(this.txtTKBdefTempCoef3);
			this.grpTKBdefTK.Controls.Add(this.numTKBdefTempCoef3);
			this.grpTKBdefTK.Controls.Add(this.label19);
			this.grpTKBdefTK.Controls.Add(this.labTKBdefTempCoef4);
			this.grpTKBdefTK.Controls.Add(this.txtTKBdefTempCoef4);
			this.grpTKBdefTK.Controls.Add(this.numTKBdefTempCoef4);
			this.grpTKBdefTK.Controls.Add(this.label21);
			this.grpTKBdefTK.Controls.Add(this.labTKBdefTempCoef5);
			this.grpTKBdefTK.Controls.Add(this.txtTKBdefTempCoef5);
			this.grpTKBdefTK.Controls.Add(this.numTKBdefTempCoef5);
			this.grpTKBdefTK.Controls.Add(this.label23);
			this.grpTKBdefTK.Controls.Add(this.labTKBdefTempCoef6);
			this.grpTKBdefTK.Controls.Add(this.txtTKBdefTempCoef6);
			this.grpTKBdefTK.Controls.Add(this.numTKBdefTempCoef6);
			this.grpTKBdefTK.Controls.Add(this.label25);
			this.grpTKBdefTK.Controls.Add(this.labTKBdefTempCoef7);
			this.grpTKBdefTK.Controls.Add(this.txtTKBdefTempCoef7);
			this.grpTKBdefTK.Controls.Add(this.numTKBdefTempCoef7);
			this.grpTKBdefTK.Controls.Add(this.label27);
			this.grpTKBdefTK.Controls.Add(this.labTKBdefTempCoef8);
			this.grpTKBdefTK.Controls.Add(this.txtTKBdefTempCoef8);
			this.grpTKBdefTK.Controls.Add(this.numTKBdefTempCoef8);
			this.grpTKBdefTK.Controls.Add(this.label29);
			this.grpTKBdefTK.Location = new System.Drawing.Point(16, 16);
			this.grpTKBdefTK.Name = "grpTKBdefTK";
			this.grpTKBdefTK.Size = new System.Drawing.Size(704, 344);
			this.grpTKBdefTK.TabIndex = 1;
			this.grpTKBdefTK.TabStop = false;
			// 
			// labTKTempKoef
			// 
			this.labTKTempKoef.AutoSize = true;
			this.labTKTempKoef.Location = new System.Drawing.Point(16, 24);
			this.labTKTempKoef.Name = "labTKTempKoef";
			this.labTKTempKoef.Size = new System.Drawing.Size(160, 16);
			this.labTKTempKoef.TabIndex = 0;
			// 
			// labTKBezeichnung
			// 
			this.labTKBezeichnung.AutoSize = true;
			this.labTKBezeichnung.Location = new System.Drawing.Point(200, 24);
			this.labTKBezeichnung.Name = "labTKBezeichnung";
			this.labTKBezeichnung.Size = new System.Drawing.Size(160, 16);
			this.labTKBezeichnung.TabIndex = 1;
			// 
			// labTKWert
			// 
			this.labTKWert.AutoSize = true;
			this.labTKWert.Location = new System.Drawing.Point(400, 24);
			this.labTKWert.Name = "labTKWert";
			this.labTKWert.Size = new System.Drawing.Size(112, 16);
			this.labTKWert.TabIndex = 2;
			// 
			// labTKBdefTempCoef1
			// 
			this.labTKBdefTempCoef1.AutoSize = true;
			this.labTKBdefTempCoef1.Location = new System.Drawing.Point(16, 52);
			this.labTKBdefTempCoef1.Name = "labTKBdefTempCoef1";
			this.labTKBdefTempCoef1.Size = new System.Drawing.Size(160, 16);
			this.labTKBdefTempCoef1.TabIndex = 3;
			// 
			// txtTKBdefTempCoef1
			// 
			this.txtTKBdefTempCoef1.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ+-0123456789 _";
			this.txtTKBdefTempCoef1.Location = new System.Drawing.Point(200, 48);
			this.txtTKBdefTempCoef1.MaxLength = 14;
			this.txtTKBdefTempCoef1.Name = "txtTKBdefTempCoef1";
			this.txtTKBdefTempCoef1.Size = new System.Drawing.Size(176, 20);
			this.txtTKBdefTempCoef1.TabIndex = 4;
			this.txtTKBdefTempCoef1.Text = "";
			this.txtTKBdefTempCoef1.TextChanged += new System.EventHandler(this.txtTKBdefTempCoef1_TextChanged);
			// 
			// numTKBdefTempCoef1
			// 
			this.numTKBdefTempCoef1.Location = new System.Drawing.Point(400, 48);
			this.numTKBdefTempCoef1.Maximum = new System.Decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.numTKBdefTempCoef1.Minimum = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
			this.numTKBdefTempCoef1.Name = "numTKBdefTempCoef1";
			this.numTKBdefTempCoef1.Size = new System.Drawing.Size(112, 20);
			this.numTKBdefTempCoef1.TabIndex = 5;
			this.numTKBdefTempCoef1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numTKBdefTempCoef1_KeyUp);
			this.numTKBdefTempCoef1.ValueChanged += new System.EventHandler(this.numTKBdefTempCoef1_ValueChanged);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(520, 52);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(40, 16);
			this.label12.TabIndex = 6;
			this.label12.Text = "ppm/K";
			// 
			// labTKBdefTempCoef2
			// 
			this.labTKBdefTempCoef2.AutoSize = true;
			this.labTKBdefTempCoef2.Location = new System.Drawing.Point(16, 88);
			this.labTKBdefTempCoef2.Name = "labTKBdefTempCoef2";
			this.labTKBdefTempCoef2.Size = new System.Drawing.Size(160, 16);
			this.labTKBdefTempCoef2.TabIndex = 7;
			// 
			// txtTKBdefTempCoef2
			// 
			this.txtTKBdefTempCoef2.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ+-0123456789 _";
			this.txtTKBdefTempCoef2.Location = new System.Drawing.Point(200, 84);
			this.txtTKBdefTempCoef2.MaxLength = 14;
			this.txtTKBdefTempCoef2.Name = "txtTKBdefTempCoef2";
			this.txtTKBdefTempCoef2.Size = new System.Drawing.Size(176, 20);
			this.txtTKBdefTempCoef2.TabIndex = 8;
			this.txtTKBdefTempCoef2.Text = "";
			this.txtTKBdefTempCoef2.TextChanged += new System.EventHandler(this.txtTKBdefTempCoef2_TextChanged);
			// 
			// numTKBdefTempCoef2
			// 
			this.numTKBdefTempCoef2.Location = new System.Drawing.Point(400, 84);
			this.numTKBdefTempCoef2.Maximum = new System.Decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.numTKBdefTempCoef2.Minimum = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
			this.numTKBdefTempCoef2.Name = "numTKBdefTempCoef2";
			this.numTKBdefTempCoef2.Size = new System.Drawing.Size(112, 20);
			this.numTKBdefTempCoef2.TabIndex = 9;
			this.numTKBdefTempCoef2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numTKBdefTempCoef2_KeyUp);
			this.numTKBdefTempCoef2.ValueChanged += new System.EventHandler(this.numTKBdefTempCoef2_ValueChanged);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(520, 88);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(40, 16);
			this.label17.TabIndex = 10;
			this.label17.Text = "ppm/K";
			// 
			// labTKBdefTempCoef3
			// 
			this.labTKBdefTempCoef3.AutoSize = true;
			this.labTKBdefTempCoef3.Location = new System.Drawing.Point(16, 124);
			this.labTKBdefTempCoef3.Name = "labTKBdefTempCoef3";
			this.labTKBdefTempCoef3.Size = new System.Drawing.Size(160, 16);
			this.labTKBdefTempCoef3.TabIndex = 11;
			// 
			// txtTKBdefTempCoef3
			// 
			this.txtTKBdefTempCoef3.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ+-0123456789 _";
			this.txtTKBdefTempCoef3.Location = new System.Drawing.Point(200, 120);
			this.txtTKBdefTempCoef3.MaxLength = 14;
			this.txtTKBdefTempCoef3.Name = "txtTKBdefTempCoef3";
			this.txtTKBdefTempCoef3.Size = new System.Drawing.Size(176, 20);
			this.txtTKBdefTempCoef3.TabIndex = 12;
			this.txtTKBdefTempCoef3.Text = "";
			this.txtTKBdefTempCoef3.TextChanged += new System.EventHandler(this.txtTKBdefTempCoef3_TextChanged);
			// 
			// numTKBdefTempCoef3
			// 
			this.numTKBdefTempCoef3.Location = new System.Drawing.Point(400, 120);
			this.numTKBdefTempCoef3.Maximum = new System.Decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.numTKBdefTempCoef3.Minimum = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
			this.numTKBdefTempCoef3.Name = "numTKBdefTempCoef3";
			this.numTKBdefTempCoef3.Size = new System.Drawing.Size(112, 20);
			this.numTKBdefTempCoef3.TabIndex = 13;
			this.numTKBdefTempCoef3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numTKBdefTempCoef3_KeyUp);
			this.numTKBdefTempCoef3.ValueChanged += new System.EventHandler(this.numTKBdefTempCoef3_ValueChanged);
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(520, 124);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(40, 16);
			this.label19.TabIndex = 14;
			this.label19.Text = "ppm/K";
			// 
			// labTKBdefTempCoef4
			// 
			this.labTKBdefTempCoef4.AutoSize = true;
			this.labTKBdefTempCoef4.Location = new System.Drawing.Point(16, 160);
			this.labTKBdefTempCoef4.Name = "labTKBdefTempCoef4";
			this.labTKBdefTempCoef4.Size = new System.Drawing.Size(160, 16);
			this.labTKBdefTempCoef4.TabIndex = 15;
			// 
			// txtTKBdefTempCoef4
			// 
			this.txtTKBdefTempCoef4.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ+-0123456789 _";
			this.txtTKBdefTempCoef4.Location = new System.Drawing.Point(200, 156);
			this.txtTKBdefTempCoef4.MaxLength = 14;
			this.txtTKBdefTempCoef4.Name = "txtTKBdefTempCoef4";
			this.txtTKBdefTempCoef4.Size = new System.Drawing.Size(176, 20);
			this.txtTKBdefTempCoef4.TabIndex = 16;
			this.txtTKBdefTempCoef4.Text = "";
			this.txtTKBdefTempCoef4.TextChanged += new System.EventHandler(this.txtTKBdefTempCoef4_TextChanged);
			// 
			// numTKBdefTempCoef4
			// 
			this.numTKBdefTempCoef4.Location = new System.Drawing.Point(400, 156);
			this.numTKBdefTempCoef4.Maximum = new System.Decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.numTKBdefTempCoef4.Minimum = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
			this.numTKBdefTempCoef4.Name = "numTKBdefTempCoef4";
			this.numTKBdefTempCoef4.Size = new System.Drawing.Size(112, 20);
			this.numTKBdefTempCoef4.TabIndex = 17;
			this.numTKBdefTempCoef4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numTKBdefTempCoef4_KeyUp);
			this.numTKBdefTempCoef4.ValueChanged += new System.EventHandler(this.numTKBdefTempCoef4_ValueChanged);
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(520, 160);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(40, 16);
			this.label21.TabIndex = 18;
			this.label21.Text = "ppm/K";
			// 
			// labTKBdefTempCoef5
			// 
			this.labTKBdefTempCoef5.AutoSize = true;
			this.labTKBdefTempCoef5.Location = new System.Drawing.Point(16, 196);
			this.labTKBdefTempCoef5.Name = "labTKBdefTempCoef5";
			this.labTKBdefTempCoef5.Size = new System.Drawing.Size(160, 16);
			this.labTKBdefTempCoef5.TabIndex = 19;
			// 
			// txtTKBdefTempCoef5
			// 
			this.txtTKBdefTempCoef5.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ+-0123456789 _";
			this.txtTKBdefTempCoef5.Location = new System.Drawing.Point(200, 192);
			this.txtTKBdefTempCoef5.MaxLength = 14;
			this.txtTKBdefTempCoef5.Name = "txtTKBdefTempCoef5";
			this.txtTKBdefTempCoef5.Size = new System.Drawing.Size(176, 20);
			this.txtTKBdefTempCoef5.TabIndex = 20;
			this.txtTKBdefTempCoef5.Text = "";
			this.txtTKBdefTempCoef5.TextChanged += new System.EventHandler(this.txtTKBdefTempCoef5_TextChanged);
			// 
			// numTKBdefTempCoef5
			// 
			this.numTKBdefTempCoef5.Location = new System.Drawing.Point(400, 192);
			this.numTKBdefTempCoef5.Maximum = new System.Decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.numTKBdefTempCoef5.Minimum = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
			this.numTKBdefTempCoef5.Name = "numTKBdefTempCoef5";
			this.numTKBdefTempCoef5.Size = new System.Drawing.Size(112, 20);
			this.numTKBdefTempCoef5.TabIndex = 21;
			this.numTKBdefTempCoef5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numTKBdefTempCoef5_KeyUp);
			this.numTKBdefTempCoef5.ValueChanged += new System.EventHandler(this.numTKBdefTempCoef5_ValueChanged);
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(520, 196);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(40, 16);
			this.label23.TabIndex = 22;
			this.label23.Text = "ppm/K";
			// 
			// labTKBdefTempCoef6
			// 
			this.labTKBdefTempCoef6.AutoSize = true;
			this.labTKBdefTempCoef6.Location = new System.Drawing.Point(16, 232);
			this.labTKBdefTempCoef6.Name = "labTKBdefTempCoef6";
			this.labTKBdefTempCoef6.Size = new System.Drawing.Size(160, 16);
			this.labTKBdefTempCoef6.TabIndex = 23;
			// 
			// txtTKBdefTempCoef6
			// 
			this.txtTKBdefTempCoef6.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ+-0123456789 _";
			this.txtTKBdefTempCoef6.Location = new System.Drawing.Point(200, 228);
			this.txtTKBdefTempCoef6.MaxLength = 14;
			this.txtTKBdefTempCoef6.Name = "txtTKBdefTempCoef6";
			this.txtTKBdefTempCoef6.Size = new System.Drawing.Size(176, 20);
			this.txtTKBdefTempCoef6.TabIndex = 24;
			this.txtTKBdefTempCoef6.Text = "";
			this.txtTKBdefTempCoef6.TextChanged += new System.EventHandler(this.txtTKBdefTempCoef6_TextChanged);
			// 
			// numTKBdefTempCoef6
			// 
			this.numTKBdefTempCoef6.Location = new System.Drawing.Point(400, 228);
			this.numTKBdefTempCoef6.Maximum = new System.Decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.numTKBdefTempCoef6.Minimum = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
			this.numTKBdefTempCoef6.Name = "numTKBdefTempCoef6";
			this.numTKBdefTempCoef6.Size = new System.Drawing.Size(112, 20);
			this.numTKBdefTempCoef6.TabIndex = 25;
			this.numTKBdefTempCoef6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numTKBdefTempCoef6_KeyUp);
			this.numTKBdefTempCoef6.ValueChanged += new System.EventHandler(this.numTKBdefTempCoef6_ValueChanged);
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(520, 232);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(40, 16);
			this.label25.TabIndex = 26;
			this.label25.Text = "ppm/K";
			// 
			// labTKBdefTempCoef7
			// 
			this.labTKBdefTempCoef7.AutoSize = true;
			this.labTKBdefTempCoef7.Location = new System.Drawing.Point(16, 268);
			this.labTKBdefTempCoef7.Name = "labTKBdefTempCoef7";
			this.labTKBdefTempCoef7.Size = new System.Drawing.Size(160, 16);
			this.labTKBdefTempCoef7.TabIndex = 27;
			// 
			// txtTKBdefTempCoef7
			// 
			this.txtTKBdefTempCoef7.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ+-0123456789 _";
			this.txtTKBdefTempCoef7.Location = new System.Drawing.Point(200, 264);
			this.txtTKBdefTempCoef7.MaxLength = 14;
			this.txtTKBdefTempCoef7.Name = "txtTKBdefTempCoef7";
			this.txtTKBdefTempCoef7.Size = new System.Drawing.Size(176, 20);
			this.txtTKBdefTempCoef7.TabIndex = 28;
			this.txtTKBdefTempCoef7.Text = "";
			this.txtTKBdefTempCoef7.TextChanged += new System.EventHandler(this.txtTKBdefTempCoef7_TextChanged);
			// 
			// numTKBdefTempCoef7
			// 
			this.numTKBdefTempCoef7.Location = new System.Drawing.Point(400, 264);
			this.numTKBdefTempCoef7.Maximum = new System.Decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.numTKBdefTempCoef7.Minimum = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
			this.numTKBdefTempCoef7.Name = "numTKBdefTempCoef7";
			this.numTKBdefTempCoef7.Size = new System.Drawing.Size(112, 20);
			this.numTKBdefTempCoef7.TabIndex = 29;
			this.numTKBdefTempCoef7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numTKBdefTempCoef7_KeyUp);
			this.numTKBdefTempCoef7.ValueChanged += new System.EventHandler(this.numTKBdefTempCoef7_ValueChanged);
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(520, 268);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(40, 16);
			this.label27.TabIndex = 30;
			this.label27.Text = "ppm/K";
			// 
			// labTKBdefTempCoef8
			// 
			this.labTKBdefTempCoef8.AutoSize = true;
			this.labTKBdefTempCoef8.Location = new System.Drawing.Point(16, 304);
			this.labTKBdefTempCoef8.Name = "labTKBdefTempCoef8";
			this.labTKBdefTempCoef8.Size = new System.Drawing.Size(160, 16);
			this.labTKBdefTempCoef8.TabIndex = 31;
			// 
			// txtTKBdefTempCoef8
			// 
			this.txtTKBdefTempCoef8.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ+-0123456789 _";
			this.txtTKBdefTempCoef8.Location = new System.Drawing.Point(200, 300);
			this.txtTKBdefTempCoef8.MaxLength = 14;
			this.txtTKBdefTempCoef8.Name = "txtTKBdefTempCoef8";
			this.txtTKBdefTempCoef8.Size = new System.Drawing.Size(176, 20);
			this.txtTKBdefTempCoef8.TabIndex = 32;
			this.txtTKBdefTempCoef8.Text = "";
			this.txtTKBdefTempCoef8.TextChanged += new System.EventHandler(this.txtTKBdefTempCoef8_TextChanged);
			// 
			// numTKBdefTempCoef8
			// 
			this.numTKBdefTempCoef8.Location = new System.Drawing.Point(400, 300);
			this.numTKBdefTempCoef8.Maximum = new System.Decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.numTKBdefTempCoef8.Minimum = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
			this.numTKBdefTempCoef8.Name = "numTKBdefTempCoef8";
			this.numTKBdefTempCoef8.Size = new System.Drawing.Size(112, 20);
			this.numTKBdefTempCoef8.TabIndex = 33;
			this.numTKBdefTempCoef8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numTKBdefTempCoef8_KeyUp);
			this.numTKBdefTempCoef8.ValueChanged += new System.EventHandler(this.numTKBdefTempCoef8_ValueChanged);
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(520, 304);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(40, 16);
			this.label29.TabIndex = 34;
			this.label29.Text = "ppm/K";
			// 
			// tabPrograms
			// 
			this.tabPrograms.Controls.Add(this.labProgrammeGesperrt);
			this.tabPrograms.Controls.Add(this.grpProgramsProgramme);
			this.tabPrograms.Location = new System.Drawing.Point(4, 22);
			this.tabPrograms.Name = "tabPrograms";
			this.tabPrograms.Size = new System.Drawing.Size(736, 414);
			this.tabPrograms.TabIndex = 2;
			// 
			// labProgrammeGesperrt
			// 
			this.labProgrammeGesperrt.AutoSize = true;
			this.labProgrammeGesperrt.ForeColor = System.Drawing.SystemColors.Highlight;
			this.labProgrammeGesperrt.Location = new System.Drawing.Point(16, 392);
			this.labProgrammeGesperrt.Name = "labProgrammeGesperrt";
			this.labProgrammeGesperrt.Size = new System.Drawing.Size(651, 16);
			this.labProgrammeGesperrt.TabIndex = 0;
			this.labProgrammeGesperrt.Visible = false;
			// 
			// grpProgramsProgramme
			// 
			this.grpProgramsProgramme.Controls.Add(this.chkProgram0);
			this.grpProgramsProgramme.Controls.Add(this.cmdProgram0);
			this.grpProgramsProgramme.Controls.Add(this.chkProgram1);
			this.grpProgramsProgramme.Controls.Add(this.cmdProgram1);
			this.grpProgramsProgramme.Controls.Add(this.chkProgram2);
			this.grpProgramsProgramme.Controls.Add(this.cmdProgram2);
			this.grpProgramsProgramme.Controls.Add(this.chkProgram3);
			this.grpProgramsProgramme.Controls.Add(this.cmdProgram3);
			this.grpProgramsProgramme.Controls.Add(this.chkProgram4);
			this.grpProgramsProgramme.Controls.Add(this.cmdProgram4);
			this.grpProgramsProgramme.Controls.Add(this.chkProgram5);
			this.grpProgramsProgramme.Controls.Add(this.cmdProgram5);
			this.grpProgramsProgramme.Controls.Add(this.chkProgram6);
			this.grpProgramsProgramme.Controls.Add(this.cmdProgram6);
			this.grpProgramsProgramme.Controls.Add(this.chkProgram7);
			this.grpProgramsProgramme.Controls.Add(this.cmdProgram7);
			this.grpProgramsProgramme.Controls.Add(this.chkProgram8);
			this.grpProgramsProgramme.Controls.Add(this.cmdProgram8);
			this.grpProgramsProgramme.Controls.Add(this.chkProgram9);
			this.grpProgramsProgramme.Controls.Add(this.cmdProgram9);
			this.grpProgramsProgramme.Controls.Add(this.chkProgram10);
			this.grpProgramsProgramme.Controls.Add(this.cmdProgram10);
			this.grpProgramsProgramme.Controls.Add(this.chkProgram11);
			this.grpProgramsProgramme.Controls.Add(this.cmdProgram11);
			this.grpProgramsProgramme.Controls.Add(this.chkProgram12);
			this.grpProgramsProgramme.Controls.Add(this.cmdProgram12);
			this.grpProgramsProgramme.Controls.Add(this.chkProgram13);
			this.grpProgramsProgramme.Controls.Add(this.cmdProgram13);
			this.grpProgramsProgramme.Controls.Add(this.chkProgram14);
			this.grpProgramsProgramme.Controls.Add(this.cmdProgram14);
			this.grpProgramsProgramme.Controls.Add(this.chkProgram15);
			this.grpProgramsProgramme.Controls.Add(this.cmdProgram15);
			this.grpProgramsProgramme.Controls.Add(this.labProgramsAktivesProgramm);
			this.grpProgramsProgramme.Controls.Add(this.numProgramsAktivesProgramm);
			this.grpProgramsProgramme.Controls.Add(this.labProgramsCopyDragInfo);
			this.grpProgramsProgramme.Location = new System.Drawing.Point(16, 16);
			this.grpProgramsProgramme.Name = "grpProgramsProgramme";
			this.grpProgramsProgramme.Size = new System.Drawing.Size(704, 352);
			this.grpProgramsProgramme.TabIndex = 1;
			this.grpProgramsProgramme.TabStop = false;
			// 
			// chkProgram0
			// 
			this.chkProgram0.Location = new System.Drawing.Point(16, 24);
			this.chkProgram0.Name = "chkProgram0";
			this.chkProgram0.Size = new System.Drawing.Size(16, 24);
			this.chkProgram0.TabIndex = 0;
			this.chkProgram0.Visible = false;
			this.chkProgram0.CheckedChanged += new System.EventHandler(this.chkProgram0_CheckedChanged);
			// 
			// cmdProgram0
			// 
			this.cmdProgram0.AllowDrop = true;
			this.cmdProgram0.Location = new System.Drawing.Point(40, 24);
			this.cmdProgram0.Name = "cmdProgram0";
			this.cmdProgram0.Size = new System.Drawing.Size(296, 24);
			this.cmdProgram0.TabIndex = 1;
			this.cmdProgram0.Click += new System.EventHandler(this.cmdProgram0_Click);
			this.cmdProgram0.DragDrop += new System.Windows.Forms.DragEventHandler(this.cmdProgram0_DragDrop);
			this.cmdProgram0.DragEnter += new System.Windows.Forms.DragEventHandler(this.cmdProgram0_DragEnter);
			this.cmdProgram0.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cmdProgram0_MouseMove);
			// 
			// chkProgram1
			// 
			this.chkProgram1.Location = new System.Drawing.Point(16, 56);
			this.chkProgram1.Name = "chkProgram1";
			this.chkProgram1.Size = new System.Drawing.Size(16, 24);
			this.chkProgram1.TabIndex = 2;
			this.chkProgram1.Visible = false;
			this.chkProgram1.CheckedChanged += new System.EventHandler(this.chkProgram1_CheckedChanged);
			// 
			// cmdProgram1
			// 
			this.cmdProgram1.AllowDrop = true;
			this.cmdProgram1.Location = new System.Drawing.Point(40, 56);
			this.cmdProgram1.Name = "cmdProgram1";
			this.cmdProgram1.Size = new System.Drawing.Size(296, 24);
			this.cmdProgram1.TabIndex = 3;
			this.cmdProgram1.Click += new System.EventHandler(this.cmdProgram1_Click);
			this.cmdProgram1.DragDrop += new System.Windows.Forms.DragEventHandler(this.cmdProgram1_DragDrop);
			this.cmdProgram1.DragEnter += new System.Windows.Forms.DragEventHandler(this.cmdProgram1_DragEnter);
			this.cmdProgram1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cmdProgram1_MouseMove);
			// 
			// chkProgram2
			// 
			this.chkProgram2.Location = new System.Drawing.Point(16, 88);
			this.chkProgram2.Name = "chkProgram2";
			this.chkProgram2.Size = new System.Drawing.Size(16, 24);
			this.chkProgram2.TabIndex = 4;
			this.chkProgram2.Visible = false;
			this.chkProgram2.CheckedChanged += new System.EventHandler(this.chkProgram2_CheckedChanged);
			// 
			// cmdProgram2
			// 
			this.cmdProgram2.AllowDrop = true;
			this.cmdProgram2.Location = new System.Drawing.Point(40, 88);
			this.cmdProgram2.Name = "cmdProgram2";
			this.cmdProgram2.Size = new System.Drawing.Size(296, 24);
			this.cmdProgram2.TabIndex = 5;
			this.cmdProgram2.Click += new System.EventHandler(this.cmdProgram2_Click);
			this.cmdProgram2.DragDrop += new System.Windows.Forms.DragEventHandler(this.cmdProgram2_DragDrop);
			this.cmdProgram2.DragEnter += new System.Windows.Forms.DragEventHandler(this.cmdProgram2_DragEnter);
			this.cmdProgram2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cmdProgram2_MouseMove);
			// 
			// chkProgram3
			// 
			this.chkProgram3.Location = new System.Drawing.Point(16, 120);
			this.chkProgram3.Name = "chkProgram3";
			this.chkProgram3.Size = new System.Drawing.Size(16, 24);
			this.chkProgram3.TabIndex = 6;
			this.chkProgram3.Visible = false;
			this.chkProgram3.CheckedChanged += new System.EventHandler(this.chkProgram3_CheckedChanged);
			// 
			// cmdProgram3
			// 
			this.cmdProgram3.AllowDrop = true;
			this.cmdProgram3.Location = new System.Drawing.Point(40, 120);
			this.cmdProgram3.Name = "cmdProgram3";
			this.cmdProgram3.Size = new System.Drawing.Size(296, 24);
			this.cmdProgram3.TabIndex = 7;
			this.cmdProgram3.Click += new System.EventHandler(this.cmdProgram3_Click);
			this.cmdProgram3.DragDrop += new System.Windows.Forms.DragEventHandler(this.cmdProgram3_DragDrop);
			this.cmdProgram3.DragEnter += new System.Windows.Forms.DragEventHandler(this.cmdProgram3_DragEnter);
			this.cmdProgram3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cmdProgram3_MouseMove);
			// 
			// chkProgram4
			// 
			this.chkProgram4.Location = new System.Drawing.Point(16, 152);
			this.chkProgram4.Name = "chkProgram4";
			this.chkProgram4.Size = new System.Drawing.Size(16, 24);
			this.chkProgram4.TabIndex = 8;
			this.chkProgram4.Visible = false;
			this.chkProgram4.CheckedChanged += new System.EventHandler(this.chkProgram4_CheckedChanged);
			// 
			// cmdProgram4
			// 
			this.cmdProgram4.AllowDrop = true;
			this.cmdProgram4.Location = new System.Drawing.Point(40, 152);
			this.cmdProgram4.Name = "cmdProgram4";
			this.cmdProgram4.Size = new System.Drawing.Size(296, 24);
			this.cmdProgram4.TabIndex = 9;
			this.cmdProgram4.Click += new System.EventHandler(this.cmdProgram4_Click);
			this.cmdProgram4.DragDrop += new System.Windows.Forms.DragEventHandler(this.cmdProgram4_DragDrop);
			this.cmdProgram4.DragEnter += new System.Windows.Forms.DragEventHandler(this.cmdProgram4_DragEnter);
			this.cmdProgram4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cmdProgram4_MouseMove);
			// 
			// chkProgram5
			// 
			this.chkProgram5.Location = new System.Drawing.Point(16, 184);
			this.chkProgram5.Name = "chkProgram5";
			this.chkProgram5.Size = new System.Drawing.Size(16, 24);
			this.chkProgram5.TabIndex = 10;
			this.chkProgram5.Visible = false;
			this.chkProgram5.CheckedChanged += new System.EventHandler(this.chkProgram5_CheckedChanged);
			// 
			// cmdProgram5
			// 
			this.cmdProgram5.AllowDrop = true;
			this.cmdProgram5.Location = new System.Drawing.Point(40, 184);
			this.cmdProgram5.Name = "cmdProgram5";
			this.cmdProgram5.Size = new System.Drawing.Size(296, 24);
			this.cmdProgram5.TabIndex = 11;
			this.cmdProgram5.Click += new System.EventHandler(this.cmdProgram5_Click);
			this.cmdProgram5.DragDrop += new System.Windows.Forms.DragEventHandler(this.cmdProgram5_DragDrop);
			this.cmdProgram5.DragEnter += new System.Windows.Forms.DragEventHandler(this.cmdProgram5_DragEnter);
			this.cmdProgram5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cmdProgram5_MouseMove);
			// 
			// chkProgram6
			// 
			this.chkProgram6.Location = new System.Drawing.Point(16, 216);
			this.chkProgram6.Name = "chkProgram6";
			this.chkProgram6.Size = new System.Drawing.Size(16, 24);
			this.chkProgram6.TabIndex = 12;
			this.chkProgram6.Visible = false;
			this.chkProgram6.CheckedChanged += new System.EventHandler(this.chkProgram6_CheckedChanged);
			// 
			// cmdProgram6
			// 
			this.cmdProgram6.AllowDrop = true;
			this.cmdProgram6.Location = new System.Drawing.Point(40, 216);
			this.cmdProgram6.Name = "cmdProgram6";
			this.cmdProgram6.Size = new System.Drawing.Size(296, 24);
			this.cmdProgram6.TabIndex = 13;
			this.cmdProgram6.Click += new System.EventHandler(this.cmdProgram6_Click);
			this.cmdProgram6.DragDrop += new System.Windows.Forms.DragEventHandler(this.cmdProgram6_DragDrop);
			this.cmdProgram6.DragEnter += new System.Windows.Forms.DragEventHandler(this.cmdProgram6_DragEnter);
			this.cmdProgram6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cmdProgram6_MouseMove);
			// 
			// chkProgram7
			// 
			this.chkProgram7.Location = new System.Drawing.Point(16, 248);
			this.chkProgram7.Name = "chkProgram7";
			this.chkProgram7.Size = new System.Drawing.Size(16, 24);
			this.chkProgram7.TabIndex = 14;
			this.chkProgram7.Visible = false;
			this.chkProgram7.CheckedChanged += new System.EventHandler(this.chkProgram7_CheckedChanged);
			// 
			// cmdProgram7
			// 
			this.cmdProgram7.AllowDrop = true;
			this.cmdProgram7.Location = new System.Drawing.Point(40, 248);
			this.cmdProgram7.Name = "cmdProgram7";
			this.cmdProgram7.Size = new System.Drawing.Size(296, 24);
			this.cmdProgram7.TabIndex = 15;
			this.cmdProgram7.Click += new System.EventHandler(this.cmdProgram7_Click);
			this.cmdProgram7.DragDrop += new System.Windows.Forms.DragEventHandler(this.cmdProgram7_DragDrop);
			this.cmdProgram7.DragEnter += new System.Windows.Forms.DragEventHandler(this.cmdProgram7_DragEnter);
			this.cmdProgram7.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cmdProgram7_MouseMove);
			// 
			// chkProgram8
			// 
			this.chkProgram8.Location = new System.Drawing.Point(360, 24);
			this.chkProgram8.Name = "chkProgram8";
			this.chkProgram8.Size = new System.Drawing.Size(16, 24);
			this.chkProgram8.TabIndex = 16;
			this.chkProgram8.Visible = false;
			this.chkProgram8.CheckedChanged += new System.EventHandler(this.chkProgram8_CheckedChanged);
			// 
			// cmdProgram8
			// 
			this.cmdProgram8.AllowDrop = true;
			this.cmdProgram8.Location = new System.Drawing.Point(384, 24);
			this.cmdProgram8.Name = "cmdProgram8";
			this.cmdProgram8.Size = new System.Drawing.Size(296, 24);
			this.cmdProgram8.TabIndex = 17;
			this.cmdProgram8.Click += new System.EventHandler(this.cmdProgram8_Click);
			this.cmdProgram8.DragDrop += new System.Windows.Forms.DragEventHandler(this.cmdProgram8_DragDrop);
			this.cmdProgram8.DragEnter += new System.Windows.Forms.DragEventHandler(this.cmdProgram8_DragEnter);
			this.cmdProgram8.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cmdProgram8_MouseMove);
			// 
			// chkProgram9
			// 
			this.chkProgram9.Location = new System.Drawing.Point(360, 56);
			this.chkProgram9.Name = "chkProgram9";
			this.chkProgram9.Size = new System.Drawing.Size(16, 24);
			this.chkProgram9.TabIndex = 18;
			this.chkProgram9.Visible = false;
			this.chkProgram9.CheckedChanged += new System.EventHandler(this.chkProgram9_CheckedChanged);
			// 
			// cmdProgram9
			// 
			this.cmdProgram9.AllowDrop = true;
			this.cmdProgram9.Location = new System.Drawing.Point(384, 56);
			this.cmdProgram9.Name = "cmdProgram9";
			this.cmdProgram9.Size = new System.Drawing.Size(296, 24);
			this.cmdProgram9.TabIndex = 19;
			this.cmdProgram9.Click += new System.EventHandler(this.cmdProgram9_Click);
			this.cmdProgram9.DragDrop += new System.Windows.Forms.DragEventHandler(this.cmdProgram9_DragDrop);
			this.cmdProgram9.DragEnter += new System.Windows.Forms.DragEventHandler(this.cmdProgram9_DragEnter);
			this.cmdProgram9.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cmdProgram9_MouseMove);
			// 
			// chkProgram10
			// 
			this.chkProgram10.Location = new System.Drawing.Point(360, 88);
			this.chkProgram10.Name = "chkProgram10";
			this.chkProgram10.Size = new System.Drawing.Size(16, 24);
			this.chkProgram10.TabIndex = 20;
			this.chkProgram10.Visible = false;
			this.chkProgram10.CheckedChanged += new System.EventHandler(this.chkProgram10_CheckedChanged);
			// 
			// cmdProgram10
			// 
			this.cmdProgram10.AllowDrop = true;
			this.cmdProgram10.Location = new System.Drawing.Point(384, 88);
			this.cmdProgram10.Name = "cmdProgram10";
			this.cmdProgram10.Size = new System.Drawing.Size(296, 24);
			this.cmdProgram10.TabIndex = 21;
			this.cmdProgram10.Click += new System.EventHandler(this.cmdProgram10_Click);
			this.cmdProgram10.DragDrop += new System.Windows.Forms.DragEventHandler(this.cmdProgram10_DragDrop);
			this.cmdProgram10.DragEnter += new System.Windows.Forms.DragEventHandler(this.cmdProgram10_DragEnter);
			this.cmdProgram10.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cmdProgram10_MouseMove);
			// 
			// chkProgram11
			// 
			this.chkProgram11.Location = new System.Drawing.Point(360, 120);
			this.chkProgram11.Name = "chkProgram11";
			this.chkProgram11.Size = new System.Drawing.Size(16, 24);
			this.chkProgram11.TabIndex = 22;
			this.chkProgram11.Visible = false;
			this.chkProgram11.CheckedChanged += new System.EventHandler(this.chkProgram11_CheckedChanged);
			// 
			// cmdProgram11
			// 
			this.cmdProgram11.AllowDrop = true;
			this.cmdProgram11.Location = new System.Drawing.Point(384, 120);
			this.cmdProgram11.Name = "cmdProgram11";
			this.cmdProgram11.Size = new System.Drawing.Size(296, 24);
			this.cmdProgram11.TabIndex = 23;
			this.cmdProgram11.Click += new System.EventHandler(this.cmdProgram11_Click);
			this.cmdProgram11.DragDrop += new System.Windows.Forms.DragEventHandler(this.cmdProgram11_DragDrop);
			this.cmdProgram11.DragEnter += new System.Windows.Forms.DragEventHandler(this.cmdProgram11_DragEnter);
			this.cmdProgram11.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cmdProgram11_MouseMove);
			// 
			// chkProgram12
			// 
			this.chkProgram12.Location = new System.Drawing.Point(360, 152);
			this.chkProgram12.Name = "chkProgram12";
			this.chkProgram12.Size = new System.Drawing.Size(16, 24);
			this.chkProgram12.TabIndex = 24;
			this.chkProgram12.Visible = false;
			this.chkProgram12.CheckedChanged += new System.EventHandler(this.chkProgram12_CheckedChanged);
			// 
			// cmdProgram12
			// 
			this.cmdProgram12.AllowDrop = true;
			this.cmdProgram12.Location = new System.Drawing.Point(384, 152);
			this.cmdProgram12.Name = "cmdProgram12";
			this.cmdProgram12.Size = new System.Drawing.Size(296, 24);
			this.cmdProgram12.TabIndex = 25;
			this.cmdProgram12.Click += new System.EventHandler(this.cmdProgram12_Click);
			this.cmdProgram12.DragDrop += new System.Windows.Forms.DragEventHandler(this.cmdProgram12_DragDrop);
			this.cmdProgram12.DragEnter += new System.Windows.Forms.DragEventHandler(this.cmdProgram12_DragEnter);
			this.cmdProgram12.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cmdProgram12_MouseMove);
			// 
			// chkProgram13
			// 
			this.chkProgram13.Location = new System.Drawing.Point(360, 184);
			this.chkProgram13.Name = "chkProgram13";
			this.chkProgram13.Size = new System.Drawing.Size(16, 24);
			this.chkProgram13.TabIndex = 26;
			this.chkProgram13.Visible = false;
			this.chkProgram13.CheckedChanged += new System.EventHandler(this.chkProgram13_CheckedChanged);
			// 
			// cmdProgram13
			// 
			this.cmdProgram13.AllowDrop = true;
			this.cmdProgram13.Location = new System.Drawing.Point(384, 184);
			this.cmdProgram13.Name = "cmdProgram13";
			this.cmdProgram13.Size = new System.Drawing.Size(296, 24);
			this.cmdProgram13.TabIndex = 27;
			this.cmdProgram13.Click += new System.EventHandler(this.cmdProgram13_Click);
			this.cmdProgram13.DragDrop += new System.Windows.Forms.DragEventHandler(this.cmdProgram13_DragDrop);
			this.cmdProgram13.DragEnter += new System.Windows.Forms.DragEventHandler(this.cmdProgram13_DragEnter);
			this.cmdProgram13.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cmdProgram13_MouseMove);
			// 
			// chkProgram14
			// 
			this.chkProgram14.Location = new System.Drawing.Point(360, 216);
			this.chkProgram14.Name = "chkProgram14";
			this.chkProgram14.Size = new System.Drawing.Size(16, 24);
			this.chkProgram14.TabIndex = 28;
			this.chkProgram14.Visible = false;
			this.chkProgram14.CheckedChanged += new System.EventHandler(this.chkProgram14_CheckedChanged);
			// 
			// cmdProgram14
			// 
			this.cmdProgram14.AllowDrop = true;
			this.cmdProgram14.Location = new System.Drawing.Point(384, 216);
			this.cmdProgram14.Name = "cmdProgram14";
			this.cmdProgram14.Size = new System.Drawing.Size(296, 24);
			this.cmdProgram14.TabIndex = 29;
			this.cmdProgram14.Click += new System.EventHandler(this.cmdProgram14_Click);
			this.cmdProgram14.DragDrop += new System.Windows.Forms.DragEventHandler(this.cmdProgram14_DragDrop);
			this.cmdProgram14.DragEnter += new System.Windows.Forms.DragEventHandler(this.cmdProgram14_DragEnter);
			this.cmdProgram14.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cmdProgram14_MouseMove);
			// 
			// chkProgram15
			// 
			this.chkProgram15.Location = new System.Drawing.Point(360, 248);
			this.chkProgram15.Name = "chkProgram15";
			this.chkProgram15.Size = new System.Drawing.Size(16, 24);
			this.chkProgram15.TabIndex = 30;
			this.chkProgram15.Visible = false;
			this.chkProgram15.CheckedChanged += new System.EventHandler(this.chkProgram15_CheckedChanged);
			// 
			// cmdProgram15
			// 
			this.cmdProgram15.AllowDrop = true;
			this.cmdProgram15.Location = new System.Drawing.Point(384, 248);
			this.cmdProgram15.Name = "cmdProgram15";
			this.cmdProgram15.Size = new System.Drawing.Size(296, 24);
			this.cmdProgram15.TabIndex = 31;
			this.cmdProgram15.Click += new System.EventHandler(this.cmdProgram15_Click);
			this.cmdProgram15.DragDrop += new System.Windows.Forms.DragEventHandler(this.cmdProgram15_DragDrop);
			this.cmdProgram15.DragEnter += new System.Windows.Forms.DragEventHandler(this.cmdProgram15_DragEnter);
			this.cmdProgram15.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cmdProgram15_MouseMove);
			// 
			// labProgramsAktivesProgramm
			// 
			this.labProgramsAktivesProgramm.AutoSize = true;
			this.labProgramsAktivesProgramm.Location = new System.Drawing.Point(16, 292);
			this.labProgramsAktivesProgramm.Name = "labProgramsAktivesProgramm";
			this.labProgramsAktivesProgramm.Size = new System.Drawing.Size(160, 16);
			this.labProgramsAktivesProgramm.TabIndex = 32;
			// 
			// numProgramsAktivesProgramm
			// 
			this.numProgramsAktivesProgramm.Location = new System.Drawing.Point(200, 288);
			this.numProgramsAktivesProgramm.Maximum = new System.Decimal(new int[] {
            15,
            0,
            0,
            0});
			this.numProgramsAktivesProgramm.Minimum = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
			this.numProgramsAktivesProgramm.Name = "numProgramsAktivesProgramm";
			this.numProgramsAktivesProgramm.Size = new System.Drawing.Size(64, 20);
			this.numProgramsAktivesProgramm.TabIndex = 33;
			this.numProgramsAktivesProgramm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numProgramsAktivesProgramm_KeyUp);
			this.numProgramsAktivesProgramm.ValueChanged += new System.EventHandler(this.numProgramsAktivesProgramm_ValueChanged);
			// 
			// labProgramsCopyDragInfo
			// 
			this.labProgramsCopyDragInfo.AutoSize = true;
			this.labProgramsCopyDragInfo.Location = new System.Drawing.Point(16, 324);
			this.labProgramsCopyDragInfo.Name = "labProgramsCopyDragInfo";
			this.labProgramsCopyDragInfo.Size = new System.Drawing.Size(560, 16);
			this.labProgramsCopyDragInfo.TabIndex = 34;
			this.labProgramsCopyDragInfo.Visible = false;
			// 
			// tabSecurity
			// 
			this.tabSecurity.Controls.Add(this.labZugriffsberechtigungGesperrt);
			this.tabSecurity.Controls.Add(this.grpSecurityPasswort);
			this.tabSecurity.Controls.Add(this.grpSecurityZugriffsebenen);
			this.tabSecurity.Location = new System.Drawing.Point(4, 22);
			this.tabSecurity.Name = "tabSecurity";
			this.tabSecurity.Size = new System.Drawing.Size(736, 414);
			this.tabSecurity.TabIndex = 3;
			// 
			// labZugriffsberechtigungGesperrt
			// 
			this.labZugriffsberechtigungGesperrt.AutoSize = true;
			this.labZugriffsberechtigungGesperrt.ForeColor = System.Drawing.SystemColors.Highlight;
			this.labZugriffsberechtigungGesperrt.Location = new System.Drawing.Point(16, 392);
			this.labZugriffsberechtigungGesperrt.Name = "labZugriffsberechtigungGesperrt";
			this.labZugriffsberechtigungGesperrt.Size = new System.Drawing.Size(651, 16);
			this.labZugriffsberechtigungGesperrt.TabIndex = 0;
			this.labZugriffsberechtigungGesperrt.Visible = false;
			// 
			// grpSecurityPasswort
			// 
			this.grpSecurityPasswort.Controls.Add(this.labSecurityZugriffPasswort);
			this.grpSecurityPasswort.Controls.Add(this.txtSecurityZugriffPasswort);
			this.grpSecurityPasswort.Controls.Add(this.labSecurityResetPasswort);
			this.grpSecurityPasswort.Controls.Add(this.txtSecurityResetPasswort);
			this.grpSecurityPasswort.Location = new System.Drawing.Point(16, 16);
			this.grpSecurityPasswort.Name = "grpSecurityPasswort";
			this.grpSecurityPasswort.Size = new System.Drawing.Size(344, 96);
			this.grpSecurityPasswort.TabIndex = 1;
			this.grpSecurityPasswort.TabStop = false;
			// 
			// labSecurityZugriffPasswort
			// 
			this.labSecurityZugriffPasswort.AutoSize = true;
			this.labSecurityZugriffPasswort.Location = new System.Drawing.Point(16, 28);
			this.labSecurityZugriffPasswort.Name = "labSecurityZugriffPasswort";
			this.labSecurityZugriffPasswort.Size = new System.Drawing.Size(160, 16);
			this.labSecurityZugriffPasswort.TabIndex = 0;
			// 
			// txtSecurityZugriffPasswort
			// 
			this.txtSecurityZugriffPasswort.AllowedChars = "0123456789";
			this.txtSecurityZugriffPasswort.Location = new System.Drawing.Point(200, 24);
			this.txtSecurityZugriffPasswort.MaxLength = 4;
			this.txtSecurityZugriffPasswort.Name = "txtSecurityZugriffPasswort";
			this.txtSecurityZugriffPasswort.Size = new System.Drawing.Size(80, 20);
			this.txtSecurityZugriffPasswort.TabIndex = 1;
			this.txtSecurityZugriffPasswort.Text = "";
			this.txtSecurityZugriffPasswort.Leave += new System.EventHandler(this.txtZugriffPasswort_Leave);
			this.txtSecurityZugriffPasswort.TextChanged += new System.EventHandler(this.txtZugriffPasswort_TextChanged);
			// 
			// labSecurityResetPasswort
			// 
			this.labSecurityResetPasswort.AutoSize = true;
			this.labSecurityResetPasswort.Location = new System.Drawing.Point(16, 60);
			this.labSecurityResetPasswort.Name = "labSecurityResetPasswort";
			this.labSecurityResetPasswort.Size = new System.Drawing.Size(160, 16);
			this.labSecurityResetPasswort.TabIndex = 2;
			// 
			// txtSecurityResetPasswort
			// 
			this.txtSecurityResetPasswort.AllowedChars = "0123456789";
			this.txtSecurityResetPasswort.Location = new System.Drawing.Point(200, 56);
			this.txtSecurityResetPasswort.MaxLength = 4;
			this.txtSecurityResetPasswort.Name = "txtSecurityResetPasswort";
			this.txtSecurityResetPasswort.Size = new System.Drawing.Size(80, 20);
			this.txtSecurityResetPasswort.TabIndex = 3;
			this.txtSecurityResetPasswort.Text = "";
			this.txtSecurityResetPasswort.Leave += new System.EventHandler(this.txtSecurityResetPasswort_Leave);
			this.txtSecurityResetPasswort.TextChanged += new System.EventHandler(this.txtSecurityResetPasswort_TextChanged);
			// 
			// grpSecurityZugriffsebenen
			// 
			this.grpSecurityZugriffsebenen.Controls.Add(this.radSecurityZugriff4);
			this.grpSecurityZugriffsebenen.Controls.Add(this.radSecurityZugriff3);
			this.grpSecurityZugriffsebenen.Controls.Add(this.radSecurityZugriff2);
			this.grpSecurityZugriffsebenen.Controls.Add(this.radSecurityZugriff1);
			this.grpSecurityZugriffsebenen.Location = new System.Drawing.Point(376, 16);
			this.grpSecurityZugriffsebenen.Name = "grpSecurityZugriffsebenen";
			this.grpSecurityZugriffsebenen.Size = new System.Drawing.Size(344, 160);
			this.grpSecurityZugriffsebenen.TabIndex = 2;
			this.grpSecurityZugriffsebenen.TabStop = false;
			// 
			// radSecurityZugriff4
			// 
			this.radSecurityZugriff4.Checked = true;
			this.radSecurityZugriff4.Location = new System.Drawing.Point(16, 24);
			this.radSecurityZugriff4.Name = "radSecurityZugriff4";
			this.radSecurityZugriff4.Size = new System.Drawing.Size(312, 24);
			this.radSecurityZugriff4.TabIndex = 0;
			this.radSecurityZugriff4.CheckedChanged += new System.EventHandler(this.radSecurityZugriff4_CheckedChanged);
			// 
			// radSecurityZugriff3
			// 
			this.radSecurityZugriff3.Location = new System.Drawing.Point(16, 56);
			this.radSecurityZugriff3.Name = "radSecurityZugriff3";
			this.radSecurityZugriff3.Size = new System.Drawing.Size(312, 24);
			this.radSecurityZugriff3.TabIndex = 1;
			this.radSecurityZugriff3.CheckedChanged += new System.EventHandler(this.radSecurityZugriff3_CheckedChanged);
			// 
			// radSecurityZugriff2
			// 
			this.radSecurityZugriff2.Location = new System.Drawing.Point(16, 88);
			this.radSecurityZugriff2.Name = "radSecurityZugriff2";
			this.radSecurityZugriff2.Size = new System.Drawing.Size(312, 24);
			this.radSecurityZugriff2.TabIndex = 2;
			this.radSecurityZugriff2.CheckedChanged += new System.EventHandler(this.radSecurityZugriff2_CheckedChanged);
			// 
			// radSecurityZugriff1
			// 
			this.radSecurityZugriff1.Location = new System.Drawing.Point(16, 120);
			this.radSecurityZugriff1.Name = "radSecurityZugriff1";
			this.radSecurityZugriff1.Size = new System.Drawing.Size(312, 24);
			this.radSecurityZugriff1.TabIndex = 3;
			this.radSecurityZugriff1.CheckedChanged += new System.EventHandler(this.radSecurityZugriff1_CheckedChanged);
			// 
			// tabEigenschaften
			// 
			this.tabEigenschaften.Controls.Add(this.labEigenschaftenGesperrt);
			this.tabEigenschaften.Controls.Add(this.grpEigenschaftenGeraeteAngaben);
			this.tabEigenschaften.Controls.Add(this.grpEigenschaftenGeraeteeigenschaften);
			this.tabEigenschaften.Controls.Add(this.labEigenschaftenBeschreibung);
			this.tabEigenschaften.Controls.Add(this.txtEigenschaftenBeschreibung);
			this.tabEigenschaften.Location = new System.Drawing.Point(4, 22);
			this.tabEigenschaften.Name = "tabEigenschaften";
			this.tabEigenschaften.Size = new System.Drawing.Size(736, 414);
			this.tabEigenschaften.TabIndex = 4;
			// 
			// labEigenschaftenGesperrt
			// 
			this.labEigenschaftenGesperrt.AutoSize = true;
			this.labEigenschaftenGesperrt.ForeColor = System.Drawing.SystemColors.Highlight;
			this.labEigenschaftenGesperrt.Location = new System.Drawing.Point(16, 392);
			this.labEigenschaftenGesperrt.Name = "labEigenschaftenGesperrt";
			this.labEigenschaftenGesperrt.Size = new System.Drawing.Size(651, 16);
			this.labEigenschaftenGesperrt.TabIndex = 0;
			this.labEigenschaftenGesperrt.Visible = false;
			// 
			// grpEigenschaftenGeraeteAngaben
			// 
			this.grpEigenschaftenGeraeteAngaben.Controls.Add(this.labEigenschaftenGeraeteparameterMomentaneHerkunft);
			this.grpEigenschaftenGeraeteAngaben.Controls.Add(this.labEigenschaftenGeraeteparameterMomentaneHerkunftWert);
			this.grpEigenschaftenGeraeteAngaben.Controls.Add(this.labEigenschaftenGeraeteparameterUrsprungsHerkunft);
			this.grpEigenschaftenGeraeteAngaben.Controls.Add(this.labEigenschaftenGeraeteparameterUrsprungsHerkunftWert);
			this.grpEigenschaftenGeraeteAngaben.Controls.Add(this.numEigenschaftenGeraeteparameterUrsprungsHerkunft);
			this.grpEigenschaftenGeraeteAngaben.Controls.Add(this.labEigenschaftenGeraeteParameterErstelldatum);
			this.grpEigenschaftenGeraeteAngaben.Controls.Add(this.labEigenschaftenGeraeteParameterErstelldatumWert);
			this.grpEigenschaftenGeraeteAngaben.Controls.Add(this.labEigenschaftenGeraeteParameterDigitaleSignatur);
			this.grpEigenschaftenGeraeteAngaben.Controls.Add(this.labEigenschaftenGeraeteParameterDigitaleSignaturWert);
			this.grpEigenschaftenGeraeteAngaben.Location = new System.Drawing.Point(16, 16);
			this.grpEigenschaftenGeraeteAngaben.Name = "grpEigenschaftenGeraeteAngaben";
			this.grpEigenschaftenGeraeteAngaben.Size = new System.Drawing.Size(704, 128);
			this.grpEigenschaftenGeraeteAngaben.TabIndex = 1;
			this.grpEigenschaftenGeraeteAngaben.TabStop = false;
			// 
			// labEigenschaftenGeraeteparameterMomentaneHerkunft
			// 
			this.labEigenschaftenGeraeteparameterMomentaneHerkunft.AutoSize = true;
			this.labEigenschaftenGeraeteparameterMomentaneHerkunft.Location = new System.Drawing.Point(16, 24);
			this.labEigenschaftenGeraeteparameterMomentaneHerkunft.Name = "labEigenschaftenGeraeteparameterMomentaneHerkunft";
			this.labEigenschaftenGeraeteparameterMomentaneHerkunft.Size = new System.Drawing.Size(200, 16);
			this.labEigenschaftenGeraeteparameterMomentaneHerkunft.TabIndex = 0;
			// 
			// labEigenschaftenGeraeteparameterMomentaneHerkunftWert
			// 
			this.labEigenschaftenGeraeteparameterMomentaneHerkunftWert.AutoSize = true;
			this.labEigenschaftenGeraeteparameterMomentaneHerkunftWert.Location = new System.Drawing.Point(240, 24);
			this.labEigenschaftenGeraeteparameterMomentaneHerkunftWert.Name = "labEigenschaftenGeraeteparameterMomentaneHerkunftWert";
			this.labEigenschaftenGeraeteparameterMomentaneHerkunftWert.Size = new System.Drawing.Size(200, 16);
			this.labEigenschaftenGeraeteparameterMomentaneHerkunftWert.TabIndex = 1;
			// 
			// labEigenschaftenGeraeteparameterUrsprungsHerkunft
			// 
			this.labEigenschaftenGeraeteparameterUrsprungsHerkunft.AutoSize = true;
			this.labEigenschaftenGeraeteparameterUrsprungsHerkunft.Location = new System.Drawing.Point(16, 48);
			this.labEigenschaftenGeraeteparameterUrsprungsHerkunft.Name = "labEigenschaftenGeraeteparameterUrsprungsHerkunft";
			this.labEigenschaftenGeraeteparameterUrsprungsHerkunft.Size = new System.Drawing.Size(200, 16);
			this.labEigenschaftenGeraeteparameterUrsprungsHerkunft.TabIndex = 2;
			// 
			// labEigenschaftenGeraeteparameterUrsprungsHerkunftWert
			// 
			this.labEigenschaftenGeraeteparameterUrsprungsHerkunftWert.AutoSize = true;
			this.labEigenschaftenGeraeteparameterUrsprungsHerkunftWert.Location = new System.Drawing.Point(240, 48);
			this.labEigenschaftenGeraeteparameterUrsprungsHerkunftWert.Name = "labEigenschaftenGeraeteparameterUrsprungsHerkunftWert";
			this.labEigenschaftenGeraeteparameterUrsprungsHerkunftWert.Size = new System.Drawing.Size(200, 16);
			this.labEigenschaftenGeraeteparameterUrsprungsHerkunftWert.TabIndex = 3;
			// 
			// numEigenschaftenGeraeteparameterUrsprungsHerkunft
			// 
			this.numEigenschaftenGeraeteparameterUrsprungsHerkunft.Location = new System.Drawing.Point(600, 44);
			this.numEigenschaftenGeraeteparameterUrsprungsHerkunft.Maximum = new System.Decimal(new int[] {
            255,
            0,
            0,
            0});
			this.numEigenschaftenGeraeteparameterUrsprungsHerkunft.Minimum = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
			this.numEigenschaftenGeraeteparameterUrsprungsHerkunft.Name = "numEigenschaftenGeraeteparameterUrsprungsHerkunft";
			this.numEigenschaftenGeraeteparameterUrsprungsHerkunft.Size = new System.Drawing.Size(48, 20);
			this.numEigenschaftenGeraeteparameterUrsprungsHerkunft.TabIndex = 4;
			this.numEigenschaftenGeraeteparameterUrsprungsHerkunft.Visible = false;
			// 
			// labEigenschaftenGeraeteParameterErstelldatum
			// 
			this.labEigenschaftenGeraeteParameterErstelldatum.AutoSize = true;
			this.labEigenschaftenGeraeteParameterErstelldatum.Location = new System.Drawing.Point(16, 72);
			this.labEigenschaftenGeraeteParameterErstelldatum.Name = "labEigenschaftenGeraeteParameterErstelldatum";
			this.labEigenschaftenGeraeteParameterErstelldatum.Size = new System.Drawing.Size(200, 16);
			this.labEigenschaftenGeraeteParameterErstelldatum.TabIndex = 5;
			// 
			// labEigenschaftenGeraeteParameterErstelldatumWert
			// 
			this.labEigenschaftenGeraeteParameterErstelldatumWert.AutoSize = true;
			this.labEigenschaftenGeraeteParameterErstelldatumWert.Location = new System.Drawing.Point(240, 72);
			this.labEigenschaftenGeraeteParameterErstelldatumWert.Name = "labEigenschaftenGeraeteParameterErstelldatumWert";
			this.labEigenschaftenGeraeteParameterErstelldatumWert.Size = new System.Drawing.Size(200, 16);
			this.labEigenschaftenGeraeteParameterErstelldatumWert.TabIndex = 6;
			// 
			// labEigenschaftenGeraeteParameterDigitaleSignatur
			// 
			this.labEigenschaftenGeraeteParameterDigitaleSignatur.AutoSize = true;
			this.labEigenschaftenGeraeteParameterDigitaleSignatur.Location = new System.Drawing.Point(16, 96);
			this.labEigenschaftenGeraeteParameterDigitaleSignatur.Name = "labEigenschaftenGeraeteParameterDigitaleSignatur";
			this.labEigenschaftenGeraeteParameterDigitaleSignatur.Size = new System.Drawing.Size(200, 16);
			this.labEigenschaftenGeraeteParameterDigitaleSignatur.TabIndex = 7;
			// 
			// labEigenschaftenGeraeteParameterDigitaleSignaturWert
			// 
			this.labEigenschaftenGeraeteParameterDigitaleSignaturWert.AutoSize = true;
			this.labEigenschaftenGeraeteParameterDigitaleSignaturWert.Location = new System.Drawing.Point(240, 96);
			this.labEigenschaftenGeraeteParameterDigitaleSignaturWert.Name = "labEigenschaftenGeraeteParameterDigitaleSignaturWert";
			this.labEigenschaftenGeraeteParameterDigitaleSignaturWert.Size = new System.Drawing.Size(200, 16);
			this.labEigenschaftenGeraeteParameterDigitaleSignaturWert.TabIndex = 8;
			// 
			// grpEigenschaftenGeraeteeigenschaften
			// 
			this.grpEigenschaftenGeraeteeigenschaften.Controls.Add(this.labEigenschaftenStationsname);
			this.grpEigenschaftenGeraeteeigenschaften.Controls.Add(this.txtEigenschaftenStationsname);
			this.grpEigenschaftenGeraeteeigenschaften.Controls.Add(this.labEigenschaftenDerivat);
			this.grpEigenschaftenGeraeteeigenschaften.Controls.Add(this.txtEigenschaftenDerivat);
			this.grpEigenschaftenGeraeteeigenschaften.Controls.Add(this.labEigenschaftenGeraeteDigiCode);
			this.grpEigenschaftenGeraeteeigenschaften.Controls.Add(this.txtEigenschaftenGeraeteDigiCode);
			this.grpEigenschaftenGeraeteeigenschaften.Controls.Add(this.labEigenschaftenGeraeteSeriennummer);
			this.grpEigenschaftenGeraeteeigenschaften.Controls.Add(this.txtEigenschaftenGeraeteSeriennummer);
			this.grpEigenschaftenGeraeteeigenschaften.Controls.Add(this.labEigenschaftenGeraeteKalibrierdatum);
			this.grpEigenschaftenGeraeteeigenschaften.Controls.Add(this.txtEigenschaftenGeraeteKalibrierdatum);
			this.grpEigenschaftenGeraeteeigenschaften.Controls.Add(this.labEigenschaftenGeraeteSoftwareversion);
			this.grpEigenschaftenGeraeteeigenschaften.Controls.Add(this.txtEigenschaftenGeraeteSoftwareversion);
			this.grpEigenschaftenGeraeteeigenschaften.Location = new System.Drawing.Point(16, 152);
			this.grpEigenschaftenGeraeteeigenschaften.Name = "grpEigenschaftenGeraeteeigenschaften";
			this.grpEigenschaftenGeraeteeigenschaften.Size = new System.Drawing.Size(704, 196);
			this.grpEigenschaftenGeraeteeigenschaften.TabIndex = 2;
			this.grpEigenschaftenGeraeteeigenschaften.TabStop = false;
			// 
			// labEigenschaftenStationsname
			// 
			this.labEigenschaftenStationsname.AutoSize = true;
			this.labEigenschaftenStationsname.Location = new System.Drawing.Point(16, 28);
			this.labEigenschaftenStationsname.Name = "labEigenschaftenStationsname";
			this.labEigenschaftenStationsname.Size = new System.Drawing.Size(200, 16);
			this.labEigenschaftenStationsname.TabIndex = 0;
			// 
			// txtEigenschaftenStationsname
			// 
			this.txtEigenschaftenStationsname.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ+-0123456789 _";
			this.txtEigenschaftenStationsname.Location = new System.Drawing.Point(240, 24);
			this.txtEigenschaftenStationsname.MaxLength = 14;
			this.txtEigenschaftenStationsname.Name = "txtEigenschaftenStationsname";
			this.txtEigenschaftenStationsname.Size = new System.Drawing.Size(176, 20);
			this.txtEigenschaftenStationsname.TabIndex = 1;
			this.txtEigenschaftenStationsname.Text = "";
			this.txtEigenschaftenStationsname.TextChanged += new System.EventHandler(this.txtEigenschaftenStationsname_TextChanged);
			// 
			// labEigenschaftenDerivat
			// 
			this.labEigenschaftenDerivat.AutoSize = true;
			this.labEigenschaftenDerivat.Location = new System.Drawing.Point(16, 56);
			this.labEigenschaftenDerivat.Name = "labEigenschaftenDerivat";
			this.labEigenschaftenDerivat.Size = new System.Drawing.Size(200, 16);
			this.labEigenschaftenDerivat.TabIndex = 2;
			// 
			// txtEigenschaftenDerivat
			// 
			this.txtEigenschaftenDerivat.Location = new System.Drawing.Point(240, 52);
			this.txtEigenschaftenDerivat.Name = "txtEigenschaftenDerivat";
			this.txtEigenschaftenDerivat.ReadOnly = true;
			this.txtEigenschaftenDerivat.Size = new System.Drawing.Size(176, 20);
			this.txtEigenschaftenDerivat.TabIndex = 3;
			this.txtEigenschaftenDerivat.Text = "";
			// 
			// labEigenschaftenGeraeteDigiCode
			// 
			this.labEigenschaftenGeraeteDigiCode.AutoSize = true;
			this.labEigenschaftenGeraeteDigiCode.Location = new System.Drawing.Point(16, 84);
			this.labEigenschaftenGeraeteDigiCode.Name = "labEigenschaftenGeraeteDigiCode";
			this.labEigenschaftenGeraeteDigiCode.Size = new System.Drawing.Size(200, 16);
			this.labEigenschaftenGeraeteDigiCode.TabIndex = 4;
			// 
			// txtEigenschaftenGeraeteDigiCode
			// 
			this.txtEigenschaftenGeraeteDigiCode.Location = new System.Drawing.Point(240, 80);
			this.txtEigenschaftenGeraeteDigiCode.Name = "txtEigenschaftenGeraeteDigiCode";
			this.txtEigenschaftenGeraeteDigiCode.ReadOnly = true;
			this.txtEigenschaftenGeraeteDigiCode.Size = new System.Drawing.Size(176, 20);
			this.txtEigenschaftenGeraeteDigiCode.TabIndex = 5;
			this.txtEigenschaftenGeraeteDigiCode.Text = "";
			// 
			// labEigenschaftenGeraeteSeriennummer
			// 
			this.labEigenschaftenGeraeteSeriennummer.AutoSize = true;
			this.labEigenschaftenGeraeteSeriennummer.Location = new System.Drawing.Point(16, 112);
			this.labEigenschaftenGeraeteSeriennummer.Name = "labEigenschaftenGeraeteSeriennummer";
			this.labEigenschaftenGeraeteSeriennummer.Size = new System.Drawing.Size(200, 16);
			this.labEigenschaftenGeraeteSeriennummer.TabIndex = 6;
			// 
			// txtEigenschaftenGeraeteSeriennummer
			// 
			this.txtEigenschaftenGeraeteSeriennummer.Location = new System.Drawing.Point(240, 108);
			this.txtEigenschaftenGeraeteSeriennummer.Name = "txtEigenschaftenGeraeteSeriennummer";
			this.txtEigenschaftenGeraeteSeriennummer.ReadOnly = true;
			this.txtEigenschaftenGeraeteSeriennummer.Size = new System.Drawing.Size(176, 20);
			this.txtEigenschaftenGeraeteSeriennummer.TabIndex = 7;
			this.txtEigenschaftenGeraeteSeriennummer.Text = "";
			// 
			// labEigenschaftenGeraeteKalibrierdatum
			// 
			this.labEigenschaftenGeraeteKalibrierdatum.AutoSize = true;
			this.labEigenschaftenGeraeteKalibrierdatum.Location = new System.Drawing.Point(16, 140);
			this.labEigenschaftenGeraeteKalibrierdatum.Name = "labEigenschaftenGeraeteKalibrierdatum";
			this.labEigenschaftenGeraeteKalibrierdatum.Size = new System.Drawing.Size(200, 16);
			this.labEigenschaftenGeraeteKalibrierdatum.TabIndex = 8;
			// 
			// txtEigenschaftenGeraeteKalibrierdatum
			// 
			this.txtEigenschaftenGeraeteKalibrierdatum.Location = new System.Drawing.Point(240, 136);
			this.txtEigenschaftenGeraeteKalibrierdatum.Name = "txtEigenschaftenGeraeteKalibrierdatum";
			this.txtEigenschaftenGeraeteKalibrierdatum.ReadOnly = true;
			this.txtEigenschaftenGeraeteKalibrierdatum.Size = new System.Drawing.Size(176, 20);
			this.txtEigenschaftenGeraeteKalibrierdatum.TabIndex = 9;
			this.txtEigenschaftenGeraeteKalibrierdatum.Text = "";
			// 
			// labEigenschaftenGeraeteSoftwareversion
			// 
			this.labEigenschaftenGeraeteSoftwareversion.AutoSize = true;
			this.labEigenschaftenGeraeteSoftwareversion.Location = new System.Drawing.Point(16, 168);
			this.labEigenschaftenGeraeteSoftwareversion.Name = "labEigenschaftenGeraeteSoftwareversion";
			this.labEigenschaftenGeraeteSoftwareversion.Size = new System.Drawing.Size(200, 16);
			this.labEigenschaftenGeraeteSoftwareversion.TabIndex = 10;
			// 
			// txtEigenschaftenGeraeteSoftwareversion
			// 
			this.txtEigenschaftenGeraeteSoftwareversion.Location = new System.Drawing.Point(240, 164);
			this.txtEigenschaftenGeraeteSoftwareversion.Name = "txtEigenschaftenGeraeteSoftwareversion";
			this.txtEigenschaftenGeraeteSoftwareversion.ReadOnly = true;
			this.txtEigenschaftenGeraeteSoftwareversion.Size = new System.Drawing.Size(176, 20);
			this.txtEigenschaftenGeraeteSoftwareversion.TabIndex = 11;
			this.txtEigenschaftenGeraeteSoftwareversion.Text = "";
			// 
			// labEigenschaftenBeschreibung
			// 
			this.labEigenschaftenBeschreibung.AutoSize = true;
			this.labEigenschaftenBeschreibung.Location = new System.Drawing.Point(16, 360);
			this.labEigenschaftenBeschreibung.Name = "labEigenschaftenBeschreibung";
			this.labEigenschaftenBeschreibung.Size = new System.Drawing.Size(200, 16);
			this.labEigenschaftenBeschreibung.TabIndex = 3;
			// 
			// txtEigenschaftenBeschreibung
			// 
			this.txtEigenschaftenBeschreibung.Location = new System.Drawing.Point(256, 356);
			this.txtEigenschaftenBeschreibung.Multiline = true;
			this.txtEigenschaftenBeschreibung.Name = "txtEigenschaftenBeschreibung";
			this.txtEigenschaftenBeschreibung.Size = new System.Drawing.Size(464, 28);
			this.txtEigenschaftenBeschreibung.TabIndex = 4;
			this.txtEigenschaftenBeschreibung.Text = "";
			this.txtEigenschaftenBeschreibung.TextChanged += new System.EventHandler(this.txtEigenschaftenBeschreibung_TextChanged);
			// 
			// cmdHelp
			// 
			this.cmdHelp.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.cmdHelp.Image = ((System.Drawing.Image)(resources.GetObject("cmdHelp.Image")));
			this.cmdHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdHelp.Location = new System.Drawing.Point(712, 456);
			this.cmdHelp.Name = "cmdHelp";
			this.cmdHelp.Size = new System.Drawing.Size(40, 24);
			this.cmdHelp.TabIndex = 1;
			this.cmdHelp.Click += new System.EventHandler(this.cmdHelp_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.cmdCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdCancel.Location = new System.Drawing.Point(616, 456);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(88, 24);
			this.cmdCancel.TabIndex = 2;
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// cmdSave
			// 
			this.cmdSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.cmdSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdSave.Location = new System.Drawing.Point(520, 456);
			this.cmdSave.Name = "cmdSave";
			this.cmdSave.Size = new System.Drawing.Size(88, 24);
			this.cmdSave.TabIndex = 3;
			this.cmdSave.Click += new System.EventHandler(this.cmdPanParameterizeSave_Click);
			// 
			// cmdTransmit
			// 
			this.cmdTransmit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.cmdTransmit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdTransmit.Location = new System.Drawing.Point(424, 456);
			this.cmdTransmit.Name = "cmdTransmit";
			this.cmdTransmit.Size = new System.Drawing.Size(88, 24);
			this.cmdTransmit.TabIndex = 4;
			this.cmdTransmit.Click += new System.EventHandler(this.cmdPanParameterizeTransmit_Click);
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
			this.stbStatusBar.TabIndex = 5;
			// 
			// stbStatus1
			// 
			this.stbStatus1.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
			this.stbStatus1.Width = 88;
			// 
			// stbStatus2
			// 
			this.stbStatus2.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.stbStatus2.Width = 571;
			// 
			// stbStatus3
			// 
			this.stbStatus3.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
			this.stbStatus3.Width = 103;
			// 
			// frmParameterize
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(762, 511);
			this.Controls.Add(this.stbStatusBar);
			this.Controls.Add(this.cmdTransmit);
			this.Controls.Add(this.cmdSave);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdHelp);
			this.Controls.Add(this.tabParameterize);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "frmParameterize";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmParameterize_Closing);
			this.Load += new System.EventHandler(this.frmParameterize_Load);
			this.tabParameterize.ResumeLayout(false);
			this.tabSettings.ResumeLayout(false);
			this.grpSettingsAnzeige.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.trkSettingsKontrast)).EndInit();
			this.grpSettingsSprache.ResumeLayout(false);
			this.grpSettingsPt100.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numSettingsPt100R0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numSettingsPT100A)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numSettingsPT100B)).EndInit();
			this.grpSettingsPyrometer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numSettingsPyrometerUntereSpannung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numSettingsPyrometerObereSpannung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numSettingsPyrometerUntererSkalenwert)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numSettingsPyrometerObererSkalenwert)).EndInit();
			this.tabTK.ResumeLayout(false);
			this.grpTKBdefTK.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numTKBdefTempCoef1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numTKBdefTempCoef2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numTKBdefTempCoef3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numTKBdefTempCoef4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numTKBdefTempCoef5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numTKBdefTempCoef6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numTKBdefTempCoef7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numTKBdefTempCoef8)).EndInit();
			this.tabPrograms.ResumeLayout(false);
			this.grpProgramsProgramme.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numProgramsAktivesProgramm)).EndInit();
			this.tabSecurity.ResumeLayout(false);
			this.grpSecurityPasswort.ResumeLayout(false);
			this.grpSecurityZugriffsebenen.ResumeLayout(false);
			this.tabEigenschaften.ResumeLayout(false);
			this.grpEigenschaftenGeraeteAngaben.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numEigenschaftenGeraeteparameterUrsprungsHerkunft)).EndInit();
			this.grpEigenschaftenGeraeteeigenschaften.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.stbStatus1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stbStatus2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stbStatus3)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
