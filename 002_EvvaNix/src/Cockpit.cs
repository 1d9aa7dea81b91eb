/*
 * Runs the main safe-manager window and the application's notification-area icon. The constructor
 * loads the configuration and the license, asks for the master password on every start except the
 * first, and picks a notice file to check. It then initializes the browser and file managers and
 * registers shell and tray menu entries for each reachable safe. Safes live in
 * BrowserManager.Browsers: the list view shows them and keeps each browser ID in the item Tag,
 * which the handlers use as the index into that list. Closing the window only hides it; the
 * process ends through the static quit flag, the session-end message or a cancelled startup
 * password dialog. Two timers refresh the safe list and check for updates, ad and update pop-ups
 * run on their own STA threads, and a local installation drops three tabs and skips shell
 * registration, the autostart shortcut and the update check.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Net;
using System.Reflection;

namespace EvvaNix
{
    public class Cockpit : Form
    {
        /// <summary>
        /// Only xShowCouponCodeDialog uses this pop-up; it is created together with the form and
        /// reused on every call.
        /// </summary>
        AddsPopup                AddsBrowserDialog = new AddsPopup();
        /// <summary>
        /// Static so the update pop-up thread can see whether an earlier notice is still open; it
        /// is set while the pop-up runs and reset to null once the pop-up is disposed.
        /// </summary>
        static UpdateNotificationPopup UpdateNotificationPopupInst = null;

        /// <summary>
        /// Tray menu entries added per safe, indexed by the running count that RegisterContextMenu
        /// hands out starting at 1, so slot 0 stays empty; ClearContextMenu walks all 100 slots to
        /// remove them again.
        /// </summary>
        ToolStripMenuItem[] ContextMenuItems = new ToolStripMenuItem[100];

        /// <summary>
        /// Quit flag read by OnFormClosing: while false, closing the window only hides it.
        /// OnNotifyIconQuit sets it before calling Close, and a refused quit clears it again.
        /// </summary>
        static bool MeetTheTrueDeath = false;
        /// <summary>
        /// Stays false until the first visibility change, which SetVisibleCore turns into a hide.
        /// </summary>
        bool InitialShowDone;

        /// <summary>
        /// Public flag that is true only while EnterLockCode has its password dialog open; every
        /// exit path of that method clears it.
        /// </summary>
        public bool Unlocking = false;

        /// <summary>
        /// Order matters: the configuration must be loaded before the license path, language
        /// strings and password check use it, and the browsers must be initialized before the
        /// context menu is registered or the default browser is shown.
        /// </summary>
        public Cockpit()
        {
            InitializeComponent();

            // Load configuration
            ConfigurationManager.Initialize();
            // LicenseKeyPath is relative, so the full path depends on the process working
            // directory; the result is kept in Program.License and read by InitializeLanguage, the
            // safe-count limit and the ad pop-up.
            Program.License = Raldevan.KeyManager.Verify(Path.GetFullPath(LicenseKeyPath));

            // initialize language
            InitializeLanguage();

            // query master password
            if ( !Program.FirstStart )
            {
                // On the first start there is no master password yet, so the check is skipped;
                // otherwise cancelling the dialog ends the process before any browser is
                // initialized.
                EnterAccessCode();
            }



            // Three choices pick one of eight notice files: language DE versus any other language
            // (which uses the EN set), valid versus missing license, and local versus full
            // installation.
            if ( Program.LA.Language.Equals("DE"))
            {
                if (Program.License.Valid)
                {
                    if (Program.LocalInstallation)
                        FileManager.CheckFile("http://www.raldevan.example/update/VS4_DE/ES4_ToGo_License.txt");
                    else
                        FileManager.CheckFile("http://www.raldevan.example/update/VS4_DE/ES4_PC_License.txt");
                }
                else
                {
                    if (Program.LocalInstallation)
                        FileManager.CheckFile("http://www.raldevan.example/update/VS4_DE/ES4_ToGo_Free.txt");
                    else
                        FileManager.CheckFile("http://www.raldevan.example/update/VS4_DE/ES4_PC_Free.txt");
                }
            }
            else
            {
                if (Program.License.Valid)
                {
                    if (Program.LocalInstallation)
                        FileManager.CheckFile("http://www.raldevan.example/update/VS4_EN/ES4_ToGo_License.txt");
                    else
                        FileManager.CheckFile("http://www.raldevan.example/update/VS4_EN/ES4_PC_License.txt");
                }
                else
                {
                    if (Program.LocalInstallation)
                        FileManager.CheckFile("http://www.raldevan.example/update/VS4_EN/ES4_ToGo_Free.txt");
                    else
                        FileManager.CheckFile("http://www.raldevan.example/update/VS4_EN/ES4_PC_Free.txt");
                }            
            }

            //  initialize browsers
            BrowserManager.Initialize();
            FileManager.Initialize();
            DecryptedFilesManager.Initialize();


            // initialize notify icon
            if (!Program.LocalInstallation)
            {
                // The tray icon image is built from the first entry of the icon image list; a
                // local installation skips this together with the tooltip and balloon title.
                AppNotifyIcon.Icon = System.Drawing.Icon.FromHandle(
                    ((System.Drawing.Bitmap)AppNotifyIconList.Images[0]).GetHicon());
                AppNotifyIcon.Visible = true;
                AppNotifyIcon.Text = Program.LA.MainCaption;

                AppNotifyIcon.BalloonTipTitle = "Raldevan Encryption Suite";
            }

            // set listview sorter
            SafeView.ListViewItemSorter = new SafeViewItemComparer();

            // register context menu entries for all browsers
            RegisterContextMenu();

            // update the options tab
            UpdateOptions();

            // finally show default browser or the cockpit
            if (ConfigurationManager.ShowDefaultSafeOnStart || ConfigurationManager.ForceShowDefault)
            {
                BrowserManager.ShowDefaultBrowser();
            }
            // With no browsers at all there is no safe window to show, so the cockpit itself is
            // asked to become visible.
            if ( BrowserManager.GetNumberOfBrowsers() == 0 )
            {
                this.Show();
            }


            // Runs last. In a local installation it removes the Safes, Options and install pages,
            // which shifts the tab indices that ShowLicense and ShowHelp select.
            RemoveSuperfluousTabsInToGo();
        }

        /// <summary>
        /// Assigns localized captions from Program.LA to the controls and menu items; it only sets
        /// texts, so calling it again just overwrites them.
        /// </summary>
        public void InitializeLanguage()
        {
            // The tray item text depends on whether the master password is remembered;
            // OnEnableDesktopSecurity later switches it to the second variant.
            if (ConfigurationManager.RememberMasterPassword)
            {
                EnableDesktopSecurityContextMenuItem.Text   =
                     Program.LA.STEnableDesktopSecurityContextMenuItem1;
            }
            else
            {
                EnableDesktopSecurityContextMenuItem.Text =
                     Program.LA.STEnableDesktopSecurityContextMenuItem2;
            }

            ShowSafeManagerContextMenuItem.Text =
                 Program.LA.STShowSafeManagerContextMenuItem;
            QuitRaldevanContextMenuItem.Text =
                 Program.LA.STQuitProtectorionContextMenuItem;

            this.SafesPage.Text         = Program.LA.CPSafesPage;
            this.OptionsPage.Text       = Program.LA.CPOptionsPage;
            this.LicensePage.Text       = Program.LA.CPLicensePage;
            this.HelpPage.Text          = Program.LA.CPHelpPage;

            this.OpenFileSafeButton.Text            = Program.LA.CPOpenFileSafeButton;
            this.OpenPasswordSafeButton.Text        = Program.LA.CPOpenPasswordSafeButton;
            this.CreateSafeButton.Text              = Program.LA.CPCreateSafeButton;
            this.ConnectSafeMenuItem.Text           = Program.LA.CPConnectToSafeButton;
            this.InviteToSafeMenuItem.Text          = Program.LA.CPInviteToSafeButton;
            this.ProtectExternalDriveButton.Text    = Program.LA.CPProtectExternalDriveButton;

            this.ExtrasButton.Text                  = Program.LA.CPExtrasButton;
            this.RenameSafeMenuItem.Text            = Program.LA.CPRenameSafeMenuItem;
            this.ChangeMasterPasswordMenuItem.Text  = Program.LA.CPChangeMasterPasswordMenuItem;
            this.ChangeUsernameMenuItem.Text        = Program.LA.CPChangeUsernameMenuItem;
            this.DeleteSafeMenuItem.Text            = Program.LA.CPDeleteSafeMenuItem;
            this.RecoverASafeMenuItem.Text          = Program.LA.CPRecoverASafeMenuItem;
            this.SafeStatusMenuItem.Text            = Program.LA.CPSafeStatusMenuItem;

            this.SafesBox.Text          = Program.LA.CPSafesBox;
            this.LocationBox.Text       = Program.LA.CPLocationBox;

            this.NameHeader.Text            = Program.LA.CPNameHeader;
            this.SafeContextHeader.Text     = Program.LA.CPSafeContextHeader;
            this.CreationTimeHeader.Text    = Program.LA.CPCreationTimeHeader;
            this.LastAccessHeader.Text      = Program.LA.CPLastAccessHeader;
            this.Defaultheader.Text         = Program.LA.CPDefaultheader;
            this.AvailableHeader.Text       = Program.LA.CPAvailable;

            this.OpenFileSafeContextMenuItem.Text   = Program.LA.CPOpenFileSafeButton;
            this.OpenPasswordSafeContextMenuItem.Text = Program.LA.CPOpenPasswordSafeButton;
            this.SetAsDefaultContextMenuItem.Text   = Program.LA.CPSetAsDefaultButton;
            this.RenameSafeContextMenuItem.Text     = Program.LA.CPRenameSafeMenuItem;
            this.DeleteSafeDataContextMenuItem.Text = Program.LA.CPDeleteSafeMenuItem;
            this.InviteToSafeContextMenuItem.Text   = Program.LA.CPInviteToSafeButton;

            this.AutoLoadCheckBox.Text  = Program.LA.CPAutoLoadCheckBox;
            this.ShowDefaultSafeRadioButton.Text = Program.LA.CPShowDefaultSafeRadioButton;
            this.SendToSysTrayRadioButton.Text   = Program.LA.CPSendToSysTrayRadioButton;
            this.RememberMasterPasswordBox.Text  = Program.LA.CPRememberMasterPasswordBox;
            this.AskCloseSafeQuestionBox.Text    = Program.LA.CPAskCloseSafeQuestionBox;
            
            this.ShowHiddenHintsButton.Text = Program.LA.CPShowHiddenHintsButton;
            this.KeyHintExplanationLabel.Text = Program.LA.CPKeyHintExplanationLabel;
            this.KeyHintLabel.Text = Program.LA.CPKeyHintLabel;
            this.ResetButton.Text  = Program.LA.CPResetButton;
            this.ApplyButton.Text  = Program.LA.CPApplyButton;
            
            this.MessageLabel.Text = Program.LA.CPRegisterMessageLabel;

            this.LicenseOwnerBox.Text   = Program.LA.CPLicenseOwnerBox;
            this.LicenseKeyBox.Text     = Program.LA.CPLicenseKeyBox;            
            this.BuyNowButton.Text      = Program.LA.CPBuyNowButton;
            this.RegisterButton.Text     = Program.LA.CPRegisterButton;

            this.WebsiteBox.Text        = Program.LA.CPWebsiteBox;
            this.InfoMailBox.Text       = Program.LA.CPInfoEMailBox;
            this.SupportMailBox.Text    = Program.LA.CPSupportEMailBox;
            this.AboutBox.Text          = Program.LA.CPAboutBox;
            this.LicenseBox.Text        = Program.LA.CPLicenseBox;

            // For a valid license the label shows the owner and the key; in a local installation
            // the second format overwrites the first, so it is the one that shows.
            if (Program.License.Valid)
            {
                LicenseLabel.Text       = String.Format(Program.LA.CPLicenseLabel, Program.License.Owner, Program.License.Key);
                if (Program.LocalInstallation)
                    LicenseLabel.Text   = String.Format(Program.LA.CPLicenseLabelToGo, Program.License.Owner, Program.License.Key);
            }
            else
            {
                LicenseLabel.Text       = Program.LA.CPLicenseLabelFree;
            }



            string version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            AboutLabel.Text = String.Format("\r\n" +
                                      "Raldevan Encryption Suite\r\n\r\n" +
                                      "(C) 2013 by:\r\n" +
                                      "Jalnebex consult & research GmbH\r\n" +
                                      "all rights reserved\r\n\r\n" +
                                      "Version: 4.0\r\n" +
                                      "Build {0}", version);

            this.InstallToGoHeadlineLabel.Text = Program.LA.CPToGoLabelHeadline;
            this.InstallToGoHelpLabel.Text     = Program.LA.CPToGoHelpText;
            this.InstallToGoButton.Text        = Program.LA.CPInstallToGoButton;
        }

        /// <summary>
        /// Intercepts the session-end query so that a logoff or shutdown can end the process when
        /// the safes allow it.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            const int WM_QUERYENDSESSION = 0x0011;
            const int WM_ENDSESSION      = 0x16;

            switch (m.Msg)
            {
                case WM_QUERYENDSESSION:
                    // When all browsers can close, the registry entries and the tray icon are
                    // cleaned up and the process exits at once, so base.WndProc never answers the
                    // query.
                    if ( BrowserManager.CanClose() == true)
                    {
                        UnregisterContextMenu();
                        DisposeNotifyIcon();

                        System.Environment.Exit(0);
                    }
                    // Otherwise the message still goes on to base.WndProc; on systems whose major
                    // version is below 6 a warning is shown first.
                    if (Environment.OSVersion.Version.Major < 6)
                        MessageBox.Show(Program.LA.LACloseWindowMessage, "Raldevan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                case WM_ENDSESSION:
                    break;
            }
            base.WndProc(ref m);
        }

        #region Event handling

        /// <summary>
        /// Creates a new safe after the license limit check and the creation wizard.
        /// </summary>
        private void OnCreateSafe(object sender, EventArgs e)
        {
            // check number of browsers
            if (!Program.License.Valid)
            {
                // Without a valid license, creation is refused once more than two browsers exist
                // in total: with 2 existing the third may still be created, with 3 the warning
                // appears.
                if (BrowserManager.GetTotalNumberOfBrowsers() > 2)
                {
                    MessageBox.Show(Program.LA.CPNumSafesExceeded, "Raldevan", 
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            WizardDialog dialog = new WizardDialog();
            dialog.ShowSafeCreation = true;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The location is pruned by FileNameManager and a fresh safe code is generated;
                // the current user name, the true flag and the chosen context are passed to
                // BrowserManager as given.
                BrowserManager.CreateBrowser(dialog.SafeName,
                    FileNameManager.PruneSafeLocation(dialog.SafeLocation),
                    BrowserManager.CreateSafeCode(),
                    ConfigurationManager.Username, true, dialog.SafeContext);

                UpdateSafeList();

                // The wizard can ask for the safe code summary right away; that handler ignores
                // its sender and arguments, so nulls are passed.
                if (dialog.ShowSafeConfiguration)
                {
                    OnShowSafeCodeSummary(null, null);
                }
            }
        }

        /// <summary>
        /// Opens the file-safe window of the selected safe; it serves the toolbar button, the list
        /// context menu, double-click and the Enter key.
        /// </summary>
        private void OnOpenSafe(object sender, EventArgs e)
        {
            if (SafeView.SelectedIndices.Count < 1)
            {
                return;
            }

            // The Tag holds the browser ID set in UpdateSafeList, used here directly as the index
            // into BrowserManager.Browsers.
            int index = (int)SafeView.SelectedItems[0].Tag;


            // A safe on a drive or share that is not reachable has no base directory, so it is
            // reported instead of opened.
            if (!Directory.Exists(BrowserManager.Browsers[index].BaseDirectory))
            {
                MessageBox.Show(Program.LA.CPSafeNonexistent,
                    "Raldevan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Last access is stored as culture-dependent short date and short time text and
            // persisted with WriteBrowsers before the window appears.
            BrowserManager.Browsers[index].LastAccess = DateTime.Now.ToShortDateString() + " "
                        + DateTime.Now.ToShortTimeString();
            BrowserManager.WriteBrowsers();

            // The window is shown, restored from minimized, marked as not closed and brought to
            // the front; the list refresh afterwards shows the new access time.
            BrowserManager.Browsers[index].BrowserWindow.Show();
            BrowserManager.Browsers[index].BrowserWindow.WindowState = FormWindowState.Normal;
            BrowserManager.Browsers[index].Closed = false;
            BrowserManager.Browsers[index].BrowserWindow.Activate();

            UpdateSafeList();
        }

        /// <summary>
        /// Same selection and availability checks as OnOpenSafe, but it opens the password part of
        /// the safe and leaves the access time unchanged.
        /// </summary>
        private void OnOpenPasswordSafe(object sender, EventArgs e)
        {
            if (SafeView.SelectedIndices.Count < 1)
            {
                return;
            }

            // get the selected safe
            int index = (int)SafeView.SelectedItems[0].Tag;

            // check if it an still be accessed
            if (!Directory.Exists(BrowserManager.Browsers[index].BaseDirectory))
            {
                MessageBox.Show("The safe folder for this safe is currently not available. Make sure that the storage device or network required to access the safe folder is available and retry!",
                    "Raldevan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // invoke the password gui for this safe
            BrowserManager.Browsers[index].BrowserWindow.OnPasswordSafe(null, null);
        }

        /// <summary>
        /// Marks the selected safe as default, then rebuilds the list so the mark in the Default
        /// column moves.
        /// </summary>
        private void OnSetAsDefault(object sender, EventArgs e)
        {
            if (SafeView.SelectedIndices.Count < 1)
            {
                return;
            }

            int index = (int)SafeView.SelectedItems[0].Tag;  // selected item contains ID of browser

            // set selected browser as default
            BrowserManager.SetAsDefault(index);

            // update safe list
            UpdateSafeList();
        }

        /// <summary>
        /// Accepts an invitation: the dialog yields a name, a location and a plain key, and a
        /// browser is created with the false flag and an empty context.
        /// </summary>
        private void OnConnectToSafe(object sender, EventArgs e)
        {
            SafeConnectionDialog dialog = new SafeConnectionDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Only the first 42 characters of the key are kept and then trimmed, so the key
                // text must be at least 42 characters long for Substring to succeed.
                BrowserManager.CreateBrowser(dialog.SafeName,
                    dialog.SafeLocation, dialog.SafeKeyPlain.Substring(0,42).Trim(),
                    ConfigurationManager.Username, false, "" );
            }

            // update safe list
            UpdateSafeList();
        }

        /// <summary>
        /// Writes an invitation file into the selected safe and then shows the transfer code the
        /// invitee needs.
        /// </summary>
        private void OnInviteToSafe(object sender, EventArgs e)
        {
            if (SafeView.SelectedIndices.Count < 1)
            {
                return;
            }

            // get selected item
            int index = (int)SafeView.SelectedItems[0].Tag;

            // get invitation code
            SpecifyTransferCodeDialog inviteDialog = new SpecifyTransferCodeDialog();

            if (inviteDialog.ShowDialog() == DialogResult.OK)
            {
                // create path
                String invitationPath = Path.Combine(BrowserManager.Browsers[index].BaseDirectory, 
                                                     "Etc\\i08n.conf");
                // The file under the safe's Etc folder receives the safe code together with the
                // transfer code the user typed; the second dialog shows that same transfer code
                // back.
                String cipherSafeCode = BrowserManager.Browsers[index].SafeCode;
                String emailTransferCode = inviteDialog.TransferCode;

                // write it to pack
                FileManager.WritePPDF(invitationPath, cipherSafeCode, emailTransferCode);

                // show dialog
                ShowInvitationCodeDialog codeDialog = new ShowInvitationCodeDialog();
                codeDialog.TransferCode = inviteDialog.TransferCode;
                codeDialog.ShowDialog();
            }
        }

        /// <summary>
        /// Edits the selected safe's name and context; the dialog's SafeLocation field carries the
        /// context value, not a path.
        /// </summary>
        private void OnRenameSafe(object sender, EventArgs e)
        {
            if (SafeView.SelectedIndices.Count < 1)
            {
                return;
            }

            int index = (int)SafeView.SelectedItems[0].Tag;

            SafePropertyDialog dialog = new SafePropertyDialog();
            dialog.SafeName = BrowserManager.Browsers[index].Name;
            dialog.SafeLocation = BrowserManager.Browsers[index].SafeContext;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                BrowserManager.RenameBrowser(index, dialog.SafeName, dialog.SafeLocation);
                UpdateSafeList();
            }
        }

        /// <summary>
        /// Deletes the selected safe's data only after two guards: its window must not be visible,
        /// and the user must answer Yes.
        /// </summary>
        private void OnDeleteSafe(object sender, EventArgs e)
        {
            if (SafeView.SelectedIndices.Count < 1)
            {
                return;
            }

            // get selected item
            int index = (int)SafeView.SelectedItems[0].Tag;

            // make sure the safe is not open
            string safeName = BrowserManager.Browsers[index].Name;
            // An open safe window blocks erasing, so the handler stops with a warning that names
            // the safe.
            if (BrowserManager.Browsers[index].BrowserWindow.Visible == true)
            {
                MessageBox.Show(String.Format(Program.LA.CPSafeOpen, safeName), "Raldevan", 
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // ask if selected safe should be deleted
            if (MessageBox.Show(String.Format(Program.LA.CPEraseSafeWarning, safeName), "Raldevan", MessageBoxButtons.YesNo, 
                MessageBoxIcon.Warning) == DialogResult.No)
            {
                return;
            }

            // erase file
            BrowserManager.EraseBrowser(index);

            // check if it was a default
            if (BrowserManager.Browsers[index].IsDefault)
            {
                // The stub at this index is read after the erase to see whether it was the
                // default, and the default is reset if it was.
                BrowserManager.ResetDefault();
            }

            // The location label showed the erased selection, so it is cleared before the list is
            // rebuilt.
            SafeLocationLabel.Text = "";

            // update safe list
            UpdateSafeList();
        }

        /// <summary>
        /// Reconnects to an existing safe from its key; any exception from the dialog or from
        /// CreateBrowser is shown as an inaccessible-safe warning, and the list is refreshed in
        /// every case.
        /// </summary>
        private void OnRecoverSafe(object sender, EventArgs e)
        {
            try
            {
                SafeRecoveryDialog dialog = new SafeRecoveryDialog();
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // The key is trimmed but not shortened, unlike the 42-character cut in
                    // OnConnectToSafe.
                    BrowserManager.CreateBrowser(dialog.SafeName, dialog.SafeLocation, dialog.SafeKey.Trim(), 
                        ConfigurationManager.Username, false, "");
                }
            }
            catch (Exception exe)
            {
                MessageBox.Show(Program.LA.SRDSafeNotAccessible, "Raldevan Encryption Suite", 
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }

            // update safe list
            UpdateSafeList();
        }

        /// <summary>
        /// Shows the safe code summary in three forms, two HTML variants and plain text, in a
        /// standalone keyring dialog.
        /// </summary>
        private void OnShowSafeCodeSummary(object sender, EventArgs e)
        {
            KeyringSetupDialog dialog = new KeyringSetupDialog();

            dialog.SetText( BrowserManager.GetSafeCodeSummaryHTML(),
                            BrowserManager.GetSafeCodeSummaryHTMLX(),
                            BrowserManager.GetSafeCodeSummaryTXT() );
            dialog.Standalone = true;
            dialog.ShowDialog();
        }

        /// <summary>
        /// Opens the purchase page and starts the ad window on its own thread; any exception from
        /// either step is swallowed.
        /// </summary>
        public void OnLicense(object sender, EventArgs e)
        {
            try
            {
                FileManager.Open(ConfigurationManager.BuyNowURL());

                ShowAddsWindow();

            }
            catch (Exception exe)
            {
            }
        }

        /// <summary>
        /// Switches to tab index 4, the install page; a local installation has removed that page,
        /// so the handler returns first.
        /// </summary>
        void OnProtectExternalDrive(object sender, EventArgs e)
        {
            if (Program.LocalInstallation)
                return;

            this.Activate();
            MainTabControl.SelectedIndex = 4;
        }

        /// <summary>
        /// Replaces the master password and every value derived from it, then saves the
        /// configuration and the browsers.
        /// </summary>
        public void OnChangeMasterPassword(object sender, EventArgs e)
        {
            // open dialog
            ChangeAccessCodeDialog dialog = new ChangeAccessCodeDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                ConfigurationManager.MasterPassword = dialog.AccessCode;
                ConfigurationManager.PasswordHint   = dialog.PasswordHint;
                // Signature and one-time text are derived from the new password, so they must be
                // set after MasterPassword and before the save that writes all four values.
                ConfigurationManager.Signature      = ConfigurationManager.HashString(ConfigurationManager.MasterPassword);
                ConfigurationManager.TextOTP        = ConfigurationManager.CreateOTP(ConfigurationManager.MasterPassword);

                ConfigurationManager.Save("CP337");
                // The browser list is rewritten only after the configuration with the new password
                // has been saved.
                BrowserManager.WriteBrowsers();

                MessageBox.Show(Program.LA.CPMasterPasswordChanged, "Raldevan", MessageBoxButtons.OK,
                                 MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Renames the user in the configuration and in all browsers; refused while
        /// BrowserManager.CanClose reports false.
        /// </summary>
        void OnChangeUserName(object sender, EventArgs e)
        {
            if (BrowserManager.CanClose() == false)
            {
                MessageBox.Show(Program.LA.CPChangeUsernameError, "Raldevan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            TextLineDialog dialog       = new TextLineDialog();
            dialog.TextLine             = ConfigurationManager.Username;
            dialog.LabelText            = Program.LA.CPChangeUsernameLabel;
            dialog.ButtonText           = Program.LA.CPChangeUsernameButton;
            // The dialog limits the name to 30 characters.
            dialog.MaximumLength        = 30;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // An empty entry keeps the old name, yet the success message below is still shown
                // because it sits outside this check.
                if (!String.IsNullOrEmpty(dialog.TextLine))
                {
                    ConfigurationManager.Username = dialog.TextLine;

                    ConfigurationManager.Save("CP361");

                    BrowserManager.ChangeUsername(dialog.TextLine);
                }

                MessageBox.Show(Program.LA.CPUsernameChanged, "Raldevan", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Copies the options page into ConfigurationManager and saves it; also called when the
        /// Options tab is left.
        /// </summary>
        private void OnApplyOptions(object sender, EventArgs e)
        {
            ConfigurationManager.UseAutoStart           = UseAutostart;
            ConfigurationManager.ShowDefaultSafeOnStart = ShowDefaultSafeOnStart;
            ConfigurationManager.RememberMasterPassword = RememberMasterPassword;
            ConfigurationManager.ShowSecurityCheck      = ShowSecurityCheck;

            // An empty hint box keeps the stored hint, so the hint can be changed here but not
            // cleared.
            if (!String.IsNullOrEmpty(PasswordHint))
            {
                ConfigurationManager.PasswordHint           = PasswordHint;
            }

            ConfigurationManager.Save("CP406");

            // Only a full installation manages the startup folder shortcut; errors while creating
            // or deleting it are ignored after the setting has already been saved.
            if (!Program.LocalInstallation)
            {
                try
                {
                    if (ConfigurationManager.UseAutoStart)
                        AutostartShortcutManager.CreateStartupFolderShortcut();
                    else
                        AutostartShortcutManager.DeleteStartupFolderShortcut();
                }
                catch (Exception e1)
                {
                }
            }
        }

        /// <summary>
        /// Restores defaults: autostart on, default safe shown on start, password not remembered,
        /// close confirmation off, and both user hints shown again.
        /// </summary>
        private void OnResetOptions(object sender, EventArgs e)
        {
            ConfigurationManager.UseAutoStart           = true;
            ConfigurationManager.ShowDefaultSafeOnStart = true;
            ConfigurationManager.RememberMasterPassword = false;
            ConfigurationManager.ShowSecurityCheck      = false;
            ConfigurationManager.DoNotShowEMailHint     = false;
            ConfigurationManager.DoNotShowFastImportHint = false;

            ConfigurationManager.Save("CP428");

            // After saving, the page controls are reloaded from the configuration; the hint comes
            // back unchanged because the reset does not touch it.
            UseAutostart           = ConfigurationManager.UseAutoStart;
            ShowDefaultSafeOnStart = ConfigurationManager.ShowDefaultSafeOnStart;
            RememberMasterPassword = ConfigurationManager.RememberMasterPassword;
            ShowSecurityCheck      = ConfigurationManager.ShowSecurityCheck;
            PasswordHint           = ConfigurationManager.PasswordHint;
        }

        /// <summary>
        /// Clears both "do not show" hint flags and saves, so those hints appear again.
        /// </summary>
        public void OnResetUserHints(object sender, EventArgs e)
        {
            ConfigurationManager.DoNotShowEMailHint = false;
            ConfigurationManager.DoNotShowFastImportHint = false;
            ConfigurationManager.Save("CP409");
            MessageBox.Show(Program.LA.CPShowingUserHintsMessage, "Raldevan", MessageBoxButtons.OK,
                            MessageBoxIcon.Information);

        }

        /// <summary>
        /// Builds a license from the trimmed name and key and passes it by reference to
        /// KeyManager.Verify.
        /// </summary>
        private void OnActivateLicense(object sender, EventArgs e)
        {
            // try to verify key
            Raldevan.RaldevanLicense license    = new Raldevan.RaldevanLicense();
            license.Owner                               = LicenseOwnerEdit.Text.Trim();
            license.Key                                 = LicenseKeyEdit.Text.Trim();
            
            if (Raldevan.KeyManager.Verify(ref license))
            {
                // On success a key file is generated at LicenseKeyPath from the owner and the user
                // count held by the verified license object.
                Raldevan.KeyManager.Generate(license.Owner, LicenseKeyPath, license.NumUsers);
                MessageBox.Show(Program.LA.CPLicenseOKMessage, "Raldevan", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(Program.LA.CPLicenseFailMessage, "Raldevan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// With the password no longer remembered, the next tray or safe access while no safe is
        /// open asks for the lock code again; the checkbox and the tray text are updated to match
        /// before saving.
        /// </summary>
        private void OnEnableDesktopSecurity(object sender, EventArgs e)
        {
            ConfigurationManager.RememberMasterPassword = false;
            RememberMasterPasswordBox.Checked           = false;
            EnableDesktopSecurityContextMenuItem.Text   = Program.LA.STEnableDesktopSecurityContextMenuItem2;

            // save the new configuration
            ConfigurationManager.Save("CP437");
        }

        /// <summary>
        /// Sets the quit flag before Close so that OnFormClosing goes on to the CanClose check
        /// instead of only hiding the form.
        /// </summary>
        private void OnNotifyIconQuit(object sender, EventArgs e)
        {
            // activate
            this.Show();

            // kill
            MeetTheTrueDeath = true;
            Close();
        }

        /// <summary>
        /// Handles a safe's tray entry and its file-safe subentry; the menu item Tag holds the
        /// browser ID.
        /// </summary>
        private void OnShowSafe(object sender, EventArgs e)
        {
            ToolStripMenuItem MenuItemReference = sender as ToolStripMenuItem;
            int ID                              = (int)MenuItemReference.Tag;

            // query password if the user has not chosen to set the master password as desktop master
            if (BrowserManager.HasOpen() == false)
            {
                // The lock code is asked only when no safe is open and the master password is not
                // remembered; a cancelled dialog leaves every safe closed.
                if (ConfigurationManager.RememberMasterPassword == false)
                {
                    if (EnterLockCode() == false)
                    {
                        return;
                    }
                }
            }

            // show the safe
            foreach (BrowserStub browser in BrowserManager.Browsers)
            {
                // Unlike the list handlers, this one searches the stubs by ID and skips null or
                // deleted ones.
                if (browser != null && !browser.Deleted)
                {
                    if (browser.ID == ID)
                    {
                        browser.BrowserWindow.Show();
                        browser.BrowserWindow.WindowState = FormWindowState.Normal;
                        browser.BrowserWindow.Activate();
                        browser.Closed = false;
                    }
                }
            }
        }

        /// <summary>
        /// Tray subentry for the password safe; it applies the same lock rule as OnShowSafe but
        /// uses the ID directly as an index into Browsers.
        /// </summary>
        void OnShowPasswordSafe(object sender, EventArgs e)
        {
            ToolStripMenuItem MenuItemReference = sender as ToolStripMenuItem;
            int ID = (int)MenuItemReference.Tag;

            // query password if the user has not chosen to set the master password as desktop master
            if (BrowserManager.HasOpen() == false)
            {
                if (ConfigurationManager.RememberMasterPassword == false)
                {
                    if (EnterLockCode() == false)
                    {
                        return;
                    }
                }
            }

            // check if it an still be accessed
            if (!Directory.Exists(BrowserManager.Browsers[ID].BaseDirectory))
            {
                MessageBox.Show("The safe folder for this safe is currently not available. Make sure that the storage device or network required to access the safe folder is available and retry!",
                    "Raldevan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // invoke the password gui for this safe
            BrowserManager.Browsers[ID].BrowserWindow.OnPasswordSafe(null, null);
        }

        /// <summary>
        /// Tray menu entry; ShowManager applies the lock rule.
        /// </summary>
        private void OnShowManager(object sender, EventArgs e)
        {
            ShowManager();
        }

        #endregion

        #region Event handling for subwindows

        // close the app
        void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            // no longer needs to be shown
            this.Hide();

            // cancel immediately if kill flag is not set
            if (MeetTheTrueDeath == false)
            {
                // Without the quit flag the close is cancelled after the hide above, so the
                // application stays in the tray.
                e.Cancel = true;
                return;
            }

            // end here if browsers != 0
            if (BrowserManager.CanClose() == false)
            {
                // While safes cannot be closed the quit is refused, and the window stays hidden;
                // closing the window later hides it again.
                MessageBox.Show(Program.LA.CPCannotClose, "Raldevan",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                MeetTheTrueDeath = false;
                e.Cancel = true;
                return;
            }

            // Registry entries and the tray icon are removed before the process is ended with exit
            // code 0.
            UnregisterContextMenu();
            DisposeNotifyIcon();

            System.Environment.Exit(0);
        }
        #endregion

        /// <summary>
        /// Fills the list and sets the button states once the form first appears.
        /// </summary>
        private void OnShown(object sender, EventArgs e)
        {
            UpdateSafeList();
            UpdateGUIState();


            // The first-start hint about creating a safe is shown only in a full installation.
            if (Program.FirstStart)
            {
                if (!Program.LocalInstallation)
                {
                    MessageBox.Show("You have started Raldevan for the first time. Please click on the button 'create safe' above in order to create your first safe.",
                            "Raldevan Encryption Suite", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Refreshes the button states and shows the selected safe's folder in the location box.
        /// </summary>
        private void OnSafeViewSelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateGUIState();
            if (SafeView.SelectedIndices.Count < 1)
            {
                SafeLocationLabel.Text = "";
                return;
            }

            int index = (int)SafeView.SelectedItems[0].Tag;
            // Trailing backslashes are trimmed before the fixed subfolder is appended, so
            // "D:\Data\" and "D:\Data" both give "D:\Data\" followed by the subfolder name.
            SafeLocationLabel.Text = BrowserManager.Browsers[index].BasePath.TrimEnd(new char[] { '\\' }) +
                                                                                        	               "\\RaldevanSafe";
        }

        /// <summary>
        /// Sets the sort column from the clicked header and flips the sort direction on every
        /// click, even when the column changes; an index above 6 sets -1.
        /// </summary>
        private void OnSafeViewColumnClick(object sender, ColumnClickEventArgs e)
        {
            switch( e.Column )
            {
                case 0:
                    (SafeView.ListViewItemSorter as SafeViewItemComparer).Column = 0;
                    break;
                case 1:
                    (SafeView.ListViewItemSorter as SafeViewItemComparer).Column = 1;
                    break;
                case 2:
                    (SafeView.ListViewItemSorter as SafeViewItemComparer).Column = 2;
                    break;
                case 3:
                    (SafeView.ListViewItemSorter as SafeViewItemComparer).Column = 3;
                    break;
                case 4:
                    (SafeView.ListViewItemSorter as SafeViewItemComparer).Column = 4;
                    break;
                case 5:
                    (SafeView.ListViewItemSorter as SafeViewItemComparer).Column = 5;
                    break;
                case 6:
                    (SafeView.ListViewItemSorter as SafeViewItemComparer).Column = 6;
                    break;
                default:
                    (SafeView.ListViewItemSorter as SafeViewItemComparer).Column = -1;
                    break;
            }
            
            // Example: if the comparer was ascending, a click on Created sets column 2 and sorts
            // descending, and the next click on any header sorts ascending again.
            if ((SafeView.ListViewItemSorter as SafeViewItemComparer).SortAscending)
            {
                (SafeView.ListViewItemSorter as SafeViewItemComparer).SortAscending = false;
            }
            else
            {
                (SafeView.ListViewItemSorter as SafeViewItemComparer).SortAscending = true;
            }

            // Sort applies the updated comparer to all items at once.
            SafeView.Sort();
        }

        /// <summary>
        /// Apply is enabled only while the hint box holds text, which also controls Apply for the
        /// other options on the page.
        /// </summary>
        private void OnKeyHintChanged(object sender, EventArgs e)
        {
            if ( String.IsNullOrEmpty(KeyHintEdit.Text) )
            {
                ApplyButton.Enabled = false;
                return;
            }

            ApplyButton.Enabled = true;
        }

        #region Browser handling

        // automatically check, if safe is still available
        void OnAutoUpdate(object sender, EventArgs e)
        {
            // force show icon
            if (AppNotifyIcon.Visible == false)
            {
                // The tray icon is made visible again on every five-second tick.
                AppNotifyIcon.Visible = true;
            }
            
            // exit here if cockpit is not visible
            if (this.Visible == false)
            {
                // A hidden cockpit needs no refresh.
                return;
            }

            // exit if safe is selected
            if (SafeView.SelectedItems.Count > 0)
            {
                // A rebuild clears the ListView items and with them the selection, so the refresh
                // is skipped while a safe is selected.
                return;
            }

            // otherwise update safe list
            UpdateSafeList();
            return;
        }

        #endregion

        #region interface

        // quick-quit
        public void QuitApp()
        {
            // Same path as the tray Quit entry: set the quit flag and close.
            OnNotifyIconQuit(null, null);
        }

        #endregion

        #region Internal handling subroutines

        /// <summary>
        /// Startup password gate: the process ends if the user cancels any attempt, and it loops
        /// until ConfigurationManager.ValidateAccessCode accepts the entry.
        /// </summary>
        private void EnterAccessCode()
        {

            EnterAccessCodeDialog dialog = new EnterAccessCodeDialog();

            dialog.LabelText = Program.LA.EACDAccessCodeBox;

            // show dialog and end here if dialog was cancelled
            if (dialog.ShowDialog() == DialogResult.Cancel)
            {
                System.Environment.Exit(0);
            }

            // validate the access code here
            while (!ConfigurationManager.ValidateAccessCode(dialog.AccessCode))
            {
                // A one-second pause before each retry slows repeated wrong entries; the hint is
                // shown from the first failure on.
                Thread.Sleep(1000);
                
                dialog.ShowHint = true;

                // invalid entry
                dialog.ShowPasswordError();

                // re-display dialog
                if (dialog.ShowDialog() == DialogResult.Cancel)
                {
                    // quit raldevan now
                    System.Environment.Exit(0);
                }
            }

            // finally create OTP
            ConfigurationManager.TextOTP            = ConfigurationManager.CreateOTP(ConfigurationManager.MasterPassword);
            // Unlike EnterLockCode, the dialog's choice is stored either way, so an unchecked box
            // also turns remembering off.
            ConfigurationManager.RememberMasterPassword = dialog.RememberPassword;

            ConfigurationManager.Save("CP668");
        }

        /// <summary>
        /// Unlock gate used before showing safes or the cockpit while none is open; it returns
        /// false on cancel instead of exiting.
        /// </summary>
        private bool EnterLockCode()
        {
            Unlocking = true;

            EnterAccessCodeDialog dialog = new EnterAccessCodeDialog();

            dialog.LabelText = Program.LA.EACDAccessCodeBox;

            // show dialog and end here if dialog was cancelled
            if (dialog.ShowDialog() == DialogResult.Cancel)
            {
                Unlocking = false;
                return false;
            }

            // validate the access code here
            while (!ConfigurationManager.ValidateAccessCode(dialog.AccessCode))
            {
                Thread.Sleep(1000);
                // invalid entry
                dialog.ShowPasswordError();
                dialog.ShowHint = true;

                // re-display dialog
                if (dialog.ShowDialog() == DialogResult.Cancel)
                {
                    Unlocking = false;
                    return false;
                }
            }

            // finally create OTP
            ConfigurationManager.TextOTP = ConfigurationManager.CreateOTP(ConfigurationManager.MasterPassword);

            // Here the choice can only switch remembering on; an unchecked box leaves the setting
            // unchanged and nothing is saved.
            if (dialog.RememberPassword == true)
            {
                ConfigurationManager.RememberMasterPassword = true;
                ConfigurationManager.Save("CP650");
            }

            Unlocking = false;
            return true;
        }

        /// <summary>
        /// Static method to be passed to thread
        /// </summary>
        private static void ShowAddsBrowser()
        {
            // Nothing is shown when the license is valid.
            if (Program.License.Valid)
            {
                return;
            }

            if (Program.LA.Language.Equals("DE"))
            {
                // The German window is used only for language DE and every other language gets the
                // English one; ShowDialog blocks only this worker thread.
                AddsWindowDE Inst = new AddsWindowDE();
                Inst.Location = new System.Drawing.Point(0, 0);
                Inst.ShowDialog();
            }
            else
            {
                AddsWindowEN Inst = new AddsWindowEN();
                Inst.Location = new System.Drawing.Point(0, 0);
                Inst.ShowDialog();
            }
        }

        /// <summary>
        /// Instantiate thread with entry point and process pending messages
        /// </summary>
        public void ShowAddsWindow()
        {
            // ShowAddsBrowser runs on a new thread so its modal window does not block the cockpit;
            // STA is set before Start because Windows Forms windows need a single-threaded
            // apartment.
            Thread startBrowserThread = new Thread(new ThreadStart(ShowAddsBrowser));
            startBrowserThread.SetApartmentState(ApartmentState.STA);
            startBrowserThread.Start();
        }

        /// <summary>
        /// Static method to be passed to thread
        /// </summary>
        private static void ShowUpdateNotificationPopup()
        {
            // A second pop-up is not created while one is visible; any exception from this check
            // is swallowed and a new pop-up is created.
            try
            {
                if (UpdateNotificationPopupInst != null && UpdateNotificationPopupInst.Visible == true)
                {
                    return;
                }
            }
            catch (Exception e)
            {
            }

            // The using block disposes the pop-up when Start returns, then the static reference is
            // cleared so the next call creates a new one.
            using (UpdateNotificationPopupInst = new UpdateNotificationPopup())
            {
                UpdateNotificationPopupInst.Start();
            }

            UpdateNotificationPopupInst = null;
        }

        /// <summary>
        /// Instantiate thread with entry point and process pending messages
        /// </summary>
        public void ShowUpdateNotificationWindow()
        {
            // show it
            Thread startPopupThread = new Thread(new ThreadStart(ShowUpdateNotificationPopup));
            // Same STA thread pattern as ShowAddsWindow; OnCheckUpdateAvailable starts it.
            startPopupThread.SetApartmentState(ApartmentState.STA);
            startPopupThread.Start();        
        }

        /// <summary>
        /// Update list of Browsers
        /// </summary>
        private void UpdateSafeList()
        {
            // Rebuilds the list from BrowserManager.Browsers and re-registers the context menus
            // only when some safe's availability changed.
            bool changed = false;
            // Indexed by browser ID, so IDs must stay below 100, the same bound as
            // ContextMenuItems.
            bool[] wasAvailable = new bool[100];

            // Remember state of available column ...
            for (int i = 0; i < 100; i++)
            {
                wasAvailable[i] = false;
            }
            // Column 5 holds the localized Yes or No text written by the previous rebuild.
            foreach (ListViewItem safeItem in SafeView.Items)
            {
                if (safeItem.SubItems[5].Text.Equals(Program.LA.CPYes))
                {
                    wasAvailable[(int)(safeItem.Tag)] = true;
                }
            }

            SafeView.BeginUpdate();
            // Clearing and refilling happen between BeginUpdate and EndUpdate, so the list is not
            // repainted for each item.
            SafeView.Items.Clear();
            foreach (BrowserStub browser in BrowserManager.Browsers)
            {
                if (browser != null && !browser.Deleted)
                {
                    String avail = "";
                    if (Directory.Exists(browser.BaseDirectory))
                    {
                        avail = Program.LA.CPYes;
                        // A safe newly seen as available also counts as a change: on the first
                        // fill the list is empty, so every reachable safe sets changed and the
                        // menus are registered.
                        if (!wasAvailable[browser.ID])
                            changed = true;
                    }
                    else
                    {
                        avail = Program.LA.CPNo;
                        if (wasAvailable[browser.ID])
                            changed = true;
                    }

                    // The six texts follow the header order: name, context, created, last access,
                    // the default mark "x", and availability.
                    ListViewItem item = new ListViewItem(
                                new string[6] { browser.Name, browser.SafeContext,
                                                browser.Created, browser.LastAccess, 
                                                    browser.IsDefault ? "x" : "",avail});
                    item.ImageIndex = 0;
                    // The Tag carries the browser ID that every selection handler reads back.
                    item.Tag = browser.ID;
                    SafeView.Items.Add(item);
                }
            }

            if (changed)
                RegisterContextMenu();

            // EndUpdate comes after any menu re-registration, so the list repaints once at the
            // end.
            SafeView.EndUpdate();
        }

        public void DisposeNotifyIcon()
        {
            try
            {
                // Disposing takes the icon out of the notification area; errors are ignored so
                // shutdown continues.
                AppNotifyIcon.Dispose();
            }
            catch (Exception e)
            {
            }
        }

        #endregion

        #region Access to browsers

        // show the cockpit
        public void ShowManager()
        {
            // If the cockpit is already visible it is only restored and switched to the first tab,
            // with no lock check.
            if (this.Visible == true)
            {
                WindowState = FormWindowState.Normal;
                Activate();
                MainTabControl.SelectedIndex = 0;
                return;
            }

            // A hidden cockpit is shown only after the lock rule passes.
            if (BrowserManager.HasOpen() == false)
            {
                if (ConfigurationManager.RememberMasterPassword == false)
                {
                    if (EnterLockCode() == false)
                    {
                        return;
                    }
                }
            }

            this.Show();
            WindowState = FormWindowState.Normal;

            Activate();
            MainTabControl.SelectedIndex = 0;
        }

        // show a safe
        public void ShowBrowser(int ID)
        {
            // query password if the user has not chosen to set the master password as desktop master
            if (BrowserManager.HasOpen() == false)
            {
                if (ConfigurationManager.RememberMasterPassword == false)
                {
                    if (EnterLockCode() == false)
                    {
                        return;
                    }
                }
            }
            // After the lock rule passes, the browser at index ID is shown, restored and
            // activated.
            BrowserManager.Browsers[ID].BrowserWindow.Show();
            BrowserManager.Browsers[ID].BrowserWindow.WindowState = FormWindowState.Normal;
            BrowserManager.Browsers[ID].BrowserWindow.Activate();

        }

        public void ShowLicense()
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
            this.Activate();
            // Tab 2 is the License page in the full layout; once a local installation has removed
            // Safes and Options, the License page sits at index 0.
            MainTabControl.SelectedIndex = 2;
            
            if (Program.LocalInstallation)
                MainTabControl.SelectedIndex = 0;
        }

        public void ShowHelp()
        {
            this.Show();
            WindowState = FormWindowState.Normal;

            Activate();
            // Help is tab 3 in the full layout and index 1 once a local installation has removed
            // the first two pages.
            MainTabControl.SelectedIndex = 3;

            if (Program.LocalInstallation)
                MainTabControl.SelectedIndex = 1;
        }

        /// <summary>
        /// Enables the selection-dependent commands only while a safe is selected; creating a safe
        /// and changing the master password stay enabled in both cases.
        /// </summary>
        public void UpdateGUIState()
        {
            if  (SafeView.SelectedItems.Count > 0)
            {
                OpenFileSafeButton.Enabled                  = true;
                OpenPasswordSafeButton.Enabled              = true;
                CreateSafeButton.Enabled                    = true;
                RenameSafeMenuItem.Enabled                  = true;
                ChangeMasterPasswordMenuItem.Enabled        = true;

                OpenFileSafeContextMenuItem.Enabled       = true;
                OpenPasswordSafeContextMenuItem.Enabled   = true;
                SetAsDefaultContextMenuItem.Enabled         = true;
                RenameSafeContextMenuItem.Enabled           = true;
                InviteToSafeMenuItem.Enabled                = true;
                InviteToSafeContextMenuItem.Enabled = true;
            }
            else
            {
                OpenFileSafeButton.Enabled                  = false;
                OpenPasswordSafeButton.Enabled              = false;
                CreateSafeButton.Enabled                    = true;
                RenameSafeMenuItem.Enabled                  = false;
                ChangeMasterPasswordMenuItem.Enabled        = true;

                OpenFileSafeContextMenuItem.Enabled       = false;
                OpenPasswordSafeContextMenuItem.Enabled   = false;
                SetAsDefaultContextMenuItem.Enabled         = false;
                RenameSafeContextMenuItem.Enabled           = false;
                InviteToSafeMenuItem.Enabled                = false;
                InviteToSafeContextMenuItem.Enabled = false;
            }

        }

        /// <summary>
        /// Compares a dotted four-part version string with the running assembly version, part by
        /// part.
        /// </summary>
        bool HasNewerVersion(string versionstr)
        {
            string buildversion;

            try
            {
                // current version
                buildversion = System.Reflection.Assembly.GetExecutingAssembly()
                                .GetName().Version.ToString();
                string[] parsedbuild = buildversion.Split(new Char[] { '.' });

                // new version
                string[] parsedVersion = versionstr.Split(new Char[] { '.' });


                // Each part of the remote version is compared in turn with the same part of the
                // running build: the first part that differs decides.
                if ( Convert.ToInt32( parsedVersion[0]) > Convert.ToInt32( parsedbuild[0]) )
                    return true;
                if (Convert.ToInt32(parsedVersion[0]) < Convert.ToInt32(parsedbuild[0]))
                    return false;
                if (Convert.ToInt32(parsedVersion[1]) > Convert.ToInt32(parsedbuild[1]))
                    return true;
                if (Convert.ToInt32(parsedVersion[1]) < Convert.ToInt32(parsedbuild[1]))
                    return false;
                if (Convert.ToInt32(parsedVersion[2]) > Convert.ToInt32(parsedbuild[2]))
                    return true;
                if (Convert.ToInt32(parsedVersion[2]) < Convert.ToInt32(parsedbuild[2]))
                    return false;
                if (Convert.ToInt32(parsedVersion[3]) > Convert.ToInt32(parsedbuild[3]))
                    return true;

                return false;

            }
            catch (Exception e1)
            {
                // A string with fewer than four parts or a non-numeric part throws inside the try
                // and yields false.
                return false;
            }

        }



        /// <summary>
        /// Complete VersionCheck
        /// </summary>
        void OnCheckUpdateAvailable(object sender, EventArgs e)
        {
            // A local installation skips the update check entirely.
            if (Program.LocalInstallation)
                return;

            try
            {
                WebClient client = new WebClient();
                System.IO.Stream stream = null;

                // Only DE and EN have a notice file; any other language returns before reading.
                if (Program.LA.Language.Equals("DE"))
                {
                    stream = client.OpenRead("http://www.raldevan.example/update/ES4/update_de.txt");
                }
                else if (Program.LA.Language.Equals("EN"))
                {
                    stream = client.OpenRead("http://www.raldevan.example/update/ES4/update_en.txt");
                }
                else return;

                using (StreamReader sr = new StreamReader(stream))
                {
                    String updateline;

                    // Reads lines until the first one that starts with ProductVersion; all other
                    // lines are ignored.
                    while ((updateline = sr.ReadLine()) != null)
                    {
                        if (updateline.StartsWith("ProductVersion"))
                        {
                            string[] lineItems = updateline.Split(new Char[] { '=' });

                            if (!HasNewerVersion(lineItems[1]))
                                break;

                            // A newer version opens the notice pop-up on its own thread; either
                            // way reading stops after this line.
                            ShowUpdateNotificationWindow();

                            break;
                        }
                    }
                }
            }
            catch (Exception e1)
            {
            }
        }

        #endregion

        #region Context Menu

        /// <summary>
        /// Add a new context menu entry
        /// </summary>
        private void AddSafeToContextMenu(String tempdir, String safename, int ID, int count)
        {
            // Shell menu registration belongs to the full installation only, so a local
            // installation adds neither registry keys nor tray entries.
            if (Program.LocalInstallation)
                return;

            // The handler program and the icon are expected in the folder of the running assembly.
            String handler = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location),
                                          "ContextMenuHandler.exe");
            String icon = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location),
                                        "Raldevan.ico");

            // Directory.Shell.Tag - entry for right-click shell menu
            RegistryKey writeKey = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Classes\Directory\Shell\Raldevan Encryption Suite " + count.ToString(),
                   RegistryKeyPermissionCheck.ReadWriteSubTree);
            // The key's default value is the menu text, formatted from the localized entry with
            // the safe name.
            writeKey.SetValue("", string.Format(Program.LA.CPContextMenuEntry, safename));
            writeKey.SetValue("Icon", icon);
            writeKey.Close();

            // Directory.Shell.Command - command for right-click shell menu
            writeKey = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Classes\Directory\Shell\Raldevan Encryption Suite " + count.ToString() + @"\command",
                   RegistryKeyPermissionCheck.ReadWriteSubTree);
            // Explorer replaces %1 with the clicked item's path. The command is the quoted handler,
            // then the temp directory name, then the quoted path, for example
            // "C:\App\ContextMenuHandler.exe" T1 "D:\doc.txt".
            writeKey.SetValue("", "\"" + handler + "\" " + tempdir + @" ""%1""");
            writeKey.Close();

            // all Shell.Tag - entry for right-click shell menu
            writeKey = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Classes\*\Shell\Raldevan Encryption Suite " + count.ToString(),
                   RegistryKeyPermissionCheck.ReadWriteSubTree);
            writeKey.SetValue("", string.Format(Program.LA.CPContextMenuEntry, safename));
            writeKey.SetValue("Icon", icon);
            writeKey.Close();

            // all Shell.Command - command for right-click shell menu
            writeKey = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Classes\*\Shell\Raldevan Encryption Suite " + count.ToString() + @"\command",
                   RegistryKeyPermissionCheck.ReadWriteSubTree);
            writeKey.SetValue("", "\"" + handler + "\" " + tempdir + @" ""%1""");
            writeKey.Close();

            // add it to the context menu of the running app
            ContextMenuItems[count] = new ToolStripMenuItem(Program.LA.CPOpen + safename, AppNotifyIconList.Images[0], OnShowSafe);
            // Tag holds the browser ID that OnShowSafe and OnShowPasswordSafe read back.
            ContextMenuItems[count].Tag = ID;
            // The tray menu starts with five items: desktop security, separator, show manager,
            // separator, quit. Inserting at 2 + count puts safe 1 at index 3, right after the
            // show-manager entry, safe 2 at index 4, and so on.
            AppNotifyIconContextMenu.Items.Insert(2 + count, ContextMenuItems[count]);

            // The parent entry and the file-safe subentry both use OnShowSafe; the password
            // subentry uses OnShowPasswordSafe.
            ToolStripMenuItem openFileSafe = new ToolStripMenuItem(Program.LA.CPFileSafe, AppNotifyIconList.Images[0], OnShowSafe);
            openFileSafe.Tag = ID;
            ContextMenuItems[count].DropDownItems.Add(openFileSafe);

            ToolStripMenuItem openPasswordSafe = new ToolStripMenuItem(Program.LA.CPPasswordSafe, AppNotifyIconList.Images[0], OnShowPasswordSafe);
            openPasswordSafe.Tag = ID;
            ContextMenuItems[count].DropDownItems.Add(openPasswordSafe);
        }

        /// <summary>
        /// Removes Context reg entries and ConextMenu
        /// </summary>
        private void ClearContextMenu()
        {

            // remove context menu entries
            try
            {
                // Removes the unnumbered key and the numbered keys 1 to 99 under both the
                // directory and the all-files shell menus; each delete has its own catch because
                // deleting a missing key throws.
                RegistryKey removeKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Classes\Directory\Shell", true);
                try
                {
                    removeKey.DeleteSubKeyTree("Raldevan Encryption Suite");
                }
                catch (Exception e1)
                {
                }
                removeKey.Close();

                removeKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Classes\*\Shell", true);
                try
                {
                    removeKey.DeleteSubKeyTree("Raldevan Encryption Suite");
                }
                catch (Exception e1)
                {
                }
                removeKey.Close();

                // Numbers up to 99 cover the keys that AddSafeToContextMenu can create from the
                // 100-slot array.
                for (int i = 1; i < 100; ++i )
                {
                    removeKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Classes\Directory\Shell", true);
                    try
                    {
                        removeKey.DeleteSubKeyTree("Raldevan Encryption Suite " + i.ToString());
                    }
                    catch (Exception e1)
                    {
                    }
                    removeKey.Close();

                    removeKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Classes\*\Shell", true);
                    try
                    {
                        removeKey.DeleteSubKeyTree("Raldevan Encryption Suite " + i.ToString());
                    }
                    catch (Exception e1)
                    {
                    }
                    removeKey.Close();
                }

                removeKey.Close();
                
                // remove from main app
                for (int i = 0; i < 100; ++i)
                {
                    // Tray items are removed by reference and every slot is cleared, so the next
                    // registration starts from an empty array.
                    if ( ContextMenuItems[i] != null ) 
                        AppNotifyIconContextMenu.Items.Remove(ContextMenuItems[i]);

                    ContextMenuItems[i] = null;
                }
            }
            catch (Exception e1)
            {
            }
        }

        /// <summary>
        /// Loads the options page controls from ConfigurationManager; called at startup and on
        /// every tab change.
        /// </summary>
        private void UpdateOptions()
        {
            UseAutostart = ConfigurationManager.UseAutoStart;
            ShowDefaultSafeOnStart = ConfigurationManager.ShowDefaultSafeOnStart;
            RememberMasterPassword = ConfigurationManager.RememberMasterPassword;
            ShowSecurityCheck      = ConfigurationManager.ShowSecurityCheck;

            PasswordHint = ConfigurationManager.PasswordHint;
        }
        
        /// <summary>
        /// Displays the cockpit when single left-clicked
        /// </summary>
        private void OnAppNotifyIconClick(object sender, MouseEventArgs e)
        {
            // Only the left button acts; the right button opens the tray context menu linked in
            // the designer.
            if (e.Button == MouseButtons.Left)
            {
                // must enter or query password if the user has not chosen to set the master password as desktop master
                if (BrowserManager.HasOpen() == false)
                {
                    if (ConfigurationManager.RememberMasterPassword == false)
                    {
                        if (EnterLockCode() == false)
                        {
                            return;
                        }
                    }
                }

                // If no default browser was shown, the cockpit is restored and shown instead.
                if( !BrowserManager.ShowDefaultBrowser() )
                {
                    this.WindowState = FormWindowState.Normal;
                    this.Show();
                }
            }
        }

        /// <summary>
        /// Same as OnLicense, but without its exception guard.
        /// </summary>
        private void OnBuyNowButtonClicked(object sender, EventArgs e)
        {
            FileManager.Open(ConfigurationManager.BuyNowURL());

            ShowAddsWindow();
        }

        /// <summary>
        /// Shows the purchase view of the shared ad pop-up; errors are swallowed.
        /// </summary>
        public void xShowCouponCodeDialog()
        {
            try
            {
                AddsBrowserDialog.ShowToBuy();
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Register is enabled only with a non-empty name and a key longer than 18 characters; a
        /// key in the form xxxx-xxxx-xxxx-xxxx has 19 characters and just qualifies.
        /// </summary>
        public void OnUpdateLicenseButtons(object sender, EventArgs e)
        {
            RegisterButton.Enabled = false;

            if (String.IsNullOrEmpty(LicenseOwnerEdit.Text) == false)
            {
                if (LicenseKeyEdit.Text.Length > 18)
                {
                    RegisterButton.Enabled = true;
                }
            }
        }

        /// <summary>
        /// The two start-up radio buttons only matter with autostart, so they follow the checkbox.
        /// </summary>
        private void AutoLoadCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (AutoLoadCheckBox.Checked == true)
            {
                ShowDefaultSafeRadioButton.Enabled = true;
                SendToSysTrayRadioButton.Enabled = true;
            }
            else
            {
                ShowDefaultSafeRadioButton.Enabled = false;
                SendToSysTrayRadioButton.Enabled = false;
            }
        }

        private void WebSiteLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FileManager.Open("http://www.raldevan.example/");
        }

        private void InfoEMailLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FileManager.Open("mailto:info@raldevan.example");
        }

        private void SupportEMailLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FileManager.Open("mailto:support@raldevan.example");
        }

        /// <summary>
        /// Every tab change reloads the options from the configuration and re-evaluates the
        /// Register button.
        /// </summary>
        private void MainTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateOptions();
            OnUpdateLicenseButtons(null, null);
        }

        private void MainTabControl_Deselecting(object sender, TabControlCancelEventArgs e)
        {
           // Leaving tab index 1 applies its settings; Deselecting fires before
           // SelectedIndexChanged, so they are saved before UpdateOptions reloads them.
           if ( MainTabControl.SelectedIndex == 1 )
           {
               OnApplyOptions(null, null);
           }
        }

        /// <summary>
        /// Copies the local-installation executable from the bin folder below the working directory
        /// into a folder the user picks.
        /// </summary>
        private void OnInstallToGo(object sender, EventArgs e)
        {
            string src = "";
            string dst = "";

            // show dialog
            FolderSelectDialog folderDialog = new FolderSelectDialog();
            folderDialog.Title = "";
            folderDialog.InitialDirectory = @"::{20D04FE0-3AEA-1069-A2D8-08002B30309D}";

            if (folderDialog.ShowDialog())
            {
                src = Path.GetFullPath(@".\bin\RaldevanToGo.exe");
                dst = Path.Combine(folderDialog.FileName, "RaldevanToGo.exe");
        
                try
                {
                    // File.Copy without overwrite fails on an existing file, so an old copy is
                    // deleted first; any error in the delete or the copy shows the failure
                    // message.
                    if ( System.IO.File.Exists(dst))
                    {
                        System.IO.File.Delete(dst);
                    }

                    System.IO.File.Copy(src, dst);
                    MessageBox.Show(Program.LA.CPInstallToGoSuccessful, "Raldevan Encryption Suite", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception exe)
                {
                    MessageBox.Show(Program.LA.CPInstallToGoFailed, "Raldevan Encryption Suite", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                
            }
        }

        /// <summary>
        /// Enter opens and Delete deletes the selected safe; nothing happens in a local
        /// installation or when no safe is selected.
        /// </summary>
        private void SafeView_KeyDown(object sender, KeyEventArgs e)
        {
            if (Program.LocalInstallation == true)
                return;

            if (SafeView.SelectedItems.Count == 0)
                return;

            if (e.KeyCode == Keys.Return)            
            {
                OnOpenSafe(null, null);            
            }
            if (e.KeyCode == Keys.Delete)
            {
                OnDeleteSafe(null, null);
            }
        }

        /// <summary>
        /// Removes the Safes, Options and install pages in a local installation; a failure is
        /// ignored and leaves the tabs in place.
        /// </summary>
        public void RemoveSuperfluousTabsInToGo()
        {
            if (!Program.LocalInstallation)
                return;

            try
            {
                MainTabControl.TabPages.Remove(this.SafesPage);
                MainTabControl.TabPages.Remove(this.OptionsPage);
                MainTabControl.TabPages.Remove(this.InstallToGoPage);
            }
            catch (Exception e)
            {
            }
        }
        #endregion 

        #region Properties
        /// <summary>
        /// A relative path resolved against the working directory: inside the safe's Etc folder for
        /// a local installation, next to the program otherwise.
        /// </summary>
        private string LicenseKeyPath
        {
            get
            {
                if (Program.LocalInstallation)
                    return @".\RaldevanSafe\Etc\license.key";
                else
                    return @".\license.key";
            }
        }

        /// <summary>
        /// Sets a notification text
        /// </summary>
        public void ShowBalloon(string text, int time)
        {
            // Sets the balloon text and shows it for the given time in milliseconds, under the
            // title set in the constructor.
            AppNotifyIcon.BalloonTipText = text;
            AppNotifyIcon.ShowBalloonTip(time);
        }

        // Options tab

        private bool UseAutostart
        {
            get
            {
                return AutoLoadCheckBox.Checked;
            }
            // Setting the value also enables or disables the dependent radio buttons, as the
            // checkbox event does.
            set
            {
                AutoLoadCheckBox.Checked = value;

                if (value == true)
                {
                    ShowDefaultSafeRadioButton.Enabled  = true;
                    SendToSysTrayRadioButton.Enabled    = true;
                }
                else
                {
                    ShowDefaultSafeRadioButton.Enabled  = false;
                    SendToSysTrayRadioButton.Enabled    = false;
                }
            }
        }

        private bool ShowDefaultSafeOnStart
        {
            get
            {
                if (ShowDefaultSafeRadioButton.Checked == true)
                {
                    return true;
                }

                return false;
            }

            // Setting keeps the two radio buttons exclusive: true checks the default-safe button,
            // false checks the tray button.
            set
            {
                if (value == true)
                {
                    ShowDefaultSafeRadioButton.Checked  = true;
                    SendToSysTrayRadioButton.Checked    = false;
                }
                else
                {
                    ShowDefaultSafeRadioButton.Checked  = false;
                    SendToSysTrayRadioButton.Checked    = true;
                }
            }
        }

        private bool RememberMasterPassword
        {
            get
            {
                return RememberMasterPasswordBox.Checked;
            }

            set
            {
                RememberMasterPasswordBox.Checked = value;
            }
        }

        /// <summary>
        /// Bound to the close-confirmation checkbox on the options page.
        /// </summary>
        private bool ShowSecurityCheck
        {
            get
            {
                return AskCloseSafeQuestionBox.Checked;
            }

            set
            {
                AskCloseSafeQuestionBox.Checked = value;
            }
        }

        /// <summary>
        /// Bound to the hint text box, which accepts at most 40 characters.
        /// </summary>
        private string PasswordHint
        {
            get
            {
                return KeyHintEdit.Text;
            }

            set
            {
                KeyHintEdit.Text = value;
            }
        }

        // force visibility of our context
        protected override void SetVisibleCore(bool value)
        {
            // The first visibility request is replaced by false and every later one passes
            // through, so the first show leaves the form hidden while later Show calls work
            // normally.
            base.SetVisibleCore(InitialShowDone ? value : InitialShowDone);
            InitialShowDone = true;
        }

        /// <summary>
        /// Sets HKCU registry entries for context menu
        /// </summary>
        private void RegisterContextMenu()
        {
            // Old entries are cleared first, even in a local installation, and then one numbered
            // entry is added for each reachable, non-deleted browser.
            ClearContextMenu();

            if (Program.LocalInstallation)
            {
                return;
            }

            // Count starts at 1 and grows only for registered safes, so the numbering has no gaps
            // when unreachable safes are skipped.
            int count = 1;
            foreach (BrowserStub browser in BrowserManager.Browsers)
            {
                if (browser != null && !browser.Deleted)
                {
                    // if the safe location or mount point is not available do not register it in the context menu
                    if (!Directory.Exists(browser.BaseDirectory))
                        continue;

                    // add it to the shell context menu and the app context menu
                    AddSafeToContextMenu(browser.TempDirName, browser.Name, browser.ID, count++);
                }
            }            
        }

        /// <summary>
        /// Removes HKCU registry entries for the context menu
        /// </summary>
        public void UnregisterContextMenu()
        {
            // Called on exit paths to remove every registry key and tray entry that
            // RegisterContextMenu added.
            ClearContextMenu();
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Owns the designer-created components such as timers, menus, image lists and the tray
        /// icon; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. Besides the controls and event wiring, it starts UpdateTimer at
        /// 5000 ms for OnAutoUpdate and UpdateCheckTimer at 900000 ms, which is 15 minutes, for
        /// OnCheckUpdateAvailable. The tab order Safes, Options, License, Help, install gives the
        /// indices 0 to 4 used in code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Cockpit));
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.SafesPage = new System.Windows.Forms.TabPage();
            this.MainTable = new System.Windows.Forms.TableLayoutPanel();
            this.SafesBox = new System.Windows.Forms.GroupBox();
            this.SafeView = new System.Windows.Forms.ListView();
            this.NameHeader = new System.Windows.Forms.ColumnHeader();
            this.SafeContextHeader = new System.Windows.Forms.ColumnHeader();
            this.CreationTimeHeader = new System.Windows.Forms.ColumnHeader();
            this.LastAccessHeader = new System.Windows.Forms.ColumnHeader();
            this.Defaultheader = new System.Windows.Forms.ColumnHeader();
            this.AvailableHeader = new System.Windows.Forms.ColumnHeader();
            this.MainContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.OpenFileSafeContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenPasswordSafeContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.SetAsDefaultContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.RenameSafeContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.InviteToSafeContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.DeleteSafeDataContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SafeImageList = new System.Windows.Forms.ImageList(this.components);
            this.MainToolStrip = new System.Windows.Forms.ToolStrip();
            this.OpenFileSafeButton = new System.Windows.Forms.ToolStripButton();
            this.OpenPasswordSafeButton = new System.Windows.Forms.ToolStripButton();
            this.CreateSafeButton = new System.Windows.Forms.ToolStripButton();
            this.ProtectExternalDriveButton = new System.Windows.Forms.ToolStripButton();
            this.ExtrasButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.RenameSafeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.ChangeMasterPasswordMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ChangeUsernameMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.InviteToSafeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ConnectSafeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.DeleteSafeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.RecoverASafeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SafeStatusMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LocationBox = new System.Windows.Forms.GroupBox();
            this.SafeLocationLabel = new System.Windows.Forms.Label();
            this.OptionsPage = new System.Windows.Forms.TabPage();
            this.ShowHiddenHintsButton = new System.Windows.Forms.Button();
            this.SendToSysTrayRadioButton = new System.Windows.Forms.RadioButton();
            this.ShowDefaultSafeRadioButton = new System.Windows.Forms.RadioButton();
            this.AskCloseSafeQuestionBox = new System.Windows.Forms.CheckBox();
            this.RememberMasterPasswordBox = new System.Windows.Forms.CheckBox();
            this.KeyHintExplanationLabel = new System.Windows.Forms.Label();
            this.ResetButton = new System.Windows.Forms.Button();
            this.ApplyButton = new System.Windows.Forms.Button();
            this.KeyHintEdit = new System.Windows.Forms.TextBox();
            this.KeyHintLabel = new System.Windows.Forms.Label();
            this.AutoLoadCheckBox = new System.Windows.Forms.CheckBox();
            this.LicensePage = new System.Windows.Forms.TabPage();
            this.MessageLabel = new System.Windows.Forms.Label();
            this.BuyNowButton = new System.Windows.Forms.Button();
            this.RegisterButton = new System.Windows.Forms.Button();
            this.LicenseKeyBox = new System.Windows.Forms.GroupBox();
            this.LicenseKeyEdit = new System.Windows.Forms.TextBox();
            this.LicenseOwnerBox = new System.Windows.Forms.GroupBox();
            this.LicenseOwnerEdit = new System.Windows.Forms.TextBox();
            this.HelpPage = new System.Windows.Forms.TabPage();
            this.LicenseBox = new System.Windows.Forms.GroupBox();
            this.LicenseLabel = new System.Windows.Forms.Label();
            this.SupportMailBox = new System.Windows.Forms.GroupBox();
            this.SupportEMailLabel = new System.Windows.Forms.LinkLabel();
            this.InfoMailBox = new System.Windows.Forms.GroupBox();
            this.InfoEMailLabel = new System.Windows.Forms.LinkLabel();
            this.WebsiteBox = new System.Windows.Forms.GroupBox();
            this.WebSiteLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AboutBox = new System.Windows.Forms.GroupBox();
            this.AboutLabel = new System.Windows.Forms.TextBox();
            this.InstallToGoPage = new System.Windows.Forms.TabPage();
            this.InstallToGoButton = new System.Windows.Forms.Button();
            this.InstallToGoHelpLabel = new System.Windows.Forms.Label();
            this.InstallToGoHeadlineLabel = new System.Windows.Forms.Label();
            this.AppNotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.AppNotifyIconContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.EnableDesktopSecurityContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.ShowSafeManagerContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.QuitRaldevanContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AppNotifyIconList = new System.Windows.Forms.ImageList(this.components);
            this.UpdateTimer = new System.Windows.Forms.Timer(this.components);
            this.TextEdit = new System.Windows.Forms.TextBox();
            this.UpdateCheckTimer = new System.Windows.Forms.Timer(this.components);
            this.MainTabControl.SuspendLayout();
            this.SafesPage.SuspendLayout();
            this.MainTable.SuspendLayout();
            this.SafesBox.SuspendLayout();
            this.MainContextMenu.SuspendLayout();
            this.MainToolStrip.SuspendLayout();
            this.LocationBox.SuspendLayout();
            this.OptionsPage.SuspendLayout();
            this.LicensePage.SuspendLayout();
            this.LicenseKeyBox.SuspendLayout();
            this.LicenseOwnerBox.SuspendLayout();
            this.HelpPage.SuspendLayout();
            this.LicenseBox.SuspendLayout();
            this.SupportMailBox.SuspendLayout();
            this.InfoMailBox.SuspendLayout();
            this.WebsiteBox.SuspendLayout();
            this.AboutBox.SuspendLayout();
            this.InstallToGoPage.SuspendLayout();
            this.AppNotifyIconContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainTabControl
            // 
            this.MainTabControl.Controls.Add(this.SafesPage);
            this.MainTabControl.Controls.Add(this.OptionsPage);
            this.MainTabControl.Controls.Add(this.LicensePage);
            this.MainTabControl.Controls.Add(this.HelpPage);
            this.MainTabControl.Controls.Add(this.InstallToGoPage);
            this.MainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTabControl.Location = new System.Drawing.Point(0, 0);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(837, 332);
            this.MainTabControl.TabIndex = 3;
            this.MainTabControl.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.MainTabControl_Deselecting);
            this.MainTabControl.SelectedIndexChanged += new System.EventHandler(this.MainTabControl_SelectedIndexChanged);
            // 
            // SafesPage
            // 
            this.SafesPage.BackColor = System.Drawing.Color.Transparent;
            this.SafesPage.Controls.Add(this.MainTable);
            this.SafesPage.Location = new System.Drawing.Point(4, 22);
            this.SafesPage.Name = "SafesPage";
            this.SafesPage.Padding = new System.Windows.Forms.Padding(3);
            this.SafesPage.Size = new System.Drawing.Size(829, 306);
            this.SafesPage.TabIndex = 0;
            this.SafesPage.Text = "Safes";
            this.SafesPage.UseVisualStyleBackColor = true;
            // 
            // MainTable
            // 
            this.MainTable.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MainTable.ColumnCount = 2;
            this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.MainTable.Controls.Add(this.SafesBox, 0, 1);
            this.MainTable.Controls.Add(this.MainToolStrip, 0, 0);
            this.MainTable.Controls.Add(this.LocationBox, 0, 2);
            this.MainTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTable.Location = new System.Drawing.Point(3, 3);
            this.MainTable.Name = "MainTable";
            this.MainTable.RowCount = 3;
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.MainTable.Size = new System.Drawing.Size(823, 300);
            this.MainTable.TabIndex = 0;
            // 
            // SafesBox
            // 
            this.SafesBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MainTable.SetColumnSpan(this.SafesBox, 2);
            this.SafesBox.Controls.Add(this.SafeView);
            this.SafesBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SafesBox.Location = new System.Drawing.Point(3, 29);
            this.SafesBox.Name = "SafesBox";
            this.SafesBox.Size = new System.Drawing.Size(817, 230);
            this.SafesBox.TabIndex = 3;
            this.SafesBox.TabStop = false;
            this.SafesBox.Text = "Available Safe";
            // 
            // SafeView
            // 
            this.SafeView.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.SafeView.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SafeView.BackgroundImage")));
            this.SafeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.SafeView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.NameHeader,
            this.SafeContextHeader,
            this.CreationTimeHeader,
            this.LastAccessHeader,
            this.Defaultheader,
            this.AvailableHeader});
            this.SafeView.ContextMenuStrip = this.MainContextMenu;
            this.SafeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SafeView.FullRowSelect = true;
            this.SafeView.GridLines = true;
            this.SafeView.HideSelection = false;
            this.SafeView.LargeImageList = this.SafeImageList;
            this.SafeView.Location = new System.Drawing.Point(3, 16);
            this.SafeView.MultiSelect = false;
            this.SafeView.Name = "SafeView";
            this.SafeView.ShowGroups = false;
            this.SafeView.Size = new System.Drawing.Size(811, 211);
            this.SafeView.SmallImageList = this.SafeImageList;
            this.SafeView.TabIndex = 1;
            this.SafeView.UseCompatibleStateImageBehavior = false;
            this.SafeView.View = System.Windows.Forms.View.Details;
            this.SafeView.SelectedIndexChanged += new System.EventHandler(this.OnSafeViewSelectedIndexChanged);
            this.SafeView.DoubleClick += new System.EventHandler(this.OnOpenSafe);
            this.SafeView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.OnSafeViewColumnClick);
            this.SafeView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SafeView_KeyDown);
            // 
            // NameHeader
            // 
            this.NameHeader.Text = "Name";
            this.NameHeader.Width = 150;
            // 
            // SafeContextHeader
            // 
            this.SafeContextHeader.Text = "Safe location";
            this.SafeContextHeader.Width = 100;
            // 
            // CreationTimeHeader
            // 
            this.CreationTimeHeader.Text = "Created";
            this.CreationTimeHeader.Width = 140;
            // 
            // LastAccessHeader
            // 
            this.LastAccessHeader.Text = "Last access";
            this.LastAccessHeader.Width = 140;
            // 
            // Defaultheader
            // 
            this.Defaultheader.Text = "Default";
            this.Defaultheader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Defaultheader.Width = 120;
            // 
            // AvailableHeader
            // 
            this.AvailableHeader.Text = "Available";
            this.AvailableHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.AvailableHeader.Width = 100;
            // 
            // MainContextMenu
            // 
            this.MainContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OpenFileSafeContextMenuItem,
            this.OpenPasswordSafeContextMenuItem,
            this.toolStripSeparator4,
            this.SetAsDefaultContextMenuItem,
            this.toolStripSeparator1,
            this.RenameSafeContextMenuItem,
            this.toolStripSeparator9,
            this.InviteToSafeContextMenuItem,
            this.toolStripSeparator3,
            this.DeleteSafeDataContextMenuItem});
            this.MainContextMenu.Name = "contextMenuStrip1";
            this.MainContextMenu.Size = new System.Drawing.Size(181, 160);
            // 
            // OpenFileSafeContextMenuItem
            // 
            this.OpenFileSafeContextMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("OpenFileSafeContextMenuItem.Image")));
            this.OpenFileSafeContextMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.OpenFileSafeContextMenuItem.Name = "OpenFileSafeContextMenuItem";
            this.OpenFileSafeContextMenuItem.Size = new System.Drawing.Size(180, 22);
            this.OpenFileSafeContextMenuItem.Text = "Open file safe";
            this.OpenFileSafeContextMenuItem.Click += new System.EventHandler(this.OnOpenSafe);
            // 
            // OpenPasswordSafeContextMenuItem
            // 
            this.OpenPasswordSafeContextMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("OpenPasswordSafeContextMenuItem.Image")));
            this.OpenPasswordSafeContextMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.OpenPasswordSafeContextMenuItem.Name = "OpenPasswordSafeContextMenuItem";
            this.OpenPasswordSafeContextMenuItem.Size = new System.Drawing.Size(180, 22);
            this.OpenPasswordSafeContextMenuItem.Text = "Open password safe";
            this.OpenPasswordSafeContextMenuItem.Click += new System.EventHandler(this.OnOpenPasswordSafe);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(177, 6);
            // 
            // SetAsDefaultContextMenuItem
            // 
            this.SetAsDefaultContextMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("SetAsDefaultContextMenuItem.Image")));
            this.SetAsDefaultContextMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.SetAsDefaultContextMenuItem.Name = "SetAsDefaultContextMenuItem";
            this.SetAsDefaultContextMenuItem.Size = new System.Drawing.Size(180, 22);
            this.SetAsDefaultContextMenuItem.Text = "Set as default";
            this.SetAsDefaultContextMenuItem.Click += new System.EventHandler(this.OnSetAsDefault);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
            // 
            // RenameSafeContextMenuItem
            // 
            this.RenameSafeContextMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("RenameSafeContextMenuItem.Image")));
            this.RenameSafeContextMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.RenameSafeContextMenuItem.Name = "RenameSafeContextMenuItem";
            this.RenameSafeContextMenuItem.Size = new System.Drawing.Size(180, 22);
            this.RenameSafeContextMenuItem.Text = "Rename safe";
            this.RenameSafeContextMenuItem.Click += new System.EventHandler(this.OnRenameSafe);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(177, 6);
            // 
            // InviteToSafeContextMenuItem
            // 
            this.InviteToSafeContextMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("InviteToSafeContextMenuItem.Image")));
            this.InviteToSafeContextMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.InviteToSafeContextMenuItem.Name = "InviteToSafeContextMenuItem";
            this.InviteToSafeContextMenuItem.Size = new System.Drawing.Size(180, 22);
            this.InviteToSafeContextMenuItem.Text = "Invite to safe";
            this.InviteToSafeContextMenuItem.Click += new System.EventHandler(this.OnInviteToSafe);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(177, 6);
            // 
            // DeleteSafeDataContextMenuItem
            // 
            this.DeleteSafeDataContextMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("DeleteSafeDataContextMenuItem.Image")));
            this.DeleteSafeDataContextMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DeleteSafeDataContextMenuItem.Name = "DeleteSafeDataContextMenuItem";
            this.DeleteSafeDataContextMenuItem.Size = new System.Drawing.Size(180, 22);
            this.DeleteSafeDataContextMenuItem.Text = "Delete safe data";
            this.DeleteSafeDataContextMenuItem.Click += new System.EventHandler(this.OnDeleteSafe);
            // 
            // SafeImageList
            // 
            this.SafeImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("SafeImageList.ImageStream")));
            this.SafeImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.SafeImageList.Images.SetKeyName(0, "safeframe.png");
            // 
            // MainToolStrip
            // 
            this.MainToolStrip.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MainTable.SetColumnSpan(this.MainToolStrip, 2);
            this.MainToolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.MainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OpenFileSafeButton,
            this.OpenPasswordSafeButton,
            this.CreateSafeButton,
            this.ProtectExternalDriveButton,
            this.ExtrasButton});
            this.MainToolStrip.Location = new System.Drawing.Point(0, 0);
            this.MainToolStrip.Name = "MainToolStrip";
            this.MainToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.MainToolStrip.Size = new System.Drawing.Size(823, 26);
            this.MainToolStrip.TabIndex = 5;
            // 
            // OpenFileSafeButton
            // 
            this.OpenFileSafeButton.AutoSize = false;
            this.OpenFileSafeButton.Image = ((System.Drawing.Image)(resources.GetObject("OpenFileSafeButton.Image")));
            this.OpenFileSafeButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.OpenFileSafeButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.OpenFileSafeButton.Name = "OpenFileSafeButton";
            this.OpenFileSafeButton.Size = new System.Drawing.Size(130, 22);
            this.OpenFileSafeButton.Text = "Open file safe";
            this.OpenFileSafeButton.Click += new System.EventHandler(this.OnOpenSafe);
            // 
            // OpenPasswordSafeButton
            // 
            this.OpenPasswordSafeButton.AutoSize = false;
            this.OpenPasswordSafeButton.Image = ((System.Drawing.Image)(resources.GetObject("OpenPasswordSafeButton.Image")));
            this.OpenPasswordSafeButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.OpenPasswordSafeButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.OpenPasswordSafeButton.Name = "OpenPasswordSafeButton";
            this.OpenPasswordSafeButton.Size = new System.Drawing.Size(140, 23);
            this.OpenPasswordSafeButton.Text = "Open password safe";
            this.OpenPasswordSafeButton.Click += new System.EventHandler(this.OnOpenPasswordSafe);
            // 
            // CreateSafeButton
            // 
            this.CreateSafeButton.AutoSize = false;
            this.CreateSafeButton.Image = ((System.Drawing.Image)(resources.GetObject("CreateSafeButton.Image")));
            this.CreateSafeButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.CreateSafeButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.CreateSafeButton.Name = "CreateSafeButton";
            this.CreateSafeButton.Size = new System.Drawing.Size(135, 22);
            this.CreateSafeButton.Text = "Create safe...";
            this.CreateSafeButton.Click += new System.EventHandler(this.OnCreateSafe);
            // 
            // ProtectExternalDriveButton
            // 
            this.ProtectExternalDriveButton.AutoSize = false;
            this.ProtectExternalDriveButton.Image = ((System.Drawing.Image)(resources.GetObject("ProtectExternalDriveButton.Image")));
            this.ProtectExternalDriveButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ProtectExternalDriveButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.ProtectExternalDriveButton.Name = "ProtectExternalDriveButton";
            this.ProtectExternalDriveButton.Size = new System.Drawing.Size(190, 22);
            this.ProtectExternalDriveButton.Text = "Protect external drive";
            this.ProtectExternalDriveButton.Click += new System.EventHandler(this.OnProtectExternalDrive);
            // 
            // ExtrasButton
            // 
            this.ExtrasButton.AutoSize = false;
            this.ExtrasButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RenameSafeMenuItem,
            this.toolStripSeparator10,
            this.ChangeMasterPasswordMenuItem,
            this.ChangeUsernameMenuItem,
            this.toolStripSeparator2,
            this.InviteToSafeMenuItem,
            this.ConnectSafeMenuItem,
            this.toolStripSeparator11,
            this.DeleteSafeMenuItem,
            this.toolStripSeparator6,
            this.RecoverASafeMenuItem,
            this.SafeStatusMenuItem});
            this.ExtrasButton.Image = ((System.Drawing.Image)(resources.GetObject("ExtrasButton.Image")));
            this.ExtrasButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ExtrasButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.ExtrasButton.Margin = new System.Windows.Forms.Padding(115, 1, 0, 2);
            this.ExtrasButton.Name = "ExtrasButton";
            this.ExtrasButton.Size = new System.Drawing.Size(100, 22);
            this.ExtrasButton.Text = "Extras";
            // 
            // RenameSafeMenuItem
            // 
            this.RenameSafeMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("RenameSafeMenuItem.Image")));
            this.RenameSafeMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.RenameSafeMenuItem.Name = "RenameSafeMenuItem";
            this.RenameSafeMenuItem.Size = new System.Drawing.Size(216, 22);
            this.RenameSafeMenuItem.Text = "Rename safe";
            this.RenameSafeMenuItem.Click += new System.EventHandler(this.OnRenameSafe);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(213, 6);
            // 
            // ChangeMasterPasswordMenuItem
            // 
            this.ChangeMasterPasswordMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ChangeMasterPasswordMenuItem.Image")));
            this.ChangeMasterPasswordMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ChangeMasterPasswordMenuItem.Name = "ChangeMasterPasswordMenuItem";
            this.ChangeMasterPasswordMenuItem.Size = new System.Drawing.Size(216, 22);
            this.ChangeMasterPasswordMenuItem.Text = "Change master password...";
            this.ChangeMasterPasswordMenuItem.Click += new System.EventHandler(this.OnChangeMasterPassword);
            // 
            // ChangeUsernameMenuItem
            // 
            this.ChangeUsernameMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ChangeUsernameMenuItem.Image")));
            this.ChangeUsernameMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ChangeUsernameMenuItem.Name = "ChangeUsernameMenuItem";
            this.ChangeUsernameMenuItem.Size = new System.Drawing.Size(216, 22);
            this.ChangeUsernameMenuItem.Text = "Change user name";
            this.ChangeUsernameMenuItem.Click += new System.EventHandler(this.OnChangeUserName);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(213, 6);
            // 
            // InviteToSafeMenuItem
            // 
            this.InviteToSafeMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("InviteToSafeMenuItem.Image")));
            this.InviteToSafeMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.InviteToSafeMenuItem.Name = "InviteToSafeMenuItem";
            this.InviteToSafeMenuItem.Size = new System.Drawing.Size(216, 22);
            this.InviteToSafeMenuItem.Text = "Invite to Safe";
            this.InviteToSafeMenuItem.Click += new System.EventHandler(this.OnInviteToSafe);
            // 
            // ConnectSafeMenuItem
            // 
            this.ConnectSafeMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ConnectSafeMenuItem.Image")));
            this.ConnectSafeMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ConnectSafeMenuItem.Name = "ConnectSafeMenuItem";
            this.ConnectSafeMenuItem.Size = new System.Drawing.Size(216, 22);
            this.ConnectSafeMenuItem.Text = "Accept safe invitation";
            this.ConnectSafeMenuItem.Click += new System.EventHandler(this.OnConnectToSafe);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(213, 6);
            // 
            // DeleteSafeMenuItem
            // 
            this.DeleteSafeMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("DeleteSafeMenuItem.Image")));
            this.DeleteSafeMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DeleteSafeMenuItem.Name = "DeleteSafeMenuItem";
            this.DeleteSafeMenuItem.Size = new System.Drawing.Size(216, 22);
            this.DeleteSafeMenuItem.Text = "Delete safe data";
            this.DeleteSafeMenuItem.Click += new System.EventHandler(this.OnDeleteSafe);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(213, 6);
            // 
            // RecoverASafeMenuItem
            // 
            this.RecoverASafeMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("RecoverASafeMenuItem.Image")));
            this.RecoverASafeMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.RecoverASafeMenuItem.Name = "RecoverASafeMenuItem";
            this.RecoverASafeMenuItem.Size = new System.Drawing.Size(216, 22);
            this.RecoverASafeMenuItem.Text = "Recover a safe";
            this.RecoverASafeMenuItem.Click += new System.EventHandler(this.OnRecoverSafe);
            // 
            // SafeStatusMenuItem
            // 
            this.SafeStatusMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("SafeStatusMenuItem.Image")));
            this.SafeStatusMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.SafeStatusMenuItem.Name = "SafeStatusMenuItem";
            this.SafeStatusMenuItem.Size = new System.Drawing.Size(216, 22);
            this.SafeStatusMenuItem.Text = "Show safe status...";
            this.SafeStatusMenuItem.Click += new System.EventHandler(this.OnShowSafeCodeSummary);
            // 
            // LocationBox
            // 
            this.LocationBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MainTable.SetColumnSpan(this.LocationBox, 2);
            this.LocationBox.Controls.Add(this.SafeLocationLabel);
            this.LocationBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LocationBox.Location = new System.Drawing.Point(3, 265);
            this.LocationBox.Name = "LocationBox";
            this.LocationBox.Size = new System.Drawing.Size(817, 32);
            this.LocationBox.TabIndex = 2;
            this.LocationBox.TabStop = false;
            this.LocationBox.Text = "Safe Location";
            // 
            // SafeLocationLabel
            // 
            this.SafeLocationLabel.AutoSize = true;
            this.SafeLocationLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SafeLocationLabel.Location = new System.Drawing.Point(3, 16);
            this.SafeLocationLabel.MinimumSize = new System.Drawing.Size(100, 10);
            this.SafeLocationLabel.Name = "SafeLocationLabel";
            this.SafeLocationLabel.Size = new System.Drawing.Size(100, 13);
            this.SafeLocationLabel.TabIndex = 0;
            // 
            // OptionsPage
            // 
            this.OptionsPage.BackColor = System.Drawing.SystemColors.Window;
            this.OptionsPage.Controls.Add(this.ShowHiddenHintsButton);
            this.OptionsPage.Controls.Add(this.SendToSysTrayRadioButton);
            this.OptionsPage.Controls.Add(this.ShowDefaultSafeRadioButton);
            this.OptionsPage.Controls.Add(this.AskCloseSafeQuestionBox);
            this.OptionsPage.Controls.Add(this.RememberMasterPasswordBox);
            this.OptionsPage.Controls.Add(this.KeyHintExplanationLabel);
            this.OptionsPage.Controls.Add(this.ResetButton);
            this.OptionsPage.Controls.Add(this.ApplyButton);
            this.OptionsPage.Controls.Add(this.KeyHintEdit);
            this.OptionsPage.Controls.Add(this.KeyHintLabel);
            this.OptionsPage.Controls.Add(this.AutoLoadCheckBox);
            this.OptionsPage.Location = new System.Drawing.Point(4, 22);
            this.OptionsPage.Name = "OptionsPage";
            this.OptionsPage.Padding = new System.Windows.Forms.Padding(3);
            this.OptionsPage.Size = new System.Drawing.Size(829, 306);
            this.OptionsPage.TabIndex = 1;
            this.OptionsPage.Text = "Options";
            this.OptionsPage.UseVisualStyleBackColor = true;
            // 
            // ShowHiddenHintsButton
            // 
            this.ShowHiddenHintsButton.Location = new System.Drawing.Point(24, 144);
            this.ShowHiddenHintsButton.Name = "ShowHiddenHintsButton";
            this.ShowHiddenHintsButton.Size = new System.Drawing.Size(327, 23);
            this.ShowHiddenHintsButton.TabIndex = 13;
            this.ShowHiddenHintsButton.Text = "Show user hints";
            this.ShowHiddenHintsButton.UseVisualStyleBackColor = true;
            this.ShowHiddenHintsButton.Click += new System.EventHandler(this.OnResetUserHints);
            // 
            // SendToSysTrayRadioButton
            // 
            this.SendToSysTrayRadioButton.AutoSize = true;
            this.SendToSysTrayRadioButton.Location = new System.Drawing.Point(39, 63);
            this.SendToSysTrayRadioButton.Name = "SendToSysTrayRadioButton";
            this.SendToSysTrayRadioButton.Size = new System.Drawing.Size(377, 17);
            this.SendToSysTrayRadioButton.TabIndex = 11;
            this.SendToSysTrayRadioButton.TabStop = true;
            this.SendToSysTrayRadioButton.Text = "Send Raldevan to the systray when Raldevan starts on system startup";
            this.SendToSysTrayRadioButton.UseVisualStyleBackColor = true;
            // 
            // ShowDefaultSafeRadioButton
            // 
            this.ShowDefaultSafeRadioButton.AutoSize = true;
            this.ShowDefaultSafeRadioButton.Location = new System.Drawing.Point(39, 40);
            this.ShowDefaultSafeRadioButton.Name = "ShowDefaultSafeRadioButton";
            this.ShowDefaultSafeRadioButton.Size = new System.Drawing.Size(312, 17);
            this.ShowDefaultSafeRadioButton.TabIndex = 10;
            this.ShowDefaultSafeRadioButton.TabStop = true;
            this.ShowDefaultSafeRadioButton.Text = "Show default safe when Raldevan starts on system startup";
            this.ShowDefaultSafeRadioButton.UseVisualStyleBackColor = true;
            // 
            // AskCloseSafeQuestionBox
            // 
            this.AskCloseSafeQuestionBox.AutoSize = true;
            this.AskCloseSafeQuestionBox.Location = new System.Drawing.Point(470, 106);
            this.AskCloseSafeQuestionBox.Name = "AskCloseSafeQuestionBox";
            this.AskCloseSafeQuestionBox.Size = new System.Drawing.Size(269, 17);
            this.AskCloseSafeQuestionBox.TabIndex = 9;
            this.AskCloseSafeQuestionBox.Text = "Show confirmation dialog when you close a file safe";
            this.AskCloseSafeQuestionBox.UseVisualStyleBackColor = true;
            // 
            // RememberMasterPasswordBox
            // 
            this.RememberMasterPasswordBox.AutoSize = true;
            this.RememberMasterPasswordBox.Location = new System.Drawing.Point(24, 106);
            this.RememberMasterPasswordBox.Name = "RememberMasterPasswordBox";
            this.RememberMasterPasswordBox.Size = new System.Drawing.Size(304, 17);
            this.RememberMasterPasswordBox.TabIndex = 8;
            this.RememberMasterPasswordBox.Text = "Remember the master password - disables desktop security";
            this.RememberMasterPasswordBox.UseVisualStyleBackColor = true;
            // 
            // KeyHintExplanationLabel
            // 
            this.KeyHintExplanationLabel.AutoSize = true;
            this.KeyHintExplanationLabel.Location = new System.Drawing.Point(21, 190);
            this.KeyHintExplanationLabel.Name = "KeyHintExplanationLabel";
            this.KeyHintExplanationLabel.Size = new System.Drawing.Size(267, 13);
            this.KeyHintExplanationLabel.TabIndex = 7;
            this.KeyHintExplanationLabel.Text = "Chose a suitable memory hint for your master password.";
            // 
            // ResetButton
            // 
            this.ResetButton.Location = new System.Drawing.Point(24, 250);
            this.ResetButton.Name = "ResetButton";
            this.ResetButton.Size = new System.Drawing.Size(327, 23);
            this.ResetButton.TabIndex = 6;
            this.ResetButton.Text = "Reset to default";
            this.ResetButton.UseVisualStyleBackColor = true;
            this.ResetButton.Click += new System.EventHandler(this.OnResetOptions);
            // 
            // ApplyButton
            // 
            this.ApplyButton.Location = new System.Drawing.Point(381, 250);
            this.ApplyButton.Name = "ApplyButton";
            this.ApplyButton.Size = new System.Drawing.Size(358, 23);
            this.ApplyButton.TabIndex = 5;
            this.ApplyButton.Text = "Apply";
            this.ApplyButton.UseVisualStyleBackColor = true;
            this.ApplyButton.Click += new System.EventHandler(this.OnApplyOptions);
            // 
            // KeyHintEdit
            // 
            this.KeyHintEdit.Location = new System.Drawing.Point(150, 216);
            this.KeyHintEdit.MaxLength = 40;
            this.KeyHintEdit.Name = "KeyHintEdit";
            this.KeyHintEdit.Size = new System.Drawing.Size(589, 20);
            this.KeyHintEdit.TabIndex = 4;
            this.KeyHintEdit.TextChanged += new System.EventHandler(this.OnKeyHintChanged);
            // 
            // KeyHintLabel
            // 
            this.KeyHintLabel.AutoSize = true;
            this.KeyHintLabel.Location = new System.Drawing.Point(21, 219);
            this.KeyHintLabel.Name = "KeyHintLabel";
            this.KeyHintLabel.Size = new System.Drawing.Size(50, 13);
            this.KeyHintLabel.TabIndex = 3;
            this.KeyHintLabel.Text = "Key Hint:";
            // 
            // AutoLoadCheckBox
            // 
            this.AutoLoadCheckBox.AutoSize = true;
            this.AutoLoadCheckBox.Location = new System.Drawing.Point(24, 17);
            this.AutoLoadCheckBox.Name = "AutoLoadCheckBox";
            this.AutoLoadCheckBox.Size = new System.Drawing.Size(212, 17);
            this.AutoLoadCheckBox.TabIndex = 0;
            this.AutoLoadCheckBox.Text = "Start Raldevan when Windows starts";
            this.AutoLoadCheckBox.UseVisualStyleBackColor = true;
            this.AutoLoadCheckBox.CheckedChanged += new System.EventHandler(this.AutoLoadCheckBox_CheckedChanged);
            // 
            // LicensePage
            // 
            this.LicensePage.BackColor = System.Drawing.SystemColors.Window;
            this.LicensePage.Controls.Add(this.MessageLabel);
            this.LicensePage.Controls.Add(this.BuyNowButton);
            this.LicensePage.Controls.Add(this.RegisterButton);
            this.LicensePage.Controls.Add(this.LicenseKeyBox);
            this.LicensePage.Controls.Add(this.LicenseOwnerBox);
            this.LicensePage.Location = new System.Drawing.Point(4, 22);
            this.LicensePage.Name = "LicensePage";
            this.LicensePage.Padding = new System.Windows.Forms.Padding(3);
            this.LicensePage.Size = new System.Drawing.Size(829, 306);
            this.LicensePage.TabIndex = 2;
            this.LicensePage.Text = "License";
            this.LicensePage.UseVisualStyleBackColor = true;
            // 
            // MessageLabel
            // 
            this.MessageLabel.AutoSize = true;
            this.MessageLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MessageLabel.Location = new System.Drawing.Point(24, 17);
            this.MessageLabel.Name = "MessageLabel";
            this.MessageLabel.Size = new System.Drawing.Size(358, 15);
            this.MessageLabel.TabIndex = 6;
            this.MessageLabel.Text = "Enter your name and the key as provided in your activation email!";
            // 
            // BuyNowButton
            // 
            this.BuyNowButton.Location = new System.Drawing.Point(413, 273);
            this.BuyNowButton.Name = "BuyNowButton";
            this.BuyNowButton.Size = new System.Drawing.Size(350, 27);
            this.BuyNowButton.TabIndex = 5;
            this.BuyNowButton.Text = "Buy Now ...";
            this.BuyNowButton.UseVisualStyleBackColor = true;
            this.BuyNowButton.Click += new System.EventHandler(this.OnBuyNowButtonClicked);
            // 
            // RegisterButton
            // 
            this.RegisterButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.RegisterButton.Location = new System.Drawing.Point(27, 273);
            this.RegisterButton.Name = "RegisterButton";
            this.RegisterButton.Size = new System.Drawing.Size(355, 27);
            this.RegisterButton.TabIndex = 3;
            this.RegisterButton.Text = "Activate License";
            this.RegisterButton.UseVisualStyleBackColor = true;
            this.RegisterButton.Click += new System.EventHandler(this.OnActivateLicense);
            // 
            // LicenseKeyBox
            // 
            this.LicenseKeyBox.Controls.Add(this.LicenseKeyEdit);
            this.LicenseKeyBox.Location = new System.Drawing.Point(413, 225);
            this.LicenseKeyBox.Name = "LicenseKeyBox";
            this.LicenseKeyBox.Size = new System.Drawing.Size(350, 42);
            this.LicenseKeyBox.TabIndex = 2;
            this.LicenseKeyBox.TabStop = false;
            this.LicenseKeyBox.Text = "Key:  xxxx-xxxx-xxxx-xxxx";
            this.LicenseKeyBox.TextChanged += new System.EventHandler(this.OnUpdateLicenseButtons);
            // 
            // LicenseKeyEdit
            // 
            this.LicenseKeyEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LicenseKeyEdit.Location = new System.Drawing.Point(3, 16);
            this.LicenseKeyEdit.MaxLength = 80;
            this.LicenseKeyEdit.Name = "LicenseKeyEdit";
            this.LicenseKeyEdit.Size = new System.Drawing.Size(344, 20);
            this.LicenseKeyEdit.TabIndex = 0;
            this.LicenseKeyEdit.TextChanged += new System.EventHandler(this.OnUpdateLicenseButtons);
            // 
            // LicenseOwnerBox
            // 
            this.LicenseOwnerBox.Controls.Add(this.LicenseOwnerEdit);
            this.LicenseOwnerBox.Location = new System.Drawing.Point(27, 225);
            this.LicenseOwnerBox.Name = "LicenseOwnerBox";
            this.LicenseOwnerBox.Size = new System.Drawing.Size(355, 42);
            this.LicenseOwnerBox.TabIndex = 1;
            this.LicenseOwnerBox.TabStop = false;
            this.LicenseOwnerBox.Text = "Name:";
            // 
            // LicenseOwnerEdit
            // 
            this.LicenseOwnerEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LicenseOwnerEdit.Location = new System.Drawing.Point(3, 16);
            this.LicenseOwnerEdit.MaxLength = 256;
            this.LicenseOwnerEdit.Name = "LicenseOwnerEdit";
            this.LicenseOwnerEdit.Size = new System.Drawing.Size(349, 20);
            this.LicenseOwnerEdit.TabIndex = 0;
            this.LicenseOwnerEdit.TextChanged += new System.EventHandler(this.OnUpdateLicenseButtons);
            // 
            // HelpPage
            // 
            this.HelpPage.BackColor = System.Drawing.SystemColors.Window;
            this.HelpPage.Controls.Add(this.LicenseBox);
            this.HelpPage.Controls.Add(this.SupportMailBox);
            this.HelpPage.Controls.Add(this.InfoMailBox);
            this.HelpPage.Controls.Add(this.WebsiteBox);
            this.HelpPage.Controls.Add(this.AboutBox);
            this.HelpPage.Location = new System.Drawing.Point(4, 22);
            this.HelpPage.Name = "HelpPage";
            this.HelpPage.Padding = new System.Windows.Forms.Padding(3);
            this.HelpPage.Size = new System.Drawing.Size(829, 306);
            this.HelpPage.TabIndex = 3;
            this.HelpPage.Text = "Help";
            this.HelpPage.UseVisualStyleBackColor = true;
            // 
            // LicenseBox
            // 
            this.LicenseBox.Controls.Add(this.LicenseLabel);
            this.LicenseBox.Location = new System.Drawing.Point(373, 205);
            this.LicenseBox.Name = "LicenseBox";
            this.LicenseBox.Size = new System.Drawing.Size(398, 81);
            this.LicenseBox.TabIndex = 12;
            this.LicenseBox.TabStop = false;
            this.LicenseBox.Text = "License";
            // 
            // LicenseLabel
            // 
            this.LicenseLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LicenseLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LicenseLabel.Location = new System.Drawing.Point(3, 16);
            this.LicenseLabel.Name = "LicenseLabel";
            this.LicenseLabel.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.LicenseLabel.Size = new System.Drawing.Size(392, 62);
            this.LicenseLabel.TabIndex = 0;
            this.LicenseLabel.Text = "License information";
            this.LicenseLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // SupportMailBox
            // 
            this.SupportMailBox.Controls.Add(this.SupportEMailLabel);
            this.SupportMailBox.Location = new System.Drawing.Point(24, 205);
            this.SupportMailBox.Name = "SupportMailBox";
            this.SupportMailBox.Size = new System.Drawing.Size(335, 81);
            this.SupportMailBox.TabIndex = 10;
            this.SupportMailBox.TabStop = false;
            this.SupportMailBox.Text = "Support EMail";
            // 
            // SupportEMailLabel
            // 
            this.SupportEMailLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SupportEMailLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SupportEMailLabel.LinkColor = System.Drawing.Color.Black;
            this.SupportEMailLabel.Location = new System.Drawing.Point(3, 16);
            this.SupportEMailLabel.Name = "SupportEMailLabel";
            this.SupportEMailLabel.Size = new System.Drawing.Size(329, 62);
            this.SupportEMailLabel.TabIndex = 0;
            this.SupportEMailLabel.TabStop = true;
            this.SupportEMailLabel.Text = "support@raldevan.example";
            this.SupportEMailLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SupportEMailLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SupportEMailLinkLabel_LinkClicked);
            // 
            // InfoMailBox
            // 
            this.InfoMailBox.Controls.Add(this.InfoEMailLabel);
            this.InfoMailBox.Location = new System.Drawing.Point(24, 109);
            this.InfoMailBox.Name = "InfoMailBox";
            this.InfoMailBox.Size = new System.Drawing.Size(335, 81);
            this.InfoMailBox.TabIndex = 11;
            this.InfoMailBox.TabStop = false;
            this.InfoMailBox.Text = "Info EMail";
            // 
            // InfoEMailLabel
            // 
            this.InfoEMailLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InfoEMailLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InfoEMailLabel.LinkColor = System.Drawing.Color.Black;
            this.InfoEMailLabel.Location = new System.Drawing.Point(3, 16);
            this.InfoEMailLabel.Name = "InfoEMailLabel";
            this.InfoEMailLabel.Size = new System.Drawing.Size(329, 62);
            this.InfoEMailLabel.TabIndex = 0;
            this.InfoEMailLabel.TabStop = true;
            this.InfoEMailLabel.Text = "info@raldevan.example";
            this.InfoEMailLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.InfoEMailLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.InfoEMailLinkLabel_LinkClicked);
            // 
            // WebsiteBox
            // 
            this.WebsiteBox.Controls.Add(this.WebSiteLinkLabel);
            this.WebsiteBox.Location = new System.Drawing.Point(24, 17);
            this.WebsiteBox.Name = "WebsiteBox";
            this.WebsiteBox.Size = new System.Drawing.Size(335, 81);
            this.WebsiteBox.TabIndex = 9;
            this.WebsiteBox.TabStop = false;
            this.WebsiteBox.Text = "Raldevan Web Site";
            // 
            // WebSiteLinkLabel
            // 
            this.WebSiteLinkLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WebSiteLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WebSiteLinkLabel.LinkColor = System.Drawing.Color.Black;
            this.WebSiteLinkLabel.Location = new System.Drawing.Point(3, 16);
            this.WebSiteLinkLabel.Name = "WebSiteLinkLabel";
            this.WebSiteLinkLabel.Size = new System.Drawing.Size(329, 62);
            this.WebSiteLinkLabel.TabIndex = 0;
            this.WebSiteLinkLabel.TabStop = true;
            this.WebSiteLinkLabel.Text = "www.raldevan.example";
            this.WebSiteLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.WebSiteLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.WebSiteLinkLabel_LinkClicked);
            // 
            // AboutBox
            // 
            this.AboutBox.Controls.Add(this.AboutLabel);
            this.AboutBox.Location = new System.Drawing.Point(373, 17);
            this.AboutBox.Name = "AboutBox";
            this.AboutBox.Size = new System.Drawing.Size(398, 173);
            this.AboutBox.TabIndex = 7;
            this.AboutBox.TabStop = false;
            this.AboutBox.Text = "About";
            // 
            // AboutLabel
            // 
            this.AboutLabel.BackColor = System.Drawing.SystemColors.Window;
            this.AboutLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.AboutLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AboutLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AboutLabel.Location = new System.Drawing.Point(3, 16);
            this.AboutLabel.Multiline = true;
            this.AboutLabel.Name = "AboutLabel";
            this.AboutLabel.Size = new System.Drawing.Size(392, 154);
            this.AboutLabel.TabIndex = 2;
            this.AboutLabel.Text = "\r\nRaldevan Encryption Suite\r\n\r\n(C) 2013 by:\r\nJalnebex consult & research GmbH\r\nall rights reserved\r\n\r\nVersion: 4.0\r\nBuild 10.121";
            this.AboutLabel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // InstallToGoPage
            // 
            this.InstallToGoPage.Controls.Add(this.InstallToGoButton);
            this.InstallToGoPage.Controls.Add(this.InstallToGoHelpLabel);
            this.InstallToGoPage.Controls.Add(this.InstallToGoHeadlineLabel);
            this.InstallToGoPage.Location = new System.Drawing.Point(4, 22);
            this.InstallToGoPage.Name = "InstallToGoPage";
            this.InstallToGoPage.Padding = new System.Windows.Forms.Padding(3);
            this.InstallToGoPage.Size = new System.Drawing.Size(829, 306);
            this.InstallToGoPage.TabIndex = 4;
            this.InstallToGoPage.Text = "Raldevan ToGo";
            this.InstallToGoPage.UseVisualStyleBackColor = true;
            // 
            // InstallToGoButton
            // 
            this.InstallToGoButton.Location = new System.Drawing.Point(418, 275);
            this.InstallToGoButton.Name = "InstallToGoButton";
            this.InstallToGoButton.Size = new System.Drawing.Size(403, 23);
            this.InstallToGoButton.TabIndex = 2;
            this.InstallToGoButton.Text = "Install Raldevan ToGo";
            this.InstallToGoButton.UseVisualStyleBackColor = true;
            this.InstallToGoButton.Click += new System.EventHandler(this.OnInstallToGo);
            // 
            // InstallToGoHelpLabel
            // 
            this.InstallToGoHelpLabel.AutoSize = true;
            this.InstallToGoHelpLabel.Location = new System.Drawing.Point(24, 51);
            this.InstallToGoHelpLabel.Name = "InstallToGoHelpLabel";
            this.InstallToGoHelpLabel.Size = new System.Drawing.Size(35, 13);
            this.InstallToGoHelpLabel.TabIndex = 1;
            this.InstallToGoHelpLabel.Text = "label1";
            // 
            // InstallToGoHeadlineLabel
            // 
            this.InstallToGoHeadlineLabel.AutoSize = true;
            this.InstallToGoHeadlineLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InstallToGoHeadlineLabel.Location = new System.Drawing.Point(24, 17);
            this.InstallToGoHeadlineLabel.Name = "InstallToGoHeadlineLabel";
            this.InstallToGoHeadlineLabel.Size = new System.Drawing.Size(242, 15);
            this.InstallToGoHeadlineLabel.TabIndex = 0;
            this.InstallToGoHeadlineLabel.Text = "Install and update Raldevan ToGo";
            // 
            // AppNotifyIcon
            // 
            this.AppNotifyIcon.ContextMenuStrip = this.AppNotifyIconContextMenu;
            this.AppNotifyIcon.Text = "Raldevan";
            this.AppNotifyIcon.Visible = true;
            this.AppNotifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OnAppNotifyIconClick);
            // 
            // AppNotifyIconContextMenu
            // 
            this.AppNotifyIconContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EnableDesktopSecurityContextMenuItem,
            this.toolStripSeparator7,
            this.ShowSafeManagerContextMenuItem,
            this.toolStripSeparator8,
            this.QuitRaldevanContextMenuItem});
            this.AppNotifyIconContextMenu.Name = "AppNotifyIconContextMenu";
            this.AppNotifyIconContextMenu.Size = new System.Drawing.Size(201, 82);
            // 
            // EnableDesktopSecurityContextMenuItem
            // 
            this.EnableDesktopSecurityContextMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("EnableDesktopSecurityContextMenuItem.Image")));
            this.EnableDesktopSecurityContextMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.EnableDesktopSecurityContextMenuItem.Name = "EnableDesktopSecurityContextMenuItem";
            this.EnableDesktopSecurityContextMenuItem.Size = new System.Drawing.Size(200, 22);
            this.EnableDesktopSecurityContextMenuItem.Text = "Enable Desktop Security";
            this.EnableDesktopSecurityContextMenuItem.Click += new System.EventHandler(this.OnEnableDesktopSecurity);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(197, 6);
            // 
            // ShowSafeManagerContextMenuItem
            // 
            this.ShowSafeManagerContextMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ShowSafeManagerContextMenuItem.Image")));
            this.ShowSafeManagerContextMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ShowSafeManagerContextMenuItem.Name = "ShowSafeManagerContextMenuItem";
            this.ShowSafeManagerContextMenuItem.Size = new System.Drawing.Size(200, 22);
            this.ShowSafeManagerContextMenuItem.Text = "Show Safe Manager";
            this.ShowSafeManagerContextMenuItem.Click += new System.EventHandler(this.OnShowManager);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(197, 6);
            // 
            // QuitRaldevanContextMenuItem
            // 
            this.QuitRaldevanContextMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("QuitRaldevanContextMenuItem.Image")));
            this.QuitRaldevanContextMenuItem.Name = "QuitRaldevanContextMenuItem";
            this.QuitRaldevanContextMenuItem.Size = new System.Drawing.Size(200, 22);
            this.QuitRaldevanContextMenuItem.Text = "Quit Raldevan";
            this.QuitRaldevanContextMenuItem.Click += new System.EventHandler(this.OnNotifyIconQuit);
            // 
            // AppNotifyIconList
            // 
            this.AppNotifyIconList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("AppNotifyIconList.ImageStream")));
            this.AppNotifyIconList.TransparentColor = System.Drawing.Color.Transparent;
            this.AppNotifyIconList.Images.SetKeyName(0, "Logo-16.png");
            this.AppNotifyIconList.Images.SetKeyName(1, "Logo-16.png");
            // 
            // UpdateTimer
            // 
            this.UpdateTimer.Enabled = true;
            this.UpdateTimer.Interval = 5000;
            this.UpdateTimer.Tick += new System.EventHandler(this.OnAutoUpdate);
            // 
            // TextEdit
            // 
            this.TextEdit.BackColor = System.Drawing.SystemColors.Window;
            this.TextEdit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TextEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextEdit.Location = new System.Drawing.Point(3, 16);
            this.TextEdit.Multiline = true;
            this.TextEdit.Name = "TextEdit";
            this.TextEdit.Size = new System.Drawing.Size(353, 164);
            this.TextEdit.TabIndex = 2;
            this.TextEdit.Text = "\r\n\r\n(C) 2011 by:\r\nJalnebex consult & research GmbH\r\nall rights reserved\r\n\r\nVersion: 4.0\r\nBuild 10.121";
            this.TextEdit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // UpdateCheckTimer
            // 
            this.UpdateCheckTimer.Enabled = true;
            this.UpdateCheckTimer.Interval = 900000;
            this.UpdateCheckTimer.Tick += new System.EventHandler(this.OnCheckUpdateAvailable);
            // 
            // Cockpit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(837, 332);
            this.Controls.Add(this.MainTabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(775, 360);
            this.Name = "Cockpit";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Raldevan Safe Manager";
            this.Shown += new System.EventHandler(this.OnShown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            this.MainTabControl.ResumeLayout(false);
            this.SafesPage.ResumeLayout(false);
            this.MainTable.ResumeLayout(false);
            this.MainTable.PerformLayout();
            this.SafesBox.ResumeLayout(false);
            this.MainContextMenu.ResumeLayout(false);
            this.MainToolStrip.ResumeLayout(false);
            this.MainToolStrip.PerformLayout();
            this.LocationBox.ResumeLayout(false);
            this.LocationBox.PerformLayout();
            this.OptionsPage.ResumeLayout(false);
            this.OptionsPage.PerformLayout();
            this.LicensePage.ResumeLayout(false);
            this.LicensePage.PerformLayout();
            this.LicenseKeyBox.ResumeLayout(false);
            this.LicenseKeyBox.PerformLayout();
            this.LicenseOwnerBox.ResumeLayout(false);
            this.LicenseOwnerBox.PerformLayout();
            this.HelpPage.ResumeLayout(false);
            this.LicenseBox.ResumeLayout(false);
            this.SupportMailBox.ResumeLayout(false);
            this.InfoMailBox.ResumeLayout(false);
            this.WebsiteBox.ResumeLayout(false);
            this.AboutBox.ResumeLayout(false);
            this.AboutBox.PerformLayout();
            this.InstallToGoPage.ResumeLayout(false);
            this.InstallToGoPage.PerformLayout();
            this.AppNotifyIconContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl MainTabControl;
        private System.Windows.Forms.TabPage SafesPage;
        private System.Windows.Forms.TableLayoutPanel MainTable;
        private System.Windows.Forms.GroupBox LocationBox;
        private System.Windows.Forms.GroupBox SafesBox;
        /// <summary>
        /// Single-selection details list with six columns; its items carry browser IDs in Tag.
        /// </summary>
        private System.Windows.Forms.ListView SafeView;
        private System.Windows.Forms.ColumnHeader NameHeader;
        private System.Windows.Forms.ColumnHeader CreationTimeHeader;
        private System.Windows.Forms.ColumnHeader LastAccessHeader;
        private System.Windows.Forms.ColumnHeader Defaultheader;
        private System.Windows.Forms.ToolStrip MainToolStrip;
        private System.Windows.Forms.ToolStripButton CreateSafeButton;
        private System.Windows.Forms.ToolStripButton OpenFileSafeButton;
        private System.Windows.Forms.TabPage OptionsPage;
        private System.Windows.Forms.Button ResetButton;
        private System.Windows.Forms.Button ApplyButton;
        private System.Windows.Forms.TextBox KeyHintEdit;
        private System.Windows.Forms.Label KeyHintLabel;
        private System.Windows.Forms.CheckBox AutoLoadCheckBox;
        private System.Windows.Forms.ContextMenuStrip MainContextMenu;
        private System.Windows.Forms.ToolStripMenuItem OpenFileSafeContextMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SetAsDefaultContextMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem RenameSafeContextMenuItem;
        private System.Windows.Forms.ImageList SafeImageList;
        private System.Windows.Forms.NotifyIcon AppNotifyIcon;
        private System.Windows.Forms.ImageList AppNotifyIconList;
        /// <summary>
        /// Tray menu with five fixed items, followed by per-safe entries inserted from index 3
        /// onward.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip AppNotifyIconContextMenu;
        private System.Windows.Forms.ToolStripMenuItem QuitRaldevanContextMenuItem;
        private System.Windows.Forms.Timer UpdateTimer;
        private System.Windows.Forms.Label SafeLocationLabel;
        private System.Windows.Forms.TabPage LicensePage;
        private System.Windows.Forms.Label KeyHintExplanationLabel;
        private System.Windows.Forms.TabPage HelpPage;
        private System.Windows.Forms.GroupBox SupportMailBox;
        private System.Windows.Forms.GroupBox InfoMailBox;
        private System.Windows.Forms.GroupBox WebsiteBox;
        private System.Windows.Forms.GroupBox AboutBox;
        private System.Windows.Forms.TextBox AboutLabel;
        private System.Windows.Forms.TextBox TextEdit;
        private System.Windows.Forms.GroupBox LicenseOwnerBox;
        private System.Windows.Forms.TextBox LicenseOwnerEdit;
        private System.Windows.Forms.GroupBox LicenseKeyBox;
        private System.Windows.Forms.TextBox LicenseKeyEdit;
        private System.Windows.Forms.Button RegisterButton;
        private System.Windows.Forms.Button BuyNowButton;
        private System.Windows.Forms.Label MessageLabel;
        private System.Windows.Forms.CheckBox RememberMasterPasswordBox;
        private System.Windows.Forms.ToolStripDropDownButton ExtrasButton;
        private System.Windows.Forms.ToolStripMenuItem RenameSafeMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton OpenPasswordSafeButton;
        private System.Windows.Forms.ToolStripMenuItem OpenPasswordSafeContextMenuItem;
        private System.Windows.Forms.CheckBox AskCloseSafeQuestionBox;
        private System.Windows.Forms.ToolStripMenuItem ChangeMasterPasswordMenuItem;
        private System.Windows.Forms.RadioButton SendToSysTrayRadioButton;
        private System.Windows.Forms.RadioButton ShowDefaultSafeRadioButton;
        private System.Windows.Forms.ToolStripMenuItem EnableDesktopSecurityContextMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem ShowSafeManagerContextMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem DeleteSafeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DeleteSafeDataContextMenuItem;
        private System.Windows.Forms.LinkLabel WebSiteLinkLabel;
        private System.Windows.Forms.LinkLabel InfoEMailLabel;
        private System.Windows.Forms.LinkLabel SupportEMailLabel;
        private System.Windows.Forms.ToolStripMenuItem InviteToSafeContextMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem ChangeUsernameMenuItem;
        private System.Windows.Forms.ColumnHeader AvailableHeader;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.Timer UpdateCheckTimer;
        private System.Windows.Forms.ToolStripMenuItem RecoverASafeMenuItem;
        private System.Windows.Forms.ColumnHeader SafeContextHeader;
        private System.Windows.Forms.Button ShowHiddenHintsButton;
        private System.Windows.Forms.GroupBox LicenseBox;
        private System.Windows.Forms.Label LicenseLabel;
        private System.Windows.Forms.TabPage InstallToGoPage;
        private System.Windows.Forms.Label InstallToGoHeadlineLabel;
        private System.Windows.Forms.Label InstallToGoHelpLabel;
        private System.Windows.Forms.Button InstallToGoButton;
        private System.Windows.Forms.ToolStripMenuItem InviteToSafeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ConnectSafeMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem SafeStatusMenuItem;
        private System.Windows.Forms.ToolStripButton ProtectExternalDriveButton;

        #endregion
    }
}
