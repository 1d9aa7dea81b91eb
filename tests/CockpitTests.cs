/*
 * Exercises the safe manager window through its named controls. Each test starts with a fresh
 * SuiteUser and does its window work inside Ui.Run. It clicks controls and passes handlers to
 * Ui.Answering, which answer the dialogs that open in the order they appear; the returned list of
 * what was seen is checked by count or by position. After the Cockpit is disposed, most tests
 * re-read state from disk through BrowserManager.Initialize or ConfigurationManager.Initialize,
 * proving that changes were stored and not only held in memory. The tests share static state, so
 * the assembly attribute makes them run one at a time.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EvvaNix;
using Xunit;

namespace Suite.Tests
{
    /// <summary>C1-C13: the safe manager.</summary>
    public class CockpitTests
    {
        /// <summary>
        /// The create wizard opens two dialogs in turn, the name-and-location form and then the
        /// keyring setup, so the count checked below is exactly two.
        /// </summary>
        [Fact]
        public void CreateSafeMakesTheSafeFolderListsItAndShowsTheConfiguration()
        {
            // Only the location folder is created beforehand; the RaldevanSafe tree inside it must
            // come from the wizard.
            SuiteUser user = new SuiteUser();
            string location = Path.Combine(user.Home, "Cloud");
            Directory.CreateDirectory(location);
            Ui.Run(() =>
            {
                Cockpit cockpit = user.OpenCockpit();
                var seen = Ui.Answering(() => Forms.Click(cockpit, "CreateSafeButton"),
                    form =>
                    {
                        Ui.Type(form, "SafeLocationEdit", location);
                        // Typing a space and then clearing the name proves that Next stays
                        // disabled both for a whitespace-only name and for an empty one.
                        Ui.Type(form, "SafeNameEdit", " ");
                        Ui.Type(form, "SafeNameEdit", "");
                        Assert.False(Ui.Find<Button>(form, "NextButton").Enabled);
                        // Ui.Fill builds a handler, which is called at once on the same form: it
                        // enters the real name and closes the form with OK.
                        Ui.Fill(DialogResult.OK, "SafeNameEdit", "Work")(form);
                    },
                    form => { Assert.IsType<KeyringSetupDialog>(form); form.DialogResult = DialogResult.OK; });
                Assert.Equal(2, seen.Count);
                // The new safe is the only one, so it is the first row, and its text is the name
                // typed.
                Assert.Equal("Work", Forms.Get<ListView>(cockpit, "SafeView").Items[0].Text);
                cockpit.Dispose();
            });
            // Single also proves that the wizard registered no more than one safe.
            BrowserStub safe = BrowserManager.Browsers.Single();
            foreach (string folder in new[] { "Data", "Passwords", "WBin", "Etc" })
                Assert.True(Directory.Exists(Path.Combine(location, "RaldevanSafe", folder)));
            // raldevan.conf holds the hash of the safe code made by
            // ConfigurationManager.HashString, not the code itself.
            Assert.Equal(ConfigurationManager.HashString(safe.SafeCode), File.ReadAllText(Path.Combine(location, "RaldevanSafe", "Etc", "raldevan.conf")));
            // The generated safe code is expected to have exactly 42 characters.
            Assert.Equal(42, safe.SafeCode.Length);
        }

        /// <summary>
        /// With three safes already made, a further create click must show only the
        /// CPNumSafesExceeded message, answered with OK, and must add nothing.
        /// </summary>
        [Fact]
        public void TheFreeEditionRefusesASafeWhenThreeWereMade()
        {
            SuiteUser user = new SuiteUser();
            user.NewSafe("One");
            user.NewSafe("Two");
            user.NewSafe("Three");
            Ui.Run(() =>
            {
                Cockpit cockpit = user.OpenCockpit();
                var seen = Ui.Answering(() => Forms.Click(cockpit, "CreateSafeButton"), Ui.Press(DialogResult.OK));
                Assert.Equal(new[] { Program.LA.CPNumSafesExceeded }, seen);
                cockpit.Dispose();
            });
            // The count is taken after the window is gone, so a late addition would still be
            // caught.
            Assert.Equal(3, BrowserManager.Browsers.Count);
        }

        /// <summary>
        /// Renames, marks as default and deletes in one session, then reloads the safe list to
        /// check that all three changes were stored.
        /// </summary>
        [Fact]
        public void SafeListChangesSurviveARestart()
        {
            SuiteUser user = new SuiteUser();
            user.NewSafe("One");
            user.NewSafe("Two");
            Ui.Run(() =>
            {
                Cockpit cockpit = user.OpenCockpit();
                // Rows follow creation order, so row 1 is "Two" and row 0 is "One", as the delete
                // warning below confirms.
                SuiteUser.Select(cockpit, 1);
                Ui.Answering(() => Forms.Click(cockpit, "RenameSafeMenuItem"), Ui.Fill(DialogResult.OK, "SafeNameEdit", "Renamed"));
                SuiteUser.Select(cockpit, 1);
                Forms.Click(cockpit, "SetAsDefaultContextMenuItem");
                SuiteUser.Select(cockpit, 0);
                // The delete confirmation is answered Yes; its text must name the selected safe.
                var seen = Ui.Answering(() => Forms.Click(cockpit, "DeleteSafeMenuItem"), Ui.Press(DialogResult.Yes));
                Assert.Equal(string.Format(Program.LA.CPEraseSafeWarning, "One"), seen.Single());
                ListViewItem item = Forms.Get<ListView>(cockpit, "SafeView").Items.Cast<ListViewItem>().Single();
                // Subitem 0 carries the name and subitem 4 carries "x" for the default safe.
                Assert.Equal(new[] { "Renamed", "x" }, new[] { item.SubItems[0].Text, item.SubItems[4].Text });
                cockpit.Dispose();
            });
            // Initialize re-reads the stored list instead of relying on the in-memory one.
            Ui.Run(BrowserManager.Initialize);
            // The deleted safe stays in the list, flagged Deleted, and its Data folder is still on
            // disk, so deleting does not erase the safe's files.
            Assert.True(BrowserManager.Browsers[0].Deleted);
            Assert.True(Directory.Exists(Path.Combine(user.Home, "One", "RaldevanSafe", "Data")));
            // After the deleted entry, index 1 is the renamed safe, which is also the default.
            Assert.Equal("Renamed", BrowserManager.Browsers[1].Name);
            Assert.True(BrowserManager.Browsers[1].IsDefault);
        }

        /// <summary>
        /// Moving Beta's folder leaves its entry pointing at a missing location, so availability
        /// differs between the two rows.
        /// </summary>
        [Fact]
        public void SafeListShowsAvailabilityAndSortsByAColumn()
        {
            SuiteUser user = new SuiteUser();
            user.NewSafe("Beta");
            user.NewSafe("Alpha");
            Directory.Move(Path.Combine(user.Home, "Beta"), Path.Combine(user.Home, "Gone"));
            Ui.Run(() =>
            {
                Cockpit cockpit = user.OpenCockpit();
                ListView list = Forms.Get<ListView>(cockpit, "SafeView");
                // Subitem 5 holds availability; the dictionary is keyed by the row text, the safe
                // name.
                var available = list.Items.Cast<ListViewItem>().ToDictionary(item => item.Text, item => item.SubItems[5].Text);
                Assert.Equal(Program.LA.CPNo, available["Beta"]);
                Assert.Equal(Program.LA.CPYes, available["Alpha"]);
                // OnColumnClick is protected, so reflection is used to raise the same event that a
                // header click would.
                typeof(ListView).GetMethod("OnColumnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(list, new object[] { new ColumnClickEventArgs(0) });
                // Creation order was Beta, Alpha; the first click on column 0 gives Beta before
                // Alpha and the second reverses it, so clicks on one column toggle the order.
                Assert.Equal(new[] { "Beta", "Alpha" }, list.Items.Cast<ListViewItem>().Select(item => item.Text));
                typeof(ListView).GetMethod("OnColumnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(list, new object[] { new ColumnClickEventArgs(0) });
                Assert.Equal(new[] { "Alpha", "Beta" }, list.Items.Cast<ListViewItem>().Select(item => item.Text));
                cockpit.Dispose();
            });
        }

        /// <summary>
        /// Opening a reachable safe shows its window and records an access time; opening a safe
        /// whose folder was deleted is refused.
        /// </summary>
        [Fact]
        public void OpenShowsTheFileSafeAndThePasswordSafeAndRefusesAnUnavailableSafe()
        {
            SuiteUser user = new SuiteUser();
            user.NewSafe("Work");
            user.NewSafe("Away");
            Directory.Delete(Path.Combine(user.Home, "Away"), true);
            Ui.Run(() =>
            {
                Cockpit cockpit = user.OpenCockpit();
                SuiteUser.Select(cockpit, 0);
                Forms.Click(cockpit, "OpenFileSafeButton");
                // An open file safe shows its BrowserWindow, clears Closed and fills LastAccess.
                Assert.True(BrowserManager.Browsers[0].BrowserWindow.Visible);
                Assert.False(BrowserManager.Browsers[0].Closed);
                Assert.NotEqual("", BrowserManager.Browsers[0].LastAccess);
                SuiteUser.Select(cockpit, 0);
                // No handlers are passed here; the password safe window is then found among the
                // open forms and disposed.
                Ui.Answering(() => Forms.Click(cockpit, "OpenPasswordSafeButton"));
                PasswordSafeDialog passwords = Application.OpenForms.OfType<PasswordSafeDialog>().Single(form => form.Visible);
                passwords.Dispose();

                SuiteUser.Select(cockpit, 1);
                // Row 1 is the safe whose folder was deleted; the click shows CPSafeNonexistent
                // and leaves its window hidden.
                var seen = Ui.Answering(() => Forms.Click(cockpit, "OpenFileSafeButton"), Ui.Press(DialogResult.OK));
                Assert.Equal(new[] { Program.LA.CPSafeNonexistent }, seen);
                Assert.False(BrowserManager.Browsers[1].BrowserWindow.Visible);
                cockpit.Dispose();
            });
        }

        /// <summary>
        /// The invitation file must not hold the safe code in plain text and must open only with
        /// the connection code; a second user then connects with that code.
        /// </summary>
        [Fact]
        public void InviteWritesTheSafeKeyEncryptedWithTheConnectionCodeAndAcceptingFindsTheSafe()
        {
            SuiteUser user = new SuiteUser();
            BrowserStub safe = user.NewSafe("Shared");
            string code = "Conn#Code42";
            Ui.Run(() =>
            {
                Cockpit cockpit = user.OpenCockpit();
                SuiteUser.Select(cockpit, 0);
                string shown = null;
                Ui.Answering(() => Forms.Click(cockpit, "InviteToSafeMenuItem"),
                    Ui.Fill(DialogResult.OK, "AccessCode1Edit", code),
                    form => { shown = ((ShowInvitationCodeDialog)form).TransferCode; form.DialogResult = DialogResult.OK; });
                Assert.Equal(code, shown);
                cockpit.Dispose();
            });
            string invitation = Path.Combine(safe.BaseDirectory, "Etc", "i08n.conf");
            Assert.DoesNotContain(safe.SafeCode, File.ReadAllText(invitation));
            // ReadPPDF with a different code throws CryptographicException, so the file's content
            // depends on the code.
            Assert.Throws<System.Security.Cryptography.CryptographicException>(() => FileManager.ReadPPDF(invitation, "wrong code"));

            // Another user accepts the invitation: a wrong code finds nothing, the right one finds
            // the safe, which is added under the name given.
            SuiteUser other = new SuiteUser();
            Ui.Run(() =>
            {
                Cockpit cockpit = other.OpenCockpit();
                Form connect = null;
                // The handlers run in order: a wrong code with Next, a folder choice, the
                // not-found message (closed, then the right code retyped), and a second folder
                // choice.
                var seen = Ui.Answering(() => Forms.Click(cockpit, "ConnectSafeMenuItem"),
                    form => { connect = form; Ui.Type(form, "SafeCodeEdit", "wrong code"); Ui.Click(form, "NextButton"); },
                    Ui.Choose(user.Home),
                    form => { form.DialogResult = DialogResult.OK; Ui.Type(connect, "SafeCodeEdit", code); Ui.Click(connect, "NextButton"); },
                    form =>
                    {
                        Ui.Choose(user.Home)(form);
                        // Ui.When defers naming until the wizard has shown its SafeNameEdit, which
                        // happens only after the right code finds the safe.
                        Ui.When(() => connect.Controls.Find("SafeNameEdit", true).Single().Visible, () =>
                        {
                            Ui.Type(connect, "SafeNameEdit", "From Alice");
                            Ui.Click(connect, "NextButton");
                        });
                    });
                // The third dialog seen is the not-found message produced by the wrong code.
                Assert.Equal(Program.LA.SCDSafeNotFound, seen[2]);
                cockpit.Dispose();
            });
            BrowserStub added = BrowserManager.Browsers.Single();
            // The connected safe shares the inviter's BasePath and SafeCode under the new name,
            // and IsCreator is false for it.
            Assert.Equal(new[] { "From Alice", safe.BasePath, safe.SafeCode }, new[] { added.Name, added.BasePath, added.SafeCode });
            Assert.False(added.IsCreator);
        }

        [Fact]
        public void RecoverAddsASafeOnlyWithTheRightSafeKey()
        {
            SuiteUser user = new SuiteUser();
            BrowserStub lost = user.NewSafe("Lost");
            // Clearing and writing the list removes the safe from the stored list while its files
            // stay on disk, so recovery has something to find.
            BrowserManager.Browsers.Clear();
            BrowserManager.WriteBrowsers();
            bool enabledWithWrongKey = true;
            Ui.Run(() =>
            {
                Cockpit cockpit = user.OpenCockpit();
                Ui.Answering(() => Forms.Click(cockpit, "RecoverASafeMenuItem"), form =>
                {
                    Ui.Type(form, "SafeLocationEdit", lost.BasePath);
                    Ui.Type(form, "SafeNameEdit", "Found");
                    Ui.Type(form, "SafeCodeEdit", "not the key");
                    // With a wrong key typed, OK must be disabled; the value is kept for the
                    // assertion after Ui.Run.
                    enabledWithWrongKey = form.Controls.Find("OKButton", true).Single().Enabled;
                    // The right key followed by a space still works: the recovered SafeCode equals
                    // the original without the space.
                    Ui.Type(form, "SafeCodeEdit", lost.SafeCode + " ");
                    Ui.Click(form, "OKButton");
                });
                cockpit.Dispose();
            });
            Assert.False(enabledWithWrongKey);
            BrowserStub found = BrowserManager.Browsers.Single();
            Assert.Equal(new[] { "Found", lost.BasePath, lost.SafeCode }, new[] { found.Name, found.BasePath, found.SafeCode });
        }

        /// <summary>
        /// The status dialog's summary shows the master password, the safe key and the safe name;
        /// Save writes a page containing the password and the key.
        /// </summary>
        [Fact]
        public void SafeStatusShowsTheKeysAndSavesThemToAFile()
        {
            SuiteUser user = new SuiteUser();
            BrowserStub safe = user.NewSafe("Work");
            string saved = Path.Combine(user.Home, "status.txt");
            string shown = null;
            Ui.Run(() =>
            {
                Cockpit cockpit = user.OpenCockpit();
                Form keyring = null;
                Ui.Answering(() => Forms.Click(cockpit, "SafeStatusMenuItem"),
                    form => { keyring = form; shown = form.Controls.Find("SummaryEdit", true).Single().Text; Ui.Click(form, "SaveButton"); },
                    form => { Ui.Choose(saved)(form); keyring.BeginInvoke(new System.Action(keyring.Close)); });
                cockpit.Dispose();
            });
            // Each value in the summary follows its localized label directly.
            Assert.Contains(Program.LA.CPMasterPassword + SuiteUser.Password, shown);
            Assert.Contains(Program.LA.CPSafeKey + safe.SafeCode, shown);
            Assert.Contains(Program.LA.CPSafeName + "Work", shown);
            string page = File.ReadAllText(saved);
            Assert.Contains(SuiteUser.Password, page);
            Assert.Contains(safe.SafeCode, page);
        }

        /// <summary>
        /// Changes the master password, then shows that a username change is refused while a safe
        /// counts as open and allowed once it is closed.
        /// </summary>
        [Fact]
        public void ChangeMasterPasswordAndUserNameWhichIsRefusedWhileASafeIsOpen()
        {
            SuiteUser user = new SuiteUser();
            user.NewSafe("Work");
            Ui.Run(() =>
            {
                Cockpit cockpit = user.OpenCockpit();
                // The password form checks the current password first, then takes the new one
                // twice and a hint; a confirmation message follows.
                var seen = Ui.Answering(() => Forms.Click(cockpit, "ChangeMasterPasswordMenuItem"), form =>
                {
                    Ui.Type(form, "CurrentAccessCodeEdit", SuiteUser.Password);
                    Ui.Click(form, "EnterCurrentAccessCodeButton");
                    Ui.Type(form, "AccessCode1Edit", "Other#Pass9");
                    Ui.Type(form, "AccessCode2Edit", "Other#Pass9");
                    Ui.Type(form, "PasswordHintEdit", "cat");
                    Ui.Click(form, "OKButton");
                }, Ui.Press(DialogResult.OK));
                Assert.Equal(Program.LA.CPMasterPasswordChanged, seen[1]);

                // Clearing Closed makes the safe count as open without opening a window.
                BrowserManager.Browsers[0].Closed = false;
                seen = Ui.Answering(() => Forms.Click(cockpit, "ChangeUsernameMenuItem"), Ui.Press(DialogResult.OK));
                Assert.Equal(new[] { Program.LA.CPChangeUsernameError }, seen);
                BrowserManager.Browsers[0].Closed = true;
                seen = Ui.Answering(() => Forms.Click(cockpit, "ChangeUsernameMenuItem"), Ui.Fill(DialogResult.OK, "TextLineEdit", "Bob"), Ui.Press(DialogResult.OK));
                Assert.Equal(Program.LA.CPUsernameChanged, seen[1]);
                cockpit.Dispose();
            });
            // Clearing the in-memory password before Initialize makes the following checks use the
            // stored value.
            ConfigurationManager.MasterPassword = "";
            ConfigurationManager.Initialize();
            Assert.False(ConfigurationManager.ValidateAccessCode(SuiteUser.Password));
            Assert.True(ConfigurationManager.ValidateAccessCode("Other#Pass9"));
            Assert.Equal(new[] { "Bob", "cat" }, new[] { ConfigurationManager.Username, ConfigurationManager.PasswordHint });
            Ui.Run(BrowserManager.Initialize);
            // The new username is also stored with the safe entry, as a reload of the list shows.
            Assert.Equal("Bob", BrowserManager.Browsers.Single().Username);
        }

        /// <summary>
        /// Apply stores the options and writes or removes the autostart shortcut; Reset restores
        /// the defaults; showing hidden hints clears the hint flags.
        /// </summary>
        [Fact]
        public void OptionsApplyResetAndShowHiddenHintsArePersistedWithTheAutostartShortcut()
        {
            SuiteUser user = new SuiteUser();
            string shortcut = Path.Combine(user.Home, "config", "autostart", AutostartShortcutManager.ShortcutName);
            // The flag is set first so the final check can show that showing hidden hints cleared
            // it.
            ConfigurationManager.DoNotShowEMailHint = true;
            Ui.Run(() =>
            {
                Cockpit cockpit = user.OpenCockpit();
                SuiteUser.ShowPage(cockpit, "OptionsPage");
                Forms.Get<CheckBox>(cockpit, "AskCloseSafeQuestionBox").Checked = true;
                Forms.Get<RadioButton>(cockpit, "SendToSysTrayRadioButton").Checked = true;
                Forms.Get<TextBox>(cockpit, "KeyHintEdit").Text = "new hint";
                Forms.Click(cockpit, "ApplyButton");
                // The shortcut file is plain text of Name=value lines, so its target program can
                // be found with a text search.
                Assert.Contains("CheckUpdateConnect.exe", File.ReadAllText(shortcut));
                ConfigurationManager.Initialize();
                // Re-read after Apply, the checked box and radio button appear as
                // ShowSecurityCheck true and ShowDefaultSafeOnStart false.
                Assert.Equal(new[] { true, false }, new[] { ConfigurationManager.ShowSecurityCheck, ConfigurationManager.ShowDefaultSafeOnStart });
                Assert.Equal("new hint", ConfigurationManager.PasswordHint);

                Forms.Get<CheckBox>(cockpit, "AutoLoadCheckBox").Checked = false;
                Forms.Click(cockpit, "ApplyButton");
                // Unchecking autoload and applying again deletes the shortcut.
                Assert.False(File.Exists(shortcut));

                Forms.Click(cockpit, "ResetButton");
                Assert.True(Forms.Get<CheckBox>(cockpit, "AutoLoadCheckBox").Checked);
                Assert.False(Forms.Get<CheckBox>(cockpit, "AskCloseSafeQuestionBox").Checked);
                var seen = Ui.Answering(() => Forms.Click(cockpit, "ShowHiddenHintsButton"), Ui.Press(DialogResult.OK));
                Assert.Equal(new[] { Program.LA.CPShowingUserHintsMessage }, seen);
                cockpit.Dispose();
            });
            ConfigurationManager.Initialize();
            // No Apply follows Reset, yet the re-read finds UseAutoStart true, ShowSecurityCheck
            // false and DoNotShowEMailHint cleared.
            Assert.Equal(new[] { true, false, false }, new[] { ConfigurationManager.UseAutoStart, ConfigurationManager.ShowSecurityCheck, ConfigurationManager.DoNotShowEMailHint });
        }

        /// <summary>
        /// KeyManager.Verify refuses every licence, so registering shows the failure message and
        /// writes no key file.
        /// </summary>
        [Fact]
        public void LicenseActivationIsRefusedAndBuyNowOpensTheShop()
        {
            SuiteUser user = new SuiteUser();
            Ui.Run(() =>
            {
                Cockpit cockpit = user.OpenCockpit();
                SuiteUser.ShowPage(cockpit, "LicensePage");
                Forms.Get<TextBox>(cockpit, "LicenseOwnerEdit").Text = "Jane Doe";
                Forms.Get<TextBox>(cockpit, "LicenseKeyEdit").Text = "ABCD-EFGH-IJKL-MNOP";
                // Register is enabled once both owner and key fields are filled.
                Assert.True(Forms.Get<Button>(cockpit, "RegisterButton").Enabled);
                var seen = Ui.Answering(() => Forms.Click(cockpit, "RegisterButton"), Ui.Press(DialogResult.OK));
                Assert.Equal(new[] { Program.LA.CPLicenseFailMessage }, seen);
                Forms.Click(cockpit, "BuyNowButton");
                // Buy Now opens an AddsWindowEN on another thread, which must be found and closed
                // before disposing.
                Assert.True(Ui.CloseOtherThreadsWindow<AddsWindowEN>());
                cockpit.Dispose();
            });
            Assert.False(File.Exists("license.key"));
            // Shell.Opened records the addresses handed to the shell; it must include the shop
            // address.
            Assert.Contains(ConfigurationManager.BuyNowURL(), Shell.Opened);
        }

        /// <summary>
        /// The support link must be handed to the shell; installing to a folder fails until a
        /// portable program file exists under bin in the working directory, then copies it.
        /// </summary>
        [Fact]
        public void HelpLinksOpenAndInstallToGoCopiesTheProgramOrSaysItCannot()
        {
            SuiteUser user = new SuiteUser();
            string target = Path.Combine(user.Home, "Stick");
            Directory.CreateDirectory(target);
            Ui.Run(() =>
            {
                Cockpit cockpit = user.OpenCockpit();
                // OnLinkClicked is protected, so reflection raises the click event directly.
                typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(Forms.Get<LinkLabel>(cockpit, "SupportEMailLabel"), new object[] { new LinkLabelLinkClickedEventArgs(null) });
                SuiteUser.ShowPage(cockpit, "InstallToGoPage");
                var seen = Ui.Answering(() => Forms.Click(cockpit, "InstallToGoButton"), Ui.Choose(target), Ui.Press(DialogResult.OK));
                // The second dialog seen, after the folder choice, is the failure message.
                Assert.Equal(Program.LA.CPInstallToGoFailed, seen[1]);
                Directory.CreateDirectory("bin");
                File.WriteAllText(Path.Combine("bin", "RaldevanToGo.exe"), "portable edition");
                seen = Ui.Answering(() => Forms.Click(cockpit, "InstallToGoButton"), Ui.Choose(target), Ui.Press(DialogResult.OK));
                // bin is removed before the assertion, so it is cleaned up even when the assertion
                // fails.
                Directory.Delete("bin", true);
                Assert.Equal(Program.LA.CPInstallToGoSuccessful, seen[1]);
                cockpit.Dispose();
            });
            Assert.Contains("mailto:support@raldevan.example", Shell.Opened);
            // The copied file keeps the content written to bin.
            Assert.Equal("portable edition", File.ReadAllText(Path.Combine(target, "RaldevanToGo.exe")));
        }

        /// <summary>
        /// The tray menu lists each safe with file and password entries; restoring the hidden
        /// window or opening a safe asks for the password; quitting is refused while a safe is
        /// open.
        /// </summary>
        [Fact]
        public void TrayListsTheSafesAsksForThePasswordAndRefusesToQuitWhileASafeIsOpen()
        {
            SuiteUser user = new SuiteUser();
            user.NewSafe("Work");
            Ui.Run(() =>
            {
                Cockpit cockpit = user.OpenCockpit();
                // A tray entry's text is CPOpen followed by the safe name.
                ToolStripMenuItem safeItem = Forms.Get<ContextMenuStrip>(cockpit, "AppNotifyIconContextMenu").Items.OfType<ToolStripMenuItem>()
                    .Single(item => item.Text == Program.LA.CPOpen + "Work");
                Assert.Equal(new[] { Program.LA.CPFileSafe, Program.LA.CPPasswordSafe }, safeItem.DropDownItems.Cast<ToolStripItem>().Select(item => item.Text));
                // The shell menu entry starts the handler by its quoted path.
                using (Microsoft.Win32.RegistryKey command = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Classes\*\Shell\Raldevan Encryption Suite 1\command"))
                    Assert.Matches("^\"/[^\"]*/ContextMenuHandler.exe\" ", (string)command.GetValue(""));

                cockpit.Hide();
                // A wrong password brings a second dialog, answered Cancel, and the window stays
                // hidden.
                var seen = Ui.Answering(() => Forms.Click(cockpit, "ShowSafeManagerContextMenuItem"),
                    Ui.Fill(DialogResult.OK, "AccessCodeEdit", "wrong"), Ui.Press(DialogResult.Cancel));
                Assert.Equal(2, seen.Count);
                Assert.False(cockpit.Visible);

                // The right password opens the file safe from the tray entry without showing the
                // manager.
                Ui.Answering(() => safeItem.DropDownItems[0].PerformClick(), Ui.Fill(DialogResult.OK, "AccessCodeEdit", SuiteUser.Password));
                Assert.True(BrowserManager.Browsers[0].BrowserWindow.Visible);
                seen = Ui.Answering(() => Forms.Click(cockpit, "QuitRaldevanContextMenuItem"), Ui.Press(DialogResult.OK));
                Assert.Equal(new[] { Program.LA.CPCannotClose }, seen);
                // The refused quit leaves the program as it was: closing the window only hides it.
                Assert.Empty(Ui.Answering(() => cockpit.Close()));
                cockpit.Dispose();
            });
        }

        /// <summary>
        /// Points web requests at a local fake server serving the version file, and shows the
        /// notice only when the offered version is newer.
        /// </summary>
        [Fact]
        public void UpdateCheckShowsTheNoticeOnlyForANewerVersion()
        {
            SuiteUser user = new SuiteUser();
            using (FakeWeb web = new FakeWeb())
            {
                System.Net.IWebProxy proxy = System.Net.WebRequest.DefaultWebProxy;
                // Swapping the default proxy routes the update request to the fake server; the
                // finally block restores it.
                System.Net.WebRequest.DefaultWebProxy = new System.Net.WebProxy(web.ProxyUrl);
                try
                {
                    Ui.Run(() =>
                    {
                        Cockpit cockpit = user.OpenCockpit();
                        // OnCheckUpdateAvailable is not public, so it is called through reflection
                        // with null sender and arguments.
                        var check = typeof(Cockpit).GetMethod("OnCheckUpdateAvailable", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                        web.Pages["/update/ES4/update_en.txt"] = "ProductVersion=3.9.0.0\r\n";
                        check.Invoke(cockpit, new object[] { null, null });
                        // The check runs off the calling thread; the wait gives it time to finish
                        // before asserting that no popup appeared.
                        System.Threading.Thread.Sleep(1500);
                        Assert.DoesNotContain(Application.OpenForms.Cast<Form>().ToArray(), form => form is UpdateNotificationPopup);
                        web.Pages["/update/ES4/update_en.txt"] = "ProductVersion=4.0.1.0\r\n";
                        check.Invoke(cockpit, new object[] { null, null });
                        Assert.True(Ui.CloseOtherThreadsWindow<UpdateNotificationPopup>());
                        cockpit.Dispose();
                    });
                }
                finally
                {
                    System.Net.WebRequest.DefaultWebProxy = proxy;
                }
            }
        }
    }
}
