using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Microsoft.CSharp;
using Xunit;

namespace Suite.Tests
{
    /// <summary>L1: the launcher starts the suite with the argument that the update check decides.</summary>
    public class LauncherTests
    {
        /// <summary>Lays out the launcher and the updater beside a recording EvvaNix.exe of version 4.0.0.0.</summary>
        static string LayOut()
        {
            string dir = Programs.NewFolder();
            foreach (string exe in new[] { "CheckUpdateConnect.exe", "updater.exe" })
                File.Copy(Path.Combine(Programs.BuildDir, exe), Path.Combine(dir, exe));
            // The compiled program writes its arguments, joined by spaces, to started.txt in its
            // working directory, so the test can see how the launcher started it.
            CompilerParameters options = new CompilerParameters { GenerateExecutable = true, OutputAssembly = Path.Combine(dir, "EvvaNix.exe") };
            CompilerResults built = new CSharpCodeProvider().CompileAssemblyFromSource(options,
                "[assembly: System.Reflection.AssemblyVersion(\"4.0.0.0\")] class P { static void Main(string[] a) { " +
                "System.IO.File.WriteAllText(\"started.txt\", string.Join(\" \", a)); } }");
            Assert.Empty(built.Errors);
            return dir;
        }

        static string StartedWith(string dir, string proxy)
        {
            string output;
            Programs.Run(Path.Combine(dir, "CheckUpdateConnect.exe"), "", dir, new Dictionary<string, string> { { "http_proxy", proxy } }, out output);
            string started = Path.Combine(dir, "started.txt");
            // The launcher's exit code is ignored and the file is polled for up to 200 × 100 ms =
            // 20 s, because the started program may write only after the launcher has exited; the
            // extra 200 ms gives that write time to finish.
            for (int i = 0; i < 200 && !File.Exists(started); i++) Thread.Sleep(100);
            Thread.Sleep(200);
            return File.ReadAllText(started);
        }

        [Fact]
        public void OfflineStartsTheSuiteWithForceshow()
        {
            // The proxy points at a loopback port that nothing in this test serves, so the update
            // page cannot be fetched.
            Assert.Equal("forceshow", StartedWith(LayOut(), "http://127.0.0.1:9/"));
        }

        [Theory]
        [InlineData("ProductVersion=4.1.0.0", "update")]
        [InlineData("ProductVersion=4.0.0.0", "forceshow")]
        public void OnlineTheUpdaterDecidesBetweenUpdateAndForceshow(string versionLine, string expected)
        {
            using (FakeWeb web = new FakeWeb())
            {
                web.Pages["/update/ES4/update_en.txt"] = "[Update]\r\n" + versionLine + "\r\n";
                Assert.Equal(expected, StartedWith(LayOut(), web.ProxyUrl));
            }
        }
    }
}
