using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace EvvaNix
{
    public static class FileManager
    {
        private const string PPDFTag = "PPDF";

        /// <summary>
        /// Removes the working copies that safe windows left in the per-user folders of the listed
        /// safes for sending by e-mail (Outlook) or importing (Import).
        /// </summary>
        public static void Initialize()
        {
            foreach (BrowserStub browser in BrowserManager.Browsers)
            {
                if (browser == null || browser.Deleted)
                    continue;
                foreach (string folder in new string[] { browser.OutlookDirectory, browser.ImportDirectory })
                {
                    try
                    {
                        foreach (string entry in Directory.GetFileSystemEntries(folder))
                        {
                            if (Directory.Exists(entry))
                                Directory.Delete(entry, true);
                            else
                                File.Delete(entry);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Fetches the notice file at url and shows its text, if it has one. Offline or on any
        /// error nothing is shown.
        /// </summary>
        public static void CheckFile(string url)
        {
            try
            {
                WebRequest request = WebRequest.Create(url);
                request.Timeout = 5000;
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    string notice = reader.ReadToEnd().Trim();
                    if (notice.Length > 0)
                    {
                        MessageBox.Show(notice, "Raldevan Encryption Suite", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens a web address, a mailto: link or a file with the program the system has for it.
        /// </summary>
        public static void Open(string target)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + target + "\"") { UseShellExecute = false });
            }
            else
            {
                Process.Start(target);
            }
        }

        /// <summary>
        /// Shows a file (e.g. a transaction log) to the user.
        /// </summary>
        public static void ShowFile(string path)
        {
            Open(path);
        }

        /// <summary>
        /// True when none of the paths lies in the data folder of a listed safe.
        /// </summary>
        public static bool SourceIsExternal(string[] paths)
        {
            return paths.All(path => BrowserManager.FindBrowser(path) < 0);
        }

        #region Encrypted text files (PPDF)

        /// <summary>
        /// Writes content encrypted with key: a line "PPDF", a line with the key hint, then the
        /// salt, the IV and the AES ciphertext of the UTF-8 text.
        /// </summary>
        public static void WritePPDF(string path, string content, string key)
        {
            byte[] salt = new byte[16];
            byte[] iv = new byte[16];
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
            {
                random.GetBytes(salt);
                random.GetBytes(iv);
            }
            using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                byte[] head = Encoding.UTF8.GetBytes(PPDFTag + "\n" + ConfigurationManager.KeyHint(key) + "\n");
                fs.Write(head, 0, head.Length);
                fs.Write(salt, 0, salt.Length);
                fs.Write(iv, 0, iv.Length);
                using (Rijndael aes = Rijndael.Create())
                using (Rfc2898DeriveBytes derived = new Rfc2898DeriveBytes(key, salt, 1234))
                {
                    aes.Key = derived.GetBytes(32);
                    aes.IV = iv;
                    using (CryptoStream cs = new CryptoStream(fs, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        byte[] text = Encoding.UTF8.GetBytes(content);
                        cs.Write(text, 0, text.Length);
                        cs.FlushFinalBlock();
                    }
                }
            }
        }

        /// <summary>
        /// Reads a file written by WritePPDF and returns its lines. Throws when key is not the key
        /// it was written with.
        /// </summary>
        public static string[] ReadPPDF(string path, string key)
        {
            byte[] data = File.ReadAllBytes(path);
            int start;
            string hint = ReadPPDFHead(data, out start);
            if (!hint.Equals(ConfigurationManager.KeyHint(key)))
            {
                throw new CryptographicException("The key does not fit " + path);
            }
            byte[] salt = data.Skip(start).Take(16).ToArray();
            byte[] iv = data.Skip(start + 16).Take(16).ToArray();
            using (Rijndael aes = Rijndael.Create())
            using (Rfc2898DeriveBytes derived = new Rfc2898DeriveBytes(key, salt, 1234))
            {
                aes.Key = derived.GetBytes(32);
                aes.IV = iv;
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    byte[] text = decryptor.TransformFinalBlock(data, start + 32, data.Length - start - 32);
                    return Encoding.UTF8.GetString(text).Split(new string[] { "\r\n" }, StringSplitOptions.None);
                }
            }
        }

        /// <summary>
        /// The key hint stored in a file written by WritePPDF.
        /// </summary>
        public static string GetPPDFKeyHint(string path)
        {
            int start;
            return ReadPPDFHead(File.ReadAllBytes(path), out start);
        }

        private static string ReadPPDFHead(byte[] data, out int start)
        {
            int first = Array.IndexOf(data, (byte)'\n');
            int second = first < 0 ? -1 : Array.IndexOf(data, (byte)'\n', first + 1);
            if (second < 0 || !Encoding.UTF8.GetString(data, 0, first).Equals(PPDFTag))
            {
                throw new InvalidDataException("Not an encrypted text file: " + data.Length + " bytes");
            }
            start = second + 1;
            return Encoding.UTF8.GetString(data, first + 1, second - first - 1);
        }

        #endregion

        #region Safe folder listings

        /// <summary>
        /// Writes a document file that holds only a header, for a decrypted file that has no
        /// document yet; the next encryption fills it.
        /// </summary>
        public static void CreateRaldevanHeader(string xpath, int[] otp, string fileName, string tempFolder, string keyHint, string owner, bool hasDecrypted)
        {
            MetaData meta = new MetaData();
            meta.FileName = fileName;
            meta.TempFolder = tempFolder;
            meta.KeyHint = keyHint;
            meta.Owner = owner;
            meta.HasDecrypted = hasDecrypted;
            meta.DateAndTime = DateTime.Now;
            File.WriteAllBytes(xpath, meta.ToBinaryArray(otp));
        }

        /// <summary>
        /// The files (documents and plain files) in dir; empty when dir does not exist.
        /// </summary>
        public static List<MetaData> GetFileListing(string dir, int browserid)
        {
            if (!Directory.Exists(dir))
                return new List<MetaData>();
            return Directory.GetFiles(dir).Select(file => MetaData.Create(file, browserid)).ToList();
        }

        /// <summary>
        /// The documents in dir.
        /// </summary>
        public static List<MetaData> GetDocumentListing(string dir, int browserid)
        {
            return GetFileListing(dir, browserid).Where(meta => meta.Type == FSEntityType.Document).ToList();
        }

        /// <summary>
        /// The folders in dir (their names decoded when dir is in a safe).
        /// </summary>
        public static List<MetaData> GetFolderListing(string dir)
        {
            if (!Directory.Exists(dir))
                return new List<MetaData>();
            int browserid = BrowserManager.FindBrowser(dir + Path.DirectorySeparatorChar);
            return Directory.GetDirectories(dir).Select(folder => MetaData.Create(folder, browserid)).ToList();
        }

        /// <summary>
        /// The files and folders in dir, as found on disk (e.g. an export target).
        /// </summary>
        public static List<MetaData> GetFilesAndFolderListing(string dir)
        {
            List<MetaData> result = GetFolderListing(dir);
            result.AddRange(GetFileListing(dir, -1));
            return result;
        }

        /// <summary>
        /// Counts the documents, folders and plain files under path.
        /// </summary>
        public static RecursiveFileInfo Scan(string path)
        {
            return new BaseTransaction(-1).Scan(path);
        }

        #endregion
    }
}
