/*
 * Fills an information dialog with localized captions when it loads. It also builds a multi-line
 * contact text in a link label and registers two clickable ranges as that text grows. Flags on
 * CGlobal choose the product name and the version format. For trial builds they add the remaining
 * days in red or green and an end date. Clicking a link marks it visited and hands its stored
 * target to the shell, as a mail address when it holds an at sign.
 */
namespace _BASIC
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;

	/// <summary>
	/// Summary description for frmProgramInfo.
	/// </summary>
	public class frmProgramInfo : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button cmdQuit;
		private System.Windows.Forms.Label labVersion;
		private System.Windows.Forms.Label labDate;
		private System.Windows.Forms.Label labProductName;
		private System.Windows.Forms.GroupBox grpVersion;
		private System.Windows.Forms.GroupBox fraInfo;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label labEntwicklung;
		private System.Windows.Forms.GroupBox grpEntwickelt;
		private System.Windows.Forms.LinkLabel labSeldetec;
		private System.Windows.Forms.Label labTestversionInfo;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmProgramInfo()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmProgramInfo));
			this.cmdQuit = new System.Windows.Forms.Button();
			this.labVersion = new System.Windows.Forms.Label();
			this.labDate = new System.Windows.Forms.Label();
			this.labProductName = new System.Windows.Forms.Label();
			this.grpVersion = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.fraInfo = new System.Windows.Forms.GroupBox();
			this.labSeldetec = new System.Windows.Forms.LinkLabel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.grpEntwickelt = new System.Windows.Forms.GroupBox();
			this.labEntwicklung = new System.Windows.Forms.Label();
			this.labTestversionInfo = new System.Windows.Forms.Label();
			this.grpVersion.SuspendLayout();
			this.fraInfo.SuspendLayout();
			this.panel1.SuspendLayout();
			this.grpEntwickelt.SuspendLayout();
			this.SuspendLayout();
			// 
			// cmdQuit
			// 
			this.cmdQuit.Location = new System.Drawing.Point(328, 240);
			this.cmdQuit.Name = "cmdQuit";
			this.cmdQuit.Size = new System.Drawing.Size(72, 24);
			this.cmdQuit.TabIndex = 0;
			this.cmdQuit.Text = "OK";
			this.cmdQuit.Click += new System.EventHandler(this.cmdQuit_Click);
			// 
			// labVersion
			// 
			this.labVersion.Location = new System.Drawing.Point(16, 64);
			this.labVersion.Name = "labVersion";
			this.labVersion.Size = new System.Drawing.Size(152, 16);
			this.labVersion.TabIndex = 3;
			this.labVersion.Text = "Version";
			// 
			// labDate
			// 
			this.labDate.Location = new System.Drawing.Point(16, 48);
			this.labDate.Name = "labDate";
			this.labDate.Size = new System.Drawing.Size(160, 16);
			this.labDate.TabIndex = 4;
			this.labDate.Text = "Datum";
			// 
			// labProductName
			// 
			this.labProductName.Location = new System.Drawing.Point(16, 16);
			this.labProductName.Name = "labProductName";
			this.labProductName.Size = new System.Drawing.Size(192, 32);
			this.labProductName.TabIndex = 5;
			this.labProductName.Text = "Produktbezeichnung";
			// 
			// grpVersion
			// 
			this.grpVersion.Controls.Add(this.label1);
			this.grpVersion.Controls.Add(this.labProductName);
			this.grpVersion.Controls.Add(this.labDate);
			this.grpVersion.Controls.Add(this.labVersion);
			this.grpVersion.Location = new System.Drawing.Point(8, 144);
			this.grpVersion.Name = "grpVersion";
			this.grpVersion.Size = new System.Drawing.Size(216, 88);
			this.grpVersion.TabIndex = 6;
			this.grpVersion.TabStop = false;
			this.grpVersion.Text = "Version";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(16, 36);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(0, 16);
			this.label1.TabIndex = 22;
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label1.Visible = false;
			// 
			// fraInfo
			// 
			this.fraInfo.Controls.Add(this.labSeldetec);
			this.fraInfo.Controls.Add(this.panel1);
			this.fraInfo.Location = new System.Drawing.Point(8, 8);
			this.fraInfo.Name = "fraInfo";
			this.fraInfo.Size = new System.Drawing.Size(392, 128);
			this.fraInfo.TabIndex = 7;
			this.fraInfo.TabStop = false;
			// 
			// labSeldetec
			// 
			this.labSeldetec.Location = new System.Drawing.Point(104, 16);
			this.labSeldetec.Name = "labSeldetec";
			this.labSeldetec.Size = new System.Drawing.Size(280, 104);
			this.labSeldetec.TabIndex = 12;
			this.labSeldetec.UseMnemonic = false;
			this.labSeldetec.LinkClicked += new LinkLabelLinkClickedEventHandler(this.labSeldetec_LinkClicked);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Location = new System.Drawing.Point(16, 20);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(80, 72);
			this.panel1.TabIndex = 11;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.White;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(7, 7);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(63, 56);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox1.TabIndex = 8;
			this.pictureBox1.TabStop = false;
			// 
			// grpEntwickelt
			// 
			this.grpEntwickelt.Controls.Add(this.labEntwicklung);
			this.grpEntwickelt.Location = new System.Drawing.Point(232, 144);
			this.grpEntwickelt.Name = "grpEntwickelt";
			this.grpEntwickelt.Size = new System.Drawing.Size(168, 88);
			this.grpEntwickelt.TabIndex = 8;
			this.grpEntwickelt.TabStop = false;
			this.grpEntwickelt.Text = "Entwicklung";
			// 
			// labEntwicklung
			// 
			this.labEntwicklung.Location = new System.Drawing.Point(16, 16);
			this.labEntwicklung.Name = "labEntwicklung";
			this.labEntwicklung.Size = new System.Drawing.Size(144, 64);
			this.labEntwicklung.TabIndex = 0;
			this.labEntwicklung.Text = "labEntwicklung";
			// 
			// labTestversionInfo
			// 
			this.labTestversionInfo.AutoSize = true;
			this.labTestversionInfo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labTestversionInfo.Location = new System.Drawing.Point(8, 240);
			this.labTestversionInfo.Name = "labTestversionInfo";
			this.labTestversionInfo.Size = new System.Drawing.Size(284, 16);
			this.labTestversionInfo.TabIndex = 21;
			this.labTestversionInfo.Text = "Es verbleiben noch X Tage zum testen dieser Software.";
			this.labTestversionInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labTestversionInfo.Visible = false;
			// 
			// frmProgramInfo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(409, 270);
			this.Controls.Add(this.labTestversionInfo);
			this.Controls.Add(this.grpEntwickelt);
			this.Controls.Add(this.fraInfo);
			this.Controls.Add(this.grpVersion);
			this.Controls.Add(this.cmdQuit);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmProgramInfo";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Programm Info";
			this.Load += new System.EventHandler(this.frmProgramInfo_Load);
			this.grpVersion.ResumeLayout(false);
			this.fraInfo.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.grpEntwickelt.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void cmdQuit_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void frmProgramInfo_Load(object sender, System.EventArgs e)
		{
			Text = CGlobal.Lang.Get(4000);
			cmdQuit.Text = CGlobal.Lang.Get(4001);
			grpVersion.Text = CGlobal.Lang.Get(4002);
			grpEntwickelt.Text = CGlobal.Lang.Get(4003);
			// The lines are joined with newlines; each link is added right after its text, so its
			// offset can be read from the current length.
			labSeldetec.Text = "© Copyright 2005-2007" + "\n" + "by Musterfirma GmbH" + "\n" + "Musterweg 1" + "\n" + "D-12345 Musterstadt" + "\n" + "Telefon: +49 (0) 1234 / 567 - 0" + "\n" + "Telefax: +49 (0) 1234 / 567 - 88" + "\n" + "E-mail: ";
			// The length before appending is where the link starts: with 150 characters so far,
			// the link covers positions 150 onward for the address's length.
			int lstart = labSeldetec.Text.Length;
			string email = "info@musterfirma.example";
			labSeldetec.Text = labSeldetec.Text + email + "\n";
			// The link's data carries the target that labSeldetec_LinkClicked opens.
			labSeldetec.Links.Add(lstart, email.Length, email);
			labSeldetec.Text = labSeldetec.Text + "Internet: ";
			lstart = labSeldetec.Text.Length;
			string www = CGlobal.Lang.Get(3314);
			labSeldetec.Text = labSeldetec.Text + www + "\n";
			labSeldetec.Links.Add(lstart, www.Length, www);
			labDate.Text = string.Format(CGlobal.Lang.Get(3302), "28.09.2007");
			// The demo flag only swaps the product name passed into the same format.
			if (CGlobal.Bol_2316DemoVersion == true)
			{
				labProductName.Text = string.Format(CGlobal.Lang.Get(4004), CGlobal.Lang.Get(2010));
			}
			else
			{
				labProductName.Text = string.Format(CGlobal.Lang.Get(4004), CGlobal.Lang.Get(2000));
			}
			labEntwicklung.Text = CGlobal.Lang.Get(4005);
			// Trial builds show the remaining-days text and add the end date to the product name
			// line. With 5 or fewer days the text is red (5 gives red, 6 gives green).
			if (CGlobal.Bool_TrialZeitVersion == true)
			{
                CTools clsTools = new CTools();
                labTestversionInfo.Text = clsTools.TextVerbleibendeTageTrialVersion(false);
				//Wenn nur noch 5 Tage bleiben, Textfarbe röten
                if (clsTools.VerbleibendeTageTrialVersion() <= 5)                
                {
					labTestversionInfo.ForeColor = Color.Red;
				}
				else
				{
					labTestversionInfo.ForeColor = Color.Green;
				}
				labTestversionInfo.Visible = true;
				labProductName.Text = labProductName.Text + "\n" + string.Format(CGlobal.Lang.Get(3313), clsTools.GetTrialEndDate());

			}
			//
			if (CGlobal.Bool_BETA_SOFTWARE == true)
			{
				// The beta flag selects which localized format wraps ProductVersion.
				labVersion.Text = string.Format(CGlobal.Lang.Get(3304), ProductVersion);
			}
			else
			{
				labVersion.Text = string.Format(CGlobal.Lang.Get(3303), ProductVersion);
			}
		}

		private void labSeldetec_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Any exception from starting the target is caught and ignored, so a failed click
			// leaves the dialog as it was.
			try
			{
				// The link is marked visited before the target starts, so it stays marked even if
				// starting fails.
				labSeldetec.Links[labSeldetec.Links.IndexOf(e.Link)].Visited = true;
				string targetURL = e.Link.LinkData as string;
				if ((targetURL != null))
				{
					// An at sign anywhere in the data marks a mail address, which gets a mailto:
					// prefix; other text goes to Process.Start unchanged for the shell's default
					// handler.
					if (targetURL.LastIndexOf("@") >= 0)
					{
						//aufrufen eines Mailprogrammes 
						System.Diagnostics.Process.Start("mailto:" + targetURL);

					}
					else
					{
						//aufrufen eines Browsers
						System.Diagnostics.Process.Start(targetURL);
					}
				}
			}
			catch (Exception)
			{
			}
		}
	}
}
