/*
 * BaseTransaction subtype whose Initialize does no setup and returns NO_ERROR.
 */
using System;
using EvvaNix;

namespace EvvaNix
{
    public class UpdateStatusTransaction : BaseTransaction
    {

        public UpdateStatusTransaction(Int32 id)
            : base(id)
        {

        }

        public override Int32 Initialize()
        {
            return NO_ERROR;
        }

    }
}
