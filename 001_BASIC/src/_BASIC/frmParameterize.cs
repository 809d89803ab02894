/*
 * A Windows Forms dialog that holds a field for each of its controls: six tab pages in a tab
 * control, sixteen program buttons and sixteen check boxes, numeric inputs, a trackbar, radio
 * buttons, a status bar and command buttons. Next to the controls it keeps a public
 * CDeviceSettings instance and two flags, both false at the start. The constructor builds the
 * controls through InitializeComponent. Dispose releases the designer's component container before
 * handing off to the base Form.
 */
using System.IO.Ports;
using System.ComponentModel;
using System.Windows.Forms;
using symeTia;

namespace _BASIC
{
    public partial class frmParameterize : Form
    {
        /// <summary>
        /// None of the control fields has an initializer here, so each holds null until something
        /// assigns it; code must not touch a control before the constructor's InitializeComponent
        /// call has run.
        /// </summary>
        TabPage tabSettings;
        TabPage tabSecurity;
        TabPage tabPrograms;

        Button cmdCancel;
        TabPage tabEigenschaften;
        Label labEigenschaftenBeschreibung;
        TextBox txtEigenschaftenBeschreibung;
        /// <summary>
        /// The sixteen program buttons are numbered 0 to 15, and they pair by index with
        /// chkProgram0 to chkProgram15 below.
        /// </summary>
        Button cmdProgram15;
        Button cmdProgram14;
        Button cmdProgram13;
        Button cmdProgram12;
        Button cmdProgram11;
        Button cmdProgram10;
        Button cmdProgram9;
        Button cmdProgram8;
        Button cmdProgram7;
        Button cmdProgram6;
        Button cmdProgram5;
        Button cmdProgram4;
        Button cmdProgram3;
        Button cmdProgram2;
        Button cmdProgram1;
        Button cmdProgram0;
        Label labKontrastMin;
        Label labKontrastMax;
        Label labKontrastWert;
        /// <summary>
        /// These labels carry only generated numbers, so the field name does not tell which control
        /// each one captions.
        /// </summary>
        Label label3;
        Label label4;
        Label label5;
        Label label6;
        Label label7;
        Label label12;
        Label label17;
        Label label19;
        Label label21;
        Label label23;
        Label label25;
        Label label27;
        Label label29;
        CheckBox chkProgram0;
        CheckBox chkProgram1;
        CheckBox chkProgram2;
        CheckBox chkProgram3;
        CheckBox chkProgram4;
        CheckBox chkProgram5;
        CheckBox chkProgram6;
        CheckBox chkProgram7;
        CheckBox chkProgram8;
        CheckBox chkProgram9;
        CheckBox chkProgram10;
        CheckBox chkProgram11;
        CheckBox chkProgram12;
        CheckBox chkProgram13;
        CheckBox chkProgram14;
        CheckBox chkProgram15;
        TabControl tabParameterize;
        GroupBox grpSettingsAnzeige;
        Label labSettingsLcd;
        GroupBox grpSettingsSprache;
        Label labSettingsGeraeteSprache;
        ComboBox cboSettingsSprache;
        GroupBox grpSettingsPt100;
        Label labSettingsPT100R0;
        Label labSettingsPt100A;
        GroupBox grpSettingsPyrometer;
        Label labSettingsPyrometerUSpg;
        Label labSettingsPyrometerUSkal;
        Label labSettingsPyrometerOSpg;
        Label labSettingsPyrometerOSkal;
        Button cmdTransmit;
        Button cmdSave;
        Label labSettingsPt100B;
        /// <summary>
        /// The four pyrometer values and the three Pt100 values each have a NumericUpDown, so their
        /// value range is bound by that control's minimum and maximum.
        /// </summary>
        NumericUpDown numSettingsPyrometerObererSkalenwert;
        NumericUpDown numSettingsPyrometerUntererSkalenwert;
        NumericUpDown numSettingsPyrometerObereSpannung;
        NumericUpDown numSettingsPyrometerUntereSpannung;
        NumericUpDown numSettingsPT100B;
        NumericUpDown numSettingsPT100A;
        NumericUpDown numSettingsPt100R0;
        TrackBar trkSettingsKontrast;
        TabPage tabTK;
        GroupBox grpTKBdefTK;
        Label labTKTempKoef;
        Label labTKBezeichnung;
        Label labTKWert;
        /// <summary>
        /// Each of the eight temperature coefficients has three fields: a label, a
        /// CRestrictedTextBox and a NumericUpDown, numbered 1 to 8.
        /// </summary>
        Label labTKBdefTempCoef1;
        Label labTKBdefTempCoef8;
        CRestrictedTextBox txtTKBdefTempCoef8;
        Label labTKBdefTempCoef7;
        CRestrictedTextBox txtTKBdefTempCoef7;
        Label labTKBdefTempCoef6;
        CRestrictedTextBox txtTKBdefTempCoef6;
        Label labTKBdefTempCoef5;
        CRestrictedTextBox txtTKBdefTempCoef5;
        Label labTKBdefTempCoef4;
        CRestrictedTextBox txtTKBdefTempCoef4;
        Label labTKBdefTempCoef3;
        CRestrictedTextBox txtTKBdefTempCoef3;
        Label labTKBdefTempCoef2;
        CRestrictedTextBox txtTKBdefTempCoef2;
        CRestrictedTextBox txtTKBdefTempCoef1;
        NumericUpDown numTKBdefTempCoef8;
        NumericUpDown numTKBdefTempCoef7;
        NumericUpDown numTKBdefTempCoef6;
        NumericUpDown numTKBdefTempCoef5;
        NumericUpDown numTKBdefTempCoef4;
        NumericUpDown numTKBdefTempCoef3;
        NumericUpDown numTKBdefTempCoef2;
        NumericUpDown numTKBdefTempCoef1;
        GroupBox grpSecurityZugriffsebenen;
        /// <summary>
        /// There are four access-level radio buttons, numbered 1 to 4.
        /// </summary>
        RadioButton radSecurityZugriff4;
        RadioButton radSecurityZugriff3;
        RadioButton radSecurityZugriff2;
        RadioButton radSecurityZugriff1;
        GroupBox grpSecurityPasswort;
        Label labSecurityResetPasswort;
        Label labSecurityZugriffPasswort;
        CRestrictedTextBox txtSecurityResetPasswort;
        CRestrictedTextBox txtSecurityZugriffPasswort;
        GroupBox grpProgramsProgramme;
        Label labProgramsAktivesProgramm;
        Label labProgramsCopyDragInfo;
        GroupBox grpEigenschaftenGeraeteeigenschaften;
        Label labEigenschaftenDerivat;
        TextBox txtEigenschaftenDerivat;
        Label labEigenschaftenStationsname;
        CRestrictedTextBox txtEigenschaftenStationsname;
        Label labEigenschaftenGeraeteDigiCode;
        TextBox txtEigenschaftenGeraeteDigiCode;
        Label labEigenschaftenGeraeteSeriennummer;
        TextBox txtEigenschaftenGeraeteSeriennummer;
        Label labEigenschaftenGeraeteKalibrierdatum;
        TextBox txtEigenschaftenGeraeteKalibrierdatum;
        Label labEigenschaftenGeraeteSoftwareversion;
        TextBox txtEigenschaftenGeraeteSoftwareversion;
        GroupBox grpEigenschaftenGeraeteAngaben;
        Label labEigenschaftenGeraeteParameterErstelldatumWert;
        Label labEigenschaftenGeraeteParameterErstelldatum;
        Label labEigenschaftenGeraeteParameterDigitaleSignaturWert;
        Label labEigenschaftenGeraeteparameterMomentaneHerkunftWert;
        Label labEigenschaftenGeraeteparameterUrsprungsHerkunftWert;
        Label labEigenschaftenGeraeteParameterDigitaleSignatur;
        Label labEigenschaftenGeraeteparameterMomentaneHerkunft;
        Label labEigenschaftenGeraeteparameterUrsprungsHerkunft;
        NumericUpDown numEigenschaftenGeraeteparameterUrsprungsHerkunft;
        NumericUpDown numProgramsAktivesProgramm;
        /// <summary>
        /// Three panels are declared for the status bar, and stbStatusBar below is declared as
        /// their StatusBar.
        /// </summary>
        StatusBarPanel stbStatus1;
        StatusBarPanel stbStatus2;
        StatusBarPanel stbStatus3;
        StatusBar stbStatusBar;
        /// <summary>
        /// Five labels, one named for each of the Eigenschaften, BdefTempKoef,
        /// Zugriffsberechtigung, Programme and Grundeinstellungen areas.
        /// </summary>
        Label labEigenschaftenGesperrt;
        Label labBdefTempKoefGesperrt;
        Label labZugriffsberechtigungGesperrt;
        Label labProgrammeGesperrt;
        Label labGrundeinstellungenGesperrt;
        Button cmdHelp;

        // Required designer variable.
        private Container components = null;

        // Globale Variablen

        // Aktuelle Geräteeinstellungen
        public CDeviceSettings DeviceSettings = new CDeviceSettings();

        // Bildschirmdaten konnten nach letzter Änderung nicht mehr geschrieben werden
        bool bolEinstellungenGeaendert = false;

        // Formular wurde nach Öffnung ganz geladen
        bool bolFormGeladen = false;

        /// <summary>
        /// Only InitializeComponent runs here; DeviceSettings and the two flags have already been
        /// set by their field initializers by then.
        /// </summary>
        public frmParameterize()
        {

            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed resources are released only when disposing is true; when the call comes from
            // a finalizer, disposing is false and the component container is left alone.
            if (disposing)
            {
                // Guards against the case where no components were ever placed in the container.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Called on both the disposing and the non-disposing path, so the base Form always
            // gets to release its own window resources.
            base.Dispose(disposing);
        }
    }
}
