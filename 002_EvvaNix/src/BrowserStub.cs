/*
 * Holds one safe's settings (name, base path, code, owner, timestamps, flags) and turns them into
 * folder paths, a per-safe table of numbers derived from the code, and a pipe-separated record.
 * Folders inside the safe sit under BasePath/RaldevanSafe. Working folders sit in a per-user area
 * named by a hash of BasePath. Path getters create missing folders on demand and return an empty
 * string on failure instead of throwing. The record is written by Serialize and read back by
 * Unserialize, with ten fields in the same order.
 */
using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;

namespace EvvaNix
{
    public class BrowserStub
    {
        /// <summary>
        /// Starts at -1 until the owner assigns a number.
        /// </summary>
        public int ID = -1;
        private string _name = "Raldevan Encryption Suite";
        private string _username = "unknown user";
        private bool _iscreator = true;
        private string _basepath = "";
        private string _safecode = "";
        private string _safecontext = "";
        private string _created = "";
        private string _lastaccess = "";
        /// <summary>
        /// Starts true, so a new stub counts as closed until it is opened.
        /// </summary>
        private bool _closed = true;

        public MainWindow BrowserWindow;
        public System.Threading.Thread TransactionThread;
        public BaseTransaction Transaction;
        public System.Threading.Thread ScanTransactionThread;
        public BaseTransaction ScanTransaction;
        public SearchDialog SearchWindow;

		/// <summary>
		/// Runs the pending transaction synchronously, then drops the reference so a finished
		/// transaction is not kept. It then aborts the stored thread; if that thread is the one
		/// running this method, the abort ends it here.
		/// </summary>
		public void StartTransaction()
		{
			Transaction.Run();

			Transaction = null;
			TransactionThread.Abort();
		}

		/// <summary>
		/// Unlike StartTransaction, this leaves ScanTransaction and its thread in place after Run
		/// returns.
		/// </summary>
		public void StartScanTransaction()
		{
			ScanTransaction.Run();
		}

		public string Name
        {
            get
            {
                return _name;
            }
            set { _name = value; }
		}
		public string Username
		{
			get
			{
				return _username;
			}
			set { _username = value; }
		}
		/// <summary>
		/// Recomputed from Username on every read, so changing Username changes the ID.
		/// </summary>
		public string UserID
		{
			get
			{
				return ConfigurationManager.HashString(Username);
			}
		}

        public bool IsCreator
        {
            get { return _iscreator; }
            set { _iscreator = value; }
        }

        public string BasePath
        {
            get { return _basepath; }
            set { _basepath = value; }
        }
        public string SafeCode
        {
            get
            {
				return _safecode;
            }
            set { _safecode = value; }
        }

        private bool _isdefault = false;
        public bool IsDefault
        {
            get { return _isdefault; }
            set { _isdefault = value; }
        }

		public string SafeContext
		{
			get
			{
				return _safecontext;
			}
			set { _safecontext = value; }
		}

		public string Created
		{
			get
			{
				return _created;
			}
			set { _created = value; }
		}
		public string LastAccess
		{
			get
			{
				return _lastaccess;
			}
			set { _lastaccess = value; }
		}

		private bool _deleted = false;
		public bool Deleted
		{
			get { return _deleted; }
			set { _deleted = value; }
		}

        private bool _erased = false;
        public bool Erased
        {
            get { return _erased; }
            set { _erased = value; }
        }

        public bool Closed
        {
            get { return _closed; }
            set { _closed = value; }
        }

        /// <summary>
        /// Built on first read and then cached; setting SafeCode later does not rebuild it.
        /// </summary>
        private int[] _textotp;
        public int[] TextOTP
        {
            get
            {
                if (_textotp == null)
                {
                    _textotp = CreateOTP(SafeCode);
                }
                return _textotp;
            }
        }

        /// <summary>
        /// Returns 512 values: 32 rounds over the 16 MD5 bytes of the key plus a fixed suffix.
        /// Entry id is hash byte id % 16 XOR mask[id / 16] XOR id. For example, entry 17 uses hash
        /// byte 1, mask entry 1 and position 17.
        /// </summary>
        private int[] CreateOTP(string key)
        {
            int[] OTP = new int[512];
            MD5 md5 = System.Security.Cryptography.MD5.Create();
            byte[] b = md5.ComputeHash(ASCIIEncoding.Default.GetBytes(key + "OTP_SALT_PLACEHOLDER"));
            int[] mask = new int[32];

            int id = 0;
            for(int j = 0; j < 32; ++j)
            {
                for(int i = 0; i < 16; ++i)
                {
                    OTP[id] = b[i] ^ mask[j] ^ id;
                    ++id;
                }
            }
            return OTP;
        }

        public string KeyHint()
        {
            return ConfigurationManager.KeyHint(SafeCode);
        }

        /// <summary>
        /// Returns the per-user working folder, or "" if anything throws.
        /// </summary>
        public string UserProfileDirectory
        {
            get
            {
                try
                {
                    string user_profile_dir;
                    // A local installation uses RaldevanSafe under the current directory, and this
                    // branch does not create it.
                    if (Program.LocalInstallation)
                    {
                        string target = Path.GetFullPath(".");
                        user_profile_dir = Path.Combine(target, "RaldevanSafe");
                    }
                    else
                    {
                        user_profile_dir = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                        user_profile_dir = Path.Combine(user_profile_dir, "Raldevan Encryption Suite");
                        if (!Directory.Exists(user_profile_dir))
                        {
                            Directory.CreateDirectory(user_profile_dir);
                        }
                        // The subfolder name is the 32-character hash of BasePath, so each safe
                        // gets its own folder and the same path always maps to the same folder.
                        user_profile_dir = Path.Combine(user_profile_dir, GetTempDirName(BasePath));
                        if (!Directory.Exists(user_profile_dir))
                        {
                            Directory.CreateDirectory(user_profile_dir);
                        }
                    }
                    return user_profile_dir;
                }
                catch
                {
                }
                return "";
            }
        }

        /// <summary>
        /// Returns BasePath/RaldevanSafe only if it already exists; it never creates it. If it is
        /// missing or the check throws, a visible browser window is shut down and "" is returned,
        /// so callers must treat "" as "safe not available".
        /// </summary>
        public string BaseDirectory
        {
            get
            {
                try
                {
                    string basedir = Path.Combine(BasePath, "RaldevanSafe");
                    if (!Directory.Exists(basedir))
                    {
                        if (null == BrowserWindow)
                        {
                            return "";
                        }
                        else if (null != BrowserWindow)
                        {
                            if (BrowserWindow.Visible)
                            {
                                BrowserWindow.Shutdown();
                            }
                        }
                        return "";
                    }
                    return basedir;
                }
                catch
                {
                    if (null == BrowserWindow)
                    {
                        return "";
                    }
                    else if (null != BrowserWindow)
                    {
                        if (BrowserWindow.Visible)
                        {
                            BrowserWindow.Shutdown();
                        }
                    }
                    return "";
                }
            }
        }

        public string DataDirectory
        {
            get
            {
                try
                {
                    // Directory.Exists("") is false, so a missing safe returns "" here. Each read
                    // of BaseDirectory can trigger the window shutdown again.
                    if (!Directory.Exists(BaseDirectory)) { return ""; }
                }
                catch
                {
                    return "";
                }
                try
                {
                    // Reads BaseDirectory a second time; the folder could vanish between the two
                    // reads, and the catch then returns "".
                    string datadir = Path.Combine(BaseDirectory, "Data");
                    if (!Directory.Exists(datadir))
                    {
                        Directory.CreateDirectory(datadir);
                    }
                    return datadir;
                }
                catch
                {
                    return "";
                }
            }
        }

        public string PasswordDirectory
        {
            get
            {
                try
                {
                    if (!Directory.Exists(BaseDirectory)) { return ""; }
                }
                catch
                {
                    return "";
                }
                try
                {
                    // Same pattern as DataDirectory: the safe must exist, and only the Passwords
                    // subfolder is created on demand.
                    string passworddir = Path.Combine(BaseDirectory, "Passwords");
                    if (!Directory.Exists(passworddir))
                    {
                        Directory.CreateDirectory(passworddir);
                    }
                    return passworddir;
                }
                catch
                {
                    return "";
                }
            }
        }

        public string WastebinDirectory
        {
            get
            {
                try
                {
                    if (!Directory.Exists(BaseDirectory)) { return ""; }
                }
                catch
                {
                    return "";
                }
                try
                {
                    // Same pattern, for the WBin subfolder inside the safe.
                    string recycledir = Path.Combine(BaseDirectory, "WBin");
                    if (!Directory.Exists(recycledir))
                    {
                        Directory.CreateDirectory(recycledir);
                    }
                    return recycledir;
                }
                catch
                {
                    return "";
                }
            }
        }

        public string TempDirectory
        {
            get
            {
                try
                {
                    // If UserProfileDirectory returned "", Path.Combine yields the relative path
                    // "Temp", so the folder is created under the current directory.
                    string tempdir = Path.Combine(UserProfileDirectory, "Temp");
                    if (!Directory.Exists(tempdir))
                    {
                        Directory.CreateDirectory(tempdir);
                    }
                    return tempdir;
                }
                catch
                {
                    return "";
                }
            }
        }

        public string ReadOnlyTempDirectory
        {
            get
            {
                try
                {
                    // Same as TempDirectory but with the ROTemp subfolder; the same "" fallback
                    // applies.
                    string tempdir = Path.Combine(UserProfileDirectory, "ROTemp");
                    if (!Directory.Exists(tempdir))
                    {
                        Directory.CreateDirectory(tempdir);
                    }
                    return tempdir;
                }
                catch
                {
                    return "";
                }
            }
        }

        public string ImportDirectory
        {
            get
            {
                try
                {
                    // Import subfolder of the per-user working folder, created on demand.
                    string importdir = Path.Combine(UserProfileDirectory, "Import");
                    if (!Directory.Exists(importdir))
                    {
                        Directory.CreateDirectory(importdir);
                    }
                    return importdir;
                }
                catch
                {
                    return "";
                }    
            }
        }

        public string OutlookDirectory
        {
            get
            {
                try
                {
                    // Outlook subfolder of the per-user working folder, created on demand.
                    string outlookdir = Path.Combine(UserProfileDirectory, "Outlook");
                    if (!Directory.Exists(outlookdir))
                    {
                        Directory.CreateDirectory(outlookdir);
                    }
                    return outlookdir;
                }
                catch
                {
                    return "";
                }
            }
        }

        public string TempDirName
        {
            get
            {
                return GetTempDirName(BasePath);
            }
        }

        /// <summary>
        /// Maps any path to its own hashed subfolder under TempDirectory and creates it. Unlike the
        /// getters above, exceptions from CreateDirectory reach the caller.
        /// </summary>
        public string GetTempDir(string path)
        {
            string dir = Path.Combine(TempDirectory, GetTempDirName(path));
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            return dir;
        }
        /// <summary>
        /// MD5 of the path's bytes in the system default encoding, written as two uppercase hex
        /// digits per byte. The result is always 32 characters; a byte of 0x0A, for example,
        /// becomes "0A". A null path throws.
        /// </summary>
        private string GetTempDirName(string path)
        {
            MD5 md5 = MD5CryptoServiceProvider.Create();
            byte[] pathbytes = ASCIIEncoding.Default.GetBytes(path);
            byte[] filebytes = md5.ComputeHash(pathbytes);
            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < filebytes.Length; i++)
            {
                sb.Append(filebytes[i].ToString("X2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Writes ten fields separated by '|'. Booleans become "True" or "False". A '|' inside any
        /// field would shift every later field when Unserialize reads the record back. ID, Erased
        /// and Closed are not stored.
        /// </summary>
        public string Serialize()
        {
            string format = "{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|{9}";
            return string.Format(format, Name, BasePath, SafeCode, IsDefault.ToString(), Created, LastAccess, Username, IsCreator, Deleted, SafeContext);
        }
        /// <summary>
        /// Fields are read by position, and any trailing field that is absent leaves the current
        /// value untouched, so shorter records still load.
        /// </summary>
        public void Unserialize(string datastr)
        {
            string[] param = datastr.Split(new char[] { '|' });
            if (param.Length > 0)
            {
                Name = param[0];
            }
            if (param.Length > 1)
            {
                BasePath = param[1];
            }
            if (param.Length > 2)
            {
                SafeCode = param[2];
            }
            if (param.Length > 3)
            {
                // Convert.ToBoolean accepts only "true" or "false" in any letter case; other text
                // throws FormatException.
                IsDefault = Convert.ToBoolean(param[3]);
            }
            if (param.Length > 4)
            {
                Created = param[4];
            }
            if (param.Length > 5)
            {
                LastAccess = param[5];
            }
            if (param.Length > 6)
            {
                Username = param[6];
            }
            if (param.Length > 7)
            {
                IsCreator = Convert.ToBoolean(param[7]);
            }
            if (param.Length > 8)
            {
                Deleted = Convert.ToBoolean(param[8]);
            }
			if (param.Length > 9)
			{
				SafeContext = param[9];
			}
            // Runs after parsing, so a local installation always replaces the stored BasePath with
            // the current directory.
            if (Program.LocalInstallation)
            {
                BasePath = Path.GetFullPath(".");
            }
        }
    }
}
