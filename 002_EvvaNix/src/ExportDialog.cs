using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace EvvaNix
{
	/// <summary>
	/// Summary description for ExportDialog.
	/// </summary>
	public class ExportDialog : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.TableLayoutPanel MainTable;
		private System.Windows.Forms.RadioButton EncryptedButton;
		private System.Windows.Forms.RadioButton UnencryptedButton;
		private System.Windows.Forms.RadioButton UseAccessCodeButton;
		private System.Windows.Forms.RadioButton UseDifferentCodeButton;
		private System.Windows.Forms.GroupBox GroupBox1;
		private System.Windows.Forms.TableLayoutPanel Table1;
		private System.Windows.Forms.GroupBox GroupBox2;
		private System.Windows.Forms.TableLayoutPanel Table2;
		private System.Windows.Forms.GroupBox NewCodeBox1;
		private System.Windows.Forms.GroupBox NewCodeBox2;
		private System.Windows.Forms.TextBox EncryptionCode1Edit;
		private System.Windows.Forms.TextBox EncryptionCode2Edit;
		private System.Windows.Forms.GroupBox AccessCodeSecurityBox;
		private System.Windows.Forms.ProgressBar AccessCodeIndexBar;
		private System.Windows.Forms.GroupBox GroupBox3;
		private System.Windows.Forms.Button CancelDialogButton;
		private System.Windows.Forms.CheckBox IncludeVersionsBox;
		private System.Windows.Forms.Button OKButton;
		private System.Windows.Forms.PictureBox IconBox1;
		private System.Windows.Forms.PictureBox IconBox2;
		private System.Windows.Forms.PictureBox IconBox3;
		private System.Windows.Forms.PictureBox IconBox4;
		private System.Windows.Forms.TableLayoutPanel Table3;
		private System.Windows.Forms.TableLayoutPanel Table4;
		private System.Windows.Forms.TableLayoutPanel Table5;
		private System.Windows.Forms.TableLayoutPanel Table6;
		private System.Windows.Forms.TableLayoutPanel Table7;
		private System.Windows.Forms.PictureBox IconBox5;
		private System.Windows.Forms.PictureBox IconBox6;
		private System.Windows.Forms.PictureBox IconBox7;
		private System.Windows.Forms.PictureBox IconBox8;
		private System.Windows.Forms.Button DialogHelpButton;

		public ExportDialog()
		{
			InitializeComponent();
			// Brings the controls in line with the designer defaults, which start with encryption
			// and the access code selected.
			SetControlsStatus();
		}

		public void SetFont(Font font)
		{
			OKButton.Font = font;
			CancelDialogButton.Font = font;
			
			EncryptedButton.Font = font;
			UnencryptedButton.Font = font;
			UseAccessCodeButton.Font = font;
			UseDifferentCodeButton.Font = font;
			
			NewCodeBox1.Font = font;
			EncryptionCode1Edit.Font = font;
			
			NewCodeBox2.Font = font;
			EncryptionCode2Edit.Font = font;
			
			AccessCodeSecurityBox.Font = font;

			DialogHelpButton.Font = font;

			IncludeVersionsBox.Font = font;

			// Texts are reset after the font change, which also replaces any rating text shown in
			// the security box.
			InitializeLanguage();
		}
		
		public void InitializeLanguage()
		{
			this.Text = Program.LA.EXDCaption;
			EncryptedButton.Text = Program.LA.EXDEncryptedButton;
			UnencryptedButton.Text = Program.LA.EXDUnencryptedButton;
			UseAccessCodeButton.Text = Program.LA.EXDUseAccessCodeButton;
			UseDifferentCodeButton.Text = Program.LA.EXDUseDifferentCodeButton;
			NewCodeBox1.Text = Program.LA.EXDNewCodeBox1;
			NewCodeBox2.Text = Program.LA.EXDNewCodeBox2;
			AccessCodeSecurityBox.Text = Program.LA.EXDAccessCodeSecurityBox;
			DialogHelpButton.Text = Program.LA.EXDDialogHelpButton;
			IncludeVersionsBox.Text = Program.LA.EXDIncludeVersionsBox;
			CancelDialogButton.Text = Program.LA.EXDCancelDialogButton;
			OKButton.Text = Program.LA.EXDOKButton;
		}

		public bool Encrypted
		{
			get
			{
				return EncryptedButton.Checked;
			}
			set
			{
				if (value)
				{
					EncryptedButton.Checked = true;
					UnencryptedButton.Checked = false;
				}
				else
				{
					EncryptedButton.Checked = false;
					UnencryptedButton.Checked = true;
				}
			}
		}
	
		public bool UseAccessCode
		{
			get
			{
				return UseAccessCodeButton.Checked;
			}
			set
			{
				if (value)
				{
					UseAccessCodeButton.Checked = true;
					UseDifferentCodeButton.Checked = false;
				}
				else
				{
					UseAccessCodeButton.Checked = false;
					UseDifferentCodeButton.Checked = true;
				}
			}
		}

		public string EncryptionCode
		{
			get
			{
				// Returns "" both when the two entries differ and when both are empty, so callers
				// cannot tell a mismatch from no code at all.
				if (EncryptionCode1Edit.Text == EncryptionCode2Edit.Text)
				{
					return EncryptionCode1Edit.Text;
				}
				return "";
			}
		}
		
		public bool IncludeVersions
		{
			get
			{
				return IncludeVersionsBox.Checked;
			}
			set
			{
				IncludeVersionsBox.Checked = value;
			}
		}
	
		/// <summary>
		/// Always false; nothing in this dialog sets it.
		/// </summary>
		public bool DeleteSource
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Shows the strength rating for the first entry and appends the mismatch notice while
		/// EncryptionCode is "". The keyphrase test and the 32-character test run after the rating,
		/// so they override its colour and text.
		/// </summary>
		private void SetSecurityIndicator()
		{
			int securitylevel = PasswordManager.GetAccessCodeSecurity(EncryptionCode1Edit.Text);

			// ProgressBar throws if Value is outside Minimum..Maximum (0..100 by default), so the
			// rating must stay in that range.
			AccessCodeIndexBar.Value = securitylevel;
			string message = (EncryptionCode == "") ? Program.LA.GACCodesDoNotMatch2 : "";

			// Example: a rating of 45 with matching entries turns green and shows Rating5; with
			// differing entries it stays dark red and adds the notice.
			if (securitylevel < 40 || EncryptionCode == "")
			{
				AccessCodeSecurityBox.ForeColor = Color.DarkRed;
			}
			else
			{
				AccessCodeSecurityBox.ForeColor = Color.Green;
			}
			if (ConfigurationManager.Keyphrase.Equals(EncryptionCode))
			{
				AccessCodeSecurityBox.ForeColor = Color.DarkRed;
				AccessCodeSecurityBox.Text = Program.LA.GACCodeSecurityRating1;
			}
			else if (securitylevel == 0)
			{
				AccessCodeSecurityBox.Text = Program.LA.GACCodeSecurityRating2 + message;
			}
			else if (securitylevel < 20)
			{
				AccessCodeSecurityBox.Text = Program.LA.GACCodeSecurityRating3 + message;
			}
			else if (securitylevel < 40)
			{
				AccessCodeSecurityBox.Text = Program.LA.GACCodeSecurityRating4 + message;
			}
			else if (securitylevel < 60)
			{
				AccessCodeSecurityBox.Text = Program.LA.GACCodeSecurityRating5 + message;
			}
			else if (securitylevel < 80)
			{
				AccessCodeSecurityBox.Text = Program.LA.GACCodeSecurityRating6 + message;
			}
			else if (securitylevel < 100)
			{
				AccessCodeSecurityBox.Text = Program.LA.GACCodeSecurityRating7 + message;
			}
			else
			{
				AccessCodeSecurityBox.Text = Program.LA.GACCodeSecurityRating8 + message;
			}

			// From 32 characters on, Rating9 replaces the banded text, but not the keyphrase
			// warning; the bar and colour keep the computed rating.
			if (EncryptionCode1Edit.Text.Length >= 32 && !ConfigurationManager.Keyphrase.Equals(EncryptionCode))
			{
				AccessCodeSecurityBox.Text = Program.LA.GACCodeSecurityRating9 + message;
			}
		}

		/// <summary>
		/// Recomputes every control from the two radio groups and the entries. OK is re-enabled
		/// first, and each later check can only disable it again.
		/// </summary>
		private void SetControlsStatus()
		{
			OKButton.Enabled = true;
			if (!Encrypted)
			{
				SetCodeSelectionStatus(false);
				SetNewCodeEntryStatus(false);
				return;
			}
			SetCodeSelectionStatus(true);
			if (UseAccessCode)
			{
				SetNewCodeEntryStatus(false);
				return;
			}
			SetNewCodeEntryStatus(true);
			EncryptionCode1Edit.BackColor = Color.LightGreen;
			EncryptionCode2Edit.BackColor = Color.LightGreen;
			// A rating of 0 blocks OK even when both entries match.
			if (PasswordManager.GetAccessCodeSecurity(EncryptionCode1Edit.Text) == 0)
			{
				OKButton.Enabled = false;
			}
			// This runs after the green colouring so that empty or differing entries fall back to
			// the window colour.
			if (EncryptionCode == "")
			{
				OKButton.Enabled = false;
				EncryptionCode1Edit.BackColor = SystemColors.Window;
				EncryptionCode2Edit.BackColor = SystemColors.Window;
			}
			// Runs last, so a code equal to the keyphrase always ends red with OK disabled.
			if (ConfigurationManager.Keyphrase.Equals(EncryptionCode))
			{
				EncryptionCode1Edit.BackColor = Color.FromArgb(192, 0, 0);
				EncryptionCode2Edit.BackColor = Color.FromArgb(192, 0, 0);
				OKButton.Enabled = false;
			}
			SetSecurityIndicator();
		}
		
		private void SetCodeSelectionStatus(bool status)
		{
			if (status)
			{
				// When the group is re-enabled after both were cleared, the personal access code
				// becomes the default.
				if (!UseAccessCodeButton.Checked && !UseDifferentCodeButton.Checked)
				{
					UseAccessCodeButton.Checked = true;
				}
				UseAccessCodeButton.Enabled = true;
				UseDifferentCodeButton.Enabled = true;
			}
			else
			{
				// Setting Checked raises CheckedChanged, which re-enters SetControlsStatus; the
				// nested pass changes nothing further, so it stops there.
				UseAccessCodeButton.Checked = false;
				UseDifferentCodeButton.Checked = false;
				UseAccessCodeButton.Enabled = false;
				UseDifferentCodeButton.Enabled = false;
			}
		}

		private void SetNewCodeEntryStatus(bool status)
		{
			if (status)
			{
				EncryptionCode1Edit.Enabled = true;
				EncryptionCode2Edit.Enabled = true;
				NewCodeBox1.Enabled = true;
				NewCodeBox2.Enabled = true;
				AccessCodeSecurityBox.Enabled = true;
				IconBox5.Enabled = true;
				IconBox6.Enabled = true;
				IconBox7.Enabled = true;
				DialogHelpButton.Enabled = true;
			}
			else
			{
				// Clearing the entries discards any typed code, and the TextChanged events this
				// raises re-enter SetControlsStatus.
				AccessCodeSecurityBox.ForeColor = SystemColors.WindowText;
				EncryptionCode1Edit.BackColor = SystemColors.Window;
				EncryptionCode2Edit.BackColor = SystemColors.Window;
				AccessCodeIndexBar.Value = 0;
				EncryptionCode1Edit.Enabled = false;
				EncryptionCode2Edit.Enabled = false;
				EncryptionCode1Edit.Text = "";
				EncryptionCode2Edit.Text = "";
				NewCodeBox1.Enabled = false;
				NewCodeBox2.Enabled = false;
				AccessCodeSecurityBox.Enabled = false;
				IconBox5.Enabled = false;
				IconBox6.Enabled = false;
				IconBox7.Enabled = false;
				DialogHelpButton.Enabled = false;
			}
		}
		
		private void OnTextChanged(object sender, EventArgs e)
		{
			SetControlsStatus();
		}
		
		private void OnCheckedChanged(object sender, EventArgs e)
		{
			SetControlsStatus();
		}

		private void OnDisplayHelp(object sender, EventArgs e)
		{
			HelpManager.DisplayHelp(HelpManager.HelpTopicType.SpecifyANewKey);
		}
		
		private void OnKeyDown(object sender, KeyEventArgs e)
		{
			// Return only clicks OK while it is enabled, and the button's DialogResult then closes
			// the dialog.
			if (e.KeyCode == Keys.Return)
			{
				if (OKButton.Enabled)
				{
					this.InvokeOnClick(OKButton, null);
				}
			}
			else if (e.KeyCode == Keys.Escape)
			{
				this.InvokeOnClick(CancelDialogButton, null);
			}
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportDialog));
			this.MainTable = new System.Windows.Forms.TableLayoutPanel();
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.Table1 = new System.Windows.Forms.TableLayoutPanel();
			this.UnencryptedButton = new System.Windows.Forms.RadioButton();
			this.EncryptedButton = new System.Windows.Forms.RadioButton();
			this.IconBox1 = new System.Windows.Forms.PictureBox();
			this.IconBox2 = new System.Windows.Forms.PictureBox();
			this.GroupBox2 = new System.Windows.Forms.GroupBox();
			this.Table2 = new System.Windows.Forms.TableLayoutPanel();
			this.UseDifferentCodeButton = new System.Windows.Forms.RadioButton();
			this.UseAccessCodeButton = new System.Windows.Forms.RadioButton();
			this.IconBox3 = new System.Windows.Forms.PictureBox();
			this.IconBox4 = new System.Windows.Forms.PictureBox();
			this.CancelDialogButton = new System.Windows.Forms.Button();
			this.OKButton = new System.Windows.Forms.Button();
			this.Table3 = new System.Windows.Forms.TableLayoutPanel();
			this.NewCodeBox1 = new System.Windows.Forms.GroupBox();
			this.EncryptionCode1Edit = new System.Windows.Forms.TextBox();
			this.IconBox5 = new System.Windows.Forms.PictureBox();
			this.Table5 = new System.Windows.Forms.TableLayoutPanel();
			this.IconBox7 = new System.Windows.Forms.PictureBox();
			this.AccessCodeSecurityBox = new System.Windows.Forms.GroupBox();
			this.AccessCodeIndexBar = new System.Windows.Forms.ProgressBar();
			this.DialogHelpButton = new System.Windows.Forms.Button();
			this.Table6 = new System.Windows.Forms.TableLayoutPanel();
			this.GroupBox3 = new System.Windows.Forms.GroupBox();
			this.IncludeVersionsBox = new System.Windows.Forms.CheckBox();
			this.IconBox8 = new System.Windows.Forms.PictureBox();
			this.Table7 = new System.Windows.Forms.TableLayoutPanel();
			this.Table4 = new System.Windows.Forms.TableLayoutPanel();
			this.NewCodeBox2 = new System.Windows.Forms.GroupBox();
			this.EncryptionCode2Edit = new System.Windows.Forms.TextBox();
			this.IconBox6 = new System.Windows.Forms.PictureBox();
			this.MainTable.SuspendLayout();
			this.GroupBox1.SuspendLayout();
			this.Table1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.IconBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.IconBox2)).BeginInit();
			this.GroupBox2.SuspendLayout();
			this.Table2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.IconBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.IconBox4)).BeginInit();
			this.Table3.SuspendLayout();
			this.NewCodeBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.IconBox5)).BeginInit();
			this.Table5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.IconBox7)).BeginInit();
			this.AccessCodeSecurityBox.SuspendLayout();
			this.Table6.SuspendLayout();
			this.GroupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.IconBox8)).BeginInit();
			this.Table4.SuspendLayout();
			this.NewCodeBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.IconBox6)).BeginInit();
			this.SuspendLayout();
			// 
			// MainTable
			// 
			this.MainTable.ColumnCount = 2;
			this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.MainTable.Controls.Add(this.GroupBox1, 0, 0);
			this.MainTable.Controls.Add(this.GroupBox2, 0, 1);
			this.MainTable.Controls.Add(this.CancelDialogButton, 0, 5);
			this.MainTable.Controls.Add(this.OKButton, 1, 5);
			this.MainTable.Controls.Add(this.Table3, 0, 2);
			this.MainTable.Controls.Add(this.Table5, 0, 3);
			this.MainTable.Controls.Add(this.Table6, 0, 4);
			this.MainTable.Controls.Add(this.Table7, 1, 4);
			this.MainTable.Controls.Add(this.Table4, 1, 2);
			this.MainTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MainTable.Location = new System.Drawing.Point(0, 0);
			this.MainTable.Name = "MainTable";
			this.MainTable.RowCount = 6;
			this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 52F));
			this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 52F));
			this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
			this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
			this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.MainTable.Size = new System.Drawing.Size(793, 277);
			this.MainTable.TabIndex = 0;
			// 
			// GroupBox1
			// 
			this.MainTable.SetColumnSpan(this.GroupBox1, 2);
			this.GroupBox1.Controls.Add(this.Table1);
			this.GroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GroupBox1.Location = new System.Drawing.Point(3, 3);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Padding = new System.Windows.Forms.Padding(3, 1, 3, 3);
			this.GroupBox1.Size = new System.Drawing.Size(787, 46);
			this.GroupBox1.TabIndex = 4;
			this.GroupBox1.TabStop = false;
			// 
			// Table1
			// 
			this.Table1.ColumnCount = 4;
			this.Table1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.Table1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.Table1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.Table1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.Table1.Controls.Add(this.UnencryptedButton, 3, 0);
			this.Table1.Controls.Add(this.EncryptedButton, 1, 0);
			this.Table1.Controls.Add(this.IconBox1, 0, 0);
			this.Table1.Controls.Add(this.IconBox2, 2, 0);
			this.Table1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Table1.Location = new System.Drawing.Point(3, 14);
			this.Table1.Margin = new System.Windows.Forms.Padding(0);
			this.Table1.Name = "Table1";
			this.Table1.RowCount = 1;
			this.Table1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.Table1.Size = new System.Drawing.Size(781, 29);
			this.Table1.TabIndex = 0;
			// 
			// UnencryptedButton
			// 
			this.UnencryptedButton.AutoSize = true;
			this.UnencryptedButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.UnencryptedButton.Location = new System.Drawing.Point(417, 3);
			this.UnencryptedButton.Name = "UnencryptedButton";
			this.UnencryptedButton.Size = new System.Drawing.Size(361, 23);
			this.UnencryptedButton.TabIndex = 1;
			this.UnencryptedButton.TabStop = true;
			this.UnencryptedButton.Text = "Save as Unencrypted - descriptions not included";
			this.UnencryptedButton.UseVisualStyleBackColor = true;
			this.UnencryptedButton.CheckedChanged += new System.EventHandler(this.OnCheckedChanged);
			this.UnencryptedButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
			// 
			// EncryptedButton
			// 
			this.EncryptedButton.AutoSize = true;
			this.EncryptedButton.Checked = true;
			this.EncryptedButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.EncryptedButton.Location = new System.Drawing.Point(27, 3);
			this.EncryptedButton.Name = "EncryptedButton";
			this.EncryptedButton.Size = new System.Drawing.Size(360, 23);
			this.EncryptedButton.TabIndex = 0;
			this.EncryptedButton.TabStop = true;
			this.EncryptedButton.Text = "Save as Encrypted - descriptions included";
			this.EncryptedButton.UseVisualStyleBackColor = true;
			this.EncryptedButton.CheckedChanged += new System.EventHandler(this.OnCheckedChanged);
			this.EncryptedButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
			// 
			// IconBox1
			// 
			this.IconBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("IconBox1.BackgroundImage")));
			this.IconBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.IconBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.IconBox1.Location = new System.Drawing.Point(0, 0);
			this.IconBox1.Margin = new System.Windows.Forms.Padding(0);
			this.IconBox1.Name = "IconBox1";
			this.IconBox1.Size = new System.Drawing.Size(24, 29);
			this.IconBox1.TabIndex = 2;
			this.IconBox1.TabStop = false;
			// 
			// IconBox2
			// 
			this.IconBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("IconBox2.BackgroundImage")));
			this.IconBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.IconBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.IconBox2.Location = new System.Drawing.Point(390, 0);
			this.IconBox2.Margin = new System.Windows.Forms.Padding(0);
			this.IconBox2.Name = "IconBox2";
			this.IconBox2.Size = new System.Drawing.Size(24, 29);
			this.IconBox2.TabIndex = 3;
			this.IconBox2.TabStop = false;
			// 
			// GroupBox2
			// 
			this.MainTable.SetColumnSpan(this.GroupBox2, 2);
			this.GroupBox2.Controls.Add(this.Table2);
			this.GroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GroupBox2.Location = new System.Drawing.Point(3, 55);
			this.GroupBox2.Name = "GroupBox2";
			this.GroupBox2.Padding = new System.Windows.Forms.Padding(3, 1, 3, 3);
			this.GroupBox2.Size = new System.Drawing.Size(787, 46);
			this.GroupBox2.TabIndex = 5;
			this.GroupBox2.TabStop = false;
			// 
			// Table2
			// 
			this.Table2.ColumnCount = 4;
			this.Table2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.Table2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.Table2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.Table2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.Table2.Controls.Add(this.UseDifferentCodeButton, 3, 0);
			this.Table2.Controls.Add(this.UseAccessCodeButton, 1, 0);
			this.Table2.Controls.Add(this.IconBox3, 0, 0);
			this.Table2.Controls.Add(this.IconBox4, 2, 0);
			this.Table2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Table2.Location = new System.Drawing.Point(3, 14);
			this.Table2.Margin = new System.Windows.Forms.Padding(0);
			this.Table2.Name = "Table2";
			this.Table2.RowCount = 1;
			this.Table2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.Table2.Size = new System.Drawing.Size(781, 29);
			this.Table2.TabIndex = 0;
			// 
			// UseDifferentCodeButton
			// 
			this.UseDifferentCodeButton.AutoSize = true;
			this.UseDifferentCodeButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.UseDifferentCodeButton.Location = new System.Drawing.Point(417, 3);
			this.UseDifferentCodeButton.Name = "UseDifferentCodeButton";
			this.UseDifferentCodeButton.Size = new System.Drawing.Size(361, 23);
			this.UseDifferentCodeButton.TabIndex = 3;
			this.UseDifferentCodeButton.Text = "New Code - for document exchange (e.g. email)";
			this.UseDifferentCodeButton.UseVisualStyleBackColor = true;
			this.UseDifferentCodeButton.CheckedChanged += new System.EventHandler(this.OnCheckedChanged);
			this.UseDifferentCodeButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
			// 
			// UseAccessCodeButton
			// 
			this.UseAccessCodeButton.AutoSize = true;
			this.UseAccessCodeButton.Checked = true;
			this.UseAccessCodeButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.UseAccessCodeButton.Location = new System.Drawing.Point(27, 3);
			this.UseAccessCodeButton.Name = "UseAccessCodeButton";
			this.UseAccessCodeButton.Size = new System.Drawing.Size(360, 23);
			this.UseAccessCodeButton.TabIndex = 2;
			this.UseAccessCodeButton.TabStop = true;
			this.UseAccessCodeButton.Text = "Access Code - personal use (e.g. backups)";
			this.UseAccessCodeButton.UseVisualStyleBackColor = true;
			this.UseAccessCodeButton.CheckedChanged += new System.EventHandler(this.OnCheckedChanged);
			this.UseAccessCodeButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
			// 
			// IconBox3
			// 
			this.IconBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("IconBox3.BackgroundImage")));
			this.IconBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.IconBox3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.IconBox3.Location = new System.Drawing.Point(0, 0);
			this.IconBox3.Margin = new System.Windows.Forms.Padding(0);
			this.IconBox3.Name = "IconBox3";
			this.IconBox3.Size = new System.Drawing.Size(24, 29);
			this.IconBox3.TabIndex = 4;
			this.IconBox3.TabStop = false;
			// 
			// IconBox4
			// 
			this.IconBox4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("IconBox4.BackgroundImage")));
			this.IconBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.IconBox4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.IconBox4.Location = new System.Drawing.Point(390, 0);
			this.IconBox4.Margin = new System.Windows.Forms.Padding(0);
			this.IconBox4.Name = "IconBox4";
			this.IconBox4.Size = new System.Drawing.Size(24, 29);
			this.IconBox4.TabIndex = 5;
			this.IconBox4.TabStop = false;
			// 
			// CancelDialogButton
			// 
			this.CancelDialogButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelDialogButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CancelDialogButton.Location = new System.Drawing.Point(3, 241);
			this.CancelDialogButton.Name = "CancelDialogButton";
			this.CancelDialogButton.Size = new System.Drawing.Size(390, 33);
			this.CancelDialogButton.TabIndex = 11;
			this.CancelDialogButton.Text = "Cancel";
			this.CancelDialogButton.UseVisualStyleBackColor = true;
			this.CancelDialogButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
			// 
			// OKButton
			// 
			this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OKButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.OKButton.Location = new System.Drawing.Point(399, 241);
			this.OKButton.Name = "OKButton";
			this.OKButton.Size = new System.Drawing.Size(391, 33);
			this.OKButton.TabIndex = 12;
			this.OKButton.Text = "OK";
			this.OKButton.UseVisualStyleBackColor = true;
			this.OKButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
			// 
			// Table3
			// 
			this.Table3.ColumnCount = 2;
			this.Table3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.Table3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.Table3.Controls.Add(this.NewCodeBox1, 1, 0);
			this.Table3.Controls.Add(this.IconBox5, 0, 0);
			this.Table3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Table3.Location = new System.Drawing.Point(0, 104);
			this.Table3.Margin = new System.Windows.Forms.Padding(0);
			this.Table3.Name = "Table3";
			this.Table3.RowCount = 1;
			this.Table3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.Table3.Size = new System.Drawing.Size(396, 48);
			this.Table3.TabIndex = 13;
			// 
			// NewCodeBox1
			// 
			this.NewCodeBox1.Controls.Add(this.EncryptionCode1Edit);
			this.NewCodeBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.NewCodeBox1.Location = new System.Drawing.Point(33, 3);
			this.NewCodeBox1.Name = "NewCodeBox1";
			this.NewCodeBox1.Size = new System.Drawing.Size(360, 42);
			this.NewCodeBox1.TabIndex = 6;
			this.NewCodeBox1.TabStop = false;
			this.NewCodeBox1.Text = "New Code - for document exchange";
			// 
			// EncryptionCode1Edit
			// 
			this.EncryptionCode1Edit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.EncryptionCode1Edit.Location = new System.Drawing.Point(3, 16);
			this.EncryptionCode1Edit.MaxLength = 80;
			this.EncryptionCode1Edit.Name = "EncryptionCode1Edit";
			this.EncryptionCode1Edit.PasswordChar = '*';
			this.EncryptionCode1Edit.Size = new System.Drawing.Size(354, 20);
			this.EncryptionCode1Edit.TabIndex = 0;
			this.EncryptionCode1Edit.TextChanged += new System.EventHandler(this.OnTextChanged);
			this.EncryptionCode1Edit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
			// 
			// IconBox5
			// 
			this.IconBox5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("IconBox5.BackgroundImage")));
			this.IconBox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.IconBox5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.IconBox5.Location = new System.Drawing.Point(5, 11);
			this.IconBox5.Margin = new System.Windows.Forms.Padding(5, 11, 1, 3);
			this.IconBox5.Name = "IconBox5";
			this.IconBox5.Size = new System.Drawing.Size(24, 34);
			this.IconBox5.TabIndex = 7;
			this.IconBox5.TabStop = false;
			// 
			// Table5
			// 
			this.Table5.ColumnCount = 3;
			this.MainTable.SetColumnSpan(this.Table5, 2);
			this.Table5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.Table5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.Table5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.Table5.Controls.Add(this.IconBox7, 0, 0);
			this.Table5.Controls.Add(this.AccessCodeSecurityBox, 1, 0);
			this.Table5.Controls.Add(this.DialogHelpButton, 2, 0);
			this.Table5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Table5.Location = new System.Drawing.Point(0, 152);
			this.Table5.Margin = new System.Windows.Forms.Padding(0);
			this.Table5.Name = "Table5";
			this.Table5.RowCount = 1;
			this.Table5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.Table5.Size = new System.Drawing.Size(793, 40);
			this.Table5.TabIndex = 15;
			// 
			// IconBox7
			// 
			this.IconBox7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("IconBox7.BackgroundImage")));
			this.IconBox7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.IconBox7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.IconBox7.Location = new System.Drawing.Point(5, 11);
			this.IconBox7.Margin = new System.Windows.Forms.Padding(5, 11, 1, 3);
			this.IconBox7.Name = "IconBox7";
			this.IconBox7.Size = new System.Drawing.Size(24, 26);
			this.IconBox7.TabIndex = 9;
			this.IconBox7.TabStop = false;
			// 
			// AccessCodeSecurityBox
			// 
			this.AccessCodeSecurityBox.Controls.Add(this.AccessCodeIndexBar);
			this.AccessCodeSecurityBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.AccessCodeSecurityBox.Location = new System.Drawing.Point(33, 3);
			this.AccessCodeSecurityBox.Name = "AccessCodeSecurityBox";
			this.AccessCodeSecurityBox.Size = new System.Drawing.Size(657, 34);
			this.AccessCodeSecurityBox.TabIndex = 8;
			this.AccessCodeSecurityBox.TabStop = false;
			this.AccessCodeSecurityBox.Text = "Code Security Index";
			// 
			// AccessCodeIndexBar
			// 
			this.AccessCodeIndexBar.Dock = System.Windows.Forms.DockStyle.Fill;
			this.AccessCodeIndexBar.Location = new System.Drawing.Point(3, 16);
			this.AccessCodeIndexBar.Name = "AccessCodeIndexBar";
			this.AccessCodeIndexBar.Size = new System.Drawing.Size(651, 15);
			this.AccessCodeIndexBar.TabIndex = 0;
			// 
			// DialogHelpButton
			// 
			this.DialogHelpButton.AutoSize = true;
			this.DialogHelpButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DialogHelpButton.FlatAppearance.BorderSize = 0;
			this.DialogHelpButton.Image = ((System.Drawing.Image)(resources.GetObject("DialogHelpButton.Image")));
			this.DialogHelpButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.DialogHelpButton.Location = new System.Drawing.Point(693, 7);
			this.DialogHelpButton.Margin = new System.Windows.Forms.Padding(0, 7, 3, 3);
			this.DialogHelpButton.Name = "DialogHelpButton";
			this.DialogHelpButton.Size = new System.Drawing.Size(97, 30);
			this.DialogHelpButton.TabIndex = 10;
			this.DialogHelpButton.Text = "   Help";
			this.DialogHelpButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.DialogHelpButton.UseVisualStyleBackColor = true;
			this.DialogHelpButton.Click += new System.EventHandler(this.OnDisplayHelp);
			// 
			// Table6
			// 
			this.Table6.ColumnCount = 2;
			this.Table6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.Table6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.Table6.Controls.Add(this.GroupBox3, 1, 0);
			this.Table6.Controls.Add(this.IconBox8, 0, 0);
			this.Table6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Table6.Location = new System.Drawing.Point(0, 192);
			this.Table6.Margin = new System.Windows.Forms.Padding(0);
			this.Table6.Name = "Table6";
			this.Table6.RowCount = 1;
			this.Table6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.Table6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
			this.Table6.Size = new System.Drawing.Size(396, 46);
			this.Table6.TabIndex = 16;
			// 
			// GroupBox3
			// 
			this.GroupBox3.Controls.Add(this.IncludeVersionsBox);
			this.GroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GroupBox3.Location = new System.Drawing.Point(33, 3);
			this.GroupBox3.Name = "GroupBox3";
			this.GroupBox3.Padding = new System.Windows.Forms.Padding(3, 1, 3, 3);
			this.GroupBox3.Size = new System.Drawing.Size(360, 40);
			this.GroupBox3.TabIndex = 9;
			this.GroupBox3.TabStop = false;
			// 
			// IncludeVersionsBox
			// 
			this.IncludeVersionsBox.AutoSize = true;
			this.IncludeVersionsBox.Checked = true;
			this.IncludeVersionsBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.IncludeVersionsBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.IncludeVersionsBox.Location = new System.Drawing.Point(3, 14);
			this.IncludeVersionsBox.Name = "IncludeVersionsBox";
			this.IncludeVersionsBox.Size = new System.Drawing.Size(354, 23);
			this.IncludeVersionsBox.TabIndex = 0;
			this.IncludeVersionsBox.Text = "Include versions if they exist";
			this.IncludeVersionsBox.UseVisualStyleBackColor = true;
			this.IncludeVersionsBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
			// 
			// IconBox8
			// 
			this.IconBox8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("IconBox8.BackgroundImage")));
			this.IconBox8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.IconBox8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.IconBox8.Location = new System.Drawing.Point(5, 11);
			this.IconBox8.Margin = new System.Windows.Forms.Padding(5, 11, 1, 3);
			this.IconBox8.Name = "IconBox8";
			this.IconBox8.Size = new System.Drawing.Size(24, 32);
			this.IconBox8.TabIndex = 10;
			this.IconBox8.TabStop = false;
			// 
			// Table7
			// 
			this.Table7.ColumnCount = 2;
			this.Table7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.Table7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.Table7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Table7.Location = new System.Drawing.Point(396, 192);
			this.Table7.Margin = new System.Windows.Forms.Padding(0);
			this.Table7.Name = "Table7";
			this.Table7.RowCount = 1;
			this.Table7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.Table7.Size = new System.Drawing.Size(397, 46);
			this.Table7.TabIndex = 17;
			// 
			// Table4
			// 
			this.Table4.ColumnCount = 2;
			this.Table4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.Table4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.Table4.Controls.Add(this.NewCodeBox2, 1, 0);
			this.Table4.Controls.Add(this.IconBox6, 0, 0);
			this.Table4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Table4.Location = new System.Drawing.Point(396, 104);
			this.Table4.Margin = new System.Windows.Forms.Padding(0);
			this.Table4.Name = "Table4";
			this.Table4.RowCount = 1;
			this.Table4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.Table4.Size = new System.Drawing.Size(397, 48);
			this.Table4.TabIndex = 14;
			// 
			// NewCodeBox2
			// 
			this.NewCodeBox2.Controls.Add(this.EncryptionCode2Edit);
			this.NewCodeBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.NewCodeBox2.Location = new System.Drawing.Point(33, 3);
			this.NewCodeBox2.Name = "NewCodeBox2";
			this.NewCodeBox2.Size = new System.Drawing.Size(361, 42);
			this.NewCodeBox2.TabIndex = 7;
			this.NewCodeBox2.TabStop = false;
			this.NewCodeBox2.Text = "New Code (repeat)";
			// 
			// EncryptionCode2Edit
			// 
			this.EncryptionCode2Edit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.EncryptionCode2Edit.Location = new System.Drawing.Point(3, 16);
			this.EncryptionCode2Edit.MaxLength = 80;
			this.EncryptionCode2Edit.Name = "EncryptionCode2Edit";
			this.EncryptionCode2Edit.PasswordChar = '*';
			this.EncryptionCode2Edit.Size = new System.Drawing.Size(355, 20);
			this.EncryptionCode2Edit.TabIndex = 0;
			this.EncryptionCode2Edit.TextChanged += new System.EventHandler(this.OnTextChanged);
			this.EncryptionCode2Edit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
			// 
			// IconBox6
			// 
			this.IconBox6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("IconBox6.BackgroundImage")));
			this.IconBox6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.IconBox6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.IconBox6.Location = new System.Drawing.Point(5, 11);
			this.IconBox6.Margin = new System.Windows.Forms.Padding(5, 11, 1, 3);
			this.IconBox6.Name = "IconBox6";
			this.IconBox6.Size = new System.Drawing.Size(24, 34);
			this.IconBox6.TabIndex = 8;
			this.IconBox6.TabStop = false;
			// 
			// ExportDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(793, 277);
			this.Controls.Add(this.MainTable);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ExportDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Export options";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
			this.MainTable.ResumeLayout(false);
			this.GroupBox1.ResumeLayout(false);
			this.Table1.ResumeLayout(false);
			this.Table1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.IconBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.IconBox2)).EndInit();
			this.GroupBox2.ResumeLayout(false);
			this.Table2.ResumeLayout(false);
			this.Table2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.IconBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.IconBox4)).EndInit();
			this.Table3.ResumeLayout(false);
			this.NewCodeBox1.ResumeLayout(false);
			this.NewCodeBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.IconBox5)).EndInit();
			this.Table5.ResumeLayout(false);
			this.Table5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.IconBox7)).EndInit();
			this.AccessCodeSecurityBox.ResumeLayout(false);
			this.Table6.ResumeLayout(false);
			this.GroupBox3.ResumeLayout(false);
			this.GroupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.IconBox8)).EndInit();
			this.Table4.ResumeLayout(false);
			this.NewCodeBox2.ResumeLayout(false);
			this.NewCodeBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.IconBox6)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
