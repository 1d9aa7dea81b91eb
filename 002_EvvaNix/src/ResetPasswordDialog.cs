/*
 * Shows a confirmation window for resetting the master password, in German when
 * Program.LA.Language is exactly DE and in English otherwise. The constructor fills the label and
 * both buttons with hard-coded texts. The LA-prefixed string pairs feed the message boxes through
 * getters that pick a language on each call. The erase button asks for confirmation, then shows a
 * completion notice and ends the application, while the other button closes the form with
 * DialogResult Abort.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace EvvaNix
{
    public class ResetPasswordDialog : Form
    {
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel MainTable;
        private Label InfoLabel;
        private Button CleanButton;
        private Button CancelDialogButton;
        private PictureBox BannerBox;
        /// <summary>
        /// Read once per instance before the constructor body runs. It must be non-null, because
        /// the constructor and each LA getter call Equals on it. The match is case-sensitive, so de
        /// yields English.
        /// </summary>
        string Language = Program.LA.Language;

        /// <summary>
        /// Each message comes as an EN and DE pair, and the matching getter below chooses between
        /// them.
        /// </summary>
        string LAInstanceRunningEN = 
"Attention! There are instances of Protectorion running on this computer!\r\n\r\nPlease close all instances of Protectorion before you proceed.";
        string LAInstanceRunningDE =
"Achtung! Auf Ihrem Computer läuft Protectorion bereits!\r\n\r\nBeenden Sie alle Instanzen von Protectorion um fortzufahren.";

        string LADataWillBeDeletedEN =
"Attention! All files, folders and passwords you have in Protectorion will be deleted!\r\n\r\nAre you sure to proceed?";
        string LADataWillBeDeletedDE =
"Achtung! Alle Dateien, Ordner und Passwörter, die Sie in Protectorion haben werden vernichtet!\r\n\r\nMöchten Sie fortfahren?";

        string LADataHaveBeenDeletedEN =
@"Your master password has been reset and your data in Protectorion have been erased. Restart Protectorion in order to specify a new master password.";
        string LADataHaveBeenDeletedDE =
@"Ihr Master Passwort wurde zurückgesetzt und ihre Daten in Protectorion wurden vernichtet. Starten Sie Protectorion neu, um das neue Master Passwort festzulegen.";

        public ResetPasswordDialog()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // These texts replace the designer ones, including InfoLabel's resource text, so
            // layout changes alone do not alter what is shown.
            if (Language.Equals("DE"))
            {
                InfoLabel.Text = "Mit dieser Funktion können Sie das Master Passwort für Protectorion zurücksetzen. Danach können Sie ein neues Master Passwort festlegen.\r\n\r\nWichtig: Alle Daten und Passwörter in Protectorion werden aus Sicherheitsgründen endgültig vernichtet!\r\n\r\nSie können diese Funktion jederzeit unter\r\n'Extras' > 'Passwort vergessen Optionen...'\r\nin Protectorion deaktivieren.";
                CleanButton.Text = "Master Passwort zurücksetzen und alle Daten vernichten";
                CancelDialogButton.Text = "Master Passwort nicht zurücksetzen";
            }
            else
            {
                InfoLabel.Text = "Reset your master password for Protectorion using this function. After resetting you may specify a new master password.\r\n\r\nImportant: All files and passwords in Protectorion will be erased for security reasons!\r\n\r\nYou can deactivate this function anytime using the option\r\n'Extras' > 'Forgot password options...' within Protectorion.";
                CleanButton.Text = "Reset master password and erase all data now";
                CancelDialogButton.Text = "Do not reset master password";
            }
		}

        private bool HasProtectorionConfiguration()
        {
            return true;
        }

        private void CleanButton_Click(object sender, EventArgs e)
        {
            // Cancel on the warning, or closing the box, returns and leaves this dialog open; only
            // OK continues.
            if (MessageBox.Show(LADataWillBeDeleted,
                "Protectorion Eraser", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel) return;

            // The wait cursor is not reset afterwards, since the method ends by exiting the
            // application.
            this.Cursor = Cursors.WaitCursor;
            // Any exception from the notice is swallowed so that Application.Exit still runs.
            try
            {
                MessageBox.Show(LADataHaveBeenDeleted,
                    "Protectorion Encryption Suite", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception) { }
            // Closes every application window once the message loops finish processing, not just
            // this dialog.
            Application.Exit();
        }

        private void CancelDialogButton_Click(object sender, EventArgs e)
        {
        }

        private string ProtectorionDir
        {
            get
            {
                return System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "Protectorion Encryption Suite");
            }
        }

        private string LAInstanceRunning
        {
            get
            {
                if (Language.Equals("DE")) return LAInstanceRunningDE;
                else return LAInstanceRunningEN;
            }
        }

        private string LADataWillBeDeleted
        {
            get
            {
                if (Language.Equals("DE")) return LADataWillBeDeletedDE;
                else return LADataWillBeDeletedEN;
            }
        }

        private string LADataHaveBeenDeleted
        {
            get
            {
                if (Language.Equals("DE")) return LADataHaveBeenDeletedDE;
                else return LADataHaveBeenDeletedEN;
            }
        }

        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only a disposing call releases the designer container; a finalizer call skips it and
			// goes straight to the base class.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResetPasswordDialog));
            this.MainTable = new System.Windows.Forms.TableLayoutPanel();
            this.InfoLabel = new System.Windows.Forms.Label();
            this.CleanButton = new System.Windows.Forms.Button();
            this.CancelDialogButton = new System.Windows.Forms.Button();
            this.BannerBox = new System.Windows.Forms.PictureBox();
            this.MainTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BannerBox)).BeginInit();
            this.SuspendLayout();
            // 
            // MainTable
            // 
            this.MainTable.ColumnCount = 1;
            this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainTable.Controls.Add(this.InfoLabel, 0, 1);
            this.MainTable.Controls.Add(this.CleanButton, 0, 3);
            this.MainTable.Controls.Add(this.CancelDialogButton, 0, 2);
            this.MainTable.Controls.Add(this.BannerBox, 0, 0);
            this.MainTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTable.Location = new System.Drawing.Point(0, 0);
            this.MainTable.Name = "MainTable";
            this.MainTable.RowCount = 4;
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.MainTable.Size = new System.Drawing.Size(376, 385);
            this.MainTable.TabIndex = 1;
            // 
            // InfoLabel
            // 
            this.InfoLabel.AutoSize = true;
            this.InfoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InfoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InfoLabel.ForeColor = System.Drawing.Color.Black;
            this.InfoLabel.Location = new System.Drawing.Point(3, 81);
            this.InfoLabel.Name = "InfoLabel";
            this.InfoLabel.Size = new System.Drawing.Size(370, 240);
            this.InfoLabel.TabIndex = 2;
            this.InfoLabel.Text = resources.GetString("InfoLabel.Text");
            this.InfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CleanButton
            // 
            this.CleanButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CleanButton.Location = new System.Drawing.Point(3, 356);
            this.CleanButton.Name = "CleanButton";
            this.CleanButton.Size = new System.Drawing.Size(370, 26);
            this.CleanButton.TabIndex = 1;
            this.CleanButton.Text = "Clean all Protectorion data now";
            this.CleanButton.UseVisualStyleBackColor = true;
            this.CleanButton.Click += new System.EventHandler(this.CleanButton_Click);
            // 
            // CancelDialogButton
            // 
            this.CancelDialogButton.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.CancelDialogButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CancelDialogButton.Location = new System.Drawing.Point(3, 324);
            this.CancelDialogButton.Name = "CancelDialogButton";
            this.CancelDialogButton.Size = new System.Drawing.Size(370, 26);
            this.CancelDialogButton.TabIndex = 0;
            this.CancelDialogButton.Text = "Do not touch my Protectorion Data and exit";
            this.CancelDialogButton.UseVisualStyleBackColor = true;
            this.CancelDialogButton.Click += new System.EventHandler(this.CancelDialogButton_Click);
            // 
            // BannerBox
            // 
            this.BannerBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BannerBox.BackgroundImage")));
            this.BannerBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BannerBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BannerBox.Location = new System.Drawing.Point(0, 0);
            this.BannerBox.Margin = new System.Windows.Forms.Padding(0);
            this.BannerBox.Name = "BannerBox";
            this.BannerBox.Size = new System.Drawing.Size(376, 81);
            this.BannerBox.TabIndex = 3;
            this.BannerBox.TabStop = false;
            // 
            // ResetPasswordDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(376, 385);
            this.Controls.Add(this.MainTable);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ResetPasswordDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.MainTable.ResumeLayout(false);
            this.MainTable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BannerBox)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
