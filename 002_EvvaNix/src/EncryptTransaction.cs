using System.Collections.Generic;
using System.IO;

namespace EvvaNix
{
    /// <summary>
    /// Encrypts the decrypted working copies of the documents named in FileNames back into their
    /// documents with the safe's key, then erases the working copies.
    /// </summary>
    public class EncryptTransaction : BaseTransaction
    {
        public EncryptTransaction(int id)
            : base(id)
        { }

        public override int Initialize()
        {
            Status = Program.LA.TRANInitializingEncrypt;
            FileMetas = new List<MetaData>();
            // Starts at 1, so MaxProgress is never zero even when no file qualifies.
            MaxProgress = 1;
            foreach (string path in FileNames)
            {
                MetaData meta = MetaData.Create(path, BrowserID);
                if (meta.Type == FSEntityType.Document && meta.HasDecrypted && File.Exists(meta.TempFilePath))
                {
                    FileMetas.Add(meta);
                    // Each working copy counts twice its size. Two files of 1000 and 500 bytes
                    // give 1 + 2000 + 1000 = 3001.
                    MaxProgress += 2 * new FileInfo(meta.TempFilePath).Length;
                }
            }
            RunProgress = 0;
            return NO_ERROR;
        }

        public override int Execute()
        {
            StatusPrefix = Program.LA.TRANExecutingEncrypt;
            string key = BrowserManager.Browsers[BrowserID].SafeCode;
            foreach (MetaData meta in FileMetas)
            {
                if (Interrupt)
                {
                    return INTERRUPTED;
                }
                string workingcopy = meta.TempFilePath;
                string tempfolder = meta.TempFolder;
                // The document is encrypted beside itself first. If encryption fails, the partial
                // ".new" is deleted and the old document is left untouched.
                string encrypted = meta.XFilePath + ".new";
                if (!FileIsAccessible(workingcopy) || !CopyAndEncrypt(meta, encrypted, key))
                {
                    File.Delete(encrypted);
                    return Interrupt ? INTERRUPTED : EXECUTION_ERROR;
                }
                // File.Move throws when the target exists, so the old document is deleted first.
                File.Delete(meta.XFilePath);
                File.Move(encrypted, meta.XFilePath);
                Erase(workingcopy);
                DecryptedFilesManager.CleanupTempDir(tempfolder);
            }
            // The loop's own progress may not end exactly at MaxProgress.
            RunProgress = MaxProgress;
            return NO_ERROR;
        }
    }
}
