using System;
using System.IO;
using System.Text;
using System.Threading;

namespace EvvaNix
{
    /// <summary>
    /// Names of the items stored in a safe. Documents and folders are stored under coded names
    /// (FileName2Code, hex of the UTF-8 name), documents with their extension and PEXT appended,
    /// e.g. "Report.docx" is stored as "5265706f7274.docx.penc".
    /// </summary>
    public static class FileNameManager
    {
        /// <summary>
        /// Extension of an encrypted document.
        /// </summary>
        public static string PEXT = ".penc";

        private static long _lastid = 0;

        public static string FileName2Code(string filename)
        {
            StringBuilder code = new StringBuilder();
            foreach (byte b in Encoding.UTF8.GetBytes(filename))
            {
                code.Append(b.ToString("x2"));
            }
            return code.ToString();
        }

        /// <summary>
        /// Decodes the leading hex part of a coded name and keeps the rest as it is, so a name that
        /// got a suffix on disk (e.g. "446f6373(2)" in the wastebin) reads "Docs(2)".
        /// </summary>
        public static string Code2FileName(string code)
        {
            int length = 0;
            while (length < code.Length && Uri.IsHexDigit(code[length]))
            {
                length++;
            }
            length -= length % 2;
            byte[] bytes = new byte[length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = Convert.ToByte(code.Substring(2 * i, 2), 16);
            }
            return Encoding.UTF8.GetString(bytes) + code.Substring(length);
        }

        /// <summary>
        /// A new ID, unique within this process and over time: the current ticks, made strictly
        /// increasing.
        /// </summary>
        public static string NextID()
        {
            long id;
            long last;
            do
            {
                last = Interlocked.Read(ref _lastid);
                id = Math.Max(DateTime.UtcNow.Ticks, last + 1);
            }
            while (Interlocked.CompareExchange(ref _lastid, id, last) != last);
            return id.ToString();
        }

        /// <summary>
        /// The display name of a stored name: a version or document extension is dropped.
        /// </summary>
        public static string ExtractFilename(string name)
        {
            if (name.EndsWith(".pver"))
            {
                name = Path.GetFileNameWithoutExtension(Path.GetFileNameWithoutExtension(name));
            }
            else if (name.EndsWith(PEXT))
            {
                name = Path.GetFileNameWithoutExtension(name);
            }
            return name;
        }

        /// <summary>
        /// The number of a version file "name.N.pver".
        /// </summary>
        public static int ExtractVersionIndex(string name)
        {
            int index;
            int.TryParse(Path.GetExtension(Path.GetFileNameWithoutExtension(name)).TrimStart('.'), out index);
            return index;
        }

        /// <summary>
        /// The folder that holds (or will hold) the "RaldevanSafe" folder: trailing separators and a
        /// trailing "RaldevanSafe" are dropped, so pruning twice gives the same path.
        /// </summary>
        public static string PruneSafeLocation(string path)
        {
            if (String.IsNullOrEmpty(path))
            {
                return "";
            }
            string root = Path.GetPathRoot(path);
            path = path.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            if (Path.GetFileName(path).Equals("RaldevanSafe", StringComparison.OrdinalIgnoreCase))
            {
                path = Path.GetDirectoryName(path).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            }
            return path.Length == 0 ? root : path;
        }
    }
}
