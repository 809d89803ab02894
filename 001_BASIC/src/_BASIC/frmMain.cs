/*
 * Main window of a Windows Forms configuration tool for a type 2316 device. The constructor first
 * loads user settings from the registry and from User.ini, then turns an encrypted permission code
 * into static CGlobal flags, shows a login or intro dialog, restores the last selected category
 * and localizes all texts. A left column of six category buttons calls DockDetailButtons. That
 * method stacks the buttons through SetPanButtons and gives up to four image slots an ImageIndex,
 * which is both the slot's icon and its action code. Clicks on a slot's button, link label or
 * backing panel pass that index to DetailImgButtonPressed, which dispatches to the same action
 * methods the menu items call. The hidden numPanButtonWert holds the current category between
 * calls and is saved to the registry when the window closes.
 */
namespace _BASIC
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.IO;
	using System.Windows.Forms;
	using MyRegistry;
	using MyFile;
	using MyIni;
	using Communication;
	using MyFormat;
	using MyReportProtocol;


	/// <summary>
	/// Main form: category buttons on the left, a detail panel of image slots below the selected
	/// category, and a dialog area on the right. Most state is shared through static CGlobal
	/// fields, not through form fields.
	/// </summary>
	public class frmMain : System.Windows.Forms.Form
	{
		// --------------------------------------------------------------------------------
		// --------------------------------------------------------------------------------
		// --------------------------------------------------------------------------------
		// --------------------------------------------------------------------------------
		private System.Windows.Forms.MenuItem mnuQuit;
		private System.Windows.Forms.MenuItem mnuSettings;
		private System.Windows.Forms.MenuItem mnuCommandInterpreter;
		private System.Windows.Forms.MainMenu mnuMain;
		private System.Windows.Forms.MenuItem mnuFile;
		private System.Windows.Forms.MenuItem mnuEdit;
		private System.Windows.Forms.MenuItem mnuQuestion;

		// Required designer variable.
		// Kommentar:
		// interne Variablen fuer den Designer
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.MenuItem mnuProgramInfo;
		private System.Windows.Forms.StatusBar stbMainStatusBar;
		private System.Windows.Forms.Panel panButtons;
		/// <summary>
		/// Unlike the other controls this panel is public; in the code here it holds only the
		/// centered picture panel and the caption label.
		/// </summary>
		public System.Windows.Forms.Panel panDialogs;
		private System.Windows.Forms.Button cmdEinstellungen;
		private System.Windows.Forms.Button cmdParameter;
		private System.Windows.Forms.Button cmdSichern;
		private System.Windows.Forms.Button cmdBerichte;
		private System.Windows.Forms.Button cmdMessen;
		private System.Windows.Forms.Button cmdSonstiges;
		/// <summary>
		/// Container for the four image slots. SetPanButtons moves it directly below the selected
		/// category button, so its Top changes with every category switch.
		/// </summary>
		private System.Windows.Forms.Panel panImgButtons;
		/// <summary>
		/// Each slot button's ImageIndex picks its icon from ilstImgButtons and is also the action
		/// code sent to DetailImgButtonPressed; -1 marks an empty slot that dispatches nothing.
		/// </summary>
		private System.Windows.Forms.Button cmdImgButton1;
		private System.Windows.Forms.Button cmdImgButton2;
		private System.Windows.Forms.Button cmdImgButton3;
		private System.Windows.Forms.LinkLabel lnkImgButton1;
		private System.Windows.Forms.LinkLabel lnkImgButton2;
		/// <summary>
		/// Image list shared by the four slot buttons; the indices DockDetailButtons assigns must
		/// match both an image here and a case in DetailImgButtonPressed.
		/// </summary>
		private System.Windows.Forms.ImageList ilstImgButtons;
		private System.Windows.Forms.Panel panDetailButtons;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.MenuItem menuItem10;
		private System.Windows.Forms.MenuItem menuItem13;
		private System.Windows.Forms.MenuItem mnuNeueParameter;
		private System.Windows.Forms.MenuItem mnuOeffnenParameter;
		private System.Windows.Forms.MenuItem mnuDownload;
		private System.Windows.Forms.MenuItem mnuUpload;
		private System.Windows.Forms.MenuItem mnuParameterDruckenVonDatei;
		private System.Windows.Forms.MenuItem mnuParameterDruckenVonGeraet;
		private System.Windows.Forms.MenuItem mnuLiesMichAnzeigen;
		private System.Windows.Forms.MenuItem mnuHilfe;
		private System.Windows.Forms.StatusBarPanel stbStatus1;
		private System.Windows.Forms.StatusBarPanel stbStatus2;
		private System.Windows.Forms.StatusBarPanel stbStatus3;
		/// <summary>
		/// Invisible, Maximum 6; it stores the current category 0..5 so that Resize,
		/// VoreinstellungenStarten and EinstellungenSpeichern can read it back. Setting a Value
		/// above 6 would throw.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numPanButtonWert;
		private System.Windows.Forms.Panel panBursterGif;
		private System.Windows.Forms.PictureBox picBursterGif;
		/// <summary>
		/// Each panButtonN sits behind slot N and forwards its clicks to slot N's ImageIndex, so
		/// the whole slot area acts as one clickable target.
		/// </summary>
		private System.Windows.Forms.Panel panButton1;
		private System.Windows.Forms.Panel panButton2;
		private System.Windows.Forms.Panel panButton3;
		private System.Windows.Forms.Label labKonfigurationssoftwareText;
		private System.Windows.Forms.MenuItem mnuMessung;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem mnuGeraeteparameterVonGeraet;
		private System.Windows.Forms.MenuItem mnuMeasure;
		private System.Windows.Forms.MenuItem mnuParameterausdruck;
		private System.Windows.Forms.MenuItem mnuSpecial;
		private System.Windows.Forms.MenuItem mnuNeueVersionPruefen;
		private System.Windows.Forms.MenuItem mnuReset;
		private System.Windows.Forms.MenuItem mnuAbkuehlkurveLesen;
		private System.Windows.Forms.MenuItem mnuPrintMeasprotocol;
		private System.Windows.Forms.MenuItem mnuMessenMessprotokollEntwurf;
		private System.Windows.Forms.MenuItem mnuMessenTrenner1;
		private System.Windows.Forms.Panel panButton4;
		private System.Windows.Forms.Button cmdImgButton4;
		private System.Windows.Forms.LinkLabel lnkImgButton4;
		private System.Windows.Forms.LinkLabel lnkImgButton3;
		private System.Windows.Forms.MenuItem mnuCalibration;
		private System.Windows.Forms.MenuItem mnuCalibrationSettings;
		private System.Windows.Forms.MenuItem mnuCalibrationJustage;
		private System.Windows.Forms.MenuItem mnuLineInfo1;
		private System.Windows.Forms.Timer timPrint;
		/// <summary>
		/// One ToolTip instance shared by every SetToolTip call; each call resets its timing
		/// properties before setting the text for one control.
		/// </summary>
		private System.Windows.Forms.ToolTip toolTip1 = new ToolTip();


		/// <summary>
		/// The call order matters. Controls must exist before anything touches them.
		/// CopyUserSettings writes User.ini before EinstellungenLaden reads it. EinstellungenLaden
		/// sets the password that ZeigeLoginDialog tests, and the login result decides Bol_Master,
		/// which later code relies on.
		/// </summary>
		public frmMain()
		{
			//
			// Windows Form-Designer Unterstuetzung (notwendig)
			//
			InitializeComponent();

			// Runs before EinstellungenLaden so that master and company names copied into User.ini
			// are already there when EinstellungenLaden reads them.
			CopyUserSettings();
			// Sets language, help path, user names, the master password and all permission flags;
			// ZeigeLoginDialog and every permission check below depend on these values.
			EinstellungenLaden();
			// With an empty master password this grants master rights directly, otherwise the
			// login dialog is shown.
			ZeigeLoginDialog();

			// Restores the category saved by EinstellungenSpeichern at the last close, so the
			// detail panel opens where the user left it.
			UserDockButtonAnzeigen();

			// Stores the first installed printer as the preferred one only if no printer name is
			// registered yet.
			SetzeStandardDrucker();

			// Runs after DockDetailButtons; slot texts come from DockDetailButtons, while category
			// button texts, menu texts and the window title are set here.
			InitMainDialog();
		}


		/// <summary>
		/// Reads Settings/DockButton from HKCU (default 0) and docks that category. Convert.ToByte
		/// throws for stored values outside 0..255. Values 6..255 match no case in
		/// DockDetailButtons, so all slots stay hidden.
		/// </summary>
		private void UserDockButtonAnzeigen ( )
		{
			Byte bytDockButton;
			CRegistry regHandle = new CRegistry ( );

			bytDockButton = Convert.ToByte ( regHandle.GetSetupValueHKCU ( 
				"Settings" , 
				"DockButton" , 
				0 ) );

			DockDetailButtons ( bytDockButton );
		}


		/// <summary>
		/// For the Mastername and Company keys of User.ini in the common application data folder,
		/// the registry value is copied into the ini whenever ReadValue returns code 0. The read
		/// value itself is discarded; only the return code decides.
		/// </summary>
		private void CopyUserSettings ( )
		{
			Int32 intErrorCode = 0;

			CIni iniHandle = new CIni ( );

			CFile fileHandle = new CFile ( );

			CRegistry regHandle = new CRegistry ( );

			intErrorCode = iniHandle.ReadValue ( 
				"User" , 
				"Mastername" , 
				"" , 
				out _, 
				fileHandle.GetCommonAppDataPath ( "" ) + @"\User.ini" );

			// The registry master name overwrites the ini entry only on return code 0; any other
			// code leaves the file untouched.
			if ( intErrorCode == 0 )
			{
				iniHandle.WriteValue ( 
					"User" , 
					"Mastername" , 
					regHandle.GetMasterNameFromRegistry ( ) , 
					fileHandle.GetCommonAppDataPath ( "" ) + @"\User.ini" );
			}

			intErrorCode = iniHandle.ReadValue ( 
				"User" , 
				"Company" , 
				"" , 
				out _, 
				fileHandle.GetCommonAppDataPath ( "" ) + @"\User.ini" );

			if ( intErrorCode == 0 )
			{
				iniHandle.WriteValue ( 
					"User" , 
					"Company" , 
					regHandle.GetCompanyNameFromRegistry ( ) , 
					fileHandle.GetCommonAppDataPath ( "" ) + @"\User.ini" );
			}
		}


		/// <summary>
		/// Loads startup settings into CGlobal. Registry values come from HKCU, user identity and
		/// the protected values from User.ini. Finally the stored code is decrypted into an integer
		/// whose low eleven bits switch individual features on or off.
		/// </summary>
		private void EinstellungenLaden ( )
		{
			string strErgebnis;

			Int32 intTempCodeLength;

			MyRegistry.CRegistry regHandle = new CRegistry ( );

			MyFile.CFile fileHandle = new CFile ( );

			MyIni.CIni iniHandle = new CIni ( );

			string strDecrCode;

			// The temporary bitmap directory is deleted before the current custom bitmap is taken
			// over; the two calls run in this order on every start.
			fileHandle.DeleteTemporaryBitmapDir ( );
			fileHandle.AssumeCurrentCustomBitmap ( );

			// The current CGlobal.Str_Footnote serves as default, so a missing registry entry
			// keeps the built-in footnote text.
			CGlobal.Str_Footnote = regHandle.GetSetupStringHKCU ( 
				"Settings" , 
				"FootnoteText" , 
				CGlobal.Str_Footnote );

			// Version, product and date are rewritten under the root settings key on every start.
			// The product text uses the same pair as the window title in UpdateUI: 2010 for the
			// demo, 2000 otherwise.
			regHandle.SetSetupStringHKCU ( "" , "Version" , "V" + this.ProductVersion );

			if ( CGlobal.Bol_2316DemoVersion )
			{
				regHandle.SetSetupStringHKCU ( "" , "Product" , CGlobal.Lang.Get ( 2010 ) );
			}
			else
			{
				regHandle.SetSetupStringHKCU ( "" , "Product" , CGlobal.Lang.Get ( 2000 ) );
			}

			regHandle.SetSetupStringHKCU ( "" , "Date" , "28.09.2007" );

			// The default comes from WindowsSpracheErmitteln: 0 for the five German locales it
			// checks, 1 otherwise. An explicit registry entry overrides it.
			CGlobal.Byt_ProgrammSprache = Convert.ToByte ( 
				regHandle.GetSetupValueHKCU ( "International" , "Language" , WindowsSpracheErmitteln ( ) ) );

			// Help language defaults to 0; HilfePfadEinstellen maps 0 to Help00.chm and any other
			// value to Help01.chm.
			CGlobal.Byt_HilfeSprache = Convert.ToByte ( 
				regHandle.GetSetupValueHKCU ( "International" , "Help" , 0 ) );

			// Hilfedatei im aktuellen Pfad registrieren.
			HilfePfadEinstellen ( );

			// Without a registry entry the user name is the literal text "Username".
			CGlobal.Str_UserName = regHandle.GetSetupStringHKCU ( 
				"User" , 
				"Username" , 
				"Username" );

			// The out parameter writes straight into CGlobal.Str_MasterName; text 3541 is the
			// default when the ini entry is missing.
			iniHandle.ReadValue ( 
				"User" , 
				"Mastername" , 
				CGlobal.Lang.Get ( 3541 ) , 
				out CGlobal.Str_MasterName , 
				fileHandle.GetCommonAppDataPath ( "" ) + @"\User.ini" );

			iniHandle.ReadValue ( 
				"User" , 
				"Company" , 
				CGlobal.Lang.Get ( 3536 ) , 
				out CGlobal.Str_Company , 
				fileHandle.GetCommonAppDataPath ( "" ) + @"\User.ini" );

			// One handle, initialized once, encrypts the default values and decrypts the stored
			// password and code; defaults and stored values must pass through the same initialized
			// instance to compare equal.
			symeTia.symeTia burLibHandle = new symeTia.symeTia ( );
			burLibHandle.InitAnsi ( "2316-P001" );

			// The default for a missing Pwd entry is the encrypted form of "Manipulated
			// Password!". A missing entry therefore decrypts to a non-empty password, and
			// ZeigeLoginDialog demands a login.
			iniHandle.ReadValue ( 
				"User" , 
				"Pwd" , 
				burLibHandle.EncrAnsi ( "Manipulated Password!" ) , 
				out strErgebnis , 
				fileHandle.GetCommonAppDataPath ( "" ) + @"\User.ini" );

			// A stored value shorter than 4 characters, e.g. an emptied entry, is replaced by the
			// same encrypted default and so also leads to the login dialog.
			if ( strErgebnis.Length < 4 )							// Passwort hat l. < 4
			{
				strErgebnis = burLibHandle.EncrAnsi ( "Manipulated Password!" );
			}

			// Only a stored value equal to the encryption of "_NONE_PWD_" yields an empty master
			// password, which makes ZeigeLoginDialog skip the login and grant master rights.
			if ( burLibHandle.EncrAnsi ( "_NONE_PWD_" ) == strErgebnis )
			{
				CGlobal.Str_MasterPasswort = "";
			}
			else
			{
				CGlobal.Str_MasterPasswort = burLibHandle.DecrAnsi ( strErgebnis );
			}

			// The default encrypts "0000000000", which decrypts and parses to 0, so a missing Code
			// entry leaves every feature flag false.
			iniHandle.ReadValue ( 
				"User" , 
				"Code" , 
				burLibHandle.EncrAnsi ( "0000000000" ) , 
				out strErgebnis , 
				fileHandle.GetCommonAppDataPath ( "" ) + @"\User.ini" );

			// Code entschlüsseln ...

			strDecrCode = burLibHandle.DecrAnsi ( strErgebnis );

			try
			{
				// Decrypted text that is not a valid Int32, such as letters or a number too large,
				// is caught below and becomes 2048.
				intTempCodeLength = Convert.ToInt32 ( strDecrCode );
			}
			catch
			{
				// 2048 is bit 11, above all eleven bits tested below, so the fallback switches
				// every feature flag off.
				intTempCodeLength = 2048;
			}

			// Kontrolle 2, wegen eventueller Hackversuche.
			if ( ( intTempCodeLength < 0 ) | ( intTempCodeLength > 2048 ) )
			{
				// Negative values and values above 2048 are clamped to 2048. For example, 5000
				// becomes 2048, and every flag ends up false.
				intTempCodeLength = 2048;
			}

			// Bits 0..10 map one-to-one to eleven flags. For example, code 1027 = 1024 + 2 + 1
			// sets Bol_Grundeinstellungen, Bol_Zugriffsberechtigung and Bol_Kommandozeile and
			// clears all others. Every flag is assigned in both branches, so a second call fully
			// overwrites the previous state.
			if ( ( intTempCodeLength & 1 ) == 1 )
			{
				CGlobal.Bol_Grundeinstellungen = true;
			}
			else
			{
				CGlobal.Bol_Grundeinstellungen = false;
			}

			if ( ( intTempCodeLength & 2 ) == 2 )
			{
				CGlobal.Bol_Zugriffsberechtigung = true;
			}
			else
			{
				CGlobal.Bol_Zugriffsberechtigung = false;
			}

			if ( ( intTempCodeLength & 4 ) == 4 )
			{
				CGlobal.Bol_BdefTempKoef = true;
			}
			else
			{
				CGlobal.Bol_BdefTempKoef = false;
			}

			// Bit value 8 is one of the two ways, besides Bol_Master, to open the reset dialog in
			// ResetDialogStarten.
			if ( ( intTempCodeLength & 8 ) == 8 )
			{
				CGlobal.Bol_ProgrammKopieInit = true;
			}
			else
			{
				CGlobal.Bol_ProgrammKopieInit = false;
			}

			if ( ( intTempCodeLength & 16 ) == 16 )
			{
				CGlobal.Bol_Messeinstellungen = true;
			}
			else
			{
				CGlobal.Bol_Messeinstellungen = false;
			}

			if ( ( intTempCodeLength & 32 ) == 32 )
			{
				CGlobal.Bol_Temperatursensor = true;
			}
			else
			{
				CGlobal.Bol_Temperatursensor = false;
			}

			if ( ( intTempCodeLength & 64 ) == 64 )
			{
				CGlobal.Bol_Komparator = true;
			}
			else
			{
				CGlobal.Bol_Komparator = false;
			}

			if ( ( intTempCodeLength & 128 ) == 128 )
			{
				CGlobal.Bol_Datenausgabe = true;
			}
			else
			{
				CGlobal.Bol_Datenausgabe = false;
			}

			if ( ( intTempCodeLength & 256 ) == 256 )
			{
				CGlobal.Bol_Abkuehlkurve = true;
			}
			else
			{
				CGlobal.Bol_Abkuehlkurve = false;
			}

			if ( ( intTempCodeLength & 512 ) == 512 )
			{
				CGlobal.Bol_Eigenschaften = true;
			}
			else
			{
				CGlobal.Bol_Eigenschaften = false;
			}

			// Bit value 1024 allows the command interpreter in KommandozeileStarten for non-master
			// users.
			if ( ( intTempCodeLength & 1024 ) == 1024 )
			{
				CGlobal.Bol_Kommandozeile = true;
			}
			else
			{
				CGlobal.Bol_Kommandozeile = false;
			}
		}


		/// <summary>
		/// Persists only the current category from numPanButtonWert; called from frmMain_Closing
		/// and read back by UserDockButtonAnzeigen on the next start.
		/// </summary>
		private void EinstellungenSpeichern ( )
		{
			MyRegistry.CRegistry regHandle = new CRegistry ( );

			regHandle.SetSetupValueHKCU ( "Settings" , "DockButton" , Convert.ToInt32 ( numPanButtonWert.Value ) );
		}


		/// <summary>
		/// Builds the CHM path under the application folder from Byt_HilfeSprache. It is called at
		/// startup and again after the settings dialog, because the language may have changed
		/// there.
		/// </summary>
		private void HilfePfadEinstellen ( )
		{
			if ( CGlobal.Byt_HilfeSprache == 0 )									// deutsch
			{
				CGlobal.Str_AppHelp = CGlobal.Str_AppPath + @"\Help\Help00.chm";
			}
			else																	// englisch
			{
				CGlobal.Str_AppHelp = CGlobal.Str_AppPath + @"\Help\Help01.chm";
			}
		}


		/// <summary>
		/// Standard dispose pattern: components, which holds the image list and the timer, is
		/// disposed only on an explicit dispose, then the base form releases its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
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
		/// Erforderliche Methode f?r die Designerunterstuetzung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geaendert werden.
		/// </summary>
		/// Diese Methode wird automatisch durch den GUI-Designer
		/// bearbeitet, der Quellcode wird hier generiert.

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmMain));
			this.mnuMain = new System.Windows.Forms.MainMenu();
			this.mnuFile = new System.Windows.Forms.MenuItem();
			this.mnuNeueParameter = new System.Windows.Forms.MenuItem();
			this.mnuOeffnenParameter = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.mnuDownload = new System.Windows.Forms.MenuItem();
			this.mnuUpload = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.mnuParameterausdruck = new System.Windows.Forms.MenuItem();
			this.mnuParameterDruckenVonDatei = new System.Windows.Forms.MenuItem();
			this.mnuParameterDruckenVonGeraet = new System.Windows.Forms.MenuItem();
			this.menuItem10 = new System.Windows.Forms.MenuItem();
			this.mnuQuit = new System.Windows.Forms.MenuItem();
			this.mnuEdit = new System.Windows.Forms.MenuItem();
			this.mnuSettings = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.mnuGeraeteparameterVonGeraet = new System.Windows.Forms.MenuItem();
			this.mnuReset = new System.Windows.Forms.MenuItem();
			this.mnuMeasure = new System.Windows.Forms.MenuItem();
			this.mnuMessung = new System.Windows.Forms.MenuItem();
			this.mnuAbkuehlkurveLesen = new System.Windows.Forms.MenuItem();
			this.mnuMessenTrenner1 = new System.Windows.Forms.MenuItem();
			this.mnuPrintMeasprotocol = new System.Windows.Forms.MenuItem();
			this.mnuMessenMessprotokollEntwurf = new System.Windows.Forms.MenuItem();
			this.mnuSpecial = new System.Windows.Forms.MenuItem();
			this.mnuCommandInterpreter = new System.Windows.Forms.MenuItem();
			this.mnuCalibration = new System.Windows.Forms.MenuItem();
			this.mnuCalibrationSettings = new System.Windows.Forms.MenuItem();
			this.mnuCalibrationJustage = new System.Windows.Forms.MenuItem();
			this.mnuQuestion = new System.Windows.Forms.MenuItem();
			this.mnuProgramInfo = new System.Windows.Forms.MenuItem();
			this.mnuHilfe = new System.Windows.Forms.MenuItem();
			this.menuItem13 = new System.Windows.Forms.MenuItem();
			this.mnuLiesMichAnzeigen = new System.Windows.Forms.MenuItem();
			this.mnuLineInfo1 = new System.Windows.Forms.MenuItem();
			this.mnuNeueVersionPruefen = new System.Windows.Forms.MenuItem();
			this.panButtons = new System.Windows.Forms.Panel();
			this.panDetailButtons = new System.Windows.Forms.Panel();
			this.cmdSonstiges = new System.Windows.Forms.Button();
			this.cmdMessen = new System.Windows.Forms.Button();
			this.cmdBerichte = new System.Windows.Forms.Button();
			this.cmdSichern = new System.Windows.Forms.Button();
			this.cmdParameter = new System.Windows.Forms.Button();
			this.cmdEinstellungen = new System.Windows.Forms.Button();
			this.panImgButtons = new System.Windows.Forms.Panel();
			this.lnkImgButton3 = new System.Windows.Forms.LinkLabel();
			this.lnkImgButton4 = new System.Windows.Forms.LinkLabel();
			this.cmdImgButton4 = new System.Windows.Forms.Button();
			this.ilstImgButtons = new System.Windows.Forms.ImageList(this.components);
			this.lnkImgButton2 = new System.Windows.Forms.LinkLabel();
			this.cmdImgButton3 = new System.Windows.Forms.Button();
			this.cmdImgButton2 = new System.Windows.Forms.Button();
			this.cmdImgButton1 = new System.Windows.Forms.Button();
			this.lnkImgButton1 = new System.Windows.Forms.LinkLabel();
			this.panButton1 = new System.Windows.Forms.Panel();
			this.panButton2 = new System.Windows.Forms.Panel();
			this.panButton3 = new System.Windows.Forms.Panel();
			this.panButton4 = new System.Windows.Forms.Panel();
			this.numPanButtonWert = new System.Windows.Forms.NumericUpDown();
			this.stbMainStatusBar = new System.Windows.Forms.StatusBar();
			this.stbStatus1 = new System.Windows.Forms.StatusBarPanel();
			this.stbStatus2 = new System.Windows.Forms.StatusBarPanel();
			this.stbStatus3 = new System.Windows.Forms.StatusBarPanel();
			this.panDialogs = new System.Windows.Forms.Panel();
			this.panBursterGif = new System.Windows.Forms.Panel();
			this.picBursterGif = new System.Windows.Forms.PictureBox();
			this.labKonfigurationssoftwareText = new System.Windows.Forms.Label();
			this.timPrint = new System.Windows.Forms.Timer(this.components);
			this.panButtons.SuspendLayout();
			this.panDetailButtons.SuspendLayout();
			this.panImgButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numPanButtonWert)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stbStatus1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stbStatus2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stbStatus3)).BeginInit();
			this.panDialogs.SuspendLayout();
			this.panBursterGif.SuspendLayout();
			this.SuspendLayout();
			// 
			// mnuMain
			// 
			this.mnuMain.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
													this.mnuFile,
													this.mnuEdit,
													this.mnuMeasure,
													this.mnuSpecial,
													this.mnuCalibration,
													this.mnuQuestion});
			// 
			// mnuFile
			// 
			this.mnuFile.Index = 0;
			this.mnuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
													this.mnuNeueParameter,
													this.mnuOeffnenParameter,
													this.menuItem3,
													this.mnuDownload,
													this.mnuUpload,
													this.menuItem6,
													this.mnuParameterausdruck,
													this.menuItem10,
													this.mnuQuit});
			this.mnuFile.Text = "&Datei";
			// 
			// mnuNeueParameter
			// 
			this.mnuNeueParameter.Index = 0;
			this.mnuNeueParameter.Text = "&Neu...";
			this.mnuNeueParameter.Click += new System.EventHandler(this.mnuNeueParameter_Click);
			// 
			// mnuOeffnenParameter
			// 
			this.mnuOeffnenParameter.Index = 1;
			this.mnuOeffnenParameter.Text = "Ö&ffnen...";
			this.mnuOeffnenParameter.Click += new System.EventHandler(this.mnuOeffnenParameter_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 2;
			this.menuItem3.Text = "-";
			// 
			// mnuDownload
			// 
			this.mnuDownload.Index = 3;
			this.mnuDownload.Text = "&Download (2316 -> Backupdatei) ";
			this.mnuDownload.Click += new System.EventHandler (this.mnuDownload_Click );
			// 
			// mnuUpload
			// 
			this.mnuUpload.Index = 4;
			this.mnuUpload.Text = "&Upload (Backupdatei -> 2316)";
			this.mnuUpload.Click += new System.EventHandler (this.mnuUpload_Click );
			// 
			// menuItem6
			// 
			this.menuItem6.Index = 5;
			this.menuItem6.Text = "-";
			// 
			// mnuParameterausdruck
			// 
			this.mnuParameterausdruck.Index = 6;
			this.mnuParameterausdruck.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																  this.mnuParameterDruckenVonDatei,
																  this.mnuParameterDruckenVonGeraet});
			this.mnuParameterausdruck.Text = "Parameterausdruck";
			// 
			// mnuParameterDruckenVonDatei
			// 
			this.mnuParameterDruckenVonDatei.Index = 0;
			this.mnuParameterDruckenVonDatei.Text = "&Aus Parameterdatei...";
			this.mnuParameterDruckenVonDatei.Click += new System.EventHandler (this.mnuParameterDruckenVonDatei_Click );
			// 
			// mnuParameterDruckenVonGeraet
			// 
			this.mnuParameterDruckenVonGeraet.Index = 1;
			this.mnuParameterDruckenVonGeraet.Text = "&Online aus Gerät gelesen...";
			this.mnuParameterDruckenVonGeraet.Click += new System.EventHandler (this.mnuParameterDruckenVonGeraet_Click );
			// 
			// menuItem10
			// 
			this.menuItem10.Index = 7;
			this.menuItem10.Text = "-";
			// 
			// mnuQuit
			// 
			this.mnuQuit.Index = 8;
			this.mnuQuit.Text = "&Beenden";
			this.mnuQuit.Click += new System.EventHandler (this.mnuQuit_Click );
			// 
			// mnuEdit
			// 
			this.mnuEdit.Index = 1;
			this.mnuEdit.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
													this.mnuSettings,
													this.menuItem4,
													this.mnuGeraeteparameterVonGeraet,
													this.mnuReset});
			this.mnuEdit.Text = "&Bearbeiten";
			// 
			// mnuSettings
			// 
			this.mnuSettings.Index = 0;
			this.mnuSettings.Text = "&Voreinstellungen";
			this.mnuSettings.Click += new System.EventHandler (this.mnuSettings_Click );
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 1;
			this.menuItem4.Text = "-";
			// 
			// mnuGeraeteparameterVonGeraet
			// 
			this.mnuGeraeteparameterVonGeraet.Index = 2;
			this.mnuGeraeteparameterVonGeraet.Text = "&Geräteparameter von Gerät...";
			this.mnuGeraeteparameterVonGeraet.Click += new System.EventHandler (this.mnuGeraeteparameterVonGeraet_Click );
			// 
			// mnuReset
			// 
			this.mnuReset.Index = 3;
			this.mnuReset.Text = "Reset (Default Initialisierung)";
			this.mnuReset.Click += new System.EventHandler(this.mnuReset_Click);
			// 
			// mnuMeasure
			// 
			this.mnuMeasure.Index = 2;
			this.mnuMeasure.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
													this.mnuMessung,
													this.mnuAbkuehlkurveLesen,
													this.mnuMessenTrenner1,
													this.mnuPrintMeasprotocol,
													this.mnuMessenMessprotokollEntwurf});
			this.mnuMeasure.Text = "&Messen";
			// 
			// mnuMessung
			// 
			this.mnuMessung.Index = 0;
			this.mnuMessung.Text = "&Messung";
			this.mnuMessung.Click += new System.EventHandler (this.mnuMessung_Click );
			// 
			// mnuAbkuehlkurveLesen
			// 
			this.mnuAbkuehlkurveLesen.Index = 1;
			this.mnuAbkuehlkurveLesen.Text = "Abkühlkurve...";
			this.mnuAbkuehlkurveLesen.Click += new System.EventHandler(this.mnuAbkuehlkurveLesen_Click);
			// 
			// mnuMessenTrenner1
			// 
			this.mnuMessenTrenner1.Index = 2;
			this.mnuMessenTrenner1.Text = "-";
			// 
			// mnuPrintMeasprotocol
			// 
			this.mnuPrintMeasprotocol.Index = 3;
			this.mnuPrintMeasprotocol.Text = "Messprotokoll drucken...";
			this.mnuPrintMeasprotocol.Click += new System.EventHandler(this.mnuPrintMeasprotocol_Click);
			// 
			// mnuMessenMessprotokollEntwurf
			// 
			this.mnuMessenMessprotokollEntwurf.Index = 4;
			this.mnuMessenMessprotokollEntwurf.Text = "Messprotokoll Entwurf...";
			this.mnuMessenMessprotokollEntwurf.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// mnuSpecial
			// 
			this.mnuSpecial.Index = 3;
			this.mnuSpecial.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
													this.mnuCommandInterpreter});
			this.mnuSpecial.Text = "&Spezial";
			// 
			// mnuCommandInterpreter
			// 
			this.mnuCommandInterpreter.Index = 0;
			this.mnuCommandInterpreter.Text = "&Kommandozeile";
			this.mnuCommandInterpreter.Click += new System.EventHandler (this.mnuCommandInterpreter_Click );
			// 
			// mnuCalibration
			// 
			this.mnuCalibration.Index = 4;
			this.mnuCalibration.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.mnuCalibrationSettings,
																						 this.mnuCalibrationJustage});
			this.mnuCalibration.Text = "Justieren";
			this.mnuCalibration.Visible = false;
			// 
			// mnuCalibrationSettings
			// 
			this.mnuCalibrationSettings.Index = 0;
			this.mnuCalibrationSettings.Text = "Einstellungen";
			this.mnuCalibrationSettings.Click += new System.EventHandler(this.menuItem8_Click);
			// 
			// mnuCalibrationJustage
			// 
			this.mnuCalibrationJustage.Index = 1;
			this.mnuCalibrationJustage.Text = "Justage Starten";
			this.mnuCalibrationJustage.Click += new System.EventHandler(this.menuItem5_Click);
			// 
			// mnuQuestion
			// 
			this.mnuQuestion.Index = 5;
			this.mnuQuestion.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
													this.mnuProgramInfo,
													this.mnuHilfe,
													this.menuItem13,
													this.mnuLiesMichAnzeigen,
													this.mnuLineInfo1,
													this.mnuNeueVersionPruefen});
			this.mnuQuestion.Text = "?";
			// 
			// mnuProgramInfo
			// 
			this.mnuProgramInfo.Index = 0;
			this.mnuProgramInfo.Text = "&Programm Info";
			this.mnuProgramInfo.Click += new System.EventHandler (this.mnuProgramInfo_Click );
			// 
			// mnuHilfe
			// 
			this.mnuHilfe.Index = 1;
			this.mnuHilfe.Text = "&Hilfe";
			this.mnuHilfe.Click += new System.EventHandler(this.mnuHilfe_Click);
			// 
			// menuItem13
			// 
			this.menuItem13.Index = 2;
			this.menuItem13.Text = "-";
			// 
			// mnuLiesMichAnzeigen
			// 
			this.mnuLiesMichAnzeigen.Index = 3;
			this.mnuLiesMichAnzeigen.Text = "&LiesMich anzeigen";
			this.mnuLiesMichAnzeigen.Click += new System.EventHandler(this.mnuLiesMichAnzeigen_Click);
			// 
			// mnuLineInfo1
			// 
			this.mnuLineInfo1.Index = 4;
			this.mnuLineInfo1.Text = "-";
			// 
			// mnuNeueVersionPruefen
			// 
			this.mnuNeueVersionPruefen.Index = 5;
			this.mnuNeueVersionPruefen.Text = "Auf neuere Version im Internet überprüfen...";
			this.mnuNeueVersionPruefen.Click += new System.EventHandler(this.mnuNeueVersionPruefen_Click);
			// 
			// panButtons
			// 
			this.panButtons.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) );
			this.panButtons.BackColor = System.Drawing.SystemColors.ControlLight;
			this.panButtons.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panButtons.Controls.Add(this.panDetailButtons);
			this.panButtons.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.panButtons.Location = new System.Drawing.Point(4, 8);
			this.panButtons.Name = "panButtons";
			this.panButtons.Size = new System.Drawing.Size(140, 452);
			this.panButtons.TabIndex = 5;
			// 
			// panDetailButtons
			// 
			this.panDetailButtons.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) );
			this.panDetailButtons.BackColor = System.Drawing.SystemColors.Control;
			this.panDetailButtons.Controls.Add(this.cmdSonstiges);
			this.panDetailButtons.Controls.Add(this.cmdMessen);
			this.panDetailButtons.Controls.Add(this.cmdBerichte);
			this.panDetailButtons.Controls.Add(this.cmdSichern);
			this.panDetailButtons.Controls.Add(this.cmdParameter);
			this.panDetailButtons.Controls.Add(this.cmdEinstellungen);
			this.panDetailButtons.Controls.Add(this.panImgButtons);
			this.panDetailButtons.Controls.Add(this.numPanButtonWert);
			this.panDetailButtons.Location = new System.Drawing.Point(-2, 0);
			this.panDetailButtons.Name = "panDetailButtons";
			this.panDetailButtons.Size = new System.Drawing.Size(138, 448);
			this.panDetailButtons.TabIndex = 3;
			// 
			// cmdSonstiges
			// 
			this.cmdSonstiges.BackColor = System.Drawing.SystemColors.ControlLight;
			this.cmdSonstiges.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdSonstiges.Location = new System.Drawing.Point(0, 152);
			this.cmdSonstiges.Name = "cmdSonstiges";
			this.cmdSonstiges.Size = new System.Drawing.Size(138, 24);
			this.cmdSonstiges.TabIndex = 6;
			this.cmdSonstiges.Text = "Sonstiges";
			this.cmdSonstiges.Click += new System.EventHandler(this.cmdSonstiges_Click);
			// 
			// cmdMessen
			// 
			this.cmdMessen.BackColor = System.Drawing.SystemColors.ControlLight;
			this.cmdMessen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdMessen.Location = new System.Drawing.Point(0, 128);
			this.cmdMessen.Name = "cmdMessen";
			this.cmdMessen.Size = new System.Drawing.Size(138, 24);
			this.cmdMessen.TabIndex = 5;
			this.cmdMessen.Text = "Messen";
			this.cmdMessen.Click += new System.EventHandler(this.cmdMessen_Click);
			// 
			// cmdBerichte
			// 
			this.cmdBerichte.BackColor = System.Drawing.SystemColors.ControlLight;
			this.cmdBerichte.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdBerichte.Location = new System.Drawing.Point(0, 104);
			this.cmdBerichte.Name = "cmdBerichte";
			this.cmdBerichte.Size = new System.Drawing.Size(138, 24);
			this.cmdBerichte.TabIndex = 4;
			this.cmdBerichte.Text = "Berichte Drucken";
			this.cmdBerichte.Click += new System.EventHandler(this.cmdBerichte_Click);
			// 
			// cmdSichern
			// 
			this.cmdSichern.BackColor = System.Drawing.SystemColors.ControlLight;
			this.cmdSichern.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdSichern.Location = new System.Drawing.Point(0, 80);
			this.cmdSichern.Name = "cmdSichern";
			this.cmdSichern.Size = new System.Drawing.Size(138, 24);
			this.cmdSichern.TabIndex = 3;
			this.cmdSichern.Text = "Backup";
			this.cmdSichern.Click += new System.EventHandler(this.cmdSichern_Click);
			// 
			// cmdParameter
			// 
			this.cmdParameter.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.cmdParameter.BackColor = System.Drawing.SystemColors.ControlLight;
			this.cmdParameter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdParameter.Location = new System.Drawing.Point(0, 24);
			this.cmdParameter.Name = "cmdParameter";
			this.cmdParameter.Size = new System.Drawing.Size(138, 24);
			this.cmdParameter.TabIndex = 2;
			this.cmdParameter.Text = "Geräte-Konfiguration";
			this.cmdParameter.Click += new System.EventHandler(this.cmdParameter_Click);
			// 
			// cmdEinstellungen
			// 
			this.cmdEinstellungen.BackColor = System.Drawing.SystemColors.ControlLight;
			this.cmdEinstellungen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdEinstellungen.Location = new System.Drawing.Point(0, 0);
			this.cmdEinstellungen.Name = "cmdEinstellungen";
			this.cmdEinstellungen.Size = new System.Drawing.Size(138, 24);
			this.cmdEinstellungen.TabIndex = 1;
			this.cmdEinstellungen.Text = "Einstellungen";
			this.cmdEinstellungen.Click += new System.EventHandler(this.cmdEinstellungen_Click);
			// 
			// panImgButtons
			// 
			this.panImgButtons.BackColor = System.Drawing.SystemColors.Control;
			this.panImgButtons.Controls.Add(this.lnkImgButton3);
			this.panImgButtons.Controls.Add(this.lnkImgButton4);
			this.panImgButtons.Controls.Add(this.cmdImgButton4);
			this.panImgButtons.Controls.Add(this.lnkImgButton2);
			this.panImgButtons.Controls.Add(this.cmdImgButton3);
			this.panImgButtons.Controls.Add(this.cmdImgButton2);
			this.panImgButtons.Controls.Add(this.cmdImgButton1);
			this.panImgButtons.Controls.Add(this.lnkImgButton1);
			this.panImgButtons.Controls.Add(this.panButton1);
			this.panImgButtons.Controls.Add(this.panButton2);
			this.panImgButtons.Controls.Add(this.panButton3);
			this.panImgButtons.Controls.Add(this.panButton4);
			this.panImgButtons.Location = new System.Drawing.Point(0, 184);
			this.panImgButtons.Name = "panImgButtons";
			this.panImgButtons.Size = new System.Drawing.Size(138, 304);
			this.panImgButtons.TabIndex = 24;
			// 
			// lnkImgButton3
			// 
			this.lnkImgButton3.ActiveLinkColor = System.Drawing.SystemColors.HotTrack;
			this.lnkImgButton3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lnkImgButton3.DisabledLinkColor = System.Drawing.SystemColors.ControlText;
			this.lnkImgButton3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lnkImgButton3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lnkImgButton3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lnkImgButton3.LinkArea = new System.Windows.Forms.LinkArea(0, 20);
			this.lnkImgButton3.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lnkImgButton3.LinkColor = System.Drawing.SystemColors.ControlText;
			this.lnkImgButton3.Location = new System.Drawing.Point(1, 177);
			this.lnkImgButton3.Name = "lnkImgButton3";
			this.lnkImgButton3.Size = new System.Drawing.Size(136, 32);
			this.lnkImgButton3.TabIndex = 35;
			this.lnkImgButton3.TabStop = true;
			this.lnkImgButton3.Text = "Geräteparameter von Datei";
			this.lnkImgButton3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lnkImgButton3.Click += new System.EventHandler(this.lnkImgButton3_Click);
			// 
			// lnkImgButton4
			// 
			this.lnkImgButton4.ActiveLinkColor = System.Drawing.SystemColors.HotTrack;
			this.lnkImgButton4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lnkImgButton4.DisabledLinkColor = System.Drawing.SystemColors.ControlText;
			this.lnkImgButton4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lnkImgButton4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lnkImgButton4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lnkImgButton4.LinkArea = new System.Windows.Forms.LinkArea(0, 20);
			this.lnkImgButton4.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lnkImgButton4.LinkColor = System.Drawing.SystemColors.ControlText;
			this.lnkImgButton4.Location = new System.Drawing.Point(1, 247);
			this.lnkImgButton4.Name = "lnkImgButton4";
			this.lnkImgButton4.Size = new System.Drawing.Size(136, 32);
			this.lnkImgButton4.TabIndex = 34;
			this.lnkImgButton4.TabStop = true;
			this.lnkImgButton4.Text = "Geräteparameter von Datei";
			this.lnkImgButton4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lnkImgButton4.Click += new System.EventHandler(this.lnkImgButton4_Click);
			// 
			// cmdImgButton4
			// 
			this.cmdImgButton4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdImgButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdImgButton4.ForeColor = System.Drawing.SystemColors.Control;
			this.cmdImgButton4.ImageList = this.ilstImgButtons;
			this.cmdImgButton4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdImgButton4.Location = new System.Drawing.Point(56, 212);
			this.cmdImgButton4.Name = "cmdImgButton4";
			this.cmdImgButton4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdImgButton4.Size = new System.Drawing.Size(32, 32);
			this.cmdImgButton4.TabIndex = 33;
			this.cmdImgButton4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.cmdImgButton4.Click += new System.EventHandler(this.cmdImgButton4_Click);
			// 
			// ilstImgButtons
			// 
			this.ilstImgButtons.ImageSize = new System.Drawing.Size(16, 16);
			this.ilstImgButtons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilstImgButtons.ImageStream")));
			this.ilstImgButtons.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// lnkImgButton2
			// 
			this.lnkImgButton2.ActiveLinkColor = System.Drawing.SystemColors.HotTrack;
			this.lnkImgButton2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lnkImgButton2.DisabledLinkColor = System.Drawing.SystemColors.ControlText;
			this.lnkImgButton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lnkImgButton2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lnkImgButton2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lnkImgButton2.LinkArea = new System.Windows.Forms.LinkArea(0, 20);
			this.lnkImgButton2.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lnkImgButton2.LinkColor = System.Drawing.SystemColors.ControlText;
			this.lnkImgButton2.Location = new System.Drawing.Point(0, 104);
			this.lnkImgButton2.Name = "lnkImgButton2";
			this.lnkImgButton2.Size = new System.Drawing.Size(136, 32);
			this.lnkImgButton2.TabIndex = 10;
			this.lnkImgButton2.TabStop = true;
			this.lnkImgButton2.Text = "Geräteparameter von Datei";
			this.lnkImgButton2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lnkImgButton2.Click += new System.EventHandler(this.lnkImgButton2_Click);
			// 
			// cmdImgButton3
			// 
			this.cmdImgButton3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdImgButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdImgButton3.ForeColor = System.Drawing.SystemColors.Control;
			this.cmdImgButton3.ImageList = this.ilstImgButtons;
			this.cmdImgButton3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdImgButton3.Location = new System.Drawing.Point(56, 144);
			this.cmdImgButton3.Name = "cmdImgButton3";
			this.cmdImgButton3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdImgButton3.Size = new System.Drawing.Size(32, 32);
			this.cmdImgButton3.TabIndex = 11;
			this.cmdImgButton3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.cmdImgButton3.Click += new System.EventHandler(this.cmdImgButton3_Click);
			// 
			// cmdImgButton2
			// 
			this.cmdImgButton2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdImgButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdImgButton2.ForeColor = System.Drawing.SystemColors.Control;
			this.cmdImgButton2.ImageList = this.ilstImgButtons;
			this.cmdImgButton2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdImgButton2.Location = new System.Drawing.Point(56, 72);
			this.cmdImgButton2.Name = "cmdImgButton2";
			this.cmdImgButton2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdImgButton2.Size = new System.Drawing.Size(32, 32);
			this.cmdImgButton2.TabIndex = 9;
			this.cmdImgButton2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.cmdImgButton2.Click += new System.EventHandler(this.cmdImgButton2_Click);
			// 
			// cmdImgButton1
			// 
			this.cmdImgButton1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdImgButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdImgButton1.ForeColor = System.Drawing.SystemColors.Control;
			this.cmdImgButton1.ImageList = this.ilstImgButtons;
			this.cmdImgButton1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cmdImgButton1.Location = new System.Drawing.Point(56, 8);
			this.cmdImgButton1.Name = "cmdImgButton1";
			this.cmdImgButton1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdImgButton1.Size = new System.Drawing.Size(32, 32);
			this.cmdImgButton1.TabIndex = 7;
			this.cmdImgButton1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.cmdImgButton1.Click += new System.EventHandler(this.cmdImgButton1_Click);
			// 
			// lnkImgButton1
			// 
			this.lnkImgButton1.ActiveLinkColor = System.Drawing.SystemColors.HotTrack;
			this.lnkImgButton1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lnkImgButton1.DisabledLinkColor = System.Drawing.SystemColors.ControlText;
			this.lnkImgButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lnkImgButton1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lnkImgButton1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lnkImgButton1.LinkArea = new System.Windows.Forms.LinkArea(0, 20);
			this.lnkImgButton1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lnkImgButton1.LinkColor = System.Drawing.SystemColors.ControlText;
			this.lnkImgButton1.Location = new System.Drawing.Point(0, 40);
			this.lnkImgButton1.Name = "lnkImgButton1";
			this.lnkImgButton1.Size = new System.Drawing.Size(136, 32);
			this.lnkImgButton1.TabIndex = 8;
			this.lnkImgButton1.TabStop = true;
			this.lnkImgButton1.Text = "Neue Geräteparameter";
			this.lnkImgButton1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lnkImgButton1.Click += new System.EventHandler(this.lnkImgButton1_Click);
			// 
			// panButton1
			// 
			this.panButton1.BackColor = System.Drawing.SystemColors.Control;
			this.panButton1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.panButton1.Location = new System.Drawing.Point(0, 0);
			this.panButton1.Name = "panButton1";
			this.panButton1.Size = new System.Drawing.Size(138, 56);
			this.panButton1.TabIndex = 29;
			this.panButton1.Click += new System.EventHandler(this.panButton1_Click);
			// 
			// panButton2
			// 
			this.panButton2.BackColor = System.Drawing.SystemColors.Control;
			this.panButton2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.panButton2.Location = new System.Drawing.Point(0, 64);
			this.panButton2.Name = "panButton2";
			this.panButton2.Size = new System.Drawing.Size(138, 64);
			this.panButton2.TabIndex = 30;
			this.panButton2.Click += new System.EventHandler(this.panButton2_Click);
			// 
			// panButton3
			// 
			this.panButton3.BackColor = System.Drawing.SystemColors.Control;
			this.panButton3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.panButton3.Location = new System.Drawing.Point(0, 140);
			this.panButton3.Name = "panButton3";
			this.panButton3.Size = new System.Drawing.Size(138, 64);
			this.panButton3.TabIndex = 31;
			this.panButton3.Click += new System.EventHandler(this.panButton3_Click);
			// 
			// panButton4
			// 
			this.panButton4.BackColor = System.Drawing.SystemColors.Control;
			this.panButton4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.panButton4.Location = new System.Drawing.Point(0, 208);
			this.panButton4.Name = "panButton4";
			this.panButton4.Size = new System.Drawing.Size(138, 64);
			this.panButton4.TabIndex = 32;
			this.panButton4.Click += new System.EventHandler(this.panButton4_Click);
			// 
			// numPanButtonWert
			// 
			this.numPanButtonWert.Location = new System.Drawing.Point(48, 408);
			this.numPanButtonWert.Maximum = new System.Decimal(new int[] {
					6,
					0,
					0,
					0});
			this.numPanButtonWert.Name = "numPanButtonWert";
			this.numPanButtonWert.Size = new System.Drawing.Size(56, 20);
			this.numPanButtonWert.TabIndex = 9;
			this.numPanButtonWert.Visible = false;
			// 
			// stbMainStatusBar
			// 
			this.stbMainStatusBar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.stbMainStatusBar.Location = new System.Drawing.Point(0, 469);
			this.stbMainStatusBar.Name = "stbMainStatusBar";
			this.stbMainStatusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
					this.stbStatus1,
					this.stbStatus2,
					this.stbStatus3});
			this.stbMainStatusBar.ShowPanels = true;
			this.stbMainStatusBar.Size = new System.Drawing.Size(760, 24);
			this.stbMainStatusBar.TabIndex = 6;
			this.stbMainStatusBar.Text = "Status.";
			// 
			// stbStatus1
			// 
			this.stbStatus1.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
			this.stbStatus1.Text = "Status: Offline.";
			this.stbStatus1.Width = 88;
			// 
			// stbStatus2
			// 
			this.stbStatus2.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.stbStatus2.Text = "Keine Aktion gewählt.";
			this.stbStatus2.Width = 553;
			// 
			// stbStatus3
			// 
			this.stbStatus3.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
			this.stbStatus3.Text = "Angemeldet als X";
			this.stbStatus3.Width = 103;
			// 
			// panDialogs
			// 
			this.panDialogs.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.panDialogs.BackColor = System.Drawing.SystemColors.ControlDark;
			this.panDialogs.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panDialogs.Controls.Add(this.panBursterGif);
			this.panDialogs.Controls.Add(this.labKonfigurationssoftwareText);
			this.panDialogs.Location = new System.Drawing.Point(152, 8);
			this.panDialogs.Name = "panDialogs";
			this.panDialogs.Size = new System.Drawing.Size(601, 453);
			this.panDialogs.TabIndex = 8;
			// 
			// panBursterGif
			// 
			this.panBursterGif.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.panBursterGif.BackColor = System.Drawing.Color.White;
			this.panBursterGif.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panBursterGif.Controls.Add(this.picBursterGif);
			this.panBursterGif.Location = new System.Drawing.Point(256, 130);
			this.panBursterGif.Name = "panBursterGif";
			this.panBursterGif.Size = new System.Drawing.Size(80, 72);
			this.panBursterGif.TabIndex = 10;
			// 
			// picBursterGif
			// 
			this.picBursterGif.BackColor = System.Drawing.Color.White;
			this.picBursterGif.Image = ((System.Drawing.Image)(resources.GetObject("picBursterGif.Image")));
			this.picBursterGif.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.picBursterGif.Location = new System.Drawing.Point(8, 8);
			this.picBursterGif.Name = "picBursterGif";
			this.picBursterGif.Size = new System.Drawing.Size(64, 56);
			this.picBursterGif.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picBursterGif.TabIndex = 8;
			this.picBursterGif.TabStop = false;
			// 
			// labKonfigurationssoftwareText
			// 
			this.labKonfigurationssoftwareText.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.labKonfigurationssoftwareText.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F);
			this.labKonfigurationssoftwareText.ForeColor = System.Drawing.Color.White;
			this.labKonfigurationssoftwareText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labKonfigurationssoftwareText.Location = new System.Drawing.Point(104, 210);
			this.labKonfigurationssoftwareText.Name = "labKonfigurationssoftwareText";
			this.labKonfigurationssoftwareText.Size = new System.Drawing.Size(384, 124);
			this.labKonfigurationssoftwareText.TabIndex = 11;
			this.labKonfigurationssoftwareText.Text = "Konfigurationssoftware für Sensor-Profibus-Modul Typ 2316";
			this.labKonfigurationssoftwareText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// timPrint
			// 
			this.timPrint.Interval = 500;
			// 
			// frmMain
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(760, 493);
			this.Controls.Add(this.panButtons);
			this.Controls.Add(this.stbMainStatusBar);
			this.Controls.Add(this.panDialogs);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Menu = this.mnuMain;
			this.MinimumSize = new System.Drawing.Size(768, 520);
			this.Name = "frmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "2316-P001";
			this.Resize += new System.EventHandler(this.frmMain_Resize);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmMain_Closing);
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.panButtons.ResumeLayout(false);
			this.panDetailButtons.ResumeLayout(false);
			this.panImgButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numPanButtonWert)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stbStatus1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stbStatus2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stbStatus3)).EndInit();
			this.panDialogs.ResumeLayout(false);
			this.panBursterGif.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion









		// ====================================================================================================
		/// <summary>
		/// Der Haupteinsprungspunkt f?r die Anwendung.
		/// </summary>
		[STAThread]

		static void Main (string[] args)
		{
			// Arguments are compared in upper case. "cal" must match exactly; "creator=" and
			// "designer=true" are recognized by their start. Several arguments may be combined,
			// and unknown ones are ignored.
			int intArgLength;

			intArgLength = args.Length;
			if ( intArgLength > 0 )
			{
				for ( Int32 i = 0 ; i < intArgLength ; i++ )
				{
					// "CAL", "Cal" and "cal" all set the flag that makes frmMain_Load show the
					// calibration menu.
					if ( args[i].ToUpper ( ) == "cal".ToUpper( ) )
					{
						CGlobal.Bol_CalibrationShow = true;
					}
					else if ( args[i].ToUpper ( ).LastIndexOf ( "creator=".ToUpper ( ) ) == 0 )
					{
						// Set creator/company anden tag featurte.
						string str;

						// Substring(8) drops the eight characters of "creator=", so "creator=Lab"
						// yields "Lab". The LastIndexOf test above accepts only arguments whose
						// last occurrence of the prefix is at position 0; "creator=creator=x"
						// gives 8 and is ignored. SetDefaultStatusBar shows this name instead of
						// the user or master name.
						str = args[i].Substring ( 8 );

						CGlobal.Str_TempCreatorName = str;
					}
					else if ( args[i].ToUpper ( ).LastIndexOf ( "designer=true".ToUpper ( ) ) == 0 )
					{
						// Matches any argument that starts with "designer=true", e.g.
						// "designer=trueX" too, by the same LastIndexOf rule as the creator
						// argument.
						CGlobal.Bol_ReportDesigner = true;
					}
				}
			}

			// For the time-limited build, a false result from TrialVersionZeitAbgelaufen ends Main
			// without creating the window.
			if ( CGlobal.Bool_TrialZeitVersion == true )
			{
				CTools toolHandle = new CTools ( );
				if ( toolHandle.TrialVersionZeitAbgelaufen() == false )
				{
					return;
				}
			}

			// The constructor, including the login or intro dialog, runs completely before the
			// message loop starts; Run returns when the main form closes.
			Application.Run( new frmMain ( ) );
		}












		// ----------------------------------------------------------------------
		// Quit.
		// ----------------------------------------------------------------------

		private void mnuQuit_Click(object sender, System.EventArgs e)
		{
			Application.Exit ( );
		}


		/// <summary>
		/// Runs after the constructor, so Bol_Master already reflects the login or intro path. It
		/// sets status texts and the visibility of the draft-protocol and calibration menus from
		/// flags decided at startup.
		/// </summary>
		private void frmMain_Load(object sender, System.EventArgs e)
		{
			SetDefaultStatusBar ( CGlobal.Bol_Master );

			// Wird nur für Tester sichtbar ohne UI möglich...
			mnuMessenMessprotokollEntwurf.Visible = CGlobal.Bol_EntwicklerVersion;

			// Menuitem - Kalibrierung..
			mnuCalibration.Visible = CGlobal.Bol_CalibrationShow;

			CenterToScreen ( );
		}


		/// <summary>
		/// Saves the current category on every close so the next start restores it.
		/// </summary>
		private void frmMain_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			EinstellungenSpeichern ( );
		}


		private void mnuCommandInterpreter_Click(object sender, System.EventArgs e)
		{
			KommandozeileStarten ( );
		}


		private void mnuSettings_Click(object sender, System.EventArgs e)
		{
			VoreinstellungenStarten ( );
		}


		private void mnuProgramInfo_Click(object sender, System.EventArgs e)
		{
			new frmProgramInfo ( ).ShowDialog ( );
		}


		// ----------------------------------------------------------------------
		// eigene Prozeduren.
		// ----------------------------------------------------------------------

		private void PrintReportVonDatei ( )
		{
			// The demo check comes first, so a demo build never opens a file. A null result from
			// LoadDeviceParameter ends the method without a dialog. The wait cursor is reset
			// before the null check so both paths restore it.
			CTools toolHandle = new CTools ( );

			// Wenn Demoversion, dann raus hier...
			if ( toolHandle.IstDiesEineDemoversion ( this ) == true )
				return;

			// The parameter source is set before the dialog is built; PrintReportVonGeraet sets it
			// to Device instead.
			CGlobal.E_ParameterSource = CGlobal.ParaSource.File;
			CFile fileHandle = new CFile ( );
			frmPrintParameter dlgPrintParameter = new frmPrintParameter ( );

			Cursor.Current = Cursors.WaitCursor;

			dlgPrintParameter.DeviceSettings = fileHandle.LoadDeviceParameter ( this );
			Cursor.Current = Cursors.Default;
			if ( dlgPrintParameter.DeviceSettings == null )
				return;

			dlgPrintParameter.ShowDialog ( );
		}


		/// <summary>
		/// Needs a device state check first. ParVonGeraet.All reads every parameter group, which
		/// needs more than InitParameterVonGeraet's Basic read. A null result from the read, or
		/// null settings afterwards, ends without a dialog.
		/// </summary>
		private void PrintReportVonGeraet ( )
		{
			Boolean bolErg;
			CGlobal.E_ParameterSource = CGlobal.ParaSource.Device;
			CCommunication commHandle = new CCommunication ( );

			bolErg	= commHandle.GeraeteZustandOk ( );

			if ( bolErg == false )									// wenn Geraetezustand NOK, dann raus hier
				return;

			// A null return from the device read ends the method; the settings are then taken from
			// the same communication handle via GetDeviceSettings.
			if ( commHandle.ParameterVonGeraet ( CCommunication.ParVonGeraet.All ) == null )
				return;

			frmPrintParameter dlgPrintParameter = new frmPrintParameter ( );
			dlgPrintParameter.DeviceSettings = commHandle.GetDeviceSettings ( );

			if ( dlgPrintParameter.DeviceSettings == null )
				return;

			dlgPrintParameter.ShowDialog ( );
		}



		// Die vom Kunden getätigte Funktion an der gewünschten Stelle "einhaengen".
		private void DetailImgButtonPressed ( int intImageIndex )
		{
			// -1 marks an empty slot, so a click on an unused slot or its panel does nothing.
			if ( intImageIndex < 0 )
				return;

			// Reentrancy guard: while one action, usually a modal dialog, is running, further slot
			// clicks are ignored until the flag is cleared at the end.
			if ( CGlobal.Bol_DetailImgButtonPressedActive == true )
				return;

			CGlobal.Bol_DetailImgButtonPressedActive = true;

			// The codes are the ImageIndex values DockDetailButtons assigns. For example, category
			// 1 assigns 0, 10, 3 and 14, which dispatch to InitNeueParameter,
			// InitParameterVonGeraet, InitLadeParameterVonDatei and ResetDialogStarten.
			switch ( intImageIndex )
			{
				// neue Parameter
				case 0:
					InitNeueParameter ( );
					break;

				// Online / Download
				case 1:
					InitDownloadVonGeraet ( );
					break;

				// Upload (zum Gerät).
				case 2:
					InitUploadVonDatei ( );
					break;

				// Parameter laden (Parameterdatei).
				case 3:
					InitLadeParameterVonDatei ( );
					break;

				// Verwaltung (Einstellungen).
				case 4:
					VoreinstellungenStarten ( );
					break;

				// Messen.
				case 5:
					MessenStarten ( );
					break;

				// neuere Version prüfen
				case 6:
					new frmVersionCheck ( ).ShowDialog ( );
					break;

				// Programminfo.
				case 7:
					new frmProgramInfo ( ).ShowDialog ( );
					break;

				// Hilfe.
				case 8:
					// Opens the CHM file chosen by HilfePfadEinstellen at its table of contents.
					Help.ShowHelp ( this , CGlobal.Str_AppHelp , HelpNavigator.TableOfContents );
					break;

				// Geraeteparameter von Geraet
				case 10:
					InitParameterVonGeraet ( );
					break;

				// Geraeteparameter aus Datei
				case 9:
					break;

				// Ausdruck von Gerät
				case 11:
					PrintReportVonGeraet ( );
					break;

				// Ausdruck von Datei
				case 12:
					PrintReportVonDatei ( );
					break;

				// Abkuehlkurve.
				case 13:
					AbkuehlkurveStarten ( );
					break;

				// Reset Setup, Params
				case 14:
					ResetDialogStarten ( );
					break;

				// Messprotokoll drucken
				case 15:
					MessprotokollDrucken ( );
					break;

				// Any code without a case, e.g. 16 or higher, shows error text 2701 with caption
				// 2700.
				default:
					MessageBox.Show ( this , 
						CGlobal.Lang.Get ( 2701 ) , 
						CGlobal.Lang.Get ( 2700 ) , 
						MessageBoxButtons.OK , 
						MessageBoxIcon.Error );
					break;
			}

			// Cleared only after the action returns, so the guard covers the whole modal dialog.
			CGlobal.Bol_DetailImgButtonPressedActive = false;
		}


		// ----------------------------------------------------------------------

		private void SetPanButtons ( byte bytButton )
		{
			// Records the category first so that Resize and VoreinstellungenStarten can repeat
			// this layout later.
			numPanButtonWert.Value = Convert.ToInt16( bytButton );

			// Buttons up to and including the selected one stack from the top, panImgButtons goes
			// right below them, and the rest stack upward from the bottom edge. With designer
			// values (panel Top 0, Height 448, buttons 24 high), case 2 gives Einstellungen 0,
			// Parameter 24, Sichern 48 and image panel 72, then Sonstiges 424, Messen 400 and
			// Berichte 376. Values above 5 match no case and leave positions unchanged.
			switch ( bytButton )
			{
					// 0_ Einstellungen aktiviert.
				case 0:
					cmdEinstellungen.Top = panDetailButtons.Top;
					panImgButtons.Top = cmdEinstellungen.Top + cmdEinstellungen.Height;

					cmdSonstiges.Top = panDetailButtons.Top + panDetailButtons.Height - cmdSonstiges.Height;
					cmdMessen.Top = panDetailButtons.Top + panDetailButtons.Height -
						cmdSonstiges.Height - cmdMessen.Height;
					cmdBerichte.Top = panDetailButtons.Top + panDetailButtons.Height -
						cmdSonstiges.Height - cmdMessen.Height - cmdBerichte.Height;
					cmdSichern.Top = panDetailButtons.Top + panDetailButtons.Height -
						cmdSonstiges.Height - cmdMessen.Height - cmdBerichte.Height - cmdSichern.Height;
					// In case 0 the Parameter button is the lowest of five bottom-stacked buttons:
					// 448 − 5 × 24 = 328 with designer values.
					cmdParameter.Top = panDetailButtons.Top + panDetailButtons.Height -
						cmdSonstiges.Height - cmdMessen.Height - cmdBerichte.Height - cmdSichern.Height -
						cmdParameter.Height;
					break;

					// 1_ Geraetekonfiguration aktiviert.
				case 1:
					cmdEinstellungen.Top = panDetailButtons.Top;
					cmdParameter.Top = panDetailButtons.Top + cmdEinstellungen.Height;
					panImgButtons.Top = cmdParameter.Top + cmdParameter.Height;

					cmdSonstiges.Top = panDetailButtons.Top + panDetailButtons.Height -
						cmdSonstiges.Height;
					cmdMessen.Top = panDetailButtons.Top + panDetailButtons.Height -
						cmdSonstiges.Height - cmdMessen.Height;
					cmdBerichte.Top = panDetailButtons.Top + panDetailButtons.Height -
						cmdSonstiges.Height - cmdMessen.Height - cmdBerichte.Height;
					cmdSichern.Top = panDetailButtons.Top + panDetailButtons.Height -
						cmdSonstiges.Height - cmdMessen.Height - cmdBerichte.Height - cmdSichern.Height;
					break;

					// 2_ Backup aktiviert.
				case 2:
					cmdEinstellungen.Top = panDetailButtons.Top;
					cmdParameter.Top = panDetailButtons.Top + cmdEinstellungen.Height;
					cmdSichern.Top = cmdParameter.Top + cmdParameter.Height;
					panImgButtons.Top = cmdSichern.Top + cmdSichern.Height;

					cmdSonstiges.Top = panDetailButtons.Top + panDetailButtons.Height - 
						cmdSonstiges.Height;
					cmdMessen.Top = panDetailButtons.Top + panDetailButtons.Height -
						cmdSonstiges.Height - cmdMessen.Height;
					cmdBerichte.Top = panDetailButtons.Top + panDetailButtons.Height -
						cmdSonstiges.Height - cmdMessen.Height - cmdBerichte.Height;
					break;

					// 3_ Berichte drucken aktiviert.
				case 3:
					cmdEinstellungen.Top = panDetailButtons.Top;
					cmdParameter.Top = panDetailButtons.Top + cmdEinstellungen.Height;
					cmdSichern.Top = cmdParameter.Top + cmdParameter.Height;
					cmdBerichte.Top = cmdSichern.Top + cmdSichern.Height;
					panImgButtons.Top = cmdBerichte.Top + cmdBerichte.Height;

					cmdSonstiges.Top = panDetailButtons.Top + panDetailButtons.Height - 
						cmdSonstiges.Height;
					cmdMessen.Top = panDetailButtons.Top + panDetailButtons.Height -
						cmdSonstiges.Height - cmdMessen.Height;
					break;

					// 4_ Messen / Abkuehlkurve Starten.
				case 4:
					cmdEinstellungen.Top = panDetailButtons.Top;
					cmdParameter.Top = panDetailButtons.Top + cmdEinstellungen.Height;
					cmdSichern.Top = cmdParameter.Top + cmdParameter.Height;
					cmdBerichte.Top = cmdSichern.Top + cmdSichern.Height;
					cmdMessen.Top = cmdBerichte.Top + cmdBerichte.Height;
					panImgButtons.Top = cmdMessen.Top + cmdMessen.Height;

					cmdSonstiges.Top = panDetailButtons.Top + panDetailButtons.Height - 
						cmdSonstiges.Height;
					break;

					// Info, Hilfe, Neuere Version pruefen, Reset, Kalibrierung.
				case 5:
					cmdEinstellungen.Top = panDetailButtons.Top;
					cmdParameter.Top = panDetailButtons.Top + cmdEinstellungen.Height;
					cmdSichern.Top = cmdParameter.Top + cmdParameter.Height;
					cmdBerichte.Top = cmdSichern.Top + cmdSichern.Height;
					cmdMessen.Top = cmdBerichte.Top + cmdBerichte.Height;
					cmdSonstiges.Top = cmdMessen.Top + cmdMessen.Height;
					// With the last category selected, all six buttons sit at the top and the
					// image panel starts at 6 × 24 = 144 with designer values.
					panImgButtons.Top = cmdSonstiges.Top + cmdSonstiges.Height;
					break;
			}
		}



		// ----------------------------------------------------------------------
		// 2.9.0 Programmfenster perfektionieren.
		// ----------------------------------------------------------------------

		private void DockDetailButtons ( byte bytButton )
		{
			// Hide all Formerly Buttons.
			cmdImgButton1.Visible = false;
			lnkImgButton1.Visible = false;

			// Every slot is first reset to arrow cursor and empty tooltip, so nothing from the
			// previous category survives. Slots that receive a non-negative ImageIndex get the
			// hand cursor back at the end.
			cmdImgButton1.Cursor = Cursors.Arrow;
			lnkImgButton1.Cursor = Cursors.Arrow;
			panButton1.Cursor = Cursors.Arrow;
			SetToolTip ( lnkImgButton1 , "" );
			SetToolTip ( cmdImgButton1 , "" );

			cmdImgButton2.Visible = false;
			lnkImgButton2.Visible = false;

			cmdImgButton2.Cursor = Cursors.Arrow;
			lnkImgButton2.Cursor = Cursors.Arrow;
			panButton2.Cursor = Cursors.Arrow;
			SetToolTip ( lnkImgButton2 , "" );
			SetToolTip ( cmdImgButton2 , "" );

			cmdImgButton3.Visible = false;
			lnkImgButton3.Visible = false;

			cmdImgButton3.Cursor = Cursors.Arrow;
			lnkImgButton3.Cursor = Cursors.Arrow;
			panButton3.Cursor = Cursors.Arrow;
			SetToolTip ( lnkImgButton3 , "" );
			SetToolTip ( cmdImgButton3 , "" );

			cmdImgButton4.Visible = false;
			lnkImgButton4.Visible = false;

			cmdImgButton4.Cursor = Cursors.Arrow;
			lnkImgButton4.Cursor = Cursors.Arrow;
			panButton4.Cursor = Cursors.Arrow;
			SetToolTip ( lnkImgButton4 , "" );
			SetToolTip ( cmdImgButton4 , "" );

			// Each case lays out the buttons with SetPanButtons first, then fills its slots.
			// Unused slots get ImageIndex -1 so their still-visible backing panels dispatch
			// nothing.
			switch ( bytButton )
			{
					// 0_ Einstellungen aktiviert.
				case 0:
					SetPanButtons ( bytButton );

					// neue Parameter
					cmdImgButton1.Visible = true;
					lnkImgButton1.Visible = true;
					// Image 4 dispatches to VoreinstellungenStarten in DetailImgButtonPressed.
					cmdImgButton1.ImageIndex = 4;
					lnkImgButton1.Text = CGlobal.Lang.Get ( 2070 );
					SetToolTip ( lnkImgButton1 , CGlobal.Lang.Get ( 2071 ) );
					SetToolTip ( cmdImgButton1 , CGlobal.Lang.Get ( 2071 ) );

					cmdImgButton2.ImageIndex = -1;
					cmdImgButton3.ImageIndex = -1;
					cmdImgButton4.ImageIndex = -1;
					break;

					// 1_ Geraetekonfiguration aktiviert.
				case 1:
					SetPanButtons ( bytButton );

					// von Gerät holen.
					cmdImgButton1.Visible = true;
					lnkImgButton1.Visible = true;
					cmdImgButton1.ImageIndex = 0;
					lnkImgButton1.Text = CGlobal.Lang.Get ( 2072 );
					SetToolTip ( lnkImgButton1 , CGlobal.Lang.Get ( 2073 ) );
					SetToolTip ( cmdImgButton1 , CGlobal.Lang.Get ( 2073 ) );

					// Geräteparameter von Datei.
					cmdImgButton2.Visible = true;
					lnkImgButton2.Visible = true;
					cmdImgButton2.ImageIndex = 10;
					lnkImgButton2.Text = CGlobal.Lang.Get ( 2074 );
					SetToolTip ( lnkImgButton2 , CGlobal.Lang.Get ( 2075 ) );
					SetToolTip ( cmdImgButton2 , CGlobal.Lang.Get ( 2075 ) );

					// Ausdruck von Gerät.
					cmdImgButton3.Visible = true;
					lnkImgButton3.Visible = true;
					cmdImgButton3.ImageIndex = 3;
					lnkImgButton3.Text = CGlobal.Lang.Get ( 2076 );
					SetToolTip ( lnkImgButton3 , CGlobal.Lang.Get ( 2077 ) );
					SetToolTip ( cmdImgButton3 , CGlobal.Lang.Get ( 2077 ) );

					// Ausdruck aus Datei.
					cmdImgButton4.Visible = true;
					lnkImgButton4.Visible = true;
					cmdImgButton4.ImageIndex = 14;
					lnkImgButton4.Text = CGlobal.Lang.Get ( 4600 );
					SetToolTip ( lnkImgButton4 , CGlobal.Lang.Get ( 2095 ) );
					SetToolTip ( cmdImgButton4 , CGlobal.Lang.Get ( 2095 ) );
					break;

					// 2_ Upload aktiviert.
				case 2:
					SetPanButtons ( bytButton );

					// Download
					cmdImgButton1.Visible = true;
					lnkImgButton1.Visible = true;
					// Category 2 fills two slots: image 1 dispatches to InitDownloadVonGeraet and
					// image 2 to InitUploadVonDatei.
					cmdImgButton1.ImageIndex = 1;
					lnkImgButton1.Text = CGlobal.Lang.Get ( 2078 );
					SetToolTip ( lnkImgButton1 , CGlobal.Lang.Get ( 2079 ) );
					SetToolTip ( cmdImgButton1 , CGlobal.Lang.Get ( 2079 ) );

					// Upload
					cmdImgButton2.Visible = true;
					lnkImgButton2.Visible = true;
					cmdImgButton2.ImageIndex = 2;
					lnkImgButton2.Text = CGlobal.Lang.Get ( 2080 );
					SetToolTip ( lnkImgButton2 , CGlobal.Lang.Get ( 2081 ) );
					SetToolTip ( cmdImgButton2 , CGlobal.Lang.Get ( 2081 ) );

					cmdImgButton3.ImageIndex = -1;
					cmdImgButton4.ImageIndex = -1;
					break;

					// 3_ Berichte drucken aktiviert.
				case 3:
					SetPanButtons ( bytButton );

					// Abkuehlk.
					cmdImgButton1.Visible = true;
					lnkImgButton1.Visible = true;
					// Category 3: image 11 dispatches to PrintReportVonGeraet and image 12 to
					// PrintReportVonDatei.
					cmdImgButton1.ImageIndex = 11;
					lnkImgButton1.Text = CGlobal.Lang.Get ( 2082 );
					SetToolTip ( lnkImgButton1 , CGlobal.Lang.Get ( 2083 ) );
					SetToolTip ( cmdImgButton1 , CGlobal.Lang.Get ( 2083 ) );

					// Messprotokoll.
					cmdImgButton2.Visible = true;
					lnkImgButton2.Visible = true;
					cmdImgButton2.ImageIndex = 12;
					lnkImgButton2.Text = CGlobal.Lang.Get ( 2084 );
					SetToolTip ( lnkImgButton2 , CGlobal.Lang.Get ( 2085 ) );
					SetToolTip ( cmdImgButton2 , CGlobal.Lang.Get ( 2085 ) );

					cmdImgButton3.ImageIndex = -1;
					cmdImgButton4.ImageIndex = -1;
					break;

					// 4_ Messen aktiviert.
				case 4:
					SetPanButtons ( bytButton );

					// Messen.
					cmdImgButton1.Visible = true;
					lnkImgButton1.Visible = true;
					// Category 4 fills three slots: images 5, 13 and 15 dispatch to MessenStarten,
					// AbkuehlkurveStarten and MessprotokollDrucken.
					cmdImgButton1.ImageIndex = 5;

					// Abkuehlkurve.
					cmdImgButton2.Visible = true;
					lnkImgButton2.Visible = true;
					cmdImgButton2.ImageIndex = 13;

					// Status.
					cmdImgButton3.Visible = true;
					lnkImgButton3.Visible = true;
					cmdImgButton3.ImageIndex = 15;

					lnkImgButton1.Text = CGlobal.Lang.Get ( 2086 );
					SetToolTip ( lnkImgButton1 , CGlobal.Lang.Get ( 2087 ) );
					SetToolTip ( cmdImgButton1 , CGlobal.Lang.Get ( 2087 ) );

					lnkImgButton2.Text = CGlobal.Lang.Get ( 2032 );
					SetToolTip ( lnkImgButton2 , CGlobal.Lang.Get ( 2094 ) );
					SetToolTip ( cmdImgButton2 , CGlobal.Lang.Get ( 2094 ) );

					lnkImgButton3.Text = CGlobal.Lang.Get ( 2033 );
					SetToolTip ( lnkImgButton3 , CGlobal.Lang.Get ( 2034 ) );
					SetToolTip ( cmdImgButton3 , CGlobal.Lang.Get ( 2034 ) );

					cmdImgButton4.ImageIndex = -1;
					break;

					// 5_ Info, Hilfe, Neuere Version pruefen aktiviert.
				case 5:
					SetPanButtons ( bytButton );

					// Info.
					cmdImgButton1.Visible = true;
					lnkImgButton1.Visible = true;
					// Category 5: slot 1 gets image 8, which dispatches to help; slot 2 gets image
					// 7, the program info dialog; slot 3 gets image 6, the version check dialog.
					cmdImgButton1.ImageIndex = 8;
					lnkImgButton1.Text = CGlobal.Lang.Get ( 2088 );
					SetToolTip ( lnkImgButton1 , CGlobal.Lang.Get ( 2089 ) );
					SetToolTip ( cmdImgButton1 , CGlobal.Lang.Get ( 2089 ) );

					// Hilfe.
					cmdImgButton2.Visible = true;
					lnkImgButton2.Visible = true;
					cmdImgButton2.ImageIndex = 7;
					lnkImgButton2.Text = CGlobal.Lang.Get ( 2090 );
					SetToolTip ( lnkImgButton2 , CGlobal.Lang.Get ( 2091 ) );
					SetToolTip ( cmdImgButton2 , CGlobal.Lang.Get ( 2091 ) );

					// neue Version pruefen.
					cmdImgButton3.Visible = true;
					lnkImgButton3.Visible = true;
					cmdImgButton3.ImageIndex = 6;
					lnkImgButton3.Text = CGlobal.Lang.Get ( 4200 );
					SetToolTip ( lnkImgButton3 , CGlobal.Lang.Get ( 4200 ) );
					SetToolTip ( cmdImgButton3 , CGlobal.Lang.Get ( 4200 ) );

					cmdImgButton4.ImageIndex = -1;
					break;
			}

			// The backing panels are placed at multiples of cmdImgButton2.Top: with its designer
			// value 72, panels 2, 3 and 4 land at 72, 144 and 216, each 59 pixels high. Panel 1
			// takes panButtons.Top.
			panButton1.Top = panButtons.Top;
			panButton1.Height = 59;

			panButton2.Top = cmdImgButton2.Top;
			panButton2.Height = 59;

			panButton3.Top = 2 * cmdImgButton2.Top;
			panButton3.Height = 59;

			panButton4.Top = 3 * cmdImgButton2.Top;
			panButton4.Height = 59;

			// The hand cursor is restored only for slots with an action, matching the -1 check in
			// DetailImgButtonPressed.
			if ( cmdImgButton1.ImageIndex >= 0 )
			{
				cmdImgButton1.Cursor = Cursors.Hand;
				lnkImgButton1.Cursor = Cursors.Hand;
				panButton1.Cursor = Cursors.Hand;
			}

			if ( cmdImgButton2.ImageIndex >= 0 )
			{
				cmdImgButton2.Cursor = Cursors.Hand;
				lnkImgButton2.Cursor = Cursors.Hand;
				panButton2.Cursor = Cursors.Hand;
			}

			if ( cmdImgButton3.ImageIndex >= 0 )
			{
				cmdImgButton3.Cursor = Cursors.Hand;
				lnkImgButton3.Cursor = Cursors.Hand;
				panButton3.Cursor = Cursors.Hand;
			}

			if ( cmdImgButton4.ImageIndex >= 0 )
			{
				cmdImgButton4.Cursor = Cursors.Hand;
				lnkImgButton4.Cursor = Cursors.Hand;
				panButton4.Cursor = Cursors.Hand;
			}
		}


		/// <summary>
		/// The six category handlers pass their position from top to bottom, 0 to 5, which is the
		/// category number SetPanButtons and DockDetailButtons switch on.
		/// </summary>
		private void cmdEinstellungen_Click(object sender, System.EventArgs e)
		{
			DockDetailButtons ( 0 );
		}


		private void cmdParameter_Click(object sender, System.EventArgs e)
		{
			DockDetailButtons ( 1 );
		}


		private void cmdSichern_Click(object sender, System.EventArgs e)
		{
			DockDetailButtons ( 2 );
		}


		private void cmdBerichte_Click(object sender, System.EventArgs e)
		{
			DockDetailButtons ( 3 );
		}


		private void cmdMessen_Click(object sender, System.EventArgs e)
		{
			DockDetailButtons ( 4 );
		}


		private void cmdSonstiges_Click(object sender, System.EventArgs e)
		{
			DockDetailButtons ( 5 );
		}


		// ----------------------------------------------------------------------

		private void InitNeueParameter ( )
		{
			// Source New; the dialog's own DeviceSettings are initialized with basic and info
			// defaults before it opens. Any exception while building or showing it is reported
			// with text 2703.
			try
			{
				CGlobal.E_ParameterSource = CGlobal.ParaSource.New;
				frmParameterize dlgParam = new frmParameterize ( );
				dlgParam.DeviceSettings.initBasicSettings ( true );
				dlgParam.DeviceSettings.initInfoSettings ( true );
				dlgParam.ShowDialog ( );
			}
			catch
			{
				MessageBox.Show ( this , 
					CGlobal.Lang.Get ( 2703 ) , 
					CGlobal.Lang.Get ( 2704 ) );
			}
		}


		/// <summary>
		/// Reads only the Basic parameter group. The dialog object is created before the device
		/// check and is simply dropped if the check or the read fails.
		/// </summary>
		private void InitParameterVonGeraet ( )
		{
			Boolean bolErg;
			try
			{
				CGlobal.E_ParameterSource = CGlobal.ParaSource.Device;
				frmParameterize dlgParam = new frmParameterize ( );
				CCommunication commHandle = new CCommunication ( );

				bolErg	= commHandle.GeraeteZustandOk ( );

				if ( bolErg == false )							// wenn Geraetezustand NOK, dann raus hier
					return;

				if ( commHandle.ParameterVonGeraet ( CCommunication.ParVonGeraet.Basic ) == null )
					return;

				dlgParam.DeviceSettings = commHandle.GetDeviceSettings ( );
				dlgParam.ShowDialog ( );
			}
			catch
			{
				MessageBox.Show ( this , 
					CGlobal.Lang.Get ( 2706 ) , 
					CGlobal.Lang.Get ( 2702 ) , 
					MessageBoxButtons.OK , 
					MessageBoxIcon.Error );
			}
		}


		/// <summary>
		/// Order: demo check, then user confirmation, then device state, then the Backup read, then
		/// the save to file. Answering No or a failed state check returns before any communication.
		/// The success message appears only when SaveDeviceParameter returns true.
		/// </summary>
		private void InitDownloadVonGeraet ( )
		{
			Boolean bolErg;
			CTools toolHandle = new CTools ( );

			// Wenn Demoversion, dann raus hier...
			if ( toolHandle.IstDiesEineDemoversion ( this ) == true )
				return;

			DialogResult result = MessageBox.Show ( CGlobal.Lang.Get ( 1213 ) , 
				CGlobal.Lang.Get ( 1214 ) , 
				MessageBoxButtons.YesNo, 
				MessageBoxIcon.Question ); 

			if ( result == DialogResult.No ) 
			{
				return;
			}
				
			CCommunication commHandle = new CCommunication ( );

			bolErg	= commHandle.GeraeteZustandOk ( );

			if ( bolErg == false )								// wenn Geraetezustand NOK, dann raus hier
				return;

			try
			{
				if ( commHandle.ParameterVonGeraet( CCommunication.ParVonGeraet.Backup ) == null )
					return;

				CFile fileHandle = new CFile ( );
				bolErg = fileHandle.SaveDeviceParameter ( commHandle.GetDeviceSettings ( ) );

				if ( bolErg == true )
				{
					MessageBox.Show ( this , 
						CGlobal.Lang.Get ( 2611 ) , 
						CGlobal.Lang.Get ( 2612 ) , 
						MessageBoxButtons.OK , 
						MessageBoxIcon.Information );
				}
			}
			catch
			{
				MessageBox.Show ( this , 
					CGlobal.Lang.Get ( 2706 ) , 
					CGlobal.Lang.Get ( 2702 ) , 
					MessageBoxButtons.OK , 
					MessageBoxIcon.Error );
			}
		}


		/// <summary>
		/// Demo check and device state come before the file is chosen. A null result from
		/// LoadDeviceParameter, e.g. no file chosen, ends silently. Success is reported only when
		/// ParameterInDasGeraet returns true, and exceptions show text 2707.
		/// </summary>
		private void InitUploadVonDatei ( )
		{
			Boolean bolErg;
			CTools toolHandle = new CTools ( );

			// Wenn Demoversion, dann raus hier...
			if ( toolHandle.IstDiesEineDemoversion ( this ) == true )
				return;

			CCommunication commHandle = new CCommunication ( );

			bolErg	= commHandle.GeraeteZustandOk ( );

			if ( bolErg == false )								// wenn Geraetezustand NOK, dann raus hier
				return;

			try
			{
				CDeviceSettings dvcParams = new CDeviceSettings();
				CFile fileHandle = new CFile ( );
				// The CDeviceSettings created above is replaced by whatever the file loader
				// returns, including null.
				dvcParams = fileHandle.LoadDeviceParameter ( this );
				if ( dvcParams == null )
					return;

				bolErg = commHandle.ParameterInDasGeraet ( dvcParams );

				if ( bolErg == true )
				{
					MessageBox.Show ( this , 
						CGlobal.Lang.Get ( 2616 ) , 
						CGlobal.Lang.Get ( 2617 ) , 
						MessageBoxButtons.OK , 
						MessageBoxIcon.Information );
				}
			}
			catch
			{
				MessageBox.Show ( this , 
					CGlobal.Lang.Get ( 2707 ) , 
					CGlobal.Lang.Get ( 2708 ) , 
					MessageBoxButtons.OK , 
					MessageBoxIcon.Error );
			}
		}


		/// <summary>
		/// The wait cursor is set before loading and reset on both the normal and the exception
		/// path. Null settings mean the file had the wrong form, and no dialog is shown.
		/// </summary>
		private void InitLadeParameterVonDatei ( )
		{
			Cursor.Current = Cursors.WaitCursor;
			CGlobal.E_ParameterSource = CGlobal.ParaSource.File;

			CFile fileHandle = new CFile ( );
			try
			{
				frmParameterize dlgParam = new frmParameterize ( );

				dlgParam.DeviceSettings = fileHandle.LoadDeviceParameter ( this );
				Cursor.Current = Cursors.Default;

				// Wenn Datei falscher Form, nichts anzeigen.
				if ( dlgParam.DeviceSettings != null )
				{
					dlgParam.ShowDialog ( );
				}
			}
			catch
			{
				Cursor.Current = Cursors.Default;
				MessageBox.Show ( this , 
					CGlobal.Lang.Get ( 2709 ) , 
					CGlobal.Lang.Get ( 2710 ) , 
					MessageBoxButtons.OK , 
					MessageBoxIcon.Error );
			}
		}

		// ----------------------------------------------------------------------
		// Downloadpanel.
		// ----------------------------------------------------------------------

		private void lnkImgButton1_Click(object sender, System.EventArgs e)
		{
			// The label, button and backing panel of a slot carry no action themselves; each
			// handler forwards the ImageIndex of that slot's cmdImgButton.
			DetailImgButtonPressed ( Convert.ToInt16 ( cmdImgButton1.ImageIndex ) );
		}


		private void lnkImgButton2_Click(object sender, System.EventArgs e)
		{
			DetailImgButtonPressed ( Convert.ToByte ( cmdImgButton2.ImageIndex ) );
		}


		private void lnkImgButton4_Click(object sender, System.EventArgs e)
		{
			DetailImgButtonPressed ( Convert.ToInt16 ( cmdImgButton4.ImageIndex ) );
		}


		private void lnkImgButton3_Click(object sender, System.EventArgs e)
		{
			DetailImgButtonPressed ( Convert.ToInt16 ( cmdImgButton3.ImageIndex ) );
		}


		private void cmdImgButton1_Click(object sender, System.EventArgs e)
		{
			DetailImgButtonPressed ( Convert.ToInt16 ( cmdImgButton1.ImageIndex ) );
		}


		private void lnkImgButton1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			DetailImgButtonPressed ( Convert.ToInt16 ( cmdImgButton1.ImageIndex ) );
		}


		private void cmdImgButton2_Click(object sender, System.EventArgs e)
		{
			DetailImgButtonPressed ( Convert.ToInt16 ( cmdImgButton2.ImageIndex ) );
		}


		private void lnkImgButton2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			DetailImgButtonPressed ( Convert.ToInt16 ( cmdImgButton2.ImageIndex ) );
		}


		private void cmdImgButton3_Click(object sender, System.EventArgs e)
		{
			DetailImgButtonPressed ( Convert.ToInt16 ( cmdImgButton3.ImageIndex ) );
		}


		private void lnkImgButton3_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			DetailImgButtonPressed ( Convert.ToInt16 ( cmdImgButton3.ImageIndex ) );
		}

		// ----------------------------------------------------------------------

		private void InitMainDialog ( )
		{
			// Startup localization only; VoreinstellungenStarten calls UpdateUI directly after
			// language changes.
			UpdateUI ( );
		}


		private void mnuDownload_Click(object sender, System.EventArgs e)
		{
			InitDownloadVonGeraet ( );
		}


		private void mnuUpload_Click(object sender, System.EventArgs e)
		{
			InitUploadVonDatei ( );
		}


		private void mnuParameterDruckenVonGeraet_Click(object sender, System.EventArgs e)
		{
			PrintReportVonGeraet ( );
		}


		private void mnuParameterDruckenVonDatei_Click(object sender, System.EventArgs e)
		{
			PrintReportVonDatei ( );
		}


		/// <summary>
		/// Panel 2 uses format text 2625 for master rights and 2626 otherwise. A creator name from
		/// the command line takes priority over the master or user name in both cases.
		/// </summary>
		private void SetDefaultStatusBar ( Boolean bol_Master )
		{
			stbMainStatusBar.Panels[0].Text = "...";
			stbMainStatusBar.Panels[1].Text = CGlobal.Lang.Get(2624);

			if ( bol_Master == true )
			{
				if ( CGlobal.Str_TempCreatorName != null )
					stbMainStatusBar.Panels[2].Text = string.Format (CGlobal.Lang.Get ( 2625 ) , 
						CGlobal.Str_TempCreatorName );
				else
					stbMainStatusBar.Panels[2].Text = string.Format (CGlobal.Lang.Get ( 2625 ) , 
						CGlobal.Str_MasterName );
			}
			else
			{
				if ( CGlobal.Str_TempCreatorName != null )
					stbMainStatusBar.Panels[2].Text = string.Format (CGlobal.Lang.Get ( 2626 ) , 
						CGlobal.Str_TempCreatorName );
				else
					stbMainStatusBar.Panels[2].Text = string.Format (CGlobal.Lang.Get ( 2626 ) , 
						CGlobal.Str_UserName );
			}
		}


		/// <summary>
		/// panDetailButtons is anchored top and bottom, so its height changes on resize; the
		/// bottom-stacked buttons are recomputed from that height for the stored category.
		/// </summary>
		private void frmMain_Resize(object sender, System.EventArgs e)
		{
			SetPanButtons ( Convert.ToByte ( numPanButtonWert.Value ) );
		}


		private void mnuNeueParameter_Click(object sender, System.EventArgs e)
		{
			InitNeueParameter ( );
		}


		private void mnuOeffnenParameter_Click(object sender, System.EventArgs e)
		{
			InitLadeParameterVonDatei ( );
		}


		/// <summary>
		/// Only if no printer name is registered: the first entry of InstalledPrinters is stored
		/// and the loop returns at once. With no installed printers the loop body never runs and
		/// nothing is stored.
		/// </summary>
		private void SetzeStandardDrucker ( )
		{
			string strKey , strDrucker;

			MyRegistry.CRegistry regHandle = new CRegistry ( );

			strDrucker = regHandle.GetSetupStringHKCU ( "Settings" , "PrinterName" , "" );
			if ( strDrucker.Length == 0 )
			{
				for ( Byte i = 0 ; i < System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count ; i++ )
				{
					strKey = System.Drawing.Printing.PrinterSettings.InstalledPrinters[i];

					regHandle.SetSetupStringHKCU ( "Settings" , "PrinterName" , strKey );
					return;
				}
			}
		}


		// ----------------------------------------------------------------------
		// Down-Panels.
		// ----------------------------------------------------------------------

		private void panButton1_Click(object sender, System.EventArgs e)
		{
			DetailImgButtonPressed ( Convert.ToInt16 ( cmdImgButton1.ImageIndex ) );
		}

		private void panButton2_Click(object sender, System.EventArgs e)
		{
			DetailImgButtonPressed ( Convert.ToInt16 ( cmdImgButton2.ImageIndex ) );
		}

		private void panButton3_Click(object sender, System.EventArgs e)
		{
			DetailImgButtonPressed ( Convert.ToInt16 ( cmdImgButton3.ImageIndex ) );
		}

		private void panButton4_Click(object sender, System.EventArgs e)
		{
			DetailImgButtonPressed ( Convert.ToInt16 ( cmdImgButton4.ImageIndex ) );
		}


		// ----------------------------------------------------------------------
		// Tooltips.
		// ----------------------------------------------------------------------

		private void SetToolTip(Control control, String strToolTipText)
		{
			// Same timing on every call: hide after 6 s, show after 0.2 s, reshow after 0.5 s,
			// also while the form is inactive. An empty text, as DockDetailButtons passes, clears
			// the tooltip.
			toolTip1.AutoPopDelay = 6000;
			toolTip1.InitialDelay = 200;
			toolTip1.ReshowDelay = 500;
			toolTip1.ShowAlways = true;
			toolTip1.SetToolTip(control, strToolTipText);
		}

		/// <summary>
		/// Identical to the Control overload; calls with a LinkLabel argument bind here because it
		/// is the more specific parameter type.
		/// </summary>
		private void SetToolTip(LinkLabel control, String strToolTipText)
		{
			toolTip1.AutoPopDelay = 6000;
			toolTip1.InitialDelay = 200;
			toolTip1.ReshowDelay = 500;
			toolTip1.ShowAlways = true;
			toolTip1.SetToolTip(control, strToolTipText);
		}


		// ----------------------------------------------------------------------
		// eigene Prozeduren.
		// ----------------------------------------------------------------------

		private void MessenStarten ( )
		{
			// Exceptions from the measurement dialog are swallowed without a message.
			try
			{
				new frmMeas ( ).ShowDialog ( );
			}
			catch
			{
				// -- keine Fehlermeldung wenn cancel ~ Messersystem beendet...
			}
		}


		/// <summary>
		/// After the setup dialog closes, texts, help path, status bar and slot labels are all
		/// refreshed in the new language. DockDetailButtons reuses the stored category so the
		/// visible selection stays the same.
		/// </summary>
		private void VoreinstellungenStarten ( )
		{
			new frmSetup ( ).ShowDialog ( );

			UpdateUI ( );

			// Hilfe reinstellen falls die Sprache geändertget wurde.
			HilfePfadEinstellen ( );

			SetDefaultStatusBar ( CGlobal.Bol_Master );

			DockDetailButtons ( Convert.ToByte ( numPanButtonWert.Value ) );
		}


		/// <summary>
		/// A non-empty master password opens the login dialog. With an empty one, as produced only
		/// by the "_NONE_PWD_" entry, the intro is shown and master rights are granted.
		/// </summary>
		private void ZeigeLoginDialog ( )
		{
			if ( CGlobal.Str_MasterPasswort.Length > 0 )
			{
				new frmLogin ( ).ShowDialog ( );
			}
			else
			{
				// kein PWD
				new frmIntro ( ).ShowDialog ( );
				CGlobal.Bol_Master = true;
			}
		}


		private void KommandozeileStarten ( )
		{
			// Open to master users or to anyone with permission bit 1024. The user must still
			// confirm with Yes before the interpreter opens; others get warning 2643 naming text
			// 3200.
			if ( CGlobal.Bol_Master | CGlobal.Bol_Kommandozeile )
			{
				DialogResult result = MessageBox.Show ( this , 
					CGlobal.Lang.Get ( 2644 ) , 
					CGlobal.Lang.Get ( 2645 ) , 
					MessageBoxButtons.YesNo , 
					MessageBoxIcon.Question ); 

				if ( result == DialogResult.No ) 
				{
					return;
				}

				new frmCommandInterpreter ( ).ShowDialog ( );
			}
			else
			{
				MessageBox.Show ( this , 
					string.Format (CGlobal.Lang.Get ( 2643 ) , 
					" ' " + CGlobal.Lang.Get ( 3200 ) + " ' "
					) , 
					CGlobal.Lang.Get ( 1400 ) , 
					MessageBoxButtons.OK , 
					MessageBoxIcon.Warning );
			}
		}


		private void AbkuehlkurveStarten ( )
		{
			new frmAbkuehlkurve ( ).ShowDialog ( );
		}


		private void mnuMessung_Click(object sender, System.EventArgs e)
		{
			MessenStarten ( );
		}


		private void mnuGeraeteparameterVonGeraet_Click(object sender, System.EventArgs e)
		{
			InitParameterVonGeraet ( );
		}


		private void mnuHilfe_Click(object sender, System.EventArgs e)
		{
			Help.ShowHelp ( this , 
				CGlobal.Str_AppHelp , 
				HelpNavigator.TableOfContents );
		}


		private void mnuLiesMichAnzeigen_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The path is wrapped in quotes so folder names with spaces reach notepad as one
				// argument. The file name is localized via text 2716, and a failure to start
				// notepad shows message 2714.
				System.Diagnostics.Process.Start ( "notepad.exe" , 
					"\"" + CGlobal.Str_AppPath + @"\ReadMe\" + CGlobal.Lang.Get ( 2716 ) + "\"" );
			}
			catch
			{
				MessageBox.Show ( this , 
					CGlobal.Lang.Get ( 2714 ) , 
					CGlobal.Lang.Get (2715 ), 
					MessageBoxButtons.OK , 
					MessageBoxIcon.Error );
			}
		}


		// 2007.03.24
		private bool CheckBetaversion ( )
		{
			// Compares the executable's creation time with now minus Int_TrialDays. With 30 days,
			// a file created 31 days ago is older than the cutoff, so the message appears and
			// false is returned.
			String strFullpath = CGlobal.Str_AppPath.ToString() 
				+ @"\" + Application.ProductName.ToString ( ) + ".exe";

			FileInfo fi = new FileInfo ( strFullpath );

			Int64 int64FileTime = fi.CreationTimeUtc.ToFileTimeUtc();

			DateTime dt = DateTime.UtcNow;
			dt = dt.AddDays ( 0 - CGlobal.Int_TrialDays );

			if ( int64FileTime < dt.ToFileTimeUtc() )
			{
				MessageBox.Show ( "Dies ist eine Betaversion, welche nur eine begrenzte Zeit lauffähig ist!\n" +
					"Diese Testphase ist nun abgelaufen und die Software darf nicht mehr verwendet werden." );
				return false;
			}
			return true;
		}


		/// <summary>
		/// Sets every localized text. The demo flag picks caption 2600 and title 2010, otherwise
		/// 2602 and 2000; the same title pair is written to the registry in EinstellungenLaden.
		/// </summary>
		private void UpdateUI ( )
		{
			MyFormat.CFormat fmtHandle = new MyFormat.CFormat ( );

			if ( CGlobal.Bol_2316DemoVersion )
			{
				labKonfigurationssoftwareText.Text 
					= CGlobal.Lang.Get ( 2600 );
			}
			else
			{
				labKonfigurationssoftwareText.Text 
					= CGlobal.Lang.Get ( 2602 );
			}

			if ( CGlobal.Bol_2316DemoVersion )
			{
				this.Text = CGlobal.Lang.Get(2010);
			}
			else
			{
				this.Text = CGlobal.Lang.Get(2000);
			}

			mnuFile.Text = CGlobal.Lang.Get(2001);
			mnuNeueParameter.Text = CGlobal.Lang.Get(2002);
			mnuOeffnenParameter.Text = CGlobal.Lang.Get(2003);
			mnuDownload.Text = CGlobal.Lang.Get(2004);
			mnuUpload.Text = CGlobal.Lang.Get(2005);
			mnuParameterausdruck.Text = CGlobal.Lang.Get(2006);
			mnuParameterDruckenVonDatei.Text = CGlobal.Lang.Get(2007);
			mnuParameterDruckenVonGeraet.Text = CGlobal.Lang.Get(2008);
			mnuQuit.Text = CGlobal.Lang.Get(2009);

			mnuEdit.Text = CGlobal.Lang.Get(2020);
			mnuSettings.Text = CGlobal.Lang.Get(2021);
			mnuGeraeteparameterVonGeraet.Text = CGlobal.Lang.Get(2022);
			mnuReset.Text = CGlobal.Lang.Get(2101);


			mnuMeasure.Text = CGlobal.Lang.Get(2030);
			mnuMessung.Text = CGlobal.Lang.Get(2031) + "...";
			mnuAbkuehlkurveLesen.Text = CGlobal.Lang.Get(2032) + "...";
			mnuPrintMeasprotocol.Text = CGlobal.Lang.Get(2099) + "...";
			mnuMessenMessprotokollEntwurf.Text = CGlobal.Lang.Get(2100) + "...";

			mnuSpecial.Text = CGlobal.Lang.Get(2035);
			mnuCommandInterpreter.Text = CGlobal.Lang.Get(2036);

			mnuQuestion.Text = CGlobal.Lang.Get(2040);
			mnuProgramInfo.Text = CGlobal.Lang.Get(2041);
			mnuHilfe.Text = CGlobal.Lang.Get(2042);
			mnuLiesMichAnzeigen.Text = CGlobal.Lang.Get(2043);

			// The leading "&" makes the first character of text 4200 the menu mnemonic.
			mnuNeueVersionPruefen.Text = "&" + CGlobal.Lang.Get(4200);

			mnuCalibration.Text = CGlobal.Lang.Get(2096);
			mnuCalibrationSettings.Text = CGlobal.Lang.Get(2097);
			mnuCalibrationJustage.Text = CGlobal.Lang.Get(2098);

			// Buttons.
			cmdEinstellungen.Text = CGlobal.Lang.Get(2050);
			cmdParameter.Text = CGlobal.Lang.Get(2051);
			cmdSichern.Text = CGlobal.Lang.Get(2052);
			cmdBerichte.Text = CGlobal.Lang.Get(2053);
			cmdMessen.Text = CGlobal.Lang.Get(2054);
			cmdSonstiges.Text = CGlobal.Lang.Get(2055);

			// Buttons Tooltips.
			SetToolTip(cmdEinstellungen, CGlobal.Lang.Get(2060));
			SetToolTip(cmdParameter,		CGlobal.Lang.Get(2061));
			SetToolTip(cmdSichern,		CGlobal.Lang.Get(2062));
			SetToolTip(cmdBerichte,		CGlobal.Lang.Get(2063));
			SetToolTip(cmdMessen,		CGlobal.Lang.Get(2064));
			SetToolTip(cmdSonstiges,		CGlobal.Lang.Get(2065));
		}


		private void mnuNeueVersionPruefen_Click(object sender, System.EventArgs e)
		{
			new frmVersionCheck ( ).ShowDialog ( );
		}


		private int WindowsSpracheErmitteln ( )
		{
			int intrckl = System.Globalization.CultureInfo.CurrentCulture.LCID;

			// LCIDs 1031, 3079, 2055, 4103 and 5127 give 0; anything else, e.g. 1033, gives 1. The
			// result is only the default for the stored language setting.
			if ( ( intrckl == 1031 ) |			// GerDE
				( intrckl == 3079 ) |			// GerAT
				( intrckl == 2055 ) |			// GerCH
				( intrckl == 4103 ) |			// GerLI
				( intrckl == 5127 ) )			// GerLX
			{
				intrckl = 0;
			}
			else
			{
				intrckl = 1;
			}

			return ( intrckl );
		}


		private void mnuReset_Click(object sender, System.EventArgs e)
		{
			ResetDialogStarten ( );
		}


		private void ResetDialogStarten ( )
		{
			// Allowed for master users or with permission bit 8; otherwise warning 2643 is shown,
			// naming text 4600.
			if ( CGlobal.Bol_Master | CGlobal.Bol_ProgrammKopieInit )
			{
				new frmReset ( ).ShowDialog ( );
			}
			else
			{
				MessageBox.Show ( this , 
					string.Format (CGlobal.Lang.Get ( 2643 ) , 
						" ' " + CGlobal.Lang.Get ( 4600 ) + " ' "
					) , 
					CGlobal.Lang.Get ( 1400 ) , 
					MessageBoxButtons.OK , 
					MessageBoxIcon.Warning );
			}
		}


		private void mnuAbkuehlkurveLesen_Click(object sender, System.EventArgs e)
		{
			AbkuehlkurveStarten ( );
		}


		private void mnuPrintMeasprotocol_Click(object sender, System.EventArgs e)
		{
			MessprotokollDrucken ( );
		}


		private void MessprotokollDrucken ( )
		{
			String strFilename = "";
			CFile fileHandle = new CFile ( );
			CTools toolHandle = new CTools ( );

			// Demo builds return before any file dialog.
			if ( toolHandle.IstDiesEineDemoversion ( this ) == true )
			{
				return;
			}

			strFilename = fileHandle.LoadMeasdataFileBpo ( this );

			// File names of three characters or fewer, including an empty one, count as no
			// selection.
			if ( strFilename.Length > 3 )
			{
				try
				{
					Cursor.Current = Cursors.WaitCursor;
	
					CReportProtocol objProt = new CReportProtocol ( );
					// Exceptions from building the report are swallowed, and the finally block
					// restores the cursor in every case. Dispose is reached only when
					// InitProtocolReport returns normally.
					objProt.InitProtocolReport ( 
						this.Handle , 
						strFilename , 
						true );
	
					objProt.Dispose ( );
				}
				catch
				{
	
				}
				finally
				{
					Cursor.Current = Cursors.Default;
				}
			}
		}


		/// <summary>
		/// Opens the protocol report in designer mode; its menu item is visible only when
		/// frmMain_Load sees Bol_EntwicklerVersion.
		/// </summary>
		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			string strFilename = "";

			CFile fileHandle = new CFile ( );
			strFilename = fileHandle.LoadMeasdataFileBpo ( this );

			if ( strFilename.Length > 3 )
			{
				CReportProtocol objProt = new CReportProtocol ( );
				objProt.SetDesignerModeOn ( true );
				objProt.InitProtocolReport ( this.Handle , strFilename , true );
			}
		}

		private void cmdImgButton4_Click(object sender, System.EventArgs e)
		{
			DetailImgButtonPressed ( Convert.ToInt16 ( cmdImgButton4.ImageIndex ) );
		}

		private void lnkImgButton4_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			DetailImgButtonPressed ( Convert.ToInt16 ( cmdImgButton4.ImageIndex ) );
		}


		// ----------------------------------------------------------------------
		// Kalibrieren.
		// ----------------------------------------------------------------------

		private void menuItem5_Click(object sender, System.EventArgs e)
		{
			// Both calibration handlers belong to a menu that frmMain_Load makes visible only when
			// the "cal" argument was given.
			KalibrierDialogAnzeigen ( );
		}


		private void KalibrierDialogAnzeigen ( )
		{
			new frmCal ( ).ShowDialog ( );
		}


		private void KalibrierEinstellungenDialogAnzeigen ( )
		{
			new frmCalSettings ( ).ShowDialog ( );
		}


		private void menuItem8_Click(object sender, System.EventArgs e)
		{
			KalibrierEinstellungenDialogAnzeigen ( );
		}


	}
}
