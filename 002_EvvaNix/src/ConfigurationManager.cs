using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;

namespace EvvaNix
{
    /// <summary>
    /// The configuration of this user: user name, the master password's signature and hint, and
    /// the options. It is kept as "Name=value" lines in ConfigurationPath. The master password
    /// itself is never stored; it is held in memory once ValidateAccessCode accepted it.
    /// </summary>
    public static class ConfigurationManager
    {
        public static string Username = "";
        public static string Signature = "";
        public static string PasswordHint = "";
        public static bool RememberMasterPassword = false;
        public static bool UseAutoStart = true;
        public static bool ShowDefaultSafeOnStart = true;
        public static bool ShowSecurityCheck = false;
        public static bool DoNotShowEMailHint = false;
        public static bool DoNotShowFastImportHint = false;
        /// <summary>
        /// Progress is shown for transactions above this size: 1 = 30 MB, 2 = 15 MB, 3 = 5 MB.
        /// </summary>
        public static int ProgressDisplayIndex = 2;
        /// <summary>
        /// Options of the safe windows: their title, whether the status bar follows each change of
        /// folder (else it is updated with "Update views"), and when folder sizes are shown:
        /// 1 = always, 2 = on "Update views", 3 = never.
        /// </summary>
        public static string WindowTitle = "";
        public static bool AutoUpdateStatusBar = true;
        public static int DisplayFolderSizeIndex = 2;

        /// <summary>
        /// Set by the start argument "forceshow": show the default safe whatever the option says.
        /// </summary>
        public static bool ForceShowDefault = false;

        public static string MasterPassword = "";
        public static int[] TextOTP;

        /// <summary>
        /// The configuration file: in the per-user folder, or beside the safe of a local
        /// installation.
        /// </summary>
        public static string ConfigurationPath
        {
            get
            {
                string dir = Program.LocalInstallation
                    ? Path.Combine(Path.GetFullPath("."), "RaldevanSafe", "Etc")
                    : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Raldevan Encryption Suite");
                Directory.CreateDirectory(dir);
                return Path.Combine(dir, "configuration.conf");
            }
        }

        /// <summary>
        /// The old name of the key that protects the user's own data: the master password.
        /// </summary>
        public static string Keyphrase
        {
            get { return MasterPassword; }
        }

        public static string VersionStr
        {
            get { return "Raldevan Encryption Suite " + Assembly.GetExecutingAssembly().GetName().Version; }
        }

        public static void Initialize()
        {
            if (!File.Exists(ConfigurationPath))
            {
                return;
            }
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(ConfigurationPath))
            {
                int separator = line.IndexOf('=');
                if (separator > 0)
                {
                    values[line.Substring(0, separator)] = line.Substring(separator + 1);
                }
            }
            foreach (FieldInfo field in Settings)
            {
                string value;
                if (values.TryGetValue(field.Name, out value))
                {
                    field.SetValue(null, Convert.ChangeType(value, field.FieldType));
                }
            }
        }

        /// <summary>
        /// Writes the configuration; tag names the place that saves (for a reader of the code).
        /// </summary>
        public static void Save(string tag)
        {
            List<string> lines = new List<string>();
            foreach (FieldInfo field in Settings)
            {
                lines.Add(field.Name + "=" + field.GetValue(null));
            }
            File.WriteAllLines(ConfigurationPath, lines.ToArray());
        }

        private static IEnumerable<FieldInfo> Settings
        {
            get
            {
                foreach (string name in new string[] { "Username", "Signature", "PasswordHint", "RememberMasterPassword", "UseAutoStart",
                    "ShowDefaultSafeOnStart", "ShowSecurityCheck", "DoNotShowEMailHint", "DoNotShowFastImportHint", "ProgressDisplayIndex",
                    "WindowTitle", "AutoUpdateStatusBar", "DisplayFolderSizeIndex" })
                {
                    yield return typeof(ConfigurationManager).GetField(name);
                }
            }
        }

        /// <summary>
        /// True when code is the master password, which is then held in MasterPassword.
        /// </summary>
        public static bool ValidateAccessCode(string code)
        {
            if (String.IsNullOrEmpty(code) || !HashString(code).Equals(Signature))
            {
                return false;
            }
            MasterPassword = code;
            return true;
        }

        /// <summary>
        /// SHA-256 of the UTF-8 text, as 64 hex digits.
        /// </summary>
        public static string HashString(string s)
        {
            using (SHA256 sha = SHA256.Create())
            {
                return Hex(sha.ComputeHash(Encoding.UTF8.GetBytes(s)));
            }
        }

        /// <summary>
        /// A short hint that tells which key something was encrypted with, without revealing it:
        /// 8 hex digits of its MD5.
        /// </summary>
        public static string KeyHint(string key)
        {
            using (MD5 md5 = MD5.Create())
            {
                return Hex(md5.ComputeHash(Encoding.UTF8.GetBytes(key))).Substring(0, 8);
            }
        }

        /// <summary>
        /// The key hint of the master password.
        /// </summary>
        public static string KeyHint()
        {
            return KeyHint(MasterPassword);
        }

        private static string Hex(byte[] bytes)
        {
            StringBuilder text = new StringBuilder();
            foreach (byte b in bytes)
            {
                text.Append(b.ToString("x2"));
            }
            return text.ToString();
        }

        /// <summary>
        /// The one-time pad a safe with this key uses for its document headers.
        /// </summary>
        public static int[] CreateOTP(string key)
        {
            BrowserStub stub = new BrowserStub();
            stub.SafeCode = key;
            return stub.TextOTP;
        }

        /// <summary>
        /// The size above which a transaction shows its progress (ProgressDisplayIndex).
        /// </summary>
        public static long ProgressDisplaySize()
        {
            switch (ProgressDisplayIndex)
            {
                case 1:
                    return 30L * 1024 * 1024;
                case 3:
                    return 5L * 1024 * 1024;
                default:
                    return 15L * 1024 * 1024;
            }
        }

        public static string BuyNowURL()
        {
            return Program.LA.Language.Equals("DE") ? "http://www.shop.example/de" : "http://www.shop.example/en";
        }

        public static string AddsURL()
        {
            return Program.LA.Language.Equals("DE") ? "http://www.encryption-suite.example/de" : "http://www.encryption-suite.example/en";
        }

        /// <summary>
        /// True when a folder can be made in path (it is tried and removed again).
        /// </summary>
        public static bool CanCreateDirectory(string path)
        {
            try
            {
                string probe = Path.Combine(path, "RaldevanProbe" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(probe);
                Directory.Delete(probe);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// True when path already holds a safe (its RaldevanSafe\Etc\raldevan.conf).
        /// </summary>
        public static bool HasLocalConfigurationPath(string path)
        {
            return File.Exists(Path.Combine(path, "RaldevanSafe", "Etc", "raldevan.conf"));
        }
    }
}
