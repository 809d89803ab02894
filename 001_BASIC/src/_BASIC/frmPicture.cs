namespace _BASIC
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Zusammenfassung für frmPicture.
	/// Modeless enlarged view of a frmCal picture. frmCal sets picPicture.Image and still shows
	/// that image, so this form never disposes it.
	/// </summary>
	public class frmPicture : System.Windows.Forms.Form
	{
		public System.Windows.Forms.PictureBox picPicture;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmPicture()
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
				// The image belongs to frmCal: detach it before the picture box goes.
				picPicture.Image = null;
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmPicture));
			this.picPicture = new System.Windows.Forms.PictureBox();
			this.SuspendLayout();
			// 
			// picPicture
			// 
			this.picPicture.Dock = System.Windows.Forms.DockStyle.Fill;
			this.picPicture.Location = new System.Drawing.Point(0, 0);
			this.picPicture.Name = "picPicture";
			this.picPicture.Size = new System.Drawing.Size(640, 550);
			this.picPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picPicture.TabIndex = 0;
			this.picPicture.TabStop = false;
			// 
			// frmPicture
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(640, 550);
			this.Controls.Add(this.picPicture);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmPicture";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Bild";
			this.Load += new System.EventHandler(this.frmPicture_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void frmPicture_Load(object sender, System.EventArgs e)
		{
			UpdateUI();
		}

		private void UpdateUI()
		{
			this.Text = CGlobal.Lang.Get(3700);
		}
	}
}
