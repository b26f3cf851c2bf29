/*
 * Shared helpers that work the program from inside the test process. They read, write and call
 * private members by name, raise handlers as clicks, and answer modal windows while the call that
 * opened them is blocked. Answer and Unanswered start a WinForms timer before the blocking call;
 * the modal window's own message loop keeps the timer ticking, so the timer can find, work and
 * close the new window and let the call return. Viewer starts, logs in, reads and stops the main
 * form, and resets the static and SDK state shared between tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LANSAVEX;
using NUnit.Framework;

/// <summary>Reaches the program's private members and answers the windows it opens modally.</summary>
static class Ui
{
    /// <summary>
    /// Covers instance and static members of any access. Get and Set pass a null target when given
    /// a Type, so the same flags reach static fields.
    /// </summary>
    const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

    /// <summary>
    /// Directory of the running executable; Clean, the settings tests and the process starts treat
    /// it as the place where the program keeps its files.
    /// </summary>
    public static string Dir { get { return Application.StartupPath; } }

    public static object Get(object o, string name)
    {
        // Walks up the base types because GetField does not return private fields declared on a
        // base class. At each level a field is tried before a property, and a Type argument means
        // a static member.
        for (Type t = o as Type ?? o.GetType(); t != null; t = t.BaseType)
        {
            FieldInfo f = t.GetField(name, All);
            if (f != null) return f.GetValue(o is Type ? null : o);
            PropertyInfo p = t.GetProperty(name, All);
            if (p != null) return p.GetValue(o is Type ? null : o, null);
        }
        // An unknown name throws instead of returning null, so a misspelled member cannot pass an
        // assertion by accident.
        throw new MissingMemberException(name);
    }

    public static T Get<T>(object o, string name) { return (T)Get(o, name); }

    /// <summary>
    /// Only fields are searched here, not properties.
    /// </summary>
    public static void Set(object o, string name, object value)
    {
        for (Type t = o as Type ?? o.GetType(); t != null; t = t.BaseType)
        {
            FieldInfo f = t.GetField(name, All);
            if (f != null) { f.SetValue(o is Type ? null : o, value); return; }
        }
        throw new MissingMemberException(name);
    }

    /// <summary>
    /// Callers passing a string[] cast it to object so it becomes one argument instead of being
    /// spread over the params array.
    /// </summary>
    public static object Call(object o, string name, params object[] args)
    {
        // The first method with that name and argument count is taken, so overloads are told apart
        // only by their number of parameters. The inner exception is rethrown so that tests see
        // the program's own exception type.
        MethodInfo m = o.GetType().GetMethods(All).First(x => x.Name == name && x.GetParameters().Length == args.Length);
        try { return m.Invoke(o, args); }
        catch (TargetInvocationException e) { throw e.InnerException; }
    }

    /// <summary>Clicks a handler the way the designer wires it.</summary>
    public static void Click(object o, string handler) { Call(o, handler, null, EventArgs.Empty); }

    /// <summary>Runs open; each window it opens is handed to onDialog, which must close it.</summary>
    public static void Answer(Action open, Action<Form> onDialog)
    {
        // Forms already open before the call are marked handled, so only new windows are answered.
        var handled = new System.Collections.Generic.List<Form>(Application.OpenForms.Cast<Form>());
        int before = handled.Count;
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += delegate
        {
            // Takes the newest visible form not yet handled. The timer stops while onDialog runs,
            // so a nested modal loop inside onDialog cannot re-enter this handler.
            Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => !handled.Contains(f) && f.Visible);
            if (dialog == null) return;
            timer.Stop();
            // Recorded before onDialog runs, so a dialog that stays open is not handed over twice.
            handled.Add(dialog);
            onDialog(dialog);
            timer.Start();
        };
        timer.Start();
        try { open(); }
        finally { timer.Dispose(); }
        // A call that opened no window fails here, after the timer has been disposed.
        Assert.Greater(handled.Count, before, "no window was opened");
    }

    /// <summary>Runs open, closing each window it opens; gives their texts.</summary>
    public static string[] Unanswered(Action open)
    {
        var texts = new System.Collections.Generic.List<string>();
        Form[] before = Application.OpenForms.Cast<Form>().ToArray();
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += delegate
        {
            // On each tick, every new visible window except a MainForm is closed, and its text is
            // kept in the order closed.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f) && f.Visible && !(f is MainForm)).ToArray())
            {
                texts.Add(MessageText(f));
                f.Close();
            }
        };
        timer.Start();
        try { open(); }
        finally { timer.Dispose(); }
        return texts.ToArray();
    }

    /// <summary>The text of a message box.</summary>
    public static string MessageText(Form box)
    {
        // Returns the first string field, in reflection order, whose value differs from the
        // caption, or an empty string when that value is null or no such field exists.
        return box.GetType().GetFields(All).Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(box)).FirstOrDefault(s => s != box.Text) ?? "";
    }

    public static void Press(Form dialog, string text)
    {
        // Takes the first button anywhere in the dialog whose text matches exactly; PerformClick
        // raises its Click as a press would.
        Controls(dialog).OfType<Button>().First(b => b.Text == text).PerformClick();
    }

    public static System.Collections.Generic.IEnumerable<Control> Controls(Control parent)
    {
        // Depth first, with each control before its children; the login helper's text box indices
        // depend on this order.
        foreach (Control c in parent.Controls)
        {
            yield return c;
            foreach (Control child in Controls(c)) yield return child;
        }
    }

    public static void Pump(int milliseconds)
    {
        // Processes queued messages for the given time, so that handlers, layout and timers
        // started by the last call run before the test reads the result.
        DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
        while (DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
    }

    /// <summary>Hands a command line to the running instance, as a second start does.</summary>
    public static void Send(string line)
    {
        using (var socket = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp))
        {
            // Connects to the instance's listening port on the loopback address and writes the
            // line as ASCII; disposing the socket closes the connection.
            socket.Connect("127.0.0.1", 11735);
            socket.Send(System.Text.Encoding.ASCII.GetBytes(line));
        }
    }

    /// <summary>Removes the files the program writes beside itself.</summary>
    public static void Clean()
    {
        // File.Delete does not throw for a missing file, so Clean can run before every test.
        foreach (string file in new[] { "Configure.xml", "ListObject.xml", "Login.xml" })
            File.Delete(Path.Combine(Dir, file));
        if (Directory.Exists(Path.Combine(Dir, "LOG"))) Directory.Delete(Path.Combine(Dir, "LOG"), true);
    }
}

/// <summary>The main window as the program starts it, against the stand-in server.</summary>
static class Viewer
{
    public static MainForm Start(params string[] args)
    {
        // Connected is a static flag on MainForm; resetting it before and after each form keeps
        // one test's login from carrying into the next.
        Ui.Set(typeof(MainForm), "Connected", false);
        MainForm form = new MainForm();
        // The program's own name comes first, as in a real start, followed by the test's
        // arguments.
        Ui.Call(form, "LANSAVEX_Manager_Command_Line", (object)new[] { "LANSAVEX-Milestone International.exe" }.Concat(args).ToArray());
        Assert.IsTrue(Ui.Get<bool>(form, "m_isListenerSocket"), "the socket port is taken");
        form.Show();
        Ui.Pump(100);
        return form;
    }

    public static void Stop(MainForm form)
    {
        // Other windows are closed first. Setting m_closeApplication lets Close go through,
        // whereas a plain Close asks for confirmation, as WindowTests shows.
        foreach (Form other in Application.OpenForms.Cast<Form>().Where(f => f != form).ToArray())
            other.Close();
        Ui.Set(form, "m_closeApplication", true);
        form.Close();
        form.Dispose();
        // The sockets are closed directly so the port is free for the next Start.
        foreach (string socket in new[] { "m_socketListener", "m_socketConnected" })
            if (Ui.Get(form, socket) != null) Ui.Get<System.Net.Sockets.Socket>(form, socket).Close();
        // Undoes the process-wide state a test may change: the SDK login, servers and mode, and
        // the UI culture.
        VideoOS.Platform.SDK.Environment.Logout();
        VideoOS.Platform.SDK.Environment.RemoveAllServers();
        VideoOS.Platform.EnvironmentManager.Instance.Mode = VideoOS.Platform.Mode.ClientLive;
        System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
        Ui.Set(typeof(MainForm), "Connected", false);
        Ui.Pump(50);
    }

    /// <summary>Logs in with the Basic account of the site file, as an alarm's arguments do.</summary>
    public static void Connect(MainForm form)
    {
        // Passes the address, user, password and type 2 through the command-line handler,
        // connects, then counts the cameras.
        Ui.Call(form, "LANSAVEX_Manager_Command_Line", (object)new[] { "-ip=localhost", "-user=admin", "-password=admin", "-type=2" });
        Ui.Call(form, "LANSAVEX_Connect_Alarmed");
        Ui.Call(form, "LANSAVEX_getNumberCameras");
    }

    public static string Status(MainForm form)
    {
        return Ui.Get<ToolStripStatusLabel>(form, "LANSAVEX_GUI_toolStripStatusLabel_CurrentStatus").Text;
    }

    /// <summary>The name of the camera that view n shows, or null.</summary>
    public static string CameraOf(MainForm form, int view)
    {
        // View n is the field _imageViewerControl plus n. It counts as showing a camera only when
        // its viewer sits inside panel n and the viewer's FQID resolves to a configured item.
        var viewer = Ui.Get<VideoOS.Platform.Client.ImageViewerControl>(form, "_imageViewerControl" + view);
        var item = viewer == null ? null : VideoOS.Platform.Configuration.Instance.GetItem(viewer.CameraFQID);
        bool shown = viewer != null && Ui.Get<Panel>(form, "LANSAVEX_GUI_panel" + view).Controls.Contains(viewer);
        return shown && item != null ? item.Name : null;
    }

    /// <summary>The names of the cameras that views 1 to n show.</summary>
    public static string[] Cameras(MainForm form, int views) { return Enumerable.Range(1, views).Select(v => CameraOf(form, v)).ToArray(); }
}
