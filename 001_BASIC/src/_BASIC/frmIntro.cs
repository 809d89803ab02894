/*
 * A borderless splash window that fades in while a progress bar fills, then closes itself.
 * frmIntro_Load fills the labels with localized texts: the demo or full product name, the
 * remaining trial days for trial builds and the version from ProductVersion. It then starts
 * timTransparenz. Each 10 ms tick raises the opacity by 0.01 and the progress by 4, until the bar
 * maximum of 1000 closes the form after 250 ticks.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace _BASIC
{
	/// <summary>
	/// Zusammenfassung für frmIntro.
	/// </summary>
	public class frmIntro : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labLoad;
		private System.Windows.Forms.ProgressBar prgProgress;
		private System.Windows.Forms.Label labDate;
		private System.Windows.Forms.Label labVersion;
		private System.Windows.Forms.Label labCompanyInfo;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Timer timTransparenz;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox grpFrame;
		private System.Windows.Forms.Label labSoftware;
		private System.Windows.Forms.Label labTestversionInfo;

		/// <summary>
		/// Progress kept apart from prgProgress so it can be clamped to the maximum before the form
		/// closes.
		/// </summary>
		private int intProgress = 0;
		/// <summary>
		/// Starts at 0 to match the designer's Opacity = 0, so the window is invisible at first.
		/// </summary>
		private float fltOpacity = 0;

		public frmIntro()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung.
			//
			this.InitializeComponent();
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
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmIntro));
            this.grpFrame = new System.Windows.Forms.GroupBox();
            this.labTestversionInfo = new System.Windows.Forms.Label();
            this.labLoad = new System.Windows.Forms.Label();
            this.prgProgress = new System.Windows.Forms.ProgressBar();
            this.labDate = new System.Windows.Forms.Label();
            this.labVersion = new System.Windows.Forms.Label();
            this.labCompanyInfo = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labSoftware = new System.Windows.Forms.Label();
            this.timTransparenz = new System.Windows.Forms.Timer(this.components);
            this.grpFrame.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpFrame
            // 
            this.grpFrame.BackColor = System.Drawing.SystemColors.Control;
            this.grpFrame.Controls.Add(this.labTestversionInfo);
            this.grpFrame.Controls.Add(this.labLoad);
            this.grpFrame.Controls.Add(this.prgProgress);
            this.grpFrame.Controls.Add(this.labDate);
            this.grpFrame.Controls.Add(this.labVersion);
            this.grpFrame.Controls.Add(this.labCompanyInfo);
            this.grpFrame.Controls.Add(this.panel1);
            this.grpFrame.Controls.Add(this.labSoftware);
            this.grpFrame.Location = new System.Drawing.Point(2, -3);
            this.grpFrame.Name = "grpFrame";
            this.grpFrame.Size = new System.Drawing.Size(338, 142);
            this.grpFrame.TabIndex = 14;
            this.grpFrame.TabStop = false;
            // 
            // labTestversionInfo
            // 
            this.labTestversionInfo.AutoSize = true;
            this.labTestversionInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labTestversionInfo.Location = new System.Drawing.Point(8, 122);
            this.labTestversionInfo.Name = "labTestversionInfo";
            this.labTestversionInfo.Size = new System.Drawing.Size(283, 16);
            this.labTestversionInfo.TabIndex = 20;
            this.labTestversionInfo.Text = "Es verbleiben noch X Tage zum testen dieser Software.";
            this.labTestversionInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labTestversionInfo.Visible = false;
            // 
            // labLoad
            // 
            this.labLoad.Location = new System.Drawing.Point(8, 91);
            this.labLoad.Name = "labLoad";
            this.labLoad.Size = new System.Drawing.Size(80, 16);
            this.labLoad.TabIndex = 19;
            this.labLoad.Text = "Lädt...";
            // 
            // prgProgress
            // 
            this.prgProgress.Location = new System.Drawing.Point(10, 107);
            this.prgProgress.Maximum = 1000;
            this.prgProgress.Name = "prgProgress";
            this.prgProgress.Size = new System.Drawing.Size(78, 12);
            this.prgProgress.Step = 50;
            this.prgProgress.TabIndex = 18;
            // 
            // labDate
            // 
            this.labDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDate.Location = new System.Drawing.Point(112, 91);
            this.labDate.Name = "labDate";
            this.labDate.Size = new System.Drawing.Size(168, 16);
            this.labDate.TabIndex = 17;
            this.labDate.Text = "Datum";
            // 
            // labVersion
            // 
            this.labVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labVersion.Location = new System.Drawing.Point(112, 106);
            this.labVersion.Name = "labVersion";
            this.labVersion.Size = new System.Drawing.Size(168, 16);
            this.labVersion.TabIndex = 16;
            this.labVersion.Text = "Version";
            // 
            // labCompanyInfo
            // 
            this.labCompanyInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labCompanyInfo.Location = new System.Drawing.Point(96, 56);
            this.labCompanyInfo.Name = "labCompanyInfo";
            this.labCompanyInfo.Size = new System.Drawing.Size(240, 29);
            this.labCompanyInfo.TabIndex = 15;
            this.labCompanyInfo.Text = "Beispiel Messgeräte GmbH\n© Copyright 2004-2005";
            this.labCompanyInfo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labCompanyInfo.UseMnemonic = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new System.Drawing.Point(10, 15);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(80, 72);
            this.panel1.TabIndex = 14;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(8, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(64, 56);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // labSoftware
            // 
            this.labSoftware.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labSoftware.Location = new System.Drawing.Point(96, 11);
            this.labSoftware.Name = "labSoftware";
            this.labSoftware.Size = new System.Drawing.Size(240, 49);
            this.labSoftware.TabIndex = 13;
            this.labSoftware.Text = "2316-P001";
            this.labSoftware.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // timTransparenz
            // 
            this.timTransparenz.Interval = 10;
            this.timTransparenz.Tick += new System.EventHandler(this.timTransparenz_Tick);
            // 
            // frmIntro
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(341, 142);
            this.Controls.Add(this.grpFrame);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmIntro";
            this.Opacity = 0;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "2316-P001 startet...";
            this.Load += new System.EventHandler(this.frmIntro_Load);
            this.grpFrame.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Both values advance in the same tick: opacity reaches 1.0 after 100 ticks and progress
		/// reaches 1000 after 250 ticks (1000 / 4), so the window is fully visible well before it
		/// closes.
		/// </summary>
		private void timTransparenz_Tick(object sender, System.EventArgs e)
		{
			if(this.fltOpacity < 100)
			{
                this.fltOpacity = (float)this.fltOpacity + 0.01f;
				this.Opacity = this.fltOpacity;
			}
			if(this.intProgress < this.prgProgress.Maximum)
			{
                this.intProgress = this.intProgress + 4;
			}
			// The timer is stopped before Close so that no further tick runs on the closing form.
			if(this.intProgress >= this.prgProgress.Maximum)
			{
				this.intProgress = this.prgProgress.Maximum;
				this.timTransparenz.Enabled = false;
				this.Close();
			}
			else
			{
				this.prgProgress.Value = this.intProgress;
				// DoEvents lets the bar and the opacity change repaint between ticks.
				Application.DoEvents(); 
			}
		}

		/// <summary>
		/// The timer is enabled only as the last step, so the fade starts after every text is set.
		/// </summary>
		private void frmIntro_Load(object sender, System.EventArgs e)
		{
			this.labLoad.Text = CGlobal.Lang.Get(3301);

			// Text id 2010 is used for the demo flag and 2000 otherwise, both for the large label
			// and inside the window title.
			if(CGlobal.Bol_2316DemoVersion == true)
			{
				this.labSoftware.Text    =  CGlobal.Lang.Get(2010);
				this.Text				 =  string.Format(CGlobal.Lang.Get(3300), CGlobal.Lang.Get(2010));
			}
			else
			{
				this.labSoftware.Text    =  CGlobal.Lang.Get(2000);
				this.Text				 =  string.Format(CGlobal.Lang.Get(3300), CGlobal.Lang.Get(2000));
			}

			// anzeigen ob das Programm TestZeit abgelaufen ist
			if(CGlobal.Bool_TrialZeitVersion == true)
			{
				CTools tools = new CTools();

				// Trial builds show the remaining days, in red at 5 or fewer and in green
				// otherwise.
				this.labTestversionInfo.Text = tools.TextVerbleibendeTageTrialVersion(false);

				// Testtage werden weniger als 5 Tage Färbung rot
				if(tools.VerbleibendeTageTrialVersion() <= 5)
				{this.labTestversionInfo.ForeColor = Color.Red;}
				else
				{this.labTestversionInfo.ForeColor = Color.Green;}

				this.labTestversionInfo.Visible = true;
			}
			else
			{
				//diese Dummy Positionierungen sind nötig da unser Intro ein BorderStyle = .None ist
				// das bedeutet wenn wir die Anzeige vorhaben benötigen wir dafür zusätzliche Zeit
				// in dem wir nur den Sichtbaren BorderStyle ändern, erhalten wir ein 
				// nicht sichtbare Anzeige
				this.Height                      =  130;
				this.grpFrame.Height             =  130; // muss mit this.Height übereinstimmen
			}

			// Beta builds use a different format text; both versions insert ProductVersion.
			if(CGlobal.Bool_BETA_SOFTWARE == true)
			{
				this.labVersion.Text			 = string.Format(CGlobal.Lang.Get(3304), this.ProductVersion);
			}
			else
			{
				this.labVersion.Text			 = string.Format(CGlobal.Lang.Get(3303), this.ProductVersion);
			}

			this.labCompanyInfo.Text                 = string.Format("Beispiel Messgeräte GmbH\n© Copyright {0}{1}", "2005-", "2007");
			this.labDate.Text						 = String.Format(CGlobal.Lang.Get(3302), "28.09.2007");

			this.timTransparenz.Enabled = true;
		}

	}
}
