/*
 * Runs a two-page setup wizard on the controls built by InitializeComponent: page 0 collects a
 * name, a repeated access code and a password hint, and page 1 collects a safe location, name and
 * context. The constructor fills all captions from Program.LA, adds a SecurityIndicator to
 * SecurityIndexPanel and calls UpdateButtons once. Every text edit goes through SetControlsStatus
 * or UpdateButtons, which enable NextButton only when the current page's required values are
 * non-empty. Callers set ShowPWDefinition or ShowSafeCreation before showing the dialog, then read
 * the public properties after NextButton closes it with DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace EvvaNix
{
    public partial class WizardDialog : Form
    {
        /// <summary>
        /// Read only in WizardDialog_Shown, so it has to be set before the dialog is shown to pick
        /// the starting page.
        /// </summary>
        private bool _showpwdefinition;
        private bool _showsafecreation;
        /// <summary>
        /// Created in code instead of the designer, and docked to fill SecurityIndexPanel;
        /// SetSecurityIndicator writes its Value on each access code edit.
        /// </summary>
        private SecurityIndicator AccessCodeIndexBar;

        public WizardDialog()
        {
            // Must run first because every control used below is created here.
            InitializeComponent();

            // Must exist before any TextChanged handler can fire, since HideToGoUI sets UserName,
            // which reaches SetSecurityIndicator through OnUserNameTextChanged.
            AccessCodeIndexBar = new SecurityIndicator();
            AccessCodeIndexBar.Dock = DockStyle.Fill;
            SecurityIndexPanel.Controls.Add(AccessCodeIndexBar);

            Text = Program.LA.WDCaption;
            NextButton.Text = Program.LA.WDNext;

            Page1Label1.Text = Program.LA.WDPage1Label1;
            if (Program.LocalInstallation)
            {
                Page1Label1.Text = Program.LA.WDPage1Label1ToGo;
            }
            Page1Label2.Text = Program.LA.WDPage1Label2;
            Page1Label3.Text = Program.LA.WDPage1Label3;
            AccessCode1Box.Text = Program.LA.WDMasterPassword1;
            AccessCode2Box.Text = Program.LA.WDMasterPassword2;
            NameBox.Text = Program.LA.WDNameBox;
            AccessCodeSecurityBox.Text = Program.LA.SACDAccessCodeSecurityBox;
            PasswordHintBox.Text = Program.LA.WDPasswordHintBox;

            Page2Label1.Text = Program.LA.WDPage2Label1;
            Page2Label2.Text = Program.LA.WDPage2Label2;
            SafeNameBox.Text = Program.LA.WDSafeNameBox;
            SafeLocationBox.Text = Program.LA.WDSafeLocationBox;
            SafeLocationButton.Text = Program.LA.WDSafeLocationButton;
            SafeContextBox.Text = Program.LA.WDSafeContextBox;
            // The five items are added in a fixed order, and SafeContext returns the localized
            // display text of the chosen one, not its index.
            SafeContextComboBox.Items.Clear();
            SafeContextComboBox.Items.Add(Program.LA.WDSafeContextLocalComputer);
            SafeContextComboBox.Items.Add(Program.LA.WDSafeContextDropbox);
            SafeContextComboBox.Items.Add(Program.LA.WDSafeContextSkyDrive);
            SafeContextComboBox.Items.Add(Program.LA.WDSafeContextGoogleDrive);
            SafeContextComboBox.Items.Add(Program.LA.WDSafeContextLocalNetwork);
            ShowSafeConfigurationCheckBox.Text = Program.LA.WDShowSafeConfigurationCheckBox;

            if (Program.LocalInstallation)
            {
                // Runs before UpdateButtons so the fixed name it sets already counts toward
                // enabling the button on page 0.
                HideToGoUI();
            }

            UpdateButtons();
        }

        private void OnSelectSafeLocation(object sender, EventArgs e)
        {
            var dlg = new FolderSelectDialog();
            dlg.Title = "";
            dlg.InitialDirectory = @"::{20D04FE0-3AEA-1069-A2D8-08002B30309D}";
            if (dlg.ShowDialog())
            {
                var currentpath = dlg.FileName;
                currentpath = FileNameManager.PruneSafeLocation(currentpath);
                // A location is rejected if CheckDuplicateSafePath returns false or a local
                // configuration already uses the path; SafeLocation keeps its previous value in
                // that case.
                if ((!BrowserManager.CheckDuplicateSafePath(currentpath)) || (ConfigurationManager.HasLocalConfigurationPath(currentpath)))
                {
                    MessageBox.Show(Program.LA.WDLocationControlled, @"Raldevan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (!ConfigurationManager.CanCreateDirectory(currentpath))
                {
                    MessageBox.Show(Program.LA.WDLocationNotAccessible, @"Raldevan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                SafeLocation = currentpath;
            }
            // Also reached when the folder dialog is cancelled, which simply re-evaluates the
            // button.
            UpdateButtons();
        }

        /// <summary>
        /// The last-page check runs first and sets Finish or Next, then the page-specific blocks
        /// override it: page 0 always shows WDFinish2 and needs AccessCode, UserName and
        /// PasswordHint all non-empty, and page 1 needs SafeName and SafeLocation. Any other index
        /// leaves the button enabled.
        /// </summary>
        private void UpdateButtons()
        {
            NextButton.Enabled = true;
            if (MainTabControl.SelectedIndex == MainTabControl.TabCount - 1)
            {
                NextButton.Text = Program.LA.WDFinish;
            }
            else
            {
                NextButton.Text = Program.LA.WDNext;
            }

            if (MainTabControl.SelectedIndex == 0)
            {
                NextButton.Enabled = false;
                NextButton.Text = Program.LA.WDFinish2;
                if (!string.IsNullOrEmpty(AccessCode) && !string.IsNullOrEmpty(UserName) && !string.IsNullOrEmpty(PasswordHint))
                {
                    NextButton.Enabled = true;
                }
            }

            if (MainTabControl.SelectedIndex == 1)
            {
                NextButton.Enabled = false;
                if ((!string.IsNullOrEmpty(SafeName)) && (!string.IsNullOrEmpty(SafeLocation)))
                {
                    NextButton.Enabled = true;
                }
            }
        }

        public bool ShowPWDefinition
        {
            get { return _showpwdefinition; }
            set { _showpwdefinition = value; }
        }

        public bool ShowSafeCreation
        {
            get { return _showsafecreation; }
            set { _showsafecreation = value; }
        }

        public String UserName
        {
            get { return NameEdit.Text; }
            set { NameEdit.Text = value; }
        }

        /// <summary>
        /// Returns the code only when both fields are equal, so a mismatch such as "abc" and "abd"
        /// yields an empty string, as do two empty fields; callers treat empty as no valid code.
        /// </summary>
        public String AccessCode
        {
            get
            {
                if (AccessCode1Edit.Text == AccessCode2Edit.Text)
                {
                    return AccessCode1Edit.Text;
                }
                return "";
            }
        }

        public String PasswordHint
        {
            get { return PasswordHintEdit.Text; }
            set { PasswordHintEdit.Text = value; }
        }

        public String SafeName
        {
            get { return SafeNameEdit.Text; }
            set { SafeNameEdit.Text = value; }
        }

        public String SafeLocation
        {
            get { return SafeLocationEdit.Text; }
            set { SafeLocationEdit.Text = value; }
        }

        public String SafeContext
        {
            // Exposes only the text of the combo box, which has no setter here.
            get { return SafeContextComboBox.Text; }
        }

        public bool ShowSafeConfiguration
        {
            get
            {
                return ShowSafeConfigurationCheckBox.Checked;
            }
        }

        /// <summary>
        /// Returns unless Program.LocalInstallation is set. The fixed name keeps the UserName
        /// requirement of page 0 satisfied while its box is hidden.
        /// </summary>
        public void HideToGoUI()
        {
            if (!Program.LocalInstallation)
            {
                return;
            }

            this.UserName = "Raldevan ToGo";
            NameEdit.Visible = false;
            NameBox.Visible = false;
        }

        private void OnUserNameTextChanged(object sender, EventArgs e)
        {
            SetControlsStatus();
        }

        private void OnMasterPasswordTextChanged(object sender, EventArgs e)
        {
            SetControlsStatus();
        }

        private void OnPasswordHintTextChanged(object sender, EventArgs e)
        {
            SetControlsStatus();
        }

        /// <summary>
        /// Both fields follow the first one's state, so they always toggle together; a PasswordChar
        /// of '\0' shows plain text in WinForms.
        /// </summary>
        private void OnMasterPasswordExpose(object sender, EventArgs e)
        {
            if (AccessCode1Edit.PasswordChar == '*')
            {
                AccessCode1Edit.PasswordChar = '\0';
                AccessCode2Edit.PasswordChar = '\0';
            }
            else
            {
                AccessCode1Edit.PasswordChar = '*';
                AccessCode2Edit.PasswordChar = '*';
            }
        }

        /// <summary>
        /// Rates only the first field's text, while the mismatch suffix comes from AccessCode. The
        /// colour is red below 40 and green from 40 up; for example, a score of 45 takes the
        /// under-60 branch, giving green and GACSecurityRating5. A score of 0 has its own caption,
        /// and 100 or more gets GACSecurityRating8.
        /// </summary>
        private void SetSecurityIndicator()
        {
            var security = PasswordManager.GetAccessCodeSecurity(AccessCode1Edit.Text);
            AccessCodeIndexBar.Value = security;
            // Appended whenever AccessCode is empty, which covers both a mismatch and two empty
            // fields.
            var matchcheck = String.IsNullOrEmpty(AccessCode) ? Program.LA.GACCodesDoNotMatch : "";
            if (security == 0)
            {
                AccessCodeSecurityBox.ForeColor = System.Drawing.Color.DarkRed;
                AccessCodeSecurityBox.Text = Program.LA.GACSecurityRating2 + matchcheck;
            }
            else if (security < 20)
            {
                AccessCodeSecurityBox.ForeColor = System.Drawing.Color.DarkRed;
                AccessCodeSecurityBox.Text = Program.LA.GACSecurityRating3 + matchcheck;
            }
            else if (security < 40)
            {
                AccessCodeSecurityBox.ForeColor = System.Drawing.Color.DarkRed;
                AccessCodeSecurityBox.Text = Program.LA.GACSecurityRating4 + matchcheck;
            }
            else if (security < 60)
            {
                AccessCodeSecurityBox.ForeColor = System.Drawing.Color.Green;
                AccessCodeSecurityBox.Text = Program.LA.GACSecurityRating5 + matchcheck;
            }
            else if (security < 80)
            {
                AccessCodeSecurityBox.ForeColor = System.Drawing.Color.Green;
                AccessCodeSecurityBox.Text = Program.LA.GACSecurityRating6 + matchcheck;
            }
            else if (security < 100)
            {
                AccessCodeSecurityBox.ForeColor = System.Drawing.Color.Green;
                AccessCodeSecurityBox.Text = Program.LA.GACSecurityRating7 + matchcheck;
            }
            else
            {
                AccessCodeSecurityBox.ForeColor = System.Drawing.Color.Green;
                AccessCodeSecurityBox.Text = Program.LA.GACSecurityRating8 + matchcheck;
            }
        }

        /// <summary>
        /// Marks both fields green only while they match and are non-empty; otherwise they go back
        /// to the normal window colour. It then refreshes the rating and the button state.
        /// </summary>
        private void SetControlsStatus()
        {
            AccessCode1Edit.BackColor = System.Drawing.Color.LightGreen;
            AccessCode2Edit.BackColor = System.Drawing.Color.LightGreen;
            if (String.IsNullOrEmpty(AccessCode))
            {
                AccessCode1Edit.BackColor = System.Drawing.SystemColors.Window;
                AccessCode2Edit.BackColor = System.Drawing.SystemColors.Window;
            }
            SetSecurityIndicator();
            this.UpdateButtons();
        }

        /// <summary>
        /// The safe name is a required field on page 1, so each edit re-evaluates the button.
        /// </summary>
        private void OnSafeNameEditTextChanged(object sender, EventArgs e)
        {
            this.UpdateButtons();
        }

        private void OnSafeCodeTextChanged(object sender, EventArgs e)
        {
            this.UpdateButtons();
        }

        private void SafeKeyHelpLabel_Click(object sender, EventArgs e)
        {
            if (Program.LA.Language.Equals(@"DE"))
            {
                FileManager.Open(@"http://de.vault-docs.example/safe-key-hilfe");
                return;
            }
            FileManager.Open(@"http://en.vault-docs.example/safe-key-help");
        }

        private void OnCheckedChanged(object sender, EventArgs e)
        {
            UpdateButtons();
        }

        /// <summary>
        /// ShowPWDefinition wins when both flags are set. Each branch sets the button text
        /// directly, because changing SelectedIndex here does not call UpdateButtons.
        /// </summary>
        private void WizardDialog_Shown(object sender, EventArgs e)
        {
            if (ShowPWDefinition)
            {
                MainTabControl.SelectedIndex = 0;
                NextButton.Text = Program.LA.WDFinish2;
                return;
            }
            if (ShowSafeCreation)
            {
                MainTabControl.SelectedIndex = 1;
                NextButton.Text = Program.LA.WDFinish;
                return;
            }
            MainTabControl.SelectedIndex = 2;
        }
    }
}
