namespace EvvaNix
{
    /// <summary>
    /// Kind of an item: an encrypted document in a safe, a plain file, or a folder.
    /// </summary>
    public enum FSEntityType
    {
        Document,
        File,
        Folder
    }
}
