using System.Collections.Generic;
using System.IO;

namespace EvvaNix
{
    /// <summary>
    /// Copies the files and folders named in FileNames into the safe folder TargetPath: a file from
    /// outside the safes is encrypted with the safe's key, a document of a safe is re-encrypted.
    /// A name that is taken is handled by HandleDuplicateNames (a folder gets a "(n)" name, a
    /// document is replaced or skipped as the user decides).
    /// </summary>
    public class ImportTransaction : BaseTransaction
    {
        public ImportTransaction(int id)
            : base(id)
        { }

        public override int Initialize()
        {
            Status = Program.LA.TRANInitializingImport;
            MaxProgress = 1 + Scan(FileNames).TotalSize;
            RunProgress = 0;
            FilesInTarget = FileManager.GetFolderListing(TargetPath);
            FilesInTarget.AddRange(FileManager.GetFileListing(TargetPath, BrowserID));
            ProcessedFileMetas = new List<MetaData>();
            return NO_ERROR;
        }

        public override int Execute()
        {
            StatusPrefix = Program.LA.TRANExecutingImport;
            foreach (string path in FileNames)
            {
                if (Interrupt)
                {
                    break;
                }
                string namereplace = "";
                MetaData meta = MetaData.Create(path, BrowserManager.FindBrowser(path));
                if (!HandleDuplicateNames(meta, ref namereplace))
                {
                    continue;
                }
                if (meta.Type == FSEntityType.Folder)
                {
                    ImportFolder(meta, Path.Combine(TargetPath, FileNameManager.FileName2Code(namereplace.Length > 0 ? namereplace : meta.FileName)));
                }
                else
                {
                    ImportFile(meta, TargetPath);
                }
                ProcessedFileMetas.Add(meta);
            }
            RunProgress = MaxProgress;
            return Interrupt ? INTERRUPTED : NO_ERROR;
        }

        private void ImportFolder(MetaData folder, string target)
        {
            Directory.CreateDirectory(target);
            int browserid = BrowserManager.FindBrowser(folder.XFilePath);
            foreach (string entry in Directory.GetFileSystemEntries(folder.XFilePath))
            {
                if (Interrupt)
                {
                    return;
                }
                MetaData meta = MetaData.Create(entry, browserid);
                if (meta.Type == FSEntityType.Folder)
                {
                    ImportFolder(meta, Path.Combine(target, meta.XFileName));
                }
                else
                {
                    ImportFile(meta, target);
                }
            }
        }

        private void ImportFile(MetaData meta, string target)
        {
            string key = BrowserManager.Browsers[BrowserID].SafeCode;
            if (meta.Type == FSEntityType.Document)
            {
                CopyAndDecryptEncrypt(meta, Path.Combine(target, meta.XFileName), BrowserManager.Browsers[BrowserManager.FindBrowser(meta.XFilePath)].SafeCode, key);
            }
            else
            {
                CopyAndEncrypt(meta, Path.Combine(target, meta.XFileName), key);
            }
        }
    }
}
