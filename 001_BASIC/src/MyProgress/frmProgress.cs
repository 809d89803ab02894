/*
 * Shows a progress dialog that a caller drives: DoBegin turns on Cancel and the control box that
 * OnLoad hid, and the range, increment and step methods move the bar and rewrite the label as a
 * percentage. Once an error is added, IsErrorOccured turns true and DoEnd keeps the form open
 * instead of closing it. Cancel only sets a flag that the caller polls through IsAborted. A timer
 * brings the window to the front until it closes.
 */
namespace MyProgress
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
    using _BASIC;

	using System.Threading;

	/// <summary>
	/// Summary description for frmProgress.
	/// </summary>
	public class frmProgress : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.ProgressBar prgProgessBar;
		private System.Windows.Forms.Label labProgress;
		private System.Windows.Forms.ListBox lstErrorText;
		private bool BolCancelled = false;
		private System.Windows.Forms.Timer timTimer;
		private bool BolTransmitionActive = true;
		private string titleRoot = "";

		private ManualResetEvent initEvent = new ManualResetEvent(false);
		private ManualResetEvent abortEvent = new ManualResetEvent(false);

		public frmProgress()
		{
			this.InitializeComponent();
		}

		#region Properties
		/// <summary>
		/// Returns True when ErrorText Window is visible
		/// </summary>
		public bool IsErrorOccured()
		{
			return this.lstErrorText.Visible;
		}
		#endregion

		#region Methoden

		public void DoSetText(string text)
		{
				this.labProgress.Text = text;
		}

		public void DoSetErrorText(string strErrorText)
		{
				// Height 216 makes room for the error list, which sits at y 64 with height 82.
				Height = 216;
				lstErrorText.Visible = true;
				lstErrorText.Items.Add(strErrorText);
		}

		public void DoIncrement(int val)
		{
			this.prgProgessBar.Increment(val);
			UpdateStatusText();
		}

		public void DoIncrementNext()
		{
			// Stops one short of Maximum: with Maximum 10 and Value 9 the bar stays at 9, so
			// repeated calls never fill it.
			if (checked(this.prgProgessBar.Value + 1) < this.prgProgessBar.Maximum)
			{
				this.prgProgessBar.Value = checked(this.prgProgessBar.Value + 1);
			}
			UpdateStatusText();
		}

		public void DoStepTo(int val)
		{
			this.prgProgessBar.Value = val;
			UpdateStatusText();
		}

		public void DoBegin(int minimum, int maximum)
		{
			DoBegin();
			DoSetRange(minimum, maximum);
		}

		public void DoBegin()
		{
			cmdCancel.Enabled = true;
			ControlBox = true;

		}

		public void DoSetRange(int minimum, int maximum)
		{
				prgProgessBar.Minimum = minimum;
				prgProgessBar.Maximum = maximum;
				// Resetting Value to the new minimum keeps it inside the range after an earlier
				// run.
				prgProgessBar.Value = minimum;
				titleRoot = Text;
		}

		public int DoRetMaxRange()
		{
			return prgProgessBar.Maximum;
		}

		public int GetCurProgValue()
		{
			return prgProgessBar.Value;
		}

		public bool DoEnd()
		{
			// The error list's visibility decides the result; false tells the caller the form
			// stays open for the user to close.
			if (!lstErrorText.Visible)
			{
				Close();
				return true;
			}
			else
			{
					prgProgessBar.Value = prgProgessBar.Maximum;
					cmdCancel.Text = CGlobal.Lang.Get(3102);
					labProgress.Text = CGlobal.Lang.Get(3103);
					Text = CGlobal.Lang.Get(3104);

				return false;
			}
		}

		public bool IsAborted()
		{
			return this.BolCancelled;
		}

		public void SetTransmitionState(bool bolState)
		{
			this.BolTransmitionActive = bolState;
		}

		public bool IsTransmitionActive()
		{
			return this.BolTransmitionActive;
		}


		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// The control box stays hidden until DoBegin turns it back on.
			this.ControlBox = false;
			this.initEvent.Set();
		}


		/// <summary>
		/// Clean up any resources being used.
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

		#endregion

		#region private functions    
		private void UpdateStatusText()
		{
			// Percent is Value over the range width: Minimum 0, Maximum 200, Value 50 gives
			// 50*100/200 = 25.
			labProgress.Text = string.Format(CGlobal.Lang.Get(3105), checked((prgProgessBar.Value * 100) / (prgProgessBar.Maximum - prgProgessBar.Minimum)));
		}

		private void AbortWork()
		{
			abortEvent.Set();
		}
		#endregion

		#region eigener Windows Form Designer generierter Code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmProgress));
			this.prgProgessBar = new System.Windows.Forms.ProgressBar();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.labProgress = new System.Windows.Forms.Label();
			this.lstErrorText = new System.Windows.Forms.ListBox();
			this.timTimer = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// prgProgessBar
			// 
			this.prgProgessBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.prgProgessBar.Location = new System.Drawing.Point(8, 16);
			this.prgProgessBar.Name = "prgProgessBar";
			this.prgProgessBar.Size = new System.Drawing.Size(440, 16);
			this.prgProgessBar.TabIndex = 1;
			// 
			// cmdCancel
			// 
			this.cmdCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Enabled = false;
			this.cmdCancel.Location = new System.Drawing.Point(192, 80);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.TabIndex = 2;
			this.cmdCancel.Text = "Abbrechen";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// labProgress
			// 
			this.labProgress.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.labProgress.Location = new System.Drawing.Point(8, 40);
			this.labProgress.Name = "labProgress";
			this.labProgress.Size = new System.Drawing.Size(440, 16);
			this.labProgress.TabIndex = 4;
			// 
			// lstErrorText
			// 
			this.lstErrorText.HorizontalScrollbar = true;
			this.lstErrorText.Location = new System.Drawing.Point(8, 64);
			this.lstErrorText.Name = "lstErrorText";
			this.lstErrorText.Size = new System.Drawing.Size(440, 82);
			this.lstErrorText.TabIndex = 5;
			this.lstErrorText.Visible = false;
			// 
			// timTimer
			// 
			this.timTimer.Enabled = true;
			this.timTimer.Tick += new System.EventHandler(this.timTimer_Tick);
			// 
			// frmProgress
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(458, 111);
			this.Controls.Add(this.labProgress);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.prgProgessBar);
			this.Controls.Add(this.lstErrorText);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "frmProgress";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ProgressWindow";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmProgress_Closing);
			this.Load += new System.EventHandler(this.frmProgress_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			this.BolCancelled = true;
			// While transmission is active the click only sets the flag, and the worker must check
			// IsAborted to stop.
			if (BolTransmitionActive == false)
			{
				Close();
			}

		}
		private void frmProgress_Load(object sender, System.EventArgs e)
		{
			this.cmdCancel.Text = CGlobal.Lang.Get(3101);
			// Clears a cancel left over from an earlier showing.
			BolCancelled = false;
		}
		private void frmProgress_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Stopping the timer ends the BringToFront calls once the form closes.
			timTimer.Enabled = false;
		}

		private void timTimer_Tick(object sender, System.EventArgs e)
		{
			// No Interval is set, so this runs at the Windows Forms default of 100 ms.
			this.BringToFront();
		}
	}
}
