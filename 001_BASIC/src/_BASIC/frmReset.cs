/*
 * Lets the user pick which of sixteen numbered device programs to reset over the shared serial
 * link `CGlobal.GlobalSerial`, or pick all of them at once. Every checkbox event ends in
 * `TasteResetFreigeben`, which enables the reset button only while something is selected. On
 * click, `ResetProgramme` asks for confirmation and opens the port. It then sends one
 * `SYST:PRES:PROG n` command per checked program, or, when all sixteen are checked, probes the
 * device with `*IDN?` and sends `*RST`. At load time, texts from `CGlobal.Lang` replace the
 * designer texts.
 */
namespace _BASIC
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Zusammenfassung für frmReset.
	/// </summary>
	public class frmReset : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox grpProgramme;
		private System.Windows.Forms.CheckBox checkBox11;
		private System.Windows.Forms.CheckBox chkAllPrograms;
		private System.Windows.Forms.CheckBox chkProgram0;
		private System.Windows.Forms.CheckBox chkProgram1;
		private System.Windows.Forms.CheckBox chkProgram2;
		private System.Windows.Forms.CheckBox chkProgram3;
		private System.Windows.Forms.CheckBox chkProgram4;
		private System.Windows.Forms.CheckBox chkProgram5;
		private System.Windows.Forms.CheckBox chkProgram6;
		private System.Windows.Forms.CheckBox chkProgram7;
		private System.Windows.Forms.CheckBox chkProgram8;
		private System.Windows.Forms.CheckBox chkProgram9;
		private System.Windows.Forms.CheckBox chkProgram10;
		private System.Windows.Forms.CheckBox chkProgram11;
		private System.Windows.Forms.CheckBox chkProgram12;
		private System.Windows.Forms.CheckBox chkProgram13;
		private System.Windows.Forms.CheckBox chkProgram14;
		private System.Windows.Forms.CheckBox chkProgram15;
		private System.Windows.Forms.Button cmdHelp;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.Button cmdReset;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmReset()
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmReset));
			this.grpProgramme = new System.Windows.Forms.GroupBox();
			this.chkAllPrograms = new System.Windows.Forms.CheckBox();
			this.chkProgram15 = new System.Windows.Forms.CheckBox();
			this.chkProgram14 = new System.Windows.Forms.CheckBox();
			this.chkProgram13 = new System.Windows.Forms.CheckBox();
			this.chkProgram12 = new System.Windows.Forms.CheckBox();
			this.chkProgram11 = new System.Windows.Forms.CheckBox();
			this.checkBox11 = new System.Windows.Forms.CheckBox();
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
			this.cmdHelp = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.cmdReset = new System.Windows.Forms.Button();
			this.grpProgramme.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpProgramme
			// 
			this.grpProgramme.Controls.Add(this.chkAllPrograms);
			this.grpProgramme.Controls.Add(this.chkProgram15);
			this.grpProgramme.Controls.Add(this.chkProgram14);
			this.grpProgramme.Controls.Add(this.chkProgram13);
			this.grpProgramme.Controls.Add(this.chkProgram12);
			this.grpProgramme.Controls.Add(this.chkProgram11);
			this.grpProgramme.Controls.Add(this.checkBox11);
			this.grpProgramme.Controls.Add(this.chkProgram10);
			this.grpProgramme.Controls.Add(this.chkProgram9);
			this.grpProgramme.Controls.Add(this.chkProgram8);
			this.grpProgramme.Controls.Add(this.chkProgram7);
			this.grpProgramme.Controls.Add(this.chkProgram6);
			this.grpProgramme.Controls.Add(this.chkProgram5);
			this.grpProgramme.Controls.Add(this.chkProgram4);
			this.grpProgramme.Controls.Add(this.chkProgram3);
			this.grpProgramme.Controls.Add(this.chkProgram2);
			this.grpProgramme.Controls.Add(this.chkProgram1);
			this.grpProgramme.Controls.Add(this.chkProgram0);
			this.grpProgramme.Location = new System.Drawing.Point(8, 8);
			this.grpProgramme.Name = "grpProgramme";
			this.grpProgramme.Size = new System.Drawing.Size(328, 280);
			this.grpProgramme.TabIndex = 0;
			this.grpProgramme.TabStop = false;
			this.grpProgramme.Text = "Auswahl Programm";
			// 
			// chkAllPrograms
			// 
			this.chkAllPrograms.Location = new System.Drawing.Point(24, 248);
			this.chkAllPrograms.Name = "chkAllPrograms";
			this.chkAllPrograms.Size = new System.Drawing.Size(120, 16);
			this.chkAllPrograms.TabIndex = 17;
			this.chkAllPrograms.Text = "Alle Programme";
			this.chkAllPrograms.CheckedChanged += new System.EventHandler(this.chkAllPrograms_CheckedChanged);
			// 
			// chkProgram15
			// 
			this.chkProgram15.Location = new System.Drawing.Point(192, 208);
			this.chkProgram15.Name = "chkProgram15";
			this.chkProgram15.Size = new System.Drawing.Size(120, 16);
			this.chkProgram15.TabIndex = 16;
			this.chkProgram15.Text = "Programm 15";
			this.chkProgram15.CheckedChanged += new System.EventHandler(this.chkProgram15_CheckedChanged);
			// 
			// chkProgram14
			// 
			this.chkProgram14.Location = new System.Drawing.Point(192, 184);
			this.chkProgram14.Name = "chkProgram14";
			this.chkProgram14.Size = new System.Drawing.Size(120, 16);
			this.chkProgram14.TabIndex = 15;
			this.chkProgram14.Text = "Programm 14";
			this.chkProgram14.CheckedChanged += new System.EventHandler(this.chkProgram14_CheckedChanged);
			// 
			// chkProgram13
			// 
			this.chkProgram13.Location = new System.Drawing.Point(192, 160);
			this.chkProgram13.Name = "chkProgram13";
			this.chkProgram13.Size = new System.Drawing.Size(120, 16);
			this.chkProgram13.TabIndex = 14;
			this.chkProgram13.Text = "Programm 13";
			this.chkProgram13.CheckedChanged += new System.EventHandler(this.chkProgram13_CheckedChanged);
			// 
			// chkProgram12
			// 
			this.chkProgram12.Location = new System.Drawing.Point(192, 136);
			this.chkProgram12.Name = "chkProgram12";
			this.chkProgram12.Size = new System.Drawing.Size(120, 16);
			this.chkProgram12.TabIndex = 13;
			this.chkProgram12.Text = "Programm 12";
			this.chkProgram12.CheckedChanged += new System.EventHandler(this.chkProgram12_CheckedChanged);
			// 
			// chkProgram11
			// 
			this.chkProgram11.Location = new System.Drawing.Point(192, 112);
			this.chkProgram11.Name = "chkProgram11";
			this.chkProgram11.Size = new System.Drawing.Size(120, 16);
			this.chkProgram11.TabIndex = 12;
			this.chkProgram11.Text = "Programm 11";
			this.chkProgram11.CheckedChanged += new System.EventHandler(this.chkProgram11_CheckedChanged);
			// 
			// checkBox11
			// 
			this.checkBox11.Location = new System.Drawing.Point(192, 112);
			this.checkBox11.Name = "checkBox11";
			this.checkBox11.Size = new System.Drawing.Size(120, 16);
			this.checkBox11.TabIndex = 11;
			this.checkBox11.Text = "Programm ";
			// 
			// chkProgram10
			// 
			this.chkProgram10.Location = new System.Drawing.Point(192, 88);
			this.chkProgram10.Name = "chkProgram10";
			this.chkProgram10.Size = new System.Drawing.Size(120, 16);
			this.chkProgram10.TabIndex = 10;
			this.chkProgram10.Text = "Programm 10";
			this.chkProgram10.CheckedChanged += new System.EventHandler(this.chkProgram10_CheckedChanged);
			// 
			// chkProgram9
			// 
			this.chkProgram9.Location = new System.Drawing.Point(192, 64);
			this.chkProgram9.Name = "chkProgram9";
			this.chkProgram9.Size = new System.Drawing.Size(120, 16);
			this.chkProgram9.TabIndex = 9;
			this.chkProgram9.Text = "Programm 9";
			this.chkProgram9.CheckedChanged += new System.EventHandler(this.chkProgram9_CheckedChanged);
			// 
			// chkProgram8
			// 
			this.chkProgram8.Location = new System.Drawing.Point(192, 40);
			this.chkProgram8.Name = "chkProgram8";
			this.chkProgram8.Size = new System.Drawing.Size(120, 16);
			this.chkProgram8.TabIndex = 8;
			this.chkProgram8.Text = "Programm 8";
			this.chkProgram8.CheckedChanged += new System.EventHandler(this.chkProgram8_CheckedChanged);
			// 
			// chkProgram7
			// 
			this.chkProgram7.Location = new System.Drawing.Point(24, 208);
			this.chkProgram7.Name = "chkProgram7";
			this.chkProgram7.Size = new System.Drawing.Size(120, 16);
			this.chkProgram7.TabIndex = 7;
			this.chkProgram7.Text = "Programm 7";
			this.chkProgram7.CheckedChanged += new System.EventHandler(this.chkProgram7_CheckedChanged);
			// 
			// chkProgram6
			// 
			this.chkProgram6.Location = new System.Drawing.Point(24, 184);
			this.chkProgram6.Name = "chkProgram6";
			this.chkProgram6.Size = new System.Drawing.Size(120, 16);
			this.chkProgram6.TabIndex = 6;
			this.chkProgram6.Text = "Programm 6";
			this.chkProgram6.CheckedChanged += new System.EventHandler(this.chkProgram6_CheckedChanged);
			// 
			// chkProgram5
			// 
			this.chkProgram5.Location = new System.Drawing.Point(24, 160);
			this.chkProgram5.Name = "chkProgram5";
			this.chkProgram5.Size = new System.Drawing.Size(120, 16);
			this.chkProgram5.TabIndex = 5;
			this.chkProgram5.Text = "Programm 5";
			this.chkProgram5.CheckedChanged += new System.EventHandler(this.chkProgram5_CheckedChanged);
			// 
			// chkProgram4
			// 
			this.chkProgram4.Location = new System.Drawing.Point(24, 136);
			this.chkProgram4.Name = "chkProgram4";
			this.chkProgram4.Size = new System.Drawing.Size(120, 16);
			this.chkProgram4.TabIndex = 4;
			this.chkProgram4.Text = "Programm 4";
			this.chkProgram4.CheckedChanged += new System.EventHandler(this.chkProgram4_CheckedChanged);
			// 
			// chkProgram3
			// 
			this.chkProgram3.Location = new System.Drawing.Point(24, 112);
			this.chkProgram3.Name = "chkProgram3";
			this.chkProgram3.Size = new System.Drawing.Size(120, 16);
			this.chkProgram3.TabIndex = 3;
			this.chkProgram3.Text = "Programm 3";
			this.chkProgram3.CheckedChanged += new System.EventHandler(this.chkProgram3_CheckedChanged);
			// 
			// chkProgram2
			// 
			this.chkProgram2.Location = new System.Drawing.Point(24, 88);
			this.chkProgram2.Name = "chkProgram2";
			this.chkProgram2.Size = new System.Drawing.Size(120, 16);
			this.chkProgram2.TabIndex = 2;
			this.chkProgram2.Text = "Programm 2";
			this.chkProgram2.CheckedChanged += new System.EventHandler(this.chkProgram2_CheckedChanged);
			// 
			// chkProgram1
			// 
			this.chkProgram1.Location = new System.Drawing.Point(24, 64);
			this.chkProgram1.Name = "chkProgram1";
			this.chkProgram1.Size = new System.Drawing.Size(120, 16);
			this.chkProgram1.TabIndex = 1;
			this.chkProgram1.Text = "Programm 1";
			this.chkProgram1.CheckedChanged += new System.EventHandler(this.chkProgram1_CheckedChanged);
			// 
			// chkProgram0
			// 
			this.chkProgram0.Location = new System.Drawing.Point(24, 40);
			this.chkProgram0.Name = "chkProgram0";
			this.chkProgram0.Size = new System.Drawing.Size(120, 16);
			this.chkProgram0.TabIndex = 0;
			this.chkProgram0.Text = "Programm 0";
			this.chkProgram0.CheckedChanged += new System.EventHandler(this.chkProgram0_CheckedChanged);
			// 
			// cmdHelp
			// 
			this.cmdHelp.Image = ((System.Drawing.Image)(resources.GetObject("cmdHelp.Image")));
			this.cmdHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdHelp.Location = new System.Drawing.Point(296, 296);
			this.cmdHelp.Name = "cmdHelp";
			this.cmdHelp.Size = new System.Drawing.Size(40, 24);
			this.cmdHelp.TabIndex = 6;
			this.cmdHelp.Click += new System.EventHandler(this.cmdHelp_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdCancel.Location = new System.Drawing.Point(200, 296);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(88, 24);
			this.cmdCancel.TabIndex = 5;
			this.cmdCancel.Text = "Abbrechen";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// cmdReset
			// 
			this.cmdReset.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdReset.Location = new System.Drawing.Point(72, 296);
			this.cmdReset.Name = "cmdReset";
			this.cmdReset.Size = new System.Drawing.Size(120, 24);
			this.cmdReset.TabIndex = 4;
			this.cmdReset.Text = "Reset ausführen";
			this.cmdReset.Click += new System.EventHandler(this.cmdReset_Click);
			// 
			// frmReset
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(344, 325);
			this.Controls.Add(this.cmdHelp);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdReset);
			this.Controls.Add(this.grpProgramme);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "frmReset";
			this.Text = "Programm Reset (Default Initialisierung)";
			this.Load += new System.EventHandler(this.frmReset_Load);
			this.grpProgramme.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void chkAllPrograms_CheckedChanged(object sender, System.EventArgs e)
		{
			// Setting the sixteen boxes raises their own CheckedChanged handlers for each box
			// whose value actually changes, so the button state is recomputed several times; the
			// final call here makes sure it is recomputed even when no box changed.
			AlleProgrammeChecken(chkAllPrograms.Checked);
			TasteResetFreigeben();
		}

		/// <summary>
		/// Unchecking "all" clears every individual selection too, including boxes the user had
		/// ticked before checking "all".
		/// </summary>
		private void AlleProgrammeChecken(bool bolCheck)
		{
			chkProgram0.Checked  = bolCheck;
			chkProgram1.Checked  = bolCheck;
			chkProgram2.Checked  = bolCheck;
			chkProgram3.Checked  = bolCheck;
			chkProgram4.Checked  = bolCheck;
			chkProgram5.Checked  = bolCheck;
			chkProgram6.Checked  = bolCheck;
			chkProgram7.Checked  = bolCheck;
			chkProgram8.Checked  = bolCheck;
			chkProgram9.Checked  = bolCheck;
			chkProgram10.Checked = bolCheck;
			chkProgram11.Checked = bolCheck;
			chkProgram12.Checked = bolCheck;
			chkProgram13.Checked = bolCheck;
			chkProgram14.Checked = bolCheck;
			chkProgram15.Checked = bolCheck;
		}

		private void TasteResetFreigeben()
		{
			// The button is enabled when at least one program box is checked or the "all" box is
			// checked. For example, with only box 5 checked the count is 1, so the button is
			// enabled; with nothing checked it is disabled.
			cmdReset.Enabled = (ErmittleAnzahlProgrammResets() > 0) |
				chkAllPrograms.Checked;
		}

		/// <summary>
		/// The count ranges from 0 to 16 and fits in a byte. A result of exactly 16 is what makes
		/// `ResetProgramme` choose the full `*RST` path instead of per-program commands.
		/// </summary>
		private byte ErmittleAnzahlProgrammResets()
		{
			byte bytResets = 0;
			if (chkProgram0.Checked  == true) {bytResets++;};
			if (chkProgram1.Checked  == true) {bytResets++;};
			if (chkProgram2.Checked  == true) {bytResets++;};
			if (chkProgram3.Checked  == true) {bytResets++;};
			if (chkProgram4.Checked  == true) {bytResets++;};
			if (chkProgram5.Checked  == true) {bytResets++;};
			if (chkProgram6.Checked  == true) {bytResets++;};
			if (chkProgram7.Checked  == true) {bytResets++;};
			if (chkProgram8.Checked  == true) {bytResets++;};
			if (chkProgram9.Checked  == true) {bytResets++;};
			if (chkProgram10.Checked == true) {bytResets++;};
			if (chkProgram11.Checked == true) {bytResets++;};
			if (chkProgram12.Checked == true) {bytResets++;};
			if (chkProgram13.Checked == true) {bytResets++;};
			if (chkProgram14.Checked == true) {bytResets++;};
			if (chkProgram15.Checked == true) {bytResets++;};
			return bytResets;
		}

		/// <summary>
		/// Returns true only if the user confirmed, the port opened and every command succeeded;
		/// every failure shows the serial error text and returns false.
		/// </summary>
		private bool ResetProgramme()
		{
			DialogResult dlgResult;

			// Nachprüfen, ob man wirklich will...
			dlgResult = MessageBox.Show(CGlobal.Lang.Get(4609),CGlobal.Lang.Get(4601),
				MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			// The box offers only Yes and No, so any other result means Yes and the reset
			// proceeds.
			if (dlgResult == DialogResult.No)
			{
				return false;
			}

			// If the port cannot be opened, the method stops before any command reaches the
			// device.
			if (!CGlobal.GlobalSerial.OpenMyPort())
			{
				MessageBox.Show(this, CGlobal.GlobalSerial.GetErrorString(true),CGlobal.Lang.Get(4606),
					MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return false;
			}
			else
			{
				// Resets ausführen...
				bool bolSelected; byte i;
				// With 15 or fewer boxes checked, each one is reset separately; e.g. 3 checked
				// boxes means three commands. With all 16 checked, the device-wide reset below is
				// used instead.
				if (ErmittleAnzahlProgrammResets() < 16)
				{
					// Initialised before the loop because the switch has no default branch, and
					// the compiler requires the variable to be definitely assigned.
					bolSelected = false;
					// The index is mapped to its checkbox through the switch. For example, with
					// boxes 2 and 9 checked, `SYST:PRES:PROG 2` is sent and then `SYST:PRES:PROG
					// 9`. The first failing send ends the method, so programs sent before it stay
					// reset and later ones are never sent.
					for (i = 0; i <= 15; i++)
					{
						switch (i)
						{
							case 0: bolSelected = chkProgram0.Checked; break;
							case 1: bolSelected = chkProgram1.Checked; break;
							case 2: bolSelected = chkProgram2.Checked; break;
							case 3: bolSelected = chkProgram3.Checked; break;
							case 4: bolSelected = chkProgram4.Checked; break;
							case 5: bolSelected = chkProgram5.Checked; break;
							case 6: bolSelected = chkProgram6.Checked; break;
							case 7: bolSelected = chkProgram7.Checked; break;
							case 8: bolSelected = chkProgram8.Checked; break;
							case 9: bolSelected = chkProgram9.Checked; break;
							case 10: bolSelected = chkProgram10.Checked; break;
							case 11: bolSelected = chkProgram11.Checked; break;
							case 12: bolSelected = chkProgram12.Checked; break;
							case 13: bolSelected = chkProgram13.Checked; break;
							case 14: bolSelected = chkProgram14.Checked; break;
							case 15: bolSelected = chkProgram15.Checked; break;
						}
						if ((bolSelected) && (!CGlobal.GlobalSerial.SendCommand("SYST:PRES:PROG " + i.ToString())))
						{
							// Fehler ausgeben...
							MessageBox.Show(this, CGlobal.GlobalSerial.GetErrorString(true),CGlobal.Lang.Get(4606),
								MessageBoxButtons.OK, MessageBoxIcon.Stop);
							return false;
						}
					}
				}
				else
				{
					// *RST, aber zuerst prüfen, ob Antwort...
					bool bolTestResult;
					string strTestResult;
					// The query only checks that the device answers before the full reset is sent;
					// the reply text itself is not evaluated.
					bolTestResult = CGlobal.GlobalSerial.SendReceiveCommand("*IDN?",out strTestResult);
					if (!bolTestResult)
					{
						MessageBox.Show(CGlobal.GlobalSerial.GetErrorString(true),CGlobal.Lang.Get(4606),
							MessageBoxButtons.OK, MessageBoxIcon.Stop);
						return false;
					}
					if (bolTestResult) {bolTestResult = CGlobal.GlobalSerial.SendCommand("*RST");};
					if (!bolTestResult)
					{
						MessageBox.Show(CGlobal.GlobalSerial.GetErrorString(true),CGlobal.Lang.Get(4606),
							MessageBoxButtons.OK, MessageBoxIcon.Stop);
						return false;
					}
				}
				// Meldung, dass das Ganze OK ging...
				MessageBox.Show(CGlobal.Lang.Get(4608),CGlobal.Lang.Get(4607),MessageBoxButtons.OK, MessageBoxIcon.Information);
				return true;
			}
		}

		/// <summary>
		/// Closes the dialog without sending anything to the device.
		/// </summary>
		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void cmdReset_Click(object sender, System.EventArgs e)
		{
			ResetProgramme();
		}

		private void frmReset_Load(object sender, System.EventArgs e)
		{
			// The texts are localised first; the button state is then computed from the initial
			// checkbox states, all unchecked, so the reset button starts disabled.
			UpdateUI();
			TasteResetFreigeben();
		}

		private void UpdateUI()
		{
			// Form
			this.Text = CGlobal.Lang.Get(4600);
			// Text 4601 is used both as the button caption and as the caption of the confirmation
			// box in `ResetProgramme`.
			cmdReset.Text = CGlobal.Lang.Get(4601);
			cmdCancel.Text = CGlobal.Lang.Get(4602);
			// grpProgramme
			grpProgramme.Text = CGlobal.Lang.Get(4603);
			// Each program label is the localised word followed by the program's index, which
			// matches the number sent in `SYST:PRES:PROG`.
			chkProgram0.Text = CGlobal.Lang.Get(4604) + " 0";
			chkProgram1.Text = CGlobal.Lang.Get(4604) + " 1";
			chkProgram2.Text = CGlobal.Lang.Get(4604) + " 2";
			chkProgram3.Text = CGlobal.Lang.Get(4604) + " 3";
			chkProgram4.Text = CGlobal.Lang.Get(4604) + " 4";
			chkProgram5.Text = CGlobal.Lang.Get(4604) + " 5";
			chkProgram6.Text = CGlobal.Lang.Get(4604) + " 6";
			chkProgram7.Text = CGlobal.Lang.Get(4604) + " 7";
			chkProgram8.Text = CGlobal.Lang.Get(4604) + " 8";
			chkProgram9.Text = CGlobal.Lang.Get(4604) + " 9";
			chkProgram10.Text = CGlobal.Lang.Get(4604) + " 10";
			chkProgram11.Text = CGlobal.Lang.Get(4604) + " 11";
			chkProgram12.Text = CGlobal.Lang.Get(4604) + " 12";
			chkProgram13.Text = CGlobal.Lang.Get(4604) + " 13";
			chkProgram14.Text = CGlobal.Lang.Get(4604) + " 14";
			chkProgram15.Text = CGlobal.Lang.Get(4604) + " 15";
			chkAllPrograms.Text = CGlobal.Lang.Get(4605);
		}

		/// <summary>
		/// Each per-program handler only re-evaluates the reset button and leaves the "all" box
		/// untouched. If "all" is checked and one program is then unchecked, the count drops to 15
		/// and the per-program path is taken.
		/// </summary>
		private void chkProgram0_CheckedChanged(object sender, System.EventArgs e)
		{
			TasteResetFreigeben();
		}

		private void chkProgram1_CheckedChanged(object sender, System.EventArgs e)
		{
			TasteResetFreigeben();
		}

		private void chkProgram2_CheckedChanged(object sender, System.EventArgs e)
		{
			TasteResetFreigeben();
		}

		private void chkProgram3_CheckedChanged(object sender, System.EventArgs e)
		{
			TasteResetFreigeben();
		}

		private void chkProgram4_CheckedChanged(object sender, System.EventArgs e)
		{
			TasteResetFreigeben();
		}

		private void chkProgram5_CheckedChanged(object sender, System.EventArgs e)
		{
			TasteResetFreigeben();
		}

		private void chkProgram6_CheckedChanged(object sender, System.EventArgs e)
		{
			TasteResetFreigeben();
		}

		private void chkProgram7_CheckedChanged(object sender, System.EventArgs e)
		{
			TasteResetFreigeben();
		}

		private void chkProgram8_CheckedChanged(object sender, System.EventArgs e)
		{
			TasteResetFreigeben();
		}

		private void chkProgram9_CheckedChanged(object sender, System.EventArgs e)
		{
			TasteResetFreigeben();
		}

		private void chkProgram10_CheckedChanged(object sender, System.EventArgs e)
		{
			TasteResetFreigeben();
		}

		private void chkProgram11_CheckedChanged(object sender, System.EventArgs e)
		{
			TasteResetFreigeben();
		}

		private void chkProgram12_CheckedChanged(object sender, System.EventArgs e)
		{
			TasteResetFreigeben();
		}

		private void chkProgram13_CheckedChanged(object sender, System.EventArgs e)
		{
			TasteResetFreigeben();
		}

		private void chkProgram14_CheckedChanged(object sender, System.EventArgs e)
		{
			TasteResetFreigeben();
		}

		private void chkProgram15_CheckedChanged(object sender, System.EventArgs e)
		{
			TasteResetFreigeben();
		}

		/// <summary>
		/// Opens help topic 4600, the same id used for the window title text.
		/// </summary>
		private void cmdHelp_Click(object sender, System.EventArgs e)
		{
			_BASIC.CHelp Help = new CHelp();
			Help.CallHelp(this, 4600);
		}
	}
}
