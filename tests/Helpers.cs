using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Suite.Tests
{
    /// <summary>Runs window code on its own STA thread and answers the modal windows it opens.</summary>
    static class Ui
    {
        /// <summary>
        /// Runs body on the one window thread of the tests, where every window must be made. It is
        /// one thread for all tests because Mono's window synchronization context marshals to the
        /// thread that first made a window.
        /// </summary>
        public static void Run(Action body)
        {
            if (Thread.CurrentThread == thread)
            {
                body();
                return;
            }
            Exception error = null;
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                work.Add(() =>
                {
                    try { body(); } catch (Exception e) { error = e; }
                    done.Set();
                });
                if (!done.WaitOne(90000))
                {
                    // A window left open for ever: later tests get a window thread of their own.
                    StartThread(work);
                    throw new TimeoutException("UI thread did not finish");
                }
            }
            if (error != null) throw new Exception("UI thread failed: " + error.Message, error);
        }

        static Thread thread;
        static readonly System.Collections.Concurrent.BlockingCollection<Action> work = StartThread(new System.Collections.Concurrent.BlockingCollection<Action>());

        static System.Collections.Concurrent.BlockingCollection<Action> StartThread(System.Collections.Concurrent.BlockingCollection<Action> queue)
        {
            thread = new Thread(() =>
            {
                // As under Application.Run: work finished in the background comes back to this thread.
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                foreach (Action body in queue.GetConsumingEnumerable()) body();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return queue;
        }

        /// <summary>The text a window shows: a message box's message or question, otherwise its title.</summary>
        public static string TextOf(Form form)
        {
            FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            PropertyInfo question = form.GetType().GetProperty("QText");
            return message != null ? (string)message.GetValue(form) : question != null ? (string)question.GetValue(form) : form.Text;
        }

        /// <summary>How often the free edition's question was shown (and answered "free use").</summary>
        public static int FreeEditionQuestions = 0;

        /// <summary>
        /// Runs body while answering the modal windows it opens, in order, with the given answers
        /// (a window beyond them is cancelled). Returns the texts of the windows seen; an answer
        /// that fails (e.g. an assertion about its window) fails the call.
        /// </summary>
        public static List<string> Answering(Action body, params Action<Form>[] answers)
        {
            List<string> seen = new List<string>();
            HashSet<Form> handled = new HashSet<Form>();
            Exception failure = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().ToArray().FirstOrDefault(f => f.Modal && f.Visible && !handled.Contains(f));
                if (form == null) return;
                handled.Add(form);
                // A window shown again later (the same instance) counts as new.
                form.VisibleChanged += (o, a) => { if (!form.Visible) handled.Remove(form); };
                if (form.GetType().Name == "AskFreeUserDialog")
                {
                    // The free edition's random question: answered "free use", counted apart.
                    FreeEditionQuestions++;
                    ((RadioButton)form.Controls.Find("FreeUseRadioButton", true).Single()).Checked = true;
                    form.DialogResult = DialogResult.OK;
                    return;
                }
                seen.Add(TextOf(form));
                Action<Form> answer = seen.Count <= answers.Length ? answers[seen.Count - 1] : Press(DialogResult.Cancel);
                // Answered after this tick, so that a window the answer opens is answered too.
                form.BeginInvoke(new Action(() =>
                {
                    try { answer(form); }
                    catch (Exception error)
                    {
                        failure = failure ?? error;
                        form.DialogResult = DialogResult.Cancel;
                    }
                }));
            };
            timer.Start();
            try { body(); }
            finally { timer.Stop(); timer.Dispose(); }
            if (failure != null) throw new Exception("An answer failed: " + failure.Message, failure);
            return seen;
        }

        /// <summary>
        /// Waits for a window of type T that a program shows on a thread of its own, closes it and
        /// returns whether it appeared.
        /// </summary>
        public static bool CloseOtherThreadsWindow<T>() where T : Form
        {
            for (int i = 0; i < 50; i++)
            {
                Thread.Sleep(100);
                Form form = Application.OpenForms.Cast<Form>().ToArray().OfType<T>().FirstOrDefault(f => f.Visible);
                if (form != null)
                {
                    form.BeginInvoke(new Action(form.Close));
                    Thread.Sleep(300);
                    return true;
                }
            }
            return false;
        }

        /// <summary>Handles the window messages of this thread until done holds (at most a minute).</summary>
        public static void Pump(Func<bool> done)
        {
            DateTime until = DateTime.Now.AddSeconds(60);
            while (!done() && DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Application.DoEvents();
        }

        /// <summary>Runs action on this thread once condition holds (polled while windows are shown).</summary>
        public static void When(Func<bool> condition, Action action)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                if (!condition()) return;
                timer.Stop();
                timer.Dispose();
                action();
            };
            timer.Start();
        }

        /// <summary>Types text into a named control of a window.</summary>
        public static void Type(Control window, string name, string text)
        {
            window.Controls.Find(name, true).Single().Text = text;
        }

        /// <summary>Clicks a named button of a window.</summary>
        public static void Click(Control window, string name)
        {
            ((Button)window.Controls.Find(name, true).Single()).PerformClick();
        }

        public static Action<Form> Press(DialogResult result)
        {
            return form => form.DialogResult = result;
        }

        /// <summary>Answers a folder or file dialog with path, as if chosen and confirmed.</summary>
        public static Action<Form> Choose(string path)
        {
            return form =>
            {
                object owner = form.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                if (owner is FolderBrowserDialog)
                {
                    ((FolderBrowserDialog)owner).SelectedPath = path;
                    form.DialogResult = DialogResult.OK;
                    return;
                }
                // A file dialog takes only a name typed and confirmed with its own button.
                BindingFlags field = BindingFlags.NonPublic | BindingFlags.Instance;
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", field).GetValue(owner)).Text = path;
                ((Button)typeof(FileDialog).GetField("openSaveButton", field).GetValue(owner)).PerformClick();
            };
        }

        /// <summary>Sets the texts of named controls of a window, then closes it with result.</summary>
        public static Action<Form> Fill(DialogResult result, params string[] namesAndTexts)
        {
            return form =>
            {
                for (int i = 0; i < namesAndTexts.Length; i += 2)
                    form.Controls.Find(namesAndTexts[i], true).Single().Text = namesAndTexts[i + 1];
                form.DialogResult = result;
            };
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }
    }

    /// <summary>Starts the built programs as a user would, with mono, in a folder of their own.</summary>
    static class Programs
    {
        public static string BuildDir
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        public static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "suite-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static int Run(string exe, string args, string workdir, IDictionary<string, string> env, out string output)
        {
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + exe + "\" " + args)
            {
                WorkingDirectory = workdir,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            if (env != null)
                foreach (KeyValuePair<string, string> pair in env) info.EnvironmentVariables[pair.Key] = pair.Value;
            using (Process process = Process.Start(info))
            {
                StringBuilder text = new StringBuilder();
                process.OutputDataReceived += (s, e) => { lock (text) text.AppendLine(e.Data); };
                process.ErrorDataReceived += (s, e) => { lock (text) text.AppendLine(e.Data); };
                process.BeginOutputReadLine();
                process.BeginErrorReadLine();
                if (!process.WaitForExit(150000)) { process.Kill(); throw new TimeoutException(exe); }
                process.WaitForExit();
                lock (text) output = text.ToString();
                return process.ExitCode;
            }
        }

        /// <summary>Runs a program's Main under the test driver, which answers its windows from the steps.</summary>
        public static int Drive(string exe, string programArgs, string workdir, IDictionary<string, string> env, out string output, params string[] steps)
        {
            string args = "\"" + exe + "\" \"" + programArgs + "\" " + string.Join(" ", steps.Select(s => "\"" + s + "\""));
            return Run(Path.Combine(BuildDir, "Driver.exe"), args, workdir, env, out output);
        }
    }

    /// <summary>
    /// A stand-in web proxy on this machine: programs started with http_proxy pointing here reach it
    /// for every address. It answers each request with the body registered for the path's end.
    /// </summary>
    sealed class FakeWeb : IDisposable
    {
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        public readonly Dictionary<string, string> Pages = new Dictionary<string, string>();

        public FakeWeb()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public string ProxyUrl
        {
            get { return "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/"; }
        }

        void Serve()
        {
            try
            {
                while (true)
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    using (NetworkStream stream = client.GetStream())
                    {
                        StreamReader reader = new StreamReader(stream);
                        string request = reader.ReadLine() ?? "";
                        while (!string.IsNullOrEmpty(reader.ReadLine())) { }
                        string path = request.Split(' ').Length > 1 ? request.Split(' ')[1] : "";
                        string body = Pages.Where(p => path.EndsWith(p.Key)).Select(p => p.Value).FirstOrDefault() ?? "";
                        byte[] reply = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n" + body);
                        stream.Write(reply, 0, reply.Length);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }

    /// <summary>
    /// A stand-in "xdg-open" first on the PATH of this process: it records what the programs ask
    /// the system to open, instead of opening it.
    /// </summary>
    static class Shell
    {
        static string log;

        public static void Install()
        {
            if (log != null) return;
            string dir = Programs.NewFolder();
            string script = Path.Combine(dir, "xdg-open");
            File.WriteAllText(script, "#!/bin/sh\necho \"$1\" >> \"" + Path.Combine(dir, "opened.log") + "\"\n");
            Process.Start("chmod", "+x \"" + script + "\"").WaitForExit();
            Environment.SetEnvironmentVariable("PATH", dir + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            log = Path.Combine(dir, "opened.log");
        }

        /// <summary>The targets opened so far, waiting a moment for the last one.</summary>
        public static string[] Opened
        {
            get
            {
                Thread.Sleep(500);
                return File.Exists(log) ? File.ReadAllLines(log) : new string[0];
            }
        }
    }
}
