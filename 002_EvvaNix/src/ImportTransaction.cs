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
                int source = BrowserManager.FindBrowser(path);
                MetaData meta = MetaData.Create(path, source);
                if (!HandleDuplicateNames(meta, ref namereplace))
                {
                    continue;
                }
                if (meta.Type == FSEntityType.Folder)
                {
                    ImportFolder(meta, Path.Combine(TargetPath, FileNameManager.FileName2Code(namereplace.Length > 0 ? namereplace : meta.FileName)), source);
                }
                else
                {
                    ImportFile(meta, TargetPath, source);
                }
                ProcessedFileMetas.Add(meta);
            }
            RunProgress = MaxProgress;
            return Interrupt ? INTERRUPTED : NO_ERROR;
        }

        /// <summary>
        /// Imports a folder of the safe source (-1: a folder outside the safes).
        /// </summary>
        private void ImportFolder(MetaData folder, string target, int source)
        {
            Directory.CreateDirectory(target);
            foreach (string entry in Directory.GetFileSystemEntries(folder.XFilePath))
            {
                if (Interrupt)
                {
                    return;
                }
                MetaData meta = MetaData.Create(entry, source);
                if (meta.Type == FSEntityType.Folder)
                {
                    ImportFolder(meta, Path.Combine(target, meta.XFileName), source);
                }
                else
                {
                    ImportFile(meta, target, source);
                }
            }
        }

        private void ImportFile(MetaData meta, string target, int source)
        {
            string key = BrowserManager.Browsers[BrowserID].SafeCode;
            string document = Path.Combine(target, meta.XFileName);
            bool copied = meta.Type == FSEntityType.Document
                ? CopyAndDecryptEncrypt(meta, document, BrowserManager.Browsers[source].SafeCode, key)
                : CopyAndEncrypt(meta, document, key);
            // A document that was not copied whole (failed, or cut by a cancel) does not stay in the safe.
            if (!copied || Interrupt)
            {
                File.Delete(document);
            }
        }
    }
}
