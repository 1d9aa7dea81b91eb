/*
 * Picks how to launch EvvaNix.exe: "forceshow" if the probe URL can't be opened or updater.exe
 * /justcheck exits nonzero (or fails to start, giving -1), otherwise "update".
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;

namespace CheckUpdateConnect
{
	class Program
	{
		public static bool CheckForInternetConnection()
		{
			// Any failure to open the URL, whatever the cause, counts as no connection.
			try
			{
				using (var client = new WebClient())
					using (client.OpenRead("http://www.vendor-site.example"))
						return true;
			}
			catch
			{
				return false;
			}
		}

		public static int StartProcess(string executable, string param, bool waitforexit)
		{
			try
			{
				// Relative paths resolve against the current working directory, not the
				// executable's folder.
				string fullpath = Path.GetFullPath(executable);
				ProcessStartInfo processinfo = new ProcessStartInfo(fullpath);
				processinfo.UseShellExecute = true;
				processinfo.ErrorDialog = true;
				processinfo.Arguments = param;

				using (Process proc = Process.Start(processinfo))
				{
					if (waitforexit)
					{
						proc.WaitForExit();
						return proc.ExitCode;
					}
				}
			}
			catch (Exception)
			{
				return -1;
			}
			// Also returned when not waiting, so 0 then means only that the start didn't throw.
			return 0;
		}

		static void Main(string[] args)
		{
			if (CheckForInternetConnection() == false)
			{
				StartProcess(@".\EvvaNix.exe", "forceshow", false);
				return;
			}
			if (StartProcess(@".\updater.exe", "/justcheck", true) == 0)
			{
				StartProcess(@".\EvvaNix.exe", "update", false);
				return;
			}
			StartProcess(@".\EvvaNix.exe", "forceshow", false);
		}
	}
}
