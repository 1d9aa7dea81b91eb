// Test helper: runs a program's Main in this process and answers the windows it shows from a script.
// Usage: Driver.exe <program.exe> "<program arguments>" <step>...
// A step is "FormType>action;action": it is applied to the next newly shown form of that type.
// Actions: "Name=text" sets a control's text, "!Name" clicks a button or tool strip item (a field
// or control name), "=OK" (any DialogResult)
// closes the form with that result, "exit" ends the process with code 99.
// Every newly shown form is printed as "FORM <type>|<text>" (a message box prints its message),
// then "LABELS <the texts of its visible labels>".
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

static class Driver
{
    /// <summary>
    /// Mono's window timers stop while the main form has never been shown (the safe manager starts
    /// hidden in the tray), so a thread timer posts each tick to the window thread instead.
    /// </summary>
    static System.Threading.Timer timer;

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

        WindowsFormsSynchronizationContext ui = new WindowsFormsSynchronizationContext();
        timer = new System.Threading.Timer(state => ui.Post(tick =>
        {
            try { Tick(steps, visible, deadline); }
            catch (Exception error) { Console.WriteLine("DRIVER " + error); }
        }, null), null, 100, 100);
        object result = program.EntryPoint.Invoke(null, program.EntryPoint.GetParameters().Length == 0 ? null : new object[] { programArgs });
        return result is int ? (int)result : 0;
    }

    static void Tick(Queue<string> steps, HashSet<Form> visible, DateTime deadline)
    {
        if (DateTime.Now > deadline) { Console.WriteLine("TIMEOUT"); Environment.Exit(98); }
        Form[] shown = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToArray();
        visible.IntersectWith(shown);
        foreach (Form form in shown)
        {
            if (!visible.Add(form)) continue;
            // A form shown again later (the same instance) counts as newly shown.
            form.VisibleChanged += (o, a) => { if (!form.Visible) visible.Remove(form); };
            Console.WriteLine("FORM " + form.GetType().Name + "|" + TextOf(form).Replace("\r", "").Replace("\n", " "));
            Console.WriteLine("LABELS " + Labels(form));
            if (steps.Count == 0 || !steps.Peek().StartsWith(form.GetType().Name + ">")) continue;
            string step = steps.Dequeue();
            // Applied after this tick, so a window that an action opens gets ticks of its own.
            form.BeginInvoke(new Action(() =>
            {
                foreach (string action in step.Substring(step.IndexOf('>') + 1).Split(';'))
                    Apply(form, action);
            }));
            break;
        }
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
        else if (action.StartsWith("!"))
        {
            object target = Find(form, action.Substring(1));
            if (target is ToolStripItem) ((ToolStripItem)target).PerformClick();
            else ((Button)target).PerformClick();
        }
        else
        {
            int eq = action.IndexOf('=');
            object target = Find(form, action.Substring(0, eq));
            if (target is ToolStripItem) ((ToolStripItem)target).Text = action.Substring(eq + 1);
            else ((Control)target).Text = action.Substring(eq + 1);
        }
    }

    /// <summary>A control or tool strip item of the form, by its field name or control name.</summary>
    static object Find(Form form, string name)
    {
        FieldInfo field = form.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
        if (field != null) return field.GetValue(form);
        return form.Controls.Find(name, true)[0];
    }

    /// <summary>The texts of the form's visible labels, one line.</summary>
    static string Labels(Control parent)
    {
        return string.Join(" | ", parent.Controls.Cast<Control>().SelectMany(c =>
            (c is Label && c.Visible && c.Text.Length > 0 ? new[] { c.Text } : new string[0]).Concat(c.Visible ? new[] { Labels(c) } : new string[0]))
            .Where(t => t.Length > 0)).Replace("\r", "").Replace("\n", " ");
    }
}
