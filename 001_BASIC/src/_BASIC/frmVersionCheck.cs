/*
 * Checks for newer program versions from a dialog. An ActiveX internet control fetches an update
 * text from one of two hosts, and the text is saved to a temporary file. That file is read as INI
 * sections UPDATE and MESSAGE, and the versions, dates, notes, messages and clickable links are
 * written into a link label. The check button stays disabled while the check runs, and closing is
 * refused in that state. After construction and after every check, AutosizeForm resizes the dialog
 * in 8-pixel steps to fit the label's line count.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

namespace _BASIC
{
	public class frmVersionCheck : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button cmdCheck;
		private System.Windows.Forms.Button cmdQuit;
		private System.Windows.Forms.Label labInfo;
		private System.Windows.Forms.GroupBox grpFrame;
		private System.Windows.Forms.TextBox txtText;
		private AxInetCtlsObjects.AxInet netInet;
		private System.Windows.Forms.LinkLabel llbText;
		private System.ComponentModel.Container components = null;
		
		public frmVersionCheck()
		{
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();
            // Localized texts must be set before AutosizeForm measures llbText, so the first
            // sizing fits the translated initial message.
            UpdateUI();
			AutosizeForm();
		}
		protected override void Dispose( bool disposing )
		{
			// Nach Abschluss der Initialisierung alles auf Null setzen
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
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmVersionCheck));
			this.cmdCheck = new System.Windows.Forms.Button();
			this.cmdQuit = new System.Windows.Forms.Button();
			this.grpFrame = new System.Windows.Forms.GroupBox();
			this.labInfo = new System.Windows.Forms.Label();
			this.llbText = new System.Windows.Forms.LinkLabel();
			this.txtText = new System.Windows.Forms.TextBox();
			this.netInet = new AxInetCtlsObjects.AxInet();
			this.grpFrame.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.netInet)).BeginInit();
			this.SuspendLayout();
			// 
			// cmdCheck
			// 
			this.cmdCheck.Location = new System.Drawing.Point(8, 112);
			this.cmdCheck.Name = "cmdCheck";
			this.cmdCheck.Size = new System.Drawing.Size(280, 24);
			this.cmdCheck.TabIndex = 15;
			this.cmdCheck.Text = "Prüfen, ob neuere Versionen vorhanden sind ...";
			this.cmdCheck.Click += new System.EventHandler(this.cmdCheck_Click);
			// 
			// cmdQuit
			// 
			this.cmdQuit.Location = new System.Drawing.Point(464, 112);
			this.cmdQuit.Name = "cmdQuit";
			this.cmdQuit.Size = new System.Drawing.Size(96, 24);
			this.cmdQuit.TabIndex = 17;
			this.cmdQuit.Text = "Beenden";
			this.cmdQuit.Click += new System.EventHandler(this.cmdQuit_Click);
			// 
			// grpFrame
			// 
			this.grpFrame.Controls.Add(this.labInfo);
			this.grpFrame.Controls.Add(this.llbText);
			this.grpFrame.Location = new System.Drawing.Point(8, 8);
			this.grpFrame.Name = "grpFrame";
			this.grpFrame.Size = new System.Drawing.Size(552, 96);
			this.grpFrame.TabIndex = 18;
			this.grpFrame.TabStop = false;
			// 
			// labInfo
			// 
			this.labInfo.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labInfo.Location = new System.Drawing.Point(16, 40);
			this.labInfo.Name = "labInfo";
			this.labInfo.Size = new System.Drawing.Size(528, 48);
			this.labInfo.TabIndex = 18;
			this.labInfo.Text = @"Sicherheitshinweis: Bei der Überprüfung werden keine Daten versendet, es werden lediglich Daten vom Hersteller-Server empfangen.Dazu muss eine Verbindung ins Internet bestehen, die nicht durch eine Firewall unterbrochen werden darf.";
			// 
			// llbText
			// 
			this.llbText.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.llbText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.llbText.LinkArea = new System.Windows.Forms.LinkArea(0, 0);
			this.llbText.Location = new System.Drawing.Point(16, 16);
			this.llbText.Name = "llbText";
			this.llbText.Size = new System.Drawing.Size(528, 16);
			this.llbText.TabIndex = 17;
			this.llbText.Text = "Es wurde noch keine Überprüfung durchgeführt.";
			this.llbText.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbText_LinkClicked);
			// 
			// txtText
			// 
			this.txtText.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtText.Location = new System.Drawing.Point(24, 112);
			this.txtText.Multiline = true;
			this.txtText.Name = "txtText";
			this.txtText.Size = new System.Drawing.Size(528, 32);
			this.txtText.TabIndex = 19;
			this.txtText.Text = "textBox1";
			this.txtText.Visible = false;
			// 
			// netInet
			// 
			this.netInet.Enabled = true;
			this.netInet.Location = new System.Drawing.Point(0, 0);
			this.netInet.Name = "netInet";
			this.netInet.OcxState = ((AxHost.State)(resources.GetObject("netInet.OcxState")));
			this.netInet.Size = new System.Drawing.Size(38, 38);
			this.netInet.TabIndex = 20;
			// 
			// frmVersionCheck
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(570, 143);
			this.Controls.Add(this.netInet);
			this.Controls.Add(this.grpFrame);
			this.Controls.Add(this.cmdQuit);
			this.Controls.Add(this.cmdCheck);
			this.Controls.Add(this.txtText);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "frmVersionCheck";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Auf neuere Version im Internet überprüfen...";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmVersionCheck_Closing);
			this.grpFrame.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.netInet)).EndInit();
			this.ResumeLayout(false);

        }
		#endregion

		/// <summary>
		/// The button is disabled for the whole check and re-enabled in finally, so a failure
		/// swallowed by the empty catch still leaves the dialog usable and closable.
		/// </summary>
		private void cmdCheck_Click(object sender, System.EventArgs e) {
			string strDownloadFile;
			object varFile;
			StreamWriter objFileWriter;

			try
			{
				cmdCheck.Enabled = false;
				strDownloadFile = System.Environment.GetEnvironmentVariable("TEMP");
				// The temp name is built from UTC ticks, so ticks 12345 give %TEMP%\~12345.tmp.
				strDownloadFile = strDownloadFile + @"\~" + System.DateTime.UtcNow.Ticks.ToString() + ".tmp";
				if (CGlobal.Bol_2316DemoVersion) {
					varFile = netInet.OpenURL("http://rpc.updates.example/updateservice/Info/2316Demo.txt", 0);
				} else {
                    varFile = netInet.OpenURL("http://rpc.updates.example/updateservice/Info/2316-P001.txt", 0);
                }					

				// If the first host's response lacks the [UPDATE] marker, the same file is
				// requested from the second host. The marker test is a plain substring search.
				if (varFile.ToString().IndexOf("[UPDATE]") < 0) {
					if (CGlobal.Bol_2316DemoVersion) {
						varFile = netInet.OpenURL("http://www.updates.example/updateservice/Info/2316Demo.txt", 0);
					} else {
						varFile = netInet.OpenURL("http://www.updates.example/updateservice/Info/2316-P001.txt", 0);
					}
				}
				// The file is written only when a response holds the marker.
				// ProcessDownloadInformations runs either way and then reads a path that may not
				// exist.
				if (varFile.ToString().IndexOf("[UPDATE]") >= 0) {
					objFileWriter = new StreamWriter(strDownloadFile);
					objFileWriter.Write(varFile);
					objFileWriter.Close();
				}
			    ProcessDownloadInformations(strDownloadFile);

			}
			catch
			{
			}
			finally
			{
				AutosizeForm();
				cmdCheck.Enabled = true;
			}
		}
		///<summary>Höhe und Anfangsposition der einzelnen Objekte 
		/// entspr. der Anzahl der darzustellenden Lines auf der
        /// Lable neu einstellen</summary>
		private void AutosizeForm() {
			int nPixel = 8;
							
			txtText.Text = llbText.Text;
			// The hidden multiline txtText only splits the text into lines, e.g. 4 lines with
			// a font height of 13 give 4 * 13 = 52.
			int LabTextHeight = txtText.Lines.Length * llbText.Font.Height;
			
// **** LabelHight ist zu klein: die einzelnen Objekte hochschieben 
// **** und vergrößern (pro Zeile eine "Zeile" (8 bzw. nPixel Pixel) höher)			
			if (llbText.Height < LabTextHeight + nPixel) { 
				// Each pass grows the label and group box by 8, moves the lower controls down by
				// 8, and raises the form by 4 so it grows evenly around its old centre. For
				// example, a label of 16 with text height 52 takes five passes: 24, 32, 40, 48,
				// 56. A label already between the text height and text height + 8 is left
				// unchanged, because the loop condition fails at once.
				while (llbText.Height < LabTextHeight) { 
					grpFrame.Height = grpFrame.Height + nPixel;
					labInfo.Top     = labInfo.Top     + nPixel;
					cmdCheck.Top    = cmdCheck.Top    + nPixel;
					cmdQuit.Top     = cmdQuit.Top     + nPixel;				
					llbText.Height  = llbText.Height  + nPixel;									
					
					Top             = Top             - (nPixel / 2);
					Height          = Height          + nPixel;
					Refresh();
				}					
				return;
			} 
			
// **** LabelHight ist zu groß: die einzelnen Objekte heruntersetzen 
// **** und "nPixel" Pixel kleiner machen		
			if (llbText.Height > LabTextHeight) {
				// The loop stops only once the label is no taller than the text, so it can end up
				// to 7 pixels short. For example, 56 against 39 goes to 48, 40 and then 32.
				while (llbText.Height > LabTextHeight) { 
					grpFrame.Height = grpFrame.Height - nPixel;
					labInfo.Top     = labInfo.Top     - nPixel;
					cmdCheck.Top    = cmdCheck.Top    - nPixel;
					cmdQuit.Top     = cmdQuit.Top     - nPixel;				
					llbText.Height  = llbText.Height  - nPixel;
					
					Top             = Top             + (nPixel / 2);
					Height          = Height          - nPixel;
					Refresh();
				}
			}
		}
		///<summary>rausschreiben der relevanten Informationen in das
		/// Versionensausgabelabel</summary>
		private bool ProcessDownloadInformations(string strDownloadFile) {
			
			// The file is read as INI, and the label text is rebuilt from it with link ranges
			// added as it grows.
			MyIni.CIni objIni = new MyIni.CIni();
			string strIniValue = "";
			int nErg;

			// im Wartezustand auf eine unbestimmte Zeit auf mehrere Events warten
			// --> in dieser Methode gibt's viele aufeinander folgende lange 
			// Schleifen ohne UI Interaktion...
			System.Windows.Forms.Application.DoEvents();		

			
			bool Bol_InfoFound = false;
			// An empty VersionIndex leads to message 4300. An index of 3 or less lists nothing and
			// falls through to message 4211.
			int nIniErg = objIni.ReadValue("UPDATE", "VersionIndex", "", out strIniValue, strDownloadFile);
			if (strIniValue.Length > 0) { 
				if ((Convert.ToInt16(strIniValue) > 3)) {
					llbText.Text = "";
					// clear Linkcollection
                    llbText.Links.Clear();
					// Keys Version1 to Version9 are each probed independently, so gaps are
					// allowed. A positive ReadValue result counts as found.
					for (int i = 1; 10 > i; i++) {
				
						nIniErg = objIni.ReadValue("UPDATE", "Version" + i.ToString(), "", out strIniValue, strDownloadFile);
						if (nIniErg > 0) {
							Bol_InfoFound = true;
							// The first found entry gets heading 4205, and each later one gets a
							// separator.
							if (i > 1) {
						        llbText.Text = llbText.Text + "\n* * * * * * * * * \n";
							} else {
								llbText.Text = llbText.Text + CGlobal.Lang.Get(4205) + "\n\n";
							}
							llbText.Text = llbText.Text + CGlobal.Lang.Get(4206) + " V" + strIniValue + "\n";
							nIniErg = objIni.ReadValue("UPDATE", "Date" + i.ToString(), "", out strIniValue, strDownloadFile);
							if (nIniErg > 0) {
								llbText.Text = llbText.Text + CGlobal.Lang.Get(4207) + " " + strIniValue + "\n";
							}
							nIniErg = objIni.ReadValue("UPDATE", "Note" + i.ToString(), "", out strIniValue, strDownloadFile);
							if (nIniErg > 0) {
								llbText.Text = llbText.Text + CGlobal.Lang.Get(4208) + " " + strIniValue + "\n";
							}
							nIniErg = objIni.ReadValue("UPDATE", "Link" + i.ToString(), "", out strIniValue, strDownloadFile);
							if (nIniErg > 0) {
								llbText.Text = llbText.Text + CGlobal.Lang.Get(4210) + " ";

								// The link starts at the text length before the URL is appended.
								// For example, a prefix of 40 characters and a 20-character URL
								// mark characters 40 to 59. Text is only appended afterwards, so
								// earlier offsets stay valid.
								nErg = llbText.Text.Length;
								llbText.Text = llbText.Text + strIniValue + "\n";
								llbText.Links.Add(nErg, strIniValue.Length, strIniValue);
						    }
						}
					}
					// This reads Msg1 to Msg4. When no version entry was found, the text is reset
					// first, and otherwise a separator goes between entries.
					for (int i = 1; 5 > i; i++) {
						nIniErg = objIni.ReadValue("MESSAGE", "Msg" + i.ToString(), "", out strIniValue, strDownloadFile);
						if (nIniErg > 0) {
							if (Bol_InfoFound == false) {
								llbText.Text = "";
								llbText.Links.Clear();
							} else {
						        llbText.Text = llbText.Text + "\n* * * * * * * * * \n";
							}
							Bol_InfoFound = true;
							llbText.Text = llbText.Text + strIniValue + "\n";
							nIniErg = objIni.ReadValue("MESSAGE", "Link" + i.ToString(), "", out strIniValue, strDownloadFile);
							if (nIniErg > 0) {
								llbText.Text = llbText.Text + CGlobal.Lang.Get(4210) + " ";
								nErg = llbText.Text.Length;
								llbText.Text = llbText.Text + strIniValue + "\n";
								llbText.Links.Add(nErg, strIniValue.Length, strIniValue);
							}
						}
					}

				}
				if (Bol_InfoFound == false) {
					// clear Linkcollection
					llbText.Links.Clear();
					llbText.Text = CGlobal.Lang.Get(4211);
				}
			} else {
                llbText.Links.Clear();
				llbText.Text = CGlobal.Lang.Get(4300);
			}
			try {
				// File.Delete does nothing for a missing file. The empty catch ignores any other
				// deletion failure.
				File.Delete(strDownloadFile);
			} catch  {
			}
			// The result is always true, and cmdCheck_Click ignores it.
			return true;
		}
		/// <summary>
		/// The link's target is its LinkData string.
		/// </summary>
		private void llbText_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			string strTemp;

			try {
				llbText.Links[llbText.Links.IndexOf(e.Link)].Visited = true;				
				strTemp = e.Link.LinkData as string;
				if (strTemp != null) {
					// Any "@" treats the target as a mail address and prefixes it with mailto:.
					// Otherwise only absolute http or https URIs are launched, and any other
					// scheme is ignored.
					if (strTemp.LastIndexOf("@") >= 0) {
						Uri objMailUri;
						if (Uri.TryCreate("mailto:" + strTemp, UriKind.Absolute, out objMailUri)
							&& objMailUri.Scheme == Uri.UriSchemeMailto) {
							Process.Start(objMailUri.AbsoluteUri);
						}
					} else {
						Uri objUri;
						if (Uri.TryCreate(strTemp, UriKind.Absolute, out objUri)
							&& (objUri.Scheme == Uri.UriSchemeHttp || objUri.Scheme == Uri.UriSchemeHttps)) {
							Process.Start(objUri.AbsoluteUri);
						}
					}
				}
			} catch {
			}
		}

		private void cmdQuit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		///<summary>prevents closing the form while the update check
		/// is still running</summary>
		private void frmVersionCheck_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// cmdCheck is disabled only inside cmdCheck_Click, so this refuses closing exactly
			// while a check is in progress.
			if ( cmdCheck.Enabled == false)
				e.Cancel=true;
		}

        private void UpdateUI()
        {
            // Text ids 4200 to 4204 replace the designer's captions for the title, buttons, info
            // and initial status.
            this.Text = CGlobal.Lang.Get(4200);
            this.cmdQuit.Text = CGlobal.Lang.Get(4201);
            this.cmdCheck.Text = CGlobal.Lang.Get(4202);
            this.labInfo.Text = CGlobal.Lang.Get(4203);
            this.llbText.Text = CGlobal.Lang.Get(4204);
        }
	}
}
