/*
 * Starts EvvaNix.exe through SuiteUser.Start and drives its windows with steps, each naming a
 * window and then field values, clicks or exit. The tests check the printed output and the exit
 * code. The first-start test then reads the configuration in this process to confirm what the
 * started program saved. SuiteUser sets the same XDG data and configuration folders here as in the
 * started program's environment, so both sides use the same files.
 */
using System.IO;
using EvvaNix;
using Xunit;

namespace Suite.Tests
{
    /// <summary>E1-E3: starting the suite.</summary>
    public class StartTests
    {
        [Fact]
        public void FirstStartSetsTheMasterPasswordAndOpensTheSafeManagerWithItsHint()
        {
            SuiteUser user = new SuiteUser();
            // With no configuration file present, the start counts as a first start and opens the
            // wizard.
            File.Delete(ConfigurationManager.ConfigurationPath);
            string output;
            user.Start("", out output,
                "WizardDialog>NameEdit=Bob;AccessCode1Edit=New#Pass1;AccessCode2Edit=New#Pass1;PasswordHintEdit=dog;!NextButton",
                "MessageBoxForm>=OK;exit");
            Assert.Contains("FORM Cockpit", output);
            Assert.Contains("You have started Raldevan for the first time", output);
            // The settings are read back from the file the started program wrote, not from the
            // values that SuiteUser set in memory.
            ConfigurationManager.Initialize();
            Assert.Equal("Bob", ConfigurationManager.Username);
            Assert.Equal("dog", ConfigurationManager.PasswordHint);
            Assert.True(ConfigurationManager.ValidateAccessCode("New#Pass1"));
        }

        [Fact]
        public void LaterStartAsksForTheMasterPasswordAgainWithHintUntilRightAndEndsOnCancel()
        {
            SuiteUser user = new SuiteUser();
            string output;
            // The first attempt uses a wrong password and the second the right one, so the dialog
            // must appear twice before the cockpit opens.
            int code = user.Start("", out output,
                "EnterAccessCodeDialog>AccessCodeEdit=wrong;!OKButton",
                "EnterAccessCodeDialog>AccessCodeEdit=" + SuiteUser.Password + ";!OKButton",
                "Cockpit>exit");
            // The hint label is followed by "usual", the hint that SuiteUser saved.
            Assert.Contains("LABELS " + Program.LA.GACFalseAccessCode + " | " + Program.LA.EACDPasswordHint + "usual", output);
            Assert.Contains("FORM Cockpit", output);
            Assert.Equal(99, code);

            code = user.Start("", out output, "EnterAccessCodeDialog>!CancelDialogButton");
            Assert.DoesNotContain("FORM Cockpit", output);
            Assert.Equal(0, code);

            // Where the system language is German, so are the texts.
            Programs.Drive(Path.Combine(Programs.BuildDir, "EvvaNix.exe"), "", user.Home, new System.Collections.Generic.Dictionary<string, string>(user.Environment_) { { "LANG", "de_DE.UTF-8" } }, out output, "EnterAccessCodeDialog>!CancelDialogButton");
            // The dialog's text must be the German atom, not the LanguageAtoms text that this
            // process uses.
            Assert.Contains("FORM EnterAccessCodeDialog|" + new LanguageAtomsDE().EACDMessagePC, output);
        }

        [Theory]
        [InlineData("forceshow", "FORM MainWindow")]
        [InlineData("update", "FORM UpdateNotificationPopup")]
        public void LauncherArgumentsShowTheDefaultSafeOrTheUpdateNotice(string argument, string shown)
        {
            SuiteUser user = new SuiteUser();
            // With ShowDefaultSafeOnStart off, only the launcher argument can bring up the default
            // safe's window.
            ConfigurationManager.ShowDefaultSafeOnStart = false;
            ConfigurationManager.Save("TEST");
            user.NewSafe("Work");
            BrowserManager.SetAsDefault(0);
            string output;
            // Substring(5) drops "FORM ", so the last step exits from the expected window, for
            // example "MainWindow>exit".
            user.Start(argument, out output, "EnterAccessCodeDialog>AccessCodeEdit=" + SuiteUser.Password + ";!OKButton", shown.Substring(5) + ">exit");
            Assert.Contains(shown, output);
        }
    }
}
