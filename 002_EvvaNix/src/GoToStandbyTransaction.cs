using RaldevanProtocol;

namespace EvvaNix
{
    public class GoToStandbyTransaction : EncryptTransaction
    {
        public override int Initialize()
        {
            // Refreshes first so FileNames holds current decrypted files before base
            // initialization uses them.
            DecryptedFilesManager.Update();
            FileNames = DecryptedFilesManager.DecryptedFilesList;           
            return base.Initialize();
        }

        public override int Cleanup()
        {
            // Standby only after a successful, uninterrupted run.
            if (Result == BaseTransaction.NO_ERROR && Interrupt == false)
            {
                GoToStandby = true;                                              
            }
            return BaseTransaction.NO_ERROR;
        }
    }
}
