/*
 * A tool window that sends a typed command string over the serial port held in
 * CGlobal.GlobalSerial, optionally repeated, and lists any replies. cmdSend_Click opens the port
 * and then sends the text numRepeat times. Text with a '?' after its first character goes through
 * SendReceiveCommand, and each answer is added to lstReceive. Any other text goes through
 * SendCommand and nothing is listed. While a batch runs, Send and Quit are disabled, and
 * frmCommandInterpreter_Cancel reads cmdQuit.Enabled to refuse closing. UpdateUI takes every
 * visible text from CGlobal.Lang.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms; 
using MyTimer;

namespace _BASIC
{
	/// <summary>
	/// Zusammenfassung für frmCommandInterpreter.
	/// </summary>
	public class frmCommandInterpreter : System.Windows.Forms.Form
	{
        private System.Windows.Forms.TextBox txtSend;
        private System.Windows.Forms.Button cmdQuit;
        private System.Windows.Forms.Button cmdSend;
        private System.Windows.Forms.NumericUpDown numRepeat;
        private System.Windows.Forms.Label labRepeat;
        private System.Windows.Forms.TextBox txtComment;
        private System.Windows.Forms.ListBox lstReceive;
        private System.Windows.Forms.Button cmdPanParameterizeHelp;
        private System.Windows.Forms.GroupBox grpSendReceive;
        private System.Windows.Forms.Label labSenden;
        private System.Windows.Forms.Label labEmpfangen;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
        private System.ComponentModel.Container components = null;
		public frmCommandInterpreter()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung.
			//
            this.InitializeComponent();
            // UpdateUI must follow InitializeComponent, because it writes into controls that only
            // exist afterwards and replaces the designer's default texts.
            this.UpdateUI();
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmCommandInterpreter));
            this.grpSendReceive = new System.Windows.Forms.GroupBox();
            this.lstReceive = new System.Windows.Forms.ListBox();
            this.labRepeat = new System.Windows.Forms.Label();
            this.numRepeat = new System.Windows.Forms.NumericUpDown();
            this.labEmpfangen = new System.Windows.Forms.Label();
            this.labSenden = new System.Windows.Forms.Label();
            this.txtSend = new System.Windows.Forms.TextBox();
            this.cmdQuit = new System.Windows.Forms.Button();
            this.cmdSend = new System.Windows.Forms.Button();
            this.txtComment = new System.Windows.Forms.TextBox();
            this.cmdPanParameterizeHelp = new System.Windows.Forms.Button();
            this.grpSendReceive.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRepeat)).BeginInit();
            this.SuspendLayout();
            // 
            // grpSendReceive
            // 
            this.grpSendReceive.Controls.Add(this.lstReceive);
            this.grpSendReceive.Controls.Add(this.labRepeat);
            this.grpSendReceive.Controls.Add(this.numRepeat);
            this.grpSendReceive.Controls.Add(this.labEmpfangen);
            this.grpSendReceive.Controls.Add(this.labSenden);
            this.grpSendReceive.Controls.Add(this.txtSend);
            this.grpSendReceive.Location = new System.Drawing.Point(8, 8);
            this.grpSendReceive.Name = "grpSendReceive";
            this.grpSendReceive.Size = new System.Drawing.Size(592, 272);
            this.grpSendReceive.TabIndex = 2;
            this.grpSendReceive.TabStop = false;
            this.grpSendReceive.Text = "Senden - Empfangen";
            // 
            // lstReceive
            // 
            this.lstReceive.HorizontalScrollbar = true;
            this.lstReceive.Location = new System.Drawing.Point(16, 88);
            this.lstReceive.Name = "lstReceive";
            this.lstReceive.Size = new System.Drawing.Size(560, 147);
            this.lstReceive.TabIndex = 2;
            // 
            // labRepeat
            // 
            this.labRepeat.AutoSize = true;
            this.labRepeat.Location = new System.Drawing.Point(16, 240);
            this.labRepeat.Name = "labRepeat";
            this.labRepeat.Size = new System.Drawing.Size(71, 16);
            this.labRepeat.TabIndex = 7;
            this.labRepeat.Text = "Wiederholen:";
            // 
            // numRepeat
            // 
            this.numRepeat.Location = new System.Drawing.Point(104, 240);
            this.numRepeat.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numRepeat.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numRepeat.Name = "numRepeat";
            this.numRepeat.Size = new System.Drawing.Size(72, 20);
            this.numRepeat.TabIndex = 3;
            this.numRepeat.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labEmpfangen
            // 
            this.labEmpfangen.Location = new System.Drawing.Point(16, 72);
            this.labEmpfangen.Name = "labEmpfangen";
            this.labEmpfangen.Size = new System.Drawing.Size(128, 16);
            this.labEmpfangen.TabIndex = 5;
            this.labEmpfangen.Text = "Empfangsstring";
            // 
            // labSenden
            // 
            this.labSenden.Location = new System.Drawing.Point(16, 24);
            this.labSenden.Name = "labSenden";
            this.labSenden.Size = new System.Drawing.Size(128, 16);
            this.labSenden.TabIndex = 4;
            this.labSenden.Text = "Sendestring";
            // 
            // txtSend
            // 
            this.txtSend.Location = new System.Drawing.Point(16, 40);
            this.txtSend.Name = "txtSend";
            this.txtSend.Size = new System.Drawing.Size(560, 20);
            this.txtSend.TabIndex = 1;
            this.txtSend.Text = "";
            // 
            // cmdQuit
            // 
            this.cmdQuit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdQuit.Location = new System.Drawing.Point(464, 296);
            this.cmdQuit.Name = "cmdQuit";
            this.cmdQuit.Size = new System.Drawing.Size(88, 24);
            this.cmdQuit.TabIndex = 5;
            this.cmdQuit.Text = "Beenden";
            this.cmdQuit.Click += new System.EventHandler(this.cmdQuit_Click);
            // 
            // cmdSend
            // 
            this.cmdSend.Location = new System.Drawing.Point(368, 296);
            this.cmdSend.Name = "cmdSend";
            this.cmdSend.Size = new System.Drawing.Size(88, 24);
            this.cmdSend.TabIndex = 4;
            this.cmdSend.Text = "Senden";
            this.cmdSend.Click += new System.EventHandler(this.cmdSend_Click);
            // 
            // txtComment
            // 
            this.txtComment.BackColor = System.Drawing.SystemColors.Control;
            this.txtComment.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtComment.ForeColor = System.Drawing.Color.Black;
            this.txtComment.Location = new System.Drawing.Point(8, 288);
            this.txtComment.Multiline = true;
            this.txtComment.Name = "txtComment";
            this.txtComment.ReadOnly = true;
            this.txtComment.Size = new System.Drawing.Size(352, 40);
            this.txtComment.TabIndex = 5;
            this.txtComment.TabStop = false;
            this.txtComment.Text = "Bitte \'Sendestring\' eingeben und \'Senden\' drücken.";
            // 
            // cmdPanParameterizeHelp
            // 
            this.cmdPanParameterizeHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdPanParameterizeHelp.Image = ((System.Drawing.Image)(resources.GetObject("cmdPanParameterizeHelp.Image")));
            this.cmdPanParameterizeHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdPanParameterizeHelp.Location = new System.Drawing.Point(560, 296);
            this.cmdPanParameterizeHelp.Name = "cmdPanParameterizeHelp";
            this.cmdPanParameterizeHelp.Size = new System.Drawing.Size(40, 24);
            this.cmdPanParameterizeHelp.TabIndex = 6;
            this.cmdPanParameterizeHelp.Click += new System.EventHandler(this.cmdPanParameterizeHelp_Click);
            // 
            // frmCommandInterpreter
            // 
            this.AcceptButton = this.cmdSend;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.cmdQuit;
            this.ClientSize = new System.Drawing.Size(608, 330);
            this.Controls.Add(this.cmdPanParameterizeHelp);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.cmdSend);
            this.Controls.Add(this.cmdQuit);
            this.Controls.Add(this.grpSendReceive);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmCommandInterpreter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kommandozeile";
            this.grpSendReceive.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numRepeat)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Runs one send batch and reports the outcome in txtComment; every path that disables
        /// cmdSend and cmdQuit enables them again before returning, otherwise the window would stay
        /// locked.
        /// </summary>
        private void cmdSend_Click(object sender, System.EventArgs e)
        {
            bool bool_OpenSuccess;
            int  int_Counter;
            bool bool_GetReceiveCommandResult;
            bool bool_IsResultCommand;
            // Single search character for the LastIndexOfAny test below.
            char[] charsResultCommand = { '?' };
            
            // Resets the red colour an earlier failed run may have left.
            this.txtComment.ForeColor = Color.Black;
            
            // Muß ein Sendetext im Sendestring sein.
            if(this.txtSend.Text == "")
            {
                // An empty send string is rejected before the port is touched; nothing has been
                // disabled yet, so a plain return is enough.
                MessageBox.Show(this, CGlobal.Lang.Get(3208), CGlobal.Lang.Get(3209));
                this.txtComment.ForeColor = Color.Red;
                this.txtSend.Focus();
                return;
            }

            // The timer starts before OpenMyPort, so the reported time covers opening the port and
            // all repetitions.
            CTimer time = new CTimer();
            this.cmdSend.Enabled = false;
            this.cmdQuit.Enabled = false;
            this.txtComment.Text = CGlobal.Lang.Get(3210);
            // Clears replies from a previous batch so the list shows only this run.
            this.lstReceive.Items.Clear();

            // Timer starten
            time.StartTimer();

            // Ports öffnen zum senden
            bool_OpenSuccess = CGlobal.GlobalSerial.OpenMyPort();

            if( bool_OpenSuccess == true)
            {
                // Receives each reply through the out parameter and is reused for every
                // repetition.
                string str_ReceiveString = "";

                // Enthält unser SendString (nach dem ersten char) ein ?
                bool_IsResultCommand = this.txtSend.Text.LastIndexOfAny(charsResultCommand) > 0;
                // bool_IsResultCommand was decided once before the loop: LastIndexOfAny gives the
                // last '?' position, so "?ID" (index 0) is a plain command while "ID?" (index 2)
                // or "?A?" (index 2) is a query. The loop runs numRepeat.Value times, 1 to 1000 by
                // the designer limits.
                for(int_Counter=1; int_Counter <= (int)numRepeat.Value; int_Counter++)
                {
                    // wenn ein ? im Sendstring ist, verwenden wir diesen Sendebefehl als Abfrage
                    // und rufen eine entsprechende Sub auf
                    if(bool_IsResultCommand == true)
                    {
                        bool_GetReceiveCommandResult = CGlobal.GlobalSerial.SendReceiveCommand(this.txtSend.Text, out str_ReceiveString);
                    }
                    else
                    {
                        // ansonsten einfach den Text an unsere serielle Schnittstelle senden
                        bool_GetReceiveCommandResult = CGlobal.GlobalSerial.SendCommand(this.txtSend.Text);
                    }

                    // wenn erfolgreich 
                    if(bool_GetReceiveCommandResult == true)
                    {
                        // wenn eine Result-Command war, den empfangenen string in die lstReceive legen
                        if(bool_IsResultCommand == true)
                        {
                            // Only query replies are listed; selecting the last entry keeps the
                            // newest reply highlighted.
                            this.lstReceive.Items.Add(str_ReceiveString);
                            // und immer den letzten empfangenen anzeigen
                            this.lstReceive.SetSelected(this.lstReceive.Items.Count - 1, true);
                        }
                    }
                    // wenn nicht erfolgreich
                    else
                    {
                        // The first failed send aborts the remaining repetitions; the buttons are
                        // re-enabled here because the return skips the shared cleanup at the end.
                        this.txtComment.Text = CGlobal.Lang.Get(3211) + " " + CGlobal.GlobalSerial.GetErrorString(true);
                        this.txtComment.ForeColor = Color.Red ;
                        this.cmdSend.Enabled = true;
                        this.cmdQuit.Enabled = true;
                        this.txtSend.Focus();
                        return;
                    }
                }

                // Wenn der Wert 1 ist Singular sonst Plural
                if(this.numRepeat.Value == 1)
                {
                    // One repetition passes only the elapsed time; more repetitions pass the count
                    // first, e.g. 5 and then the time.
                    this.txtComment.Text = string.Format(CGlobal.Lang.Get(3212), time.GetElapsedTimestring());
                }
                else
                {
                    this.txtComment.Text = string.Format(CGlobal.Lang.Get(3213), this.numRepeat.Value, time.GetElapsedTimestring());
                }

            }
            // open war nicht erfolgreich
            else
            {
                // Open failed: only the serial error text is shown, and the colour stays black.
                this.txtComment.Text = CGlobal.GlobalSerial.GetErrorString(true);
            }

            // Shared cleanup for success and open failure; enabling cmdQuit also lets the window
            // close again.
            this.cmdSend.Enabled = true;
            this.cmdQuit.Enabled = true;
            this.txtSend.Focus();
        }

        /// <summary>
        /// Hooks the Closing event to frmCommandInterpreter_Cancel.
        /// </summary>
        private void OtherInitialize()
        {
            this.Closing += new CancelEventHandler(this.frmCommandInterpreter_Cancel);
        }

        private void frmCommandInterpreter_Cancel(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // cmdQuit is disabled only while cmdSend_Click runs a batch, so any close attempt
            // during that time is cancelled.
            if(this.cmdQuit.Enabled == false)
            {e.Cancel = true;}
            else
            {e.Cancel = false;}
        }

        private void cmdQuit_Click(System.Object sender, System.EventArgs e)
        {
            // cmdQuit also carries DialogResult.Cancel, which ends a ShowDialog display by itself;
            // Close also covers a modeless display.
            this.Close();
        }

        private void cmdPanParameterizeHelp_Click(object sender, System.EventArgs e)
        {
            CHelp help = new CHelp();
            // Opens help under id 3200, the same id UpdateUI uses for the window title.
            help.CallHelp(this, 3200);
        }

        /// <summary>
		/// Alle Objekte in diesem Fenster auf die ausgewählte Sprache bringen
		/// </summary>
		private void UpdateUI()
		{
			// Every text is looked up by numeric id; this window uses 3200 to 3207 here and 3208
			// to 3213 for the messages in cmdSend_Click.
			this.Text								= CGlobal.Lang.Get(3200);

			// Buttons
			this.cmdSend.Text						= CGlobal.Lang.Get(3206);
			this.cmdQuit.Text						= CGlobal.Lang.Get(3207);
			// Label
			this.grpSendReceive.Text				= CGlobal.Lang.Get(3201);
			this.labSenden.Text						= CGlobal.Lang.Get(3202);
			this.labEmpfangen.Text					= CGlobal.Lang.Get(3203);
			this.labRepeat.Text						= CGlobal.Lang.Get(3204);
			this.txtComment.Text					= CGlobal.Lang.Get(3205);
		}
	}
}
