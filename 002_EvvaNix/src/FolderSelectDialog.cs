using System.IO;
using System.Windows.Forms;

namespace EvvaNix
{
    /// <summary>
    /// Folder picker with a bool ShowDialog, built on FolderBrowserDialog. An InitialDirectory that
    /// is not an existing folder (such as a shell CLSID "::{...}") is ignored.
    /// </summary>
    public class FolderSelectDialog
    {
        private string _filename = "";

        public string Title { get; set; } = "";

        public string InitialDirectory { get; set; } = "";

        /// <summary>
        /// The folder chosen in the last showing that ended with OK.
        /// </summary>
        public string FileName
        {
            get
            {
                return _filename;
            }
        }

        /// <summary>
        /// True when a folder was chosen and confirmed with OK.
        /// </summary>
        public bool ShowDialog()
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.Description = Title;
                if (Directory.Exists(InitialDirectory))
                {
                    dialog.SelectedPath = InitialDirectory;
                }

                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }

                _filename = dialog.SelectedPath;
                return true;
            }
        }
    }
}
