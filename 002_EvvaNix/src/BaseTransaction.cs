/*
 * Runs background file jobs and provides the shared machinery for them: recursive scanning,
 * overwriting and deleting files and folders, plain copying, and copying through AES encryption or
 * decryption behind a fixed-size metadata header. Run calls Initialize, Execute and Cleanup in
 * that order, and subclasses override those three steps. Every loop polls the shared Interrupt
 * flag, and CancelTransaction sets it, so one failure or user cancel stops the rest of the job.
 * Status, RunProgress and MaxProgress are written as the job works, and the caller reads them to
 * show progress. HandleDuplicateNames resolves name clashes against FilesInTarget, which must be
 * filled first.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Security;
using System.Threading;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace EvvaNix
{
    /// <summary>
    /// Holds the state of one job; BrowserID picks the entry in BrowserManager.Browsers whose
    /// TextOTP is used when headers are written.
    /// </summary>
    public class BaseTransaction
    {
        /// <summary>
        /// Result codes returned by the three Run steps; any value other than NO_ERROR makes Run
        /// skip the steps after it.
        /// </summary>
        public static int NO_ERROR = 0;
        public static int INTERRUPTED = 1;
        public static int INITIALIZATION_ERROR = 2;
        public static int CLEANUP_ERROR = 3;
        public static int EXECUTION_ERROR = 4;
        /// <summary>
        /// Block written over a file's contents before it is deleted; Erase writes it whole, 512
        /// bytes at a time.
        /// </summary>
        protected static byte[] OverwriteData = new byte[512];
        // placeholder salt
        private static byte[] Salt = new byte[]{0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00};
        // placeholder IV
        private static byte[] IV = new byte[]{0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00};
        /// <summary>
        /// Chunk size for every copy loop and the stream buffer size for each FileStream opened
        /// here (64 KiB).
        /// </summary>
        private const int BUFFERSIZE = 65536;

        private int _result = NO_ERROR;
        private int _browserid = -1;
        private string _targetpath = "";
        private string[] _filenames;
        private List<MetaData> _filemetas = null;
        private List<MetaData> _processedfilemetas = null;
        private List<string> _decryptedfilepaths = null;

        public long NumEncrypted = 0;
        /// <summary>
        /// Entries already present in the destination; HandleDuplicateNames looks through it, so it
        /// must be set before that is called or the foreach throws.
        /// </summary>
        private List<MetaData> _filesintarget = null;

        private string _transfercode = "";
        /// <summary>
        /// Shared cancel flag: scans, erases and copy loops check it and stop, and several failures
        /// set it to stop the whole job.
        /// </summary>
        private bool _interrupt = false;
        private bool _running = false;
        private bool _finished = false;
        private bool _closeapp = false;
        private bool _gotostandby = false;
        private bool _copytoclipboard = false;
        private int _import = 0;
        private int _export = 0;
        private int _backup = 0;
        private int _restore = 0;
        private bool _changeaccesscode = false;
        private bool _erasewastebin = false;
        private bool _lockapp = false;
        private bool _updatestatus = false;
        public string RaldevanSpace = "";
        public string WastebinSpace = "";
        public string Encrypted = "";
        public string Decrypted = "";
        private int _progress = 0;
        private long _runprogress = 0;
        /// <summary>
        /// Starts at 1 so Progress divides by a non-zero total before a subclass sets the real byte
        /// count.
        /// </summary>
        private long _maxprogress = 1;
        private string _status = "";
        private string _statusprefix = "";
        /// <summary>
        /// Name of the item being handled when a copy stopped early, kept for the caller to report.
        /// </summary>
        private string _fileoftermination = "";
        private MetaData _sourcemetaoftermination = null;
        private MetaData _targetmetaoftermination = null;
        /// <summary>
        /// Together with _repeatdecision, remembers the user's "replace or skip" answer so later
        /// clashes are settled without asking again.
        /// </summary>
        private bool _replacefiles = false;
        private bool _repeatdecision = false;
        private bool _filesskipped = false;

        public BaseTransaction(int id)
        {
            BrowserID = id;
        }

        /// <summary>
        /// Runs the three steps in order and stops at the first result that is not NO_ERROR. An
        /// exception is shown in a message box and turns into EXECUTION_ERROR. Finished is set on
        /// every path, including the exception path through finally, so a caller that polls
        /// Finished always sees the job end.
        /// </summary>
        public void Run()
        {
            try
            {
                Result = NO_ERROR;
                Finished = false;
                // Execute runs only if Initialize returned NO_ERROR; otherwise Result keeps the
                // Initialize code.
                Result = Initialize();
                if (Result != NO_ERROR)
                {
                    Finished = true;
                    return;
                }
                Result = Execute();
                if (Result != NO_ERROR)
                {
                    Finished = true;
                    return;
                }
                // Cleanup runs only after a successful Execute, so a failed or interrupted Execute
                // leaves its cleanup undone.
                Result = Cleanup();
                Finished = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                Result = EXECUTION_ERROR;
            }
            finally
            {
                Finished = true;
            }
        }

        /// <summary>
        /// The base steps do nothing and report success; a subclass overrides the ones it needs.
        /// </summary>
        public virtual int Initialize()
        {
            return NO_ERROR;
        }

        public virtual int Execute()
        {
            return NO_ERROR;
        }

        public virtual int Cleanup()
        {
            return NO_ERROR;
        }

        /// <summary>
        /// Only raises the Interrupt flag; the work stops at the next point where a loop checks it.
        /// </summary>
        public virtual void CancelTransaction()
        {
            Interrupt = true;
        }

        public int BrowserID
        {   
            get 
            { 
                return _browserid; 
            }
            set 
            { 
                _browserid = value; 
            }
        }

        public int Result
        {
            get
            {
                return _result;
            }
            set
            {
                _result = value;
            }
        }

        public string TargetPath
        {
            get
            {
                return _targetpath;
            }
            set
            {
                _targetpath = value;
            }
        }

        public string[] FileNames
        {
            get
            {
                return _filenames;
            }
            set
            {
                _filenames = value;
            }
        }

        public List<MetaData> FileMetas
        {
            get
            {
                return _filemetas;
            }
            set
            {
                _filemetas = value;
            }
        }

        public List<MetaData> ProcessedFileMetas
        {
            get
            {
                return _processedfilemetas;
            }
            set
            {
                _processedfilemetas = value;
            }
        }

        public List<string> DecryptedFilePaths
        {
            get
            {
                return _decryptedfilepaths;
            }
            set
            {
                _decryptedfilepaths = value;
            }
        }

        public List<MetaData> FilesInTarget
        {
            get 
            { 
                return _filesintarget; 
            }
            set
            {
                _filesintarget = value;
            }
        }

        public string TransferCode
        {
            get 
            {
                return _transfercode; 
            }
            set 
            {
                _transfercode = value; 
            }
        }

        public bool Interrupt
        {
            get
            {
                return _interrupt;
            }
            set
            {
                _interrupt = value;
            }
        }

        public bool Running
        {
            get
            {
                return _running;
            }
            set
            {
                _running = value;
            }
        }

        /// <summary>
        /// Set to false at the start of Run and to true whenever Run returns.
        /// </summary>
        public bool Finished
        {
            get
            {
                return _finished;
            }
            set
            {
                _finished = value;
            }
        }

        public bool CloseApp
        {
            get
            {
                return _closeapp;
            }
            set
            {
                _closeapp = value;
            }
        }

        public bool GoToStandby
        {
            get
            {
                return _gotostandby;
            }
            set
            {
                _gotostandby = value;
            }
        }

        public bool CopyToClipboard
        {
            get
            {
                return _copytoclipboard;
            }
            set
            {
                _copytoclipboard = value;
            }
        }

        public int Import
        {
            get
            {
                return _import;
            }
            set
            {
                _import = value;
            }
        }

        public int Export
        {
            get
            {
                return _export;
            }
            set
            {
                _export = value;
            }
        }

        public int Backup
        {
            get
            {
                return _backup;
            }
            set
            {
                _backup = value;
            }
        }

        public int Restore
        {
            get
            {
                return _restore;
            }
            set
            {
                _restore = value;
            }
        }

        public bool ChangeAccessCode
        {
            get
            {
                return _changeaccesscode;
            }
            set
            {
                _changeaccesscode = value;
            }
        }

        public bool EraseWastebin
        {
            get
            {
                return _erasewastebin;
            }
            set
            {
                _erasewastebin = value;
            }
        }

        public bool LockApp
        {
            get
            {
                return _lockapp;
            }
            set
            {
                _lockapp = value;
            }
        }

        public bool UpdateStatus
        {
            get
            {
                return _updatestatus;
            }
            set
            {
                _updatestatus = value;
            }
        }

        /// <summary>
        /// Percent done as RunProgress over MaxProgress, clamped to 0..100. Example: RunProgress
        /// 2,500,000 and MaxProgress 10,000,000 give (int)(100.0 × 0.25) = 25. If more bytes are
        /// counted than MaxProgress expects, the result is capped at 100.
        /// </summary>
        public int Progress
        {
            get
            {
                // The division is done in double so it does not truncate to 0 before the multiply,
                // as long integer division would.
                _progress = (int)(100.0 * ((double)RunProgress / (double)MaxProgress));
                if (_progress < 0)
                {
                    _progress = 0;
                }
                else if (_progress > 100)
                {
                    _progress = 100;
                }
                return _progress;
            }
        }

        public string Status
        {
            get
            {
                return _status;
            }
            set
            {
                _status = value;
            }
        }

        public string StatusPrefix
        {
            get
            {
                return _statusprefix;
            }
            set
            {
                _statusprefix = value;
            }
        }
        
        public string FileOfTermination
        {
            get
            {
                return _fileoftermination; 
            }
            set
            {
                _fileoftermination = value;
            }
        }

        public MetaData SourceMetaOfTermination
        {
            get
            {
                return _sourcemetaoftermination;
            }
            set
            {
                _sourcemetaoftermination = value;
            }
        }

        public MetaData TargetMetaOfTermination
        {
            get
            {
                return _targetmetaoftermination;
            }
            set
            {
                _targetmetaoftermination = value;
            }
        }

        /// <summary>
        /// Holds the last choice the user made, where true means replace; it is acted on without a
        /// new prompt only while RepeatDecision is true.
        /// </summary>
        public bool ReplaceFiles
        {
            get
            {
                return _replacefiles;
            }
            set
            {
                _replacefiles = value;
            }
        }

        public bool RepeatDecision
        {
            get
            {
                return _repeatdecision;
            }
            set
            {
                _repeatdecision = value;
            }
        }

        /// <summary>
        /// Set when at least one item was left out, either because it clashed or because its
        /// existing target could not be erased.
        /// </summary>
        public bool FilesSkipped
        {
            get
            {
                return _filesskipped;
            }
            set
            {
                _filesskipped = value;
            }
        }

        /// <summary>
        /// Bytes handled so far; the copy loops add each chunk read and Erase adds each file's
        /// original size.
        /// </summary>
        public long RunProgress
        {
            get
            {
                return _runprogress;
            }
            set
            {
                _runprogress = value;
            }
        }

        public long MaxProgress
        {
            get
            {
                return _maxprogress; 
            }
            set
            {
                _maxprogress = value;
            }
        }

        /// <summary>
        /// Returns true without using its arguments.
        /// </summary>
        public bool HandleErrors(string targetfolder, string[] filenames, RecursiveFileInfo finfo)
        {
            return true;
        }

        /// <summary>
        /// Decides whether meta may be written into the target folder. It returns true to go ahead,
        /// and false to skip the item or, after a cancel in the dialog, to stop. When a folder
        /// meets an existing folder, it leaves a free new name in namereplace. When a file meets an
        /// existing document or file, it follows the remembered choice or asks the user, and erases
        /// the old target if the choice is to replace.
        /// </summary>
        public bool HandleDuplicateNames(MetaData meta, ref string namereplace)
        {
            MetaData targetmeta = null;
            // Names are compared exactly, case included; if several entries match, the last one
            // wins.
            foreach (MetaData m in FilesInTarget)
            {
                if (m.FileName.Equals(meta.FileName))
                {
                    targetmeta = m;
                }
            }
            if (targetmeta != null)
            {
                // A document or file cannot replace a folder, and a folder cannot replace a
                // document, so these pairs are refused outright.
                if (meta.Type == FSEntityType.Document && targetmeta.Type == FSEntityType.Folder)
                {
                    return false;
                }
                else if (meta.Type == FSEntityType.File && targetmeta.Type == FSEntityType.Folder)
                {
                    return false;
                }
                else if (meta.Type == FSEntityType.Folder && targetmeta.Type == FSEntityType.Document)
                {
                    return false;
                }
                // A folder meeting a folder keeps both: suffixes start at 2 and count up until no
                // entry in FilesInTarget has that name. Example: with "Photos" and "Photos(2)"
                // present, the loop tries "Photos(2)", finds it taken, and settles on "Photos(3)".
                if (targetmeta.Type == FSEntityType.Folder)
                {
                    int i = 2;
                    bool srch = true;
                    while (srch)
                    {
                        namereplace = meta.FileName + "(" + i++ + ")";
                        srch = false;
                        foreach (MetaData m in FilesInTarget)
                        {
                            if (m.FileName.Equals(namereplace))
                            {
                                srch = true;
                            }
                        }
                    }
                }
                else if (targetmeta.Type == FSEntityType.Document || targetmeta.Type == FSEntityType.File)
                {
                    FilesystemOverwriteDialog dlg;
                    DialogResult res;
                    // A remembered "replace" erases the old target without asking; if the erase
                    // fails, the item is skipped and FilesSkipped is set.
                    if (RepeatDecision && ReplaceFiles)
                    {
                        if (!Erase(targetmeta))
                        {
                            MessageBox.Show(string.Format(Program.LA.TRANFileNotAccessible, meta.FileName), Program.LA.ERRProtectorionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            FilesSkipped = true;
                            return false;
                        }
                        return true;
                    }
                    else if (RepeatDecision && !ReplaceFiles)
                    {
                        return false;
                    }
                    else if (meta.XFilePath.Equals(targetmeta.XFilePath))
                    {
                        // Source and target are the same item, so replacing would erase the source
                        // itself; the item is skipped instead.
                        ReplaceFiles = false;
                        FilesSkipped = true;
                        return false;
                    }
                    else
                    {
                        // The dialog shows the date and size of both sides so the user can compare
                        // them before choosing.
                        dlg = new FilesystemOverwriteDialog();
                        dlg.Label = Program.LA.TRANDocumentExists;
                        dlg.DocumentName = meta.FileName;
                        dlg.SourceDate = meta.DateAndTimeStr;
                        dlg.SourceSize = MetaData.ToFormattedSizeString(meta.Size);
                        dlg.TargetDate = targetmeta.DateAndTimeStr;
                        dlg.TargetSize = MetaData.ToFormattedSizeString(targetmeta.Size);
                        res = dlg.ShowDialog();
                        // Abort means replace: the choice is kept, and AutoRepeat decides whether
                        // later clashes reuse it.
                        if (res == DialogResult.Abort)
                        {
                            ReplaceFiles = true;
                            RepeatDecision = dlg.AutoRepeat;
                            if (!Erase(targetmeta))
                            {
                                MessageBox.Show(string.Format(Program.LA.TRANFileNotAccessible, meta.FileName), Program.LA.ERRProtectorionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                FilesSkipped = true;
                                return false;
                            }
                            return true;
                        }
                        else if (res == DialogResult.Ignore)
                        {
                            // Ignore means skip this item and, if AutoRepeat is ticked, every
                            // later clashing item as well.
                            ReplaceFiles = false;
                            FilesSkipped = true;
                            RepeatDecision = dlg.AutoRepeat;
                            return false;
                        }
                        // Any other dialog result cancels the whole job.
                        Interrupt = true;
                        return false;
                    }
                }
            }
            // No entry with the same name was found, so the item goes ahead under its own name.
            return true;
        }

        /// <summary>
        /// Checks that the file can be opened for reading and writing; if it cannot, it tells the
        /// user and returns false.
        /// </summary>
        public bool FileIsAccessible(string path)
        {
            try
            {
                // ReadWrite access fails when the file is read-only, locked, or missing, so this
                // catches every case where it could not be overwritten.
                using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 256, false))
                {
                    fs.Close();
                }
                return true;
            }
            catch (Exception)
            {
                MessageBox.Show(string.Format(Program.LA.TRANFileNotAccessible, Path.GetFileName(path)), Program.LA.ERRProtectorionError, MessageBoxButtons.OK, MessageBoxIcon.Error); 
                return false;
            }
        }

        /// <summary>
        /// Scans one path and measures path lengths from its parent folder. Path.GetDirectoryName
        /// returns null for a root such as "C:\", and calling Length on null throws, so the catch
        /// falls back to a base length of 0.
        /// </summary>
        public RecursiveFileInfo Scan(string path)
        {
            try
            {
                return Scan(path, Path.GetDirectoryName(path).Length);
            }
            catch (Exception)
            {
                return Scan(path, 0);
            }
        }

        /// <summary>
        /// Builds size and count totals for a file or a whole tree. Files are classed as encrypted
        /// or not by extension alone. Folders add one to NumFolders, then their files and
        /// subfolders are scanned and merged with RecursiveFileInfo.Add. A path that is neither a
        /// file nor a folder, or any exception, sets HasError.
        /// </summary>
        public RecursiveFileInfo Scan(string path, int basepathlength)
        {
            RecursiveFileInfo finfo = new RecursiveFileInfo();
            // A cancelled job returns an empty result at once, so deep trees stop quickly.
            if (Interrupt)
            {
                return finfo;
            }
            finfo.PathToSafe = path;
            try
            {
                 
                if (File.Exists(path))
                {
                    FileInfo fi = new FileInfo(path);
                    finfo.TotalSize += fi.Length;
                    // Length relative to the scan root. Example: "C:\data\a\b.txt" (15 chars) with
                    // base 7 ("C:\data") gives 8.
                    finfo.MaxPathLength = path.Length - basepathlength;
                    // Only the extension decides whether a file counts as encrypted here; FullScan
                    // opens the header to decide.
                    if (fi.Extension.Equals(FileNameManager.PEXT))
                    {
                        finfo.EncryptedSize += fi.Length;
                        finfo.NumEncrypted++;
                        finfo.PathToSafe = path;
                    }
                    else
                    {
                        finfo.UnencryptedSize += fi.Length;
                        finfo.NumUnencrypted++;
                    }
                }
                else if (Directory.Exists(path))
                {
                    DirectoryInfo di = new DirectoryInfo(path);
                    finfo.MaxPathLength = path.Length - basepathlength;
                    finfo.NumFolders++;
                    if (!finfo.HasError)
                    {
                        // Files are scanned before subfolders, and the first error or interrupt
                        // returns the partial totals at once.
                        string[] files = Directory.GetFiles(path);
                        foreach (string file in files)
                        {
                            finfo.Add(Scan(file, basepathlength));
                            if (finfo.HasError || Interrupt)
                            {
                                return finfo;
                            }
                        }
                        string[] folders = Directory.GetDirectories(path);
                        foreach (string folder in folders)
                        {
                            finfo.Add(Scan(folder, basepathlength));
                            if (finfo.HasError || Interrupt)
                            {
                                return finfo;
                            }
                        }
                    }
                }
                else
                {
                    finfo.HasError = true;
                }
            }
            catch (Exception)
            {
                finfo.HasError = true;
            }
            return finfo;
        }

        /// <summary>
        /// Scans several root paths, each measured from its own parent folder; null or empty
        /// entries are skipped. An exception, for example from a root path whose parent is null,
        /// sets HasError and drops the roots that come after it.
        /// </summary>
        public RecursiveFileInfo Scan(string[] pathlist)
        {
            RecursiveFileInfo finfo = new RecursiveFileInfo();
            try
            {
                foreach (string path in pathlist)
                {
                    if (!string.IsNullOrEmpty(path))
                    {
                        finfo.Add(Scan(path, Path.GetDirectoryName(path).Length));
                    }
                    if (Interrupt)
                    {
                        break;
                    }
                }
                return finfo;
            }
            catch (Exception)
            {
                finfo.HasError = true;
            }
            return finfo;
        }

        /// <summary>
        /// Like the overload above, but all paths share one base length, and empty entries and
        /// exceptions are not handled here.
        /// </summary>
        public RecursiveFileInfo Scan(string[] pathlist, int basepathlength)
        {
             RecursiveFileInfo finfo = new RecursiveFileInfo();
             foreach (string path in pathlist)
             {
                 finfo.Add(Scan(path, basepathlength));
                 if (Interrupt)
                 {
                     break;
                 }
             }
             return finfo;
        }

        /// <summary>
        /// Works like Scan, but it counts only files with the protected extension and opens each
        /// one's metadata. A file whose metadata says it is decrypted counts as unencrypted, and
        /// one that is not counts as encrypted. TotalSize still includes every file, whatever its
        /// extension.
        /// </summary>
        public RecursiveFileInfo FullScan(string path, int basepathlength)
        {
            RecursiveFileInfo finfo = new RecursiveFileInfo();
            if (Interrupt)
            {
                return finfo;
            }
            try
            {

                if (File.Exists(path))
                {
                    FileInfo fi = new FileInfo(path);
                    finfo.TotalSize += fi.Length;
                    finfo.MaxPathLength = path.Length - basepathlength;
                    if (File.Exists(path) && fi.Extension.Equals(FileNameManager.PEXT))
                    {
                        // MetaData.Create reads the stored header, so this is slower than Scan,
                        // which looks at the extension alone.
                        MetaData meta = MetaData.Create(path, BrowserID);
                        finfo.PathToSafe = path;
                        if (meta.HasDecrypted)
                        {
                            finfo.NumUnencrypted++;
                            finfo.UnencryptedSize += fi.Length;
                        }
                        else
                        {
                            finfo.NumEncrypted++;
                            finfo.EncryptedSize += fi.Length;
                        }
                        // Each protected file writes its own KeyHint, so how the hints from a tree
                        // combine depends on RecursiveFileInfo.Add.
                        finfo.KeyHint = meta.KeyHint;
                    }
                }
                else if (Directory.Exists(path))
                {
                    DirectoryInfo di = new DirectoryInfo(path);
                    finfo.MaxPathLength = path.Length - basepathlength;
                    finfo.NumFolders++;
                    if (!finfo.HasError)
                    {
                        string[] files = Directory.GetFiles(path);
                        foreach (string file in files)
                        {
                            finfo.Add(FullScan(file, basepathlength));
                            if (finfo.HasError || Interrupt)
                            {
                                return finfo;
                            }
                        }
                        string[] folders = Directory.GetDirectories(path);
                        foreach (string folder in folders)
                        {
                            finfo.Add(FullScan(folder, basepathlength));
                            if (finfo.HasError || Interrupt)
                            {
                                return finfo;
                            }
                        }
                    }
                }
                else
                {
                    finfo.HasError = true;
                }
            }
            catch (Exception)
            {
                finfo.HasError = true;
            }
            return finfo;
        }

        /// <summary>
        /// Runs FullScan over several roots; empty entries are skipped, and an exception ends the
        /// scan silently without setting HasError.
        /// </summary>
        public RecursiveFileInfo FullScan(string[] pathlist)
        {
            RecursiveFileInfo finfo = new RecursiveFileInfo();
            try
            {
                foreach (string path in pathlist)
                {
                    if (!string.IsNullOrEmpty(path))
                    {
                        finfo.Add(FullScan(path, Path.GetDirectoryName(path).Length));
                    }
                    if (Interrupt)
                    {
                        break;
                    }
                }
                return finfo;
            }
            catch (Exception)
            {
            }
            return finfo;
        }

        /// <summary>
        /// Erases both paths that belong to an entry, FilePath and then XFilePath, as files or as
        /// folders depending on Type. It stops at the first failure. Entries of any other type are
        /// left alone and count as a success.
        /// </summary>
        public bool Erase(MetaData meta)
        {
            if (meta.Type == FSEntityType.File || meta.Type == FSEntityType.Document)
            {
                if (!Erase(meta.FilePath))
                    return false;
                if (!Erase(meta.XFilePath))
                    return false;
            }
            else if (meta.Type == FSEntityType.Folder)
            {
                if (!EraseDir(meta.FilePath))
                    return false;
                if (!EraseDir(meta.XFilePath))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Overwrites a file, truncates it, resets its timestamps, renames it, and then deletes it.
        /// A missing file, or an interrupted job, returns true because there is nothing to do. Any
        /// failure shows a message, sets Interrupt and returns false.
        /// </summary>
        public bool Erase(string filename)
        {
            if (!File.Exists(filename) || Interrupt)
            {
                return true;
            }
            FileInfo fi = new FileInfo(filename);
            long size = fi.Length;
            try
            {
                Status = StatusPrefix + Path.GetFileName(filename);
                if (File.Exists(filename))
                {
                    // Clears read-only and other attributes so that opening the file for writing
                    // and deleting it do not fail.
                    File.SetAttributes(filename, FileAttributes.Normal);
                    // Number of 512-byte blocks needed to cover the file. Example: 1300 bytes
                    // gives ceil(2.54) = 3 writes, or 1536 bytes, which covers every original
                    // byte. Flushing after each write pushes the block to the file.
                    double numwrites = Math.Ceiling((double)new FileInfo(filename).Length / 512);
                    using (FileStream fs = new FileStream(filename, FileMode.Open))
                    {
                        fs.Position = 0;
                        for (int i = 0; i < numwrites; i++)
                        {
                            fs.Write(OverwriteData, 0, OverwriteData.Length);
                            fs.Flush();
                        }
                        // Truncating after the overwrite leaves a zero-length file, so its old
                        // size is not kept either.
                        fs.SetLength(0);
                        fs.Close();
                    }
                    // All six timestamps, local and UTC, are set to one fixed value, so the file's
                    // original times are not kept.
                    DateTime dt = new DateTime(2020, 1, 1, 0, 0, 0);
                    File.SetCreationTime(filename, dt);
                    File.SetLastAccessTime(filename, dt);
                    File.SetLastWriteTime(filename, dt);
                    File.SetCreationTimeUtc(filename, dt);
                    File.SetLastAccessTimeUtc(filename, dt);
                    File.SetLastWriteTimeUtc(filename, dt);
                    string tempfile = Obfuscate(filename);
                    File.Delete(tempfile);
                }
                // Adds the size taken before the overwrite, because by this point the file has
                // been truncated.
                RunProgress += size;
                return true;
            }
            catch (Exception)
            {
                MessageBox.Show(string.Format(Program.LA.TRANFileNotAccessible, filename), Program.LA.ERRProtectorionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Interrupt = true;
                return false;
            }
        }

        /// <summary>
        /// Empties a folder from the bottom up: subfolders first, then files, each through the same
        /// overwrite path. Then the folder is renamed and deleted recursively. Results from the
        /// calls it makes are not checked; only the Interrupt flag stops it. Errors in the final
        /// rename and delete are ignored.
        /// </summary>
        public bool EraseDir(string filename)
        {
            if (!Directory.Exists(filename) || Interrupt)
            {
                return true;
            }
            try
            {
                string[] dirs = Directory.GetDirectories(filename);
                foreach (string dir in dirs)
                {
                    EraseDir(dir);
                    if (Interrupt)
                    {
                        return false;
                    }
                }
                string[] files = Directory.GetFiles(filename);
                foreach (string file in files)
                {
                    Erase(file);
                    // An interrupt stops the file loop, except when the folder's own name ends in
                    // ".pai".
                    if (Interrupt && !Path.GetExtension(filename).Equals(".pai"))
                    {
                        return false;
                    }
                }
                try
                {
                    string renameddir = Obfuscate(filename);
                    // Waits 200 ms between the rename and the recursive delete.
                    Thread.Sleep(200);
                    Directory.Delete(renameddir, true);
                }
                catch (Exception)
                {
                }
            }
            catch (Exception)
            {
                Interrupt = true;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Erases each listed path, as a folder if one exists there and otherwise as a file; paths
        /// that do not exist are passed over. It stops as soon as an erase leaves Interrupt set.
        /// </summary>
        public void EraseList(List<string> filelist)
        {
            foreach (string item in filelist)
            {
                if (Directory.Exists(item))
                {
                    EraseDir(item);
                    if (Interrupt)
                    {
                        return;
                    }
                }
                else if (File.Exists(item))
                {
                    Erase(item);
                    if (Interrupt)
                    {
                        return;
                    }
                }
            }
        }

        public void EraseList(string[] filelist)
        {
            foreach (string item in filelist)
            {
                if (Directory.Exists(item))
                {
                    EraseDir(item);
                    if (Interrupt)
                    {
                        return;
                    }
                }
                else if (File.Exists(item))
                {
                    Erase(item);
                    if (Interrupt)
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Renames a file or folder, in place, to a run of 'X' characters as long as its name and
        /// returns the new path. Example: "report.pdf" becomes "XXXXXXXXXX". Directory.Move moves
        /// files as well as folders. If the move fails, for example because that name is already
        /// taken, the original path is returned.
        /// </summary>
        public string Obfuscate(string filename)
        {
            string dir = Path.GetDirectoryName(filename);
            string name = Path.GetFileName(filename);
            string newname = new string('X', name.Length);
            string newpath = Path.Combine(dir, newname);
            try
            {
                // A name that is already all X's would be moved onto itself, so the move is
                // skipped.
                if (!filename.Equals(newpath))
                {
                    DirectoryInfo di = new DirectoryInfo(filename);
                    di.Attributes = FileAttributes.Normal;
                    Directory.Move(filename, newpath);
                }
            }
            catch (Exception)
            {
                return filename;
            }
            return newpath;
        }

        /// <summary>
        /// Copies bytes unchanged and checks Interrupt before it starts and after each chunk.
        /// FileMode.Create truncates an existing target. An interrupt leaves the partial target in
        /// place, records the source in FileOfTermination and returns false; if the job was already
        /// interrupted before the call, it returns true.
        /// </summary>
        public bool xCopyAndDoNothingElse(string sourcefile, string targetfile)
        {
            if (Interrupt)
            {
                return true;
            }
            try
            {
                using (FileStream fs = new FileStream(sourcefile, FileMode.Open, FileAccess.Read, FileShare.Read, BUFFERSIZE, false))
                {
                    using (FileStream fd = new FileStream(targetfile, FileMode.Create, FileAccess.Write, FileShare.Write, BUFFERSIZE, false))
                    {
                        string filename = Path.GetFileName(sourcefile);
                        Status = StatusPrefix + filename;
                        byte[] buffer = new byte[BUFFERSIZE];
                        // Each chunk read is added to RunProgress; the final read of 0 bytes adds
                        // nothing.
                        int read = fs.Read(buffer, 0, BUFFERSIZE);
                        RunProgress += read;
                        while (read > 0)
                        {
                            fd.Write(buffer, 0, read);
                            read = fs.Read(buffer, 0, BUFFERSIZE);
                            RunProgress += read;

                            if (Interrupt)
                            {
                                break;
                            }
                        }
                        fs.Flush();
                        fs.Close();
                        fd.Flush();
                        fd.Close();
                        if (Interrupt)
                        {
                            FileOfTermination = sourcefile;
                            return false;
                        }
                    }
                }
                return true;
            }
            catch (Exception)
            {
                // Any I/O error cancels the whole job, not only this file.
                CancelTransaction();
                return false;
            }
        }

        /// <summary>
        /// Same copy as xCopyAndDoNothingElse, but Interrupt is never checked, so once started the
        /// whole file is always copied unless an error occurs.
        /// </summary>
        public bool CopyAndDoNothingElse(string sourcefile, string targetfile)
        {
            try
            {
                using (FileStream fs = new FileStream(sourcefile, FileMode.Open, FileAccess.Read, FileShare.Read, BUFFERSIZE, false))
                {
                    using (FileStream fd = new FileStream(targetfile, FileMode.Create, FileAccess.Write, FileShare.Write, BUFFERSIZE, false))
                    {
                        string filename = Path.GetFileName(sourcefile);
                        Status = StatusPrefix + filename;
                        byte[] buffer = new byte[BUFFERSIZE];
                        int read = fs.Read(buffer, 0, BUFFERSIZE);
                        RunProgress += read;
                        while (read > 0)
                        {
                            fd.Write(buffer, 0, read);
                            read = fs.Read(buffer, 0, BUFFERSIZE);
                            RunProgress += read;
                        }
                        fs.Flush();
                        fs.Close();
                        fd.Flush();
                        fd.Close();
                    }
                }
                return true;
            }
            catch (Exception)
            {
                CancelTransaction();
                return false;
            }
        }

        /// <summary>
        /// Writes targetfile as a header followed by the AES-encrypted contents of the source. The
        /// source is the decrypted temporary copy when one exists, and the original file otherwise.
        /// The metadata is changed first so that the header records the encrypted state and the new
        /// key hint. An interrupt leaves a partial target and returns false.
        /// </summary>
        public bool CopyAndEncrypt(MetaData sourcemeta, string targetfile, string keyphrase)
        {
            if (Interrupt)
            {
                return true;
            }
            try
            {
                Rfc2898DeriveBytes key = null;
                string srcfile = "";
                if (sourcemeta.HasDecrypted)
                {
                    srcfile = sourcemeta.TempFilePath;
                }
                else
                {
                    srcfile = sourcemeta.FilePath;
                }
                // These changes have to come before ToBinaryArray below, since the header is built
                // from the object as it stands at that moment.
                sourcemeta.HasDecrypted = false;
                sourcemeta.TempFolder = "";
                sourcemeta.KeyHint = ConfigurationManager.KeyHint(keyphrase);
                using (FileStream fs = new FileStream(srcfile, FileMode.Open, FileAccess.Read, FileShare.Read, BUFFERSIZE, false))
                {
                    using (FileStream fd = new FileStream(targetfile, FileMode.Create, FileAccess.Write, FileShare.Write, BUFFERSIZE, false))
                    {
                        // Exactly HeaderSize bytes are written, so the encrypted data always
                        // starts at the same offset, where the decrypt methods skip to.
                        byte[] bhdr = sourcemeta.ToBinaryArray(BrowserManager.Browsers[BrowserID].TextOTP);
                        fd.Write(bhdr, 0, MetaData.HeaderSize);
                        // PBKDF2 turns the passphrase into 32 bytes, which gives Rijndael a
                        // 256-bit key. The decrypt methods must use the same salt and iteration
                        // count (1234) to get the same key.
                        key = new Rfc2898DeriveBytes(keyphrase, Salt, 1234);
                        using (Rijndael rfw = Rijndael.Create())
                        {
                            rfw.Key = key.GetBytes(32);
                            rfw.IV = IV;
                            // The CryptoStream wraps the target stream, so only the data after the
                            // header is encrypted.
                            using (CryptoStream cs = new CryptoStream(fd, rfw.CreateEncryptor(), CryptoStreamMode.Write))
                            {
                                string filename = Path.GetFileName(sourcemeta.FilePath);
                                Status = StatusPrefix + filename;
                                byte[] buffer = new byte[BUFFERSIZE];
                                int read = fs.Read(buffer, 0, BUFFERSIZE);
                                RunProgress += read;
                                while (read > 0)
                                {
                                    cs.Write(buffer, 0, read);
                                    read = fs.Read(buffer, 0, BUFFERSIZE);
                                    RunProgress += read;

                                    if (Interrupt)
                                    {
                                        break;
                                    }
                                }
                                // Writes the last padded block; without it the ciphertext would
                                // end short and could not be decrypted. Closing the CryptoStream
                                // also closes the target stream.
                                cs.FlushFinalBlock();
                                cs.Close();
                                fs.Flush();
                                fs.Close();
                                key.Reset();
                                if (Interrupt)
                                {
                                    // Records the entry's Name, not its path, when the loop
                                    // stopped early.
                                    FileOfTermination = sourcemeta.Name;
                                    return false;
                                }
                                return true;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                CancelTransaction();
                return false;
            }
        }

        /// <summary>
        /// Decrypts the entry's XFilePath into TargetPath under its plain FileName. An existing
        /// target counts as done and is never overwritten. On interrupt or error the partial target
        /// is deleted and FileOfTermination names it.
        /// </summary>
        public bool CopyAndDecrypt(MetaData sourcemeta, string keyphrase)
        {
            string sourcefile = sourcemeta.XFilePath;
            string targetfile = Path.Combine(TargetPath, sourcemeta.FileName);
            if (File.Exists(targetfile))
            {
                return true;
            }
            try
            {
                if (Interrupt)
                {
                    return true;
                }
                // Writing onto the file being read would destroy it, so that case is treated as
                // done.
                if (sourcefile.Equals(targetfile))
                {
                    return true;
                }
                Rfc2898DeriveBytes key = null;
                using (FileStream fs = new FileStream(sourcefile, FileMode.Open, FileAccess.Read, FileShare.Read, BUFFERSIZE, false))
                {
                    using (FileStream fd = new FileStream(targetfile, FileMode.Create, FileAccess.Write, FileShare.Write, BUFFERSIZE, false))
                    {
                        byte[] bhdr = new byte[MetaData.HeaderSize];
                        // Moves the read position past the header so that the CryptoStream starts
                        // at the first encrypted byte.
                        fs.Read(bhdr, 0, MetaData.HeaderSize);
                        key = new Rfc2898DeriveBytes(keyphrase, Salt, 1234);
                        using (Rijndael rfw = Rijndael.Create())
                        {
                            rfw.Key = key.GetBytes(32);
                            rfw.IV = IV;
                            using (CryptoStream cs = new CryptoStream(fs, rfw.CreateDecryptor(), CryptoStreamMode.Read))
                            {
                                string filename = Path.GetFileName(sourcefile);
                                Status = StatusPrefix + filename;
                                byte[] buffer = new byte[BUFFERSIZE];
                                // Each chunk is written as it is read, and the last write has
                                // length 0; the loop checks Interrupt before each further read.
                                int read = cs.Read(buffer, 0, BUFFERSIZE);
                                fd.Write(buffer, 0, read);
                                RunProgress += read;
                                while (read > 0)
                                {
                                    if (Interrupt)
                                    {
                                        break;
                                    }
                                    read = cs.Read(buffer, 0, BUFFERSIZE);
                                    fd.Write(buffer, 0, read);
                                    RunProgress += read;
                                }
                                // Closing the CryptoStream also closes the source stream; the
                                // target stays open on interrupt until it is closed just before it
                                // is deleted.
                                cs.Close();
                                if (!Interrupt)
                                {
                                    fd.Flush();
                                    fd.Close();
                                }
                                key.Reset();
                                if (Interrupt)
                                {
                                    fd.Close();
                                    File.Delete(targetfile);
                                    FileOfTermination = targetfile;
                                    return false;
                                }
                                return true;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // An error while decrypting, such as a CryptographicException on the final block
                // after a wrong key, ends up here. The using blocks have already closed both
                // streams, so the partial target can be deleted.
                FileOfTermination = targetfile;
                CancelTransaction();
                // No part of a file is left behind.
                if (File.Exists(targetfile))
                {
                    File.Delete(targetfile);
                }
                return false;
            }
        }

        /// <summary>
        /// Same decryption as the MetaData overload, but with the source and target paths given
        /// directly.
        /// </summary>
        public bool CopyAndDecrypt(string sourcefile, string targetfile, string keyphrase)
        {
            if (File.Exists(targetfile))
            {
                return true;
            }
            try
            {
                if (Interrupt)
                {
                    return true;
                }
                if (sourcefile.Equals(targetfile))
                {
                    return true;
                }
                Rfc2898DeriveBytes key = null;
                using (FileStream fs = new FileStream(sourcefile, FileMode.Open, FileAccess.Read, FileShare.Read, BUFFERSIZE, false))
                {
                    using (FileStream fd = new FileStream(targetfile, FileMode.Create, FileAccess.Write, FileShare.Write, BUFFERSIZE, false))
                    {
                        byte[] bhdr = new byte[MetaData.HeaderSize];
                        fs.Read(bhdr, 0, MetaData.HeaderSize);
                        key = new Rfc2898DeriveBytes(keyphrase, Salt, 1234);
                        using (Rijndael rfw = Rijndael.Create())
                        {
                            rfw.Key = key.GetBytes(32);
                            rfw.IV = IV;
                            using (CryptoStream cs = new CryptoStream(fs, rfw.CreateDecryptor(), CryptoStreamMode.Read))
                            {
                                string filename = Path.GetFileName(sourcefile);
                                Status = StatusPrefix + filename;
                                byte[] buffer = new byte[BUFFERSIZE];
                                int read = cs.Read(buffer, 0, BUFFERSIZE);
                                fd.Write(buffer, 0, read);
                                RunProgress += read;
                                while (read > 0)
                                {
                                    if (Interrupt)
                                    {
                                        break;
                                    }
                                    read = cs.Read(buffer, 0, BUFFERSIZE);
                                    fd.Write(buffer, 0, read);
                                    RunProgress += read;
                                }
                                cs.Close();
                                if (!Interrupt)
                                {
                                    fd.Flush();
                                    fd.Close();
                                }
                                key.Reset();
                                if (Interrupt)
                                {
                                    fd.Close();
                                    File.Delete(targetfile);
                                    FileOfTermination = targetfile;
                                    return false;
                                }
                                return true;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                FileOfTermination = targetfile;
                CancelTransaction();
                // No part of a file is left behind.
                if (File.Exists(targetfile))
                {
                    File.Delete(targetfile);
                }
                return false;
            }
        }

        /// <summary>
        /// Re-keys a protected file: it decrypts with sourcekey and encrypts again with targetkey
        /// into targetfile, writing a new header that carries the target key's hint. Files without
        /// the protected extension, a target equal to the source, and an interrupted job are all
        /// treated as done and return true. After an interrupt inside the loop it still returns
        /// true, and only FileOfTermination records the source.
        /// </summary>
        public bool CopyAndDecryptEncrypt(MetaData sourcemeta, string targetfile, string sourcekey, string targetkey)
        {
            if (Interrupt)
            {
                return true;
            }
            string sourcefile = sourcemeta.XFilePath;
            if (sourcefile.Equals(targetfile))
            {
                return true;
            }
            Rfc2898DeriveBytes skey = null;
            Rfc2898DeriveBytes tkey = null;
            Rijndael rfw1 = null;
            Rijndael rfw2 = null;
            CryptoStream cs1 = null;
            CryptoStream cs2 = null;
            if (!Path.GetExtension(sourcefile).Equals(FileNameManager.PEXT))
            {
                return true;
            }
            try
            {
                using (FileStream fs = new FileStream(sourcefile, FileMode.Open, FileAccess.Read, FileShare.Read, BUFFERSIZE, false))
                {
                    using (FileStream fd = new FileStream(targetfile, FileMode.Create, FileAccess.Write, FileShare.Write, BUFFERSIZE, false))
                    {
                        // The header is written from the changed metadata, marked not decrypted
                        // and carrying the new key's hint, before any data.
                        sourcemeta.TempFolder = "";
                        sourcemeta.HasDecrypted = false;
                        sourcemeta.KeyHint = ConfigurationManager.KeyHint(targetkey);
                        byte[] bhdr = sourcemeta.ToBinaryArray(BrowserManager.Browsers[BrowserID].TextOTP);
                        fd.Write(bhdr, 0, MetaData.HeaderSize);
                        // Both keys use the same salt and iteration count as the other methods.
                        // Each Rijndael instance keeps its own copy of the key bytes, so resetting
                        // the derivers afterwards does not change them.
                        skey = new Rfc2898DeriveBytes(sourcekey, Salt, 1234);
                        tkey = new Rfc2898DeriveBytes(targetkey, Salt, 1234);
                        rfw1 = Rijndael.Create();
                        rfw1.Key = skey.GetBytes(32);
                        rfw1.IV = IV;
                        rfw2 = Rijndael.Create();
                        rfw2.Key = tkey.GetBytes(32);
                        rfw2.IV = IV;
                        skey.Reset();
                        tkey.Reset();
                        using (cs1 = new CryptoStream(fs, rfw1.CreateDecryptor(), CryptoStreamMode.Read))
                        {
                            using (cs2 = new CryptoStream(fd, rfw2.CreateEncryptor(), CryptoStreamMode.Write))
                            {
                                Status = StatusPrefix + sourcemeta.FileName;
                                byte[] buffer = new byte[BUFFERSIZE];
                                // A read-mode CryptoStream pulls from fs only when it is read, so
                                // this raw read skips the old header before decryption begins; the
                                // buffer is then reused for the data.
                                fs.Read(buffer, 0, MetaData.HeaderSize);
                                int read = cs1.Read(buffer, 0, BUFFERSIZE);
                                RunProgress += read;
                                while (read > 0)
                                {
                                    cs2.Write(buffer, 0, read);
                                    read = cs1.Read(buffer, 0, BUFFERSIZE);
                                    RunProgress += read;

                                    if (Interrupt)
                                    {
                                        break;
                                    }
                                }
                                // Closing the encrypting stream writes the final padded block and
                                // closes the target stream.
                                cs2.Close();
                                if (!Interrupt)
                                {
                                    cs1.Close();
                                    skey.Reset();
                                    tkey.Reset();
                                }
                                else
                                {
                                    FileOfTermination = sourcefile;
                                }
                                return true;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any error shows a re-encoding message captioned with the version string and
                // cancels the job; the partial target is not deleted here.
                MessageBox.Show(Program.LA.TRANRecodingError, ConfigurationManager.VersionStr);
                CancelTransaction();
                return false;
            }
        }
    }
}
