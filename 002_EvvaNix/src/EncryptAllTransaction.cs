namespace EvvaNix
{
    /// <summary>
    /// Defines a transaction for encrypting all decrypted files.
    /// </summary>
    public class EncryptAllTransaction : EncryptTransaction
    {
        /// <summary>
        /// Transaction constructor.
        /// </summary>
        /// <param name="id">The transaction ID.</param>
        public EncryptAllTransaction(int id)
            : base(id)
        { }

        /// <summary>
        /// Initializes the Transaction.
        /// </summary>
        /// <returns>The Initialization result.</returns>
        public override int Initialize()
        {
            // Takes the decrypted documents of this browser before the base initialization runs.
            FileNames = DecryptedFilesManager.GetDecryptedDocumentsListing(BrowserID);

            return base.Initialize();
        }

        /// <summary>
        /// Cleans up the Transaction environment.
        /// </summary>
        /// <returns>The cleanup result.</returns>
        public override int Cleanup()
        {
            // Unlike the close-program transaction, this never sets CloseApp, so the program stays
            // open afterwards.
            return BaseTransaction.NO_ERROR;
        }
    }
}
