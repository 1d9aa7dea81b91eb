/*
 * Checks the licence registration window, mostly in this process and once as a started program. In
 * each in-process test, a new window is built and shown inside Ui.Run, and a button is clicked
 * inside Ui.Answering, which answers any message box and returns the texts it saw. The window is
 * disposed before Ui.Run ends. The cancel test starts RegisterProtectorion.exe and checks its
 * printed output and exit code.
 */
using System.IO;
using System.Windows.Forms;
using RegisterProtectorion;
using Xunit;

namespace Suite.Tests
{
    /// <summary>R1, R2: the licence registration window.</summary>
    public class RegisterTests
    {
        [Fact]
        public void RegisterIsRefusedWithTheFailureTextAndWritesNoKey()
        {
            // The key file is removed first, so the check at the end can only see a file that this
            // registration wrote.
            File.Delete("license.key");
            Ui.Run(() =>
            {
                MainWindow window = new MainWindow();
                window.Show();
                Ui.Find<TextBox>(window, "LicenseOwnerEdit").Text = "Jane Doe";
                Ui.Find<TextBox>(window, "LicenseKeyEdit").Text = "ABCD-EFGH-IJKL-MNOP";
                // One OK answer is given, so a message box that appears is closed and its text is
                // collected into seen.
                var seen = Ui.Answering(() => Ui.Find<Button>(window, "RegisterButton").PerformClick(), Ui.Press(DialogResult.OK));
                Assert.Single(seen);
                Assert.StartsWith("Lizensing Failed!", seen[0]);
                window.Dispose();
            });
            // This runs after Ui.Run has returned, once the window is gone.
            Assert.False(File.Exists("license.key"));
        }

        [Fact]
        public void BuyNowOpensTheShopOrShowsTheError()
        {
            Ui.Run(() =>
            {
                MainWindow window = new MainWindow();
                window.Show();
                var seen = Ui.Answering(() => Ui.Find<Button>(window, "BuyNowButton").PerformClick(), Ui.Press(DialogResult.OK));
                // Where nothing can open the address the exception is shown; otherwise no box appears.
                Assert.True(seen.Count == 0 || seen[0].Contains("Exception"));
                window.Dispose();
            });
        }

        [Fact]
        public void CancelEndsTheProgram()
        {
            string output;
            // The program runs in a new empty folder. The step clicks CancelRegistryButton on
            // MainWindow, and the output must show that window with its text.
            int code = Programs.Drive(Path.Combine(Programs.BuildDir, "RegisterProtectorion.exe"), "", Programs.NewFolder(), null, out output,
                "MainWindow>!CancelRegistryButton");
            Assert.Contains("FORM MainWindow|License Protectorion", output);
            Assert.Equal(0, code);
        }
    }
}
