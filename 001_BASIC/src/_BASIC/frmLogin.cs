/*
 * Login dialog whose only lasting effect is CGlobal.Bol_Master. Load fills the texts from
 * CGlobal.Lang, shows the red hint when the master password equals CGlobal.MANIPULIERTES_PASSWORT,
 * and links the password box's enabled state to the master option. Anmelden checks the typed
 * password through CPasswort on the master way and closes with OK only on success. The user way
 * closes with OK without any check.
 */
namespace _BASIC
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Zusammenfassung für frmLogin.
	/// Shown by frmMain.ZeigeLoginDialog before the main window when a master password is set.
	/// The master way checks the password through CPasswort and sets CGlobal.Bol_Master; the user
	/// way, Cancel and the close box leave Bol_Master false. Nothing is written.
	/// </summary>
	public class frmLogin : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labProdukt;
		private System.Windows.Forms.GroupBox grpAnmeldung;
		private System.Windows.Forms.RadioButton optMaster;
		private System.Windows.Forms.RadioButton optUser;
		private System.Windows.Forms.Label labPasswort;
		private System.Windows.Forms.TextBox txtPasswort;
		private System.Windows.Forms.Label labHinweis;
		private System.Windows.Forms.Button cmdHelp;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.Button cmdOk;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmLogin()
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmLogin));
			this.labProdukt = new System.Windows.Forms.Label();
			this.grpAnmeldung = new System.Windows.Forms.GroupBox();
			this.optMaster = new System.Windows.Forms.RadioButton();
			this.optUser = new System.Windows.Forms.RadioButton();
			this.labPasswort = new System.Windows.Forms.Label();
			this.txtPasswort = new System.Windows.Forms.TextBox();
			this.labHinweis = new System.Windows.Forms.Label();
			this.cmdHelp = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.cmdOk = new System.Windows.Forms.Button();
			this.grpAnmeldung.SuspendLayout();
			this.SuspendLayout();
			// 
			// labProdukt
			// 
			this.labProdukt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labProdukt.Location = new System.Drawing.Point(8, 8);
			this.labProdukt.Name = "labProdukt";
			this.labProdukt.Size = new System.Drawing.Size(328, 24);
			this.labProdukt.TabIndex = 5;
			this.labProdukt.Text = "Produkt";
			// 
			// grpAnmeldung
			// 
			this.grpAnmeldung.Controls.Add(this.optMaster);
			this.grpAnmeldung.Controls.Add(this.labPasswort);
			this.grpAnmeldung.Controls.Add(this.txtPasswort);
			this.grpAnmeldung.Controls.Add(this.optUser);
			this.grpAnmeldung.Location = new System.Drawing.Point(8, 40);
			this.grpAnmeldung.Name = "grpAnmeldung";
			this.grpAnmeldung.Size = new System.Drawing.Size(328, 128);
			this.grpAnmeldung.TabIndex = 0;
			this.grpAnmeldung.TabStop = false;
			this.grpAnmeldung.Text = "Anmelden als";
			// 
			// optMaster
			// 
			this.optMaster.Checked = true;
			this.optMaster.Location = new System.Drawing.Point(16, 24);
			this.optMaster.Name = "optMaster";
			this.optMaster.Size = new System.Drawing.Size(296, 16);
			this.optMaster.TabIndex = 0;
			this.optMaster.TabStop = true;
			this.optMaster.Text = "Master";
			this.optMaster.CheckedChanged += new System.EventHandler(this.optMaster_CheckedChanged);
			// 
			// labPasswort
			// 
			this.labPasswort.Location = new System.Drawing.Point(32, 48);
			this.labPasswort.Name = "labPasswort";
			this.labPasswort.Size = new System.Drawing.Size(96, 16);
			this.labPasswort.TabIndex = 1;
			this.labPasswort.Text = "Passwort:";
			// 
			// txtPasswort
			// 
			this.txtPasswort.Location = new System.Drawing.Point(136, 46);
			this.txtPasswort.MaxLength = 500;
			this.txtPasswort.Name = "txtPasswort";
			this.txtPasswort.PasswordChar = '*';
			this.txtPasswort.Size = new System.Drawing.Size(176, 20);
			this.txtPasswort.TabIndex = 2;
			this.txtPasswort.Text = "";
			// 
			// optUser
			// 
			this.optUser.Location = new System.Drawing.Point(16, 88);
			this.optUser.Name = "optUser";
			this.optUser.Size = new System.Drawing.Size(296, 16);
			this.optUser.TabIndex = 3;
			this.optUser.Text = "Benutzer";
			// 
			// labHinweis
			// 
			this.labHinweis.ForeColor = System.Drawing.Color.Red;
			this.labHinweis.Location = new System.Drawing.Point(8, 176);
			this.labHinweis.Name = "labHinweis";
			this.labHinweis.Size = new System.Drawing.Size(328, 32);
			this.labHinweis.TabIndex = 6;
			this.labHinweis.Text = "Hinweis";
			this.labHinweis.Visible = false;
			// 
			// cmdHelp
			// 
			this.cmdHelp.Image = ((System.Drawing.Image)(resources.GetObject("cmdHelp.Image")));
			this.cmdHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdHelp.Location = new System.Drawing.Point(296, 216);
			this.cmdHelp.Name = "cmdHelp";
			this.cmdHelp.Size = new System.Drawing.Size(40, 24);
			this.cmdHelp.TabIndex = 3;
			this.cmdHelp.Click += new System.EventHandler(this.cmdHelp_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdCancel.Location = new System.Drawing.Point(200, 216);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(88, 24);
			this.cmdCancel.TabIndex = 2;
			this.cmdCancel.Text = "Abbrechen";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// cmdOk
			// 
			this.cmdOk.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdOk.Location = new System.Drawing.Point(104, 216);
			this.cmdOk.Name = "cmdOk";
			this.cmdOk.Size = new System.Drawing.Size(88, 24);
			this.cmdOk.TabIndex = 1;
			this.cmdOk.Text = "Anmelden";
			this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
			// 
			// frmLogin
			// 
			this.AcceptButton = this.cmdOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(344, 248);
			this.Controls.Add(this.labProdukt);
			this.Controls.Add(this.grpAnmeldung);
			this.Controls.Add(this.labHinweis);
			this.Controls.Add(this.cmdHelp);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmLogin";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Anmeldung";
			this.Load += new System.EventHandler(this.frmLogin_Load);
			this.grpAnmeldung.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void frmLogin_Load(object sender, System.EventArgs e)
		{
			// Texts come first so the hint label already holds text 3405 when it is made visible.
			UpdateUI();
			// User.ini's Pwd is missing, too short or unreadable: frmMain then holds the
			// manipulated-password marker as the master password.
			labHinweis.Visible = (CGlobal.Str_MasterPasswort == CGlobal.MANIPULIERTES_PASSWORT);
			// Needed here because the designer sets optMaster.Checked before it attaches the
			// CheckedChanged handler, so the initial state never reaches the handler.
			PasswortFreigeben();
			// Focus starts in the password box, since the master way is preselected.
			this.ActiveControl = txtPasswort;
		}

		private void UpdateUI()
		{
			// Form
			this.Text = CGlobal.Lang.Get(3400);
			// Same product name as frmIntro.
			if (CGlobal.Bol_2316DemoVersion)
			{
				labProdukt.Text = CGlobal.Lang.Get(2010);
			}
			else
			{
				labProdukt.Text = CGlobal.Lang.Get(2000);
			}
			grpAnmeldung.Text = CGlobal.Lang.Get(3401);
			// The option texts carry the configured master and user names, e.g. text 3402 followed
			// by a space and Str_MasterName.
			optMaster.Text = CGlobal.Lang.Get(3402) + " " + CGlobal.Str_MasterName;
			labPasswort.Text = CGlobal.Lang.Get(3403) + ":";
			optUser.Text = CGlobal.Lang.Get(3404) + " " + CGlobal.Str_UserName;
			labHinweis.Text = CGlobal.Lang.Get(3405);
			cmdOk.Text = CGlobal.Lang.Get(3406);
			cmdCancel.Text = CGlobal.Lang.Get(3407);
		}

		/// <summary>
		/// The password box is only used for the master way.
		/// </summary>
		private void PasswortFreigeben()
		{
			labPasswort.Enabled = optMaster.Checked;
			txtPasswort.Enabled = optMaster.Checked;
		}

		private void optMaster_CheckedChanged(object sender, System.EventArgs e)
		{
			PasswortFreigeben();
		}

		private void cmdOk_Click(object sender, System.EventArgs e)
		{
			if (optMaster.Checked)
			{
				// CPasswort shows its own message on a wrong entry; the dialog then stays open
				// for another try.
				if (new CPasswort().CheckPasswort(this, txtPasswort.Text))
				{
					// Bol_Master is set only here, after a successful check; every other way out
					// leaves it as it was.
					CGlobal.Bol_Master = true;
					DialogResult = DialogResult.OK;
					Close();
				}
				else
				{
					// After a wrong entry the old text is selected so the next keystroke replaces
					// it.
					txtPasswort.SelectAll();
					txtPasswort.Focus();
				}
			}
			else
			{
				// Normal user: no password, Bol_Master stays false and the rights come from
				// User.ini's Code.
				DialogResult = DialogResult.OK;
				Close();
			}
		}

		/// <summary>
		/// cmdCancel's DialogResult property already gives Cancel, and the form is also the
		/// CancelButton target for Esc.
		/// </summary>
		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			// Like the user way: the caller ignores the result and goes on with user rights.
			Close();
		}

		private void cmdHelp_Click(object sender, System.EventArgs e)
		{
			_BASIC.CHelp Help = new CHelp();
			// Topic 3400 is the same number as the window title text.
			Help.CallHelp(this, 3400);
		}
	}
}
