/*
 * Passes the base transaction the listing of decrypted documents for BrowserID as FileNames, then
 * sets GoToStandby only after a NO_ERROR result without Interrupt.
 */
namespace EvvaNix
{
    public class GoToStandbyTransaction : EncryptTransaction
    {
        public GoToStandbyTransaction(int id) : base(id) { }

        public override int Initialize()
        {
            FileNames = DecryptedFilesManager.GetDecryptedDocumentsListing(BrowserID);
            return base.Initialize();
        }

        public override int Cleanup()
        {
            if (Result == BaseTransaction.NO_ERROR && Interrupt == false)
            {
                GoToStandby = true;                                              
            }
            // NO_ERROR is returned even when Result holds an error.
            return BaseTransaction.NO_ERROR;
        }
    }
}
