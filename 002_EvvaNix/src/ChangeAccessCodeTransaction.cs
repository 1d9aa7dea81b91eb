using System;

namespace EvvaNix
{
    /// <summary>
    /// Transaction for changing the access code. Each step returns NO_ERROR, and CancelTransaction
    /// returns without doing anything.
    /// </summary>
    public class ChangeAccessCodeTransaction : BaseTransaction
    {
        #region Class Variables

        /// <summary>
        /// Starts as an empty string, so reading NewCode before it is set never yields null.
        /// </summary>
        string _newcode = "";

        #endregion

        #region Constructor(s)

        /// <summary>
        /// Transaction constructor.
        /// </summary>
        /// <param name="id">The transaction ID.</param>
        public ChangeAccessCodeTransaction(int id)
            : base(id)
        {
        }

        /// <summary>
        /// Initializes the Transaction.
        /// </summary>
        /// <returns>The Initialization result.</returns>
        public override int Initialize()
        {
            // Status holds the localized text shown while this transaction is initializing.
            Status = Program.LA.TRANInitializingChangeAccessCode;

            return BaseTransaction.NO_ERROR;
        }

        /// <summary>
        /// Executes the Transaction.
        /// </summary>
        /// <returns>The execute result.</returns>
        public override int Execute()
        {
            return BaseTransaction.NO_ERROR;
        }

        /// <summary>
        /// Cleans up the Transaction environment.
        /// </summary>
        /// <returns>The cleanup result.</returns>
        public override int Cleanup()
        {
            return BaseTransaction.NO_ERROR;
        }

        /// <summary>
        /// Stops the Transaction.
        /// </summary>
        public override void CancelTransaction()
        {
            return;
        }

        /// <summary>
        /// Recodes the files in the specified directory.
        /// </summary>
        /// <param name="path">The file path.</param>
        private void RecodeDirectory(String path)
        {
            return;
        }

        /// <summary>
        /// Recodes the specified file.
        /// </summary>
        /// <param name="path">The file path.</param>
        private void RecodeFile(String path)
        {
            return;
        }

        #endregion

        #region Properties

        public String NewCode
        {
            get { return _newcode; }
            set { _newcode = value; }
        }

        #endregion
    }
}
