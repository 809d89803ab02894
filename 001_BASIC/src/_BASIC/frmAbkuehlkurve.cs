/*
 * Shows a logged cooling curve (resistance over time) in a chart and lets the user read it from
 * the device, load and save it as a file, or export it to an Excel sheet. Both the read and load
 * buttons go through GetDataloggerData, which fills dataLogger and then calls ShowCurve,
 * Autoskalieren and StatusBarAktualisieren in that order. ShowCurve converts the values to the
 * unit chosen in cboUnit, plots them and records the extremes that Autoskalieren then uses to set
 * the axis ranges. The chosen unit index is read from the current user's registry on Load and
 * written back on Closing.
 */
using System;
using System.IO;
using MyFormat;
using MyFile;
using MyRegistry;
using Communication;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;

namespace _BASIC
{
    public class frmAbkuehlkurve : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button cmdQuit;
        private System.Windows.Forms.Button cmdHelp;

        /// <summary>
        /// Null until the first read or load; GetDataloggerData replaces it with a new object at
        /// the start of each call, even if that read then fails.
        /// </summary>
        private CDataloggerValues dataLogger;
        /// <summary>
        /// The four extremes are written only by ShowCurve and read by Autoskalieren, so they
        /// describe the last curve ShowCurve actually plotted.
        /// </summary>
        private Double dblYMin;
        private Double dblYMax;
        private Double dblXMin;
        private Double dblXMax;

        private AxCWUIControlsLib.AxCWGraph cwGraph;
        private System.Windows.Forms.Button cmdGrafikDrucken;
        private System.Windows.Forms.Button cmdMessdatenLaden;
        private System.Windows.Forms.Button cmdMessdatenSpeichern;
        private System.Windows.Forms.Button cmdDatenloggerAuslesen;
        private System.Windows.Forms.StatusBar stbStatusBar;
        private System.Windows.Forms.StatusBarPanel stbStatus1;
        private System.Windows.Forms.StatusBarPanel stbStatus2;
        private System.Windows.Forms.TextBox txtBeschreibung;
        private System.Windows.Forms.Button cmdAutoskalieren;
        private System.Windows.Forms.Label labErfassdat;
        private System.Windows.Forms.Label labErfassdatValue;
        private System.Windows.Forms.Label labDeviceValue;
        private System.Windows.Forms.Label labDevice;
        private System.Windows.Forms.Label labSerialValue;
        private System.Windows.Forms.Label labSerial;
        private System.Windows.Forms.Button cmdDesigner;
        private System.Windows.Forms.GroupBox grpInfo;
        private System.Windows.Forms.Label labBeschreibung;
        private System.Windows.Forms.Label labUnit;
        private System.Windows.Forms.ComboBox cboUnit;
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public frmAbkuehlkurve()
        {
            //
            // Erforderlich für die Windows Form-Designerunterstützung
            //
            InitializeComponent();
        }

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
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

        #region Vom Windows Form Designer generierter Code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmAbkuehlkurve));
            this.cmdQuit = new System.Windows.Forms.Button();
            this.cmdHelp = new System.Windows.Forms.Button();
            this.cwGraph = new AxCWUIControlsLib.AxCWGraph();
            this.cmdGrafikDrucken = new System.Windows.Forms.Button();
            this.cmdMessdatenLaden = new System.Windows.Forms.Button();
            this.cmdMessdatenSpeichern = new System.Windows.Forms.Button();
            this.cmdDatenloggerAuslesen = new System.Windows.Forms.Button();
            this.stbStatusBar = new System.Windows.Forms.StatusBar();
            this.stbStatus1 = new System.Windows.Forms.StatusBarPanel();
            this.stbStatus2 = new System.Windows.Forms.StatusBarPanel();
            this.grpInfo = new System.Windows.Forms.GroupBox();
            this.labUnit = new System.Windows.Forms.Label();
            this.cboUnit = new System.Windows.Forms.ComboBox();
            this.labSerialValue = new System.Windows.Forms.Label();
            this.labSerial = new System.Windows.Forms.Label();
            this.labDeviceValue = new System.Windows.Forms.Label();
            this.labDevice = new System.Windows.Forms.Label();
            this.labErfassdatValue = new System.Windows.Forms.Label();
            this.labErfassdat = new System.Windows.Forms.Label();
            this.labBeschreibung = new System.Windows.Forms.Label();
            this.cmdAutoskalieren = new System.Windows.Forms.Button();
            this.txtBeschreibung = new System.Windows.Forms.TextBox();
            this.cmdDesigner = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.cwGraph)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbStatus1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbStatus2)).BeginInit();
            this.grpInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdQuit
            // 
            this.cmdQuit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdQuit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdQuit.Location = new System.Drawing.Point(624, 456);
            this.cmdQuit.Name = "cmdQuit";
            this.cmdQuit.Size = new System.Drawing.Size(80, 24);
            this.cmdQuit.TabIndex = 7;
            this.cmdQuit.Text = "Beenden";
            this.cmdQuit.Click += new System.EventHandler(this.cmdQuit_Click);
            // 
            // cmdHelp
            // 
            this.cmdHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdHelp.Image = ((System.Drawing.Image)(resources.GetObject("cmdHelp.Image")));
            this.cmdHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdHelp.Location = new System.Drawing.Point(712, 456);
            this.cmdHelp.Name = "cmdHelp";
            this.cmdHelp.Size = new System.Drawing.Size(40, 24);
            this.cmdHelp.TabIndex = 8;
            this.cmdHelp.Click += new System.EventHandler(this.cmdHelp_Click);
            // 
            // cwGraph
            // 
            this.cwGraph.Location = new System.Drawing.Point(8, 8);
            this.cwGraph.Name = "cwGraph";
            this.cwGraph.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("cwGraph.OcxState")));
            this.cwGraph.Size = new System.Drawing.Size(744, 344);
            this.cwGraph.TabIndex = 39;
            // 
            // cmdGrafikDrucken
            // 
            this.cmdGrafikDrucken.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdGrafikDrucken.Enabled = false;
            this.cmdGrafikDrucken.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdGrafikDrucken.Location = new System.Drawing.Point(416, 456);
            this.cmdGrafikDrucken.Name = "cmdGrafikDrucken";
            this.cmdGrafikDrucken.Size = new System.Drawing.Size(128, 24);
            this.cmdGrafikDrucken.TabIndex = 38;
            this.cmdGrafikDrucken.Text = "Excel Export...";
            this.cmdGrafikDrucken.Click += new System.EventHandler(this.cmdGrafikDrucken_Click);
            // 
            // cmdMessdatenLaden
            // 
            this.cmdMessdatenLaden.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdMessdatenLaden.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdMessdatenLaden.Location = new System.Drawing.Point(144, 456);
            this.cmdMessdatenLaden.Name = "cmdMessdatenLaden";
            this.cmdMessdatenLaden.Size = new System.Drawing.Size(128, 24);
            this.cmdMessdatenLaden.TabIndex = 37;
            this.cmdMessdatenLaden.Text = "Messdaten laden";
            this.cmdMessdatenLaden.Click += new System.EventHandler(this.cmdMessdatenLaden_Click);
            // 
            // cmdMessdatenSpeichern
            // 
            this.cmdMessdatenSpeichern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdMessdatenSpeichern.Enabled = false;
            this.cmdMessdatenSpeichern.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdMessdatenSpeichern.Location = new System.Drawing.Point(280, 456);
            this.cmdMessdatenSpeichern.Name = "cmdMessdatenSpeichern";
            this.cmdMessdatenSpeichern.Size = new System.Drawing.Size(128, 24);
            this.cmdMessdatenSpeichern.TabIndex = 36;
            this.cmdMessdatenSpeichern.Text = "Messdaten speichern";
            this.cmdMessdatenSpeichern.Click += new System.EventHandler(this.cmdMessdatenSpeichern_Click);
            // 
            // cmdDatenloggerAuslesen
            // 
            this.cmdDatenloggerAuslesen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdDatenloggerAuslesen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdDatenloggerAuslesen.Location = new System.Drawing.Point(8, 456);
            this.cmdDatenloggerAuslesen.Name = "cmdDatenloggerAuslesen";
            this.cmdDatenloggerAuslesen.Size = new System.Drawing.Size(128, 24);
            this.cmdDatenloggerAuslesen.TabIndex = 35;
            this.cmdDatenloggerAuslesen.Text = "Datalogger auslesen";
            this.cmdDatenloggerAuslesen.Click += new System.EventHandler(this.cmdDatenloggerAuslesen_Click);
            // 
            // stbStatusBar
            // 
            this.stbStatusBar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stbStatusBar.Location = new System.Drawing.Point(0, 489);
            this.stbStatusBar.Name = "stbStatusBar";
            this.stbStatusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
                                                                                             this.stbStatus1,
                                                                                             this.stbStatus2});
            this.stbStatusBar.ShowPanels = true;
            this.stbStatusBar.Size = new System.Drawing.Size(760, 24);
            this.stbStatusBar.TabIndex = 44;
            // 
            // stbStatus1
            // 
            this.stbStatus1.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.stbStatus1.Width = 734;
            // 
            // stbStatus2
            // 
            this.stbStatus2.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
            this.stbStatus2.Width = 10;
            // 
            // grpInfo
            // 
            this.grpInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.grpInfo.Controls.Add(this.labUnit);
            this.grpInfo.Controls.Add(this.cboUnit);
            this.grpInfo.Controls.Add(this.labSerialValue);
            this.grpInfo.Controls.Add(this.labSerial);
            this.grpInfo.Controls.Add(this.labDeviceValue);
            this.grpInfo.Controls.Add(this.labDevice);
            this.grpInfo.Controls.Add(this.labErfassdatValue);
            this.grpInfo.Controls.Add(this.labErfassdat);
            this.grpInfo.Controls.Add(this.labBeschreibung);
            this.grpInfo.Controls.Add(this.cmdAutoskalieren);
            this.grpInfo.Controls.Add(this.txtBeschreibung);
            this.grpInfo.Location = new System.Drawing.Point(8, 360);
            this.grpInfo.Name = "grpInfo";
            this.grpInfo.Size = new System.Drawing.Size(744, 88);
            this.grpInfo.TabIndex = 45;
            this.grpInfo.TabStop = false;
            this.grpInfo.Text = "Info";
            // 
            // labUnit
            // 
            this.labUnit.Location = new System.Drawing.Point(128, 67);
            this.labUnit.Name = "labUnit";
            this.labUnit.Size = new System.Drawing.Size(96, 16);
            this.labUnit.TabIndex = 52;
            this.labUnit.Text = "Gewählte Einheit:";
            // 
            // cboUnit
            // 
            this.cboUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnit.Enabled = false;
            this.cboUnit.Items.AddRange(new object[] {
                                                         "wie im Gerät",
                                                         "mOhm | mOhm/m",
                                                         "Ohm | Ohm/m",
                                                         "kOhm | kOhm/m"});
            this.cboUnit.Location = new System.Drawing.Point(229, 63);
            this.cboUnit.Name = "cboUnit";
            this.cboUnit.Size = new System.Drawing.Size(139, 21);
            this.cboUnit.TabIndex = 51;
            this.cboUnit.SelectedIndexChanged += new System.EventHandler(this.cboUnit_SelectedIndexChanged);
            // 
            // labSerialValue
            // 
            this.labSerialValue.Location = new System.Drawing.Point(128, 48);
            this.labSerialValue.Name = "labSerialValue";
            this.labSerialValue.Size = new System.Drawing.Size(216, 16);
            this.labSerialValue.TabIndex = 50;
            this.labSerialValue.Text = "-";
            // 
            // labSerial
            // 
            this.labSerial.Location = new System.Drawing.Point(16, 48);
            this.labSerial.Name = "labSerial";
            this.labSerial.Size = new System.Drawing.Size(104, 16);
            this.labSerial.TabIndex = 49;
            this.labSerial.Text = "Seriennummer:";
            // 
            // labDeviceValue
            // 
            this.labDeviceValue.Location = new System.Drawing.Point(128, 32);
            this.labDeviceValue.Name = "labDeviceValue";
            this.labDeviceValue.Size = new System.Drawing.Size(216, 16);
            this.labDeviceValue.TabIndex = 48;
            this.labDeviceValue.Text = "-";
            // 
            // labDevice
            // 
            this.labDevice.Location = new System.Drawing.Point(16, 32);
            this.labDevice.Name = "labDevice";
            this.labDevice.Size = new System.Drawing.Size(104, 16);
            this.labDevice.TabIndex = 47;
            this.labDevice.Text = "Gerätebezeichnung:";
            // 
            // labErfassdatValue
            // 
            this.labErfassdatValue.Location = new System.Drawing.Point(128, 16);
            this.labErfassdatValue.Name = "labErfassdatValue";
            this.labErfassdatValue.Size = new System.Drawing.Size(216, 16);
            this.labErfassdatValue.TabIndex = 46;
            this.labErfassdatValue.Text = "-";
            // 
            // labErfassdat
            // 
            this.labErfassdat.Location = new System.Drawing.Point(16, 16);
            this.labErfassdat.Name = "labErfassdat";
            this.labErfassdat.Size = new System.Drawing.Size(104, 16);
            this.labErfassdat.TabIndex = 45;
            this.labErfassdat.Text = "Erfassdatum:";
            // 
            // labBeschreibung
            // 
            this.labBeschreibung.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labBeschreibung.AutoSize = true;
            this.labBeschreibung.Location = new System.Drawing.Point(344, 16);
            this.labBeschreibung.Name = "labBeschreibung";
            this.labBeschreibung.Size = new System.Drawing.Size(77, 16);
            this.labBeschreibung.TabIndex = 44;
            this.labBeschreibung.Text = "Beschreibung:";
            // 
            // cmdAutoskalieren
            // 
            this.cmdAutoskalieren.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdAutoskalieren.Enabled = false;
            this.cmdAutoskalieren.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdAutoskalieren.Location = new System.Drawing.Point(16, 64);
            this.cmdAutoskalieren.Name = "cmdAutoskalieren";
            this.cmdAutoskalieren.Size = new System.Drawing.Size(88, 20);
            this.cmdAutoskalieren.TabIndex = 43;
            this.cmdAutoskalieren.Text = "Autozoom";
            this.cmdAutoskalieren.Click += new System.EventHandler(this.cmdAutoskalieren_Click);
            // 
            // txtBeschreibung
            // 
            this.txtBeschreibung.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBeschreibung.Location = new System.Drawing.Point(424, 16);
            this.txtBeschreibung.MaxLength = 255;
            this.txtBeschreibung.Multiline = true;
            this.txtBeschreibung.Name = "txtBeschreibung";
            this.txtBeschreibung.Size = new System.Drawing.Size(304, 64);
            this.txtBeschreibung.TabIndex = 42;
            this.txtBeschreibung.Text = "";
            // 
            // cmdDesigner
            // 
            this.cmdDesigner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdDesigner.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdDesigner.Location = new System.Drawing.Point(552, 456);
            this.cmdDesigner.Name = "cmdDesigner";
            this.cmdDesigner.Size = new System.Drawing.Size(64, 24);
            this.cmdDesigner.TabIndex = 46;
            this.cmdDesigner.Text = "Designer";
            this.cmdDesigner.Click += new System.EventHandler(this.cmdDesigner_Click);
            // 
            // frmAbkuehlkurve
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(760, 513);
            this.Controls.Add(this.cmdDesigner);
            this.Controls.Add(this.grpInfo);
            this.Controls.Add(this.stbStatusBar);
            this.Controls.Add(this.cwGraph);
            this.Controls.Add(this.cmdGrafikDrucken);
            this.Controls.Add(this.cmdMessdatenLaden);
            this.Controls.Add(this.cmdMessdatenSpeichern);
            this.Controls.Add(this.cmdDatenloggerAuslesen);
            this.Controls.Add(this.cmdHelp);
            this.Controls.Add(this.cmdQuit);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAbkuehlkurve";
            this.Text = "Abkühlkurve (Datenlogger)";
            this.Resize += new System.EventHandler(this.frmAbkuehlkurve_Resize);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmAbkuehlkurve_Closing);
            this.Load += new System.EventHandler(this.frmAbkuehlkurve_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cwGraph)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbStatus1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbStatus2)).EndInit();
            this.grpInfo.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private void cmdQuit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        /*
         * Datenlogger Daten auslesen ! Sub GetDataloggerData
         * */
        private void cmdDatenloggerAuslesen_Click(object sender, System.EventArgs e)
        {
            // Daten Austausch und anzeige in EUNA Data
            bool bolOk;
            // false means a live read from the device; the save, export, autozoom and unit
            // controls follow the result.
            bolOk = GetDataloggerData(false);
            // Anzeige Aktiv - Passiv
            cmdAutoskalieren.Enabled = bolOk;
            cboUnit.Enabled = bolOk;
            // In the demo version, saving and export stay disabled whatever the read returns.
            if (CGlobal.Bol_2316DemoVersion == false)
            {
                cmdMessdatenSpeichern.Enabled = bolOk;
                cmdGrafikDrucken.Enabled = bolOk;
            }
        }

        /// <summary>
        /// Returns true only when data was obtained and displayed; the caller uses the result to
        /// enable the controls that need data.
        /// </summary>
        private bool GetDataloggerData(bool bolFile)
        {
            bool bolOk;
            dataLogger = new CDataloggerValues();
            if (bolFile == false)
            {
                // communication
                CCommunication comFrame = new CCommunication();
                // Device state is checked before the data is requested; if the check fails, the
                // device is not read at all.
                bolOk = comFrame.GeraeteZustandOk();
                if (!bolOk)
                {
                    return false;
                }
                bolOk = comFrame.LeseDataloggerDaten();
                if (bolOk)
                {
                    dataLogger = comFrame.GetDataloggerValues();
                }
                else
                {
                    return false;
                }
            }
            else
            {
                CFile myFile = new CFile();
                // The file loader may return null, for example when the user cancels, which ends
                // up in the false branch below.
                dataLogger = myFile.LoadDataloggerValues(this);
            }

            if (dataLogger != null)
            {
                CFormat myFormat = new CFormat();
                cwGraph.ChartLength = 10000;
                // The unit index goes through SelectGraphType before ShowCurve, so the curve is
                // converted and plotted before Autoskalieren uses the extremes that ShowCurve
                // records.
                ShowCurve((int)SelectGraphType(cboUnit.SelectedIndex));
                labErfassdatValue.Text = dataLogger.GetErfassdatum();
                labDeviceValue.Text = dataLogger.GetStationsname();
                labSerialValue.Text = dataLogger.GetSeriennummer();
                txtBeschreibung.Text = dataLogger.GetBeschreibung();
                Autoskalieren();
                StatusBarAktualisieren();
            }
            else
            {
                return false;
            }
            return true;
        }
        /*
         * Ende ! Sub GetDataloggerData
         * */
        /*
         * Autoskalierung ! Sub Autoskalieren
         * */
        private bool Autoskalieren()
        {
            // Guard for a click before any data exists.
            if (dataLogger == null)
            {
                // nulpointer exception!
                return false;
            }
            // With fewer than two points, the min and max values can coincide, giving a zero
            // margin and an empty axis range.
            if (dataLogger.GetMaxMesswerte() < 2)
            {
                // bei weniger als zwei Messwerten raus!
                return false;
            }
            // Adds a 10 % margin on each side. Example: time 0..100 gives margin 10, the lower
            // bound -10 is clamped to 0, and the axis runs 0..110. Resistance 2..12 gives margin 1
            // and an axis of 1..13.
            double dblDistanceY = (dblYMax - dblYMin) / (double)10;
            double dblDistanceX = (dblXMax - dblXMin) / (double)10;
            // Only the time axis is clamped at zero. The resistance axis may start below zero.
            if (dblXMin - dblDistanceX < 0)
            {
                cwGraph.Axes.Item(1).Minimum = 0;
            }
            else
            {
                cwGraph.Axes.Item(1).Minimum = dblXMin - dblDistanceX;
            }
            cwGraph.Axes.Item(1).Maximum = dblXMax + dblDistanceX;

            cwGraph.Axes.Item(2).Minimum = dblYMin - dblDistanceY;
            cwGraph.Axes.Item(2).Maximum = dblYMax + dblDistanceY;
            return true;
        }

        private void cmdAutoskalieren_Click(object sender, System.EventArgs e)
        {
            Autoskalieren();
        }

        private void frmAbkuehlkurve_Resize(object sender, System.EventArgs e)
        {
            ResizeForm();
        }

        /// <summary>
        /// Keeps the graph's margins to the form edges fixed by growing the graph by the same
        /// amount as the form. Example at 96 dpi: a form 580 high gives 284 + (580 - 480) = 384 for
        /// the graph. Other DPI settings use their own base sizes.
        /// </summary>
        private void ResizeForm()
        {
            CTools tools = new CTools();
            
            int dpi = tools.GetDPISettings();
            if (dpi == 96)
            {
                cwGraph.Height = 284 + (this.Height - 480);
                cwGraph.Width = 704 + (this.Width - 728);
            }
            else
            {
                cwGraph.Height = 304 + (this.Height - 554);
                cwGraph.Width = 846 + (this.Width - 872);
            }
        }

        private void frmAbkuehlkurve_Load(object sender, System.EventArgs e)
        {
            CRegistry myRegistry = new CRegistry();
            // The designer button is shown only in the developer version. Its click handler does
            // nothing.
            cmdDesigner.Visible = CGlobal.Bol_EntwicklerVersion;
            if (CGlobal.Bol_2316DemoVersion == true)
            {
                cmdMessdatenSpeichern.Enabled = false;
                cmdMessdatenLaden.Enabled = false;
            }

            // Must run before SelectedIndex is set, because UpdateUi clears and refills the unit
            // list, which would reset the selection.
            UpdateUi();

            // The stored index is the one saved in frmAbkuehlkurve_Closing, with 0 as the default.
            // Setting it raises SelectedIndexChanged, which returns early while dataLogger is
            // still null.
            cboUnit.SelectedIndex = myRegistry.GetSetupValueHKCU("Settings", "CoolingCurveUnit", 0);
            StatusBarAktualisieren();
            // Maximising raises Resize, so ResizeForm fits the graph to the new window size.
            this.WindowState = FormWindowState.Maximized;
        }
        /*
         * Datenloggerdaten anzeige im Grafikgenerator! Sub ShowCurve
         * */
        private bool ShowCurve(int intType)
        {
            if (dataLogger == null)
            {
                return false;
            }
            if (dataLogger.GetMaxMesswerte() <= 0)
            {
                return false;
            }

            CFormat myFormat = new CFormat();

            // The data is converted in place before any value is read, so the extremes and the
            // plotted points are in the new unit.
            dataLogger.ConvertData((GraphEinheit)intType);
            // Cleared so that a unit change replaces the curve instead of adding a second one.
            cwGraph.ClearData();

            // min oder max werte holen ! Messwerte!
            if (dataLogger.GetMaxMesswerte()>=1)
            {
                // The extremes start from the first sample. Measurements are 1-based, and the loop
                // below runs up to GetMaxMesswerte inclusive.
                dblYMin = dataLogger.GetWiderstandswert(1);
                dblYMax = dataLogger.GetWiderstandswert(1);

                dblXMin = dataLogger.GetZeitwert(1);
                dblXMax = dataLogger.GetZeitwert(1);
            }

            for (int i = 1; i <= dataLogger.GetMaxMesswerte(); i++)
            {
                if (dataLogger.GetWiderstandswert(i) > dblYMax)
                {
                    dblYMax = dataLogger.GetWiderstandswert(i);
                }
                if (dataLogger.GetWiderstandswert(i) < dblYMin)
                {
                    dblYMin = dataLogger.GetWiderstandswert(i);
                }

                if (dataLogger.GetZeitwert(i) > dblXMax)
                {
                    dblXMax = dataLogger.GetZeitwert(i);
                }
                if (dataLogger.GetZeitwert(i) < dblXMin)
                {
                    dblXMin = dataLogger.GetZeitwert(i);
                }

                // Each point is plotted in the same pass that updates the extremes, with time on
                // the first axis and resistance on the second.
                cwGraph.ChartXvsY(dataLogger.GetZeitwert(i), dataLogger.GetWiderstandswert(i), true);
            }

            cwGraph.Axes.Item(1).Caption = CGlobal.Lang.Get(5415);

            // The resistance axis caption comes from the unit that the data holds after
            // conversion.
            cwGraph.Axes.Item(2).Caption = myFormat.GetEinheit(dataLogger.GetEinheit());
            
            return true;
        }
        /*
         * Ende !  Sub ShowCurve
         * */
        /*
         * Status Aktualisieren ! Sub StatusBarAktualisieren
         * */
        private void StatusBarAktualisieren()
        {
            // With no data object or no values, both panels show the same empty-state text.
            if (dataLogger == null)
            {
                stbStatusBar.Panels[0].Text = CGlobal.Lang.Get(4712);
                stbStatusBar.Panels[1].Text = "";
                return;
            }
            if (dataLogger.GetMaxMesswerte() == 0)
            {
                stbStatusBar.Panels[0].Text = CGlobal.Lang.Get(4712);
                stbStatusBar.Panels[1].Text = "";
                return;
            }

            CFormat myFormat = new CFormat();
            CFile myFile = new CFile();

            stbStatusBar.Panels[0].Text = string.Format(CGlobal.Lang.Get(4713), dataLogger.GetMaxMesswerte());
            // An empty file name means the data has not come from a file or been saved to one yet,
            // so the second panel shows a different text instead of a path.
            if (dataLogger.GetDateiname() == "")
            {
                stbStatusBar.Panels[1].Text = CGlobal.Lang.Get(4714);
                return;
            }
            // The path is shortened to 60 characters by GetLimitedPath so that it fits into the
            // panel.
            stbStatusBar.Panels[1].Text = String.Format(CGlobal.Lang.Get(4718), myFile.GetLimitedPath(dataLogger.GetDateiname(),60));
        }
        /*
         * Ende ! Sub StatusBarAktualisieren
         * */

        private void cmdMessdatenSpeichern_Click(object sender, System.EventArgs e)
        {
            SpeichereDatenloggerMesswerteInDatei();
        }

        private void SpeichereDatenloggerMesswerteInDatei()
        {
            try
            {
                bool bolOk;

                // The description box is copied into the data before saving, so edits made in the
                // form are stored with the file.
                dataLogger.SetBeschreibung(txtBeschreibung.Text);
                CFile myFile = new CFile();
                bolOk = myFile.SaveDataloggerValues(dataLogger);

                // When the save returns false, no message is shown. Only an exception leads to the
                // error message.
                if (bolOk)
                {
                    MessageBox.Show(this, CGlobal.Lang.Get(4715), CGlobal.Lang.Get(4716), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch
            {
                MessageBox.Show(this, CGlobal.Lang.Get(4717), CGlobal.Lang.Get(4716), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void cmdMessdatenLaden_Click(object sender, System.EventArgs e)
        {
            // Daten Austausch und Anzeige in EUNAdata
            bool bolOk;
            // true means the data comes from a file. The rest mirrors the device read handler.
            bolOk = GetDataloggerData(true);

            // Anzeige aktiv -passiv
            cmdAutoskalieren.Enabled = bolOk;
            cboUnit.Enabled = bolOk;
            if (CGlobal.Bol_2316DemoVersion == false)
            {
                cmdMessdatenSpeichern.Enabled = bolOk;
                cmdGrafikDrucken.Enabled = bolOk;
            }
        }

        private void cmdDesigner_Click(object sender, System.EventArgs e)
        {
            // nur für entwickler nutzbar
        }

        private void cmdHelp_Click(object sender, System.EventArgs e)
        {
            CHelp l_help = new CHelp();
            // The same number is used for the form title in UpdateUi.
            l_help.CallHelp(this, 4700);
        }
        /*
         * Formular Texte ! Sub UpdateUi
         * */
        private void UpdateUi()
        {
            // All captions come from the language table. The unit list is rebuilt with four
            // entries in the same order as the designer items, because SelectGraphType relies on
            // indexes 0 to 3.
            Text = CGlobal.Lang.Get(4700);
            cmdQuit.Text = CGlobal.Lang.Get(4701);
            cmdDesigner.Text = CGlobal.Lang.Get(4702);
            cmdGrafikDrucken.Text = CGlobal.Lang.Get(4703);
            cmdMessdatenSpeichern.Text = CGlobal.Lang.Get(4704);
            cmdMessdatenLaden.Text = CGlobal.Lang.Get(4705);
            cmdDatenloggerAuslesen.Text = CGlobal.Lang.Get(4706);
            cmdAutoskalieren.Text = CGlobal.Lang.Get(4707);
            labErfassdat.Text = CGlobal.Lang.Get(4708) + ":";
            labDevice.Text = CGlobal.Lang.Get(4709) + ":";
            labSerial.Text = CGlobal.Lang.Get(4710) + ":";
            labBeschreibung.Text = CGlobal.Lang.Get(4711) + ":";
            labUnit.Text = CGlobal.Lang.Get(4721) + ":";
            this.cboUnit.Items.Clear();
            this.cboUnit.Items.Add(CGlobal.Lang.Get(4722));
            this.cboUnit.Items.Add(CGlobal.Lang.Get(4723));
            this.cboUnit.Items.Add(CGlobal.Lang.Get(4724));
            this.cboUnit.Items.Add(CGlobal.Lang.Get(4725));
        }

        private void cmdGrafikDrucken_Click(object sender, System.EventArgs e)
        {
            CRegistry myRegistry = new CRegistry();
            CFile myFile = new CFile();
            // Microsoft Excel Datei exportieren

            // excel Dateinamen holen
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.CheckPathExists = true;
            // The start folder comes from the registry, with a folder under the user's documents
            // as the default, and is created if it does not exist yet.
            saveFileDialog.InitialDirectory = myFile.GetAbsPath(myRegistry.GetSetupStringHKCU("Directories", "Datalogger", myFile.GetDocumentsPath("Datalogger")));
            myFile.CheckCreateDirectory(saveFileDialog.InitialDirectory);
            saveFileDialog.DefaultExt = "xls";
            saveFileDialog.Filter = CGlobal.Lang.Get(4719) + " (*.xls)|*.xls";
            saveFileDialog.Title = CGlobal.Lang.Get(4720);
            // The suggested file name is built from the device name and serial number as currently
            // shown in the labels.
            saveFileDialog.FileName = labDeviceValue.Text + " SN " + labSerialValue.Text + ".xls";

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // An existing file is deleted first, so the export always starts a new file
                    // instead of adding to an old one.
                    if (File.Exists(saveFileDialog.FileName.ToString()))
                    {
                        File.Delete(saveFileDialog.FileName.ToString());
                    }

                    string strFilename = saveFileDialog.FileName.ToString();
                    int i = 0;
                    CExcelDatalogger myExcel = new CExcelDatalogger();
                    myExcel.ExcelCreateFile(strFilename);
                    // A header entry is written from the label and description texts before the
                    // values, so it matches what the form shows, not necessarily the stored data.
                    myExcel.ExcelCreateStandardEntry(
                        labDeviceValue.Text,
                        labSerialValue.Text,
                        labErfassdatValue.Text,
                        txtBeschreibung.Text);

                    // One call per measurement, 1-based, with the values in the unit the data was
                    // last converted to.
                    for (i = 1; i <= dataLogger.GetMaxMesswerte(); i++)
                    {
                        myExcel.AddNewDataColumn(
                            dataLogger.GetZeitwert(i),
                            dataLogger.GetWiderstandswert(i),
                            dataLogger.GetEinheit(),
                            dataLogger.GetBlockKennzeichnung(i)
                            );
                    }

                    // Any exception during the export shows the same error message that a failed
                    // save shows.
                    myExcel.ExcelCloseFile();
                }
                catch
                {
                    MessageBox.Show(this, CGlobal.Lang.Get(4717), CGlobal.Lang.Get(4716), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }

        private void cboUnit_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The unit list is also set from the registry in Load, before any data exists.
            // SelectGraphType dereferences dataLogger, so redraws are skipped while there is no
            // data. The combo is only enabled after a successful read or load.
            if (dataLogger == null)
            {
                return;
            }
            ShowCurve((int)SelectGraphType(cboUnit.SelectedIndex));
            Autoskalieren();
        }

        /// <summary>
        /// Index 0 keeps the unit read from the device. Indexes 1 to 3 choose milli, plain or kilo
        /// ohm, each per metre when the original unit contains "/M" after its first character. For
        /// example, an original unit "OHM/M" with index 3 gives kOhmm. Any other index, such as -1
        /// when nothing is selected, falls back to Ohm.
        /// </summary>
        private GraphEinheit SelectGraphType(int intIndex)
        {
            // wir unterscheiden eins von m
            CFormat myFormat = new CFormat();

            if (intIndex == 0)
            {
                // Umrechnung wurde deaktiviert! => aus dem Gerät extrahierte Einheit nehmen!
                return myFormat.GetEinheitIndex(dataLogger.GetOriginalEinheit());
            }
            else if(intIndex == 1)
            {
                if (dataLogger.GetOriginalEinheit().IndexOf("/M") > 0)
                {
                    // durch Meter geteilt!
                    return GraphEinheit.mOhmm;
                }
                else
                {
                    return GraphEinheit.mOhm;
                }
            }
            else if (intIndex == 2)
            {
                if (dataLogger.GetOriginalEinheit().IndexOf("/M") > 0)
                {
                    // durch Meter geteilt!
                    return GraphEinheit.Ohmm;
                }
                else
                {
                    return GraphEinheit.Ohm;
                }
            }
            else if (intIndex == 3)
            {
                if (dataLogger.GetOriginalEinheit().IndexOf("/M") > 0)
                {
                    // durch Meter geteilt!
                    return GraphEinheit.kOhmm;
                }
                else
                {
                    return GraphEinheit.kOhm;
                }
            }
            return GraphEinheit.Ohm;
        }

        private void frmAbkuehlkurve_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CRegistry RegTemp = new CRegistry();
            // The graph control is disposed here on closing, in addition to the normal form
            // disposal.
            this.cwGraph.Dispose();

            // save my selection!
            RegTemp.SetSetupValueHKCU("Settings", "CoolingCurveUnit", cboUnit.SelectedIndex);
        }
    }
}
