using System;

namespace EvvaNix
{
    /// <summary>
    /// Counts and sizes gathered by a scan of files and folders. Documents are the encrypted items
    /// (NumDocuments and DocumentsSize read NumEncrypted and EncryptedSize).
    /// </summary>
    public class RecursiveFileInfo
    {
        public long TotalSize = 0;
        public long EncryptedSize = 0;
        public long UnencryptedSize = 0;
        public long VersionsSize = 0;
        public int NumEncrypted = 0;
        public int NumUnencrypted = 0;
        public int NumFolders = 0;
        public int NumVersions = 0;
        public int MaxPathLength = 0;
        public string PathToSafe = "";
        public string KeyHint = "";
        public bool HasError = false;

        public int NumDocuments
        {
            get { return NumEncrypted; }
        }

        public long DocumentsSize
        {
            get { return EncryptedSize; }
        }

        public void Add(RecursiveFileInfo other)
        {
            TotalSize += other.TotalSize;
            EncryptedSize += other.EncryptedSize;
            UnencryptedSize += other.UnencryptedSize;
            VersionsSize += other.VersionsSize;
            NumEncrypted += other.NumEncrypted;
            NumUnencrypted += other.NumUnencrypted;
            NumFolders += other.NumFolders;
            NumVersions += other.NumVersions;
            MaxPathLength = Math.Max(MaxPathLength, other.MaxPathLength);
            HasError |= other.HasError;
            if (!String.IsNullOrEmpty(other.PathToSafe))
            {
                PathToSafe = other.PathToSafe;
            }
            if (!String.IsNullOrEmpty(other.KeyHint))
            {
                KeyHint = other.KeyHint;
            }
        }
    }
}
