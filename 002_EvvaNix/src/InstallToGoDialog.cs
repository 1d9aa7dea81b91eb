/*
 * Dialog that asks for a folder to install into. The path field is read-only, so the path changes
 * only through the folder browser button or the InstallLocation setter. After each browse, and
 * when the dialog is first shown, the OK button is enabled only if a path is set. OK and Cancel
 * close the dialog through their DialogResult values.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace EvvaNix
{
	public class InstallToGoDialog : System.Windows.Forms.Form
	{
		private IContainer components = null;
		private TableLayoutPanel MainTable;
		private GroupBox InfoBox;
		private PictureBox InfoIconBox;
		private GroupBox LocationBox;
		private TableLayoutPanel InstallLocationTable;
		private TextBox InstallLocationEdit;
		private Button InstallLocationButton;
		private PictureBox LocationIconBox;
		private Button CancelDialogButton;
		private Button OKButton;
		private Label InfoLabel;
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EvvaNix.InstallToGoDialog));
			this.MainTable = new System.Windows.Forms.TableLayoutPanel();
			this.InfoBox = new System.Windows.Forms.GroupBox();
			this.InfoLabel = new System.Windows.Forms.Label();
			this.InfoIconBox = new System.Windows.Forms.PictureBox();
			this.LocationBox = new System.Windows.Forms.GroupBox();
			this.InstallLocationTable = new System.Windows.Forms.TableLayoutPanel();
			this.InstallLocationEdit = new System.Windows.Forms.TextBox();
			this.InstallLocationButton = new System.Windows.Forms.Button();
			this.LocationIconBox = new System.Windows.Forms.PictureBox();
			this.CancelDialogButton = new System.Windows.Forms.Button();
			this.OKButton = new System.Windows.Forms.Button();
			this.MainTable.SuspendLayout();
			this.InfoBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.InfoIconBox).BeginInit();
			this.LocationBox.SuspendLayout();
			this.InstallLocationTable.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.LocationIconBox).BeginInit();
			this.SuspendLayout();
			this.MainTable.ColumnCount = 4;
			this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 26f));
			this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 26f));
			this.MainTable.Controls.Add(this.InfoBox, 1, 0);
			this.MainTable.Controls.Add(this.InfoIconBox, 0, 0);
			this.MainTable.Controls.Add(this.LocationBox, 1, 1);
			this.MainTable.Controls.Add(this.LocationIconBox, 0, 1);
			this.MainTable.Controls.Add(this.CancelDialogButton, 0, 2);
			this.MainTable.Controls.Add(this.OKButton, 2, 2);
			this.MainTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MainTable.Location = new System.Drawing.Point(0, 0);
			this.MainTable.Name = "MainTable";
			this.MainTable.RowCount = 3;
			this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53f));
			this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34f));
			this.MainTable.Size = new System.Drawing.Size(590, 208);
			this.MainTable.TabIndex = 0;
			this.MainTable.SetColumnSpan(this.InfoBox, 3);
			this.InfoBox.Controls.Add(this.InfoLabel);
			this.InfoBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.InfoBox.Location = new System.Drawing.Point(29, 3);
			this.InfoBox.Name = "InfoBox";
			this.InfoBox.Size = new System.Drawing.Size(558, 115);
			this.InfoBox.TabIndex = 1;
			this.InfoBox.TabStop = false;
			this.InfoLabel.AutoSize = true;
			this.InfoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.InfoLabel.Location = new System.Drawing.Point(3, 16);
			this.InfoLabel.Name = "InfoLabel";
			this.InfoLabel.Size = new System.Drawing.Size(376, 78);
			this.InfoLabel.TabIndex = 0;
			this.InfoLabel.Text = resources.GetString("InfoLabel.Text");
			this.InfoIconBox.BackgroundImage = (System.Drawing.Image)resources.GetObject("InfoIconBox.BackgroundImage");
			this.InfoIconBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.InfoIconBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.InfoIconBox.Location = new System.Drawing.Point(5, 13);
			this.InfoIconBox.Margin = new System.Windows.Forms.Padding(5, 13, 3, 3);
			this.InfoIconBox.Name = "InfoIconBox";
			this.InfoIconBox.Size = new System.Drawing.Size(18, 105);
			this.InfoIconBox.TabIndex = 2;
			this.InfoIconBox.TabStop = false;
			this.MainTable.SetColumnSpan(this.LocationBox, 3);
			this.LocationBox.Controls.Add(this.InstallLocationTable);
			this.LocationBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LocationBox.Location = new System.Drawing.Point(29, 124);
			this.LocationBox.Name = "LocationBox";
			this.LocationBox.Size = new System.Drawing.Size(558, 47);
			this.LocationBox.TabIndex = 3;
			this.LocationBox.TabStop = false;
			this.LocationBox.Text = "Install Location";
			this.InstallLocationTable.ColumnCount = 2;
			this.InstallLocationTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 86.58537f));
			this.InstallLocationTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.41463f));
			this.InstallLocationTable.Controls.Add(this.InstallLocationEdit, 0, 0);
			this.InstallLocationTable.Controls.Add(this.InstallLocationButton, 1, 0);
			this.InstallLocationTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.InstallLocationTable.Location = new System.Drawing.Point(3, 16);
			this.InstallLocationTable.Margin = new System.Windows.Forms.Padding(0);
			this.InstallLocationTable.Name = "InstallLocationTable";
			this.InstallLocationTable.RowCount = 1;
			this.InstallLocationTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
			this.InstallLocationTable.Size = new System.Drawing.Size(552, 28);
			this.InstallLocationTable.TabIndex = 0;
			this.InstallLocationEdit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.InstallLocationEdit.Location = new System.Drawing.Point(3, 3);
			this.InstallLocationEdit.MaxLength = 256;
			this.InstallLocationEdit.Name = "InstallLocationEdit";
			this.InstallLocationEdit.ReadOnly = true;
			this.InstallLocationEdit.Size = new System.Drawing.Size(471, 20);
			this.InstallLocationEdit.TabIndex = 0;
			this.InstallLocationButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.InstallLocationButton.Location = new System.Drawing.Point(477, 0);
			this.InstallLocationButton.Margin = new System.Windows.Forms.Padding(0);
			this.InstallLocationButton.Name = "InstallLocationButton";
			this.InstallLocationButton.Size = new System.Drawing.Size(75, 28);
			this.InstallLocationButton.TabIndex = 1;
			this.InstallLocationButton.Text = "...";
			this.InstallLocationButton.UseVisualStyleBackColor = true;
			this.InstallLocationButton.Click += new System.EventHandler(this.InstallLocationButton_Click);
			this.LocationIconBox.BackgroundImage = (System.Drawing.Image)resources.GetObject("LocationIconBox.BackgroundImage");
			this.LocationIconBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.LocationIconBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LocationIconBox.Location = new System.Drawing.Point(5, 147);
			this.LocationIconBox.Margin = new System.Windows.Forms.Padding(5, 26, 3, 3);
			this.LocationIconBox.Name = "LocationIconBox";
			this.LocationIconBox.Size = new System.Drawing.Size(18, 24);
			this.LocationIconBox.TabIndex = 4;
			this.LocationIconBox.TabStop = false;
			this.MainTable.SetColumnSpan(this.CancelDialogButton, 2);
			this.CancelDialogButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelDialogButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CancelDialogButton.Location = new System.Drawing.Point(3, 177);
			this.CancelDialogButton.Name = "CancelDialogButton";
			this.CancelDialogButton.Size = new System.Drawing.Size(289, 28);
			this.CancelDialogButton.TabIndex = 5;
			this.CancelDialogButton.Text = "Cancel";
			this.CancelDialogButton.UseVisualStyleBackColor = true;
			this.MainTable.SetColumnSpan(this.OKButton, 2);
			this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OKButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.OKButton.Location = new System.Drawing.Point(298, 177);
			this.OKButton.Name = "OKButton";
			this.OKButton.Size = new System.Drawing.Size(289, 28);
			this.OKButton.TabIndex = 6;
			this.OKButton.Text = "Install Protectorion ToGo";
			this.OKButton.UseVisualStyleBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.ClientSize = new System.Drawing.Size(590, 208);
			this.Controls.Add(this.MainTable);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "InstallToGoDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "    Install Protectorion ToGo";
			this.TopMost = true;
			this.Shown += new System.EventHandler(this.InstallToGoDialog_Shown);
			this.MainTable.ResumeLayout(false);
			this.InfoBox.ResumeLayout(false);
			this.InfoBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.InfoIconBox).EndInit();
			this.LocationBox.ResumeLayout(false);
			this.InstallLocationTable.ResumeLayout(false);
			this.InstallLocationTable.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.LocationIconBox).EndInit();
			this.ResumeLayout(false);
		}
		public InstallToGoDialog()
		{
			this.InitializeComponent();
			// Runs after InitializeComponent so that the localized texts replace the designer's
			// default captions.
			this.InitializeLanguage();
		}
		public void InitializeLanguage()
		{
			this.Text = Program.LA.ITGDCaption;
			this.InfoLabel.Text = Program.LA.ITGDInfoLabel;
			this.LocationBox.Text = Program.LA.ITGDLocationBox;
			this.OKButton.Text = Program.LA.ITGDOKButton;
			this.CancelDialogButton.Text = Program.LA.ITGDCancelDialogButton;
		}
		public string InstallLocation
		{
			get
			{
				return this.InstallLocationEdit.Text;
			}
			set
			{
				this.InstallLocationEdit.Text = value;
			}
		}
		private void SetControlsStatus()
		{
			this.OKButton.Enabled = true;
			if (string.IsNullOrEmpty(this.InstallLocation))
			{
				this.OKButton.Enabled = false;
			}
		}
		private void InstallLocationButton_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.FolderBrowserDialog folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			// Browsing starts at the computer root, so a folder on any drive can be picked.
			folderBrowserDialog.RootFolder = System.Environment.SpecialFolder.MyComputer;
			if (folderBrowserDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				this.InstallLocation = folderBrowserDialog.SelectedPath;
			}
			// Also runs when browsing is cancelled; the previous path then stays and still decides
			// whether OK is enabled.
			this.SetControlsStatus();
		}
		private void InstallToGoDialog_Shown(object sender, EventArgs e)
		{
			this.SetControlsStatus();
			// The dialog's initial OK state is set here because the location can be preset through
			// InstallLocation before it is shown.
			base.Activate();
		}
	}
}
