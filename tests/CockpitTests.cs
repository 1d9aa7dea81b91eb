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
        [Fact]
        public void CreateSafeMakesTheSafeFolderListsItAndShowsTheConfiguration()
        {
            SuiteUser user = new SuiteUser();
            string location = Path.Combine(user.Home, "Cloud");
            Directory.CreateDirectory(location);
            Ui.Run(() =>
            {
                Cockpit cockpit = user.OpenCockpit();
                var seen = Ui.Answering(() => Forms.Click(cockpit, "CreateSafeButton"),
                    Ui.Fill(DialogResult.OK, "SafeLocationEdit", location, "SafeNameEdit", "Work"),
                    form => { Assert.IsType<KeyringSetupDialog>(form); form.DialogResult = DialogResult.OK; });
                Assert.Equal(2, seen.Count);
                Assert.Equal("Work", Forms.Get<ListView>(cockpit, "SafeView").Items[0].Text);
                cockpit.Dispose();
            });
            BrowserStub safe = BrowserManager.Browsers.Single();
            foreach (string folder in new[] { "Data", "Passwords", "WBin", "Etc" })
                Assert.True(Directory.Exists(Path.Combine(location, "RaldevanSafe", folder)));
            Assert.Equal(ConfigurationManager.HashString(safe.SafeCode), File.ReadAllText(Path.Combine(location, "RaldevanSafe", "Etc", "raldevan.conf")));
            Assert.Equal(42, safe.SafeCode.Length);
        }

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
            Assert.Equal(3, BrowserManager.Browsers.Count);
        }

        [Fact]
        public void SafeListChangesSurviveARestart()
        {
            SuiteUser user = new SuiteUser();
            user.NewSafe("One");
            user.NewSafe("Two");
            Ui.Run(() =>
            {
                Cockpit cockpit = user.OpenCockpit();
                SuiteUser.Select(cockpit, 1);
                Ui.Answering(() => Forms.Click(cockpit, "RenameSafeMenuItem"), Ui.Fill(DialogResult.OK, "SafeNameEdit", "Renamed"));
                SuiteUser.Select(cockpit, 1);
                Forms.Click(cockpit, "SetAsDefaultContextMenuItem");
                SuiteUser.Select(cockpit, 0);
                var seen = Ui.Answering(() => Forms.Click(cockpit, "DeleteSafeMenuItem"), Ui.Press(DialogResult.Yes));
                Assert.Equal(string.Format(Program.LA.CPEraseSafeWarning, "One"), seen.Single());
                ListViewItem item = Forms.Get<ListView>(cockpit, "SafeView").Items.Cast<ListViewItem>().Single();
                Assert.Equal(new[] { "Renamed", "x" }, new[] { item.SubItems[0].Text, item.SubItems[4].Text });
                cockpit.Dispose();
            });
            Ui.Run(BrowserManager.Initialize);
            Assert.True(BrowserManager.Browsers[0].Deleted);
            Assert.True(Directory.Exists(Path.Combine(user.Home, "One", "RaldevanSafe", "Data")));
            Assert.Equal("Renamed", BrowserManager.Browsers[1].Name);
            Assert.True(BrowserManager.Browsers[1].IsDefault);
        }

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
                var available = list.Items.Cast<ListViewItem>().ToDictionary(item => item.Text, item => item.SubItems[5].Text);
                Assert.Equal(Program.LA.CPNo, available["Beta"]);
                Assert.Equal(Program.LA.CPYes, available["Alpha"]);
                typeof(ListView).GetMethod("OnColumnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(list, new object[] { new ColumnClickEventArgs(0) });
                Assert.Equal(new[] { "Beta", "Alpha" }, list.Items.Cast<ListViewItem>().Select(item => item.Text));
                typeof(ListView).GetMethod("OnColumnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(list, new object[] { new ColumnClickEventArgs(0) });
                Assert.Equal(new[] { "Alpha", "Beta" }, list.Items.Cast<ListViewItem>().Select(item => item.Text));
                cockpit.Dispose();
            });
        }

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
                Assert.True(BrowserManager.Browsers[0].BrowserWindow.Visible);
                Assert.False(BrowserManager.Browsers[0].Closed);
                Assert.NotEqual("", BrowserManager.Browsers[0].LastAccess);
                SuiteUser.Select(cockpit, 0);
                Forms.Click(cockpit, "OpenPasswordSafeButton");
                Assert.Contains(Application.OpenForms.Cast<Form>(), form => form is PasswordSafeDialog && form.Visible);

                SuiteUser.Select(cockpit, 1);
                var seen = Ui.Answering(() => Forms.Click(cockpit, "OpenFileSafeButton"), Ui.Press(DialogResult.OK));
                Assert.Equal(new[] { Program.LA.CPSafeNonexistent }, seen);
                Assert.False(BrowserManager.Browsers[1].BrowserWindow.Visible);
                cockpit.Dispose();
            });
        }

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
            Assert.Throws<System.Security.Cryptography.CryptographicException>(() => FileManager.ReadPPDF(invitation, "wrong code"));

            // Another user accepts the invitation: a wrong code finds nothing, the right one finds
            // the safe, which is added under the name given.
            SuiteUser other = new SuiteUser();
            Ui.Run(() =>
            {
                Cockpit cockpit = other.OpenCockpit();
                Form connect = null;
                var seen = Ui.Answering(() => Forms.Click(cockpit, "ConnectSafeMenuItem"),
                    form => { connect = form; Ui.Type(form, "SafeCodeEdit", "wrong code"); Ui.Click(form, "NextButton"); },
                    Ui.Choose(user.Home),
                    form => { form.DialogResult = DialogResult.OK; Ui.Type(connect, "SafeCodeEdit", code); Ui.Click(connect, "NextButton"); },
                    form =>
                    {
                        Ui.Choose(user.Home)(form);
                        Ui.When(() => connect.Controls.Find("SafeNameEdit", true).Single().Visible, () =>
                        {
                            Ui.Type(connect, "SafeNameEdit", "From Alice");
                            Ui.Click(connect, "NextButton");
                        });
                    });
                Assert.Equal(Program.LA.SCDSafeNotFound, seen[2]);
                cockpit.Dispose();
            });
            BrowserStub added = BrowserManager.Browsers.Single();
            Assert.Equal(new[] { "From Alice", safe.BasePath, safe.SafeCode }, new[] { added.Name, added.BasePath, added.SafeCode });
            Assert.False(added.IsCreator);
        }
    }
}
