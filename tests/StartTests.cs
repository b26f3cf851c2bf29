/*
 * Starts the program as a separate process under mono in the program's directory and checks it
 * from outside. The tests cover the window position restored from Configure.xml, a line sent over
 * the local socket, a second start ending on its own, and -k ending the running instance. xdotool
 * waits for the window and reports its geometry. The last test instead starts the form inside this
 * process to check -position placement.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using LANSAVEX;
using NUnit.Framework;

/// <summary>The program started the way a user starts it, as a process of its own.</summary>
[TestFixture]
public class StartTests
{
    static Process Run(string program, string arguments)
    {
        // UseShellExecute must be false for standard output to be redirected, which lets Window
        // read xdotool's reply.
        ProcessStartInfo start = new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true, WorkingDirectory = Ui.Dir };
        return Process.Start(start);
    }

    static Process Viewer_(string arguments) { return Run("mono", "\"LANSAVEX-Milestone International.exe\" " + arguments); }

    /// <summary>Waits for the window of the running viewer and gives xdotool's geometry of it.</summary>
    static string Window()
    {
        // --sync makes xdotool wait until a visible window whose name starts with the program's
        // title appears; the 30-second limit fails the test instead of letting it hang.
        Process search = Run("xdotool", "search --sync --onlyvisible --name \"^LANSAVEX-Milestone International\" getwindowgeometry");
        Assert.IsTrue(search.WaitForExit(30000), "no window");
        return search.StandardOutput.ReadToEnd();
    }


    [SetUp] public void SetUp() { Ui.Clean(); }

    [Test]
    public void SavePositionPlacesTheWindowWhereItWasAndKOverTheSocketClosesIt()
    {
        File.WriteAllText(Path.Combine(Ui.Dir, "Configure.xml"), "<?xml version=\"1.0\"?><Configurator><WindowsLocation left=\"40\" top=\"50\" right=\"740\" bottom=\"650\" widh=\"700\" height=\"600\" />" +
            "<WindowsLocationChangeCamera left=\"0\" top=\"0\" right=\"100\" bottom=\"100\" widh=\"100\" height=\"100\" /><Language current=\"English\" /></Configurator>");
        Process viewer = Viewer_("-saveposition");
        try
        {
            StringAssert.Contains("Position: 40,50", Window());
            // Writes to the running instance's socket the same line a second start would send; -k
            // makes the instance exit.
            Ui.Send("LANSAVEX.exe -k");
            Assert.IsTrue(viewer.WaitForExit(15000), "still running");
        }
        finally { if (!viewer.HasExited) viewer.Kill(); }
    }

    [Test]
    public void ASecondStartEndsAndKAtStartEndsTheRunningInstance()
    {
        Process first = Viewer_("");
        Process second = null;
        try
        {
            Window();
            File.WriteAllText(Path.Combine(Ui.Dir, "Login.xml"), "<Login address=\"http://localhost\" authentication=\"2\" user=\"admin\" password=\"admin\" />");
            // The second start is expected to end by itself with exit code 0 while the first keeps
            // running; a later start with -k then ends both.
            second = Viewer_("-mux=1 -camera=2");
            Assert.IsTrue(second.WaitForExit(15000), "a second start without credentials is still running");
            Assert.AreEqual(0, second.ExitCode);
            second = Viewer_("-k");
            Assert.IsTrue(first.WaitForExit(15000), "the running instance is still there");
            Assert.IsTrue(second.WaitForExit(15000));
        }
        finally
        {
            // Any process still running is killed, so a failing test leaves no window or open
            // socket behind.
            foreach (Process p in new[] { first, second })
                if (p != null && !p.HasExited) p.Kill();
        }
    }

    [Test]
    public void PositionPlacesTheWindowOnTheMonitor()
    {
        // With -position=1, showOnMonitor(0) puts the window in the top right corner of the first
        // screen. For a screen 1920 wide at x 0 and a form 650 wide, the expected location is
        // (1270, screen top).
        MainForm form = global::Viewer.Start("-position=1");
        try
        {
            Ui.Call(form, "showOnMonitor", 0);
            System.Drawing.Rectangle screen = Screen.AllScreens[0].Bounds;
            Assert.AreEqual(new System.Drawing.Point(screen.Right - form.Width, screen.Top), form.Location);
        }
        finally { global::Viewer.Stop(form); }
    }
}
