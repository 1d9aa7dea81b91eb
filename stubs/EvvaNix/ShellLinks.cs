// Stand-in for the Windows shell COM libraries that AutostartShortcutManager uses: the "Windows
// Script Host Object Model" (IWshRuntimeLibrary) and "Microsoft Shell Controls And Automation"
// (Shell32), which exist only on Windows. Only the members AutostartShortcutManager calls are here.
// A shortcut is not a real .lnk: Save writes a small text file of "Name=value" lines (TargetPath,
// WorkingDirectory, Description, IconLocation), and Shell32's GetLink reads its target back.
using System;
using System.IO;

namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string TargetPath { get; set; }
        string WorkingDirectory { get; set; }
        string Description { get; set; }
        string IconLocation { get; set; }
        void Save();
    }

    public class WshShellClass
    {
        /// <summary>
        /// A new shortcut that Save writes to pathLink.
        /// </summary>
        public object CreateShortcut(string pathLink)
        {
            return new WshShortcut(pathLink);
        }
    }

    internal class WshShortcut : IWshShortcut
    {
        private readonly string _pathlink;

        public WshShortcut(string pathLink)
        {
            _pathlink = pathLink;
            TargetPath = "";
            WorkingDirectory = "";
            Description = "";
            IconLocation = "";
        }

        public string TargetPath { get; set; }
        public string WorkingDirectory { get; set; }
        public string Description { get; set; }
        public string IconLocation { get; set; }

        public void Save()
        {
            File.WriteAllLines(_pathlink, new string[]
            {
                "TargetPath=" + TargetPath,
                "WorkingDirectory=" + WorkingDirectory,
                "Description=" + Description,
                "IconLocation=" + IconLocation
            });
        }
    }
}

namespace Shell32
{
    public class Shell
    {
        public Folder NameSpace(object vDir)
        {
            return new Folder(vDir.ToString());
        }
    }

    public class Folder
    {
        private readonly string _directory;

        public Folder(string directory)
        {
            _directory = directory;
        }

        /// <summary>
        /// The item for a file in this folder, or null when there is no such file.
        /// </summary>
        public FolderItem ParseName(string bName)
        {
            string path = Path.Combine(_directory, bName);
            if (!File.Exists(path))
            {
                return null;
            }
            return new FolderItem(path);
        }
    }

    public class FolderItem
    {
        private readonly string _path;

        public FolderItem(string path)
        {
            _path = path;
        }

        /// <summary>
        /// The shortcut this item is, read from its file.
        /// </summary>
        public object GetLink
        {
            get
            {
                return new ShellLinkObject(_path);
            }
        }
    }

    public class ShellLinkObject
    {
        private readonly string _target = "";

        public ShellLinkObject(string linkPath)
        {
            foreach (string line in File.ReadAllLines(linkPath))
            {
                if (line.StartsWith("TargetPath=", StringComparison.Ordinal))
                {
                    _target = line.Substring("TargetPath=".Length);
                }
            }
        }

        /// <summary>
        /// The target of the shortcut.
        /// </summary>
        public string Path
        {
            get
            {
                return _target;
            }
        }
    }
}
