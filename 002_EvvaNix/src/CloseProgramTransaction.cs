namespace EvvaNix
{
    /// <summary>
    /// Defines a transaction for closing the program.
    /// </summary>
    public class CloseProgramTransaction : EncryptTransaction
    {
        /// <summary>
        /// Transaction constructor.
        /// </summary>
        /// <param name="id">The transaction ID.</param>
        public CloseProgramTransaction(int id)
            : base(id)
        { }

        /// <summary>
        /// Initializes the Transaction.
        /// </summary>
        /// <returns>The Initialization result.</returns>
        public override int Initialize()
        {
            // Assigned before calling the base so the base initialization has the listing of this
            // browser's decrypted documents.
            FileNames = DecryptedFilesManager.GetDecryptedDocumentsListing(BrowserID);

            return base.Initialize();
        }

        /// <summary>
        /// Cleans up the Transaction environment.
        /// </summary>
        /// <returns>The cleanup result.</returns>
        public override int Cleanup()
        {
            // The app is only marked for closing when re-encryption ran to completion. A cancelled
            // or failed run leaves the program open.
            if ((this.Interrupt == false) && (this.Result == BaseTransaction.NO_ERROR))
            {
                this.CloseApp = true;
            }

            // Returns success whatever Result holds; the outcome is reported only through
            // CloseApp.
            return BaseTransaction.NO_ERROR;
        }
    }
}
