/*
 * Keeps one PasswordSafeDialog for the whole process and moves its content between that window and
 * encrypted .ppdf files. Initialize sets the dialog's language and then loads the default safe
 * file, so it should run before the window is first shown. Saves and loads go through FileManager
 * with either the configured keyphrase or one passed in, and read failures end in a message box
 * rather than an exception.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace EvvaNix
{
	public static class PasswordSafeManager
	{
		#region Manage the window
		
		public static void Initialize()
		{
			SafeWindow.InitializeLanguage();
			LoadFromDisk();
		}
				
		/// <summary>
		/// Restores a minimized window first, then brings an already visible window to the front
		/// instead of showing it again.
		/// </summary>
		public static void Show()
		{
			if (SafeWindow.WindowState == FormWindowState.Minimized)
				SafeWindow.WindowState = FormWindowState.Normal;
			
			if (SafeWindow.Visible)
			{
				SafeWindow.Activate();
				return;
			}
			
			SafeWindow.Show();
		}

		public static void Hide()
		{
			SafeWindow.Hide();
		}
		
		public static void HideButtons(bool mode)
		{
			SafeWindow.HideButtons(mode);
		}
		
		public static PasswordSafeDialog SafeWindow
		{
			get { return _passwordsafedialog; }
		}
		#endregion 
		
		#region Read & Write to the disk
		
		/// <summary>
		/// Keeps one earlier copy: data1.ppdf is deleted, the current data0.ppdf is renamed to
		/// data1.ppdf, and the new content is written as data0.ppdf with the configured keyphrase.
		/// </summary>
		public static void SafeToDisk()
		{
			string content = SafeWindow.GetPWFileContent();
			string filename = Path.Combine(PathFactory.PasswordDirectory,"data0.ppdf");
			string backup = Path.Combine(PathFactory.PasswordDirectory,"data1.ppdf");
			
			// Backup previous version
			if (File.Exists(backup)) File.Delete(backup);
			if (File.Exists(filename))
				File.Move(filename,backup);
			
			FileManager.WritePPDF(filename, content,ConfigurationManager.Keyphrase);
		}
		
		public static void SafeToDisk(string path,string keyphrase,bool unencrypted)
		{
			string content;
			
			// Plain export ignores keyphrase and swaps the extension, so "C:\x\safe.ppdf" becomes
			// "C:\x\safe.txt".
			if (unencrypted)
			{
				content = SafeWindow.GetTextFileContent();
				File.WriteAllText(Path.Combine(Path.GetDirectoryName(path),Path.GetFileNameWithoutExtension(path) + ".txt"),content);
				return;
			}
			
			content = SafeWindow.GetPWFileContent();
			FileManager.WritePPDF(path, content,keyphrase); 
		}
		
		
		public static void LoadFromDisk()
		{
			string filename = Path.Combine(PathFactory.PasswordDirectory,"data0.ppdf");
			
			// With no saved file the dialog keeps its current content; a read or decrypt failure
			// is reported.
			if (!File.Exists(filename)) return;
			
			try
			{
				string[] result = FileManager.ReadPPDF(filename,ConfigurationManager.Keyphrase);
				SafeWindow.SetPWFileContent(result);
			}
			catch (Exception) { ShowReadError(filename); }
		}

		public static void LoadFromDisk(string path,string keyphrase)
		{
			if (!File.Exists(path)) return;
			
			try
			{
				string[] result = FileManager.ReadPPDF(path,keyphrase);
				SafeWindow.SetPWFileContent(result);
			}
			catch (Exception) { ShowReadError(path); }
		}
		
		/// <summary>
		/// Same read as LoadFromDisk, but the entries go to SyncPWFileContent instead of replacing
		/// the dialog content.
		/// </summary>
		public static void Sync(string path,string keyphrase)
		{
			if (!File.Exists(path)) return;
			
			try
			{
				string[] result = FileManager.ReadPPDF(path,keyphrase);
				SafeWindow.SyncPWFileContent(result);
			}
			catch (Exception) { ShowReadError(path); }
		}

		private static void ShowReadError(string path)
		{
			MessageBox.Show(string.Format(Program.LA.TRANFileNotAccessible, path), Program.LA.ERRProtectorionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
		
		#endregion
		
		#region Fields 
		
		private static PasswordSafeDialog _passwordsafedialog = new PasswordSafeDialog();
		#endregion 
		
	}
}
