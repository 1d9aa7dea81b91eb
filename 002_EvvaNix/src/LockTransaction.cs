/*
 * Encrypt transaction aimed at the browser's decrypted documents. Initialize fills FileNames from
 * DecryptedFilesManager before the base setup, and Cleanup requests standby and an app lock only
 * after an uninterrupted, error-free run.
 */
using System.Windows.Forms;
namespace EvvaNix
{
    public class LockTransaction : EncryptTransaction
    {
        public LockTransaction(int id) : base(id) { }
        public override int Initialize()
        {
            FileNames = DecryptedFilesManager.GetDecryptedDocumentsListing(BrowserID);
            return base.Initialize();
        }
        public override int Cleanup()
        {
            if (Result == NO_ERROR && ! Interrupt)
            {
                GoToStandby = true;
                LockApp = true;
            }
            return NO_ERROR;
        }
    }
}
