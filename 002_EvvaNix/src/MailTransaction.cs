using System.Collections.Generic;
using System.IO;

namespace EvvaNix
{
    /// <summary>
    /// Prepares the documents in FileMetas for sending by e-mail: each is written into the folder
    /// TargetPath, decrypted, or re-encrypted with TransferCode when Encrypted is set. The files
    /// written are listed in DecryptedFilePaths for the clipboard (CopyToClipboard).
    /// </summary>
    public class MailTransaction : BaseTransaction
    {
        public bool Encrypted = false;

        public MailTransaction(int id)
            : base(id)
        { }

        public override int Initialize()
        {
            Status = Program.LA.TRANInitializingExport;
            MaxProgress = 1;
            foreach (MetaData meta in FileMetas)
            {
                MaxProgress += meta.Size;
            }
            RunProgress = 0;
            DecryptedFilePaths = new List<string>();
            CopyToClipboard = true;
            return NO_ERROR;
        }

        public override int Execute()
        {
            StatusPrefix = Program.LA.TRANExecutingExport;
            Directory.CreateDirectory(TargetPath);
            string key = BrowserManager.Browsers[BrowserID].SafeCode;
            foreach (MetaData meta in FileMetas)
            {
                string target = Path.Combine(TargetPath, Encrypted ? meta.XFileName : meta.FileName);
                File.Delete(target);
                bool done = Encrypted ? CopyAndDecryptEncrypt(meta, target, key, TransferCode) : CopyAndDecrypt(meta.XFilePath, target, key);
                if (!done || Interrupt)
                {
                    return INTERRUPTED;
                }
                DecryptedFilePaths.Add(target);
            }
            return NO_ERROR;
        }
    }
}
