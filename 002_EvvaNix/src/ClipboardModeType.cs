namespace EvvaNix
{
    /// <summary>
    /// What the last Cut or Copy in a safe window left for Paste.
    /// </summary>
    public enum ClipboardModeType
    {
        NoOperation,
        Cut,
        Copy
    }
}
