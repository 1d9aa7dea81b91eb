using System.IO;

namespace EvvaNix
{
    /// <summary>
    /// Decrypts the documents in FileMetas into the folder TargetPath. Unless ReadOnly is set,
    /// each document is then marked as decrypted by this user, with its working copy there.
    /// </summary>
    public class DecryptTransaction : BaseTransaction
    {
        public bool ReadOnly = false;

        public DecryptTransaction(int id)
            : base(id)
        { }

        public override int Initialize()
        {
            Status = Program.LA.TRANInitializingDecryption;
            MaxProgress = 1;
            foreach (MetaData meta in FileMetas)
            {
                MaxProgress += meta.Size;
            }
            RunProgress = 0;
            return NO_ERROR;
        }

        public override int Execute()
        {
            StatusPrefix = Program.LA.TRANExecutingDecryption;
            BrowserStub browser = BrowserManager.Browsers[BrowserID];
            foreach (MetaData meta in FileMetas)
            {
                if (!CopyAndDecrypt(meta, browser.SafeCode) || Interrupt)
                {
                    File.Delete(Path.Combine(TargetPath, meta.FileName));
                    return INTERRUPTED;
                }
                if (!ReadOnly)
                {
                    meta.HasDecrypted = true;
                    meta.TempFolder = TargetPath;
                    meta.Owner = browser.Username;
                    meta.WriteHeader(browser.TextOTP);
                }
            }
            return NO_ERROR;
        }
    }
}
