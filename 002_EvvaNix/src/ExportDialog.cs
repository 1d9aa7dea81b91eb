/*
 * Export options form: the user chooses an encrypted or unencrypted export and, for encrypted,
 * either the access code or a new code typed twice; the public properties read these choices back
 * after the dialog closes. Any change to the four radio buttons or the two code edits runs
 * SetControlsStatus, which enables or clears the dependent controls, colours the edits, decides
 * whether OK is enabled, and refreshes the security indicator from PasswordManager's rating.
 * EncryptionCode yields text only when both edits agree, and that empty-on-mismatch result drives
 * both the OK gating and the indicator text.
 */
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
		private System.Windows.Forms.GroupBox EncryptionModeBox;
		private System.Windows.Forms.TableLayoutPanel EncryptionModeTable;
		private System.Windows.Forms.GroupBox CodeChoiceBox;
		private System.Windows.Forms.TableLayoutPanel CodeChoiceTable;
		private System.Windows.Forms.GroupBox NewCodeBox1;
		private System.Windows.Forms.GroupBox NewCodeBox2;
		/// <summary>
		/// First code entry; only its text is rated for security, even when the repeat differs.
		/// Both edits mask input and take at most 80 characters.
		/// </summary>
		private System.Windows.Forms.TextBox EncryptionCode1Edit;
		private System.Windows.Forms.TextBox EncryptionCode2Edit;
		private System.Windows.Forms.GroupBox AccessCodeSecurityBox;
		/// <summary>
		/// Its range is left at the ProgressBar default of 0–100, so the rating assigned to Value
		/// must stay within it or the assignment throws.
		/// </summary>
		private System.Windows.Forms.ProgressBar AccessCodeIndexBar;
		private System.Windows.Forms.GroupBox VersionsGroupBox;
		private System.Windows.Forms.Button CancelDialogButton;
		private System.Windows.Forms.CheckBox IncludeVersionsBox;
		private System.Windows.Forms.Button OKButton;
		private System.Windows.Forms.PictureBox EncryptedIconBox;
		private System.Windows.Forms.PictureBox UnencryptedIconBox;
		private System.Windows.Forms.PictureBox AccessCodeIconBox;
		private System.Windows.Forms.PictureBox DifferentCodeIconBox;
		private System.Windows.Forms.TableLayoutPanel NewCode1Table;
		private System.Windows.Forms.TableLayoutPanel NewCode2Table;
		private System.Windows.Forms.TableLayoutPanel SecurityTable;
		private System.Windows.Forms.TableLayoutPanel VersionsTable;
		private System.Windows.Forms.TableLayoutPanel SpacerTable;
		private System.Windows.Forms.PictureBox NewCode1IconBox;
		private System.Windows.Forms.PictureBox NewCode2IconBox;
		private System.Windows.Forms.PictureBox SecurityIconBox;
		private System.Windows.Forms.PictureBox VersionsIconBox;
		private System.Windows.Forms.Button DialogHelpButton;

		public ExportDialog()
		{
			InitializeComponent();
			// Runs after InitializeComponent so the controls start consistent with the designer
			// defaults, where Encrypted and UseAccessCode are checked and new-code entry is
			// disabled.
			SetControlsStatus();
		}

		/// <summary>
		/// Sets the font on the main interactive controls and then reapplies the localized text,
		/// because only SetFont calls InitializeLanguage here; without a SetFont call the designer
		/// texts stay.
		/// </summary>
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

		/// <summary>
		/// The setter writes both radio buttons explicitly; each write can raise CheckedChanged and
		/// so re-run SetControlsStatus.
		/// </summary>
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
	
		/// <summary>
		/// While unencrypted, SetCodeSelectionStatus unchecks both buttons, so this returns false,
		/// and a write here is undone at once by the nested SetControlsStatus.
		/// </summary>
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

		/// <summary>
		/// Returns the code only if both edits hold identical text; "abc" against "abd" gives "",
		/// so callers cannot tell a mismatch from an empty code.
		/// </summary>
		public string EncryptionCode
		{
			get
			{
				if (EncryptionCode1Edit.Text == EncryptionCode2Edit.Text)
				{
					return EncryptionCode1Edit.Text;
				}
				return "";
			}
		}
		
		/// <summary>
		/// Independent of the encryption choice and not wired to OnCheckedChanged; the designer
		/// starts it checked.
		/// </summary>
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
		/// Returns false regardless of any control in this dialog.
		/// </summary>
		public bool DeleteSource
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Maps the 0–100 rating onto the bar, a colour and one of the rating texts; a mismatch
		/// appends a notice. Example: rating 45 with matching codes gives green and Rating5; rating
		/// 45 with differing codes gives dark red and Rating5 plus the notice.
		/// </summary>
		private void SetSecurityIndicator()
		{
			int securitylevel = PasswordManager.GetAccessCodeSecurity(EncryptionCode1Edit.Text);

			AccessCodeIndexBar.Value = securitylevel;
			string message = (EncryptionCode == "") ? Program.LA.GACCodesDoNotMatch2 : "";

			// Dark red below 40 or on mismatch, green otherwise; the keyphrase test below can
			// still override this.
			if (securitylevel < 40 || EncryptionCode == "")
			{
				AccessCodeSecurityBox.ForeColor = Color.DarkRed;
			}
			else
			{
				AccessCodeSecurityBox.ForeColor = Color.Green;
			}
			// A code equal to the configured keyphrase is flagged red with its own text, taking
			// priority over the banded ratings.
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
		/// Starts from an enabled OK and only ever disables it on the way down. The unencrypted and
		/// access-code branches return early, leaving the indicator reset by
		/// SetNewCodeEntryStatus(false) instead of calling SetSecurityIndicator.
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
			// Edits are painted green first and then downgraded by the checks below.
			EncryptionCode1Edit.BackColor = Color.LightGreen;
			EncryptionCode2Edit.BackColor = Color.LightGreen;
			// A zero rating blocks OK even when both entries match.
			if (PasswordManager.GetAccessCodeSecurity(EncryptionCode1Edit.Text) == 0)
			{
				OKButton.Enabled = false;
			}
			// Mismatch (or both empty) blocks OK and removes the green.
			if (EncryptionCode == "")
			{
				OKButton.Enabled = false;
				EncryptionCode1Edit.BackColor = SystemColors.Window;
				EncryptionCode2Edit.BackColor = SystemColors.Window;
			}
			// Checked last so the red keyphrase warning overrides the reset made by the mismatch
			// branch.
			if (ConfigurationManager.Keyphrase.Equals(EncryptionCode))
			{
				EncryptionCode1Edit.BackColor = Color.FromArgb(192, 0, 0);
				EncryptionCode2Edit.BackColor = Color.FromArgb(192, 0, 0);
				OKButton.Enabled = false;
			}
			SetSecurityIndicator();
		}
		
		/// <summary>
		/// Enables or disables the access-code and new-code choice, clearing both when disabled.
		/// </summary>
		private void SetCodeSelectionStatus(bool status)
		{
			if (status)
			{
				if (!UseAccessCodeButton.Checked && !UseDifferentCodeButton.Checked)
				{
					// After both were cleared by an unencrypted selection, re-enabling defaults to
					// the access code; this write raises CheckedChanged and a nested
					// SetControlsStatus.
					UseAccessCodeButton.Checked = true;
				}
				UseAccessCodeButton.Enabled = true;
				UseDifferentCodeButton.Enabled = true;
			}
			else
			{
				UseAccessCodeButton.Checked = false;
				UseDifferentCodeButton.Checked = false;
				UseAccessCodeButton.Enabled = false;
				UseDifferentCodeButton.Enabled = false;
			}
		}

		/// <summary>
		/// Toggles the new-code entry area; disabling also wipes the entered codes and resets the
		/// indicator.
		/// </summary>
		private void SetNewCodeEntryStatus(bool status)
		{
			if (status)
			{
				EncryptionCode1Edit.Enabled = true;
				EncryptionCode2Edit.Enabled = true;
				NewCodeBox1.Enabled = true;
				NewCodeBox2.Enabled = true;
				AccessCodeSecurityBox.Enabled = true;
				NewCode1IconBox.Enabled = true;
				NewCode2IconBox.Enabled = true;
				SecurityIconBox.Enabled = true;
				DialogHelpButton.Enabled = true;
			}
			else
			{
				// These resets are needed because SetSecurityIndicator does not run in the
				// branches that disable entry.
				AccessCodeSecurityBox.ForeColor = SystemColors.WindowText;
				EncryptionCode1Edit.BackColor = SystemColors.Window;
				EncryptionCode2Edit.BackColor = SystemColors.Window;
				AccessCodeIndexBar.Value = 0;
				EncryptionCode1Edit.Enabled = false;
				EncryptionCode2Edit.Enabled = false;
				// Clearing non-empty text raises TextChanged and a nested SetControlsStatus, which
				// takes the same branch and finds the text already empty, so it does not recurse
				// further.
				EncryptionCode1Edit.Text = "";
				EncryptionCode2Edit.Text = "";
				NewCodeBox1.Enabled = false;
				NewCodeBox2.Enabled = false;
				AccessCodeSecurityBox.Enabled = false;
				NewCode1IconBox.Enabled = false;
				NewCode2IconBox.Enabled = false;
				SecurityIconBox.Enabled = false;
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
		
		/// <summary>
		/// Wired to the form and most controls so Enter and Escape work from any focus. Enter only
		/// clicks OK while it is enabled, so keyboard use obeys the same gating as the mouse;
		/// Escape always clicks Cancel.
		/// </summary>
		private void OnKeyDown(object sender, KeyEventArgs e)
		{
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
			this.EncryptionModeBox = new System.Windows.Forms.GroupBox();
			this.EncryptionModeTable = new System.Windows.Forms.TableLayoutPanel();
			this.UnencryptedButton = new System.Windows.Forms.RadioButton();
			this.EncryptedButton = new System.Windows.Forms.RadioButton();
			this.EncryptedIconBox = new System.Windows.Forms.PictureBox();
			this.UnencryptedIconBox = new System.Windows.Forms.PictureBox();
			this.CodeChoiceBox = new System.Windows.Forms.GroupBox();
			this.CodeChoiceTable = new System.Windows.Forms.TableLayoutPanel();
			this.UseDifferentCodeButton = new System.Windows.Forms.RadioButton();
			this.UseAccessCodeButton = new System.Windows.Forms.RadioButton();
			this.AccessCodeIconBox = new System.Windows.Forms.PictureBox();
			this.DifferentCodeIconBox = new System.Windows.Forms.PictureBox();
			this.CancelDialogButton = new System.Windows.Forms.Button();
			this.OKButton = new System.Windows.Forms.Button();
			this.NewCode1Table = new System.Windows.Forms.TableLayoutPanel();
			this.NewCodeBox1 = new System.Windows.Forms.GroupBox();
			this.EncryptionCode1Edit = new System.Windows.Forms.TextBox();
			this.NewCode1IconBox = new System.Windows.Forms.PictureBox();
			this.SecurityTable = new System.Windows.Forms.TableLayoutPanel();
			this.SecurityIconBox = new System.Windows.Forms.PictureBox();
			this.AccessCodeSecurityBox = new System.Windows.Forms.GroupBox();
			this.AccessCodeIndexBar = new System.Windows.Forms.ProgressBar();
			this.DialogHelpButton = new System.Windows.Forms.Button();
			this.VersionsTable = new System.Windows.Forms.TableLayoutPanel();
			this.VersionsGroupBox = new System.Windows.Forms.GroupBox();
			this.IncludeVersionsBox = new System.Windows.Forms.CheckBox();
			this.VersionsIconBox = new System.Windows.Forms.PictureBox();
			this.SpacerTable = new System.Windows.Forms.TableLayoutPanel();
			this.NewCode2Table = new System.Windows.Forms.TableLayoutPanel();
			this.NewCodeBox2 = new System.Windows.Forms.GroupBox();
			this.EncryptionCode2Edit = new System.Windows.Forms.TextBox();
			this.NewCode2IconBox = new System.Windows.Forms.PictureBox();
			this.MainTable.SuspendLayout();
			this.EncryptionModeBox.SuspendLayout();
			this.EncryptionModeTable.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.EncryptedIconBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UnencryptedIconBox)).BeginInit();
			this.CodeChoiceBox.SuspendLayout();
			this.CodeChoiceTable.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.AccessCodeIconBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DifferentCodeIconBox)).BeginInit();
			this.NewCode1Table.SuspendLayout();
			this.NewCodeBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.NewCode1IconBox)).BeginInit();
			this.SecurityTable.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.SecurityIconBox)).BeginInit();
			this.AccessCodeSecurityBox.SuspendLayout();
			this.VersionsTable.SuspendLayout();
			this.VersionsGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.VersionsIconBox)).BeginInit();
			this.NewCode2Table.SuspendLayout();
			this.NewCodeBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.NewCode2IconBox)).BeginInit();
			this.SuspendLayout();
			// 
			// MainTable
			// 
			this.MainTable.ColumnCount = 2;
			this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.MainTable.Controls.Add(this.EncryptionModeBox, 0, 0);
			this.MainTable.Controls.Add(this.CodeChoiceBox, 0, 1);
			this.MainTable.Controls.Add(this.CancelDialogButton, 0, 5);
			this.MainTable.Controls.Add(this.OKButton, 1, 5);
			this.MainTable.Controls.Add(this.NewCode1Table, 0, 2);
			this.MainTable.Controls.Add(this.SecurityTable, 0, 3);
			this.MainTable.Controls.Add(this.VersionsTable, 0, 4);
			this.MainTable.Controls.Add(this.SpacerTable, 1, 4);
			this.MainTable.Controls.Add(this.NewCode2Table, 1, 2);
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
			// EncryptionModeBox
			// 
			this.MainTable.SetColumnSpan(this.EncryptionModeBox, 2);
			this.EncryptionModeBox.Controls.Add(this.EncryptionModeTable);
			this.EncryptionModeBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.EncryptionModeBox.Location = new System.Drawing.Point(3, 3);
			this.EncryptionModeBox.Name = "EncryptionModeBox";
			this.EncryptionModeBox.Padding = new System.Windows.Forms.Padding(3, 1, 3, 3);
			this.EncryptionModeBox.Size = new System.Drawing.Size(787, 46);
			this.EncryptionModeBox.TabIndex = 4;
			this.EncryptionModeBox.TabStop = false;
			// 
			// EncryptionModeTable
			// 
			this.EncryptionModeTable.ColumnCount = 4;
			this.EncryptionModeTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.EncryptionModeTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.EncryptionModeTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.EncryptionModeTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.EncryptionModeTable.Controls.Add(this.UnencryptedButton, 3, 0);
			this.EncryptionModeTable.Controls.Add(this.EncryptedButton, 1, 0);
			this.EncryptionModeTable.Controls.Add(this.EncryptedIconBox, 0, 0);
			this.EncryptionModeTable.Controls.Add(this.UnencryptedIconBox, 2, 0);
			this.EncryptionModeTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.EncryptionModeTable.Location = new System.Drawing.Point(3, 14);
			this.EncryptionModeTable.Margin = new System.Windows.Forms.Padding(0);
			this.EncryptionModeTable.Name = "EncryptionModeTable";
			this.EncryptionModeTable.RowCount = 1;
			this.EncryptionModeTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.EncryptionModeTable.Size = new System.Drawing.Size(781, 29);
			this.EncryptionModeTable.TabIndex = 0;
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
			// EncryptedIconBox
			// 
			this.EncryptedIconBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("EncryptedIconBox.BackgroundImage")));
			this.EncryptedIconBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.EncryptedIconBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.EncryptedIconBox.Location = new System.Drawing.Point(0, 0);
			this.EncryptedIconBox.Margin = new System.Windows.Forms.Padding(0);
			this.EncryptedIconBox.Name = "EncryptedIconBox";
			this.EncryptedIconBox.Size = new System.Drawing.Size(24, 29);
			this.EncryptedIconBox.TabIndex = 2;
			this.EncryptedIconBox.TabStop = false;
			// 
			// UnencryptedIconBox
			// 
			this.UnencryptedIconBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("UnencryptedIconBox.BackgroundImage")));
			this.UnencryptedIconBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.UnencryptedIconBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.UnencryptedIconBox.Location = new System.Drawing.Point(390, 0);
			this.UnencryptedIconBox.Margin = new System.Windows.Forms.Padding(0);
			this.UnencryptedIconBox.Name = "UnencryptedIconBox";
			this.UnencryptedIconBox.Size = new System.Drawing.Size(24, 29);
			this.UnencryptedIconBox.TabIndex = 3;
			this.UnencryptedIconBox.TabStop = false;
			// 
			// CodeChoiceBox
			// 
			this.MainTable.SetColumnSpan(this.CodeChoiceBox, 2);
			this.CodeChoiceBox.Controls.Add(this.CodeChoiceTable);
			this.CodeChoiceBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CodeChoiceBox.Location = new System.Drawing.Point(3, 55);
			this.CodeChoiceBox.Name = "CodeChoiceBox";
			this.CodeChoiceBox.Padding = new System.Windows.Forms.Padding(3, 1, 3, 3);
			this.CodeChoiceBox.Size = new System.Drawing.Size(787, 46);
			this.CodeChoiceBox.TabIndex = 5;
			this.CodeChoiceBox.TabStop = false;
			// 
			// CodeChoiceTable
			// 
			this.CodeChoiceTable.ColumnCount = 4;
			this.CodeChoiceTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.CodeChoiceTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.CodeChoiceTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.CodeChoiceTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.CodeChoiceTable.Controls.Add(this.UseDifferentCodeButton, 3, 0);
			this.CodeChoiceTable.Controls.Add(this.UseAccessCodeButton, 1, 0);
			this.CodeChoiceTable.Controls.Add(this.AccessCodeIconBox, 0, 0);
			this.CodeChoiceTable.Controls.Add(this.DifferentCodeIconBox, 2, 0);
			this.CodeChoiceTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CodeChoiceTable.Location = new System.Drawing.Point(3, 14);
			this.CodeChoiceTable.Margin = new System.Windows.Forms.Padding(0);
			this.CodeChoiceTable.Name = "CodeChoiceTable";
			this.CodeChoiceTable.RowCount = 1;
			this.CodeChoiceTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.CodeChoiceTable.Size = new System.Drawing.Size(781, 29);
			this.CodeChoiceTable.TabIndex = 0;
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
			// AccessCodeIconBox
			// 
			this.AccessCodeIconBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("AccessCodeIconBox.BackgroundImage")));
			this.AccessCodeIconBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.AccessCodeIconBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.AccessCodeIconBox.Location = new System.Drawing.Point(0, 0);
			this.AccessCodeIconBox.Margin = new System.Windows.Forms.Padding(0);
			this.AccessCodeIconBox.Name = "AccessCodeIconBox";
			this.AccessCodeIconBox.Size = new System.Drawing.Size(24, 29);
			this.AccessCodeIconBox.TabIndex = 4;
			this.AccessCodeIconBox.TabStop = false;
			// 
			// DifferentCodeIconBox
			// 
			this.DifferentCodeIconBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DifferentCodeIconBox.BackgroundImage")));
			this.DifferentCodeIconBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.DifferentCodeIconBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DifferentCodeIconBox.Location = new System.Drawing.Point(390, 0);
			this.DifferentCodeIconBox.Margin = new System.Windows.Forms.Padding(0);
			this.DifferentCodeIconBox.Name = "DifferentCodeIconBox";
			this.DifferentCodeIconBox.Size = new System.Drawing.Size(24, 29);
			this.DifferentCodeIconBox.TabIndex = 5;
			this.DifferentCodeIconBox.TabStop = false;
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
			// NewCode1Table
			// 
			this.NewCode1Table.ColumnCount = 2;
			this.NewCode1Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.NewCode1Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.NewCode1Table.Controls.Add(this.NewCodeBox1, 1, 0);
			this.NewCode1Table.Controls.Add(this.NewCode1IconBox, 0, 0);
			this.NewCode1Table.Dock = System.Windows.Forms.DockStyle.Fill;
			this.NewCode1Table.Location = new System.Drawing.Point(0, 104);
			this.NewCode1Table.Margin = new System.Windows.Forms.Padding(0);
			this.NewCode1Table.Name = "NewCode1Table";
			this.NewCode1Table.RowCount = 1;
			this.NewCode1Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.NewCode1Table.Size = new System.Drawing.Size(396, 48);
			this.NewCode1Table.TabIndex = 13;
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
			// NewCode1IconBox
			// 
			this.NewCode1IconBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("NewCode1IconBox.BackgroundImage")));
			this.NewCode1IconBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.NewCode1IconBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.NewCode1IconBox.Location = new System.Drawing.Point(5, 11);
			this.NewCode1IconBox.Margin = new System.Windows.Forms.Padding(5, 11, 1, 3);
			this.NewCode1IconBox.Name = "NewCode1IconBox";
			this.NewCode1IconBox.Size = new System.Drawing.Size(24, 34);
			this.NewCode1IconBox.TabIndex = 7;
			this.NewCode1IconBox.TabStop = false;
			// 
			// SecurityTable
			// 
			this.SecurityTable.ColumnCount = 3;
			this.MainTable.SetColumnSpan(this.SecurityTable, 2);
			this.SecurityTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.SecurityTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.SecurityTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.SecurityTable.Controls.Add(this.SecurityIconBox, 0, 0);
			this.SecurityTable.Controls.Add(this.AccessCodeSecurityBox, 1, 0);
			this.SecurityTable.Controls.Add(this.DialogHelpButton, 2, 0);
			this.SecurityTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SecurityTable.Location = new System.Drawing.Point(0, 152);
			this.SecurityTable.Margin = new System.Windows.Forms.Padding(0);
			this.SecurityTable.Name = "SecurityTable";
			this.SecurityTable.RowCount = 1;
			this.SecurityTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.SecurityTable.Size = new System.Drawing.Size(793, 40);
			this.SecurityTable.TabIndex = 15;
			// 
			// SecurityIconBox
			// 
			this.SecurityIconBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SecurityIconBox.BackgroundImage")));
			this.SecurityIconBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.SecurityIconBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SecurityIconBox.Location = new System.Drawing.Point(5, 11);
			this.SecurityIconBox.Margin = new System.Windows.Forms.Padding(5, 11, 1, 3);
			this.SecurityIconBox.Name = "SecurityIconBox";
			this.SecurityIconBox.Size = new System.Drawing.Size(24, 26);
			this.SecurityIconBox.TabIndex = 9;
			this.SecurityIconBox.TabStop = false;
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
			// VersionsTable
			// 
			this.VersionsTable.ColumnCount = 2;
			this.VersionsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.VersionsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.VersionsTable.Controls.Add(this.VersionsGroupBox, 1, 0);
			this.VersionsTable.Controls.Add(this.VersionsIconBox, 0, 0);
			this.VersionsTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VersionsTable.Location = new System.Drawing.Point(0, 192);
			this.VersionsTable.Margin = new System.Windows.Forms.Padding(0);
			this.VersionsTable.Name = "VersionsTable";
			this.VersionsTable.RowCount = 1;
			this.VersionsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.VersionsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
			this.VersionsTable.Size = new System.Drawing.Size(396, 46);
			this.VersionsTable.TabIndex = 16;
			// 
			// VersionsGroupBox
			// 
			this.VersionsGroupBox.Controls.Add(this.IncludeVersionsBox);
			this.VersionsGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VersionsGroupBox.Location = new System.Drawing.Point(33, 3);
			this.VersionsGroupBox.Name = "VersionsGroupBox";
			this.VersionsGroupBox.Padding = new System.Windows.Forms.Padding(3, 1, 3, 3);
			this.VersionsGroupBox.Size = new System.Drawing.Size(360, 40);
			this.VersionsGroupBox.TabIndex = 9;
			this.VersionsGroupBox.TabStop = false;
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
			// VersionsIconBox
			// 
			this.VersionsIconBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VersionsIconBox.BackgroundImage")));
			this.VersionsIconBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.VersionsIconBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VersionsIconBox.Location = new System.Drawing.Point(5, 11);
			this.VersionsIconBox.Margin = new System.Windows.Forms.Padding(5, 11, 1, 3);
			this.VersionsIconBox.Name = "VersionsIconBox";
			this.VersionsIconBox.Size = new System.Drawing.Size(24, 32);
			this.VersionsIconBox.TabIndex = 10;
			this.VersionsIconBox.TabStop = false;
			// 
			// SpacerTable
			// 
			this.SpacerTable.ColumnCount = 2;
			this.SpacerTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.SpacerTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.SpacerTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SpacerTable.Location = new System.Drawing.Point(396, 192);
			this.SpacerTable.Margin = new System.Windows.Forms.Padding(0);
			this.SpacerTable.Name = "SpacerTable";
			this.SpacerTable.RowCount = 1;
			this.SpacerTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.SpacerTable.Size = new System.Drawing.Size(397, 46);
			this.SpacerTable.TabIndex = 17;
			// 
			// NewCode2Table
			// 
			this.NewCode2Table.ColumnCount = 2;
			this.NewCode2Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.NewCode2Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.NewCode2Table.Controls.Add(this.NewCodeBox2, 1, 0);
			this.NewCode2Table.Controls.Add(this.NewCode2IconBox, 0, 0);
			this.NewCode2Table.Dock = System.Windows.Forms.DockStyle.Fill;
			this.NewCode2Table.Location = new System.Drawing.Point(396, 104);
			this.NewCode2Table.Margin = new System.Windows.Forms.Padding(0);
			this.NewCode2Table.Name = "NewCode2Table";
			this.NewCode2Table.RowCount = 1;
			this.NewCode2Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.NewCode2Table.Size = new System.Drawing.Size(397, 48);
			this.NewCode2Table.TabIndex = 14;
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
			// NewCode2IconBox
			// 
			this.NewCode2IconBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("NewCode2IconBox.BackgroundImage")));
			this.NewCode2IconBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.NewCode2IconBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.NewCode2IconBox.Location = new System.Drawing.Point(5, 11);
			this.NewCode2IconBox.Margin = new System.Windows.Forms.Padding(5, 11, 1, 3);
			this.NewCode2IconBox.Name = "NewCode2IconBox";
			this.NewCode2IconBox.Size = new System.Drawing.Size(24, 34);
			this.NewCode2IconBox.TabIndex = 8;
			this.NewCode2IconBox.TabStop = false;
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
			this.EncryptionModeBox.ResumeLayout(false);
			this.EncryptionModeTable.ResumeLayout(false);
			this.EncryptionModeTable.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.EncryptedIconBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UnencryptedIconBox)).EndInit();
			this.CodeChoiceBox.ResumeLayout(false);
			this.CodeChoiceTable.ResumeLayout(false);
			this.CodeChoiceTable.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.AccessCodeIconBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DifferentCodeIconBox)).EndInit();
			this.NewCode1Table.ResumeLayout(false);
			this.NewCodeBox1.ResumeLayout(false);
			this.NewCodeBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.NewCode1IconBox)).EndInit();
			this.SecurityTable.ResumeLayout(false);
			this.SecurityTable.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.SecurityIconBox)).EndInit();
			this.AccessCodeSecurityBox.ResumeLayout(false);
			this.VersionsTable.ResumeLayout(false);
			this.VersionsGroupBox.ResumeLayout(false);
			this.VersionsGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.VersionsIconBox)).EndInit();
			this.NewCode2Table.ResumeLayout(false);
			this.NewCodeBox2.ResumeLayout(false);
			this.NewCodeBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.NewCode2IconBox)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
