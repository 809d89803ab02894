/*
 * Shows a modal password prompt whose question and description the caller fills in before
 * ShowDialog, while Load translates only the title and the two button captions through
 * CGlobal.Lang. OK passes the typed text, with this form as owner, to a new CPasswort's
 * CheckPasswort. Enter and Escape reach OK and Cancel through AcceptButton and CancelButton.
 */
namespace _BASIC
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Zusammenfassung für frmPasswort.
	/// Password prompt of CfrmPasswort, which sets the two public labels. Only a password that
	/// CPasswort accepts closes the dialog with DialogResult.OK.
	/// </summary>
	public class frmPasswort : System.Windows.Forms.Form
	{
		public System.Windows.Forms.Label labQuestion;
		public System.Windows.Forms.Label labBeschreibung;
		private System.Windows.Forms.TextBox txtPasswort;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.Button cmdOk;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmPasswort()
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmPasswort));
			this.labQuestion = new System.Windows.Forms.Label();
			this.labBeschreibung = new System.Windows.Forms.Label();
			this.txtPasswort = new System.Windows.Forms.TextBox();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.cmdOk = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labQuestion
			// 
			this.labQuestion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labQuestion.Location = new System.Drawing.Point(8, 8);
			this.labQuestion.Name = "labQuestion";
			this.labQuestion.Size = new System.Drawing.Size(296, 32);
			this.labQuestion.TabIndex = 3;
			this.labQuestion.Text = "Frage";
			// 
			// labBeschreibung
			// 
			this.labBeschreibung.Location = new System.Drawing.Point(8, 48);
			this.labBeschreibung.Name = "labBeschreibung";
			this.labBeschreibung.Size = new System.Drawing.Size(296, 32);
			this.labBeschreibung.TabIndex = 4;
			this.labBeschreibung.Text = "Beschreibung";
			// 
			// txtPasswort
			// 
			this.txtPasswort.Location = new System.Drawing.Point(8, 88);
			this.txtPasswort.MaxLength = 500;
			this.txtPasswort.Name = "txtPasswort";
			this.txtPasswort.PasswordChar = '*';
			this.txtPasswort.Size = new System.Drawing.Size(296, 20);
			this.txtPasswort.TabIndex = 0;
			this.txtPasswort.Text = "";
			// 
			// cmdCancel
			// 
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdCancel.Location = new System.Drawing.Point(216, 120);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(88, 24);
			this.cmdCancel.TabIndex = 2;
			this.cmdCancel.Text = "Abbrechen";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// cmdOk
			// 
			this.cmdOk.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdOk.Location = new System.Drawing.Point(120, 120);
			this.cmdOk.Name = "cmdOk";
			this.cmdOk.Size = new System.Drawing.Size(88, 24);
			this.cmdOk.TabIndex = 1;
			this.cmdOk.Text = "OK";
			this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
			// 
			// frmPasswort
			// 
			this.AcceptButton = this.cmdOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(312, 152);
			this.Controls.Add(this.labQuestion);
			this.Controls.Add(this.labBeschreibung);
			this.Controls.Add(this.txtPasswort);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmPasswort";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Passwort";
			this.Load += new System.EventHandler(this.frmPasswort_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void frmPasswort_Load(object sender, System.EventArgs e)
		{
			UpdateUI();
		}

		/// <summary>
		/// labQuestion and labBeschreibung are left as CfrmPasswort set them.
		/// </summary>
		private void UpdateUI()
		{
			this.Text = CGlobal.Lang.Get(3600);
			cmdOk.Text = CGlobal.Lang.Get(5502);
			cmdCancel.Text = CGlobal.Lang.Get(5503);
		}

		private void cmdOk_Click(object sender, System.EventArgs e)
		{
			// CPasswort shows its own message on a wrong entry; the dialog then stays open.
			if (new CPasswort().CheckPasswort(this, txtPasswort.Text))
			{
				// On a modal form, setting DialogResult already ends ShowDialog with OK; Close
				// follows it.
				DialogResult = DialogResult.OK;
				Close();
			}
			else
			{
				// The rejected entry stays selected and focused, so the next keystrokes replace
				// it.
				txtPasswort.SelectAll();
				txtPasswort.Focus();
			}
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			// The button's own DialogResult.Cancel is what ShowDialog returns; Close ends the
			// dialog the same way.
			Close();
		}
	}
}
