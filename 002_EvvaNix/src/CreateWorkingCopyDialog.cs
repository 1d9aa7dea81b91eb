/*
 * Asks the user whether to open a file read-only or to make a personal copy under a new name. The
 * constructor stores the owner and file name, fills the captions from Program.LA, and splits the
 * name into a base and an extension. Edits to the name and changes to either radio button all call
 * UpdateButtons. In copy mode, UpdateButtons enables the name field and disables OK while the
 * resulting name is already listed in FilesInTarget. Callers read CreateWorkingCopy and FileName
 * once the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace EvvaNix
{
	public class CreateWorkingCopyDialog : System.Windows.Forms.Form
	{
		// variables
		private System.ComponentModel.IContainer components;

		
		
		
		
		private System.Windows.Forms.Label TextLabel;
		private System.Windows.Forms.TableLayoutPanel MainTable;
		private System.Windows.Forms.Button CancelDialogButton;
		private System.Windows.Forms.GroupBox FileNameBox;
		private System.Windows.Forms.TextBox FileNameEdit;
		private System.Windows.Forms.Button OKButton;
		private System.Windows.Forms.RadioButton OpenReadOnlyRadioButton;
		private System.Windows.Forms.RadioButton CreateWorkingCopyRadioButton;
		private string FileOwner="";
		private string OriginalFileName="";
		private string Extension="";
		/// <summary>
		/// The caller fills this before the user edits; the check is an exact, case-sensitive
		/// List.Contains match on the full name with its extension.
		/// </summary>
		public List<string> FilesInTarget = new List<string>();

		public CreateWorkingCopyDialog(string owner, string filename)
		{
			FileOwner=owner;
			OriginalFileName=filename;
			InitializeComponent();

			InitializeLanguage();

			// get extension
			FileName=Path.GetFileNameWithoutExtension(filename); 
			Extension=Path.GetExtension(filename);

			// Matches the default choice, since the read-only radio button starts checked.
			FileNameBox.Enabled=false; FileNameEdit.Enabled=false;
		}

		public void InitializeLanguage()
		{
			TextLabel.Text=String.Format(Program.LA.CWCDTextLabel,FileOwner);
			OpenReadOnlyRadioButton.Text=Program.LA.CWCDOpenReadOnlyRadioButton;
			CreateWorkingCopyRadioButton.Text=Program.LA.CWCDCreateWorkingCopyRadioButton;
			FileNameBox.Text=Program.LA.CWCDFileNameBox;
			CancelDialogButton.Text=Program.LA.CWCDCancelDialogButton;
			OKButton.Text=Program.LA.CWCDOKButton1;
		}

		// information collection

		public string FileName  { 
			// The user edits only the base name and the original extension is always re-added, so
			// " report2 " with ".docx" yields "report2.docx".
			get { return FileNameEdit.Text.Trim() +Extension; }
			set { FileNameEdit.Text = value; }
		}

		public void UpdateButtons()
		{
			if (CreateWorkingCopy)
			{
				FileNameBox.Enabled=true; FileNameEdit.Enabled=true; OKButton.Text=Program.LA.CWCDOKButton2; OKButton.Enabled=true;

				FileNameBox.Text=Program.LA.CWCDFileNameBox;
				// The caption is reset just above on every call, so the duplicate warning clears
				// as soon as the name becomes unique.
				if (FilesInTarget.Contains(FileName)) {OKButton.Enabled=false; FileNameBox.Text=Program.LA.CWCDFileNameBox2; }
			}
			else
			{OKButton.Enabled=true; FileNameBox.Enabled=false; FileNameEdit.Enabled=false;  OKButton.Text=Program.LA.CWCDOKButton1; }
		}

		public bool CreateWorkingCopy  { 
			get 
			{
				if (CreateWorkingCopyRadioButton.Checked) return true;
				return false;
			}
		}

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

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateWorkingCopyDialog));
			this.TextLabel = new System.Windows.Forms.Label();
			this.FileNameEdit = new System.Windows.Forms.TextBox();
			this.FileNameBox = new System.Windows.Forms.GroupBox();
			this.CancelDialogButton = new System.Windows.Forms.Button();
			this.MainTable = new System.Windows.Forms.TableLayoutPanel();
			this.OKButton = new System.Windows.Forms.Button();
			this.OpenReadOnlyRadioButton = new System.Windows.Forms.RadioButton();
			this.CreateWorkingCopyRadioButton = new System.Windows.Forms.RadioButton();
			this.FileNameBox.SuspendLayout();
			this.MainTable.SuspendLayout();
			this.SuspendLayout();
			// 
			// TextLabel
			// 
			this.TextLabel.AutoSize = true;
			this.MainTable.SetColumnSpan(this.TextLabel, 2);
			this.TextLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TextLabel.Location = new System.Drawing.Point(7, 7);
			this.TextLabel.Margin = new System.Windows.Forms.Padding(7);
			this.TextLabel.Name = "TextLabel";
			this.TextLabel.Size = new System.Drawing.Size(528, 18);
			this.TextLabel.TabIndex = 0;
			this.TextLabel.Text = "Create a working copy?";
			// 
			// FileNameEdit
			// 
			this.FileNameEdit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FileNameEdit.Location = new System.Drawing.Point(3, 16);
			this.FileNameEdit.MaxLength = 250;
			this.FileNameEdit.Name = "FileNameEdit";
			this.FileNameEdit.Size = new System.Drawing.Size(530, 20);
			this.FileNameEdit.TabIndex = 1;
			this.FileNameEdit.TextChanged += new System.EventHandler(this.FileNameEdit_TextChanged);
			// 
			// FileNameBox
			// 
			this.MainTable.SetColumnSpan(this.FileNameBox, 2);
			this.FileNameBox.Controls.Add(this.FileNameEdit);
			this.FileNameBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FileNameBox.Location = new System.Drawing.Point(3, 99);
			this.FileNameBox.Name = "FileNameBox";
			this.FileNameBox.Size = new System.Drawing.Size(536, 40);
			this.FileNameBox.TabIndex = 2;
			this.FileNameBox.TabStop = false;
			this.FileNameBox.Text = "New file name";
			// 
			// CancelDialogButton
			// 
			this.CancelDialogButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelDialogButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CancelDialogButton.Location = new System.Drawing.Point(3, 145);
			this.CancelDialogButton.Name = "CancelDialogButton";
			this.CancelDialogButton.Size = new System.Drawing.Size(265, 30);
			this.CancelDialogButton.TabIndex = 3;
			this.CancelDialogButton.Text = "Cancel";
			this.CancelDialogButton.UseVisualStyleBackColor = true;
			// 
			// MainTable
			// 
			this.MainTable.ColumnCount = 2;
			this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.MainTable.Controls.Add(this.TextLabel, 0, 0);
			this.MainTable.Controls.Add(this.CancelDialogButton, 0, 4);
			this.MainTable.Controls.Add(this.FileNameBox, 0, 3);
			this.MainTable.Controls.Add(this.OKButton, 1, 4);
			this.MainTable.Controls.Add(this.OpenReadOnlyRadioButton, 0, 1);
			this.MainTable.Controls.Add(this.CreateWorkingCopyRadioButton, 0, 2);
			this.MainTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MainTable.Location = new System.Drawing.Point(0, 0);
			this.MainTable.Name = "MainTable";
			this.MainTable.RowCount = 5;
			this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
			this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
			this.MainTable.Size = new System.Drawing.Size(542, 178);
			this.MainTable.TabIndex = 4;
			// 
			// OKButton
			// 
			this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OKButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.OKButton.Location = new System.Drawing.Point(274, 145);
			this.OKButton.Name = "OKButton";
			this.OKButton.Size = new System.Drawing.Size(265, 30);
			this.OKButton.TabIndex = 4;
			this.OKButton.Text = "OK";
			this.OKButton.UseVisualStyleBackColor = true;
			// 
			// OpenReadOnlyRadioButton
			// 
			this.OpenReadOnlyRadioButton.AutoSize = true;
			this.OpenReadOnlyRadioButton.Checked = true;
			this.MainTable.SetColumnSpan(this.OpenReadOnlyRadioButton, 2);
			this.OpenReadOnlyRadioButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.OpenReadOnlyRadioButton.Location = new System.Drawing.Point(9, 35);
			this.OpenReadOnlyRadioButton.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
			this.OpenReadOnlyRadioButton.Name = "OpenReadOnlyRadioButton";
			this.OpenReadOnlyRadioButton.Size = new System.Drawing.Size(530, 26);
			this.OpenReadOnlyRadioButton.TabIndex = 5;
			this.OpenReadOnlyRadioButton.TabStop = true;
			this.OpenReadOnlyRadioButton.Text = "Open read-only";
			this.OpenReadOnlyRadioButton.UseVisualStyleBackColor = true;
			this.OpenReadOnlyRadioButton.CheckedChanged += new System.EventHandler(this.OnCheckedChanged);
			// 
			// CreateWorkingCopyRadioButton
			// 
			this.CreateWorkingCopyRadioButton.AutoSize = true;
			this.MainTable.SetColumnSpan(this.CreateWorkingCopyRadioButton, 2);
			this.CreateWorkingCopyRadioButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CreateWorkingCopyRadioButton.Location = new System.Drawing.Point(9, 67);
			this.CreateWorkingCopyRadioButton.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
			this.CreateWorkingCopyRadioButton.Name = "CreateWorkingCopyRadioButton";
			this.CreateWorkingCopyRadioButton.Size = new System.Drawing.Size(530, 26);
			this.CreateWorkingCopyRadioButton.TabIndex = 6;
			this.CreateWorkingCopyRadioButton.Text = "Create a personal copy";
			this.CreateWorkingCopyRadioButton.UseVisualStyleBackColor = true;
			this.CreateWorkingCopyRadioButton.CheckedChanged += new System.EventHandler(this.OnCheckedChanged);
			// 
			// CreateWorkingCopyDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.ClientSize = new System.Drawing.Size(542, 178);
			this.Controls.Add(this.MainTable);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "CreateWorkingCopyDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Raldevan";
			this.FileNameBox.ResumeLayout(false);
			this.FileNameBox.PerformLayout();
			this.MainTable.ResumeLayout(false);
			this.MainTable.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		private void FileNameEdit_TextChanged(object sender, EventArgs e)
		{
			UpdateButtons();
		}

		private void OnCheckedChanged(object sender, EventArgs e)
		{
			UpdateButtons();
		}




	}
}
