/*
 * Shows a borderless, always-on-top splash dialog whose Continue button stays disabled for a set
 * time while a once-per-second countdown updates the message text. The constructor arms both
 * timers and stores the countdown state. The Shown handler disables Continue and writes the first
 * texts. Timer1 re-enables Continue, Timer2 counts down, and Buy now opens a purchase page.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvvaNix
{
	public class xSplashScreen2 : Form
	{
		public string Release {
			get {
				return this.ReleaseLabel.Text;
			}
			set {
				this.ReleaseLabel.Text = value;
			}
		}

		public string Registration {
			get {
				return this.RegistrationLabel.Text;
			}
			set {
				this.RegistrationLabel.Text = value;
			}
		}

		public xSplashScreen2(int showtime, int overtaxed)
		{
			this.InitializeComponent();
			this.BuyNowButton.Text = Program.LA.SCBuyNow;
			this.ContinueButton.Text = Program.LA.SCContinue;
			// Continue unlocks 1.5 s after the countdown would end; for example, showtime 5000
			// gives 6500 ms.
			this.Timer1.Interval = showtime + 1500;
			this.Timer1.Start();
			this.Timer2.Start();
			// Whole seconds, truncated: 2500 ms gives a countdown of 2.
			this._countdowner = (int)((double)showtime / 1000.0);
			this._overtaxed = overtaxed;
			this.Showtime = showtime;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new global::System.ComponentModel.Container();
			global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(global::EvvaNix.xSplashScreen2));
			this.Timer1 = new global::System.Windows.Forms.Timer(this.components);
			this.Timer2 = new global::System.Windows.Forms.Timer(this.components);
			this.MainTable = new global::System.Windows.Forms.TableLayoutPanel();
			this.pictureBox1 = new global::System.Windows.Forms.PictureBox();
			this.RegistrationLabel = new global::System.Windows.Forms.Label();
			this.ReleaseLabel = new global::System.Windows.Forms.Label();
			this.BuyNowButton = new global::System.Windows.Forms.Button();
			this.ContinueButton = new global::System.Windows.Forms.Button();
			this.MainTable.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
			base.SuspendLayout();
			this.Timer1.Interval = 200;
			this.Timer1.Tick += new global::System.EventHandler(this.OnTimer1Tick);
			this.Timer2.Enabled = true;
			this.Timer2.Interval = 1000;
			this.Timer2.Tick += new global::System.EventHandler(this.OnTimer2Tick);
			this.MainTable.BackColor = global::System.Drawing.Color.LightGray;
			this.MainTable.ColumnCount = 6;
			this.MainTable.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 12f));
			this.MainTable.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 50f));
			this.MainTable.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50f));
			this.MainTable.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50f));
			this.MainTable.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 50f));
			this.MainTable.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 15f));
			this.MainTable.Controls.Add(this.pictureBox1, 0, 0);
			this.MainTable.Controls.Add(this.RegistrationLabel, 1, 2);
			this.MainTable.Controls.Add(this.ReleaseLabel, 1, 1);
			this.MainTable.Controls.Add(this.BuyNowButton, 3, 4);
			this.MainTable.Controls.Add(this.ContinueButton, 1, 4);
			this.MainTable.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.MainTable.Location = new global::System.Drawing.Point(0, 0);
			this.MainTable.Name = "MainTable";
			this.MainTable.RowCount = 6;
			this.MainTable.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 81f));
			this.MainTable.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 33f));
			this.MainTable.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 48f));
			this.MainTable.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 100f));
			this.MainTable.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 33f));
			this.MainTable.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 13f));
			this.MainTable.Size = new global::System.Drawing.Size(389, 362);
			this.MainTable.TabIndex = 4;
			this.pictureBox1.BackColor = global::System.Drawing.Color.Black;
			this.pictureBox1.BackgroundImage = (global::System.Drawing.Image)componentResourceManager.GetObject("pictureBox1.BackgroundImage");
			this.pictureBox1.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
			this.MainTable.SetColumnSpan(this.pictureBox1, 6);
			this.pictureBox1.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.pictureBox1.Location = new global::System.Drawing.Point(0, 0);
			this.pictureBox1.Margin = new global::System.Windows.Forms.Padding(0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new global::System.Drawing.Size(389, 81);
			this.pictureBox1.TabIndex = 3;
			this.pictureBox1.TabStop = false;
			this.RegistrationLabel.BackColor = global::System.Drawing.Color.LightGray;
			this.MainTable.SetColumnSpan(this.RegistrationLabel, 4);
			this.RegistrationLabel.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.RegistrationLabel.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.RegistrationLabel.Location = new global::System.Drawing.Point(15, 114);
			this.RegistrationLabel.Name = "RegistrationLabel";
			this.MainTable.SetRowSpan(this.RegistrationLabel, 2);
			this.RegistrationLabel.Size = new global::System.Drawing.Size(356, 202);
			this.RegistrationLabel.TabIndex = 2;
			this.ReleaseLabel.AutoSize = true;
			this.ReleaseLabel.BackColor = global::System.Drawing.Color.LightGray;
			this.MainTable.SetColumnSpan(this.ReleaseLabel, 4);
			this.ReleaseLabel.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.ReleaseLabel.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
			this.ReleaseLabel.Location = new global::System.Drawing.Point(15, 81);
			this.ReleaseLabel.Name = "ReleaseLabel";
			this.ReleaseLabel.Size = new global::System.Drawing.Size(356, 33);
			this.ReleaseLabel.TabIndex = 1;
			this.ReleaseLabel.Text = "Raldevan v3.0 build 10.111";
			this.ReleaseLabel.TextAlign = global::System.Drawing.ContentAlignment.BottomLeft;
			this.MainTable.SetColumnSpan(this.BuyNowButton, 2);
			this.BuyNowButton.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.BuyNowButton.FlatAppearance.BorderColor = global::System.Drawing.Color.LightGray;
			this.BuyNowButton.FlatAppearance.BorderSize = 0;
			this.BuyNowButton.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("BuyNowButton.Image");
			this.BuyNowButton.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.BuyNowButton.Location = new global::System.Drawing.Point(196, 319);
			this.BuyNowButton.Name = "BuyNowButton";
			this.BuyNowButton.Size = new global::System.Drawing.Size(175, 27);
			this.BuyNowButton.TabIndex = 4;
			this.BuyNowButton.Text = "Buy now";
			this.BuyNowButton.UseVisualStyleBackColor = true;
			this.BuyNowButton.Click += new global::System.EventHandler(this.BuyNowLabel_LinkClicked);
			this.MainTable.SetColumnSpan(this.ContinueButton, 2);
			this.ContinueButton.DialogResult = global::System.Windows.Forms.DialogResult.OK;
			this.ContinueButton.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.ContinueButton.Location = new global::System.Drawing.Point(15, 319);
			this.ContinueButton.Name = "ContinueButton";
			this.ContinueButton.Size = new global::System.Drawing.Size(175, 27);
			this.ContinueButton.TabIndex = 5;
			this.ContinueButton.Text = "Continue";
			this.ContinueButton.UseVisualStyleBackColor = true;
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new global::System.Drawing.Size(389, 362);
			base.Controls.Add(this.MainTable);
			base.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.None;
			base.Icon = (global::System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.Name = "SplashScreen2";
			base.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "SplashScreen2";
			base.TopMost = true;
			base.Shown += new global::System.EventHandler(this.SplashScreen_Shown);
			this.MainTable.ResumeLayout(false);
			this.MainTable.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
			base.ResumeLayout(false);
		}

		public void SetShowtime(int showtime)
		{
			// Replaces only the Continue delay, dropping the 1500 ms margin; the countdown length
			// stays as set by the constructor.
			this.Timer1.Interval = showtime;
		}

		private void OnTimer1Tick(object sender, EventArgs e)
		{
			// Timer1 is never stopped, so this simply re-enables the button on each later tick.
			this.ContinueButton.Enabled = true;
		}

		private void OnTimer2Tick(object sender, EventArgs e)
		{
			if (this._countdowner > 0) {
				// Decrements before formatting: from 5, ticks show 4, 3, 2, 1, 0, and the next
				// tick takes the final branch.
				this.Registration = string.Format(Program.LA.SCOvertaxedBuffer2, this._overtaxed, (this._countdowner = this._countdowner - 1));
				this.ContinueButton.Text = string.Format(Program.LA.SCContinue2, this._countdowner);
				return;
			}
			this.Registration = string.Format(Program.LA.SCOvertaxedBuffer3, this._overtaxed);
			this.ContinueButton.Text = Program.LA.SCContinue;
		}

		private void SplashScreen_Shown(object sender, EventArgs e)
		{
			this.BuyNowButton.Text = Program.LA.SCBuyNow2;
			this.ReleaseLabel.Text = Program.LA.SCSplashReleaseBufferFree2;
			// With a showtime of 0, Continue is usable from the start.
			if (this.Showtime > 0) {
				this.ContinueButton.Enabled = false;
			}
			if (this._countdowner > 0) {
				this.Registration = string.Format(Program.LA.SCOvertaxedBuffer2, this._overtaxed);
				this.ContinueButton.Text = string.Format(Program.LA.SCContinue2, this._countdowner);
			} else {
				this.Registration = string.Format(Program.LA.SCOvertaxedBuffer3, this._overtaxed);
				this.ContinueButton.Text = Program.LA.SCContinue;
			}
			this.Activate();
		}

		private void BuyNowLabel_LinkClicked(object sender, EventArgs e)
		{
			if (Program.MainWin != null) {
				Program.MainWin.ShowAddsWindow();
			}
			// Dropping TopMost lets the opened page come above the splash; any failure to open it
			// is ignored.
			try {
				this.TopMost = false;
				FileManager.Open(ConfigurationManager.BuyNowURL());
			} catch (Exception) {
			}
		}

		private global::System.ComponentModel.IContainer components;

		private global::System.Windows.Forms.Timer Timer1;

		private global::System.Windows.Forms.Timer Timer2;

		private global::System.Windows.Forms.TableLayoutPanel MainTable;

		private global::System.Windows.Forms.PictureBox pictureBox1;

		private global::System.Windows.Forms.Label RegistrationLabel;

		private global::System.Windows.Forms.Label ReleaseLabel;

		private global::System.Windows.Forms.Button BuyNowButton;

		private global::System.Windows.Forms.Button ContinueButton;

		private int _countdowner;

		private int _overtaxed;

		private int Showtime;
	}
}
