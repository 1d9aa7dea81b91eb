/*
 * Searches a folder tree on a background thread, matching folders and .penc files, plus .pver
 * files when versions are wanted, against name, description and extension terms, size bounds and a
 * creation-date cutoff. StartSearch scans the tree to size the progress total, copies the criteria
 * from SearchWindow into static fields, resets the counters and the result list, and then starts
 * the worker. The worker walks directories depth-first through SearchDirectory, rates each entry
 * with MatchFile or MatchDirectory using CountOccurrance, and appends results rated above zero to
 * SearchResults under a lock. The UI polls Progress and drains new results one at a time through
 * NextResult, while StopSearch and Interupted let it end or pause the walk.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Drawing;

namespace EvvaNix
{
    public static class SearchManager
    {
        /// <summary>
        /// If the window is already visible it is only brought to the front, so repeated calls
        /// never open a second Show on the same form.
        /// </summary>
        public static void Show()
        {
            if (SearchWindow.Visible)
            {
                SearchWindow.Activate();
            }
            else
            {
                SearchWindow.Show();
            }
        }

        public static void Hide()
        {
            SearchWindow.Hide();
        }

        public static void SetFont(Font font)
        {
            SearchWindow.SetFont(font);
        }

        public static void SetGridMode(bool mode)
        {
            SearchWindow.SetGridMode(mode);
        }


        /// <summary>
        /// The search window and the data folder of the safe whose window starts a search.
        /// </summary>
        private static SearchDialog _searchdialog = null;
        /// <summary>
        /// Every forwarding method here, and StartSearch, dereferences this property, so it must be
        /// assigned before any of them is called.
        /// </summary>
        public static SearchDialog SearchWindow
        {
            get { return _searchdialog; }
            set { _searchdialog = value; }
        }


        /// <summary>
        /// Root of the walk. SearchDirectory never reports this folder itself, and MatchFile and
        /// MatchDirectory replace this text in each result's folder path with Documents:\ to form
        /// its Location.
        /// </summary>
        private static string _searchlocation = "";
        public static string SearchLocation
        {
            get { return _searchlocation; }
            set { _searchlocation = value; }
        }
       

        /// <summary>
        /// Uppercased copies of the window's terms, stored through the setters below in
        /// StartSearch. An empty array means that filter is unused, which CountOccurrance reports
        /// as -1.
        /// </summary>
        private static string[] _namesearchterms = null;       
        private static string[] _descriptionsearchterms = null;        
        private static string[] _extensionsearchterms = null;        
       
        /// <summary>
        /// Snapshot of the window's date, size and version options, copied in StartSearch so the
        /// worker reads fixed values for the whole run. A size bound of 0 turns that bound off.
        /// </summary>
        private static DateTime _searchdatetime = DateTime.Now;
        private static long _minimumsize = 0;
        private static long _maximumsize = 0;
        private static bool _searchversions = false;
        private static bool _usedatetime = false;


        /// <summary>
        /// The worker from the last StartSearch, kept so that the next start can Join it before it
        /// resets the shared counters and results.
        /// </summary>
        private static Thread SearchThread = null;
        /// <summary>
        /// Set true by StartSearch just before the worker starts, and back to false when the worker
        /// finishes or StopSearch is called.
        /// </summary>
        private static bool _searchrunning = false;
        public static bool SearchRunning
        {
            get { return _searchrunning; }
            set { _searchrunning = value; }
        }

        /// <summary>
        /// Polled by the worker on entry to each directory, before each .penc file and before the
        /// .pver pass. Setting it ends the walk early but does not wait for the worker.
        /// </summary>
        private static bool _searchstopped = false;
        public static bool SearchStopped
        {
            get { return _searchstopped; }
            set { _searchstopped = value; }  
        }

        /// <summary>
        /// Total used by Progress: the document count from the pre-search scan, plus the version
        /// count when versions are searched. ItemsSearched goes up once per file examined; folders
        /// are not counted in either value.
        /// </summary>
        private static int _searchitems = 0;
        public static int SearchItems
        {
            get { return _searchitems; }
            set { _searchitems = value; }
        }

        private static int _itemssearched = 0;
        public static int ItemsSearched
        {
            get { return _itemssearched; }
            set { _itemssearched = value; }
        }

        /// <summary>
        /// Counts both .penc and .pver hits, while FoundFolders counts matching folders only.
        /// </summary>
        private static int _founddocuments = 0;
        public static int FoundDocuments
        {
            get { return _founddocuments; }
            set { _founddocuments = value; }
        }

        private static int _foundfolders = 0;
        public static int FoundFolders
        {
            get { return _foundfolders; }
            set { _foundfolders = value; }
        }

        /// <summary>
        /// Shared between the worker, which appends, and the UI, which reads through NextResult;
        /// both lock it.
        /// </summary>
        private static List<SearchResult> _searchresults = new List<SearchResult>();
        public static List<SearchResult> SearchResults
        {
            get { return _searchresults; }           
        }
        public static void RefreshSearchResultsView()
        {
            SearchWindow.RefreshSearchResultsView();
        }

        /// <summary>
        /// Index of the next result NextResult will hand out. StartSearch resets it to 0 along with
        /// the list.
        /// </summary>
        private static int _resultcounter = 0;
        public static int ResultCounter
        {
            get { return _resultcounter; }
            set { _resultcounter = value; }
        }

        /// <summary>
        /// Returns each result once, in the order the worker added it, by reading at the cursor and
        /// advancing it under the same lock the worker uses to append. Returns null when the reader
        /// has caught up, which does not mean the search has ended.
        /// </summary>
        public static SearchResult NextResult()
        {
            lock (SearchResults)
            {
                if (SearchResults.Count > ResultCounter)
                {
                    SearchResult result = SearchResults[ResultCounter];
                    ResultCounter++;
                    return result;
                }
                else
                {
                    return null;
                }
            }
        }


        /// <summary>
        /// Percentage of files examined, clamped to 0 through 100 and truncated. For example, 37 of
        /// 150 gives 24.67, returned as 24; a total of 0 returns 0 rather than dividing by zero.
        /// </summary>
        public static int Progress
        {
            get 
            {
                if (SearchItems <= 0)
                    return 0;

                double percentage = 100.0 * ItemsSearched / SearchItems;
                if (percentage < 0)
                    return 0;
                else if (percentage > 100)
                    return 100;
                else
                    return (int)percentage; 
            }
        }

        /// <summary>
        /// The setter stores every term uppercased. CountOccurrance also uppercases the text it
        /// searches, so matching ignores case. Assigning null makes the foreach throw.
        /// </summary>
        public static string[] NameSearchTerms
        { 
            set
            {
                List<string> list = new List<string>();
                foreach (string term in value)
                    list.Add(term.ToUpper());
                _namesearchterms = list.ToArray();
            }

            get { return _namesearchterms; }
        }

        public static string[] DescriptionSearchTerms
        {
            set
            {
                List<string> list = new List<string>();
                foreach (string term in value)
                    list.Add(term.ToUpper());
                _descriptionsearchterms = list.ToArray();
            }

            get { return _descriptionsearchterms; }
        }

        public static string[] ExtensionSearchTerms
        {
            set
            {
                List<string> list = new List<string>();
                foreach (string term in value)
                    list.Add(term.ToUpper());
                _extensionsearchterms = list.ToArray();
            }

            get { return _extensionsearchterms; }
        }

        public static DateTime SearchDateTime
        {
            get { return _searchdatetime; }
            set { _searchdatetime = value; }
        }

        public static long MinimumSearchSize
        {
            get { return _minimumsize; }
            set { _minimumsize = value; }
        }

        public static long MaximumSearchSize
        {
            get { return _maximumsize; }
            set { _maximumsize = value; }
        }

        public static bool SearchVersions
        {
            get { return _searchversions; }
            set { _searchversions = value; }
        }

        public static bool UseDateTime
        {
            get { return _usedatetime; }
            set { _usedatetime = value; }
        }

        /// <summary>
        /// While true, the worker sleeps in 50 ms steps on entry to the next directory. Files in
        /// the directory already being processed are still examined.
        /// </summary>
        private static bool _interupted = false;
        public static bool Interupted
        {
            get { return _interupted; }
            set { _interupted = value; }
        }

        /// <summary>
        /// True only while FileManager.Scan runs inside StartSearch on the calling thread.
        /// </summary>
        private static bool _scanning = false;
        public static bool Scanning
        {
            get { return _scanning; }
            set { _scanning = value; }
        }
        /// <summary>
        /// Runs on the caller (UI) thread. The scan that sizes the progress total happens before
        /// the worker starts, so the call blocks while it runs. SearchItems counts versions as the
        /// window asks. Calling this while a search is running does nothing; a stopped search's
        /// worker is waited for first.
        /// </summary>
        public static void StartSearch()
        {
            // A second start during a run is ignored rather than queued.
            if (SearchRunning)
                return;
            // After StopSearch the old worker may still be inside a directory. Joining it here
            // keeps it from adding results or bumping counters after they are reset below.
            if (SearchThread != null)
                SearchThread.Join();

            Scanning = true;
            // Blocks the caller until the whole tree has been scanned. The counts it returns only
            // size the progress bar and play no part in matching.
            RecursiveFileInfo info = FileManager.Scan(SearchLocation);
            Scanning = false;
            ItemsSearched = 0;
            SearchItems = 0;
            SearchItems += info.NumDocuments;
            // Reads the window directly because SearchVersions below is not copied yet. Both read
            // the same window property, so the total and the walk agree on whether versions count.
            if (SearchWindow.SearchVersions)
                SearchItems += info.NumVersions;

            // The thread is created here but only started at the end, so the worker sees every
            // copied setting and the cleared result list.
            Thread searchthread = SearchThread = new Thread(new ThreadStart(SearchImplementation));
            // The worker touches only static state and the file system, not the window, so it can
            // run in the multithreaded apartment.
            searchthread.SetApartmentState(ApartmentState.MTA);

            NameSearchTerms = SearchWindow.NameSearchTerms;
            DescriptionSearchTerms = SearchWindow.DescriptionSearchTerms;
            ExtensionSearchTerms = SearchWindow.ExtensionSearchTerms;

            SearchDateTime = SearchWindow.SearchBackTo;
            MinimumSearchSize = SearchWindow.MinimumSearchSize;
            MaximumSearchSize = SearchWindow.MaximumSearchSize;
            SearchVersions = SearchWindow.SearchVersions;
            UseDateTime = SearchWindow.UseDateTime;

            SearchRunning = true;
            SearchStopped = false;

            // The window's own list is cleared along with the shared list and its cursor, so
            // results from the last run cannot reappear through NextResult.
            SearchWindow.ClearSearchResults();
            lock (SearchResults) SearchResults.Clear();
            ResultCounter = 0;
            FoundDocuments = 0;
            FoundFolders = 0;
            
            searchthread.Start();
        }

        /// <summary>
        /// Returns at once; the worker stops at its next check. StartSearch joins it before the
        /// next run begins.
        /// </summary>
        public static void StopSearch()
        {
            SearchStopped = true;
            SearchRunning = false;
        }

        /// <summary>
        /// Forcing ItemsSearched to the total makes Progress read 100 on completion, even when the
        /// walk was stopped early or skipped files.
        /// </summary>
        private static void SearchImplementation()
        {          
            SearchDirectory(SearchLocation);
            SearchRunning = false;
            ItemsSearched = SearchItems;
        }

        /// <summary>
        /// Recursive, depth-first walk. A folder is rated as the walk enters it, then all of its
        /// subfolders are walked, then its own files. Results therefore appear with each folder
        /// ahead of its contents, but deeper documents ahead of the documents of their parent.
        /// </summary>
        private static void SearchDirectory(string path)
        {
            if (SearchStopped)
                return;

            // The pause is checked only here, so it takes effect at the next directory boundary.
            while(Interupted)            
               Thread.Sleep(50);
            

            SearchResult result = new SearchResult();
            // Any exception in this folder, such as a denied listing or failed metadata, ends work
            // on its remaining subfolders and files and returns quietly to the parent's loop.
            try
            {
                if (Directory.Exists(path))
                {
                    // Exact string comparison, so only the root as given in SearchLocation is
                    // skipped.
                    if (!path.Equals(SearchLocation))
                    {
                        result = MatchDirectory(path);
                        if (result.Rating > 0)
                        {
                            lock (SearchResults) SearchResults.Add(result);
                            FoundFolders++;
                        }
                    }

                    string[] directories = Directory.GetDirectories(path);
                    foreach (string directory in directories)
                    {
                        SearchDirectory(directory);
                    }

                    {
                        // Only files with the .penc extension are treated as documents; other
                        // files in the folder are neither matched nor counted.
                        string[] files = Directory.GetFiles(path, "*.penc");
                        foreach (string file in files)
                        {
                            if (SearchStopped)
                                return;

                            result = MatchFile(file);
                            if (result.Rating > 0)
                            {
                                result.Match = "Document";
                                lock (SearchResults) SearchResults.Add(result);
                                FoundDocuments++;
                            }
                            ItemsSearched++;
                        }

                        // The stop check comes once before the version pass. Inside the pass, each
                        // .pver file in the folder is examined.
                        if (SearchVersions)
                        {
                            if (SearchStopped)
                                return;

                            files = Directory.GetFiles(path, "*.pver");
                            foreach (string file in files)
                            {
                                result = MatchFile(file);
                                if (result.Rating > 0)
                                {
                                    // The label's number comes from the version file's name, so
                                    // each version appears as its own result next to its document.
                                    result.Match = "Version " + FileNameManager.ExtractVersionIndex(Path.GetFileName(file)).ToString();
                                    lock (SearchResults) SearchResults.Add(result);
                                    FoundDocuments++;
                                }
                                ItemsSearched++;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Rates one file and returns a result with Rating 0 when any size or date bound excludes
        /// it, or when the file is missing. Otherwise it fills the display fields from the file and
        /// its metadata and rates the metadata name, description and extension against the terms.
        /// </summary>
        private static SearchResult MatchFile(string path)
        {
            SearchResult result = new SearchResult();

            int namehits = 0;
            int descriptionhits = 0;
            int extensionhits = 0;
            
            result.Rating = 0;
            if (File.Exists(path))
            {
                FileInfo info = new FileInfo(path);

                // Both bounds are exclusive. With a minimum of 1000, a file of exactly 1000 bytes
                // is rejected, and likewise at the maximum.
                if (MinimumSearchSize > 0 && info.Length <= MinimumSearchSize)
                    return result;

                if (MaximumSearchSize > 0 && info.Length >= MaximumSearchSize)
                    return result;

                // Only entries created strictly after SearchDateTime pass. One created at exactly
                // that moment is rejected.
                if (UseDateTime)
                {
                    if (SearchDateTime.CompareTo(info.CreationTime) >= 0)
                        return result;
                }

                result.Size = MetaData.ToSizeString(info.Length);
                result.Date = info.CreationTime.ToShortDateString() + " " + info.CreationTime.ToShortTimeString();
                // This extension, .penc or .pver, is replaced below by the extension of the name
                // stored in the metadata, which is the one matched and shown.
                result.Type = Path.GetExtension(path);
                result.FullPath = path;

                MetaData data = MetaData.Create(path);
                result.Name = FileNameManager.ExtractFilename(data.FileName);
                result.Description = data.Description;
                result.Type = Path.GetExtension(FileNameManager.ExtractFilename(data.FileName));
                // String Replace changes every occurrence of the root text, not only the leading
                // one.
                result.Location = Path.GetDirectoryName(path).Replace(SearchLocation, @"Documents:\");

                namehits = CountOccurrance(NameSearchTerms, result.Name);
                descriptionhits = CountOccurrance(DescriptionSearchTerms, result.Description);
                // A hit on the extension counts once; no extension terms still give -1.
                extensionhits = Math.Min(CountOccurrance(ExtensionSearchTerms, result.Type), 1);
                // The eight branches cover every sign combination. The rating is the sum of the
                // counts that are not negative, or 1 when all three filters are unused. Filters
                // are therefore combined by sum, not by requiring each to hit. For example, name
                // terms with 0 hits plus description terms with 2 hits gives 2, and the file is
                // still added.
                if ((namehits < 0) && (descriptionhits < 0) && (extensionhits < 0))
                {
                    ///////////////////////////////////////////////////////////////////
                    // All filters are empty, therefore add all
                    ///////////////////////////////////////////////////////////////////
                    result.Rating = 1;
                }
                else if ((namehits < 0) && (descriptionhits < 0) && (extensionhits >= 0))
                {
                    ///////////////////////////////////////////////////////////////////
                    // All name & description filters are empty
                    // All extension filters did match
                    // => Add this file
                    ///////////////////////////////////////////////////////////////////
                    result.Rating = extensionhits;
                }
                else if ((namehits >= 0) && (descriptionhits < 0) && (extensionhits < 0))
                {
                    ///////////////////////////////////////////////////////////////////
                    // All description & extension filters are empty
                    // Name filters match
                    // => Add this file
                    ///////////////////////////////////////////////////////////////////
                    result.Rating = namehits;                
                }
                else if ((namehits < 0) && (descriptionhits >= 0) && (extensionhits < 0))
                {
                    ///////////////////////////////////////////////////////////////////
                    // All name & extension filters are empty
                    // Description filters match
                    // => Add this file
                    ///////////////////////////////////////////////////////////////////
                    result.Rating = descriptionhits;
                }
                else if ((namehits >= 0) && (descriptionhits >= 0) && (extensionhits < 0))
                {
                    ///////////////////////////////////////////////////////////////////
                    // All extension filters are empty
                    // Name and description filters are successful
                    // => Add file
                    ///////////////////////////////////////////////////////////////////  
                    result.Rating = namehits + descriptionhits;
                }
                else if ((namehits >= 0) && (descriptionhits < 0) && (extensionhits >= 0))
                {
                    ///////////////////////////////////////////////////////////////////
                    // Description filters are empty
                    // Extension and Name filters are successful
                    // => Add file
                    ///////////////////////////////////////////////////////////////////
                    result.Rating = namehits + extensionhits;
                }
                else if ((namehits < 0) && (descriptionhits >= 0) && (extensionhits >= 0))
                {
                    ///////////////////////////////////////////////////////////////////
                    // Nme filters are empty
                    // Extension and Description filters are successful
                    // => Add file
                    ///////////////////////////////////////////////////////////////////
                    result.Rating = descriptionhits + extensionhits;
                }
                else if ((namehits >= 0) && (descriptionhits >= 0) && (extensionhits >= 0))
                {
                    ///////////////////////////////////////////////////////////////////
                    // No filter is empty
                    // Name and Description and Extension filters are successful
                    // => Add file
                    ///////////////////////////////////////////////////////////////////
                    result.Rating = namehits + descriptionhits + extensionhits;
                }
            }

            return result;
        }


        /// <summary>
        /// Same rating rules as MatchFile for folders, but with no size bounds. Name comes from the
        /// metadata's Name rather than FileName, and Size is left unset.
        /// </summary>
        private static SearchResult MatchDirectory(string path)
        {
            SearchResult result = new SearchResult();

            int namehits = 0;
            int descriptionhits = 0;
            int extensionhits = 0;

            result.Rating = 0;
            if (Directory.Exists(path))
            {
                DirectoryInfo info = new DirectoryInfo(path);

                if (UseDateTime)
                {
                    if (SearchDateTime.CompareTo(info.CreationTime) >= 0)
                        return result;
                }

                result.Date = info.CreationTime.ToShortDateString() + " " + info.CreationTime.ToShortTimeString();
                // Type is set from Program.LA.MWFolder, and that same value is what the extension
                // terms are tested against below.
                result.Type = Program.LA.MWFolder;
                result.FullPath = path;

                MetaData data = MetaData.Create(path);
                result.Name = FileNameManager.ExtractFilename(data.Name);
                result.Description = data.Description;
                result.Location = Path.GetDirectoryName(path).Replace(SearchLocation, @"Documents:\");

                namehits = CountOccurrance(NameSearchTerms, result.Name);
                descriptionhits = CountOccurrance(DescriptionSearchTerms, result.Description);
                // Unlike MatchFile, this count is not limited to 1, and it matches extension
                // terms against the localized folder type label.
                extensionhits = CountOccurrance(ExtensionSearchTerms, result.Type);
                if ((namehits < 0) && (descriptionhits < 0) && (extensionhits < 0))
                {
                    ///////////////////////////////////////////////////////////////////
                    // All filters are empty, therefore add all
                    ///////////////////////////////////////////////////////////////////
                    result.Rating = 1;
                }
                else if ((namehits < 0) && (descriptionhits < 0) && (extensionhits >= 0))
                {
                    ///////////////////////////////////////////////////////////////////
                    // All name & description filters are empty
                    // All extension filters did match
                    // => Add this file
                    ///////////////////////////////////////////////////////////////////
                    result.Rating = extensionhits;
                }
                else if ((namehits >= 0) && (descriptionhits < 0) && (extensionhits < 0))
                {
                    ///////////////////////////////////////////////////////////////////
                    // All description & extension filters are empty
                    // Name filters match
                    // => Add this file
                    ///////////////////////////////////////////////////////////////////
                    result.Rating = namehits;
                }
                else if ((namehits < 0) && (descriptionhits >= 0) && (extensionhits < 0))
                {
                    ///////////////////////////////////////////////////////////////////
                    // All name & extension filters are empty
                    // Description filters match
                    // => Add this file
                    ///////////////////////////////////////////////////////////////////
                    result.Rating = descriptionhits;
                }
                else if ((namehits >= 0) && (descriptionhits >= 0) && (extensionhits < 0))
                {
                    ///////////////////////////////////////////////////////////////////
                    // All extension filters are empty
                    // Name and description filters are successful
                    // => Add file
                    ///////////////////////////////////////////////////////////////////  
                    result.Rating = namehits + descriptionhits;
                }
                else if ((namehits >= 0) && (descriptionhits < 0) && (extensionhits >= 0))
                {
                    ///////////////////////////////////////////////////////////////////
                    // Description filters are empty
                    // Extension and Name filters are successful
                    // => Add file
                    ///////////////////////////////////////////////////////////////////
                    result.Rating = namehits + extensionhits;
                }
                else if ((namehits < 0) && (descriptionhits >= 0) && (extensionhits >= 0))
                {
                    ///////////////////////////////////////////////////////////////////
                    // Nme filters are empty
                    // Extension and Description filters are successful
                    // => Add file
                    ///////////////////////////////////////////////////////////////////
                    result.Rating = descriptionhits + extensionhits;
                }
                else if ((namehits >= 0) && (descriptionhits >= 0) && (extensionhits >= 0))
                {
                    ///////////////////////////////////////////////////////////////////
                    // No filter is empty
                    // Name and Description and Extension filters are successful
                    // => Add file
                    ///////////////////////////////////////////////////////////////////
                    result.Rating = namehits + descriptionhits + extensionhits;
                }
            }

            return result;
        }


        /// <summary>
        /// Returns -1 when no terms are given, so callers can tell an unused filter from one with
        /// zero hits. Returns 1 when the first term is *, without looking at the text. Otherwise it
        /// counts the terms found anywhere in the text. For example, terms REP and Q3 against
        /// Report_q3.txt give 2.
        /// </summary>
        private static int CountOccurrance(string[] tokens, string searchstring)
        {
            if (tokens.Length == 0)
                return -1;

            // Only the first term is checked for the wildcard; a * later in the list is matched as
            // a literal substring.
            if (tokens[0].Equals("*"))
                return 1;

            // Terms were uppercased when stored, so uppercasing the text here makes the Contains
            // test case-insensitive.
            string value = searchstring.ToUpper();
            int result = 0;
            foreach (string token in tokens)
            {
                if (value.Contains(token))
                    result++;
            }

            return result;
        }
    }
}
