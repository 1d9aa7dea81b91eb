/*
 * Manages a Startup-folder shortcut that launches CheckUpdateConnect.exe from the application's
 * directory. Creation writes the .lnk through the Windows Script Host COM object. Removal lists
 * every .lnk in the Startup folder, resolves each target through the Shell COM object and deletes
 * those whose target ends with ShortcutAlias. Both paths use the StartupFolder property.
 */
using Shell32;
using System;
using System.IO;
using System.Windows.Forms;
using WshRuntimeLibrary = IWshRuntimeLibrary;

namespace EvvaNix
{
    public static class AutostartShortcutManager
    {
        /// <summary>
        /// DeleteStartupFolderShortcut matches targets against this value, while creation hardcodes
        /// the same file name, so changing only one leaves shortcuts that removal no longer finds.
        /// </summary>
        public static string ShortcutAlias = "CheckUpdateConnect.exe";
        public static string ShortcutName = "Raldevan Encryption Suite.lnk";

        /// <summary>
        /// The user's Startup folder. Mono has none (its path is empty), so there the desktop's
        /// autostart folder is used (~/.config/autostart).
        /// </summary>
        private static string StartupFolder
        {
            get
            {
                string folder = Environment.GetFolderPath(Environment.SpecialFolder.Startup);
                if (folder.Length == 0)
                {
                    folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "autostart");
                    Directory.CreateDirectory(folder);
                }
                return folder;
            }
        }

        public static void CreateStartupFolderShortcut()
        {
            WshRuntimeLibrary::WshShellClass o_WshShell = new WshRuntimeLibrary::WshShellClass();
            WshRuntimeLibrary::IWshShortcut o_Shortcut;
            string s_StartupFolder = StartupFolder;

            o_Shortcut = (WshRuntimeLibrary::IWshShortcut)o_WshShell.CreateShortcut(s_StartupFolder + "\\" + ShortcutName);
            // The target is built from the executable's directory, so the shortcut points at the
            // helper beside the running program.
            o_Shortcut.TargetPath = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + "CheckUpdateConnect.exe";
            o_Shortcut.WorkingDirectory = Application.StartupPath;
            o_Shortcut.Description = "Raldevan Encryption Suite";
            o_Shortcut.IconLocation = Application.StartupPath + @"\" + "Raldevan.ico";
            o_Shortcut.Save();
        }

        public static string GetShortcutTargetFile(string shortcutpath)
        {
            string s_Directory = Path.GetDirectoryName(shortcutpath);
            string s_File = Path.GetFileName(shortcutpath);

            Shell o_Shell = new Shell();
            Folder o_Folder = o_Shell.NameSpace(s_Directory);

            // ParseName yields null when the file is absent, so an empty string is returned.
            FolderItem o_FolderItem = o_Folder.ParseName(s_File);
            if (o_FolderItem != null)
            {
                ShellLinkObject o_Link = (ShellLinkObject)o_FolderItem.GetLink;
                return o_Link.Path;
            }
            return string.Empty;
        }

        public static void DeleteStartupFolderShortcut()
        {
            string s_StartupFolder = StartupFolder;
            DirectoryInfo o_StartupDirectory = new DirectoryInfo(s_StartupFolder);

            FileInfo[] l_Files = o_StartupDirectory.GetFiles("*.lnk");
            foreach (FileInfo o_File in l_Files)
            {
                string s_TargetFile = GetShortcutTargetFile(o_File.FullName);
                // The match is a case-insensitive suffix test with no separator required, so
                // "C:\App\checkupdateconnect.exe" and "C:\App\XCheckUpdateConnect.exe" both match.
                // An empty target from GetShortcutTargetFile never matches, so unresolvable
                // shortcuts are kept.
                if (s_TargetFile.EndsWith(AutostartShortcutManager.ShortcutAlias, StringComparison.InvariantCultureIgnoreCase))
                {
                    File.Delete(o_File.FullName);
                }
            }
        }
    }
}
