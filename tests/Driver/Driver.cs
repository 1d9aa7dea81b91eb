// Test helper: runs a program's Main in this process and answers the windows it shows from a script.
// Usage: Driver.exe <program.exe> "<program arguments>" <step>...
// A step is "FormType>action;action": it is applied to the next newly shown form of that type.
// Actions: "Name=text" sets a control's text, "!Name" clicks a button, "=OK" (any DialogResult)
// closes the form with that result, "exit" ends the process with code 99.
// Every newly shown form is printed as "FORM <type>|<text>" (a message box prints its message).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

static class Driver
{
    [STAThread]
    static int Main(string[] args)
    {
        string path = Path.GetFullPath(args[0]);
        if (AppDomain.CurrentDomain.FriendlyName != "program")
        {
            // The program runs in a domain of its own, with its folder and its configuration file.
            AppDomainSetup setup = new AppDomainSetup { ApplicationBase = Path.GetDirectoryName(path), ConfigurationFile = path + ".config" };
            return AppDomain.CreateDomain("program", null, setup).ExecuteAssembly(typeof(Driver).Assembly.Location, args);
        }
        Assembly program = Assembly.LoadFrom(path);
        string[] programArgs = args[1].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        Queue<string> steps = new Queue<string>(args.Skip(2));
        HashSet<Form> visible = new HashSet<Form>();
        DateTime deadline = DateTime.Now.AddSeconds(90);

        Timer timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            if (DateTime.Now > deadline) { Console.WriteLine("TIMEOUT"); Environment.Exit(98); }
            Form[] shown = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToArray();
            visible.IntersectWith(shown);
            foreach (Form form in shown)
            {
                if (!visible.Add(form)) continue;
                Console.WriteLine("FORM " + form.GetType().Name + "|" + TextOf(form).Replace("\r", "").Replace("\n", " "));
                if (steps.Count == 0 || !steps.Peek().StartsWith(form.GetType().Name + ">")) continue;
                string step = steps.Dequeue();
                foreach (string action in step.Substring(step.IndexOf('>') + 1).Split(';'))
                    Apply(form, action);
                break;
            }
        };
        timer.Start();
        object result = program.EntryPoint.Invoke(null, program.EntryPoint.GetParameters().Length == 0 ? null : new object[] { programArgs });
        return result is int ? (int)result : 0;
    }

    static string TextOf(Form form)
    {
        FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
        return message != null ? (string)message.GetValue(form) : form.Text;
    }

    static void Apply(Form form, string action)
    {
        Console.WriteLine("DO " + action);
        if (action == "exit") { Console.Out.Flush(); Environment.Exit(99); }
        else if (action.StartsWith("=")) form.DialogResult = (DialogResult)Enum.Parse(typeof(DialogResult), action.Substring(1));
        else if (action.StartsWith("!")) ((Button)form.Controls.Find(action.Substring(1), true)[0]).PerformClick();
        else
        {
            int eq = action.IndexOf('=');
            form.Controls.Find(action.Substring(0, eq), true)[0].Text = action.Substring(eq + 1);
        }
    }
}
