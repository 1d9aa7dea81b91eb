/*
 * Tracks the per-browser temporary folders that hold decrypted copies of files. Each folder is
 * linked to a data directory by a dti.pai file whose whole text is that directory's path. The
 * listing methods walk the subfolders of the browser's TempDirectory, read those links and filter
 * out the link file and other files that are not decrypted copies. GetOrphanListing calls
 * HasEncrypted for each candidate file; the two share the static documents and lastraldevanpath
 * cache, which GetOrphanListing resets when it finishes. IncludeOrphans turns each orphan into
 * MetaData and writes a header for it, while SetTargetDir and MoveTempDir rewrite the links.
 */
using EvvaNix;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace EvvaNix
{
    public static class DecryptedFilesManager
    {
        /// <summary>
        /// Cached listing of the data directory named by lastraldevanpath. HasEncrypted fills it,
        /// and GetOrphanListing clears it at the end of each scan so that the next scan reads fresh
        /// listings.
        /// </summary>
        private static List<MetaData> documents = null;
        private static string lastraldevanpath = "";
        public static bool OrphanImportInProgress = false;

        public static void Initialize()
        {
        }

        /// <summary>
        /// The temp folder is resolved from the directory part of path, so path is expected to name
        /// a file inside a data directory; the browser's own GetTempDir does the mapping.
        /// </summary>
        public static string GetTempDir(int browserid, string path)
        {
            string datadirpath = System.IO.Path.GetDirectoryName(path);
            return BrowserManager.Browsers[browserid].GetTempDir(datadirpath);
        }

        /// <summary>
        /// Returns link texts, not folder paths: one data directory path per subfolder that has a
        /// dti.pai. Two folders linked to the same directory give duplicate entries, and subfolders
        /// without a link are left out.
        /// </summary>
        public static string[] GetTempDirectoryListing(int browserid)
        {
            List<string> result = new List<string>();

            // get root temppath for decrypted files
            string rootpath = BrowserManager.Browsers[browserid].TempDirectory;

            // get temp sub directories
            string[] tempdirs = System.IO.Directory.GetDirectories(rootpath);

            foreach (string dir in tempdirs)
            {
                string infopath = Path.Combine(dir, "dti.pai");
                if (!File.Exists(infopath))
                    continue;

                // dti.pai holds the path of a directory of a data directory
                result.Add(File.ReadAllText(infopath));
            }

            return result.ToArray();
        }

	    /// <summary>
	    /// Each entry from GetTempDirectoryListing is a linked data directory path, which is handed
	    /// to FileManager.GetFileListing. Only entries that have a decrypted copy and whose Owner
	    /// equals the browser's current Username are kept, and their XFilePath values are returned.
	    /// </summary>
	    public static string[] GetDecryptedDocumentsListing(int browserid)
	    {
            List<string> result = new List<string>();

            // get temp sub directories
            string[] tempdirs = GetTempDirectoryListing(browserid);

            // get all decryptions
            foreach (string dir in tempdirs)
            {
                // Decryptions in this temp directory
                List<MetaData> docs = FileManager.GetFileListing(dir, browserid);
                foreach (MetaData doc in docs)
                {
                    if (doc.HasDecrypted && doc.Owner.Equals(BrowserManager.Browsers[browserid].Username))
                        result.Add(doc.XFilePath);
                }
            }

            return result.ToArray();
	    }

        /// <summary>
        /// Looks only one level deep: files sitting directly in rootpath and files in nested
        /// subfolders are not returned.
        /// </summary>
        public static string[] GetDecryptedFilesListing(int browserid)
        {
            List<string> result = new List<string>();

            // get root temppath for decrypted files
            string rootpath = BrowserManager.Browsers[browserid].TempDirectory;

            // get temp sub directories
            string[] tempdirs = System.IO.Directory.GetDirectories(rootpath);

            // get all decryptions
            foreach (string dir in tempdirs)
            {
                // Decryptions in this temp directory
                string[] decrypteds = System.IO.Directory.GetFiles(dir);
                foreach (string decrypted in decrypteds)
                {
                    if (Path.GetFileName(decrypted).Equals("dti.pai"))
                        continue;

                    if ((File.GetAttributes(decrypted) & FileAttributes.Hidden) == FileAttributes.Hidden)
                        continue;

                    if (Path.GetFileName(decrypted).StartsWith("~"))
                        continue; 

                    result.Add(decrypted);
                }
            }

            return result.ToArray();
        }

        /// <summary>
        /// Pairs a decrypted temp file with the data directory that its header is to be written
        /// into.
        /// </summary>
        public struct Orphan
        {
            public string filepath;
            public string directory;
        }

        public static List<Orphan> GetOrphanListing(int browserid)
        {
            List<Orphan> result = new List<Orphan>();
            string[] files = GetDecryptedFilesListing(browserid);
            foreach (string file in files)
            {
                // HasEncrypted returns 0 when the linked directory already lists this file name.
                // It returns 1 when the link is valid but no such file is listed, and 2 when the
                // folder has no link or the linked directory does not exist.
                int enc = HasEncrypted(browserid, file);
                if (enc > 0)
                {
                    // possible orphan
                    Orphan orphan = new Orphan();
                    orphan.filepath = file;
                    // A missing link or missing directory (2) is repaired by pointing the folder's
                    // dti.pai at the browser's current DataDirectory, so later reads of that
                    // folder see a valid link.
                    if (enc > 1)
                    {
                        System.IO.File.WriteAllText(System.IO.Path.Combine(Path.GetDirectoryName(file), "dti.pai"),
                            BrowserManager.Browsers[browserid].DataDirectory);
                        orphan.directory = BrowserManager.Browsers[browserid].DataDirectory;
                    }
                    else
                    {
                        // HasEncrypted has just set lastraldevanpath to the directory read from
                        // this file's dti.pai, so the orphan keeps the directory its temp folder
                        // is linked to.
                        orphan.directory = lastraldevanpath;
                    }
                    result.Add(orphan);
                }
            }

            // Resetting the cache keeps the next scan from reusing a listing that may be stale by
            // then, for example after IncludeOrphans has written new headers.
            documents = null;
            lastraldevanpath = "";

            return result;
        }

        public static List<MetaData> IncludeOrphans(int browserid)
        {
            // Returns null rather than an empty list while the browser has a Transaction, so
            // callers must tell a skipped run apart from one that found nothing.
            if (BrowserManager.Browsers[browserid].Transaction != null) return null;

            string targetdir = BrowserManager.Browsers[browserid].DataDirectory;

            List<Orphan> orphans = GetOrphanListing(browserid);
            List<MetaData> result = new List<MetaData>();
            foreach (Orphan orphan in orphans)
            {
                try
                {
                    // Files whose extension is empty after trimming are skipped and get no
                    // MetaData or header.
                    if (String.IsNullOrEmpty(Path.GetExtension(orphan.filepath).Trim()))
                        continue;

                    MetaData meta = MetaData.Create(orphan.filepath, browserid);

                    // The header is written into the orphan's linked directory under the
                    // MetaData's XFileName, and it records the temp folder as the place where the
                    // decrypted file lives.
                    FileManager.CreateRaldevanHeader(System.IO.Path.Combine(orphan.directory, meta.XFileName), 
                        BrowserManager.Browsers[browserid].TextOTP,
                        meta.FileName, 
                        Path.GetDirectoryName(orphan.filepath), 
                        BrowserManager.Browsers[browserid].KeyHint(),
                        ConfigurationManager.Username,
                        true);

                    result.Add(meta);
                }
                catch (System.Exception)
                {

                }
            }

            return result;
        }

        /// <summary>
        /// The decision is made by name only: the file counts as known when any MetaData in the
        /// linked directory has an equal FileName, compared case-sensitively.
        /// </summary>
        public static int HasEncrypted(int browserid, string path)
        {
            // targetdir first holds the path of the link file and, after the read below, the
            // directory path stored in it.
            string targetdir = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(path), "dti.pai");
            if (!System.IO.File.Exists(targetdir))
                return 2; // orphan or true

            targetdir = System.IO.File.ReadAllText(targetdir);

            string decryptedname = Path.GetFileName(path);

            if (!System.IO.Directory.Exists(targetdir))
                return 2; // orphan or true

            // The listing of the last linked data directory is cached in documents and
            // lastraldevanpath, so consecutive files from temp folders linked to the same
            // directory cost one directory read, not one per file.
            if (documents == null || !targetdir.Equals(lastraldevanpath))
            {
                lastraldevanpath = targetdir;
                documents = FileManager.GetDocumentListing(targetdir, browserid);
            }

            foreach (MetaData meta in documents)
            {
                if (meta.FileName.Equals(decryptedname))
                {
                    return 0; // false, in temp directory
                }
            }

            return 1; // true, not in temp directory
        }

        /// <summary>
        /// Uses EndsWith, so any file whose name ends in dti.pai is excluded.
        /// GetDecryptedFilesListing instead checks for the exact name.
        /// </summary>
        public static string[] GetTempFileListing(string tempdir)
        {
            string[] paths = System.IO.Directory.GetFiles(tempdir);

            List<string> result = new List<string>();
            foreach (string path in paths)
            {
                if (path.EndsWith("dti.pai"))
                    continue;

                result.Add(path);
            }
            return result.ToArray();
        }

        /// <summary>
        /// With change false an existing link is kept, so the first target set for a folder wins;
        /// with change true the link is always overwritten.
        /// </summary>
        public static void SetTargetDir(int browserid, string temppath, string targetpath, bool change)
        {
            string infopath = Path.Combine(temppath, "dti.pai");
            if (!change)
            {
                if (File.Exists(infopath)) return;  // done already
                File.WriteAllText(infopath, targetpath);
            }
            else
            {
                File.WriteAllText(infopath, targetpath);
            }
        }

        /// <summary>
        /// Falls back to the browser's current DataDirectory when the folder has no link, without
        /// writing one.
        /// </summary>
        public static string GetTargetDir(int browserid, string tempdir)
        {            
            string infopath = Path.Combine(tempdir, "dti.pai");
            if (File.Exists(infopath))
            {
                // dti.pai holds the path of a directory of a data directory
                return File.ReadAllText(infopath);
            }

            return BrowserManager.Browsers[browserid].DataDirectory;
        }

        public static void CleanupTempDir(string tempdir)
        {
            if (String.IsNullOrEmpty(tempdir))
                return;

            if (!Directory.Exists(tempdir))
                return;

            string[] files = Directory.GetFiles(tempdir);
            // Only top-level files are counted, and the recursive Delete also removes any
            // subfolders. For example, a folder holding dti.pai and one decrypted file stays.
            if (files.Length == 1 && files[0].EndsWith("dti.pai"))
            {
                // delete directory
                Directory.Delete(tempdir, true);
            }
        }

        public static void MoveTempDir(int browserid, string oldpath, string newpath)
        {
            string rootpath = BrowserManager.Browsers[browserid].TempDirectory;

            string[] tempdirs = System.IO.Directory.GetDirectories(rootpath);
            // Trimming trailing backslashes makes an oldpath of "C:\a\" match the same links as
            // "C:\a"; newpath is used exactly as given.
            oldpath = oldpath.TrimEnd('\\');
            // data is reused across iterations and is only read right after each assignment.
            string data = "";
            foreach (string dir in tempdirs)
            {
                string infopath = Path.Combine(dir, "dti.pai");
                if (!File.Exists(infopath))
                    continue;

                // dti.pai holds the path of a directory of a data directory
                data = File.ReadAllText(infopath);
                // The stored path is the moved directory or lies inside it, and Replace then
                // substitutes oldpath. Example: with oldpath "C:\a", newpath "D:\x" and stored
                // "C:\a\b", the link becomes "D:\x\b"; a stored "C:\ab" stays.
                if (data.Equals(oldpath) || data.StartsWith(oldpath + Path.DirectorySeparatorChar))
                {
                    // found
                    SetTargetDir(browserid, dir, data.Replace(oldpath, newpath), true);
                }
            }
        }
    }
}
