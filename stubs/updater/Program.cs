// Stand-in for the vendor's updater program, which cannot be had here.
// "updater.exe /justcheck" reads the version file that the safe manager's own update check reads
// (the ProductVersion=a.b.c.d line), compares it with the version of the EvvaNix.exe beside it and
// exits 0 when the offered version is newer, 1 otherwise or on any failure. It installs nothing.
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Reflection;

namespace Updater
{
    static class Program
    {
        const string DefaultUpdateUrl = "http://www.raldevan.example/update/ES4/update_en.txt";

        static int Main(string[] args)
        {
            if (args.Length == 0 || args[0] != "/justcheck")
                return 1;
            try
            {
                string url = ConfigurationManager.AppSettings["UpdateUrl"] ?? DefaultUpdateUrl;
                string exe = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "EvvaNix.exe");
                Version installed = AssemblyName.GetAssemblyName(exe).Version;

                using (WebClient client = new WebClient())
                using (StreamReader reader = new StreamReader(client.OpenRead(url)))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        if (line.StartsWith("ProductVersion="))
                            return new Version(line.Substring("ProductVersion=".Length).Trim()) > installed ? 0 : 1;
                    }
                }
            }
            catch (Exception)
            {
            }
            return 1;
        }
    }
}
