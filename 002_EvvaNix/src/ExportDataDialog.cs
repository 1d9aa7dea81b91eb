/*
 * Shows a fixed-size, always-on-top window where the user picks a folder with a folder browser.
 * The chosen path is read back through ExportLocation. The OK button closes the window with
 * DialogResult.OK, and Cancel closes it with DialogResult.Cancel. The constructor builds the
 * controls first, then replaces their designer texts with strings from Program.LA.
 * SetControlsStatus runs when the window is shown and after each browse, so OK is usable only
 * while a path is set.
 */
using System;
using System.Windows.Forms;

namespace EvvaNix
{


	public class ExportDataDialog : Form
	{
		private System.ComponentModel.IContainer components;
		private TableLayoutPanel MainTable;
		private GroupBox InfoBox;
		private Label InfoLabel;
		private PictureBox InfoIconBox;
		private GroupBox LocationBox;
		private TableLayoutPanel ExportLocationTable;
		private TextBox ExportLocationEdit;
		private Button ExportLocationButton;
		private PictureBox LocationIconBox;
		private Button CancelDialogButton;
		private Button OKButton;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportDataDialog));
			MainTable = new TableLayoutPanel();
			InfoBox = new GroupBox();
			InfoLabel = new Label();
			InfoIconBox = new PictureBox();
			LocationBox = new GroupBox();
			ExportLocationTable = new TableLayoutPanel();
			ExportLocationEdit = new TextBox();
			ExportLocationButton = new Button();
			LocationIconBox = new PictureBox();
			CancelDialogButton = new Button();
			OKButton = new Button();
			MainTable.SuspendLayout();
			InfoBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)InfoIconBox).BeginInit();
			LocationBox.SuspendLayout();
			ExportLocationTable.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)LocationIconBox).BeginInit();
			SuspendLayout();
			//
			//MainTable
			//
			MainTable.ColumnCount = 4;
			MainTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 26.0f));
			MainTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.0f));
			MainTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.0f));
			MainTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 26.0f));
			MainTable.Controls.Add(InfoBox, 1, 0);
			MainTable.Controls.Add(InfoIconBox, 0, 0);
			MainTable.Controls.Add(LocationBox, 1, 1);
			MainTable.Controls.Add(LocationIconBox, 0, 1);
			MainTable.Controls.Add(CancelDialogButton, 0, 2);
			MainTable.Controls.Add(OKButton, 2, 2);
			MainTable.Dock = DockStyle.Fill;
			MainTable.Location = new System.Drawing.Point(0, 0);
			MainTable.Name = "MainTable";
			MainTable.RowCount = 3;
			MainTable.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0f));
			MainTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 53.0f));
			MainTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 34.0f));
			MainTable.Size = new System.Drawing.Size(590, 236);
			MainTable.TabIndex = 1;
			//
			//InfoBox
			//
			MainTable.SetColumnSpan(InfoBox, 3);
			InfoBox.Controls.Add(InfoLabel);
			InfoBox.Dock = DockStyle.Fill;
			InfoBox.Location = new System.Drawing.Point(29, 3);
			InfoBox.Name = "InfoBox";
			InfoBox.Size = new System.Drawing.Size(558, 143);
			InfoBox.TabIndex = 1;
			InfoBox.TabStop = false;
			//
			//InfoLabel
			//
			InfoLabel.AutoSize = true;
			InfoLabel.Dock = DockStyle.Fill;
			InfoLabel.Location = new System.Drawing.Point(3, 16);
			InfoLabel.Name = "InfoLabel";
			InfoLabel.Size = new System.Drawing.Size(214, 13);
			InfoLabel.TabIndex = 0;
			InfoLabel.Text = "Willkommen beim Raldevan Daten Export";
			//
			//InfoIconBox
			//
			InfoIconBox.BackgroundImage = (System.Drawing.Image)resources.GetObject("InfoIconBox.BackgroundImage");
			InfoIconBox.BackgroundImageLayout = ImageLayout.None;
			InfoIconBox.Dock = DockStyle.Fill;
			InfoIconBox.Location = new System.Drawing.Point(5, 13);
			InfoIconBox.Margin = new Padding(5, 13, 3, 3);
			InfoIconBox.Name = "InfoIconBox";
			InfoIconBox.Size = new System.Drawing.Size(18, 133);
			InfoIconBox.TabIndex = 2;
			InfoIconBox.TabStop = false;
			//
			//LocationBox
			//
			MainTable.SetColumnSpan(LocationBox, 3);
			LocationBox.Controls.Add(ExportLocationTable);
			LocationBox.Dock = DockStyle.Fill;
			LocationBox.Location = new System.Drawing.Point(29, 152);
			LocationBox.Name = "LocationBox";
			LocationBox.Size = new System.Drawing.Size(558, 47);
			LocationBox.TabIndex = 3;
			LocationBox.TabStop = false;
			LocationBox.Text = "Install Location";
			//
			//ExportLocationTable
			//
			ExportLocationTable.ColumnCount = 2;
			ExportLocationTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 86.58537f));
			ExportLocationTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 13.41463f));
			ExportLocationTable.Controls.Add(ExportLocationEdit, 0, 0);
			ExportLocationTable.Controls.Add(ExportLocationButton, 1, 0);
			ExportLocationTable.Dock = DockStyle.Fill;
			ExportLocationTable.Location = new System.Drawing.Point(3, 16);
			ExportLocationTable.Margin = new Padding(0);
			ExportLocationTable.Name = "ExportLocationTable";
			ExportLocationTable.RowCount = 1;
			ExportLocationTable.RowStyles.Add(new RowStyle(SizeType.Percent, 50.0f));
			ExportLocationTable.Size = new System.Drawing.Size(552, 28);
			ExportLocationTable.TabIndex = 0;
			//
			//ExportLocationEdit
			//
			ExportLocationEdit.Dock = DockStyle.Fill;
			ExportLocationEdit.Location = new System.Drawing.Point(3, 3);
			ExportLocationEdit.MaxLength = 256;
			ExportLocationEdit.Name = "ExportLocationEdit";
			ExportLocationEdit.ReadOnly = true;
			ExportLocationEdit.Size = new System.Drawing.Size(471, 20);
			ExportLocationEdit.TabIndex = 0;
			//
			//ExportLocationButton
			//
			ExportLocationButton.Dock = DockStyle.Fill;
			ExportLocationButton.Location = new System.Drawing.Point(477, 0);
			ExportLocationButton.Margin = new Padding(0);
			ExportLocationButton.Name = "ExportLocationButton";
			ExportLocationButton.Size = new System.Drawing.Size(75, 28);
			ExportLocationButton.TabIndex = 1;
			ExportLocationButton.Text = "...";
			ExportLocationButton.UseVisualStyleBackColor = true;
			ExportLocationButton.Click += new System.EventHandler(ExportLocationButton_Click);
			//
			//LocationIconBox
			//
			LocationIconBox.BackgroundImage = (System.Drawing.Image)resources.GetObject("LocationIconBox.BackgroundImage");
			LocationIconBox.BackgroundImageLayout = ImageLayout.None;
			LocationIconBox.Dock = DockStyle.Fill;
			LocationIconBox.Location = new System.Drawing.Point(5, 175);
			LocationIconBox.Margin = new Padding(5, 26, 3, 3);
			LocationIconBox.Name = "LocationIconBox";
			LocationIconBox.Size = new System.Drawing.Size(18, 24);
			LocationIconBox.TabIndex = 4;
			LocationIconBox.TabStop = false;
			//
			//CancelDialogButton
			//
			MainTable.SetColumnSpan(CancelDialogButton, 2);
			CancelDialogButton.DialogResult = DialogResult.Cancel;
			CancelDialogButton.Dock = DockStyle.Fill;
			CancelDialogButton.Location = new System.Drawing.Point(3, 205);
			CancelDialogButton.Name = "CancelDialogButton";
			CancelDialogButton.Size = new System.Drawing.Size(289, 28);
			CancelDialogButton.TabIndex = 5;
			CancelDialogButton.Text = "Cancel";
			CancelDialogButton.UseVisualStyleBackColor = true;
			//
			//OKButton
			//
			MainTable.SetColumnSpan(OKButton, 2);
			OKButton.DialogResult = DialogResult.OK;
			OKButton.Dock = DockStyle.Fill;
			OKButton.Location = new System.Drawing.Point(298, 205);
			OKButton.Name = "OKButton";
			OKButton.Size = new System.Drawing.Size(289, 28);
			OKButton.TabIndex = 6;
			OKButton.Text = "Install Raldevan ToGo";
			OKButton.UseVisualStyleBackColor = true;
			//
			//ExportDataDialog
			//
			AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = System.Drawing.SystemColors.InactiveCaption;
			ClientSize = new System.Drawing.Size(590, 236);
			Controls.Add(MainTable);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "ExportDataDialog";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "ExportDataDialog";
			TopMost = true;
			Shown += new System.EventHandler(ExportDataDialog_Shown);
			MainTable.ResumeLayout(false);
			InfoBox.ResumeLayout(false);
			InfoBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)InfoIconBox).EndInit();
			LocationBox.ResumeLayout(false);
			ExportLocationTable.ResumeLayout(false);
			ExportLocationTable.PerformLayout();
			((System.ComponentModel.ISupportInitialize)LocationIconBox).EndInit();
			ResumeLayout(false);
		}

		public ExportDataDialog()
		{
			InitializeComponent();
			// This must run after InitializeComponent, because it writes to controls that
			// InitializeComponent creates.
			InitializeLanguage();
		}

		public void InitializeLanguage()
		{
			this.Text = Program.LA.EDDCaption;
			InfoLabel.Text = Program.LA.EDDInfoLabel;
			LocationBox.Text = Program.LA.EDDLocationBox;
			OKButton.Text = Program.LA.EDDOKButton;
			CancelDialogButton.Text = Program.LA.EDDCancelDialogButton;
		}

		/// <summary>
		/// A value set before showing is checked by the Shown handler; a value set later leaves the
		/// OK state unchanged until the next browse.
		/// </summary>
		public string ExportLocation {
			get { return ExportLocationEdit.Text; }
			set { ExportLocationEdit.Text = value; }
		}

		/// <summary>
		/// OK is enabled only while a path is set. The edit box is read-only, so the path changes
		/// only through the browse button or the ExportLocation setter.
		/// </summary>
		void SetControlsStatus()
		{
			OKButton.Enabled = true;
			if (string.IsNullOrEmpty(ExportLocation)) {
				OKButton.Enabled = false;
			}
		}

		/// <summary>
		/// Cancelling the browser keeps the previous path. The browser is disposed before the OK
		/// state is recomputed.
		/// </summary>
		private void ExportLocationButton_Click(object sender, EventArgs e)
		{
			FolderBrowserDialog FBD = new FolderBrowserDialog();
			FBD.RootFolder = Environment.SpecialFolder.Personal;
			FBD.RootFolder = Environment.SpecialFolder.MyComputer;
			if (FBD.ShowDialog() == DialogResult.OK) {
				ExportLocation = FBD.SelectedPath;
			}
			FBD.Dispose();
			SetControlsStatus();
		}

		/// <summary>
		/// Activate brings the window to the foreground, and the status check here covers any path
		/// preset through ExportLocation.
		/// </summary>
		private void ExportDataDialog_Shown(object sender, EventArgs e)
		{
			this.Activate();
			SetControlsStatus();
		}

	}


}
