/*
 * A small form collects a safe's name and location and closes through the OK button's
 * DialogResult. The constructor adds five localized location entries after InitializeComponent.
 * The combo box keeps its default DropDown style, so SafeLocation reads and writes free text as
 * well as listed entries.
 */
#region Using directives

using System.Windows.Forms;
using System.ComponentModel;
#endregion

namespace EvvaNix
{
	public class SafePropertyDialog : System.Windows.Forms.Form
	{ 
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel MainTable;
        private System.Windows.Forms.GroupBox SafeNameBox;
        private System.Windows.Forms.GroupBox SafeLocationBox;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.TextBox SafeNameEdit;
        private System.Windows.Forms.ComboBox SafeLocationComboBox;

		public SafePropertyDialog()
		{
			InitializeComponent();
			InitializeLanguage();
		}

		/// <summary>
		/// Items is never cleared, so a second call would list each location twice.
		/// </summary>
		public void InitializeLanguage()
		{
			SafeNameBox.Text = Program.LA.WDSafeNameBox;
			SafeLocationBox.Text = Program.LA.WDSafeContextBox;

			SafeLocationComboBox.Items.Add(Program.LA.WDSafeContextLocalComputer);
			SafeLocationComboBox.Items.Add(Program.LA.WDSafeContextLocalNetwork);
			SafeLocationComboBox.Items.Add(Program.LA.WDSafeContextDropbox);
			SafeLocationComboBox.Items.Add(Program.LA.WDSafeContextSkyDrive);
			SafeLocationComboBox.Items.Add(Program.LA.WDSafeContextGoogleDrive);
		}

		/// <summary>
		/// MaxLength caps typed input at 30 characters. Text assigned through this setter is not
		/// cut to that length.
		/// </summary>
		public string SafeName
		{
			get {return SafeNameEdit.Text;}
			set {SafeNameEdit.Text = value;}
		}

		public string SafeLocation
		{
			get {return SafeLocationComboBox.Text;}
			set {SafeLocationComboBox.Text = value;}
		}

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
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EvvaNix.SafePropertyDialog));
            this.MainTable = new System.Windows.Forms.TableLayoutPanel();
            this.SafeNameBox = new System.Windows.Forms.GroupBox();
            this.SafeNameEdit = new System.Windows.Forms.TextBox();
            this.SafeLocationBox = new System.Windows.Forms.GroupBox();
            this.SafeLocationComboBox = new System.Windows.Forms.ComboBox();
            this.OKButton = new System.Windows.Forms.Button();
            this.MainTable.SuspendLayout();
            this.SafeNameBox.SuspendLayout();
            this.SafeLocationBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainTable
            // 
            this.MainTable.ColumnCount = 1;
            this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainTable.Controls.Add(this.SafeNameBox, 0, 0);
            this.MainTable.Controls.Add(this.SafeLocationBox, 0, 1);
            this.MainTable.Controls.Add(this.OKButton, 0, 2);
            this.MainTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTable.Location = new System.Drawing.Point(0, 0);
            this.MainTable.Name = "MainTable";
            this.MainTable.RowCount = 3;
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainTable.Size = new System.Drawing.Size(328, 131);
            this.MainTable.TabIndex = 0;
            // 
            // SafeNameBox
            // 
            this.SafeNameBox.Controls.Add(this.SafeNameEdit);
            this.SafeNameBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SafeNameBox.Location = new System.Drawing.Point(3, 3);
            this.SafeNameBox.Name = "SafeNameBox";
            this.SafeNameBox.Size = new System.Drawing.Size(322, 42);
            this.SafeNameBox.TabIndex = 0;
            this.SafeNameBox.TabStop = false;
            this.SafeNameBox.Text = "Safe name (max. 30 characters)";
            // 
            // SafeNameEdit
            // 
            this.SafeNameEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SafeNameEdit.Location = new System.Drawing.Point(3, 16);
            this.SafeNameEdit.MaxLength = 30;
            this.SafeNameEdit.Name = "SafeNameEdit";
            this.SafeNameEdit.Size = new System.Drawing.Size(316, 20);
            this.SafeNameEdit.TabIndex = 0;
            // 
            // SafeLocationBox
            // 
            this.SafeLocationBox.Controls.Add(this.SafeLocationComboBox);
            this.SafeLocationBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SafeLocationBox.Location = new System.Drawing.Point(3, 51);
            this.SafeLocationBox.Name = "SafeLocationBox";
            this.SafeLocationBox.Size = new System.Drawing.Size(322, 42);
            this.SafeLocationBox.TabIndex = 1;
            this.SafeLocationBox.TabStop = false;
            this.SafeLocationBox.Text = "Safe location";
            // 
            // SafeLocationComboBox
            // 
            this.SafeLocationComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SafeLocationComboBox.FormattingEnabled = true;
            this.SafeLocationComboBox.Location = new System.Drawing.Point(3, 16);
            this.SafeLocationComboBox.Name = "SafeLocationComboBox";
            this.SafeLocationComboBox.Size = new System.Drawing.Size(316, 21);
            this.SafeLocationComboBox.TabIndex = 0;
            // 
            // OKButton
            // 
            this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OKButton.Location = new System.Drawing.Point(3, 99);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(322, 29);
            this.OKButton.TabIndex = 2;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            // 
            // SafePropertyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(328, 131);
            this.Controls.Add(this.MainTable);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SafePropertyDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Raldevan";
            this.MainTable.ResumeLayout(false);
            this.SafeNameBox.ResumeLayout(false);
            this.SafeNameBox.PerformLayout();
            this.SafeLocationBox.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
