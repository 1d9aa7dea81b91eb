/*
 * Collects mail sending options in a modal form: whether to send encrypted, an email code typed
 * twice, and an attachment name, with a bar and caption that rate the code's strength. Every
 * change to a code box, the name box or the mode buttons runs SetControlsStatus. It enables or
 * disables the code entry, decides whether OK is enabled, and then calls SetSecurityIndicator to
 * rate the first code. Results are offered through the public properties, and EncryptionCode
 * yields a code only when both boxes match. Return and Escape in the hooked controls act as OK and
 * Cancel.
 */
#region Using directives

using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

#endregion Using directives

namespace EvvaNix
{
	public class MailOptionsDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TableLayoutPanel	MainTable;
		private System.Windows.Forms.GroupBox			EncryptionModeBox;
		private System.Windows.Forms.TableLayoutPanel	EncryptionModeTable;
		private System.Windows.Forms.RadioButton		UnencryptedButton;
		private System.Windows.Forms.RadioButton		EncryptedButton;
		private System.Windows.Forms.PictureBox			EncryptedIconBox;
		private System.Windows.Forms.PictureBox			UnencryptedIconBox;
		private System.Windows.Forms.Button				CancelDialogButton;
		private System.Windows.Forms.Button				OKButton;
		private System.Windows.Forms.TableLayoutPanel	NewCode1Table;
		private System.Windows.Forms.GroupBox			NewCodeBox1;
		/// <summary>
		/// Masked entry of up to 80 characters; its text is compared with EncryptionCode2Edit to
		/// form EncryptionCode and is the text rated for strength.
		/// </summary>
		private System.Windows.Forms.TextBox			EncryptionCode1Edit;
		private System.Windows.Forms.PictureBox			NewCode1IconBox;
		private System.Windows.Forms.TableLayoutPanel	SecurityTable;
		private System.Windows.Forms.PictureBox			SecurityIconBox;
		private System.Windows.Forms.GroupBox			AccessCodeSecurityBox;
		/// <summary>
		/// The range is left at the default 0 to 100, so the value written in SetSecurityIndicator
		/// must fall in that range or the assignment throws.
		/// </summary>
		private System.Windows.Forms.ProgressBar		AccessCodeIndexBar;
		private System.Windows.Forms.Button				DialogHelpButton;
		private System.Windows.Forms.TableLayoutPanel	NewCode2Table;
		private System.Windows.Forms.GroupBox			NewCodeBox2;
		private System.Windows.Forms.TextBox			EncryptionCode2Edit;
		private System.Windows.Forms.PictureBox			NewCode2IconBox;
		private System.Windows.Forms.GroupBox			ArchiveNameBox;
		private System.Windows.Forms.TableLayoutPanel	ArchiveNameTable;

		/// <summary>Single line of text entry for the name of the archive.</summary>
		private System.Windows.Forms.TextBox			ArchiveNameEdit;
		private System.Windows.Forms.PictureBox ArchiveNameIconBox;

		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
		if (disposing ) {
			if (components != null) {
				// Dispose all
				components.Dispose();}}

		// Call parent
		base.Dispose(disposing);}

		// Required method for Designer support - do not modify
		// the contents of this method with the code editor.

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MailOptionsDialog));
			MainTable = new System.Windows.Forms.TableLayoutPanel();
			EncryptionModeBox = new System.Windows.Forms.GroupBox();
			EncryptionModeTable = new System.Windows.Forms.TableLayoutPanel();
			UnencryptedButton = new System.Windows.Forms.RadioButton();
			EncryptedButton = new System.Windows.Forms.RadioButton();
			EncryptedIconBox = new System.Windows.Forms.PictureBox();
			UnencryptedIconBox = new System.Windows.Forms.PictureBox();
			CancelDialogButton = new System.Windows.Forms.Button();
			OKButton = new System.Windows.Forms.Button();
			NewCode1Table = new System.Windows.Forms.TableLayoutPanel();
			NewCodeBox1 = new System.Windows.Forms.GroupBox();
			EncryptionCode1Edit = new System.Windows.Forms.TextBox();
			NewCode1IconBox = new System.Windows.Forms.PictureBox();
			SecurityTable = new System.Windows.Forms.TableLayoutPanel();
			SecurityIconBox = new System.Windows.Forms.PictureBox();
			AccessCodeSecurityBox = new System.Windows.Forms.GroupBox();
			AccessCodeIndexBar = new System.Windows.Forms.ProgressBar();
			DialogHelpButton = new System.Windows.Forms.Button();
			NewCode2Table = new System.Windows.Forms.TableLayoutPanel();
			NewCodeBox2 = new System.Windows.Forms.GroupBox();
			EncryptionCode2Edit = new System.Windows.Forms.TextBox();
			NewCode2IconBox = new System.Windows.Forms.PictureBox();
			ArchiveNameTable = new System.Windows.Forms.TableLayoutPanel();
			ArchiveNameBox = new System.Windows.Forms.GroupBox();
			ArchiveNameEdit = new System.Windows.Forms.TextBox();
			ArchiveNameIconBox = new System.Windows.Forms.PictureBox();
			MainTable.SuspendLayout();
			EncryptionModeBox.SuspendLayout();
			EncryptionModeTable.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(EncryptedIconBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(UnencryptedIconBox)).BeginInit();
			NewCode1Table.SuspendLayout();
			NewCodeBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(NewCode1IconBox)).BeginInit();
			SecurityTable.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(SecurityIconBox)).BeginInit();
			AccessCodeSecurityBox.SuspendLayout();
			NewCode2Table.SuspendLayout();
			NewCodeBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(NewCode2IconBox)).BeginInit();
			ArchiveNameTable.SuspendLayout();
			ArchiveNameBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(ArchiveNameIconBox)).BeginInit();
			SuspendLayout();
			// 
			// MainTable
			// 
			MainTable.ColumnCount = 2;
			MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			MainTable.Controls.Add(EncryptionModeBox, 0, 0);
			MainTable.Controls.Add(CancelDialogButton, 0, 4);
			MainTable.Controls.Add(OKButton, 1, 4);
			MainTable.Controls.Add(NewCode1Table, 0, 1);
			MainTable.Controls.Add(SecurityTable, 0, 2);
			MainTable.Controls.Add(NewCode2Table, 1, 1);
			MainTable.Controls.Add(ArchiveNameTable, 0, 3);
			MainTable.Dock = System.Windows.Forms.DockStyle.Fill;
			MainTable.Location = new System.Drawing.Point(0, 0);
			MainTable.Name = "MainTable";
			MainTable.RowCount = 5;
			MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 52F));
			MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
			MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
			MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			MainTable.Size = new System.Drawing.Size(744, 222);
			MainTable.TabIndex = 1;
			// 
			// EncryptionModeBox
			// 
			MainTable.SetColumnSpan(EncryptionModeBox, 2);
			EncryptionModeBox.Controls.Add(EncryptionModeTable);
			EncryptionModeBox.Dock = System.Windows.Forms.DockStyle.Fill;
			EncryptionModeBox.Location = new System.Drawing.Point(3, 3);
			EncryptionModeBox.Name = "EncryptionModeBox";
			EncryptionModeBox.Padding = new System.Windows.Forms.Padding(3, 1, 3, 3);
			EncryptionModeBox.Size = new System.Drawing.Size(738, 46);
			EncryptionModeBox.TabIndex = 4;
			EncryptionModeBox.TabStop = false;
			// 
			// EncryptionModeTable
			// 
			EncryptionModeTable.ColumnCount = 4;
			EncryptionModeTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			EncryptionModeTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			EncryptionModeTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			EncryptionModeTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			EncryptionModeTable.Controls.Add(UnencryptedButton, 3, 0);
			EncryptionModeTable.Controls.Add(EncryptedButton, 1, 0);
			EncryptionModeTable.Controls.Add(EncryptedIconBox, 0, 0);
			EncryptionModeTable.Controls.Add(UnencryptedIconBox, 2, 0);
			EncryptionModeTable.Dock = System.Windows.Forms.DockStyle.Fill;
			EncryptionModeTable.Location = new System.Drawing.Point(3, 14);
			EncryptionModeTable.Margin = new System.Windows.Forms.Padding(0);
			EncryptionModeTable.Name = "EncryptionModeTable";
			EncryptionModeTable.RowCount = 1;
			EncryptionModeTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			EncryptionModeTable.Size = new System.Drawing.Size(732, 29);
			EncryptionModeTable.TabIndex = 0;
			// 
			// UnencryptedButton
			// 
			UnencryptedButton.AutoSize = true;
			UnencryptedButton.Dock = System.Windows.Forms.DockStyle.Fill;
			UnencryptedButton.Location = new System.Drawing.Point(393, 3);
			UnencryptedButton.Name = "UnencryptedButton";
			UnencryptedButton.Size = new System.Drawing.Size(336, 23);
			UnencryptedButton.TabIndex = 1;
			UnencryptedButton.TabStop = true;
			UnencryptedButton.Text = "Send Unencrypted - descriptions not included";
			UnencryptedButton.UseVisualStyleBackColor = true;
			UnencryptedButton.CheckedChanged += new EventHandler(OnCheckedChanged);
			UnencryptedButton.KeyDown += new System.Windows.Forms.KeyEventHandler(OnKeyDown);
			// 
			// EncryptedButton
			// 
			EncryptedButton.AutoSize = true;
			EncryptedButton.Checked = true;
			EncryptedButton.Dock = System.Windows.Forms.DockStyle.Fill;
			EncryptedButton.Location = new System.Drawing.Point(27, 3);
			EncryptedButton.Name = "EncryptedButton";
			EncryptedButton.Size = new System.Drawing.Size(336, 23);
			EncryptedButton.TabIndex = 0;
			EncryptedButton.TabStop = true;
			EncryptedButton.Text = "Send Encrypted - descriptions included";
			EncryptedButton.UseVisualStyleBackColor = true;
			EncryptedButton.CheckedChanged += new EventHandler(OnCheckedChanged);
			EncryptedButton.KeyDown += new System.Windows.Forms.KeyEventHandler(OnKeyDown);
			// 
			// EncryptedIconBox
			// 
			EncryptedIconBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("EncryptedIconBox.BackgroundImage")));
			EncryptedIconBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			EncryptedIconBox.Dock = System.Windows.Forms.DockStyle.Fill;
			EncryptedIconBox.Location = new System.Drawing.Point(0, 0);
			EncryptedIconBox.Margin = new System.Windows.Forms.Padding(0);
			EncryptedIconBox.Name = "EncryptedIconBox";
			EncryptedIconBox.Size = new System.Drawing.Size(24, 29);
			EncryptedIconBox.TabIndex = 2;
			EncryptedIconBox.TabStop = false;
			// 
			// UnencryptedIconBox
			// 
			UnencryptedIconBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("UnencryptedIconBox.BackgroundImage")));
			UnencryptedIconBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			UnencryptedIconBox.Dock = System.Windows.Forms.DockStyle.Fill;
			UnencryptedIconBox.Location = new System.Drawing.Point(366, 0);
			UnencryptedIconBox.Margin = new System.Windows.Forms.Padding(0);
			UnencryptedIconBox.Name = "UnencryptedIconBox";
			UnencryptedIconBox.Size = new System.Drawing.Size(24, 29);
			UnencryptedIconBox.TabIndex = 3;
			UnencryptedIconBox.TabStop = false;
			// 
			// CancelDialogButton
			// 
			CancelDialogButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			CancelDialogButton.Dock = System.Windows.Forms.DockStyle.Fill;
			CancelDialogButton.Location = new System.Drawing.Point(3, 191);
			CancelDialogButton.Name = "CancelDialogButton";
			CancelDialogButton.Size = new System.Drawing.Size(366, 28);
			CancelDialogButton.TabIndex = 11;
			CancelDialogButton.Text = "Cancel";
			CancelDialogButton.UseVisualStyleBackColor = true;
			CancelDialogButton.KeyDown += new System.Windows.Forms.KeyEventHandler(OnKeyDown);
			// 
			// OKButton
			// 
			OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			OKButton.Dock = System.Windows.Forms.DockStyle.Fill;
			OKButton.Location = new System.Drawing.Point(375, 191);
			OKButton.Name = "OKButton";
			OKButton.Size = new System.Drawing.Size(366, 28);
			OKButton.TabIndex = 12;
			OKButton.Text = "OK";
			OKButton.UseVisualStyleBackColor = true;
			OKButton.KeyDown += new System.Windows.Forms.KeyEventHandler(OnKeyDown);
			// 
			// NewCode1Table
			// 
			NewCode1Table.ColumnCount = 2;
			NewCode1Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			NewCode1Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			NewCode1Table.Controls.Add(NewCodeBox1, 1, 0);
			NewCode1Table.Controls.Add(NewCode1IconBox, 0, 0);
			NewCode1Table.Dock = System.Windows.Forms.DockStyle.Fill;
			NewCode1Table.Location = new System.Drawing.Point(0, 52);
			NewCode1Table.Margin = new System.Windows.Forms.Padding(0);
			NewCode1Table.Name = "NewCode1Table";
			NewCode1Table.RowCount = 1;
			NewCode1Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			NewCode1Table.Size = new System.Drawing.Size(372, 48);
			NewCode1Table.TabIndex = 13;
			// 
			// NewCodeBox1
			// 
			NewCodeBox1.Controls.Add(EncryptionCode1Edit);
			NewCodeBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			NewCodeBox1.Location = new System.Drawing.Point(33, 3);
			NewCodeBox1.Name = "NewCodeBox1";
			NewCodeBox1.Size = new System.Drawing.Size(336, 42);
			NewCodeBox1.TabIndex = 6;
			NewCodeBox1.TabStop = false;
			NewCodeBox1.Text = "Email code";
			// 
			// EncryptionCode1Edit
			// 
			EncryptionCode1Edit.Dock = System.Windows.Forms.DockStyle.Fill;
			EncryptionCode1Edit.Location = new System.Drawing.Point(3, 16);
			EncryptionCode1Edit.MaxLength = 80;
			EncryptionCode1Edit.Name = "EncryptionCode1Edit";
			EncryptionCode1Edit.PasswordChar = '*';
			EncryptionCode1Edit.Size = new System.Drawing.Size(330, 20);
			EncryptionCode1Edit.TabIndex = 0;
			EncryptionCode1Edit.TextChanged += new EventHandler(OnTextChanged);
			EncryptionCode1Edit.KeyDown += new System.Windows.Forms.KeyEventHandler(OnKeyDown);
			// 
			// NewCode1IconBox
			// 
			NewCode1IconBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("NewCode1IconBox.BackgroundImage")));
			NewCode1IconBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			NewCode1IconBox.Dock = System.Windows.Forms.DockStyle.Fill;
			NewCode1IconBox.Location = new System.Drawing.Point(5, 11);
			NewCode1IconBox.Margin = new System.Windows.Forms.Padding(5, 11, 1, 3);
			NewCode1IconBox.Name = "NewCode1IconBox";
			NewCode1IconBox.Size = new System.Drawing.Size(24, 34);
			NewCode1IconBox.TabIndex = 7;
			NewCode1IconBox.TabStop = false;
			// 
			// SecurityTable
			// 
			SecurityTable.ColumnCount = 3;
			MainTable.SetColumnSpan(SecurityTable, 2);
			SecurityTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			SecurityTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			SecurityTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			SecurityTable.Controls.Add(SecurityIconBox, 0, 0);
			SecurityTable.Controls.Add(AccessCodeSecurityBox, 1, 0);
			SecurityTable.Controls.Add(DialogHelpButton, 2, 0);
			SecurityTable.Dock = System.Windows.Forms.DockStyle.Fill;
			SecurityTable.Location = new System.Drawing.Point(0, 100);
			SecurityTable.Margin = new System.Windows.Forms.Padding(0);
			SecurityTable.Name = "SecurityTable";
			SecurityTable.RowCount = 1;
			SecurityTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			SecurityTable.Size = new System.Drawing.Size(744, 40);
			SecurityTable.TabIndex = 15;
			// 
			// SecurityIconBox
			// 
			SecurityIconBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SecurityIconBox.BackgroundImage")));
			SecurityIconBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			SecurityIconBox.Dock = System.Windows.Forms.DockStyle.Fill;
			SecurityIconBox.Location = new System.Drawing.Point(5, 11);
			SecurityIconBox.Margin = new System.Windows.Forms.Padding(5, 11, 1, 3);
			SecurityIconBox.Name = "SecurityIconBox";
			SecurityIconBox.Size = new System.Drawing.Size(24, 26);
			SecurityIconBox.TabIndex = 9;
			SecurityIconBox.TabStop = false;
			// 
			// AccessCodeSecurityBox
			// 
			AccessCodeSecurityBox.Controls.Add(AccessCodeIndexBar);
			AccessCodeSecurityBox.Dock = System.Windows.Forms.DockStyle.Fill;
			AccessCodeSecurityBox.Location = new System.Drawing.Point(33, 3);
			AccessCodeSecurityBox.Name = "AccessCodeSecurityBox";
			AccessCodeSecurityBox.Size = new System.Drawing.Size(608, 34);
			AccessCodeSecurityBox.TabIndex = 8;
			AccessCodeSecurityBox.TabStop = false;
			AccessCodeSecurityBox.Text = "Code Security Index";
			// 
			// AccessCodeIndexBar
			// 
			AccessCodeIndexBar.Dock = System.Windows.Forms.DockStyle.Fill;
			AccessCodeIndexBar.Location = new System.Drawing.Point(3, 16);
			AccessCodeIndexBar.Name = "AccessCodeIndexBar";
			AccessCodeIndexBar.Size = new System.Drawing.Size(602, 15);
			AccessCodeIndexBar.TabIndex = 0;
			// 
			// DialogHelpButton
			// 
			DialogHelpButton.AutoSize = true;
			DialogHelpButton.Dock = System.Windows.Forms.DockStyle.Fill;
			DialogHelpButton.FlatAppearance.BorderSize = 0;
			DialogHelpButton.Image = ((System.Drawing.Image)(resources.GetObject("DialogHelpButton.Image")));
			DialogHelpButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			DialogHelpButton.Location = new System.Drawing.Point(644, 7);
			DialogHelpButton.Margin = new System.Windows.Forms.Padding(0, 7, 3, 3);
			DialogHelpButton.Name = "DialogHelpButton";
			DialogHelpButton.Size = new System.Drawing.Size(97, 30);
			DialogHelpButton.TabIndex = 10;
			DialogHelpButton.Text = "   Help";
			DialogHelpButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            DialogHelpButton.UseVisualStyleBackColor = true;
			DialogHelpButton.Click += new EventHandler(OnDisplayHelp);
			DialogHelpButton.KeyDown += new System.Windows.Forms.KeyEventHandler(OnKeyDown);
			// 
			// NewCode2Table
			// 
			NewCode2Table.ColumnCount = 2;
			NewCode2Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			NewCode2Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			NewCode2Table.Controls.Add(NewCodeBox2, 1, 0);
			NewCode2Table.Controls.Add(NewCode2IconBox, 0, 0);
			NewCode2Table.Dock = System.Windows.Forms.DockStyle.Fill;
			NewCode2Table.Location = new System.Drawing.Point(372, 52);
			NewCode2Table.Margin = new System.Windows.Forms.Padding(0);
			NewCode2Table.Name = "NewCode2Table";
			NewCode2Table.RowCount = 1;
			NewCode2Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			NewCode2Table.Size = new System.Drawing.Size(372, 48);
			NewCode2Table.TabIndex = 14;
			// 
			// NewCodeBox2
			// 
			NewCodeBox2.Controls.Add(EncryptionCode2Edit);
			NewCodeBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			NewCodeBox2.Location = new System.Drawing.Point(33, 3);
			NewCodeBox2.Name = "NewCodeBox2";
			NewCodeBox2.Size = new System.Drawing.Size(336, 42);
			NewCodeBox2.TabIndex = 7;
			NewCodeBox2.TabStop = false;
			NewCodeBox2.Text = "Email code (repeat)";
			// 
			// EncryptionCode2Edit
			// 
			EncryptionCode2Edit.Dock = System.Windows.Forms.DockStyle.Fill;
			EncryptionCode2Edit.Location = new System.Drawing.Point(3, 16);
			EncryptionCode2Edit.MaxLength = 80;
			EncryptionCode2Edit.Name = "EncryptionCode2Edit";
			EncryptionCode2Edit.PasswordChar = '*';
			EncryptionCode2Edit.Size = new System.Drawing.Size(330, 20);
			EncryptionCode2Edit.TabIndex = 0;
			EncryptionCode2Edit.TextChanged += new EventHandler(OnTextChanged);
			EncryptionCode2Edit.KeyDown += new System.Windows.Forms.KeyEventHandler(OnKeyDown);
			// 
			// NewCode2IconBox
			// 
			NewCode2IconBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("NewCode2IconBox.BackgroundImage")));
			NewCode2IconBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			NewCode2IconBox.Dock = System.Windows.Forms.DockStyle.Fill;
			NewCode2IconBox.Location = new System.Drawing.Point(5, 11);
			NewCode2IconBox.Margin = new System.Windows.Forms.Padding(5, 11, 1, 3);
			NewCode2IconBox.Name = "NewCode2IconBox";
			NewCode2IconBox.Size = new System.Drawing.Size(24, 34);
			NewCode2IconBox.TabIndex = 8;
			NewCode2IconBox.TabStop = false;
			// 
			// ArchiveNameTable
			// 
			ArchiveNameTable.ColumnCount = 2;
			MainTable.SetColumnSpan(ArchiveNameTable, 2);
			ArchiveNameTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			ArchiveNameTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			ArchiveNameTable.Controls.Add(ArchiveNameBox, 1, 0);
			ArchiveNameTable.Controls.Add(ArchiveNameIconBox, 0, 0);
			ArchiveNameTable.Dock = System.Windows.Forms.DockStyle.Fill;
			ArchiveNameTable.Location = new System.Drawing.Point(0, 140);
			ArchiveNameTable.Margin = new System.Windows.Forms.Padding(0);
			ArchiveNameTable.Name = "ArchiveNameTable";
			ArchiveNameTable.RowCount = 1;
			ArchiveNameTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			ArchiveNameTable.Size = new System.Drawing.Size(744, 48);
			ArchiveNameTable.TabIndex = 17;
			// 
			// ArchiveNameBox
			// 
			ArchiveNameBox.Controls.Add(ArchiveNameEdit);
			ArchiveNameBox.Dock = System.Windows.Forms.DockStyle.Fill;
			ArchiveNameBox.Location = new System.Drawing.Point(33, 3);
			ArchiveNameBox.Name = "ArchiveNameBox";
			ArchiveNameBox.Size = new System.Drawing.Size(708, 42);
			ArchiveNameBox.TabIndex = 16;
			ArchiveNameBox.TabStop = false;
			ArchiveNameBox.Text = "Name of attachment - versions are not included";
			// 
			// ArchiveNameEdit
			// 
			ArchiveNameEdit.Dock = System.Windows.Forms.DockStyle.Fill;
			ArchiveNameEdit.Location = new System.Drawing.Point(3, 16);
			ArchiveNameEdit.MaxLength = 30;
			ArchiveNameEdit.Name = "ArchiveNameEdit";
			ArchiveNameEdit.Size = new System.Drawing.Size(702, 20);
			ArchiveNameEdit.TabIndex = 0;
			ArchiveNameEdit.TextChanged += new EventHandler(OnTextChanged);
			// 
			// ArchiveNameIconBox
			// 
			ArchiveNameIconBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ArchiveNameIconBox.BackgroundImage")));
			ArchiveNameIconBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			ArchiveNameIconBox.Dock = System.Windows.Forms.DockStyle.Fill;
			ArchiveNameIconBox.Location = new System.Drawing.Point(5, 11);
			ArchiveNameIconBox.Margin = new System.Windows.Forms.Padding(5, 11, 3, 3);
			ArchiveNameIconBox.Name = "ArchiveNameIconBox";
			ArchiveNameIconBox.Size = new System.Drawing.Size(22, 34);
			ArchiveNameIconBox.TabIndex = 17;
			ArchiveNameIconBox.TabStop = false;
			// 
			// MailOptionsDialog
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(744, 222);
			Controls.Add(MainTable);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			MaximizeBox = false;
			MaximumSize = new System.Drawing.Size(750, 250);
			MinimizeBox = false;
			MinimumSize = new System.Drawing.Size(750, 250);
			Name = "MailOptionsDialog";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "Mail Options";
			Shown += new EventHandler(OnShown);
			KeyDown += new System.Windows.Forms.KeyEventHandler(OnKeyDown);
			MainTable.ResumeLayout(false);
			EncryptionModeBox.ResumeLayout(false);
			EncryptionModeTable.ResumeLayout(false);
			EncryptionModeTable.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(EncryptedIconBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(UnencryptedIconBox)).EndInit();
			NewCode1Table.ResumeLayout(false);
			NewCodeBox1.ResumeLayout(false);
			NewCodeBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(NewCode1IconBox)).EndInit();
			SecurityTable.ResumeLayout(false);
			SecurityTable.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(SecurityIconBox)).EndInit();
			AccessCodeSecurityBox.ResumeLayout(false);
			NewCode2Table.ResumeLayout(false);
			NewCodeBox2.ResumeLayout(false);
			NewCodeBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(NewCode2IconBox)).EndInit();
			ArchiveNameTable.ResumeLayout(false);
			ArchiveNameBox.ResumeLayout(false);
			ArchiveNameBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(ArchiveNameIconBox)).EndInit();
			ResumeLayout(false);

		}

		/// <summary>
		/// Runs SetControlsStatus once the controls exist, so the first view has Encrypted checked
		/// and OK disabled because the name is empty. That run reads Program.LA and
		/// ConfigurationManager.Keyphrase, so both must be ready before construction.
		/// </summary>
		public
		MailOptionsDialog ()
		{
			//
			// This call is required by the designer.
			//

			InitializeComponent();

			// Done
			this.SetControlsStatus();}

		/// <summary>
		/// After applying the font, InitializeLanguage rewrites every caption. This also replaces
		/// the name and security captions chosen by SetControlsStatus until the next change.
		/// </summary>
		public void SetFont(Font font)
		{
			// Set fonts
			OKButton.Font					= font;
			CancelDialogButton.Font			= font;
			EncryptedButton.Font			= font;
			UnencryptedButton.Font			= font;
			NewCodeBox1.Font				= font;
			EncryptionCode1Edit.Font		= font;
			NewCodeBox2.Font				= font;
			EncryptionCode2Edit.Font		= font;
			AccessCodeSecurityBox.Font		= font;
			ArchiveNameBox.Font				= font;
			ArchiveNameEdit.Font			= font;
			DialogHelpButton.Font			= font;

			// Language
			this.InitializeLanguage();
		}

		public void
		InitializeLanguage ()
		{
		// Set text
		this.Text							= Program.LA.MODCaption;
		this.EncryptedButton.Text			= Program.LA.MODEncryptedButton;
		this.UnencryptedButton.Text			= Program.LA.MODUnencryptedButton;
		this.NewCodeBox1.Text				= Program.LA.MODNewCodeBox1;
		this.NewCodeBox2.Text				= Program.LA.MODNewCodeBox2;
		this.AccessCodeSecurityBox.Text		= Program.LA.MODAccessCodeSecurityBox;
		this.DialogHelpButton.Text = Program.LA.MODDialogHelpButton;
		this.ArchiveNameBox.Text			= Program.LA.MODArchiveNameBox1;
		this.CancelDialogButton.Text		= Program.LA.MODCancelDialogButton;
		this.OKButton.Text					= Program.LA.MODOKButton;
		}

		#region Encryption properties

		/// <summary>
		/// Setting checks one button and unchecks the other; each change raises CheckedChanged, so
		/// the controls are evaluated again.
		/// </summary>
		public bool Encrypted
		{
			get	{
				return EncryptedButton.Checked;
				}
			set	{
				if ( value ) {
					EncryptedButton.Checked		= true;
					UnencryptedButton.Checked	= false;
					}
				else {
					EncryptedButton.Checked		= false;
					UnencryptedButton.Checked	= true;
					}
				}
		}

		/// <summary>
		/// Returns false, so SetControlsStatus always continues past its access-code check and
		/// enables the code boxes.
		/// </summary>
		public bool UseAccessCode
		{
			get	{
				return false;
				}
		}

		/// <summary>
		/// Returns the first code only when both boxes hold identical text, otherwise an empty
		/// string. Two empty boxes also give an empty string, so a mismatch and no code look the
		/// same to a caller.
		/// </summary>
		public string EncryptionCode
		{
			get	{
				if ( EncryptionCode1Edit.Text == EncryptionCode2Edit.Text ) {
					return EncryptionCode1Edit.Text;
					}
				else {
					return "";
					}
				}
		}

		/// <summary>
		/// Setting the text raises TextChanged and so reruns SetControlsStatus.
		/// </summary>
		public string ArchiveName
		{
			get	{
				return ArchiveNameEdit.Text;
				}
			set	{
				ArchiveNameEdit.Text					= value;
				}
		}

		/// <summary>
		/// Always returns false.
		/// </summary>
		public bool DeleteSource
		{
			get	{
				return false;
				}
		}

		#endregion Encryption properties

		#region Private implementation

		/// <summary>
		/// Writes the first code's strength into the bar and picks the group caption and colour
		/// from it. The mismatch text is appended whenever EncryptionCode is empty.
		/// </summary>
		private void
		SetSecurityIndicator()
		{
		// Compute security for code
		int securitylevel		= PasswordManager.GetAccessCodeSecurity(EncryptionCode1Edit.Text);

		// Update
		this.AccessCodeIndexBar.Value		= securitylevel;
		string message			= String.IsNullOrEmpty(this.EncryptionCode) ? Program.LA.GACCodesDoNotMatch : "";

		if (securitylevel < 40 || string.IsNullOrEmpty(EncryptionCode))
		{
			this.AccessCodeSecurityBox.ForeColor = Color.DarkRed;
		}
		else
		{
			this.AccessCodeSecurityBox.ForeColor = Color.Green;
		}

		// A code equal to ConfigurationManager.Keyphrase takes priority and gets
		// GACSecurityRating1 with no mismatch suffix. Otherwise the level picks the rating and
		// colour, each branch setting the colour again. For example, 0 gives Rating2, 25 gives
		// Rating4 in dark red, 45 gives Rating5 in green, and 100 or more gives Rating8.
		if (ConfigurationManager.Keyphrase.Equals(this.EncryptionCode))
		{
			this.AccessCodeSecurityBox.ForeColor = Color.DarkRed;
			this.AccessCodeSecurityBox.Text = Program.LA.GACSecurityRating1;
		}
		else if ( securitylevel == 0 ) {
			this.AccessCodeSecurityBox.ForeColor = Color.DarkRed;
			this.AccessCodeSecurityBox.Text		= Program.LA.GACSecurityRating2 + message;
			}
		else if ( securitylevel < 20 ) {
			this.AccessCodeSecurityBox.ForeColor = Color.DarkRed;
			this.AccessCodeSecurityBox.Text		= Program.LA.GACSecurityRating3 + message;
			}
		else if ( securitylevel < 40 ) {
			this.AccessCodeSecurityBox.ForeColor = Color.DarkRed;
			this.AccessCodeSecurityBox.Text		= Program.LA.GACSecurityRating4 + message;
			}
		else if ( securitylevel < 60 ) {
			this.AccessCodeSecurityBox.ForeColor = Color.Green;
			this.AccessCodeSecurityBox.Text		= Program.LA.GACSecurityRating5 + message;
			}
		else if ( securitylevel < 80 ) {
			this.AccessCodeSecurityBox.ForeColor = Color.Green;
			this.AccessCodeSecurityBox.Text		= Program.LA.GACSecurityRating6 + message;
			}
		else if ( securitylevel < 100 ) {
			this.AccessCodeSecurityBox.ForeColor = Color.Green;
			this.AccessCodeSecurityBox.Text		= Program.LA.GACSecurityRating7 + message;
			}
		else {
			this.AccessCodeSecurityBox.ForeColor = Color.Green;
			this.AccessCodeSecurityBox.Text		= Program.LA.GACSecurityRating8 + message;
			}

		// Runs after the rating chain, so a code of 32 or more characters in the first box
		// replaces whatever rating and colour were chosen above, but not the keyphrase warning,
		// while the mismatch suffix is kept.
		if ( this.EncryptionCode1Edit.Text.Length >= 32 && !ConfigurationManager.Keyphrase.Equals(this.EncryptionCode) ) {
			this.AccessCodeSecurityBox.ForeColor = Color.Green;
			this.AccessCodeSecurityBox.Text		= Program.LA.GACSecurityRating9 + message;
			}
		}

		/// <summary>
		/// Recomputes which controls are enabled and whether OK is allowed. OK starts enabled and
		/// each failed check below only turns it off, so it stays on only if every check passes.
		/// </summary>
		private void
		SetControlsStatus()
		{
		this.OKButton.Enabled		= true;
		bool namevalid = true;

		// check name validity
		if ( this.ArchiveName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 ||
			 String.IsNullOrEmpty(this.ArchiveName) ) {
			namevalid = false;
			}

		// Check encryption status
		if ( this.Encrypted == false ) {
			// In unencrypted mode the method returns before the name check, so OK stays enabled
			// whatever the name holds, while the code boxes are cleared and disabled.
			SetNewCodeEntryStatus(false);
			return;
			}

		// Reset default text
		this.ArchiveNameBox.Text			= Program.LA.MODArchiveNameBox1;

		// Check name validity
		if ( !namevalid ) {
			// An empty name, or one holding a character listed by Path.GetInvalidFileNameChars,
			// swaps in the warning caption and blocks OK.
			this.ArchiveNameBox.Text		= Program.LA.MODArchiveNameBox2;
			this.OKButton.Enabled			= false;
			}

		// Check usage of access code
		if ( this.UseAccessCode ) {
			SetNewCodeEntryStatus(false);
			return;
			}

		// Update entry
		SetNewCodeEntryStatus(true);

		// Green backgrounds show a match
		this.EncryptionCode1Edit.BackColor = Color.LightGreen;
		this.EncryptionCode2Edit.BackColor = Color.LightGreen;

		// Check strength of encryption code
		if ( PasswordManager.GetAccessCodeSecurity(this.EncryptionCode1Edit.Text) == 0 ) {
			// A code rated 0 blocks OK even when both boxes match.
			this.OKButton.Enabled		= false;
			}

		// Check that two codes are the same
		if ( String.IsNullOrEmpty(this.EncryptionCode) ) {
			// On a mismatch, or when both boxes are empty, this undoes the green match backgrounds
			// set above.
			this.OKButton.Enabled			= false;
			this.EncryptionCode1Edit.BackColor = SystemColors.Window;
			this.EncryptionCode2Edit.BackColor = SystemColors.Window;
			}

		if (ConfigurationManager.Keyphrase.Equals(this.EncryptionCode))
		{
			// Matching the configured keyphrase paints both boxes red and blocks OK.
			this.EncryptionCode1Edit.BackColor = Color.FromArgb(192,0,0);
			this.EncryptionCode2Edit.BackColor = Color.FromArgb(192,0,0);
			this.OKButton.Enabled			= false;
		}

		// Compute security for supplied code
		SetSecurityIndicator();}

		/// <summary>
		/// True enables the code, security, help and name controls. False disables them and also
		/// resets the colours, the bar and both code texts, so no code survives a switch to
		/// unencrypted mode.
		/// </summary>
		private void
		SetNewCodeEntryStatus (bool status)
		{
		if ( status ) {
			this.EncryptionCode1Edit.Enabled	= true;
			this.EncryptionCode2Edit.Enabled	= true;
			this.NewCodeBox1.Enabled			= true;
			this.NewCodeBox2.Enabled			= true;
			this.AccessCodeSecurityBox.Enabled	= true;
			this.NewCode1IconBox.Enabled				= true;
			this.NewCode2IconBox.Enabled				= true;
			this.SecurityIconBox.Enabled				= true;
			this.DialogHelpButton.Enabled		= true;
			this.ArchiveNameBox.Enabled			= true;
			this.ArchiveNameEdit.Enabled		= true;
			}
		else {
			this.AccessCodeSecurityBox.ForeColor = SystemColors.WindowText;
			this.EncryptionCode1Edit.BackColor	= SystemColors.Window;
			this.EncryptionCode2Edit.BackColor	= SystemColors.Window;
			this.AccessCodeIndexBar.Value		= 0;
			this.EncryptionCode1Edit.Enabled	= false;
			this.EncryptionCode2Edit.Enabled	= false;
			// Clearing a non-empty text raises TextChanged, which re-enters SetControlsStatus.
			this.EncryptionCode1Edit.Text		= "";
			this.EncryptionCode2Edit.Text		= "";
			this.NewCodeBox1.Enabled			= false;
			this.NewCodeBox2.Enabled			= false;
			this.AccessCodeSecurityBox.Enabled	= false;
			this.NewCode1IconBox.Enabled				= false;
			this.NewCode2IconBox.Enabled				= false;
			this.SecurityIconBox.Enabled				= false;
			this.DialogHelpButton.Enabled		= false;
			this.ArchiveNameBox.Enabled			= false;
			this.ArchiveNameEdit.Enabled		= false;
			}
		}

		private void
		OnShown
		(object sender, System.EventArgs e)
		{
			// Puts the caret in the first code box once the dialog appears.
			this.EncryptionCode1Edit.Focus();}

		private void
		OnTextChanged
		(object sender, System.EventArgs e)
		{
			// Any edit in either code box or in the name box reruns the whole evaluation.
			this.SetControlsStatus();}

		private void
		OnCheckedChanged
		(object sender, EventArgs e)
		{
			// Both radio buttons fire on a switch, one unchecking and one checking, so the
			// evaluation runs twice per change.
			this.SetControlsStatus();}

		private void
		OnDisplayHelp
		(object sender, System.EventArgs e)
		{
		// Show help file with specified page
		HelpManager.DisplayHelp(HelpManager.HelpTopicType.SpecifyANewKey);
		}

		/// <summary>
		/// Hooked on the form and on most controls. Return acts as OK only while OK is enabled;
		/// Escape always acts as Cancel.
		/// </summary>
		private void
		OnKeyDown
		(object sender, KeyEventArgs e)
		{
		// Check action button
		if ( e.KeyCode == Keys.Return ) {
			// Okay
			if ( this.OKButton.Enabled ) {
				// InvokeOnClick raises the button's click, and because the button carries
				// DialogResult.OK, that result is set on the form.
				this.InvokeOnClick(this.OKButton, null);
				}
			}

		// Check cancel
		else if ( e.KeyCode == Keys.Escape ) {
			// The cancel button carries DialogResult.Cancel, so raising its click sets that result
			// on the form.
			this.InvokeOnClick(this.CancelDialogButton, null);
			}
		}

		#endregion Private implementation
	}
}
