namespace EvvaNix
{
    partial class WizardDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizardDialog));
            this.MainTable = new System.Windows.Forms.TableLayoutPanel();
            this.NextButton = new System.Windows.Forms.Button();
            this.MainTabControl = new EvvaNix.TabControlEx();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.NameBox = new System.Windows.Forms.GroupBox();
            this.NameEdit = new System.Windows.Forms.TextBox();
            this.Page1PictureBox = new System.Windows.Forms.PictureBox();
            this.PasswordHintBox = new System.Windows.Forms.GroupBox();
            this.PasswordHintEdit = new System.Windows.Forms.TextBox();
            this.Page1Label3 = new System.Windows.Forms.Label();
            this.AccessCodeSecurityBox = new System.Windows.Forms.GroupBox();
            this.SecurityIndexPanel = new System.Windows.Forms.Panel();
            this.ShowPasswordButton = new System.Windows.Forms.Button();
            this.AccessCode2Box = new System.Windows.Forms.GroupBox();
            this.AccessCode2Edit = new System.Windows.Forms.TextBox();
            this.AccessCode1Box = new System.Windows.Forms.GroupBox();
            this.AccessCode1Edit = new System.Windows.Forms.TextBox();
            this.Page1Label2 = new System.Windows.Forms.Label();
            this.Page1Label1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ShowSafeConfigurationCheckBox = new System.Windows.Forms.CheckBox();
            this.SafeContextBox = new System.Windows.Forms.GroupBox();
            this.SafeContextComboBox = new System.Windows.Forms.ComboBox();
            this.Page2Label2 = new System.Windows.Forms.Label();
            this.Page2PictureBox = new System.Windows.Forms.PictureBox();
            this.SafeLocationButton = new System.Windows.Forms.Button();
            this.SafeLocationBox = new System.Windows.Forms.GroupBox();
            this.SafeLocationEdit = new System.Windows.Forms.Label();
            this.SafeNameBox = new System.Windows.Forms.GroupBox();
            this.SafeNameEdit = new System.Windows.Forms.TextBox();
            this.Page2Label1 = new System.Windows.Forms.Label();
            this.MainTable.SuspendLayout();
            this.MainTabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.NameBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Page1PictureBox)).BeginInit();
            this.PasswordHintBox.SuspendLayout();
            this.AccessCodeSecurityBox.SuspendLayout();
            this.AccessCode2Box.SuspendLayout();
            this.AccessCode1Box.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SafeContextBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Page2PictureBox)).BeginInit();
            this.SafeLocationBox.SuspendLayout();
            this.SafeNameBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainTable
            // 
            this.MainTable.ColumnCount = 2;
            this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.MainTable.Controls.Add(this.NextButton, 1, 1);
            this.MainTable.Controls.Add(this.MainTabControl, 0, 0);
            this.MainTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTable.Location = new System.Drawing.Point(0, 0);
            this.MainTable.Name = "MainTable";
            this.MainTable.RowCount = 2;
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.MainTable.Size = new System.Drawing.Size(741, 355);
            this.MainTable.TabIndex = 0;
            // 
            // NextButton
            // 
            this.NextButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.NextButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NextButton.FlatAppearance.BorderSize = 0;
            this.NextButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NextButton.Location = new System.Drawing.Point(373, 326);
            this.NextButton.Name = "NextButton";
            this.NextButton.Size = new System.Drawing.Size(365, 26);
            this.NextButton.TabIndex = 2;
            this.NextButton.Text = "Next";
            this.NextButton.UseVisualStyleBackColor = true;
            // 
            // MainTabControl
            // 
            this.MainTable.SetColumnSpan(this.MainTabControl, 2);
            this.MainTabControl.Controls.Add(this.tabPage1);
            this.MainTabControl.Controls.Add(this.tabPage2);
            this.MainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTabControl.Location = new System.Drawing.Point(3, 3);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(735, 317);
            this.MainTabControl.TabIndex = 3;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.NameBox);
            this.tabPage1.Controls.Add(this.Page1PictureBox);
            this.tabPage1.Controls.Add(this.PasswordHintBox);
            this.tabPage1.Controls.Add(this.Page1Label3);
            this.tabPage1.Controls.Add(this.AccessCodeSecurityBox);
            this.tabPage1.Controls.Add(this.ShowPasswordButton);
            this.tabPage1.Controls.Add(this.AccessCode2Box);
            this.tabPage1.Controls.Add(this.AccessCode1Box);
            this.tabPage1.Controls.Add(this.Page1Label2);
            this.tabPage1.Controls.Add(this.Page1Label1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(727, 291);
            this.tabPage1.TabIndex = 1;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // NameBox
            // 
            this.NameBox.Controls.Add(this.NameEdit);
            this.NameBox.Location = new System.Drawing.Point(218, 46);
            this.NameBox.Name = "NameBox";
            this.NameBox.Size = new System.Drawing.Size(486, 40);
            this.NameBox.TabIndex = 11;
            this.NameBox.TabStop = false;
            this.NameBox.Text = "Name";
            // 
            // NameEdit
            // 
            this.NameEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NameEdit.Location = new System.Drawing.Point(3, 16);
            this.NameEdit.MaxLength = 40;
            this.NameEdit.Name = "NameEdit";
            this.NameEdit.Size = new System.Drawing.Size(480, 20);
            this.NameEdit.TabIndex = 0;
            this.NameEdit.TextChanged += new System.EventHandler(this.OnUserNameTextChanged);
            // 
            // Page1PictureBox
            // 
            this.Page1PictureBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Page1PictureBox.BackgroundImage")));
            this.Page1PictureBox.Location = new System.Drawing.Point(0, 0);
            this.Page1PictureBox.Name = "Page1PictureBox";
            this.Page1PictureBox.Size = new System.Drawing.Size(200, 410);
            this.Page1PictureBox.TabIndex = 10;
            this.Page1PictureBox.TabStop = false;
            // 
            // PasswordHintBox
            // 
            this.PasswordHintBox.Controls.Add(this.PasswordHintEdit);
            this.PasswordHintBox.Location = new System.Drawing.Point(218, 253);
            this.PasswordHintBox.Name = "PasswordHintBox";
            this.PasswordHintBox.Size = new System.Drawing.Size(486, 40);
            this.PasswordHintBox.TabIndex = 8;
            this.PasswordHintBox.TabStop = false;
            this.PasswordHintBox.Text = "Password hint";
            // 
            // PasswordHintEdit
            // 
            this.PasswordHintEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PasswordHintEdit.Location = new System.Drawing.Point(3, 16);
            this.PasswordHintEdit.MaxLength = 40;
            this.PasswordHintEdit.Name = "PasswordHintEdit";
            this.PasswordHintEdit.Size = new System.Drawing.Size(480, 20);
            this.PasswordHintEdit.TabIndex = 0;
            this.PasswordHintEdit.TextChanged += new System.EventHandler(this.OnPasswordHintTextChanged);
            // 
            // Page1Label3
            // 
            this.Page1Label3.AutoSize = true;
            this.Page1Label3.Location = new System.Drawing.Point(212, 212);
            this.Page1Label3.Name = "Page1Label3";
            this.Page1Label3.Size = new System.Drawing.Size(70, 13);
            this.Page1Label3.TabIndex = 7;
            this.Page1Label3.Text = "Page1Label3";
            // 
            // AccessCodeSecurityBox
            // 
            this.AccessCodeSecurityBox.Controls.Add(this.SecurityIndexPanel);
            this.AccessCodeSecurityBox.Location = new System.Drawing.Point(218, 172);
            this.AccessCodeSecurityBox.Name = "AccessCodeSecurityBox";
            this.AccessCodeSecurityBox.Size = new System.Drawing.Size(486, 26);
            this.AccessCodeSecurityBox.TabIndex = 6;
            this.AccessCodeSecurityBox.TabStop = false;
            this.AccessCodeSecurityBox.Text = "Access Code Security Index";
            // 
            // SecurityIndexPanel
            // 
            this.SecurityIndexPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SecurityIndexPanel.Location = new System.Drawing.Point(3, 16);
            this.SecurityIndexPanel.Name = "SecurityIndexPanel";
            this.SecurityIndexPanel.Size = new System.Drawing.Size(480, 7);
            this.SecurityIndexPanel.TabIndex = 0;
            // 
            // ShowPasswordButton
            // 
            this.ShowPasswordButton.Image = ((System.Drawing.Image)(resources.GetObject("ShowPasswordButton.Image")));
            this.ShowPasswordButton.Location = new System.Drawing.Point(448, 141);
            this.ShowPasswordButton.Name = "ShowPasswordButton";
            this.ShowPasswordButton.Size = new System.Drawing.Size(26, 23);
            this.ShowPasswordButton.TabIndex = 5;
            this.ShowPasswordButton.UseVisualStyleBackColor = true;
            this.ShowPasswordButton.Click += new System.EventHandler(this.OnMasterPasswordExpose);
            // 
            // AccessCode2Box
            // 
            this.AccessCode2Box.Controls.Add(this.AccessCode2Edit);
            this.AccessCode2Box.Location = new System.Drawing.Point(477, 126);
            this.AccessCode2Box.Name = "AccessCode2Box";
            this.AccessCode2Box.Size = new System.Drawing.Size(227, 40);
            this.AccessCode2Box.TabIndex = 4;
            this.AccessCode2Box.TabStop = false;
            this.AccessCode2Box.Text = "AccessCode (repeat)";
            // 
            // AccessCode2Edit
            // 
            this.AccessCode2Edit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AccessCode2Edit.Location = new System.Drawing.Point(3, 16);
            this.AccessCode2Edit.MaxLength = 80;
            this.AccessCode2Edit.Name = "AccessCode2Edit";
            this.AccessCode2Edit.PasswordChar = '*';
            this.AccessCode2Edit.Size = new System.Drawing.Size(221, 20);
            this.AccessCode2Edit.TabIndex = 0;
            this.AccessCode2Edit.TextChanged += new System.EventHandler(this.OnMasterPasswordTextChanged);
            // 
            // AccessCode1Box
            // 
            this.AccessCode1Box.Controls.Add(this.AccessCode1Edit);
            this.AccessCode1Box.Location = new System.Drawing.Point(218, 126);
            this.AccessCode1Box.Name = "AccessCode1Box";
            this.AccessCode1Box.Size = new System.Drawing.Size(227, 40);
            this.AccessCode1Box.TabIndex = 3;
            this.AccessCode1Box.TabStop = false;
            this.AccessCode1Box.Text = "AccessCode";
            // 
            // AccessCode1Edit
            // 
            this.AccessCode1Edit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AccessCode1Edit.Location = new System.Drawing.Point(3, 16);
            this.AccessCode1Edit.MaxLength = 80;
            this.AccessCode1Edit.Name = "AccessCode1Edit";
            this.AccessCode1Edit.PasswordChar = '*';
            this.AccessCode1Edit.Size = new System.Drawing.Size(221, 20);
            this.AccessCode1Edit.TabIndex = 0;
            this.AccessCode1Edit.TextChanged += new System.EventHandler(this.OnMasterPasswordTextChanged);
            // 
            // Page1Label2
            // 
            this.Page1Label2.AutoSize = true;
            this.Page1Label2.Location = new System.Drawing.Point(212, 98);
            this.Page1Label2.Name = "Page1Label2";
            this.Page1Label2.Size = new System.Drawing.Size(70, 13);
            this.Page1Label2.TabIndex = 2;
            this.Page1Label2.Text = "Page1Label2";
            // 
            // Page1Label1
            // 
            this.Page1Label1.AutoSize = true;
            this.Page1Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Page1Label1.Location = new System.Drawing.Point(212, 19);
            this.Page1Label1.Name = "Page1Label1";
            this.Page1Label1.Size = new System.Drawing.Size(230, 13);
            this.Page1Label1.TabIndex = 1;
            this.Page1Label1.Text = "Raldevan Master password selection";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ShowSafeConfigurationCheckBox);
            this.tabPage2.Controls.Add(this.SafeContextBox);
            this.tabPage2.Controls.Add(this.Page2Label2);
            this.tabPage2.Controls.Add(this.Page2PictureBox);
            this.tabPage2.Controls.Add(this.SafeLocationButton);
            this.tabPage2.Controls.Add(this.SafeLocationBox);
            this.tabPage2.Controls.Add(this.SafeNameBox);
            this.tabPage2.Controls.Add(this.Page2Label1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(727, 291);
            this.tabPage2.TabIndex = 2;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ShowSafeConfigurationCheckBox
            // 
            this.ShowSafeConfigurationCheckBox.AutoSize = true;
            this.ShowSafeConfigurationCheckBox.Checked = true;
            this.ShowSafeConfigurationCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ShowSafeConfigurationCheckBox.Location = new System.Drawing.Point(217, 264);
            this.ShowSafeConfigurationCheckBox.Name = "ShowSafeConfigurationCheckBox";
            this.ShowSafeConfigurationCheckBox.Size = new System.Drawing.Size(194, 17);
            this.ShowSafeConfigurationCheckBox.TabIndex = 9;
            this.ShowSafeConfigurationCheckBox.Text = "Show safe configuration for backup";
            this.ShowSafeConfigurationCheckBox.UseVisualStyleBackColor = true;
            // 
            // SafeContextBox
            // 
            this.SafeContextBox.Controls.Add(this.SafeContextComboBox);
            this.SafeContextBox.Location = new System.Drawing.Point(537, 213);
            this.SafeContextBox.Name = "SafeContextBox";
            this.SafeContextBox.Size = new System.Drawing.Size(172, 40);
            this.SafeContextBox.TabIndex = 8;
            this.SafeContextBox.TabStop = false;
            this.SafeContextBox.Text = "Safe context";
            // 
            // SafeContextComboBox
            // 
            this.SafeContextComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SafeContextComboBox.FormattingEnabled = true;
            this.SafeContextComboBox.Location = new System.Drawing.Point(3, 16);
            this.SafeContextComboBox.Name = "SafeContextComboBox";
            this.SafeContextComboBox.Size = new System.Drawing.Size(166, 21);
            this.SafeContextComboBox.TabIndex = 0;
            // 
            // Page2Label2
            // 
            this.Page2Label2.AutoSize = true;
            this.Page2Label2.Location = new System.Drawing.Point(212, 62);
            this.Page2Label2.Name = "Page2Label2";
            this.Page2Label2.Size = new System.Drawing.Size(143, 13);
            this.Page2Label2.TabIndex = 7;
            this.Page2Label2.Text = "Choose an appropriate folder";
            // 
            // Page2PictureBox
            // 
            this.Page2PictureBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Page2PictureBox.BackgroundImage")));
            this.Page2PictureBox.Location = new System.Drawing.Point(0, 0);
            this.Page2PictureBox.Name = "Page2PictureBox";
            this.Page2PictureBox.Size = new System.Drawing.Size(200, 410);
            this.Page2PictureBox.TabIndex = 6;
            this.Page2PictureBox.TabStop = false;
            // 
            // SafeLocationButton
            // 
            this.SafeLocationButton.Image = ((System.Drawing.Image)(resources.GetObject("SafeLocationButton.Image")));
            this.SafeLocationButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SafeLocationButton.Location = new System.Drawing.Point(537, 176);
            this.SafeLocationButton.Name = "SafeLocationButton";
            this.SafeLocationButton.Size = new System.Drawing.Size(172, 25);
            this.SafeLocationButton.TabIndex = 5;
            this.SafeLocationButton.Text = "Select location...";
            this.SafeLocationButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SafeLocationButton.UseVisualStyleBackColor = true;
            this.SafeLocationButton.Click += new System.EventHandler(this.OnSelectSafeLocation);
            // 
            // SafeLocationBox
            // 
            this.SafeLocationBox.Controls.Add(this.SafeLocationEdit);
            this.SafeLocationBox.Location = new System.Drawing.Point(215, 164);
            this.SafeLocationBox.Name = "SafeLocationBox";
            this.SafeLocationBox.Size = new System.Drawing.Size(316, 43);
            this.SafeLocationBox.TabIndex = 4;
            this.SafeLocationBox.TabStop = false;
            this.SafeLocationBox.Text = "Select a safe location";
            // 
            // SafeLocationEdit
            // 
            this.SafeLocationEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.SafeLocationEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SafeLocationEdit.Location = new System.Drawing.Point(3, 16);
            this.SafeLocationEdit.Margin = new System.Windows.Forms.Padding(3);
            this.SafeLocationEdit.Name = "SafeLocationEdit";
            this.SafeLocationEdit.Size = new System.Drawing.Size(310, 21);
            this.SafeLocationEdit.TabIndex = 0;
            this.SafeLocationEdit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SafeNameBox
            // 
            this.SafeNameBox.Controls.Add(this.SafeNameEdit);
            this.SafeNameBox.Location = new System.Drawing.Point(215, 213);
            this.SafeNameBox.Name = "SafeNameBox";
            this.SafeNameBox.Size = new System.Drawing.Size(316, 40);
            this.SafeNameBox.TabIndex = 3;
            this.SafeNameBox.TabStop = false;
            this.SafeNameBox.Text = "Select a name for the safe";
            // 
            // SafeNameEdit
            // 
            this.SafeNameEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SafeNameEdit.Location = new System.Drawing.Point(3, 16);
            this.SafeNameEdit.MaxLength = 30;
            this.SafeNameEdit.Name = "SafeNameEdit";
            this.SafeNameEdit.Size = new System.Drawing.Size(310, 20);
            this.SafeNameEdit.TabIndex = 0;
            this.SafeNameEdit.TextChanged += new System.EventHandler(this.OnSafeNameEditTextChanged);
            // 
            // Page2Label1
            // 
            this.Page2Label1.AutoSize = true;
            this.Page2Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Page2Label1.Location = new System.Drawing.Point(212, 19);
            this.Page2Label1.Name = "Page2Label1";
            this.Page2Label1.Size = new System.Drawing.Size(141, 13);
            this.Page2Label1.TabIndex = 0;
            this.Page2Label1.Text = "Drive / Folder selection";
            // 
            // WizardDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(741, 355);
            this.Controls.Add(this.MainTable);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "WizardDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Raldevan";
            this.Shown += new System.EventHandler(this.WizardDialog_Shown);
            this.MainTable.ResumeLayout(false);
            this.MainTabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.NameBox.ResumeLayout(false);
            this.NameBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Page1PictureBox)).EndInit();
            this.PasswordHintBox.ResumeLayout(false);
            this.PasswordHintBox.PerformLayout();
            this.AccessCodeSecurityBox.ResumeLayout(false);
            this.AccessCode2Box.ResumeLayout(false);
            this.AccessCode2Box.PerformLayout();
            this.AccessCode1Box.ResumeLayout(false);
            this.AccessCode1Box.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.SafeContextBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Page2PictureBox)).EndInit();
            this.SafeLocationBox.ResumeLayout(false);
            this.SafeNameBox.ResumeLayout(false);
            this.SafeNameBox.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel MainTable;
        private System.Windows.Forms.Button NextButton;
        private TabControlEx MainTabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label Page1Label1;
        private System.Windows.Forms.Label Page1Label2;
        private System.Windows.Forms.GroupBox AccessCode1Box;
        private System.Windows.Forms.GroupBox AccessCode2Box;
        private System.Windows.Forms.TextBox AccessCode1Edit;
        private System.Windows.Forms.TextBox AccessCode2Edit;
        private System.Windows.Forms.Button ShowPasswordButton;
        private System.Windows.Forms.GroupBox AccessCodeSecurityBox;
        private System.Windows.Forms.Panel SecurityIndexPanel;
        private System.Windows.Forms.Label Page1Label3;
        private System.Windows.Forms.GroupBox PasswordHintBox;
        private System.Windows.Forms.TextBox PasswordHintEdit;
        private System.Windows.Forms.Label Page2Label1;
        private System.Windows.Forms.GroupBox SafeNameBox;
        private System.Windows.Forms.TextBox SafeNameEdit;
        private System.Windows.Forms.Button SafeLocationButton;
        private System.Windows.Forms.GroupBox SafeLocationBox;
        private System.Windows.Forms.PictureBox Page1PictureBox;
        private System.Windows.Forms.PictureBox Page2PictureBox;
        private System.Windows.Forms.GroupBox NameBox;
        private System.Windows.Forms.TextBox NameEdit;
        private System.Windows.Forms.Label SafeLocationEdit;
        private System.Windows.Forms.Label Page2Label2;
        private System.Windows.Forms.GroupBox SafeContextBox;
        private System.Windows.Forms.ComboBox SafeContextComboBox;
        private System.Windows.Forms.CheckBox ShowSafeConfigurationCheckBox;
    }
}
