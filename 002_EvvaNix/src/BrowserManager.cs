using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace EvvaNix
{
    /// <summary>
    /// The list of safes ("browsers"). A safe's ID is its position in Browsers; a safe removed from
    /// the list keeps its slot, marked Deleted. The list is saved in the configuration folder,
    /// encrypted with the master password, one BrowserStub.Serialize line per safe.
    /// </summary>
    public static class BrowserManager
    {
        public static List<BrowserStub> Browsers = new List<BrowserStub>();

        private static string BrowsersPath
        {
            get { return Path.Combine(Path.GetDirectoryName(ConfigurationManager.ConfigurationPath), "safes.conf"); }
        }

        /// <summary>
        /// Loads the list of safes and makes a (hidden) window for each.
        /// </summary>
        public static void Initialize()
        {
            Browsers.Clear();
            if (!File.Exists(BrowsersPath))
            {
                return;
            }
            foreach (string line in FileManager.ReadPPDF(BrowsersPath, ConfigurationManager.MasterPassword))
            {
                if (String.IsNullOrEmpty(line))
                {
                    continue;
                }
                BrowserStub browser = new BrowserStub();
                browser.Unserialize(line);
                Add(browser);
            }
        }

        private static void Add(BrowserStub browser)
        {
            browser.ID = Browsers.Count;
            Browsers.Add(browser);
            if (!browser.Deleted)
            {
                browser.BrowserWindow = new MainWindow(browser.ID);
            }
        }

        public static void WriteBrowsers()
        {
            FileManager.WritePPDF(BrowsersPath, String.Join("\r\n", Browsers.Select(browser => browser.Serialize()).ToArray()),
                ConfigurationManager.MasterPassword);
        }

        /// <summary>
        /// Adds a safe to the list. The creator of a new safe also makes its folder:
        /// RaldevanSafe with Data, Passwords, WBin and Etc, where Etc\raldevan.conf holds the
        /// hash of the safe key (a recovery checks a key against it).
        /// </summary>
        public static void CreateBrowser(string name, string basepath, string safecode, string username, bool iscreator, string safecontext)
        {
            BrowserStub browser = new BrowserStub();
            browser.Name = name;
            browser.BasePath = basepath;
            browser.SafeCode = safecode;
            browser.Username = username;
            browser.IsCreator = iscreator;
            browser.SafeContext = safecontext;
            browser.Created = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            if (iscreator)
            {
                string safedir = Path.Combine(basepath, "RaldevanSafe");
                foreach (string folder in new string[] { "Data", "Passwords", "WBin", "Etc" })
                {
                    Directory.CreateDirectory(Path.Combine(safedir, folder));
                }
                File.WriteAllText(Path.Combine(safedir, "Etc", "raldevan.conf"), ConfigurationManager.HashString(safecode));
            }
            Add(browser);
            WriteBrowsers();
        }

        /// <summary>
        /// A new random safe key of 42 letters and digits.
        /// </summary>
        public static string CreateSafeCode()
        {
            const string characters = "ABCDEFGHJKLMNPQRSTUVWXYZabcdefghijkmnopqrstuvwxyz23456789";
            byte[] random = new byte[42];
            using (RandomNumberGenerator generator = RandomNumberGenerator.Create())
            {
                generator.GetBytes(random);
            }
            StringBuilder code = new StringBuilder();
            foreach (byte b in random)
            {
                code.Append(characters[b % characters.Length]);
            }
            return code.ToString();
        }

        private static IEnumerable<BrowserStub> Listed
        {
            get { return Browsers.Where(browser => browser != null && !browser.Deleted); }
        }

        /// <summary>
        /// The number of safes in the list.
        /// </summary>
        public static int GetNumberOfBrowsers()
        {
            return Listed.Count();
        }

        /// <summary>
        /// The number of safes ever added, removed ones included.
        /// </summary>
        public static int GetTotalNumberOfBrowsers()
        {
            return Browsers.Count;
        }

        /// <summary>
        /// The ID of the listed safe whose folder holds path, or -1.
        /// </summary>
        public static int FindBrowser(string path)
        {
            foreach (BrowserStub browser in Listed)
            {
                string basedir = browser.BaseDirectory;
                if (basedir.Length > 0 && Path.GetFullPath(path).StartsWith(basedir + Path.DirectorySeparatorChar))
                {
                    return browser.ID;
                }
            }
            return -1;
        }

        /// <summary>
        /// Shows the default safe's window; false when there is no default safe that is available.
        /// </summary>
        public static bool ShowDefaultBrowser()
        {
            foreach (BrowserStub browser in Listed)
            {
                if (browser.IsDefault && Directory.Exists(browser.BaseDirectory))
                {
                    browser.BrowserWindow.Show();
                    browser.BrowserWindow.WindowState = FormWindowState.Normal;
                    browser.Closed = false;
                    browser.BrowserWindow.Activate();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// True while a safe window is open.
        /// </summary>
        public static bool HasOpen()
        {
            return Listed.Any(browser => !browser.Closed);
        }

        /// <summary>
        /// True when no safe is open, so the program may end.
        /// </summary>
        public static bool CanClose()
        {
            return !HasOpen();
        }

        public static void SetAsDefault(int index)
        {
            foreach (BrowserStub browser in Listed)
            {
                browser.IsDefault = browser.ID == index;
            }
            WriteBrowsers();
        }

        public static void ResetDefault()
        {
            foreach (BrowserStub browser in Browsers)
            {
                browser.IsDefault = false;
            }
            WriteBrowsers();
        }

        public static void RenameBrowser(int index, string name, string safecontext)
        {
            Browsers[index].Name = name;
            Browsers[index].SafeContext = safecontext;
            WriteBrowsers();
        }

        /// <summary>
        /// Removes a safe from the list; its folder and data stay where they are.
        /// </summary>
        public static void EraseBrowser(int index)
        {
            Browsers[index].Deleted = true;
            Browsers[index].Erased = true;
            WriteBrowsers();
        }

        public static void ChangeUsername(string name)
        {
            foreach (BrowserStub browser in Browsers)
            {
                browser.Username = name;
            }
            WriteBrowsers();
        }

        /// <summary>
        /// True when no listed safe lies in basepath.
        /// </summary>
        public static bool CheckDuplicateSafePath(string basepath)
        {
            string path = FileNameManager.PruneSafeLocation(basepath);
            return !Listed.Any(browser => FileNameManager.PruneSafeLocation(browser.BasePath).Equals(path));
        }

        #region Safe configuration printout

        private static string Status
        {
            get { return Program.LA.CPKeyRingStatus + DateTime.Now.ToShortDateString(); }
        }

        public static string GetSafeCodeSummaryTXT()
        {
            StringBuilder text = new StringBuilder();
            text.Append(Status + "\r\n\r\n");
            text.Append(Program.LA.CPMasterPassword + ConfigurationManager.MasterPassword + "\r\n\r\n");
            foreach (BrowserStub browser in Listed)
            {
                text.Append(Program.LA.CPSafeName + browser.Name + "\r\n");
                text.Append(Program.LA.CPSafeLocation + Path.Combine(browser.BasePath, "RaldevanSafe") + "\r\n");
                text.Append(Program.LA.CPSafeKey + browser.SafeCode + "\r\n\r\n");
            }
            return text.ToString();
        }

        /// <summary>
        /// The printout as an HTML page.
        /// </summary>
        public static string GetSafeCodeSummaryHTML()
        {
            return "<html>" + SummaryHead() + SummaryBody() + "</html>";
        }

        /// <summary>
        /// The printout as an XHTML document.
        /// </summary>
        public static string GetSafeCodeSummaryHTMLX()
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">"
                + SummaryHead() + SummaryBody() + "</html>";
        }

        private static string SummaryHead()
        {
            return "<head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\" /><title>"
                + Html(Status) + "</title></head>";
        }

        private static string SummaryBody()
        {
            StringBuilder html = new StringBuilder("<body><h2>" + Html(Status) + "</h2>");
            html.Append("<p>" + Html(Program.LA.CPMasterPassword) + "<b>" + Html(ConfigurationManager.MasterPassword) + "</b></p>");
            foreach (BrowserStub browser in Listed)
            {
                html.Append("<table border=\"1\" cellpadding=\"4\">");
                html.Append("<tr><td>" + Html(Program.LA.CPSafeName) + "</td><td>" + Html(browser.Name) + "</td></tr>");
                html.Append("<tr><td>" + Html(Program.LA.CPSafeLocation) + "</td><td>" + Html(Path.Combine(browser.BasePath, "RaldevanSafe")) + "</td></tr>");
                html.Append("<tr><td>" + Html(Program.LA.CPSafeKey) + "</td><td><b>" + Html(browser.SafeCode) + "</b></td></tr>");
                html.Append("</table><br />");
            }
            return html.Append("</body>").ToString();
        }

        private static string Html(string text)
        {
            return System.Security.SecurityElement.Escape(text);
        }

        #endregion
    }
}
