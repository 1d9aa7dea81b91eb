namespace EvvaNix
{
    /// <summary>
    /// One hit of SearchManager.
    /// </summary>
    public class SearchResult
    {
        public int Rating = 0;
        public string Match = "";
        public string Name = "";
        public string Description = "";
        public string Type = "";
        public string Size = "";
        public string Date = "";
        public string Location = "";
        public string FullPath = "";
    }
}
