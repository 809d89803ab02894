/*
 * Runs one measurement session against the device behind CGlobal.GlobalSerial. MessungStarten
 * reads the protocol header, resets the trigger and the lists and arms tmrMessung. Each tick calls
 * MesswertErfassen, which queries the status, fetches a value, asks CMeasTrigger whether to keep
 * it, and adds kept values to messwerte, the list view and the graph. MessungStoppen can be
 * reached from the stop button, from closing the window or from the trigger's end. It halts
 * polling and hands messwerte to MessdatenSpeichern, which writes a protocol file and an Excel
 * file named after the start time. bolMessungLaeuft is the shared flag that guards start, stop,
 * options and timer re-arming.
 */
using System;
using System.IO;
using System.Collections;
using System.Globalization;
using MyFormat;
using MyFile;
using MyIni;
using MyRegistry;
using MyTimer;
using MyMeasTrigger;
using MyReportProtocol;
using Communication;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace _BASIC
{
    /// <summary>
    /// Messung: polls the device, lets CMeasTrigger decide which readings are kept, shows them and
    /// saves them as measurement protocol (.bpo) and Excel file after the stop.
    /// </summary>
    public class frmMeas : System.Windows.Forms.Form
    {
        /// <summary>
        /// Poll interval in ms when the settings give no acquisition interval.
        /// </summary>
        private const int C_ABFRAGEINTERVALL_MS = 250;

        private System.Windows.Forms.Button cmdStart;
        private System.Windows.Forms.Button cmdStop;
        private System.Windows.Forms.Button cmdMesswertUebernehmen;
        private System.Windows.Forms.Button cmdOptionen;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.Button cmdHelp;
        private System.Windows.Forms.Label labMesswert;
        private AxCWUIControlsLib.AxCWGraph cwGraph;
        private System.Windows.Forms.Label labObererGrenzwert;
        private System.Windows.Forms.Label labObererGrenzwertValue;
        private System.Windows.Forms.Label labUntererGrenzwert;
        private System.Windows.Forms.Label labUntererGrenzwertValue;
        private System.Windows.Forms.ListView lvwMesswerte;
        private System.Windows.Forms.ColumnHeader colNummer;
        private System.Windows.Forms.ColumnHeader colZeit;
        private System.Windows.Forms.ColumnHeader colMesswert;
        private System.Windows.Forms.ColumnHeader colBewertung;
        private System.Windows.Forms.StatusBar stbStatusBar;
        private System.Windows.Forms.StatusBarPanel stbStartTrigger;
        private System.Windows.Forms.StatusBarPanel stbStoppTrigger;
        private System.Windows.Forms.StatusBarPanel stbAnzahl;
        private System.Windows.Forms.Timer tmrMessung;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Shared by all polls of one session: MessungStarten calls Init before the first poll, and
        /// its status texts fill the two trigger panels of the status bar.
        /// </summary>
        private CMeasTrigger trigger = new CMeasTrigger();
        /// <summary>
        /// Restarted at each start; its elapsed milliseconds give both the kept reading's time and
        /// the whole seconds handed to the trigger.
        /// </summary>
        private CTimer messTimer = new CTimer();
        /// <summary>
        /// The kept readings (CMesswert), in the order they were taken.
        /// </summary>
        private ArrayList messwerte = new ArrayList();
        /// <summary>
        /// True from the end of a successful MessungStarten until MessungStoppen. The tick handler
        /// re-arms the timer only while it is true, and MesswertErfassen returns at once when it is
        /// false.
        /// </summary>
        private bool bolMessungLaeuft = false;
        /// <summary>
        /// True only when INIT was sent at this start, so the abort command is sent only for a
        /// measurement this form initiated.
        /// </summary>
        private bool bolMessungInitiiert = false;
        /// <summary>
        /// Set by the take-value button and cleared once a reading is kept, so each press keeps at
        /// most one reading in manual mode.
        /// </summary>
        private bool bolMesswertUebernehmen = false;
        /// <summary>
        /// Start time of the session; it names both saved files and is written as the Time entry
        /// and in the Excel header.
        /// </summary>
        private DateTime dtMessbeginn = DateTime.Now;

        // Header data of the protocol, read from the device at the start.
        private string strSeriennummer = "";
        private string strStation = "";
        private string strProgrammNr = "";
        private string strProgrammName = "";
        private string strUntererGrenzwert = "";
        private string strObererGrenzwert = "";

        // Settings of frmMessOptionen
        private bool bolManuelleUebernahme = false;
        private bool bolGrenzwerteAnzeigen = true;
        private bool bolGrafVerfolgen = true;
        /// <summary>
        /// Width of the time axis in seconds; EinstellungenLesen keeps it at least 1.
        /// </summary>
        private int intAngezeigteSekunden = 200;

        /// <summary>
        /// One kept reading. The device value stays in device notation ('.' decimals), as the
        /// protocol file needs it.
        /// </summary>
        private class CMesswert
        {
            /// <summary>
            /// Seconds since the start, set only when the reading is kept, e.g. 2750 ms gives 2.75.
            /// </summary>
            public double dblZeit;
            /// <summary>
            /// Value converted to ohm; used for the trigger, the graph, the value axis scale and
            /// the Excel export in ohm.
            /// </summary>
            public double dblOhm;
            public string strGeraetewert;
            /// <summary>
            /// Unit code taken from GetGraphIndexUnitString; the list view and the label turn it
            /// into text through GetEinheit.
            /// </summary>
            public string strEinheit;
            /// <summary>
            /// One rating character, or "" when the reply carried none.
            /// </summary>
            public string strBewertung;
        }

        public frmMeas()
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
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmMeas));
            this.cmdStart = new System.Windows.Forms.Button();
            this.cmdStop = new System.Windows.Forms.Button();
            this.cmdMesswertUebernehmen = new System.Windows.Forms.Button();
            this.cmdOptionen = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.cmdHelp = new System.Windows.Forms.Button();
            this.labMesswert = new System.Windows.Forms.Label();
            this.cwGraph = new AxCWUIControlsLib.AxCWGraph();
            this.labObererGrenzwert = new System.Windows.Forms.Label();
            this.labObererGrenzwertValue = new System.Windows.Forms.Label();
            this.labUntererGrenzwert = new System.Windows.Forms.Label();
            this.labUntererGrenzwertValue = new System.Windows.Forms.Label();
            this.lvwMesswerte = new System.Windows.Forms.ListView();
            this.colNummer = new System.Windows.Forms.ColumnHeader();
            this.colZeit = new System.Windows.Forms.ColumnHeader();
            this.colMesswert = new System.Windows.Forms.ColumnHeader();
            this.colBewertung = new System.Windows.Forms.ColumnHeader();
            this.stbStatusBar = new System.Windows.Forms.StatusBar();
            this.stbStartTrigger = new System.Windows.Forms.StatusBarPanel();
            this.stbStoppTrigger = new System.Windows.Forms.StatusBarPanel();
            this.stbAnzahl = new System.Windows.Forms.StatusBarPanel();
            this.tmrMessung = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.cwGraph)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbStartTrigger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbStoppTrigger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAnzahl)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdStart
            // 
            this.cmdStart.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdStart.Location = new System.Drawing.Point(584, 376);
            this.cmdStart.Name = "cmdStart";
            this.cmdStart.Size = new System.Drawing.Size(160, 24);
            this.cmdStart.TabIndex = 0;
            this.cmdStart.Text = "Start";
            this.cmdStart.Click += new System.EventHandler(this.cmdStart_Click);
            // 
            // cmdStop
            // 
            this.cmdStop.Enabled = false;
            this.cmdStop.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdStop.Location = new System.Drawing.Point(584, 408);
            this.cmdStop.Name = "cmdStop";
            this.cmdStop.Size = new System.Drawing.Size(160, 24);
            this.cmdStop.TabIndex = 1;
            this.cmdStop.Text = "Stopp";
            this.cmdStop.Click += new System.EventHandler(this.cmdStop_Click);
            // 
            // cmdMesswertUebernehmen
            // 
            this.cmdMesswertUebernehmen.Enabled = false;
            this.cmdMesswertUebernehmen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdMesswertUebernehmen.Location = new System.Drawing.Point(584, 440);
            this.cmdMesswertUebernehmen.Name = "cmdMesswertUebernehmen";
            this.cmdMesswertUebernehmen.Size = new System.Drawing.Size(160, 24);
            this.cmdMesswertUebernehmen.TabIndex = 2;
            this.cmdMesswertUebernehmen.Text = "Messwert übernehmen";
            this.cmdMesswertUebernehmen.Visible = false;
            this.cmdMesswertUebernehmen.Click += new System.EventHandler(this.cmdMesswertUebernehmen_Click);
            // 
            // cmdOptionen
            // 
            this.cmdOptionen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdOptionen.Location = new System.Drawing.Point(584, 472);
            this.cmdOptionen.Name = "cmdOptionen";
            this.cmdOptionen.Size = new System.Drawing.Size(160, 24);
            this.cmdOptionen.TabIndex = 3;
            this.cmdOptionen.Text = "Optionen...";
            this.cmdOptionen.Click += new System.EventHandler(this.cmdOptionen_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdClose.Location = new System.Drawing.Point(584, 504);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(112, 24);
            this.cmdClose.TabIndex = 4;
            this.cmdClose.Text = "Schließen";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // cmdHelp
            // 
            this.cmdHelp.Image = ((System.Drawing.Image)(resources.GetObject("cmdHelp.Image")));
            this.cmdHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdHelp.Location = new System.Drawing.Point(704, 504);
            this.cmdHelp.Name = "cmdHelp";
            this.cmdHelp.Size = new System.Drawing.Size(40, 24);
            this.cmdHelp.TabIndex = 5;
            this.cmdHelp.Click += new System.EventHandler(this.cmdHelp_Click);
            // 
            // labMesswert
            // 
            this.labMesswert.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labMesswert.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labMesswert.Location = new System.Drawing.Point(8, 8);
            this.labMesswert.Name = "labMesswert";
            this.labMesswert.Size = new System.Drawing.Size(568, 48);
            this.labMesswert.TabIndex = 6;
            this.labMesswert.Text = "-";
            this.labMesswert.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cwGraph
            // 
            this.cwGraph.Location = new System.Drawing.Point(8, 64);
            this.cwGraph.Name = "cwGraph";
            this.cwGraph.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("cwGraph.OcxState")));
            this.cwGraph.Size = new System.Drawing.Size(568, 304);
            this.cwGraph.TabIndex = 7;
            // 
            // labObererGrenzwert
            // 
            this.labObererGrenzwert.Location = new System.Drawing.Point(584, 64);
            this.labObererGrenzwert.Name = "labObererGrenzwert";
            this.labObererGrenzwert.Size = new System.Drawing.Size(160, 16);
            this.labObererGrenzwert.TabIndex = 8;
            this.labObererGrenzwert.Text = "Oberer Grenzwert:";
            // 
            // labObererGrenzwertValue
            // 
            this.labObererGrenzwertValue.Location = new System.Drawing.Point(584, 80);
            this.labObererGrenzwertValue.Name = "labObererGrenzwertValue";
            this.labObererGrenzwertValue.Size = new System.Drawing.Size(160, 16);
            this.labObererGrenzwertValue.TabIndex = 9;
            this.labObererGrenzwertValue.Text = "-";
            // 
            // labUntererGrenzwert
            // 
            this.labUntererGrenzwert.Location = new System.Drawing.Point(584, 336);
            this.labUntererGrenzwert.Name = "labUntererGrenzwert";
            this.labUntererGrenzwert.Size = new System.Drawing.Size(160, 16);
            this.labUntererGrenzwert.TabIndex = 10;
            this.labUntererGrenzwert.Text = "Unterer Grenzwert:";
            // 
            // labUntererGrenzwertValue
            // 
            this.labUntererGrenzwertValue.Location = new System.Drawing.Point(584, 352);
            this.labUntererGrenzwertValue.Name = "labUntererGrenzwertValue";
            this.labUntererGrenzwertValue.Size = new System.Drawing.Size(160, 16);
            this.labUntererGrenzwertValue.TabIndex = 11;
            this.labUntererGrenzwertValue.Text = "-";
            // 
            // lvwMesswerte
            // 
            this.lvwMesswerte.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                           this.colNummer,
                                                                                           this.colZeit,
                                                                                           this.colMesswert,
                                                                                           this.colBewertung});
            this.lvwMesswerte.FullRowSelect = true;
            this.lvwMesswerte.GridLines = true;
            this.lvwMesswerte.Location = new System.Drawing.Point(8, 376);
            this.lvwMesswerte.MultiSelect = false;
            this.lvwMesswerte.Name = "lvwMesswerte";
            this.lvwMesswerte.Size = new System.Drawing.Size(568, 152);
            this.lvwMesswerte.TabIndex = 12;
            this.lvwMesswerte.View = System.Windows.Forms.View.Details;
            // 
            // colNummer
            // 
            this.colNummer.Text = "Nr.";
            this.colNummer.Width = 64;
            // 
            // colZeit
            // 
            this.colZeit.Text = "Zeit (s)";
            this.colZeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colZeit.Width = 120;
            // 
            // colMesswert
            // 
            this.colMesswert.Text = "Messwert";
            this.colMesswert.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colMesswert.Width = 200;
            // 
            // colBewertung
            // 
            this.colBewertung.Text = "Bewertung";
            this.colBewertung.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colBewertung.Width = 120;
            // 
            // stbStatusBar
            // 
            this.stbStatusBar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stbStatusBar.Location = new System.Drawing.Point(0, 537);
            this.stbStatusBar.Name = "stbStatusBar";
            this.stbStatusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
                                                                                             this.stbStartTrigger,
                                                                                             this.stbStoppTrigger,
                                                                                             this.stbAnzahl});
            this.stbStatusBar.ShowPanels = true;
            this.stbStatusBar.Size = new System.Drawing.Size(752, 24);
            this.stbStatusBar.SizingGrip = false;
            this.stbStatusBar.TabIndex = 13;
            // 
            // stbStartTrigger
            // 
            this.stbStartTrigger.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.stbStartTrigger.Width = 316;
            // 
            // stbStoppTrigger
            // 
            this.stbStoppTrigger.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.stbStoppTrigger.Width = 316;
            // 
            // stbAnzahl
            // 
            this.stbAnzahl.Width = 120;
            // 
            // tmrMessung
            // 
            this.tmrMessung.Interval = 250;
            this.tmrMessung.Tick += new System.EventHandler(this.tmrMessung_Tick);
            // 
            // frmMeas
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(752, 561);
            this.Controls.Add(this.stbStatusBar);
            this.Controls.Add(this.lvwMesswerte);
            this.Controls.Add(this.labUntererGrenzwertValue);
            this.Controls.Add(this.labUntererGrenzwert);
            this.Controls.Add(this.labObererGrenzwertValue);
            this.Controls.Add(this.labObererGrenzwert);
            this.Controls.Add(this.cwGraph);
            this.Controls.Add(this.labMesswert);
            this.Controls.Add(this.cmdHelp);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.cmdOptionen);
            this.Controls.Add(this.cmdMesswertUebernehmen);
            this.Controls.Add(this.cmdStop);
            this.Controls.Add(this.cmdStart);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMeas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Messung";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmMeas_Closing);
            this.Load += new System.EventHandler(this.frmMeas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cwGraph)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbStartTrigger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbStoppTrigger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAnzahl)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private void frmMeas_Load(object sender, System.EventArgs e)
        {
            // Texts come first, then the settings, which also set the axis ranges. The status bar
            // is filled last, with the trigger texts and a count of 0.
            UpdateUI();
            EinstellungenLesen();
            StatusBarAktualisieren();
        }

        /*
         * Formular Texte ! Sub UpdateUI
         * */
        private void UpdateUI()
        {
            this.Text = CGlobal.Lang.Get(3800);
            cmdStart.Text = CGlobal.Lang.Get(3801);
            cmdStop.Text = CGlobal.Lang.Get(3802);
            cmdOptionen.Text = CGlobal.Lang.Get(3803);
            cmdClose.Text = CGlobal.Lang.Get(3804);
            cmdMesswertUebernehmen.Text = CGlobal.Lang.Get(3805);
            colNummer.Text = CGlobal.Lang.Get(3806);
            colZeit.Text = CGlobal.Lang.Get(3807);
            colMesswert.Text = CGlobal.Lang.Get(3808);
            colBewertung.Text = CGlobal.Lang.Get(3809);
            labObererGrenzwert.Text = CGlobal.Lang.Get(3810) + ":";
            labUntererGrenzwert.Text = CGlobal.Lang.Get(3811) + ":";
            // The graph shows the value in ohm over the time in seconds.
            cwGraph.Axes.Item(1).Caption = CGlobal.Lang.Get(5415);
            cwGraph.Axes.Item(2).Caption = CGlobal.Lang.Get(5402);
        }

        /// <summary>
        /// Reads the display and acquisition settings that frmMessOptionen stores. The trigger
        /// settings are read by CMeasTrigger itself.
        /// </summary>
        private void EinstellungenLesen()
        {
            CRegistry objRegistry = new CRegistry();

            // Each switch counts as on only when the stored value is exactly 1; the third argument
            // is the value used when nothing is stored. For example, a missing
            // MeasurementShowLimits gives 1, so the limits are shown.
            bolManuelleUebernahme = (objRegistry.GetSetupValueHKCU("Settings", "MeasurementManualAcquisition", 0) == 1);
            bolGrenzwerteAnzeigen = (objRegistry.GetSetupValueHKCU("Settings", "MeasurementShowLimits", 1) == 1);
            bolGrafVerfolgen = (objRegistry.GetSetupValueHKCU("Settings", "MeasurementDisplayTrace", 1) == 1);
            intAngezeigteSekunden = objRegistry.GetSetupValueHKCU("Settings", "MeasurementDisplayedSeconds", 200);
            // A stored 0 or a negative width becomes 1 second, so the time axis always spans at
            // least one second.
            if (intAngezeigteSekunden < 1)
            {
                intAngezeigteSekunden = 1;
            }

            // Only visibility is set here; whether the button can be clicked is decided by
            // TastenFreigeben.
            cmdMesswertUebernehmen.Visible = bolManuelleUebernahme;
            labObererGrenzwert.Visible = bolGrenzwerteAnzeigen;
            labObererGrenzwertValue.Visible = bolGrenzwerteAnzeigen;
            labUntererGrenzwert.Visible = bolGrenzwerteAnzeigen;
            labUntererGrenzwertValue.Visible = bolGrenzwerteAnzeigen;
            // A newest time of 0 gives the time axis 0 to intAngezeigteSekunden; the value axis is
            // scaled to the values already kept.
            GrafAktualisieren(0);
        }

        private void cmdStart_Click(object sender, System.EventArgs e)
        {
            MessungStarten();
        }

        private void cmdStop_Click(object sender, System.EventArgs e)
        {
            MessungStoppen();
        }

        private void cmdMesswertUebernehmen_Click(object sender, System.EventArgs e)
        {
            // The next new value the trigger accepts is kept.
            bolMesswertUebernehmen = true;
        }

        private void cmdOptionen_Click(object sender, System.EventArgs e)
        {
            // The button is already disabled while a session runs; this guard keeps the settings
            // from changing under a running measurement.
            if (bolMessungLaeuft)
            {
                return;
            }
            frmMessOptionen optionen = new frmMessOptionen();
            if (optionen.ShowDialog(this) == DialogResult.OK)
            {
                // The trigger reloads its settings on the next reading.
                trigger.SetInitFalse();
                EinstellungenLesen();
            }
            // The dialog is disposed whatever it returned.
            optionen.Dispose();
        }

        private void cmdClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void cmdHelp_Click(object sender, System.EventArgs e)
        {
            CHelp l_help = new CHelp();
            l_help.CallHelp(this, 3800);
        }

        private void frmMeas_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Closing the window ends a running measurement like the stop button.
            if (bolMessungLaeuft)
            {
                // Stopping here also saves the kept values before the window goes away.
                MessungStoppen();
            }
        }

        private void tmrMessung_Tick(object sender, System.EventArgs e)
        {
            // No new tick while the device is queried.
            tmrMessung.Enabled = false;
            MesswertErfassen();
            // When this poll ended the session, MessungStoppen has already run, and the timer
            // stays off.
            if (bolMessungLaeuft)
            {
                tmrMessung.Enabled = true;
            }
        }

        /// <summary>
        /// Checks the device, reads the protocol header, resets the trigger and starts polling.
        /// Returns false when the measurement did not start.
        /// </summary>
        internal bool MessungStarten()
        {
            // A second start while a session runs is refused.
            if (bolMessungLaeuft)
            {
                return false;
            }
            CCommunication comFrame = new CCommunication();
            // A bad device state returns false before anything on the form has changed.
            if (!comFrame.GeraeteZustandOk())
            {
                return false;
            }
            // The header is read before the lists are cleared, so a failed read leaves the
            // previous session's values on screen.
            if (!KopfdatenLesen())
            {
                MessageBox.Show(this, CGlobal.GlobalSerial.GetErrorString(true), CGlobal.Lang.Get(3800),
                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }

            CRegistry objRegistry = new CRegistry();
            // Settings are re-read so the axis width and the manual mode match the registry at
            // this start.
            EinstellungenLesen();
            trigger.Init();
            messwerte.Clear();
            lvwMesswerte.Items.Clear();
            cwGraph.ClearData();
            labMesswert.Text = "-";
            bolMesswertUebernehmen = false;
            dtMessbeginn = DateTime.Now;

            bolMessungInitiiert = false;
            // INIT is sent unless the setting is switched off (default 1). If it fails,
            // bolMessungLaeuft stays false and the timer never starts.
            if (objRegistry.GetSetupValueHKCU("Settings", "MeasurementInitiateMeasurement", 1) == 1)
            {
                if (!CGlobal.GlobalSerial.SendCommand("INIT"))
                {
                    MessageBox.Show(this, CGlobal.GlobalSerial.GetErrorString(true), CGlobal.Lang.Get(3800),
                        MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return false;
                }
                bolMessungInitiiert = true;
            }

            // The acquisition interval applies only when it is switched on; otherwise the device
            // is polled at a short fixed rate and every new value is taken.
            if (objRegistry.GetSetupValueHKCU("Settings", "MeasurementMeasIntervalActive", 0) == 1)
            {
                // A stored 0 becomes 1 ms, and a missing value gives 1000 ms.
                tmrMessung.Interval = Math.Max(1, objRegistry.GetSetupValueHKCU("Settings", "MeasurementMeasInterval", 1000));
            }
            else
            {
                tmrMessung.Interval = C_ABFRAGEINTERVALL_MS;
            }

            // The elapsed time counts from here, just before the flag is set and the first tick is
            // allowed.
            messTimer.StartTimer();
            bolMessungLaeuft = true;
            TastenFreigeben();
            StatusBarAktualisieren();
            // The timer is enabled last, after the flag is set, because the tick handler re-arms
            // only while the flag is true.
            tmrMessung.Enabled = true;
            return true;
        }

        /// <summary>
        /// Serial number, station, program number and name and the limits of the current program.
        /// Stops at the first failed query.
        /// </summary>
        private bool KopfdatenLesen()
        {
            CFormat myFormat = new CFormat();
            string strAntwort;

            // The serial number is taken from the comma-separated *IDN? reply at parameter index
            // 3.
            if (!CGlobal.GlobalSerial.SendReceiveCommand("*IDN?", out strAntwort))
            {
                return false;
            }
            strSeriennummer = myFormat.GetIndexedParameterFromString(strAntwort, 3, ",", "-");
            if (!CGlobal.GlobalSerial.SendReceiveCommand("SYST:STAN?", out strAntwort))
            {
                return false;
            }
            strStation = strAntwort;
            if (!CGlobal.GlobalSerial.SendReceiveCommand("*RCL?", out strAntwort))
            {
                return false;
            }
            strProgrammNr = strAntwort;
            // The name query needs the program number returned by *RCL?, so the two queries must
            // stay in this order.
            if (!CGlobal.GlobalSerial.SendReceiveCommand("MEM:STAT:NAME? " + strProgrammNr, out strAntwort))
            {
                return false;
            }
            strProgrammName = strAntwort;
            if (!CGlobal.GlobalSerial.SendReceiveCommand("CALC:LIM:LOW?", out strAntwort))
            {
                return false;
            }
            strUntererGrenzwert = strAntwort;
            if (!CGlobal.GlobalSerial.SendReceiveCommand("CALC:LIM:UPP?", out strAntwort))
            {
                return false;
            }
            strObererGrenzwert = strAntwort;

            // The limits are in ohm, as frmProgram edits them.
            labUntererGrenzwertValue.Text = myFormat.GetMesswertMitEinheit(myFormat.ConvertStringToDouble(strUntererGrenzwert, 0), false);
            labObererGrenzwertValue.Text = myFormat.GetMesswertMitEinheit(myFormat.ConvertStringToDouble(strObererGrenzwert, 0), false);
            return true;
        }

        /// <summary>
        /// One poll: asks the device for a new value, passes the result to the trigger and keeps
        /// the value when the trigger accepts it.
        /// </summary>
        internal void MesswertErfassen()
        {
            if (!bolMessungLaeuft)
            {
                return;
            }
            CFormat myFormat = new CFormat();
            CGlobal.MeasValueState enuZustand = CGlobal.MeasValueState.NoValue;
            CMesswert messwert = null;
            string strAntwort;

            // The status reply is read as an integer and tested for the value 32: a reply of 48
            // has it (48 & 32 = 32), and 16 does not. Without it the state stays NoValue and
            // nothing is fetched.
            if (!CGlobal.GlobalSerial.SendReceiveCommand("S:O:C?", out strAntwort))
            {
                enuZustand = CGlobal.MeasValueState.Error;
            }
            else if ((myFormat.ConvertStringToInt(strAntwort, 0) & 32) == 32)
            {
                // NEW DATA
                if (!CGlobal.GlobalSerial.SendReceiveCommand("FETC?", out strAntwort))
                {
                    enuZustand = CGlobal.MeasValueState.Error;
                }
                else
                {
                    messwert = MesswertAuswerten(strAntwort);
                    // A fetched reply that cannot be parsed also counts as Error for the trigger.
                    enuZustand = (messwert == null) ? CGlobal.MeasValueState.Error : CGlobal.MeasValueState.NewValue;
                }
            }

            // The trigger gets whole seconds, truncated: 2750 ms gives 2.
            long lngMillisekunden = messTimer.GetElapsedMilliseconds();
            // Read before MessenOk, so a change from inactive to active during this call can be
            // detected.
            bool bolWarAktiv = trigger.MessungAktiv();
            // With no reading the trigger is passed 0.0 ohm; the count does not yet include this
            // reading.
            bool bolOk = trigger.MessenOk((int)(lngMillisekunden / 1000), (messwert == null) ? 0.0 : messwert.dblOhm, messwerte.Count, enuZustand);
            if (!bolWarAktiv && trigger.MessungAktiv())
            {
                // The duration stop counts from the moment the start trigger fired.
                trigger.SetMessungStartZeit();
            }

            if (messwert != null)
            {
                // The label shows every parsed reading, whether or not it is kept.
                labMesswert.Text = myFormat.ConvertDeviceDoubleStringToSystemDoubleString(messwert.strGeraetewert) + " " + myFormat.GetEinheit(messwert.strEinheit);
                // Automatic mode keeps every reading the trigger accepts. Manual mode also needs
                // the button flag, which stays set until an accepted reading uses it.
                if (bolOk && (!bolManuelleUebernahme || bolMesswertUebernehmen))
                {
                    messwert.dblZeit = lngMillisekunden / 1000.0;
                    MesswertHinzufuegen(messwert);
                    bolMesswertUebernehmen = false;
                }
            }

            // Updated on every poll, so the trigger texts follow even when nothing is kept.
            StatusBarAktualisieren();
            // Checked after keeping, so a reading accepted on the last poll is already in
            // messwerte when saving starts.
            if (trigger.MessenBeendet())
            {
                MessungStoppen();
            }
        }

        /// <summary>
        /// Splits a FETC? reply such as "12.345MOHM,=" into value, unit and rating. Returns null
        /// when the reply holds no number.
        /// </summary>
        private CMesswert MesswertAuswerten(string strAntwort)
        {
            CFormat myFormat = new CFormat();
            CMesswert messwert = new CMesswert();
            // strWert is the reply without its rating part; the value, the unit and the rating are
            // all derived from it and from the full reply.
            string strWert = myFormat.ReplaceBewertung(strAntwort);

            messwert.strGeraetewert = myFormat.RemoveAlphaChars(strWert);
            if (messwert.strGeraetewert.Length == 0)
            {
                // An empty value string means the reply carried no number.
                return null;
            }
            try
            {
                // The ohm conversion reads the whole reply. Only FormatException is turned into
                // null.
                messwert.dblOhm = myFormat.ConvertMeasvalueAndUnitIntoDoubleOhm(strAntwort);
            }
            catch (FormatException)
            {
                return null;
            }
            // The unit index is found in the value part, not in the full reply.
            messwert.strEinheit = myFormat.GetGraphIndexUnitString(myFormat.GetEinheitIndex(strWert));
            messwert.strBewertung = "";
            // The rating is taken only when ReplaceBewertung made the reply shorter; otherwise it
            // stays "".
            if (strAntwort.Length > strWert.Length)
            {
                // The rating is the character after the comma.
                messwert.strBewertung = strAntwort.Substring(strAntwort.Length - 1);
            }
            return messwert;
        }

        private void MesswertHinzufuegen(CMesswert messwert)
        {
            CFormat myFormat = new CFormat();
            messwerte.Add(messwert);

            // The number column is the 1-based position after Add, the same index as the V entries
            // of the protocol.
            ListViewItem item = new ListViewItem(messwerte.Count.ToString());
            // The list view uses the current culture's separator; the protocol file uses the
            // invariant one.
            item.SubItems.Add(messwert.dblZeit.ToString("0.0"));
            item.SubItems.Add(myFormat.ConvertDeviceDoubleStringToSystemDoubleString(messwert.strGeraetewert) + " " + myFormat.GetEinheit(messwert.strEinheit));
            item.SubItems.Add(messwert.strBewertung);
            lvwMesswerte.Items.Add(item);
            item.EnsureVisible();

            // The point is plotted at time and ohm, then both axes are recomputed for the new
            // data.
            cwGraph.ChartXvsY(messwert.dblZeit, messwert.dblOhm, true);
            GrafAktualisieren(messwert.dblZeit);
        }

        /// <summary>
        /// Time axis: the displayed seconds, moved along with the newest value when the graph
        /// follows it. Value axis: from 0 to the scale of the largest value.
        /// </summary>
        private void GrafAktualisieren(double dblNeuesteZeit)
        {
            CFormat myFormat = new CFormat();
            double dblXMin = 0;
            // With a width of 200 s, a newest time of 250 s gives 50 to 250 s and 150 s gives 0 to
            // 200 s. Without following, the axis stays at 0 to 200 s.
            if (bolGrafVerfolgen && dblNeuesteZeit > intAngezeigteSekunden)
            {
                dblXMin = dblNeuesteZeit - intAngezeigteSekunden;
            }
            cwGraph.Axes.Item(1).Minimum = dblXMin;
            cwGraph.Axes.Item(1).Maximum = dblXMin + intAngezeigteSekunden;

            double dblMax = 0;
            // All kept values are scanned on each call; with none kept, the maximum stays 0.
            foreach (CMesswert messwert in messwerte)
            {
                if (messwert.dblOhm > dblMax)
                {
                    dblMax = messwert.dblOhm;
                }
            }
            cwGraph.Axes.Item(2).Minimum = 0;
            cwGraph.Axes.Item(2).Maximum = myFormat.GetMaxScaleValue(dblMax);
        }

        /// <summary>
        /// Ends the polling and, outside the demo version, saves the kept values.
        /// </summary>
        internal void MessungStoppen()
        {
            // A second call returns at once, so closing after the trigger has ended the session
            // does not save twice.
            if (!bolMessungLaeuft)
            {
                return;
            }
            // The timer goes off first, so no tick runs during the abort or the saving.
            tmrMessung.Enabled = false;
            bolMessungLaeuft = false;
            if (bolMessungInitiiert)
            {
                // Sent only when this session sent INIT; the result of the call is not checked.
                CGlobal.GlobalSerial.SendCommand("abor");
                bolMessungInitiiert = false;
            }
            TastenFreigeben();
            StatusBarAktualisieren();

            // The demo version never saves, and a session with no kept values writes nothing.
            if (CGlobal.Bol_2316DemoVersion == false && messwerte.Count > 0)
            {
                MessdatenSpeichern();
            }
        }

        /// <summary>
        /// Writes the protocol file and the Excel file as the settings ask. Returns the protocol
        /// file name, or "" when none was written.
        /// </summary>
        internal string MessdatenSpeichern()
        {
            CRegistry objRegistry = new CRegistry();
            // Both file names use this one stamp of the start time, so the .bpo and .xls files of
            // one session pair up.
            string strZeitstempel = dtMessbeginn.ToString("yyyyMMdd_HHmmss");
            string strProtokoll = "";

            try
            {
                // Both files are on by default. Printing is possible only inside this branch,
                // because it needs the protocol file name.
                if (objRegistry.GetSetupValueHKCU("Settings", "MeasurementSaveRawdataFile", 1) == 1)
                {
                    strProtokoll = ProtokollDateiSchreiben(strZeitstempel);
                    if (objRegistry.GetSetupValueHKCU("Settings", "MeasurementPrintMeasdataOnline", 0) == 1)
                    {
                        CReportProtocol objProt = new CReportProtocol();
                        objProt.InitProtocolReport(this.Handle, strProtokoll, false);
                        objProt.Dispose();
                    }
                }
                if (objRegistry.GetSetupValueHKCU("Settings", "MeasurementSaveExcelFile", 1) == 1)
                {
                    ExcelDateiSchreiben(strZeitstempel);
                }
            }
            catch
            {
                // Any exception from either writer shows text 3813. If the protocol write fails,
                // the Excel file is not attempted.
                MessageBox.Show(this, CGlobal.Lang.Get(3813), CGlobal.Lang.Get(3800), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            // This is "" when the protocol is switched off or when its writing failed.
            return strProtokoll;
        }

        /// <summary>
        /// The measurement protocol (.bpo) as the INI file CReportProtocol prints, in the folder
        /// CFile.LoadMeasdataFileBpo opens, signed for CFile.CheckCrc32.
        /// </summary>
        private string ProtokollDateiSchreiben(string strZeitstempel)
        {
            CRegistry objRegistry = new CRegistry();
            CFile myFile = new CFile();
            CFormat myFormat = new CFormat();
            CIni objIni = new CIni();

            // The folder comes from the registry, defaulting to a Measdata folder under the
            // documents path. It is made absolute and created if it is missing.
            string strVerzeichnis = myFile.GetAbsPath(objRegistry.GetSetupStringHKCU("Directories", "Measdata", myFile.GetDocumentsPath("Measdata")));
            myFile.CheckCreateDirectory(strVerzeichnis);
            // The name is the configured base name (default text 3815, or "" when that is null),
            // then "_", the stamp and ".bpo".
            string strDatei = Path.Combine(strVerzeichnis,
                objRegistry.GetSetupStringHKCU("Settings", "MeasurementRawdataDefaultFilename", CGlobal.Lang.Get(3815) ?? "") + "_" + strZeitstempel + ".bpo");
            if (File.Exists(strDatei))
            {
                // Writing INI values into an existing file would keep its other keys, such as V
                // entries beyond the new Count, so the old file is removed first.
                File.Delete(strDatei);
            }

            // Time uses the current culture's date format, unlike the invariant numbers in VALUES.
            objIni.WriteValue("BASIC", "Time", dtMessbeginn.ToString(), strDatei);
            objIni.WriteValue("BASIC", "ProgramNo", strProgrammNr, strDatei);
            objIni.WriteValue("BASIC", "ProgramName", strProgrammName, strDatei);
            objIni.WriteValue("BASIC", "Device", strSeriennummer, strDatei);
            objIni.WriteValue("BASIC", "Caption", strStation, strDatei);
            // Device notation with the ohm text; the report turns '.' into the local separator.
            objIni.WriteValue("BASIC", "LimMax", strObererGrenzwert + " " + myFormat.GetEinheit("OHM"), strDatei);
            objIni.WriteValue("BASIC", "LimMin", strUntererGrenzwert + " " + myFormat.GetEinheit("OHM"), strDatei);
            objIni.WriteValue("BASIC", "Creator", Ersteller(), strDatei);
            objIni.WriteValue("BASIC", "Component", objRegistry.GetSetupStringHKCU("Settings", "MeasdataComponent", ""), strDatei);
            objIni.WriteValue("BASIC", "Batch", objRegistry.GetSetupStringHKCU("Settings", "MeasdataBatch", ""), strDatei);
            objIni.WriteValue("BASIC", "Index", objRegistry.GetSetupStringHKCU("Settings", "MeasdataIndex", ""), strDatei);
            objIni.WriteValue("BASIC", "Note", objRegistry.GetSetupStringHKCU("Settings", "MeasdataNote", ""), strDatei);
            objIni.WriteValue("BASIC", "Description", objRegistry.GetSetupStringHKCU("Settings", "MeasdataDescription", ""), strDatei);

            // Count is written with 1-based keys V1 to Vn following.
            objIni.WriteValue("VALUES", "Count", messwerte.Count.ToString(), strDatei);
            for (int i = 0; i < messwerte.Count; i++)
            {
                CMesswert messwert = (CMesswert)messwerte[i];
                // time, ohm value, device value, unit code, rating: '.' decimals, no comma in a
                // field, since the report splits the line at commas.
                objIni.WriteValue("VALUES", "V" + (i + 1).ToString(),
                    messwert.dblZeit.ToString("0.0", CultureInfo.InvariantCulture) + "," +
                    messwert.dblOhm.ToString("R", CultureInfo.InvariantCulture) + "," +
                    messwert.strGeraetewert + "," +
                    messwert.strEinheit + "," +
                    messwert.strBewertung, strDatei);
            }

            // Signing comes after the last write, so the signature covers the finished file.
            ProtokollDateiSignieren(strDatei);
            return strDatei;
        }

        /// <summary>
        /// CFile's signature, which CheckCrc32 verifies when the protocol is printed.
        /// </summary>
        private void ProtokollDateiSignieren(string strDatei)
        {
            new CFile().SignFile(strDatei);
        }

        /// <summary>
        /// The user as frmMain's status bar names him.
        /// </summary>
        private string Ersteller()
        {
            // A temporary creator name wins even in master mode; only null skips it, so an empty
            // name would still be used.
            if (CGlobal.Str_TempCreatorName != null)
            {
                return CGlobal.Str_TempCreatorName;
            }
            if (CGlobal.Bol_Master)
            {
                return CGlobal.Str_MasterName;
            }
            return CGlobal.Str_UserName;
        }

        /// <summary>
        /// The values as Excel file, written like frmAbkuehlkurve's export into the datalogger
        /// folder; in ohm or in the device unit.
        /// </summary>
        private string ExcelDateiSchreiben(string strZeitstempel)
        {
            CRegistry objRegistry = new CRegistry();
            CFile myFile = new CFile();
            CFormat myFormat = new CFormat();
            // Off by default, so values are exported in the device unit unless this is switched
            // on.
            bool bolInOhm = (objRegistry.GetSetupValueHKCU("Settings", "MeasurementSaveExcelValuesInOhm", 0) == 1);

            string strVerzeichnis = myFile.GetAbsPath(objRegistry.GetSetupStringHKCU("Directories", "Datalogger", myFile.GetDocumentsPath("Datalogger")));
            myFile.CheckCreateDirectory(strVerzeichnis);
            string strDatei = Path.Combine(strVerzeichnis,
                objRegistry.GetSetupStringHKCU("Settings", "MeasurementExcelDefaultFilename", CGlobal.Lang.Get(3815) ?? "") + "_" + strZeitstempel + ".xls");
            // ExcelCreateFile does not overwrite.
            if (File.Exists(strDatei))
            {
                File.Delete(strDatei);
            }

            // The calls must follow this order: create, header entry, one data column per value,
            // close.
            CExcelDatalogger myExcel = new CExcelDatalogger();
            myExcel.ExcelCreateFile(strDatei);
            myExcel.ExcelCreateStandardEntry(strStation, strSeriennummer, dtMessbeginn.ToString(),
                objRegistry.GetSetupStringHKCU("Settings", "MeasdataDescription", ""));
            foreach (CMesswert messwert in messwerte)
            {
                if (bolInOhm)
                {
                    myExcel.AddNewDataColumn(messwert.dblZeit, messwert.dblOhm, "OHM", messwert.strBewertung);
                }
                else
                {
                    // The device-notation value is parsed back to a number and keeps the device
                    // unit code.
                    myExcel.AddNewDataColumn(messwert.dblZeit, myFormat.ConvertStringToDouble(messwert.strGeraetewert, 0), messwert.strEinheit, messwert.strBewertung);
                }
            }
            myExcel.ExcelCloseFile();
            return strDatei;
        }

        private void TastenFreigeben()
        {
            // While running, only stop and take-value are enabled. The close box still works,
            // which is why Closing stops the session.
            cmdStart.Enabled = !bolMessungLaeuft;
            cmdStop.Enabled = bolMessungLaeuft;
            cmdOptionen.Enabled = !bolMessungLaeuft;
            cmdClose.Enabled = !bolMessungLaeuft;
            cmdMesswertUebernehmen.Enabled = bolMessungLaeuft;
        }

        private void StatusBarAktualisieren()
        {
            stbStartTrigger.Text = trigger.GetStatusBarStartTrigger();
            stbStoppTrigger.Text = trigger.GetStatusBarStoppTrigger();
            // Text 3812 followed by the number of kept readings.
            stbAnzahl.Text = CGlobal.Lang.Get(3812) + " " + messwerte.Count.ToString();
        }
    }
}
