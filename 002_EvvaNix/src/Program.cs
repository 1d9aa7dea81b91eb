using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace EvvaNix
{
    public static class Program
    {
        public static LanguageAtoms LA = new LanguageAtoms();
        public static Raldevan.RaldevanLicense License = new Raldevan.RaldevanLicense();
        /// <summary>
        /// No configuration existed at this start: the master password has just been set.
        /// </summary>
        public static bool FirstStart = false;
        /// <summary>
        /// The portable edition (RaldevanToGo.exe): configuration and safe beside the program.
        /// </summary>
        public static bool LocalInstallation = false;
        public static Cockpit TheCockpit;
        /// <summary>
        /// The safe window that was active last.
        /// </summary>
        public static MainWindow MainWin;

        /// <summary>
        /// Arguments from the launcher: "forceshow" shows the default safe, "update" the notice
        /// that an update is available.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (CultureInfo.CurrentUICulture.TwoLetterISOLanguageName.Equals("de"))
            {
                LA = new LanguageAtomsDE();
            }
            LocalInstallation = Path.GetFileName(Application.ExecutablePath).Equals("RaldevanToGo.exe", StringComparison.OrdinalIgnoreCase);
            FirstStart = !File.Exists(ConfigurationManager.ConfigurationPath);
            ConfigurationManager.ForceShowDefault = args.Contains("forceshow");

            Application.EnableVisualStyles();
            if (FirstStart)
            {
                WizardDialog wizard = new WizardDialog();
                wizard.ShowPWDefinition = true;
                wizard.HideToGoUI();
                if (wizard.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                ConfigurationManager.Username = wizard.UserName;
                ConfigurationManager.PasswordHint = wizard.PasswordHint;
                ConfigurationManager.MasterPassword = wizard.AccessCode;
                ConfigurationManager.Signature = ConfigurationManager.HashString(wizard.AccessCode);
                ConfigurationManager.TextOTP = ConfigurationManager.CreateOTP(wizard.AccessCode);
                ConfigurationManager.Save("PR001");
            }

            TheCockpit = new Cockpit();
            if (args.Contains("update"))
            {
                TheCockpit.ShowUpdateNotificationWindow();
            }
            Application.Run(TheCockpit);
        }
    }
}
