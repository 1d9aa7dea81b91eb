/*
 * Exercises the file safe window end to end through a Scene: a user with one safe named Work, a
 * plain report and a folder with one file outside it, and the safe manager and file safe window
 * opened from it. Tests click window commands by name and pass answer callbacks for the dialogs
 * that follow, then assert on the returned seen list, the file list, the folder tree and the
 * decrypted content of stored documents. Scene.Do and ImportBoth end with WaitIdle, whose
 * condition is the window's Running value being null, so assertions follow a finished transaction.
 * Several tests change shared ConfigurationManager settings and set them back before ending.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EvvaNix;
using Xunit;

namespace Suite.Tests
{
    /// <summary>F1-F13: the file safe window.</summary>
    public class FileSafeTests
    {
        /// <summary>A user with the safe "Work" and, outside it, a file and a folder with a file.</summary>
        class Scene
        {
            /// <summary>
            /// Fixed for the scene's life; its Home folder holds the outside data, large.bin, the
            /// export target and every decrypted check copy.
            /// </summary>
            public readonly SuiteUser User = new SuiteUser();
            /// <summary>
            /// Starts as the stub NewSafe returns and is replaced in Open by the manager's first
            /// safe, so code after Open works on the manager's instance.
            /// </summary>
            public BrowserStub Safe;
            public readonly string Report;
            /// <summary>
            /// Both Report and Folder lie under Home/outside, not in the safe; the erasing import
            /// test expects both gone afterwards.
            /// </summary>
            public readonly string Folder;
            /// <summary>
            /// Cockpit and Window are set only by Open, and Close disposes both, so a Scene must be
            /// opened before it is closed.
            /// </summary>
            public Cockpit Cockpit;
            public MainWindow Window;

            /// <summary>
            /// Builds the plain data before any window opens: report.txt holds 17 characters and
            /// Folder A/inner.txt 12, the texts later content checks compare against.
            /// </summary>
            public Scene()
            {
                Safe = User.NewSafe("Work");
                string outside = Path.Combine(User.Home, "outside");
                Folder = Path.Combine(outside, "Folder A");
                // CreateDirectory also creates the missing outside folder, so it needs no call of
                // its own.
                Directory.CreateDirectory(Folder);
                File.WriteAllText(Path.Combine(Folder, "inner.txt"), "inner secret");
                Report = Path.Combine(outside, "report.txt");
                // Both texts contain the word secret, which the import test looks for under the
                // safe's base directory to show no plain copy remains there.
                File.WriteAllText(Report, "top secret report");
            }

            /// <summary>Opens the safe manager and, from it, the file safe window (on the window thread).</summary>
            public void Open()
            {
                Cockpit = User.OpenCockpit();
                // Entry 0 is selected, which relies on the Work safe being the only or first safe
                // listed.
                SuiteUser.Select(Cockpit, 0);
                Forms.Click(Cockpit, "OpenFileSafeButton");
                // The safe manager has read the list of safes anew.
                Safe = BrowserManager.Browsers[0];
                // The window comes from the refreshed safe, so Safe and Window belong to the same
                // instance.
                Window = Safe.BrowserWindow;
            }

            /// <summary>Imports the file and the folder into the safe's files, answering the result.</summary>
            public List<string> ImportBoth(params Action<Form>[] answers)
            {
                // When no answers are given, a single Ui.Press(DialogResult.OK) is passed in their
                // place; callers expecting more dialogs pass their own list.
                return Ui.Answering(() =>
                {
                    // The report and the folder go in one call, with the safe's data directory as
                    // the target.
                    Window.CallImportTransactionSafePad(Safe.DataDirectory, new[] { Report, Folder });
                    // WaitIdle sits inside the delegate, so ImportBoth returns only after the
                    // import's transaction has ended.
                    WaitIdle();
                }, answers.Length > 0 ? answers : new[] { Ui.Press(DialogResult.OK) });
            }

            public void WaitIdle()
            {
                // Running is read by name; null is taken as the end of the current transaction,
                // which Do and ImportBoth rely on before any assertion.
                Ui.Pump(() => Forms.Get<object>(Window, "Running") == null);
            }

            public ListView Files
            {
                // Read anew on every access, so a test sees the list as it stands after a refresh
                // or a folder change.
                get { return Forms.Get<ListView>(Window, "FilesView"); }
            }

            public TreeView Folders
            {
                get { return Forms.Get<TreeView>(Window, "FoldersView"); }
            }

            public void Select(string name)
            {
                // Every item's Selected is written, true only for an exact, case-sensitive text
                // match, so the selection is replaced rather than extended; a name no item has
                // clears it.
                foreach (ListViewItem item in Files.Items)
                    item.Selected = item.Text == name;
            }

            public MetaData Item(string name)
            {
                // Single throws when no item, or more than one, has that FileName, so the name
                // must be unique in the folder shown, and every item's Tag must hold a MetaData.
                return Files.Items.Cast<ListViewItem>().Select(item => (MetaData)item.Tag).Single(meta => meta.FileName == name);
            }

            /// <summary>Runs a window command and waits until its transaction has ended.</summary>
            public List<string> Do(string command, params Action<Form>[] answers)
            {
                // Unlike ImportBoth, no default answer is added, so a command called without
                // answers gets an empty array.
                return Ui.Answering(() => { Forms.Click(Window, command); WaitIdle(); }, answers);
            }

            public void Close()
            {
                // The file safe window is disposed before the cockpit it was opened from.
                Window.Dispose();
                Cockpit.Dispose();
            }

            /// <summary>The decrypted content of a document, as the safe stores it.</summary>
            public string Content(MetaData document)
            {
                // Each check writes to a new name, check- plus a 32-digit hex GUID, so repeated
                // checks of one document do not collide.
                string plain = Path.Combine(User.Home, "check-" + Guid.NewGuid().ToString("N"));
                // Decrypts the stored file directly with the safe's code, so the result reflects
                // what is stored rather than what the list shows.
                new BaseTransaction(Safe.ID).CopyAndDecrypt(document.XFilePath, plain, Safe.SafeCode);
                return File.ReadAllText(plain);
            }
        }

        static IEnumerable<string> PlainFilesUnder(string folder, string text)
        {
            // Reads every file at any depth as text and keeps those containing the marker; an
            // empty result means no plain copy of it is left.
            return Directory.GetFiles(folder, "*", SearchOption.AllDirectories).Where(file => File.ReadAllText(file).Contains(text));
        }

        [Fact]
        public void BrowseShowsTheEmptySafeThenFoldersFilesAndTheWastebin()
        {
            Scene scene = new Scene();
            Ui.Run(() =>
            {
                scene.Open();
                // Before any import the empty-safe label must be visible and carry the
                // MWSafeIsEmpty text.
                Assert.True(Forms.Get<Label>(scene.Window, "EmptySafeLabel").Visible);
                Assert.Equal(Program.LA.MWSafeIsEmpty, Forms.Get<Label>(scene.Window, "EmptySafeLabel").Text);
                scene.ImportBoth();
                Assert.False(Forms.Get<Label>(scene.Window, "EmptySafeLabel").Visible);
                // The tree's top level must hold exactly two nodes, the documents root and the
                // wastebin, which later tests address as Nodes[0] and Nodes[1].
                Assert.Equal(new[] { Program.LA.MWDocuments, Program.LA.MWWastebinEmpty }, scene.Folders.Nodes.Cast<TreeNode>().Select(node => node.Text));
                Assert.Equal("Folder A", scene.Folders.Nodes[0].Nodes[0].Text);
                // The folder is expected ahead of the file in the list.
                Assert.Equal(new[] { "Folder A", "report.txt" }, scene.Files.Items.Cast<ListViewItem>().Select(item => item.Text));
                ListViewItem report = scene.Files.Items[1];
                // The 17-character report is shown as 1 KB, so sizes under a kilobyte are expected
                // to round up, and the type column shows the extension in capitals.
                Assert.Equal(new[] { "1 KB", "TXT" }, new[] { report.SubItems[1].Text, report.SubItems[2].Text });
                Assert.Equal(Program.LA.MWFolder, scene.Files.Items[0].SubItems[2].Text);
                // Selecting the Folder A node switches the list to that folder, which must then
                // hold inner.txt alone.
                scene.Folders.SelectedNode = scene.Folders.Nodes[0].Nodes[0];
                Assert.Equal("inner.txt", scene.Files.Items.Cast<ListViewItem>().Single().Text);
                scene.Close();
            });
        }

        [Fact]
        public void ImportEncryptsFilesAndFoldersAndErasesTheOriginalsWhenAsked()
        {
            Scene scene = new Scene();
            string large = Path.Combine(scene.User.Home, "large.bin");
            // SetLength on the new file gives 200L << 20 = 209,715,200 bytes without the test
            // writing any data, so its import runs long enough to report progress.
            using (FileStream file = File.Create(large)) file.SetLength(200L << 20);
            Ui.Run(() =>
            {
                scene.Open();
                Forms.Click(scene.Window, "EraseButton");
                System.Collections.Specialized.StringCollection paths = new System.Collections.Specialized.StringCollection();
                paths.AddRange(new[] { scene.Report, scene.Folder });
                // Both outside paths go on the clipboard as a file drop list, which the following
                // PasteMenuItem imports.
                Clipboard.SetFileDropList(paths);
                // The one answer checks DeleteDataButton in the dialog, asking for the originals
                // to be erased, then closes it with OK.
                var seen = scene.Do("PasteMenuItem", form => { ((RadioButton)form.Controls.Find("DeleteDataButton", true).Single()).Checked = true; form.DialogResult = DialogResult.OK; });
                // Exactly one dialog, with the ISDCaption text, is expected for the paste.
                Assert.Equal(new[] { Program.LA.ISDCaption }, seen);
                scene.WaitIdle();
                Assert.Equal("top secret report", scene.Content(scene.Item("report.txt")));

                // An import cancelled in its progress window ends as terminated and leaves no cut document.
                ConfigurationManager.ProgressDisplayIndex = 3;
                // progress is assigned inside the condition so the click action uses the same
                // dialog instance the condition found.
                ProgressDialog progress = null;
                // The condition holds only once the window's Progress dialog exists and reports
                // more than 0, so the cancel comes after copying has begun.
                Ui.When(() => (progress = Forms.Get<ProgressDialog>(scene.Window, "Progress")) != null && progress.Progress > 0,
                    () => Ui.Click(progress, "CancelTransactionButton"));
                seen = Ui.Answering(() => { scene.Window.CallImportTransactionSafePad(scene.Safe.DataDirectory, new[] { large }); scene.WaitIdle(); });
                // Resets the shared index to 2 for the steps and tests that follow.
                ConfigurationManager.ProgressDisplayIndex = 2;
                // The cancelled import is expected to show only the ITDCaption dialog.
                Assert.Equal(new[] { Program.LA.ITDCaption }, seen);
                scene.Close();
            });
            // After the window work has ended, no file under the safe's base directory may contain
            // the plain word secret.
            Assert.Empty(PlainFilesUnder(scene.Safe.BaseDirectory, "secret"));
            string[] stored = Directory.GetFileSystemEntries(scene.Safe.DataDirectory).Select(Path.GetFileName).ToArray();
            // Exactly two entries may remain: the folder under its coded name and the report as
            // its coded stem plus .txt and PEXT, so the cancelled large.bin left nothing; sorting
            // by length expects the folder's name to be the shorter.
            Assert.Equal(new[] { FileNameManager.FileName2Code("Folder A"), FileNameManager.FileName2Code("report") + ".txt" + FileNameManager.PEXT }, stored.OrderBy(name => name.Length));
            // The erase choice must have removed the original report and the whole original
            // folder.
            Assert.False(File.Exists(scene.Report));
            Assert.False(Directory.Exists(scene.Folder));
        }

        [Fact]
        public void ImportOfATakenNameAsksAndReplacesTheDocumentAndGivesAFolderANewName()
        {
            Scene scene = new Scene();
            Ui.Run(() =>
            {
                scene.Open();
                scene.ImportBoth();
                // The outside report now has different text, so the second import of the same name
                // can be told apart.
                File.WriteAllText(scene.Report, "second version");
                // Abort answers the overwrite question and OK closes the result; the assertions
                // below expect Abort to have replaced report.txt.
                var seen = scene.ImportBoth(form => { Assert.IsType<FilesystemOverwriteDialog>(form); form.DialogResult = DialogResult.Abort; }, Ui.Press(DialogResult.OK));
                Assert.Equal(2, seen.Count);
                // The folder's taken name makes the import add Folder A(2) beside the first, with
                // no space before the counter.
                Assert.Equal(new[] { "Folder A", "Folder A(2)", "report.txt" }, scene.Files.Items.Cast<ListViewItem>().Select(item => item.Text));
                Assert.Equal("second version", scene.Content(scene.Item("report.txt")));

                // Above the size that shows progress, the progress window does not cover the question.
                ConfigurationManager.ProgressDisplayIndex = 3;
                // 6 << 20 = 6,291,456 spaces make the file larger than the 5,242,880-byte progress
                // size the options test expects for index 3, so this import does show progress.
                File.WriteAllText(scene.Report, "third version" + new string(' ', 6 << 20));
                // Starts true, so the assertion fails if the answer callback never runs.
                bool covered = true;
                scene.ImportBoth(form =>
                {
                    // Waiting one second inside the answer gives a progress window time to appear
                    // over the question before the open forms are checked.
                    System.Threading.Thread.Sleep(1000);
                    covered = Application.OpenForms.Cast<Form>().ToArray().OfType<ProgressDialog>().Any(progress => progress.Visible);
                    form.DialogResult = DialogResult.Abort;
                }, Ui.Press(DialogResult.OK));
                ConfigurationManager.ProgressDisplayIndex = 2;
                Assert.False(covered);
                // StartsWith is used because the stored text carries the 6 MiB of padding.
                Assert.StartsWith("third version", scene.Content(scene.Item("report.txt")));
                scene.Close();
            });
        }

        [Fact]
        public void OpenDecryptsToTheTempFolderOpensItAndEncryptAndEncryptAllPutChangesBack()
        {
            Scene scene = new Scene();
            Ui.Run(() =>
            {
                scene.Open();
                scene.ImportBoth();
                scene.Select("report.txt");
                scene.Do("OpenMenuItem");
                MetaData opened = scene.Item("report.txt");
                // The opened document must be marked decrypted, carry the expected owner, use a
                // temp folder derived from the safe ID and stored path, and hold a dti.pai file
                // whose text is the data directory.
                Assert.True(opened.HasDecrypted);
                Assert.Equal("Alice", opened.Owner);
                Assert.Equal(DecryptedFilesManager.GetTempDir(scene.Safe.ID, opened.XFilePath), opened.TempFolder);
                Assert.Equal(scene.Safe.DataDirectory, File.ReadAllText(Path.Combine(opened.TempFolder, "dti.pai")));
                // Shell.Opened must list the temporary copy, so opening hands it to the shell.
                Assert.Contains(opened.TempFilePath, Shell.Opened);

                // Editing the temporary copy gives EncryptMenuItem a change to carry back into the
                // stored document.
                File.WriteAllText(opened.TempFilePath, "changed report");
                scene.Select("report.txt");
                scene.Do("EncryptMenuItem");
                // Encrypting is expected to clear HasDecrypted and delete the temporary copy.
                Assert.False(scene.Item("report.txt").HasDecrypted);
                Assert.False(File.Exists(opened.TempFilePath));
                Assert.Equal("changed report", scene.Content(scene.Item("report.txt")));

                scene.Select("report.txt");
                scene.Do("OpenMenuItem");
                // The test writes to the earlier TempFilePath, relying on a second open using the
                // same path.
                File.WriteAllText(opened.TempFilePath, "changed again");
                // EncryptAllButton is used without a selection and must still store the change and
                // delete the copy.
                scene.Do("EncryptAllButton");
                Assert.Equal("changed again", scene.Content(scene.Item("report.txt")));
                Assert.False(File.Exists(opened.TempFilePath));
                scene.Close();
            });
        }

        [Fact]
        public void ADocumentOpenedByAnotherUserIsOpenedReadOnlyOrAsAWorkingCopy()
        {
            Scene scene = new Scene();
            Ui.Run(() =>
            {
                scene.Open();
                scene.ImportBoth();
                MetaData report = scene.Item("report.txt");
                // The header is rewritten with another owner and a foreign temp folder, so the
                // document appears opened elsewhere.
                report.HasDecrypted = true;
                report.Owner = "Bob";
                report.TempFolder = "/elsewhere";
                report.WriteHeader(scene.Safe.TextOTP);
                // RefreshViews comes after the header write, so the list reflects the changed
                // header.
                scene.Window.RefreshViews();
                scene.Select("report.txt");
                // Pressing OK without changing the choice is expected to produce the read-only
                // copy checked next, with one dialog shown.
                var seen = scene.Do("OpenMenuItem", Ui.Press(DialogResult.OK));
                Assert.Single(seen);
                // The read-only copy keeps the document's plain name in the safe's read-only temp
                // folder and holds the original text.
                string readOnly = Path.Combine(scene.Safe.ReadOnlyTempDirectory, "report.txt");
                Assert.Equal("top secret report", File.ReadAllText(readOnly));
                Assert.Contains(readOnly, Shell.Opened);

                scene.Select("report.txt");
                scene.Do("OpenMenuItem", form =>
                {
                    ((RadioButton)form.Controls.Find("CreateWorkingCopyRadioButton", true).Single()).Checked = true;
                    // The typed name has no extension, yet the copy is expected as my report.txt,
                    // so the original extension is kept.
                    Ui.Type(form, "FileNameEdit", "my report");
                    form.DialogResult = DialogResult.OK;
                });
                MetaData copy = scene.Item("my report.txt");
                Assert.True(copy.HasDecrypted);
                Assert.Equal("top secret report", File.ReadAllText(copy.TempFilePath));
                scene.Close();
            });
        }

        [Fact]
        public void NewFolderAndRenameRefuseTakenAndForbiddenNames()
        {
            Scene scene = new Scene();
            Ui.Run(() =>
            {
                scene.Open();
                scene.ImportBoth();
                // The first answer types the taken name Folder A; the second closes the error,
                // whose text seen[1] must equal.
                var seen = scene.Do("NewFolderMenuItem", Ui.Fill(DialogResult.OK, "TextLineEdit", "Folder A"), Ui.Press(DialogResult.OK));
                Assert.Equal(Program.LA.MWDuplicateName, seen[1]);
                // A slash is expected to be refused as a forbidden character.
                seen = scene.Do("NewFolderMenuItem", Ui.Fill(DialogResult.OK, "TextLineEdit", "a/b"), Ui.Press(DialogResult.OK));
                Assert.Equal(Program.LA.ERRForbiddenChars, seen[1]);
                // A free name needs only the one answer.
                scene.Do("NewFolderMenuItem", Ui.Fill(DialogResult.OK, "TextLineEdit", "Letters"));
                scene.Select("report.txt");
                scene.Do("RenameMenuItem", Ui.Fill(DialogResult.OK, "TextLineEdit", "summary.txt"));
                scene.Select("Folder A");
                scene.Do("RenameMenuItem", Ui.Fill(DialogResult.OK, "TextLineEdit", "Folder B"));
                // After the renames, folders are expected before files.
                Assert.Equal(new[] { "Folder B", "Letters", "summary.txt" }, scene.Files.Items.Cast<ListViewItem>().Select(item => item.Text));
                Assert.Equal("top secret report", scene.Content(scene.Item("summary.txt")));

                // An opened document keeps its folder's link when a folder whose name begins the same is renamed.
                string folderB = scene.Item("Folder B").XFilePath;
                // Folder B is picked by text so inner.txt can be opened from inside it.
                scene.Folders.SelectedNode = scene.Folders.Nodes[0].Nodes.Cast<TreeNode>().Single(node => node.Text == "Folder B");
                scene.Select("inner.txt");
                scene.Do("OpenMenuItem");
                // The link file in the opened document's temp folder holds its folder's stored
                // path, compared below with folderB.
                string link = Path.Combine(scene.Item("inner.txt").TempFolder, "dti.pai");
                scene.Folders.SelectedNode = scene.Folders.Nodes[0];
                // Folder is a prefix of Folder B; renaming it must not rewrite a link that merely
                // begins with its path.
                scene.Do("NewFolderMenuItem", Ui.Fill(DialogResult.OK, "TextLineEdit", "Folder"));
                scene.Select("Folder");
                scene.Do("RenameMenuItem", Ui.Fill(DialogResult.OK, "TextLineEdit", "Notes"));
                Assert.Equal(folderB, File.ReadAllText(link));
                scene.Close();
            });
        }

        [Fact]
        public void DeleteMovesToTheWastebinUnlessDecryptedAndTheWastebinIsErasedForGood()
        {
            Scene scene = new Scene();
            Ui.Run(() =>
            {
                scene.Open();
                scene.ImportBoth();
                scene.Select("report.txt");
                scene.Do("OpenMenuItem");
                scene.Select("report.txt");
                // The first answer confirms the delete, the second closes the refusal the opened
                // document causes.
                var seen = scene.Do("DeleteMenuItem", Ui.Press(DialogResult.Yes), Ui.Press(DialogResult.OK));
                Assert.Equal(Program.LA.MWDeleteFilesAndFolders, seen[0]);
                // Only the first 20 characters of the refusal text are compared, so seen[1] only
                // has to begin with them.
                Assert.StartsWith(Program.LA.TRANDeleteNotPossible.Substring(0, 20), seen[1]);
                // Encrypting all ends the opened state, so the following deletes can go through.
                scene.Do("EncryptAllButton");

                scene.Select("report.txt");
                scene.Do("DeleteMenuItem", Ui.Press(DialogResult.Yes));
                scene.Select("Folder A");
                scene.Do("DeleteMenuItem", Ui.Press(DialogResult.Yes));
                Assert.Empty(scene.Files.Items);
                // Both deleted items are expected in the wastebin, whose node text is formatted
                // with the count 2.
                Assert.Equal(string.Format(Program.LA.MWWastebinItems, 2), scene.Folders.Nodes[1].Text);

                scene.Folders.SelectedNode = scene.Folders.Nodes[1];
                scene.Select("report.txt");
                // Deleting inside the wastebin asks the permanent-delete question instead.
                seen = scene.Do("DeleteMenuItem", Ui.Press(DialogResult.Yes));
                Assert.Equal(new[] { Program.LA.MWDeleteFilesAndFoldersPermanently }, seen);
                Assert.Equal(string.Format(Program.LA.MWWastebinItems, 1), scene.Folders.Nodes[1].Text);
                // Emptying the wastebin takes the count from 1 to none and returns the node to its
                // empty text.
                seen = scene.Do("EmptyWastebinContextMenuItem", Ui.Press(DialogResult.Yes));
                Assert.Equal(new[] { Program.LA.MWDeleteWastebin }, seen);
                Assert.Equal(Program.LA.MWWastebinEmpty, scene.Folders.Nodes[1].Text);
                scene.Close();
            });
            // Once the window work ends, the wastebin directory on disk must be empty.
            Assert.Empty(Directory.GetFileSystemEntries(scene.Safe.WastebinDirectory));
        }

        [Fact]
        public void CloseAsksWhenSetEncryptsTheOpenedCopiesAndStandbyDoesTheSame()
        {
            Scene scene = new Scene();
            Ui.Run(() =>
            {
                scene.Open();
                scene.ImportBoth();
                scene.Select("report.txt");
                scene.Do("OpenMenuItem");
                // The path is kept because closing is expected to delete the file, and it is
                // checked again after minimizing.
                string working = scene.Item("report.txt").TempFilePath;
                File.WriteAllText(working, "edited before closing");

                // With the security check on, closing asks first; the setting is set back to false
                // after Ui.Run.
                ConfigurationManager.ShowSecurityCheck = true;
                var seen = scene.Do("CloseSafeMenuItem", Ui.Press(DialogResult.No));
                // The question is compared after trimming the label text.
                Assert.Equal(new[] { Program.LA.QPDQuestionLabel.Trim() }, seen);
                Assert.True(scene.Window.Visible);
                // Answering Yes must hide the window, close the safe and delete the working copy.
                scene.Do("CloseSafeMenuItem", Ui.Press(DialogResult.Yes));
                Assert.False(scene.Window.Visible);
                Assert.True(scene.Safe.Closed);
                Assert.False(File.Exists(working));

                // OnNotifyIconShow is called with null sender and arguments to show the window
                // again, so the same document can be opened anew.
                scene.Window.OnNotifyIconShow(null, null);
                scene.Select("report.txt");
                scene.Do("OpenMenuItem");
                // Minimizing is expected to act like closing on opened copies: hide the window,
                // delete the working copy and keep the edit stored.
                scene.Do("MinimizeButton");
                Assert.False(scene.Window.Visible);
                Assert.False(File.Exists(working));
                Assert.Equal("edited before closing", scene.Content(scene.Item("report.txt")));
                scene.Close();
            });
            ConfigurationManager.ShowSecurityCheck = false;
        }

        [Fact]
        public void PasswordSafeButtonOpensThisSafesPasswordSafe()
        {
            Scene scene = new Scene();
            Ui.Run(() =>
            {
                scene.Open();
                Ui.Answering(() => Forms.Click(scene.Window, "PasswordSafeButton"));
                // The dialog is read from the window's PasswordSafe field after the click.
                PasswordSafeDialog passwords = Forms.Get<PasswordSafeDialog>(scene.Window, "PasswordSafe");
                Assert.True(passwords.Visible);
                Assert.Contains("Work", passwords.Text);
                // The test disposes the password dialog itself before closing the scene.
                passwords.Dispose();
                scene.Close();
            });
        }

        [Fact]
        public void UnencryptedExportWritesThePlainFilesAndFolders()
        {
            Scene scene = new Scene();
            string target = Path.Combine(scene.User.Home, "exported");
            // The target folder must exist before the export dialog is given it.
            Directory.CreateDirectory(target);
            Ui.Run(() =>
            {
                scene.Open();
                scene.ImportBoth();
                foreach (ListViewItem item in scene.Files.Items) item.Selected = true;
                // Two dialogs are expected: the export dialog, given the target, and a success
                // message.
                var seen = scene.Do("UnencryptedExportContextMenuItem",
                    form => { ((ExportDataDialog)form).ExportLocation = target; form.DialogResult = DialogResult.OK; },
                    form => { Assert.IsType<ExportSuccessfulDialog>(form); form.DialogResult = DialogResult.OK; });
                Assert.Equal(2, seen.Count);

                // A file there whose name differs only in case is the same name: the export asks first.
                File.Move(Path.Combine(target, "report.txt"), Path.Combine(target, "REPORT.txt"));
                File.WriteAllText(Path.Combine(target, "REPORT.txt"), "old");
                scene.Select("report.txt");
                // Three dialogs are expected now: the export dialog, the overwrite question
                // answered with Abort, and a closing message.
                seen = scene.Do("UnencryptedExportContextMenuItem",
                    form => { ((ExportDataDialog)form).ExportLocation = target; form.DialogResult = DialogResult.OK; },
                    form => { Assert.IsType<FilesystemOverwriteDialog>(form); form.DialogResult = DialogResult.Abort; },
                    Ui.Press(DialogResult.OK));
                Assert.Equal(3, seen.Count);
                scene.Close();
            });
            // After the run, report.txt must hold the stored text and inner.txt must sit inside an
            // exported Folder A.
            Assert.Equal("top secret report", File.ReadAllText(Path.Combine(target, "report.txt")));
            Assert.Equal("inner secret", File.ReadAllText(Path.Combine(target, "Folder A", "inner.txt")));
        }

        [Fact]
        public void SendByEMailPutsTheFilesInTheOutlookFolderAndOnTheClipboardWithAHintUnlessHidden()
        {
            Scene scene = new Scene();
            Ui.Run(() =>
            {
                scene.Open();
                scene.ImportBoth();
                scene.Select("report.txt");
                // Encrypted is set false so a plain copy is sent; the second answer ticks
                // DoNotShowAgain on the hint.
                var seen = scene.Do("SendByEMailMenuItem",
                    form => { ((MailOptionsDialog)form).Encrypted = false; form.DialogResult = DialogResult.OK; },
                    form => { ((RaldevanMessageBox)form).DoNotShowAgain = true; form.DialogResult = DialogResult.OK; });
                Assert.Equal(2, seen.Count);
                // The clipboard must hold exactly one file, inside the safe's mail folder, with
                // the plain report text.
                string sent = Clipboard.GetFileDropList().Cast<string>().Single();
                Assert.StartsWith(scene.Safe.OutlookDirectory, sent);
                Assert.Equal("top secret report", File.ReadAllText(sent));
                // Ticking DoNotShowAgain is expected to set DoNotShowEMailHint, so the second send
                // below shows only the options dialog.
                Assert.True(ConfigurationManager.DoNotShowEMailHint);

                scene.Select("report.txt");
                seen = scene.Do("SendByEMailMenuItem", form => { ((MailOptionsDialog)form).Encrypted = false; form.DialogResult = DialogResult.OK; });
                Assert.Single(seen);
                scene.Close();
            });
        }

        [Fact]
        public void PropertiesCountTheSelectedFilesAndFolders()
        {
            Scene scene = new Scene();
            Ui.Run(() =>
            {
                scene.Open();
                scene.ImportBoth();
                foreach (ListViewItem item in scene.Files.Items) item.Selected = true;
                ListView rows = null;
                // rows is taken from the dialog inside the answer, before Cancel closes it.
                scene.Do("PropertiesContextMenuItem", form => { rows = Forms.Get<ListView>(form, "PropertiesListView"); form.DialogResult = DialogResult.Cancel; });
                // For one folder and one file selected, the second column of group 1 must read 2,
                // 0, 0 and 2.
                Assert.Equal(new[] { "2", "0", "0", "2" }, rows.Groups[1].Items.Cast<ListViewItem>().Select(item => item.SubItems[1].Text));
                // The selection's size in group 0 is expected below 0.01 MB, shown with the
                // less-than text.
                Assert.Equal(Program.LA.PRDLessThan + " 0.01 MB", rows.Groups[0].Items[0].SubItems[1].Text);

                // The location is the name the window shows: the selected item's, else the folder's.
                string location = null;
                int width = 0;
                scene.Select("report.txt");
                scene.Do("PropertiesContextMenuItem", form =>
                {
                    location = ((PropertiesDialog)form).PathLocation;
                    width = Forms.Get<Label>(form, "LocationLabel").Width;
                    form.DialogResult = DialogResult.Cancel;
                });
                Assert.Equal("report.txt", location);
                // A label wider than 100 pixels is taken as the location fitting on one line.
                Assert.True(width > 100, "the location is shown on one line");
                // none matches no item, so the selection is cleared and the location falls back to
                // MWDocuments, the root's name.
                scene.Select("none");
                scene.Do("PropertiesContextMenuItem", form => { location = ((PropertiesDialog)form).PathLocation; form.DialogResult = DialogResult.Cancel; });
                Assert.Equal(Program.LA.MWDocuments, location);
                scene.Close();
            });
        }

        [Fact]
        public void SearchSelectsEachFileFoundAndSaysWhenItIsDone()
        {
            Scene scene = new Scene();
            Ui.Run(() =>
            {
                scene.Open();
                scene.ImportBoth();
                List<string> found = new List<string>();
                // Each click (the first asks what to find) selects the next file found.
                for (int i = 0; i < 2; i++)
                {
                    // Clearing the selection first makes a count of 1 mean the search has selected
                    // a new hit.
                    foreach (ListViewItem item in scene.Files.Items) item.Selected = false;
                    Ui.Answering(() =>
                    {
                        Forms.Click(scene.Window, "SearchButton");
                        Ui.Pump(() => scene.Files.SelectedItems.Count == 1);
                    }, Ui.Fill(DialogResult.OK, "TextLineEdit", "TXT"));
                    found.Add(scene.Files.SelectedItems[0].Text);
                }
                // A third click finds nothing more; its condition is SearchActive turning false,
                // and the one OK closes the finished message.
                var seen = Ui.Answering(() =>
                {
                    Forms.Click(scene.Window, "SearchButton");
                    Ui.Pump(() => !Forms.Get<bool>(scene.Window, "SearchActive"));
                }, Ui.Press(DialogResult.OK));
                // inner.txt inside Folder A is expected to be found before report.txt.
                Assert.Equal(new[] { "inner.txt", "report.txt" }, found);
                Assert.Equal(new[] { Program.LA.MWSearchFinished }, seen);

                // Nothing to look for finds every folder and file.
                found.Clear();
                // Each round clears the selection, waits for a hit or for the search to end,
                // records the hit and clicks again to continue.
                seen = Ui.Answering(() =>
                {
                    Forms.Click(scene.Window, "SearchButton");
                    while (Forms.Get<bool>(scene.Window, "SearchActive"))
                    {
                        foreach (ListViewItem item in scene.Files.Items) item.Selected = false;
                        Ui.Pump(() => scene.Files.SelectedItems.Count == 1 || !Forms.Get<bool>(scene.Window, "SearchActive"));
                        if (scene.Files.SelectedItems.Count == 1)
                        {
                            found.Add(scene.Files.SelectedItems[0].Text);
                            Forms.Click(scene.Window, "SearchButton");
                        }
                    }
                }, Ui.Fill(DialogResult.OK, "TextLineEdit", ""), Ui.Press(DialogResult.OK));
                // The folder itself is expected first, then its content, then the report.
                Assert.Equal(new[] { "Folder A", "inner.txt", "report.txt" }, found);
                scene.Close();
            });
        }

        [Fact]
        public void OptionsAboutExtrasHelpAndInvitationAreReachedFromTheWindow()
        {
            Scene scene = new Scene();
            Ui.Run(() =>
            {
                scene.Open();
                scene.Do("OptionsMenuItem", form =>
                {
                    ((OptionsDialog)form).WindowTitle = "Office";
                    ((OptionsDialog)form).ProgressDisplayIndex = 3;
                    form.DialogResult = DialogResult.OK;
                });
                // The chosen title is joined with the safe name as Office - Work.
                Assert.Equal("Office - Work", scene.Window.Text);
                string about = null;
                scene.Do("AboutMenuItem", form => { about = Forms.Get<TextBox>(form, "TextEdit").Text; form.DialogResult = DialogResult.OK; });
                // The about text must end with the ADDemo text.
                Assert.EndsWith(Program.LA.ADDemo, about);
                var seen = scene.Do("InviteToSafeButton", Ui.Press(DialogResult.Cancel));
                Assert.Equal(new[] { Program.LA.SIDCaption }, seen);

                // The cockpit is hidden so LicenseMenuItem has to bring it back.
                scene.Cockpit.Hide();
                scene.Do("LicenseMenuItem");
                Assert.True(scene.Cockpit.Visible);
                Assert.Equal("LicensePage", Forms.Get<TabControl>(scene.Cockpit, "MainTabControl").SelectedTab.Name);
                scene.Do("ManualMenuItem");
                Assert.Equal("HelpPage", Forms.Get<TabControl>(scene.Cockpit, "MainTabControl").SelectedTab.Name);
                scene.Do("WebsiteMenuItem");
                scene.Close();
            });
            // Initialize reads the configuration anew, so the index chosen in the options dialog
            // must have lasted; index 3 is expected to give 5L * 1024 * 1024 = 5,242,880 bytes.
            ConfigurationManager.Initialize();
            Assert.Equal(5L * 1024 * 1024, ConfigurationManager.ProgressDisplaySize());
            Assert.Contains("http://" + Program.LA.HMWebsite, Shell.Opened);
        }

        [Fact]
        public void CutAndPasteMovesInsideTheSafeAndCopyAndPasteCopies()
        {
            Scene scene = new Scene();
            Ui.Run(() =>
            {
                scene.Open();
                scene.ImportBoth();
                scene.Select("report.txt");
                scene.Do("CopyMenuItem");
                scene.Folders.SelectedNode = scene.Folders.Nodes[0].Nodes[0];
                // Pasting a copy answers one dialog, and the original stays in the root while
                // Folder A gains report.txt.
                scene.Do("PasteMenuItem", Ui.Press(DialogResult.OK));
                Assert.Equal(new[] { "inner.txt", "report.txt" }, scene.Files.Items.Cast<ListViewItem>().Select(item => item.Text));
                Assert.Equal("top secret report", scene.Content(scene.Item("report.txt")));

                scene.Select("inner.txt");
                scene.Do("CutMenuItem");
                scene.Folders.SelectedNode = scene.Folders.Nodes[0];
                // The paste after a cut gets no answers, and inner.txt must leave Folder A for the
                // root.
                scene.Do("PasteMenuItem");
                Assert.Equal(new[] { "Folder A", "inner.txt", "report.txt" }, scene.Files.Items.Cast<ListViewItem>().Select(item => item.Text));
                scene.Folders.SelectedNode = scene.Folders.Nodes[0].Nodes[0];
                Assert.Equal(new[] { "report.txt" }, scene.Files.Items.Cast<ListViewItem>().Select(item => item.Text));
                scene.Close();
            });
        }
    }
}
