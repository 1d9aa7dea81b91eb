/*
 * Builds the folder layout under one base folder named RaldevanSafe, placed in the working
 * directory for a local installation and in the user's local application data otherwise. Most
 * directory getters create their folder on first access and return an empty string if anything
 * throws, so callers get "" instead of an exception. File paths and the transaction extension are
 * built from these getters, and the volume helpers report drive details for a given path.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace EvvaNix
{
	public static class PathFactory
	{				
		#region Base paths 
			
		public static string InstallDirectory		// installations directory
		{
			get
			{
				try 
				{
					return System.IO.Path.GetFullPath(".");
				}
				catch (Exception) {}
				
				return "";
			}
		}

		/// <summary>
		/// Creates the base and RaldevanSafe folders ahead of time; every failure is swallowed, so
		/// it reports nothing to the caller.
		/// </summary>
		public static void CheckBaseDirectory()
		{
			// check basedir.
			try
			{
				string basedir = "";
				
				if (Program.LocalInstallation)
					basedir = System.IO.Path.GetFullPath(".");
				else
					basedir = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
						
				if (!Directory.Exists(basedir)) 
					Directory.CreateDirectory(basedir);
				
				string legacy_dir = "";
				
				try
				{
					legacy_dir = Path.Combine(basedir, "RaldevanSafe");
					if (!Directory.Exists(legacy_dir))
						Directory.CreateDirectory(legacy_dir);
				}
				catch (Exception) {}
			}
			catch (Exception) {}
		}
		
		/// <summary>
		/// For a local installation run from "C:\App" this returns "C:\App\RaldevanSafe"; the other
		/// directory getters combine with this value, so each of them inherits its choice.
		/// </summary>
		public static string BaseDirectory		// Application working directory
		{
			get
			{
				try 
				{
					string basedir = "";
					
					if (Program.LocalInstallation)
						basedir = System.IO.Path.GetFullPath(".");
					else
						basedir = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
					
					string dir = Path.Combine(basedir, "RaldevanSafe");
					if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
					return dir;
				}
				catch (Exception)
				{
				}
				
				return "";
			}
		}
		
		public static string DataDirectory      // Directory with password chest & archive
		{
			get
			{
				try
				{
					string dir = Path.Combine(BaseDirectory, "Data");
					if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
					return dir;
				}
				catch (Exception) {}
				
				return "";
			}
		}
		
		public static string TempDirectory    // Directory for temporary files
		{
			get
			{
				try
				{
					string dir = Path.Combine(BaseDirectory, "Temp");
					if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
					return dir;
				}
				catch (Exception) {}
				
				return "";
			}
		}
		
		/// <summary>
		/// Directory with password safe files.
		/// </summary>
		public static string PasswordDirectory
		{
			// Resolves to BaseDirectory plus "Safe"; PasswordSafeManager keeps data0.ppdf and
			// data1.ppdf here.
			get
			{
				try
				{
					string dir = Path.Combine(BaseDirectory, "Safe");
					if (!Directory.Exists(dir)) 
						Directory.CreateDirectory(dir);
					
					return dir;
				}
				catch (Exception) {}
				
				return "";
			}
		}
			
		/// <summary>
		/// Directory with password safe files.
		/// </summary>
		public static string SyncDirectory
		{
			// Unlike PasswordDirectory, this always points under local application data, ignores
			// the local-installation setting and does not create the folder.
			get
			{
				try
				{
					return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),@"RaldevanSafe\Safe");
				}
				catch (Exception) {}
				
				return "";
			}
		}

		/// <summary>
		/// deleted oder wiederhergestellte Daten
		/// </summary>
		public static string WastebinDirectory      
		{
			get
			{
				try
				{
					string dir = Path.Combine(BaseDirectory, "Wastebin");
					if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
					return dir;
				}
				catch (Exception) {}
				
				return "";
			}
		}

		public static string ConfigurationDirectory   //  config file
		{
			get
			{
				try
				{
					string dir = Path.Combine(BaseDirectory, "Etc");
					if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
					return dir;
				}
				catch (Exception) {}
				
				return "";
			}
		}
		
		#endregion 
		
		#region Files 
		
		public static string ConfigurationPath
		{
			get { return Path.Combine(ConfigurationDirectory, "raldevan.conf"); }
		}
		
		public static string DescriptionCachePath
		{
			get { return Path.Combine(ConfigurationDirectory, "cache.conf"); }
		}
		
		#endregion 
		
		#region Files extensions 
		
		public static string TransactionFileExtension
		{
			// The extension comes from ConfigurationManager.KeyHint applied to the data folder; if
			// it returned "abc", this gives ".abc", TransactionFileFilter gives "*.abc" and
			// TransactionFilePath ends in "Temp\transaction.abc".
			get { return "." + ConfigurationManager.KeyHint(DataDirectory); }
		}
		
		public static string TransactionFileFilter
		{
			get { return "*." + ConfigurationManager.KeyHint(DataDirectory); }
		}
		
		#endregion 
		
		public static string TransactionFilePath
		{
			get { return Path.Combine(TempDirectory, "transaction" + TransactionFileExtension); } 
		}
		
		
		// *** Volume informations ***
		
		public static string GetVolumeSize(string path)
		{
			// The drive is taken from Path.GetPathRoot, so path must carry a root such as a drive
			// letter; the byte count is formatted by MetaData.ToFormattedSizeString.
			DriveInfo drive = new DriveInfo(Path.GetPathRoot(path));
			
			return MetaData.ToFormattedSizeString(drive.TotalSize);
		}
		
		public static string GetFreeSize(string path)
		{
			DriveInfo drive = new DriveInfo(Path.GetPathRoot(path));
			
			// TotalFreeSpace counts all free bytes on the volume, not just what the current user's
			// quota allows.
			return MetaData.ToFormattedSizeString(drive.TotalFreeSpace);
		}
		
		public static string GetFilesystemName(string path)
		{
			DriveInfo drive = new DriveInfo(Path.GetPathRoot(path));
			return drive.DriveFormat;
		}

	}
}
