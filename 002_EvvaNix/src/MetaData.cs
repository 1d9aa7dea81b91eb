using System;
using System.IO;
using System.Text;

namespace EvvaNix
{
    /// <summary>
    /// Describes an item: an encrypted document of a safe, a plain file or a folder.
    /// A document file starts with a 512-byte header (ToBinaryArray) that holds its real name and
    /// state, obfuscated with the safe's TextOTP; the encrypted content follows.
    /// Stored names: a folder "Docs" of a safe is stored as FileName2Code("Docs"); a document
    /// "Report.docx" as XName + "." + Extension + PEXT, with XName = FileName2Code("Report").
    /// </summary>
    public class MetaData
    {
        public const int HeaderSize = 512;
        private const string HeaderTag = "RALDEVAN";

        public FSEntityType Type = FSEntityType.File;
        public string FileName = "";
        public string Name = "";
        public string Extension = "";
        public string FilePath = "";
        public string XName = "";
        public string XFileName = "";
        public string XFilePath = "";
        public string TempFolder = "";
        public string KeyHint = "";
        public string Owner = "";
        public bool HasDecrypted = false;
        public string Description = "";
        public long Size = 0;
        public DateTime DateAndTime = DateTime.MinValue;

        public string TempFilePath
        {
            get { return Path.Combine(TempFolder, FileName); }
        }

        public string DateAndTimeStr
        {
            get { return DateAndTime.ToShortDateString() + " " + DateAndTime.ToShortTimeString(); }
        }

        /// <summary>
        /// Describes the item at path; the header of a document of a listed safe is read with the
        /// key of the safe whose folder holds it.
        /// </summary>
        public static MetaData Create(string path)
        {
            return Create(path, BrowserManager.FindBrowser(path));
        }

        /// <summary>
        /// Describes the item at path, an item of the safe browserid (its folder names are coded, a
        /// document's header is read with its TextOTP) or, for -1, an item outside the safes.
        /// </summary>
        public static MetaData Create(string path, int browserid)
        {
            MetaData meta = new MetaData();
            string name = Path.GetFileName(path);
            string directory = Path.GetDirectoryName(path);
            if (Directory.Exists(path))
            {
                meta.Type = FSEntityType.Folder;
                meta.FileName = meta.Name = browserid < 0 ? name : FileNameManager.Code2FileName(name);
                meta.XName = meta.XFileName = FileNameManager.FileName2Code(meta.FileName);
                meta.XFilePath = meta.FilePath = path;
                meta.DateAndTime = Directory.GetLastWriteTime(path);
                return meta;
            }
            if (name.EndsWith(FileNameManager.PEXT) && File.Exists(path))
            {
                meta.Type = FSEntityType.Document;
                meta.XFileName = name;
                meta.XFilePath = path;
                string stored = name.Substring(0, name.Length - FileNameManager.PEXT.Length);
                meta.Extension = Path.GetExtension(stored).TrimStart('.');
                meta.XName = Path.GetFileNameWithoutExtension(stored);
                meta.Size = Math.Max(0, new FileInfo(path).Length - HeaderSize);
                meta.DateAndTime = File.GetLastWriteTime(path);
                if (browserid < 0 || !meta.ReadHeader(path, BrowserManager.Browsers[browserid].TextOTP))
                {
                    meta.FileName = FileNameManager.Code2FileName(meta.XName) + (meta.Extension.Length > 0 ? "." + meta.Extension : "");
                }
                meta.Name = meta.FileName;
                meta.FilePath = Path.Combine(directory, meta.FileName);
                return meta;
            }
            meta.Type = FSEntityType.File;
            meta.FileName = meta.Name = name;
            meta.FilePath = path;
            meta.Extension = Path.GetExtension(name).TrimStart('.');
            meta.XName = FileNameManager.FileName2Code(Path.GetFileNameWithoutExtension(name));
            meta.XFileName = meta.XName + (meta.Extension.Length > 0 ? "." + meta.Extension : "") + FileNameManager.PEXT;
            meta.XFilePath = Path.Combine(directory, meta.XFileName);
            if (File.Exists(path))
            {
                meta.Size = new FileInfo(path).Length;
                meta.DateAndTime = File.GetLastWriteTime(path);
            }
            return meta;
        }

        /// <summary>
        /// The 512-byte header of a document: the fields as lines of UTF-8 text (the description
        /// last, cut to fit), padded with zeros, each byte XOR the OTP.
        /// </summary>
        public byte[] ToBinaryArray(int[] otp)
        {
            string text = String.Join("\n", new string[] { HeaderTag, FileName, TempFolder, KeyHint, Owner,
                HasDecrypted.ToString(), Size.ToString(), DateAndTime.Ticks.ToString(), Description });
            byte[] header = new byte[HeaderSize];
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            Array.Copy(bytes, header, Math.Min(bytes.Length, HeaderSize));
            for (int i = 0; i < HeaderSize; i++)
            {
                header[i] = (byte)(header[i] ^ otp[i]);
            }
            return header;
        }

        private bool ReadHeader(string path, int[] otp)
        {
            try
            {
                return ReadHeader(ReadHeaderBytes(path), otp);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The first 512 bytes of a document (fewer when the file is shorter).
        /// </summary>
        private static byte[] ReadHeaderBytes(string path)
        {
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                byte[] header = new byte[Math.Min(HeaderSize, fs.Length)];
                int read = 0;
                int count;
                // A file that shrinks while it is read ends the loop; the header then fails its check.
                while (read < header.Length && (count = fs.Read(header, read, header.Length - read)) > 0)
                {
                    read += count;
                }
                return header;
            }
        }

        private bool ReadHeader(byte[] header, int[] otp)
        {
            if (header.Length < HeaderSize)
            {
                return false;
            }
            for (int i = 0; i < HeaderSize; i++)
            {
                header[i] = (byte)(header[i] ^ otp[i]);
            }
            string[] fields = Encoding.UTF8.GetString(header).TrimEnd('\0').Split(new char[] { '\n' }, 9);
            if (fields.Length < 9 || !fields[0].Equals(HeaderTag))
            {
                return false;
            }
            FileName = fields[1];
            TempFolder = fields[2];
            KeyHint = fields[3];
            Owner = fields[4];
            HasDecrypted = Convert.ToBoolean(fields[5]);
            Size = Convert.ToInt64(fields[6]);
            DateAndTime = new DateTime(Convert.ToInt64(fields[7]));
            Description = fields[8];
            return true;
        }

        /// <summary>
        /// Writes this document's header over the first 512 bytes of its file.
        /// </summary>
        public void WriteHeader(int[] otp)
        {
            using (FileStream fs = new FileStream(XFilePath, FileMode.Open, FileAccess.Write, FileShare.ReadWrite))
            {
                fs.Write(ToBinaryArray(otp), 0, HeaderSize);
            }
        }

        /// <summary>
        /// A size with the fitting unit, e.g. "512 Bytes", "12.3 KB", "4.56 MB".
        /// </summary>
        public static string ToFormattedSizeString(long size)
        {
            if (size < 1024)
            {
                return size + " Bytes";
            }
            string[] units = { "KB", "MB", "GB", "TB" };
            double value = size;
            int unit = -1;
            while (value >= 1024 && unit < units.Length - 1)
            {
                value /= 1024;
                unit++;
            }
            return value.ToString(value < 10 ? "0.00" : value < 100 ? "0.0" : "0") + " " + units[unit];
        }

        /// <summary>
        /// A size in megabytes with two decimals, e.g. "1.25 MB".
        /// </summary>
        public static string ToMBSizeString(long size)
        {
            return (size / 1048576.0).ToString("0.00") + " MB";
        }

        /// <summary>
        /// A size in whole kilobytes, rounded up, e.g. "13 KB".
        /// </summary>
        public static string ToSizeString(long size)
        {
            return ((size + 1023) / 1024).ToString("#,0") + " KB";
        }
    }
}
