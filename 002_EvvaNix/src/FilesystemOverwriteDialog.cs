/*
 * A warning form shows a duplicate name together with the date and size of the incoming file and
 * of the existing file. It returns the user's choice through DialogResult: Abort means replace,
 * Ignore means do not replace, and Cancel means cancel. Callers set Label, DocumentName and the
 * date and size properties before showing it, and read AutoRepeat afterwards. The form is TopMost
 * and is activated on Shown, so it comes to the front above other windows.
 */
#region Using directives

using System;
using System.Windows.Forms;
using System.ComponentModel;
#endregion

namespace EvvaNix
{
	public class FilesystemOverwriteDialog : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel MainTable;
        private System.Windows.Forms.Label MessageLabel;
        private System.Windows.Forms.Button ReplaceButton;
        private System.Windows.Forms.Button SkipButton;
        private System.Windows.Forms.CheckBox RepeatCheckBox;
        private System.Windows.Forms.Button CancelDialogButton;
        private System.Windows.Forms.Label NameLabel1;
        private System.Windows.Forms.Label SourceDateLabel;
        private System.Windows.Forms.Label SourceSizeLabel;
        private System.Windows.Forms.Label TargetDateLabel;
        private System.Windows.Forms.Label TargetSizeLabel;
        private System.Windows.Forms.Label FileInRaldevanLabel;
        private System.Windows.Forms.Label NameLabel2;
        private System.Windows.Forms.Label FileToBeCopiedLabel;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
                if(components != null)
                {
                    components.Dispose();
                }
			}

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EvvaNix.FilesystemOverwriteDialog));
            this.MainTable = new System.Windows.Forms.TableLayoutPanel();
            this.CancelDialogButton = new System.Windows.Forms.Button();
            this.ReplaceButton = new System.Windows.Forms.Button();
            this.MessageLabel = new System.Windows.Forms.Label();
            this.NameLabel1 = new System.Windows.Forms.Label();
            this.SourceDateLabel = new System.Windows.Forms.Label();
            this.SourceSizeLabel = new System.Windows.Forms.Label();
            this.TargetDateLabel = new System.Windows.Forms.Label();
            this.TargetSizeLabel = new System.Windows.Forms.Label();
            this.RepeatCheckBox = new System.Windows.Forms.CheckBox();
            this.SkipButton = new System.Windows.Forms.Button();
            this.FileInRaldevanLabel = new System.Windows.Forms.Label();
            this.NameLabel2 = new System.Windows.Forms.Label();
            this.FileToBeCopiedLabel = new System.Windows.Forms.Label();
            this.MainTable.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainTable
            // 
            this.MainTable.ColumnCount = 4;
            this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.MainTable.Controls.Add(this.CancelDialogButton, 3, 8);
            this.MainTable.Controls.Add(this.ReplaceButton, 0, 8);
            this.MainTable.Controls.Add(this.MessageLabel, 0, 0);
            this.MainTable.Controls.Add(this.NameLabel1, 0, 2);
            this.MainTable.Controls.Add(this.SourceDateLabel, 0, 3);
            this.MainTable.Controls.Add(this.SourceSizeLabel, 2, 3);
            this.MainTable.Controls.Add(this.TargetDateLabel, 0, 6);
            this.MainTable.Controls.Add(this.TargetSizeLabel, 2, 6);
            this.MainTable.Controls.Add(this.RepeatCheckBox, 0, 7);
            this.MainTable.Controls.Add(this.SkipButton, 1, 8);
            this.MainTable.Controls.Add(this.FileInRaldevanLabel, 0, 4);
            this.MainTable.Controls.Add(this.NameLabel2, 0, 5);
            this.MainTable.Controls.Add(this.FileToBeCopiedLabel, 0, 1);
            this.MainTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTable.Location = new System.Drawing.Point(0, 0);
            this.MainTable.Name = "MainTable";
            this.MainTable.RowCount = 9;
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainTable.Size = new System.Drawing.Size(365, 249);
            this.MainTable.TabIndex = 0;
            // 
            // CancelDialogButton
            // 
            this.CancelDialogButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelDialogButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CancelDialogButton.Location = new System.Drawing.Point(247, 215);
            this.CancelDialogButton.Name = "CancelDialogButton";
            this.CancelDialogButton.Size = new System.Drawing.Size(115, 31);
            this.CancelDialogButton.TabIndex = 8;
            this.CancelDialogButton.Text = "Cancel";
            this.CancelDialogButton.UseVisualStyleBackColor = true;
            // 
            // ReplaceButton
            // 
            this.ReplaceButton.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.ReplaceButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReplaceButton.Location = new System.Drawing.Point(3, 215);
            this.ReplaceButton.Name = "ReplaceButton";
            this.ReplaceButton.Size = new System.Drawing.Size(114, 31);
            this.ReplaceButton.TabIndex = 1;
            this.ReplaceButton.Text = "Replace";
            this.ReplaceButton.UseVisualStyleBackColor = true;
            // 
            // MessageLabel
            // 
            this.MessageLabel.AutoSize = true;
            this.MainTable.SetColumnSpan(this.MessageLabel, 4);
            this.MessageLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MessageLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MessageLabel.Location = new System.Drawing.Point(3, 0);
            this.MessageLabel.Name = "MessageLabel";
            this.MessageLabel.Padding = new System.Windows.Forms.Padding(3);
            this.MessageLabel.Size = new System.Drawing.Size(359, 36);
            this.MessageLabel.TabIndex = 0;
            this.MessageLabel.Text = "Message";
            this.MessageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // NameLabel1
            // 
            this.NameLabel1.AutoSize = true;
            this.MainTable.SetColumnSpan(this.NameLabel1, 4);
            this.NameLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NameLabel1.Location = new System.Drawing.Point(3, 62);
            this.NameLabel1.Name = "NameLabel1";
            this.NameLabel1.Padding = new System.Windows.Forms.Padding(3);
            this.NameLabel1.Size = new System.Drawing.Size(359, 22);
            this.NameLabel1.TabIndex = 1;
            this.NameLabel1.Text = "Name";
            this.NameLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SourceDateLabel
            // 
            this.SourceDateLabel.AutoSize = true;
            this.MainTable.SetColumnSpan(this.SourceDateLabel, 2);
            this.SourceDateLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SourceDateLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SourceDateLabel.Location = new System.Drawing.Point(3, 84);
            this.SourceDateLabel.Name = "SourceDateLabel";
            this.SourceDateLabel.Padding = new System.Windows.Forms.Padding(3);
            this.SourceDateLabel.Size = new System.Drawing.Size(176, 22);
            this.SourceDateLabel.TabIndex = 0;
            this.SourceDateLabel.Text = "Date";
            this.SourceDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SourceSizeLabel
            // 
            this.SourceSizeLabel.AutoSize = true;
            this.MainTable.SetColumnSpan(this.SourceSizeLabel, 2);
            this.SourceSizeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SourceSizeLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SourceSizeLabel.Location = new System.Drawing.Point(185, 84);
            this.SourceSizeLabel.Name = "SourceSizeLabel";
            this.SourceSizeLabel.Padding = new System.Windows.Forms.Padding(3);
            this.SourceSizeLabel.Size = new System.Drawing.Size(177, 22);
            this.SourceSizeLabel.TabIndex = 1;
            this.SourceSizeLabel.Text = "Size";
            this.SourceSizeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TargetDateLabel
            // 
            this.TargetDateLabel.AutoSize = true;
            this.MainTable.SetColumnSpan(this.TargetDateLabel, 2);
            this.TargetDateLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TargetDateLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TargetDateLabel.Location = new System.Drawing.Point(3, 154);
            this.TargetDateLabel.Name = "TargetDateLabel";
            this.TargetDateLabel.Padding = new System.Windows.Forms.Padding(3);
            this.TargetDateLabel.Size = new System.Drawing.Size(176, 22);
            this.TargetDateLabel.TabIndex = 0;
            this.TargetDateLabel.Text = "Date";
            this.TargetDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TargetSizeLabel
            // 
            this.TargetSizeLabel.AutoSize = true;
            this.MainTable.SetColumnSpan(this.TargetSizeLabel, 2);
            this.TargetSizeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TargetSizeLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TargetSizeLabel.Location = new System.Drawing.Point(185, 154);
            this.TargetSizeLabel.Name = "TargetSizeLabel";
            this.TargetSizeLabel.Padding = new System.Windows.Forms.Padding(3);
            this.TargetSizeLabel.Size = new System.Drawing.Size(177, 22);
            this.TargetSizeLabel.TabIndex = 1;
            this.TargetSizeLabel.Text = "Size";
            this.TargetSizeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RepeatCheckBox
            // 
            this.RepeatCheckBox.AutoSize = true;
            this.MainTable.SetColumnSpan(this.RepeatCheckBox, 4);
            this.RepeatCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RepeatCheckBox.Location = new System.Drawing.Point(3, 176);
            this.RepeatCheckBox.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.RepeatCheckBox.Name = "RepeatCheckBox";
            this.RepeatCheckBox.Padding = new System.Windows.Forms.Padding(3);
            this.RepeatCheckBox.Size = new System.Drawing.Size(359, 36);
            this.RepeatCheckBox.TabIndex = 0;
            this.RepeatCheckBox.Text = "Automatically repeat the action selected below";
            this.RepeatCheckBox.UseVisualStyleBackColor = true;
            this.RepeatCheckBox.CheckedChanged += new System.EventHandler(this.RepeatCheckBox_CheckedChanged);
            // 
            // SkipButton
            // 
            this.MainTable.SetColumnSpan(this.SkipButton, 2);
            this.SkipButton.DialogResult = System.Windows.Forms.DialogResult.Ignore;
            this.SkipButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SkipButton.Location = new System.Drawing.Point(123, 215);
            this.SkipButton.Name = "SkipButton";
            this.SkipButton.Size = new System.Drawing.Size(118, 31);
            this.SkipButton.TabIndex = 2;
            this.SkipButton.Text = "Do not replace";
            this.SkipButton.UseVisualStyleBackColor = true;
            // 
            // FileInRaldevanLabel
            // 
            this.FileInRaldevanLabel.AutoSize = true;
            this.MainTable.SetColumnSpan(this.FileInRaldevanLabel, 4);
            this.FileInRaldevanLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FileInRaldevanLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FileInRaldevanLabel.Location = new System.Drawing.Point(3, 106);
            this.FileInRaldevanLabel.Name = "FileInRaldevanLabel";
            this.FileInRaldevanLabel.Padding = new System.Windows.Forms.Padding(3);
            this.FileInRaldevanLabel.Size = new System.Drawing.Size(359, 26);
            this.FileInRaldevanLabel.TabIndex = 9;
            this.FileInRaldevanLabel.Text = "File in Raldevan:";
            this.FileInRaldevanLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // NameLabel2
            // 
            this.NameLabel2.AutoSize = true;
            this.MainTable.SetColumnSpan(this.NameLabel2, 4);
            this.NameLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NameLabel2.Location = new System.Drawing.Point(3, 132);
            this.NameLabel2.Name = "NameLabel2";
            this.NameLabel2.Padding = new System.Windows.Forms.Padding(3);
            this.NameLabel2.Size = new System.Drawing.Size(359, 22);
            this.NameLabel2.TabIndex = 10;
            this.NameLabel2.Text = "Name";
            this.NameLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FileToBeCopiedLabel
            // 
            this.FileToBeCopiedLabel.AutoSize = true;
            this.MainTable.SetColumnSpan(this.FileToBeCopiedLabel, 4);
            this.FileToBeCopiedLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FileToBeCopiedLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FileToBeCopiedLabel.Location = new System.Drawing.Point(3, 36);
            this.FileToBeCopiedLabel.Name = "FileToBeCopiedLabel";
            this.FileToBeCopiedLabel.Padding = new System.Windows.Forms.Padding(3);
            this.FileToBeCopiedLabel.Size = new System.Drawing.Size(359, 26);
            this.FileToBeCopiedLabel.TabIndex = 11;
            this.FileToBeCopiedLabel.Text = "File to be copied";
            this.FileToBeCopiedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FilesystemOverwriteDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(365, 249);
            this.ControlBox = false;
            this.Controls.Add(this.MainTable);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FilesystemOverwriteDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Raldevan warning - duplicate name";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.FilesystemOverwriteDialog_Shown);
            this.MainTable.ResumeLayout(false);
            this.MainTable.PerformLayout();
            this.ResumeLayout(false);

		}

		public FilesystemOverwriteDialog()
		{
			InitializeComponent();
			InitializeLanguage();
		}

		public void InitializeLanguage()
		{
			this.Text = Program.LA.FODCaption;
			FileToBeCopiedLabel.Text = Program.LA.FODFileToBeCopied;
			FileInRaldevanLabel.Text = Program.LA.FODFileInProtectorion;
			RepeatCheckBox.Text = Program.LA.FODRepeatCheckBox;
			ReplaceButton.Text = Program.LA.FODReplaceButton;
			SkipButton.Text = Program.LA.FODSkipButton;
			CancelDialogButton.Text = Program.LA.FODCancelDialogButton;
		}

		public string Label
		{
			get {return MessageLabel.Text;}
			set {MessageLabel.Text = value;}
		}

		/// <summary>
		/// One value fills both name rows, one under each heading. The getter reads only the first
		/// row.
		/// </summary>
		public string DocumentName
		{
			get {return NameLabel1.Text;}
			set {
				NameLabel1.Text = value;
				NameLabel2.Text = value;
			}
		}

		/// <summary>
		/// The setter prepends the localized caption, so the getter returns the decorated text. For
		/// example, setting "x" reads back as FODDate + ": x".
		/// </summary>
		public string SourceDate
		{
			get {return SourceDateLabel.Text;}
			set {SourceDateLabel.Text = Program.LA.FODDate + ": " + value;}
		}
		
		public string SourceSize
		{
			get {return SourceSizeLabel.Text;}
			set {SourceSizeLabel.Text = Program.LA.FODSize + ": " + value;}
		}

		public string TargetDate
		{
			get {return TargetDateLabel.Text;}
			set {TargetDateLabel.Text = Program.LA.FODDate + ": " + value;}
		}
		
		public string TargetSize
		{
			get {return TargetSizeLabel.Text;}
			set {TargetSizeLabel.Text = Program.LA.FODSize + ": " + value;}
		}

		/// <summary>
		/// Setting this from code also fires RepeatCheckBox_CheckedChanged when the value changes,
		/// so Cancel's enabled state follows it.
		/// </summary>
		public bool AutoRepeat
		{
			get {return RepeatCheckBox.Checked;}
			set {RepeatCheckBox.Checked = value;}
		}

		/// <summary>
		/// While repeat is checked, Cancel is disabled, so a choice that will be repeated can only
		/// be Replace or Do not replace.
		/// </summary>
		private void RepeatCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			if (RepeatCheckBox.Checked) 
			{
				CancelDialogButton.Enabled = false;
			} 
			else 
			{
				CancelDialogButton.Enabled = true;
			} 
		}

		private void FilesystemOverwriteDialog_Shown(object sender, System.EventArgs e)
		{
			Activate();
		}
	}
}
