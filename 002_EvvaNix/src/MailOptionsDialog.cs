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
		private System.Windows.Forms.GroupBox			GroupBox1;
		private System.Windows.Forms.TableLayoutPanel	Table1;
		private System.Windows.Forms.RadioButton		UnencryptedButton;
		private System.Windows.Forms.RadioButton		EncryptedButton;
		private System.Windows.Forms.PictureBox			IconBox1;
		private System.Windows.Forms.PictureBox			IconBox2;
		private System.Windows.Forms.Button				CancelDialogButton;
		private System.Windows.Forms.Button				OKButton;
		private System.Windows.Forms.TableLayoutPanel	Table2;
		private System.Windows.Forms.GroupBox			NewCodeBox1;
		private System.Windows.Forms.TextBox			EncryptionCode1Edit;
		private System.Windows.Forms.PictureBox			IconBox3;
		private System.Windows.Forms.TableLayoutPanel	Table3;
		private System.Windows.Forms.PictureBox			IconBox5;
		private System.Windows.Forms.GroupBox			AccessCodeSecurityBox;
		private System.Windows.Forms.ProgressBar		AccessCodeIndexBar;
		private System.Windows.Forms.Button				DialogHelpButton;
		private System.Windows.Forms.TableLayoutPanel	Table4;
		private System.Windows.Forms.GroupBox			NewCodeBox2;
		private System.Windows.Forms.TextBox			EncryptionCode2Edit;
		private System.Windows.Forms.PictureBox			IconBox4;
		private System.Windows.Forms.GroupBox			ArchiveNameBox;
		private System.Windows.Forms.TableLayoutPanel	Table5;

		/// <summary>Single line of text entry for the name of the archive.</summary>
		private System.Windows.Forms.TextBox			ArchiveNameEdit;
		private System.Windows.Forms.PictureBox IconBox6;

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
			GroupBox1 = new System.Windows.Forms.GroupBox();
			Table1 = new System.Windows.Forms.TableLayoutPanel();
			UnencryptedButton = new System.Windows.Forms.RadioButton();
			EncryptedButton = new System.Windows.Forms.RadioButton();
			IconBox1 = new System.Windows.Forms.PictureBox();
			IconBox2 = new System.Windows.Forms.PictureBox();
			CancelDialogButton = new System.Windows.Forms.Button();
			OKButton = new System.Windows.Forms.Button();
			Table2 = new System.Windows.Forms.TableLayoutPanel();
			NewCodeBox1 = new System.Windows.Forms.GroupBox();
			EncryptionCode1Edit = new System.Windows.Forms.TextBox();
			IconBox3 = new System.Windows.Forms.PictureBox();
			Table3 = new System.Windows.Forms.TableLayoutPanel();
			IconBox5 = new System.Windows.Forms.PictureBox();
			AccessCodeSecurityBox = new System.Windows.Forms.GroupBox();
			AccessCodeIndexBar = new System.Windows.Forms.ProgressBar();
			DialogHelpButton = new System.Windows.Forms.Button();
			Table4 = new System.Windows.Forms.TableLayoutPanel();
			NewCodeBox2 = new System.Windows.Forms.GroupBox();
			EncryptionCode2Edit = new System.Windows.Forms.TextBox();
			IconBox4 = new System.Windows.Forms.PictureBox();
			Table5 = new System.Windows.Forms.TableLayoutPanel();
			ArchiveNameBox = new System.Windows.Forms.GroupBox();
			ArchiveNameEdit = new System.Windows.Forms.TextBox();
			IconBox6 = new System.Windows.Forms.PictureBox();
			MainTable.SuspendLayout();
			GroupBox1.SuspendLayout();
			Table1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(IconBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(IconBox2)).BeginInit();
			Table2.SuspendLayout();
			NewCodeBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(IconBox3)).BeginInit();
			Table3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(IconBox5)).BeginInit();
			AccessCodeSecurityBox.SuspendLayout();
			Table4.SuspendLayout();
			NewCodeBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(IconBox4)).BeginInit();
			Table5.SuspendLayout();
			ArchiveNameBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(IconBox6)).BeginInit();
			SuspendLayout();
			// 
			// MainTable
			// 
			MainTable.ColumnCount = 2;
			MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			MainTable.Controls.Add(GroupBox1, 0, 0);
			MainTable.Controls.Add(CancelDialogButton, 0, 4);
			MainTable.Controls.Add(OKButton, 1, 4);
			MainTable.Controls.Add(Table2, 0, 1);
			MainTable.Controls.Add(Table3, 0, 2);
			MainTable.Controls.Add(Table4, 1, 1);
			MainTable.Controls.Add(Table5, 0, 3);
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
			// GroupBox1
			// 
			MainTable.SetColumnSpan(GroupBox1, 2);
			GroupBox1.Controls.Add(Table1);
			GroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			GroupBox1.Location = new System.Drawing.Point(3, 3);
			GroupBox1.Name = "GroupBox1";
			GroupBox1.Padding = new System.Windows.Forms.Padding(3, 1, 3, 3);
			GroupBox1.Size = new System.Drawing.Size(738, 46);
			GroupBox1.TabIndex = 4;
			GroupBox1.TabStop = false;
			// 
			// Table1
			// 
			Table1.ColumnCount = 4;
			Table1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			Table1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			Table1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			Table1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			Table1.Controls.Add(UnencryptedButton, 3, 0);
			Table1.Controls.Add(EncryptedButton, 1, 0);
			Table1.Controls.Add(IconBox1, 0, 0);
			Table1.Controls.Add(IconBox2, 2, 0);
			Table1.Dock = System.Windows.Forms.DockStyle.Fill;
			Table1.Location = new System.Drawing.Point(3, 14);
			Table1.Margin = new System.Windows.Forms.Padding(0);
			Table1.Name = "Table1";
			Table1.RowCount = 1;
			Table1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			Table1.Size = new System.Drawing.Size(732, 29);
			Table1.TabIndex = 0;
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
			// IconBox1
			// 
			IconBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("IconBox1.BackgroundImage")));
			IconBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			IconBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			IconBox1.Location = new System.Drawing.Point(0, 0);
			IconBox1.Margin = new System.Windows.Forms.Padding(0);
			IconBox1.Name = "IconBox1";
			IconBox1.Size = new System.Drawing.Size(24, 29);
			IconBox1.TabIndex = 2;
			IconBox1.TabStop = false;
			// 
			// IconBox2
			// 
			IconBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("IconBox2.BackgroundImage")));
			IconBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			IconBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			IconBox2.Location = new System.Drawing.Point(366, 0);
			IconBox2.Margin = new System.Windows.Forms.Padding(0);
			IconBox2.Name = "IconBox2";
			IconBox2.Size = new System.Drawing.Size(24, 29);
			IconBox2.TabIndex = 3;
			IconBox2.TabStop = false;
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
			// Table2
			// 
			Table2.ColumnCount = 2;
			Table2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			Table2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			Table2.Controls.Add(NewCodeBox1, 1, 0);
			Table2.Controls.Add(IconBox3, 0, 0);
			Table2.Dock = System.Windows.Forms.DockStyle.Fill;
			Table2.Location = new System.Drawing.Point(0, 52);
			Table2.Margin = new System.Windows.Forms.Padding(0);
			Table2.Name = "Table2";
			Table2.RowCount = 1;
			Table2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			Table2.Size = new System.Drawing.Size(372, 48);
			Table2.TabIndex = 13;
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
			// IconBox3
			// 
			IconBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("IconBox3.BackgroundImage")));
			IconBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			IconBox3.Dock = System.Windows.Forms.DockStyle.Fill;
			IconBox3.Location = new System.Drawing.Point(5, 11);
			IconBox3.Margin = new System.Windows.Forms.Padding(5, 11, 1, 3);
			IconBox3.Name = "IconBox3";
			IconBox3.Size = new System.Drawing.Size(24, 34);
			IconBox3.TabIndex = 7;
			IconBox3.TabStop = false;
			// 
			// Table3
			// 
			Table3.ColumnCount = 3;
			MainTable.SetColumnSpan(Table3, 2);
			Table3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			Table3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			Table3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			Table3.Controls.Add(IconBox5, 0, 0);
			Table3.Controls.Add(AccessCodeSecurityBox, 1, 0);
			Table3.Controls.Add(DialogHelpButton, 2, 0);
			Table3.Dock = System.Windows.Forms.DockStyle.Fill;
			Table3.Location = new System.Drawing.Point(0, 100);
			Table3.Margin = new System.Windows.Forms.Padding(0);
			Table3.Name = "Table3";
			Table3.RowCount = 1;
			Table3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			Table3.Size = new System.Drawing.Size(744, 40);
			Table3.TabIndex = 15;
			// 
			// IconBox5
			// 
			IconBox5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("IconBox5.BackgroundImage")));
			IconBox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			IconBox5.Dock = System.Windows.Forms.DockStyle.Fill;
			IconBox5.Location = new System.Drawing.Point(5, 11);
			IconBox5.Margin = new System.Windows.Forms.Padding(5, 11, 1, 3);
			IconBox5.Name = "IconBox5";
			IconBox5.Size = new System.Drawing.Size(24, 26);
			IconBox5.TabIndex = 9;
			IconBox5.TabStop = false;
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
			// Table4
			// 
			Table4.ColumnCount = 2;
			Table4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			Table4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			Table4.Controls.Add(NewCodeBox2, 1, 0);
			Table4.Controls.Add(IconBox4, 0, 0);
			Table4.Dock = System.Windows.Forms.DockStyle.Fill;
			Table4.Location = new System.Drawing.Point(372, 52);
			Table4.Margin = new System.Windows.Forms.Padding(0);
			Table4.Name = "Table4";
			Table4.RowCount = 1;
			Table4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			Table4.Size = new System.Drawing.Size(372, 48);
			Table4.TabIndex = 14;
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
			// IconBox4
			// 
			IconBox4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("IconBox4.BackgroundImage")));
			IconBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			IconBox4.Dock = System.Windows.Forms.DockStyle.Fill;
			IconBox4.Location = new System.Drawing.Point(5, 11);
			IconBox4.Margin = new System.Windows.Forms.Padding(5, 11, 1, 3);
			IconBox4.Name = "IconBox4";
			IconBox4.Size = new System.Drawing.Size(24, 34);
			IconBox4.TabIndex = 8;
			IconBox4.TabStop = false;
			// 
			// Table5
			// 
			Table5.ColumnCount = 2;
			MainTable.SetColumnSpan(Table5, 2);
			Table5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			Table5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			Table5.Controls.Add(ArchiveNameBox, 1, 0);
			Table5.Controls.Add(IconBox6, 0, 0);
			Table5.Dock = System.Windows.Forms.DockStyle.Fill;
			Table5.Location = new System.Drawing.Point(0, 140);
			Table5.Margin = new System.Windows.Forms.Padding(0);
			Table5.Name = "Table5";
			Table5.RowCount = 1;
			Table5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			Table5.Size = new System.Drawing.Size(744, 48);
			Table5.TabIndex = 17;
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
			// IconBox6
			// 
			IconBox6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("IconBox6.BackgroundImage")));
			IconBox6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			IconBox6.Dock = System.Windows.Forms.DockStyle.Fill;
			IconBox6.Location = new System.Drawing.Point(5, 11);
			IconBox6.Margin = new System.Windows.Forms.Padding(5, 11, 3, 3);
			IconBox6.Name = "IconBox6";
			IconBox6.Size = new System.Drawing.Size(22, 34);
			IconBox6.TabIndex = 17;
			IconBox6.TabStop = false;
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
			GroupBox1.ResumeLayout(false);
			Table1.ResumeLayout(false);
			Table1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(IconBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(IconBox2)).EndInit();
			Table2.ResumeLayout(false);
			NewCodeBox1.ResumeLayout(false);
			NewCodeBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(IconBox3)).EndInit();
			Table3.ResumeLayout(false);
			Table3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(IconBox5)).EndInit();
			AccessCodeSecurityBox.ResumeLayout(false);
			Table4.ResumeLayout(false);
			NewCodeBox2.ResumeLayout(false);
			NewCodeBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(IconBox4)).EndInit();
			Table5.ResumeLayout(false);
			ArchiveNameBox.ResumeLayout(false);
			ArchiveNameBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(IconBox6)).EndInit();
			ResumeLayout(false);

		}

		public
		MailOptionsDialog ()
		{
			//
			// This call is required by the designer.
			//

			InitializeComponent();

			// Done
			this.SetControlsStatus();}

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

		public bool Encrypted
		{
			get	{
				return EncryptedButton.Checked;
				}
			set	{
				// Each Checked change raises CheckedChanged, so the controls status is recomputed
				// here as well.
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

		public bool UseAccessCode
		{
			get	{
				return false;
				}
		}

		/// <summary>
		/// Returns the code only when both boxes hold the same text; a mismatch gives an empty
		/// string, so empty here means either "no code" or "codes differ".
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

		public string ArchiveName
		{
			get	{
				return ArchiveNameEdit.Text;
				}
			set	{
				ArchiveNameEdit.Text					= value;
				}
		}

		public bool DeleteSource
		{
			get	{
				return false;
				}
		}

		#endregion Encryption properties

		#region Private implementation

		private void
		SetSecurityIndicator()
		{
		// Compute security for code
		int securitylevel		= PasswordManager.GetAccessCodeSecurity(EncryptionCode1Edit.Text);

		// Update
		this.AccessCodeIndexBar.Value		= securitylevel;
		// Suffix that flags unmatched or empty codes; it is appended to every band except the
		// keyphrase rating.
		string message			= String.IsNullOrEmpty(this.EncryptionCode) ? Program.LA.GACCodesDoNotMatch : "";

		if (securitylevel < 40 || string.IsNullOrEmpty(EncryptionCode))
		{
			this.AccessCodeSecurityBox.ForeColor = Color.DarkRed;
		}
		else
		{
			this.AccessCodeSecurityBox.ForeColor = Color.Green;
		}

		// Checked before the score bands so a code equal to the main keyphrase shows its own
		// rating whatever its score.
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
		/// OK starts enabled and each failed check below only ever disables it, so the checks can
		/// be reordered without changing OK; the background colours, however, depend on order
		/// (green, then plain on mismatch, then red on keyphrase).
		/// </summary>
		private void
		SetControlsStatus()
		{
		// Done
		this.OKButton.Enabled		= true;
		// Computed before the unencrypted return but only acted on in encrypted mode.
		bool namevalid = true;

		// check name validity
		if ( this.ArchiveName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 ||
			 String.IsNullOrEmpty(this.ArchiveName) ) {
			namevalid = false;
			}

		// Check encryption status
		if ( this.Encrypted == false ) {
			// In plain mode this clears and disables the code boxes and the name box; clearing the
			// text raises TextChanged and re-enters here once, which ends because the text is then
			// already empty.
			SetNewCodeEntryStatus(false);
			return;
			}

		// Reset default text
		this.ArchiveNameBox.Text			= Program.LA.MODArchiveNameBox1;

		// Check name validity
		if ( !namevalid ) {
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

		// Restore default backgroud colors
		this.EncryptionCode1Edit.BackColor = Color.LightGreen;
		this.EncryptionCode2Edit.BackColor = Color.LightGreen;

		// Check strength of encryption code
		if ( PasswordManager.GetAccessCodeSecurity(this.EncryptionCode1Edit.Text) == 0 ) {
			this.OKButton.Enabled		= false;
			}

		// Check that two codes are the same
		if ( String.IsNullOrEmpty(this.EncryptionCode) ) {
			this.OKButton.Enabled			= false;
			this.EncryptionCode1Edit.BackColor = SystemColors.Window;
			this.EncryptionCode2Edit.BackColor = SystemColors.Window;
			}

		if (ConfigurationManager.Keyphrase.Equals(this.EncryptionCode))
		{
			this.EncryptionCode1Edit.BackColor = Color.FromArgb(192,0,0);
			this.EncryptionCode2Edit.BackColor = Color.FromArgb(192,0,0);
			this.OKButton.Enabled			= false;
		}

		// Compute security for supplied code
		SetSecurityIndicator();}

		private void
		SetNewCodeEntryStatus (bool status)
		{
		if ( status ) {
			this.EncryptionCode1Edit.Enabled	= true;
			this.EncryptionCode2Edit.Enabled	= true;
			this.NewCodeBox1.Enabled			= true;
			this.NewCodeBox2.Enabled			= true;
			this.AccessCodeSecurityBox.Enabled	= true;
			this.IconBox3.Enabled				= true;
			this.IconBox4.Enabled				= true;
			this.IconBox5.Enabled				= true;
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
			this.EncryptionCode1Edit.Text		= "";
			this.EncryptionCode2Edit.Text		= "";
			this.NewCodeBox1.Enabled			= false;
			this.NewCodeBox2.Enabled			= false;
			this.AccessCodeSecurityBox.Enabled	= false;
			this.IconBox3.Enabled				= false;
			this.IconBox4.Enabled				= false;
			this.IconBox5.Enabled				= false;
			this.DialogHelpButton.Enabled		= false;
			this.ArchiveNameBox.Enabled			= false;
			this.ArchiveNameEdit.Enabled		= false;
			}
		}

		private void
		OnShown
		(object sender, System.EventArgs e)
		{
			// Puts the caret in the first code box when the dialog opens.
			this.EncryptionCode1Edit.Focus();}

		private void
		OnTextChanged
		(object sender, System.EventArgs e)
		{
			this.SetControlsStatus();}

		private void
		OnCheckedChanged
		(object sender, EventArgs e)
		{
			this.SetControlsStatus();}

		private void
		OnDisplayHelp
		(object sender, System.EventArgs e)
		{
		// Show help file with specified page
		HelpManager.DisplayHelp(HelpManager.HelpTopicType.SpecifyANewKey);
		}

		private void
		OnKeyDown
		(object sender, KeyEventArgs e)
		{
		// Check action button
		if ( e.KeyCode == Keys.Return ) {
			// Okay
			if ( this.OKButton.Enabled ) {
				// Clicking a button whose DialogResult is set closes the modal dialog with that
				// result.
				this.InvokeOnClick(this.OKButton, null);
				}
			}

		// Check cancel
		else if ( e.KeyCode == Keys.Escape ) {
			this.InvokeOnClick(this.CancelDialogButton, null);
			}
		}

		#endregion Private implementation
	}
}
