/*
 * Drives the password safe dialog through groups, records, clipboard and shell actions, backup,
 * restore, export and the free edition's question. A nested Scene makes a user with one safe,
 * opens its dialog, and gives short ways to find controls, to raise protected event methods by
 * reflection and to add a saved record. Each test builds its Scene outside Ui.Run and does all
 * window work inside it. Modal windows are answered through Ui.Answering, and each test then
 * checks the tree, the record files on disk and the texts of the windows seen.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvvaNix;
using Xunit;

namespace Suite.Tests
{
    /// <summary>P1-P5: the password safe.</summary>
    public class PasswordSafeTests
    {
        /// <summary>A user with the safe "Work" whose password safe is open (on the window thread).</summary>
        class Scene
        {
            public readonly SuiteUser User = new SuiteUser();
            public readonly BrowserStub Safe;
            public PasswordSafeDialog Dialog;

            public Scene()
            {
                // The safe is made in the constructor, off the window thread; only Open needs the
                // window thread.
                Safe = User.NewSafe("Work");
            }

            public void Open()
            {
                // No answers are given, so any modal window that opening the safe shows is
                // cancelled; the free edition's question is still answered "free use".
                Ui.Answering(() => Safe.BrowserWindow.OnPasswordSafe(null, null));
                Dialog = Forms.Get<PasswordSafeDialog>(Safe.BrowserWindow, "PasswordSafe");
            }

            public TreeView Tree
            {
                get { return Forms.Get<TreeView>(Dialog, "PasswordTreeView"); }
            }

            public TreeNode Root
            {
                get { return Tree.Nodes[0]; }
            }

            public T Get<T>(string name)
            {
                return Forms.Get<T>(Dialog, name);
            }

            /// <summary>Raises an event of a control as the user's action would (e.g. OnClick).</summary>
            public static void Raise(object control, string method, EventArgs e)
            {
                // The method is looked up by the exact runtime type of e, so the arguments must
                // match the On method's parameter: EventArgs.Empty fits OnClick, a MouseEventArgs
                // fits OnMouseDown. A mismatch leaves GetMethod null, and the Invoke call then
                // throws.
                control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null)
                    .Invoke(control, new object[] { e });
            }

            /// <summary>A new password with these fields, saved, in the selected group (or at the root).</summary>
            public PasswordRecord NewPassword(string title, string password)
            {
                Forms.Click(Dialog, "NewPasswordMenuItem");
                // A new, still empty record must not be savable before its fields are filled.
                Assert.False(Get<Button>("SaveButton").Enabled);
                Get<TextBox>("PasswordTitleEdit").Text = title;
                Get<TextBox>("UserNameEdit").Text = "jane";
                // Both password boxes get the same text; saving with two different texts stays
                // disabled, as the editing test shows.
                Get<TextBox>("Password1Edit").Text = password;
                Get<TextBox>("Password2Edit").Text = password;
                Get<TextBox>("InternetAddressEdit").Text = "bank.example";
                Get<TextBox>("EMailAddressEdit").Text = "jane@bank.example";
                Get<Button>("SaveButton").PerformClick();
                // After saving, the selected node is the new record, and its Tag is the record
                // object.
                return (PasswordRecord)Tree.SelectedNode.Tag;
            }

            public string GroupDirectory(TreeNode group)
            {
                PasswordGroupRecord info = (PasswordGroupRecord)group.Tag;
                // The folder name is built from the group's GID and current Name, so a rename
                // changes the expected folder, which is why the test checks it again after
                // renaming.
                return Path.Combine(Safe.PasswordDirectory, FileNameManager.FileName2Code(info.GID + " " + info.Name));
            }

            public void Close()
            {
                Dialog.Dispose();
            }
        }

        [Fact]
        public void GroupsAreMadeRenamedRefusingForbiddenNamesAndDeletedAfterTheQuestion()
        {
            Scene scene = new Scene();
            Ui.Run(() =>
            {
                scene.Open();
                // The button strip is drawn on its window's background, so its buttons can be read.
                ToolStrip strip = scene.Get<ToolStrip>("PWButtonStrip1");
                strip.Refresh();
                Application.DoEvents();
                using (Bitmap shot = new Bitmap(1, 1))
                {
                    // Copies one screen pixel at (2,2) inside the strip; black there would mean
                    // the strip's background was not drawn.
                    using (Graphics screen = Graphics.FromImage(shot)) screen.CopyFromScreen(strip.PointToScreen(new Point(2, 2)), Point.Empty, shot.Size);
                    Assert.NotEqual(Color.Black.ToArgb(), shot.GetPixel(0, 0).ToArgb());
                }
                Forms.Click(scene.Dialog, "NewGroupMenuItem");
                TreeNode group = scene.Tree.SelectedNode;
                Assert.True(Directory.Exists(scene.GroupDirectory(group)));
                // Calls the tree's protected OnAfterLabelEdit directly, as if the user had
                // finished editing the label with "Bank".
                Scene.Raise(scene.Tree, "OnAfterLabelEdit", new NodeLabelEditEventArgs(group, "Bank"));
                Assert.Equal("Bank", ((PasswordGroupRecord)group.Tag).Name);
                Assert.True(Directory.Exists(scene.GroupDirectory(group)));
                // The slash makes the label refused: exactly one window, the forbidden-characters
                // error, is seen and answered OK, and the name stays "Bank".
                var seen = Ui.Answering(() => Scene.Raise(scene.Tree, "OnAfterLabelEdit", new NodeLabelEditEventArgs(group, "a/b")), Ui.Press(DialogResult.OK));
                Assert.Equal(new[] { Program.LA.ERRForbiddenChars }, seen);
                Assert.Equal("Bank", ((PasswordGroupRecord)group.Tag).Name);

                scene.NewPassword("Account", "Pa55#word");
                scene.Tree.SelectedNode = group;
                string directory = scene.GroupDirectory(group);
                // The group still holds the record added above; confirming the question removes
                // both the node and the whole folder, record included.
                seen = Ui.Answering(() => Forms.Click(scene.Dialog, "DeleteMenuItem"), Ui.Press(DialogResult.OK));
                Assert.Equal(new[] { Program.LA.PSDDeleteGroupQuestion }, seen);
                Assert.Empty(scene.Root.Nodes);
                Assert.False(Directory.Exists(directory));
                scene.Close();
            });
        }

        [Fact]
        public void PasswordsAreSavedEncryptedReopenedEditedMovedAndDeleted()
        {
            Scene scene = new Scene();
            Ui.Run(() =>
            {
                scene.Open();
                PasswordRecord record = scene.NewPassword("Account", "Pa55#word");
                string file = Path.Combine(scene.Safe.PasswordDirectory, record.ID + ".encpw");
                Assert.DoesNotContain("Pa55#word", File.ReadAllText(file));
                // ReadPPDF decrypts with the safe's code; its first two fields are the title and
                // the record's ID, while field 5 holds the user name and field 6 the password, as
                // later assertions read them.
                Assert.Equal(new[] { "Account", record.ID }, FileManager.ReadPPDF(file, scene.Safe.SafeCode).Take(2));
                Assert.Equal("Pa55#word", FileManager.ReadPPDF(file, scene.Safe.SafeCode)[6]);

                // Editing: passwords that differ cannot be saved, Back restores the record.
                Scene.Raise(scene.Get<TextBox>("UserNameEdit"), "OnClick", EventArgs.Empty);
                // A second password that differs from the first disables Save, even after the
                // title changes and the focus moves to the notes.
                scene.Get<TextBox>("Password2Edit").Text = "other";
                scene.Get<TextBox>("PasswordTitleEdit").Text = "Account 2";
                Assert.False(scene.Get<Button>("SaveButton").Enabled);
                Scene.Raise(scene.Get<TextBox>("NotesEdit"), "OnClick", EventArgs.Empty);
                Assert.False(scene.Get<Button>("SaveButton").Enabled);
                scene.Get<Button>("DontSaveButton").PerformClick();
                Assert.Equal("Account", scene.Get<TextBox>("PasswordTitleEdit").Text);

                // Changed meanwhile elsewhere: the save becomes a conflict copy; the other file stays.
                Scene.Raise(scene.Get<TextBox>("UserNameEdit"), "OnClick", EventArgs.Empty);
                // The file's access time is set five minutes ahead of now; in this test that
                // stands for a change made elsewhere after editing began.
                File.SetLastAccessTime(file, DateTime.Now.AddMinutes(5));
                scene.Get<TextBox>("UserNameEdit").Text = "john";
                scene.Get<Button>("SaveButton").PerformClick();
                string copy = Path.Combine(scene.Safe.PasswordDirectory, record.ID + ".encpw");
                // record.ID is read again after the save; the assertion requires the resulting
                // path to differ from the one the original file was built with, that is, the save
                // went to a separate conflict file.
                Assert.NotEqual(file, copy);
                // Only field 0, the title with the conflict suffix, and field 5, the new user
                // name, are compared.
                Assert.Equal(new[] { "Account" + Program.LA.PSDConflict, "john" }, FileManager.ReadPPDF(copy, scene.Safe.SafeCode).Where((line, i) => i == 0 || i == 5));
                Assert.Equal("jane", FileManager.ReadPPDF(file, scene.Safe.SafeCode)[5]);

                // Read meanwhile (by the refresh) before editing starts with a mouse-down: no change elsewhere.
                File.SetLastAccessTime(copy, DateTime.Now.AddMinutes(10));
                Scene.Raise(scene.Get<TextBox>("UserNameEdit"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
                scene.Get<TextBox>("PasswordTitleEdit").Text = "Account" + Program.LA.PSDConflict;
                scene.Get<TextBox>("UserNameEdit").Text = "joe";
                scene.Get<Button>("SaveButton").PerformClick();
                Assert.Equal("joe", FileManager.ReadPPDF(copy, scene.Safe.SafeCode)[5]);

                // Dragged onto a group, the record moves into the group's folder.
                TreeNode dragged = scene.Tree.SelectedNode;
                Forms.Click(scene.Dialog, "NewGroupMenuItem");
                TreeNode group = scene.Tree.SelectedNode;
                DataObject data = new DataObject("RaldevanPasswordDrop", dragged);
                Point target = scene.Tree.PointToScreen(new Point(group.Bounds.X + 5, group.Bounds.Y + 5));
                // DragEventArgs carries screen coordinates, so the drop point is the group's
                // bounds plus five pixels, converted with PointToScreen to land on the group's
                // node.
                Scene.Raise(scene.Tree, "OnDragDrop", new DragEventArgs(data, 0, target.X, target.Y, DragDropEffects.Move, DragDropEffects.Move));
                Assert.Same(group, dragged.Parent);
                Assert.DoesNotContain(scene.Root.Nodes.Cast<TreeNode>(), node => node == dragged);
                // After the move the record's file is no longer in the safe's top folder, and the
                // group's folder holds exactly one record file.
                Assert.False(File.Exists(copy));
                Assert.Single(Directory.GetFiles(scene.GroupDirectory(group), "*.encpw"));

                // A record that cannot be written says so.
                string directory = scene.GroupDirectory(group);
                // Moving the group's folder away makes the next save fail; the only window seen
                // must be the not-accessible message naming the record's full path.
                Directory.Move(directory, directory + ".away");
                scene.Tree.SelectedNode = dragged;
                Scene.Raise(scene.Get<TextBox>("UserNameEdit"), "OnClick", EventArgs.Empty);
                scene.Get<TextBox>("UserNameEdit").Text = "jim";
                var failed = Ui.Answering(() => scene.Get<Button>("SaveButton").PerformClick(), Ui.Press(DialogResult.OK));
                Assert.Equal(new[] { string.Format(Program.LA.TRANFileNotAccessible, Path.Combine(directory, ((PasswordRecord)dragged.Tag).ID + ".encpw")) }, failed);
                // The folder is put back so that the records below still have somewhere to be
                // written.
                Directory.Move(directory + ".away", directory);

                // Up and down walk the records; Delete asks, then removes the record.
                scene.Tree.SelectedNode = scene.Root;
                PasswordRecord mail = scene.NewPassword("Mail", "M4il#pw");
                TreeNode mailNode = scene.Tree.SelectedNode;
                scene.Tree.SelectedNode = dragged;
                // The dragged record sits inside the group and the new one at the root, so Down
                // moves across the tree level and Up comes back.
                scene.Get<ToolStripButton>("DownButton").PerformClick();
                Assert.Same(mailNode, scene.Tree.SelectedNode);
                scene.Get<ToolStripButton>("UpButton").PerformClick();
                Assert.Same(dragged, scene.Tree.SelectedNode);
                scene.Tree.SelectedNode = mailNode;
                var seen = Ui.Answering(() => Forms.Click(scene.Dialog, "DeleteMenuItem"), Ui.Press(DialogResult.OK));
                Assert.Equal(new[] { Program.LA.PSDDeletePasswordQuestion }, seen);
                Assert.False(File.Exists(Path.Combine(scene.Safe.PasswordDirectory, mail.ID + ".encpw")));
                scene.Close();

                // The records are read back when the password safe is opened again.
                PasswordSafeDialog again = new PasswordSafeDialog(scene.Safe.ID);
                // A new dialog built from the safe's ID knows only what it reads from disk; the
                // group comes before the record that stayed at the root, and the moved record
                // keeps its conflict title.
                TreeNode root = Forms.Get<TreeView>(again, "PasswordTreeView").Nodes[0];
                Assert.Equal(new[] { "New group", "Account" }, root.Nodes.Cast<TreeNode>().Select(node => node.Text));
                Assert.Equal("Account" + Program.LA.PSDConflict, root.Nodes[0].Nodes[0].Text);
                again.Dispose();
            });
        }

        [Fact]
        public void CopyOpenMailAndShowPasswordUseTheRecordsFields()
        {
            Scene scene = new Scene();
            Ui.Run(() =>
            {
                scene.Open();
                scene.NewPassword("Account", "Pa55#word");
                scene.Get<Button>("CopyUsernameButton").PerformClick();
                // Clipboard access needs an STA thread, which Ui.Run provides.
                Assert.Equal("jane", Clipboard.GetText());
                scene.Get<Button>("CopyPasswordButton").PerformClick();
                Assert.Equal("Pa55#word", Clipboard.GetText());
                // '*' masks the password; after the expose button the character is '\0', so the
                // text is shown plainly.
                Assert.Equal('*', scene.Get<TextBox>("Password1Edit").PasswordChar);
                scene.Get<Button>("ExposePasswordButton1").PerformClick();
                Assert.Equal('\0', scene.Get<TextBox>("Password1Edit").PasswordChar);
                // Both buttons hand their targets to the system opener; Shell records them, and
                // they are checked after the window thread is done.
                scene.Get<Button>("InternetAddressButton").PerformClick();
                scene.Get<Button>("EMailButton").PerformClick();

                // Printed, a field is text, not markup.
                Assert.Contains("x&lt;y&amp;z", scene.NewPassword("Markup", "x<y&z").ToPrintString());
                scene.Close();
            });
            // Shell.Opened waits half a second before reading its log, so the last target can be
            // written.
            string[] opened = Shell.Opened;
            Assert.Contains("http://bank.example", opened);
            Assert.Contains("mailto:jane@bank.example", opened);
        }

        [Fact]
        public void BackupRestoresHereOrWithItsCodeElsewhereAndTheExportIsPlainText()
        {
            Scene scene = new Scene();
            string backup = Path.Combine(scene.User.Home, "passwords.encpw");
            string export = Path.Combine(scene.User.Home, "passwords.txt");
            Ui.Run(() =>
            {
                scene.Open();
                scene.NewPassword("Account", "Pa55#word");
                // The first window is the file dialog, chosen with the backup path; the second, at
                // index 1, is the success message.
                var seen = Ui.Answering(() => Forms.Click(scene.Dialog, "BackupMenuItem"), Ui.Choose(backup), Ui.Press(DialogResult.OK));
                Assert.Equal(Program.LA.PSDBackupSuccessfulMessage, seen[1]);
                // Cancelling the first window stops the export, so no further window follows.
                seen = Ui.Answering(() => Forms.Click(scene.Dialog, "ExportMenuItem"), Ui.Press(DialogResult.Cancel));
                Assert.Single(seen);
                seen = Ui.Answering(() => Forms.Click(scene.Dialog, "ExportMenuItem"), Ui.Choose(export), Ui.Press(DialogResult.OK));
                Assert.Equal(Program.LA.PSDExportSuccessfulMessage, seen[1]);

                // Restoring here replaces the current passwords with the backup's.
                scene.NewPassword("Other", "x");
                // The record "Other", saved after the backup, must be gone: the restore replaces
                // the records instead of merging them, leaving one file and one node.
                seen = Ui.Answering(() => Forms.Click(scene.Dialog, "RestoreMenuItem"), Ui.Choose(backup), Ui.Press(DialogResult.OK));
                Assert.Equal(Program.LA.PSDRestoreWarningMessage, seen[1]);
                Assert.Equal(new[] { "Account" }, scene.Root.Nodes.Cast<TreeNode>().Select(node => node.Text));
                Assert.Single(Directory.GetFiles(scene.Safe.PasswordDirectory, "*.encpw"));
                scene.Close();
            });
            Assert.DoesNotContain("Pa55#word", File.ReadAllText(backup));
            // The backup carries a key hint that must match the hint of the user's password.
            Assert.Equal(ConfigurationManager.KeyHint(SuiteUser.Password), FileManager.GetPPDFKeyHint(backup));
            Assert.Contains("Pa55#word", File.ReadAllText(export));

            // Another installation (another master password) asks for the backup's code.
            Scene other = new Scene();
            // Set after the second Scene is built, so this installation's master password no
            // longer matches the backup and its code is asked for.
            ConfigurationManager.MasterPassword = "Another#Pw1";
            Ui.Run(() =>
            {
                other.Open();
                // Answers in order: the file dialog, a wrong code, the code window shown again
                // with its error label visible and now given the right code, then the warning at
                // index 3.
                var seen = Ui.Answering(() => Forms.Click(other.Dialog, "RestoreMenuItem"), Ui.Choose(backup),
                    Ui.Fill(DialogResult.OK, "AccessCodeEdit", "wrong"),
                    form =>
                    {
                        Assert.True(form.Controls.Find("ErrorLabel", true).Single().Visible);
                        Ui.Fill(DialogResult.OK, "AccessCodeEdit", SuiteUser.Password)(form);
                    },
                    Ui.Press(DialogResult.OK));
                Assert.Equal(Program.LA.PSDRestoreWarningMessage, seen[3]);
                Assert.Equal(new[] { "Account" }, other.Root.Nodes.Cast<TreeNode>().Select(node => node.Text));
                other.Close();
            });
        }

        [Fact]
        public void TheFreeEditionIsAskedWhenTheDrawSaysSo()
        {
            Scene scene = new Scene();
            // Picks the first seed whose first draw of Next(100) lies from 10 to 15; both tests
            // build a new Random with the same seed, so they see the same first value.
            int seed = Enumerable.Range(0, 1000).First(value => new Random(value).Next(100) >= 10 && new Random(value).Next(100) <= 15);
            Ui.Run(() =>
            {
                scene.Open();
                int asked = Ui.FreeEditionQuestions;
                // Replaces the dialog's private Rand field, so the dialog's next draw comes from
                // the chosen seed.
                typeof(PasswordSafeDialog).GetField("Rand", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(scene.Dialog, new Random(seed));
                Ui.Answering(scene.Dialog.ShowWindow);
                // Ui.Answering answers the free edition's question and counts it; exactly one more
                // question must have been shown.
                Assert.Equal(asked + 1, Ui.FreeEditionQuestions);
                scene.Close();
            });
        }
    }
}
