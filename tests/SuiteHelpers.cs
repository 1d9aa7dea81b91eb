using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvvaNix;

namespace Suite.Tests
{
    /// <summary>
    /// A user of the suite in a folder of its own (its per-user data there), for the program in
    /// this process and for programs started by a test.
    /// </summary>
    sealed class SuiteUser
    {
        public const string Password = "Secret#123";
        public readonly string Home = Programs.NewFolder();

        /// <summary>A user whose configuration exists: name Alice, master password, hint "usual".</summary>
        public SuiteUser()
        {
            Shell.Install();
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Home, "data"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Home, "config"));
            Program.LA = new LanguageAtoms();
            Program.FirstStart = false;
            Program.LocalInstallation = false;
            ConfigurationManager.Username = "Alice";
            ConfigurationManager.MasterPassword = Password;
            ConfigurationManager.Signature = ConfigurationManager.HashString(Password);
            ConfigurationManager.PasswordHint = "usual";
            ConfigurationManager.RememberMasterPassword = false;
            ConfigurationManager.UseAutoStart = true;
            ConfigurationManager.ShowDefaultSafeOnStart = true;
            ConfigurationManager.ShowSecurityCheck = false;
            ConfigurationManager.DoNotShowEMailHint = false;
            ConfigurationManager.DoNotShowFastImportHint = false;
            ConfigurationManager.ForceShowDefault = false;
            ConfigurationManager.Save("TEST");
            BrowserManager.Browsers.Clear();
        }

        public Dictionary<string, string> Environment_
        {
            get
            {
                return new Dictionary<string, string> { { "HOME", Home }, { "XDG_DATA_HOME", Path.Combine(Home, "data") },
                    { "XDG_CONFIG_HOME", Path.Combine(Home, "config") } };
            }
        }

        /// <summary>A new safe of this user, made as the safe manager makes it.</summary>
        public BrowserStub NewSafe(string name)
        {
            Ui.Run(() => BrowserManager.CreateBrowser(name, Path.Combine(Home, name), BrowserManager.CreateSafeCode(), "Alice", true, ""));
            return BrowserManager.Browsers.Last();
        }

        /// <summary>
        /// The safe manager as the program makes it (on the window thread): the master password is
        /// asked for and given; it is shown.
        /// </summary>
        public Cockpit OpenCockpit()
        {
            Cockpit cockpit = null;
            Ui.Answering(() => cockpit = new Cockpit(), Ui.Fill(DialogResult.OK, "AccessCodeEdit", Password));
            Program.TheCockpit = cockpit;
            cockpit.Show();
            cockpit.Show();
            return cockpit;
        }

        /// <summary>Shows a page of the safe manager (its buttons work only while shown).</summary>
        public static void ShowPage(Cockpit cockpit, string page)
        {
            Forms.Get<TabControl>(cockpit, "MainTabControl").SelectedTab = Forms.Get<TabPage>(cockpit, page);
        }

        /// <summary>Selects the safe with this ID in the safe manager's list.</summary>
        public static void Select(Cockpit cockpit, int id)
        {
            foreach (ListViewItem item in Forms.Get<ListView>(cockpit, "SafeView").Items)
                item.Selected = (int)item.Tag == id;
        }

        /// <summary>Starts EvvaNix.exe as the launcher does, answering its windows with the steps.</summary>
        public int Start(string arguments, out string output, params string[] steps)
        {
            return Programs.Drive(Path.Combine(Programs.BuildDir, "EvvaNix.exe"), arguments, Home, Environment_, out output, steps);
        }
    }

    static class Forms
    {
        /// <summary>A control or tool strip item of a window, by its field name.</summary>
        public static T Get<T>(object window, string name)
        {
            return (T)window.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
        }

        public static void Click(object window, string name)
        {
            object item = Get<object>(window, name);
            if (item is ToolStripItem) ((ToolStripItem)item).PerformClick();
            else ((Button)item).PerformClick();
        }
    }
}
