namespace EvvaNix
{
    /// <summary>
    /// Erases the files and folders in FileNames for good (overwritten, renamed, deleted).
    /// </summary>
    public class EraseTransaction : BaseTransaction
    {
        public EraseTransaction(int id)
            : base(id)
        { }

        public override int Initialize()
        {
            Status = EraseWastebin ? Program.LA.TRANEraseWastebin : Program.LA.TRANInitializingErase;
            MaxProgress = 1 + Scan(FileNames).TotalSize;
            RunProgress = 0;
            return NO_ERROR;
        }

        public override int Execute()
        {
            StatusPrefix = Program.LA.TRANExecutingErase;
            EraseList(FileNames);
            return Interrupt ? INTERRUPTED : NO_ERROR;
        }
    }
}
