/*
 * Collects a backup target file and an encrypted-or-plain choice, and exposes them as
 * BackupLocation and SafeUnencrypted. The path lives only in BackupLocationLabel's text, and
 * SetControlsStatus enables OK exactly when that text is non-empty. Clicking the location button
 * opens a save dialog whose extension follows the radio choice at that moment, stores the chosen
 * name and re-checks OK. When the form is shown modally, OK and Cancel close it with DialogResult
 * OK or Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvvaNix
{
    public class PasswordBackupDialog : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel MainTable;
        private GroupBox LocationBox;
        private TableLayoutPanel BackupLocationTable;
        private Button BackupLocationButton;
        private Button CancelDialogButton;
        private Button OKButton;
        private RadioButton DontEncryptButton;
        private RadioButton DoEncryptButton;
        private Label InfoLabel;
        private Label BackupLocationLabel;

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
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PasswordBackupDialog));
            this.MainTable = new System.Windows.Forms.TableLayoutPanel();
            this.LocationBox = new System.Windows.Forms.GroupBox();
            this.BackupLocationTable = new System.Windows.Forms.TableLayoutPanel();
            this.BackupLocationButton = new System.Windows.Forms.Button();
            this.BackupLocationLabel = new System.Windows.Forms.Label();
            this.CancelDialogButton = new System.Windows.Forms.Button();
            this.OKButton = new System.Windows.Forms.Button();
            this.DontEncryptButton = new System.Windows.Forms.RadioButton();
            this.DoEncryptButton = new System.Windows.Forms.RadioButton();
            this.InfoLabel = new System.Windows.Forms.Label();
            this.MainTable.SuspendLayout();
            this.LocationBox.SuspendLayout();
            this.BackupLocationTable.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainTable
            // 
            this.MainTable.ColumnCount = 2;
            this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.MainTable.Controls.Add(this.LocationBox, 0, 2);
            this.MainTable.Controls.Add(this.CancelDialogButton, 0, 3);
            this.MainTable.Controls.Add(this.OKButton, 1, 3);
            this.MainTable.Controls.Add(this.DontEncryptButton, 1, 1);
            this.MainTable.Controls.Add(this.DoEncryptButton, 0, 1);
            this.MainTable.Controls.Add(this.InfoLabel, 0, 0);
            this.MainTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTable.Location = new System.Drawing.Point(0, 0);
            this.MainTable.Name = "MainTable";
            this.MainTable.RowCount = 4;
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.MainTable.Size = new System.Drawing.Size(594, 246);
            this.MainTable.TabIndex = 1;
            // 
            // LocationBox
            // 
            this.MainTable.SetColumnSpan(this.LocationBox, 2);
            this.LocationBox.Controls.Add(this.BackupLocationTable);
            this.LocationBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LocationBox.Location = new System.Drawing.Point(3, 162);
            this.LocationBox.Name = "LocationBox";
            this.LocationBox.Size = new System.Drawing.Size(588, 47);
            this.LocationBox.TabIndex = 3;
            this.LocationBox.TabStop = false;
            this.LocationBox.Text = "Backup file";
            // 
            // BackupLocationTable
            // 
            this.BackupLocationTable.ColumnCount = 2;
            this.BackupLocationTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.BackupLocationTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 163F));
            this.BackupLocationTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.BackupLocationTable.Controls.Add(this.BackupLocationButton, 1, 0);
            this.BackupLocationTable.Controls.Add(this.BackupLocationLabel, 0, 0);
            this.BackupLocationTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BackupLocationTable.Location = new System.Drawing.Point(3, 16);
            this.BackupLocationTable.Margin = new System.Windows.Forms.Padding(0);
            this.BackupLocationTable.Name = "BackupLocationTable";
            this.BackupLocationTable.RowCount = 1;
            this.BackupLocationTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.BackupLocationTable.Size = new System.Drawing.Size(582, 28);
            this.BackupLocationTable.TabIndex = 0;
            // 
            // BackupLocationButton
            // 
            this.BackupLocationButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BackupLocationButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BackupLocationButton.Location = new System.Drawing.Point(419, 0);
            this.BackupLocationButton.Margin = new System.Windows.Forms.Padding(0);
            this.BackupLocationButton.Name = "BackupLocationButton";
            this.BackupLocationButton.Size = new System.Drawing.Size(163, 28);
            this.BackupLocationButton.TabIndex = 1;
            this.BackupLocationButton.Text = "...";
            this.BackupLocationButton.UseVisualStyleBackColor = true;
            this.BackupLocationButton.Click += new System.EventHandler(this.BackupLocationButton_Click);
            // 
            // BackupLocationLabel
            // 
            this.BackupLocationLabel.AutoSize = true;
            this.BackupLocationLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BackupLocationLabel.Location = new System.Drawing.Point(4, 3);
            this.BackupLocationLabel.Margin = new System.Windows.Forms.Padding(4, 3, 3, 9);
            this.BackupLocationLabel.Name = "BackupLocationLabel";
            this.BackupLocationLabel.Size = new System.Drawing.Size(412, 16);
            this.BackupLocationLabel.TabIndex = 2;
            // 
            // CancelDialogButton
            // 
            this.CancelDialogButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelDialogButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CancelDialogButton.Location = new System.Drawing.Point(3, 215);
            this.CancelDialogButton.Name = "CancelDialogButton";
            this.CancelDialogButton.Size = new System.Drawing.Size(291, 28);
            this.CancelDialogButton.TabIndex = 5;
            this.CancelDialogButton.Text = "Cancel";
            this.CancelDialogButton.UseVisualStyleBackColor = true;
            // 
            // OKButton
            // 
            this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OKButton.Location = new System.Drawing.Point(300, 215);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(291, 28);
            this.OKButton.TabIndex = 6;
            this.OKButton.Text = "Backup your Passwords";
            this.OKButton.UseVisualStyleBackColor = true;
            // 
            // DontEncryptButton
            // 
            this.DontEncryptButton.AutoSize = true;
            this.DontEncryptButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DontEncryptButton.Location = new System.Drawing.Point(300, 138);
            this.DontEncryptButton.Name = "DontEncryptButton";
            this.DontEncryptButton.Size = new System.Drawing.Size(291, 18);
            this.DontEncryptButton.TabIndex = 7;
            this.DontEncryptButton.Text = "Unencrypted";
            this.DontEncryptButton.UseVisualStyleBackColor = true;
            // 
            // DoEncryptButton
            // 
            this.DoEncryptButton.AutoSize = true;
            this.DoEncryptButton.Checked = true;
            this.DoEncryptButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DoEncryptButton.Location = new System.Drawing.Point(3, 138);
            this.DoEncryptButton.Name = "DoEncryptButton";
            this.DoEncryptButton.Size = new System.Drawing.Size(291, 18);
            this.DoEncryptButton.TabIndex = 8;
            this.DoEncryptButton.TabStop = true;
            this.DoEncryptButton.Text = "Encrypted";
            this.DoEncryptButton.UseVisualStyleBackColor = true;
            // 
            // InfoLabel
            // 
            this.InfoLabel.AutoSize = true;
            this.MainTable.SetColumnSpan(this.InfoLabel, 2);
            this.InfoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InfoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InfoLabel.Location = new System.Drawing.Point(3, 0);
            this.InfoLabel.Name = "InfoLabel";
            this.InfoLabel.Size = new System.Drawing.Size(588, 135);
            this.InfoLabel.TabIndex = 0;
            this.InfoLabel.Text = "Generic Information";
            // 
            // PasswordBackupDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(594, 246);
            this.Controls.Add(this.MainTable);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(600, 270);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 270);
            this.Name = "PasswordBackupDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Backup Password Safe";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.PasswordBackupDialog_Shown);
            this.MainTable.ResumeLayout(false);
            this.MainTable.PerformLayout();
            this.LocationBox.ResumeLayout(false);
            this.BackupLocationTable.ResumeLayout(false);
            this.BackupLocationTable.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

        public PasswordBackupDialog()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // The label starts with no text, so this disables OK; it runs before
            // InitializeLanguage, which never touches that label.
            SetControlsStatus();
            InitializeLanguage();
		}

        public void InitializeLanguage()
        {
            this.Text = Program.LA.PSDBackupDialogCaption; 
            InfoLabel.Text = Program.LA.PSDBackupInfoLabel;
            LocationBox.Text = Program.LA.PSDBackupLocationBox;
            BackupLocationButton.Text = Program.LA.MWDSelectFile;
            DontEncryptButton.Text = Program.LA.PSDExportUnencrypted; 
            DoEncryptButton.Text = Program.LA.PSDExportEncrypted; 
            OKButton.Text = Program.LA.PSDBackupOKButton;
            CancelDialogButton.Text = Program.LA.PSDBackupCancelDialogButton; 
        }

        /// <summary>
        /// The setter does not re-run SetControlsStatus. OK changes state only through
        /// BackupLocationButton_Click.
        /// </summary>
        public string BackupLocation
        {
            get 
            {
                return BackupLocationLabel.Text;
            }
            set
            {
                BackupLocationLabel.Text = value;
            }
        }

        public bool SafeUnencrypted
        {
            get
            {
                // The designer checks Encrypted, so this is false until the user picks
                // Unencrypted.
                return DontEncryptButton.Checked;
            }
        }

        private void SetControlsStatus()
        {
            OKButton.Enabled = true;
            // A null or empty path disables OK, and any non-empty text enables it.
            if (string.IsNullOrEmpty(BackupLocation))
            {
                OKButton.Enabled = false;
            }
        }

        private void BackupLocationButton_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            // The extension is fixed at click time, so switching the radio choice afterwards
            // leaves an already chosen .txt or .encpw name unchanged.
            if (SafeUnencrypted)
            {
                sfd.Filter = "(*.txt)|*.txt";
                sfd.AddExtension = true;
                // The default name is pwbackup followed by the day, month and year separated by
                // dots, then the extension; the numbers are unpadded, so a single-digit day or
                // month gives one digit.
                sfd.FileName = string.Format("{0}.{1}.{2}.{3}.{4}", "pwbackup", DateTime.Now.Day, DateTime.Now.Month, DateTime.Now.Year, "txt");
            }
            else
            {
                sfd.Filter = "(*.encpw)|*.encpw";
                sfd.AddExtension = true;
                sfd.FileName = string.Format("{0}.{1}.{2}.{3}.{4}", "pwbackup", DateTime.Now.Day, DateTime.Now.Month, DateTime.Now.Year, "encpw");
            }
            sfd.OverwritePrompt = true;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // If the user cancels, the earlier location stays, and the re-check below leaves
                // OK in its previous state.
                BackupLocation = sfd.FileName;
            }
            sfd.Dispose();
            SetControlsStatus();
        }

        private void InstallToGoDialog_Shown(object sender, EventArgs e)
        {
            SetControlsStatus();
        }

        private void PasswordBackupDialog_Shown(object sender, EventArgs e)
        {
            // Brings this topmost form to the foreground when it first appears.
            this.Activate();
        }
	}
}
