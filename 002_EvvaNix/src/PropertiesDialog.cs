/*
 * Shows the figures of a RecursiveFileInfo in a two-group table, sizes first and counts second,
 * with four rows in each group in a set order. InitializeLanguage and SetProperties reach those
 * rows only by group and item index. A caller sets InterfaceMode and PathLocation, may call
 * SetFont (which also reloads the texts), then passes the data to SetProperties. That call fills
 * the value column and colours the status line. Escape acts as the Close button.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvvaNix {
	public class PropertiesDialog : System.Windows.Forms.Form {
		private System.Windows.Forms.GroupBox PropertiesBox;
		private System.Windows.Forms.ListView PropertiesListView;
		private System.Windows.Forms.ColumnHeader LabelHeader;
		private System.Windows.Forms.ColumnHeader ValueHeader;
		private System.Windows.Forms.TableLayoutPanel MainTable;
		private System.Windows.Forms.Button CloseButton;
		private System.Windows.Forms.GroupBox LocationBox;
		private System.Windows.Forms.Label StatusLabel;
		private System.Windows.Forms.Panel LocationLabelPanel;
		private System.Windows.Forms.Label LocationLabel;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Backing field for InterfaceMode, which decides whether SetProperties treats the document
		/// figures as including the unencrypted ones.
		/// </summary>
		private bool _interfacemode;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing )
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
			System.Windows.Forms.ListViewGroup listViewGroup3 = new System.Windows.Forms.ListViewGroup("Size of", System.Windows.Forms.HorizontalAlignment.Left);
			System.Windows.Forms.ListViewGroup listViewGroup4 = new System.Windows.Forms.ListViewGroup("Number of", System.Windows.Forms.HorizontalAlignment.Left);
			System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem(new string[] {
            "Encrypted Documents",
            "0"}, -1);
			System.Windows.Forms.ListViewItem listViewItem10 = new System.Windows.Forms.ListViewItem(new string[] {
            "Unencrypted Documents",
            "0"}, -1, System.Drawing.Color.Empty, System.Drawing.SystemColors.Control, null);
			System.Windows.Forms.ListViewItem listViewItem11 = new System.Windows.Forms.ListViewItem(new string[] {
            "Versions",
            "0"}, -1);
			System.Windows.Forms.ListViewItem listViewItem12 = new System.Windows.Forms.ListViewItem(new string[] {
            "Total Size (rounded)",
            "0"}, -1, System.Drawing.Color.Empty, System.Drawing.SystemColors.Control, new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
			System.Windows.Forms.ListViewItem listViewItem13 = new System.Windows.Forms.ListViewItem(new string[] {
            "Encrypted Documents",
            "0"}, -1);
			System.Windows.Forms.ListViewItem listViewItem14 = new System.Windows.Forms.ListViewItem(new string[] {
            "Unencrypted Documents",
            "0"}, -1, System.Drawing.Color.Empty, System.Drawing.SystemColors.Control, null);
			System.Windows.Forms.ListViewItem listViewItem15 = new System.Windows.Forms.ListViewItem(new string[] {
            "Versions",
            "0"}, -1);
			System.Windows.Forms.ListViewItem listViewItem16 = new System.Windows.Forms.ListViewItem(new string[] {
            "Total Number",
            "0"}, -1, System.Drawing.Color.Empty, System.Drawing.SystemColors.Control, new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PropertiesDialog));
			this.PropertiesBox = new System.Windows.Forms.GroupBox();
			this.PropertiesListView = new System.Windows.Forms.ListView();
			this.LabelHeader = new System.Windows.Forms.ColumnHeader();
			this.ValueHeader = new System.Windows.Forms.ColumnHeader();
			this.MainTable = new System.Windows.Forms.TableLayoutPanel();
			this.StatusLabel = new System.Windows.Forms.Label();
			this.CloseButton = new System.Windows.Forms.Button();
			this.LocationBox = new System.Windows.Forms.GroupBox();
			this.LocationLabelPanel = new System.Windows.Forms.Panel();
			this.LocationLabel = new System.Windows.Forms.Label();
			this.PropertiesBox.SuspendLayout();
			this.MainTable.SuspendLayout();
			this.LocationBox.SuspendLayout();
			this.LocationLabelPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// PropertiesBox
			// 
			this.PropertiesBox.Controls.Add(this.PropertiesListView);
			this.PropertiesBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PropertiesBox.Location = new System.Drawing.Point(3, 51);
			this.PropertiesBox.Name = "PropertiesBox";
			this.PropertiesBox.Size = new System.Drawing.Size(598, 262);
			this.PropertiesBox.TabIndex = 2;
			this.PropertiesBox.TabStop = false;
			// 
			// PropertiesListView
			// 
			this.PropertiesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.LabelHeader,
            this.ValueHeader});
			this.PropertiesListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PropertiesListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			listViewGroup3.Header = "Size of";
			listViewGroup3.Name = "SizeGroup";
			listViewGroup4.Header = "Number of";
			listViewGroup4.Name = "NumberHeader";
			this.PropertiesListView.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup3,
            listViewGroup4});
			this.PropertiesListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			listViewItem9.Group = listViewGroup3;
			listViewItem10.Group = listViewGroup3;
			listViewItem11.Group = listViewGroup3;
			listViewItem12.Group = listViewGroup3;
			listViewItem13.Group = listViewGroup4;
			listViewItem14.Group = listViewGroup4;
			listViewItem15.Group = listViewGroup4;
			listViewItem16.Group = listViewGroup4;
			this.PropertiesListView.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem9,
            listViewItem10,
            listViewItem11,
            listViewItem12,
            listViewItem13,
            listViewItem14,
            listViewItem15,
            listViewItem16});
			this.PropertiesListView.Location = new System.Drawing.Point(3, 16);
			this.PropertiesListView.Name = "PropertiesListView";
			this.PropertiesListView.Size = new System.Drawing.Size(592, 243);
			this.PropertiesListView.TabIndex = 1;
			this.PropertiesListView.UseCompatibleStateImageBehavior = false;
			this.PropertiesListView.View = System.Windows.Forms.View.Details;
			this.PropertiesListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
			// 
			// LabelHeader
			// 
			this.LabelHeader.Text = "Property";
			this.LabelHeader.Width = 400;
			// 
			// ValueHeader
			// 
			this.ValueHeader.Text = "Value";
			this.ValueHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.ValueHeader.Width = 160;
			// 
			// MainTable
			// 
			this.MainTable.ColumnCount = 1;
			this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.MainTable.Controls.Add(this.StatusLabel, 0, 2);
			this.MainTable.Controls.Add(this.PropertiesBox, 0, 1);
			this.MainTable.Controls.Add(this.CloseButton, 0, 3);
			this.MainTable.Controls.Add(this.LocationBox, 0, 0);
			this.MainTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MainTable.Location = new System.Drawing.Point(0, 0);
			this.MainTable.Name = "MainTable";
			this.MainTable.RowCount = 4;
			this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
			this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.MainTable.Size = new System.Drawing.Size(604, 372);
			this.MainTable.TabIndex = 3;
			// 
			// StatusLabel
			// 
			this.StatusLabel.AutoSize = true;
			this.StatusLabel.BackColor = System.Drawing.SystemColors.Window;
			this.StatusLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.StatusLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.StatusLabel.Location = new System.Drawing.Point(3, 316);
			this.StatusLabel.Name = "StatusLabel";
			this.StatusLabel.Size = new System.Drawing.Size(598, 24);
			this.StatusLabel.TabIndex = 4;
			this.StatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// CloseButton
			// 
			this.CloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CloseButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CloseButton.Location = new System.Drawing.Point(3, 343);
			this.CloseButton.Name = "CloseButton";
			this.CloseButton.Size = new System.Drawing.Size(598, 26);
			this.CloseButton.TabIndex = 0;
			this.CloseButton.Text = "Close";
			this.CloseButton.UseVisualStyleBackColor = true;
			this.CloseButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
			// 
			// LocationBox
			// 
			this.LocationBox.Controls.Add(this.LocationLabelPanel);
			this.LocationBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LocationBox.Location = new System.Drawing.Point(3, 3);
			this.LocationBox.Name = "LocationBox";
			this.LocationBox.Size = new System.Drawing.Size(598, 42);
			this.LocationBox.TabIndex = 3;
			this.LocationBox.TabStop = false;
			this.LocationBox.Text = "Location";
			// 
			// LocationLabelPanel
			// 
			this.LocationLabelPanel.Controls.Add(this.LocationLabel);
			this.LocationLabelPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LocationLabelPanel.Location = new System.Drawing.Point(3, 16);
			this.LocationLabelPanel.Name = "LocationLabelPanel";
			this.LocationLabelPanel.Size = new System.Drawing.Size(592, 23);
			this.LocationLabelPanel.TabIndex = 0;
			// 
			// LocationLabel
			// 
			// Not AutoSize: under Mono an AutoSize label keeps its first narrow width and wraps
			// the location into a column of letters; docked, it fills the box.
			this.LocationLabel.AutoSize = false;
			this.LocationLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LocationLabel.Location = new System.Drawing.Point(0, 0);
			this.LocationLabel.MinimumSize = new System.Drawing.Size(10, 20);
			this.LocationLabel.Name = "LocationLabel";
			this.LocationLabel.Size = new System.Drawing.Size(10, 20);
			this.LocationLabel.TabIndex = 0;
			// 
			// PropertiesDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(604, 372);
			this.Controls.Add(this.MainTable);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(1024, 440);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(620, 410);
			this.Name = "PropertiesDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Properties";
			this.TopMost = true;
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
			this.PropertiesBox.ResumeLayout(false);
			this.MainTable.ResumeLayout(false);
			this.MainTable.PerformLayout();
			this.LocationBox.ResumeLayout(false);
			this.LocationLabelPanel.ResumeLayout(false);
			this.LocationLabelPanel.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		public PropertiesDialog() {
			InitializeComponent();
		}

		/// <summary>
		/// Applies the font to every control that shows changing text, then reloads the localized
		/// labels so they are redrawn with it.
		/// </summary>
		public void SetFont(Font font) {
			PropertiesListView.Font = font;
			CloseButton.Font = font;
			LocationBox.Font = font;
			LocationLabel.Font = font;
			StatusLabel.Font = font;
			InitializeLanguage();
		}

		/// <summary>
		/// Overwrites the designer's English labels with Program.LA texts. The group and item
		/// indexes follow the order in which InitializeComponent adds the groups and items, so
		/// reordering them there moves each text to a different row. Only the label column is
		/// changed; the values stay as SetProperties set them.
		/// </summary>
		public void InitializeLanguage() {
			this.Text = Program.LA.PRDCaption;
			LocationBox.Text = Program.LA.PRDLocationBox;
			PropertiesListView.Groups[0].Header = Program.LA.PRDSizeGroup;
			PropertiesListView.Groups[0].Items[0].Text = Program.LA.PRDSizeGroup1;
			PropertiesListView.Groups[0].Items[1].Text = Program.LA.PRDSizeGroup2;
			PropertiesListView.Groups[0].Items[2].Text = Program.LA.PRDSizeGroup3;
			PropertiesListView.Groups[0].Items[3].Text = Program.LA.PRDSizeGroup4;
			PropertiesListView.Groups[1].Header = Program.LA.PRDNumberGroup;
			PropertiesListView.Groups[1].Items[0].Text = Program.LA.PRDNumberGroup1;
			PropertiesListView.Groups[1].Items[1].Text = Program.LA.PRDNumberGroup2;
			PropertiesListView.Groups[1].Items[2].Text = Program.LA.PRDNumberGroup3;
			PropertiesListView.Groups[1].Items[3].Text = Program.LA.PRDNumberGroup4;
			CloseButton.Text = Program.LA.PRDCloseButton;
		}

		/// <summary>
		/// Size cells all use one rule. Above 10000 the size goes through MetaData.ToMBSizeString.
		/// Otherwise the cell shows the localized less-than text plus 0.01 MB when the matching
		/// count is above zero, and 0.00 MB when it is not. For example, size 4096 with count 3
		/// gives the less-than text, and size 0 with count 0 gives 0.00 MB.
		/// </summary>
		public void SetProperties(RecursiveFileInfo rfi) {
			if(rfi.HasError) {
				StatusLabel.ForeColor = Color.DarkRed;
				StatusLabel.Text = Program.LA.PRDScanInterupted;
			} else {
				StatusLabel.ForeColor = Color.Green;
				StatusLabel.Text = Program.LA.PRDScanCompleted;
			}
			long size = 0;
			int count = 0;
			// In this mode documents, unencrypted and versions are separate sets, so both totals
			// add all three.
			if(InterfaceMode) {
				// Size rows
				size = rfi.DocumentsSize;
				count = rfi.NumDocuments;
				PropertiesListView.Groups[0].Items[0].SubItems[1].Text = size > 10000 ? MetaData.ToMBSizeString(size) : count > 0 ? Program.LA.PRDLessThan + " 0.01 MB" : "0.00 MB";
				size = rfi.UnencryptedSize;
				count = rfi.NumUnencrypted;
				PropertiesListView.Groups[0].Items[1].SubItems[1].Text = size > 10000 ? MetaData.ToMBSizeString(size) : count > 0 ? Program.LA.PRDLessThan + " 0.01 MB" : "0.00 MB";
				size = rfi.VersionsSize;
				count = rfi.NumVersions;
				PropertiesListView.Groups[0].Items[2].SubItems[1].Text = size > 10000 ? MetaData.ToMBSizeString(size) : count > 0 ? Program.LA.PRDLessThan + " 0.01 MB" : "0.00 MB";
				// For example, 30000 + 20000 + 5000 gives a total of 55000, which is above 10000
				// and so is formatted by ToMBSizeString.
				size = rfi.UnencryptedSize + rfi.DocumentsSize + rfi.VersionsSize;
				count = rfi.NumUnencrypted + rfi.NumDocuments + rfi.NumVersions;
				PropertiesListView.Groups[0].Items[3].SubItems[1].Text = size > 10000 ? MetaData.ToMBSizeString(size) : count > 0 ? Program.LA.PRDLessThan + " 0.01 MB" : "0.00 MB";
				// Number rows
				PropertiesListView.Groups[1].Items[0].SubItems[1].Text = (rfi.NumDocuments).ToString();
				PropertiesListView.Groups[1].Items[1].SubItems[1].Text = rfi.NumUnencrypted.ToString();
				PropertiesListView.Groups[1].Items[2].SubItems[1].Text = rfi.NumVersions.ToString();
				PropertiesListView.Groups[1].Items[3].SubItems[1].Text = (rfi.NumUnencrypted + rfi.NumDocuments + rfi.NumVersions).ToString();
			} else {
				// Size rows
				// Here the document figures include the unencrypted ones (see the number rows).
				size = rfi.DocumentsSize - rfi.UnencryptedSize;
				// The encrypted row is a difference. DocumentsSize 50000 with UnencryptedSize
				// 20000 gives 30000, and the count is reduced in the same way.
				count = rfi.NumDocuments - rfi.NumUnencrypted;
				PropertiesListView.Groups[0].Items[0].SubItems[1].Text = size > 10000 ? MetaData.ToMBSizeString(size) : count > 0 ? Program.LA.PRDLessThan + " 0.01 MB" : "0.00 MB";
				size = rfi.UnencryptedSize;
				count = rfi.NumUnencrypted;
				PropertiesListView.Groups[0].Items[1].SubItems[1].Text = size > 10000 ? MetaData.ToMBSizeString(size) : count > 0 ? Program.LA.PRDLessThan + " 0.01 MB" : "0.00 MB";
				size = rfi.VersionsSize;
				count = rfi.NumVersions;
				PropertiesListView.Groups[0].Items[2].SubItems[1].Text = size > 10000 ? MetaData.ToMBSizeString(size) : count > 0 ? Program.LA.PRDLessThan + " 0.01 MB" : "0.00 MB";
				// UnencryptedSize is left out because DocumentsSize already holds it. With 50000
				// in documents and 5000 in versions, the total is 55000.
				size = rfi.DocumentsSize + rfi.VersionsSize;
				count = rfi.NumDocuments + rfi.NumVersions;
				PropertiesListView.Groups[0].Items[3].SubItems[1].Text = size > 10000 ? MetaData.ToMBSizeString(size) : count > 0 ? Program.LA.PRDLessThan + " 0.01 MB" : "0.00 MB";
				// Number rows
				PropertiesListView.Groups[1].Items[0].SubItems[1].Text = (rfi.NumDocuments - rfi.NumUnencrypted).ToString();
				PropertiesListView.Groups[1].Items[1].SubItems[1].Text = rfi.NumUnencrypted.ToString();
				PropertiesListView.Groups[1].Items[2].SubItems[1].Text = rfi.NumVersions.ToString();
				// NumDocuments already counts the unencrypted ones, so adding NumUnencrypted here
				// would count them twice.
				PropertiesListView.Groups[1].Items[3].SubItems[1].Text = (rfi.NumDocuments + rfi.NumVersions).ToString();
			}
		}

		/// <summary>
		/// Attached to the list view, the close button and the form, so Escape works from whichever
		/// of these has focus. It raises CloseButton's click, the same path as a mouse click, and
		/// that button carries DialogResult.Cancel.
		/// </summary>
		private void OnKeyDown(object sender, KeyEventArgs e) {
			if(e.KeyCode == Keys.Escape)
				this.InvokeOnClick(CloseButton, null);
		}

		/// <summary>
		/// Reads and writes LocationLabel directly, so the shown text changes as soon as this is
		/// set.
		/// </summary>
		public string PathLocation {
			get {
				return LocationLabel.Text;
			}
			set {
				LocationLabel.Text = value;
			}
		}

		/// <summary>
		/// Read by SetProperties, so it has to be set before that call; changing it later does not
		/// refresh the rows.
		/// </summary>
		public bool InterfaceMode {
			get {
				return _interfacemode;
			}
			set {
				_interfacemode = value;
			}
		}
	}
}
