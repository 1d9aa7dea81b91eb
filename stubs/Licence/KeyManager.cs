// Stand-in for the vendor's licence library (Raldevan.KeyManager), which cannot be had here.
// It is a licence check that always refuses: it accepts no key and makes none.
// 002_EvvaNix and 003_RegisterProtectorion both compile this file.
using System;

namespace Raldevan
{
    public class RaldevanLicense
    {
        public string Owner { get; set; } = "";
        public string Key { get; set; } = "";
        public int NumUsers { get; set; }

        public bool Valid
        {
            get { return false; }
        }
    }

    public static class KeyManager
    {
        /// <summary>Reads a key file; the stand-in accepts none, so the licence is never valid.</summary>
        public static RaldevanLicense Verify(string keyFilePath)
        {
            return new RaldevanLicense();
        }

        /// <summary>Checks owner and key; the stand-in refuses every pair.</summary>
        public static bool Verify(ref RaldevanLicense license)
        {
            return false;
        }

        /// <summary>Writes a key file; the stand-in makes no keys.</summary>
        public static void Generate(string owner, string keyFilePath, int numUsers)
        {
            throw new InvalidOperationException("The licence stand-in makes no keys.");
        }
    }
}
