/*
 * Tests alarmed starts of MainForm: arguments that connect and fill the views, a start with only
 * -camera that relies on the login saved by an earlier dialog login, a second instance that hands
 * its command line to the running one, and a handed-over line that switches server and cameras.
 * TearDown stops the form only when the field is non-null.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LANSAVEX;
using NUnit.Framework;

[TestFixture]
public class AlarmTests
{
    MainForm form;

    [SetUp] public void SetUp() { Ui.Clean(); }
    [TearDown] public void TearDown() { if (form != null) Viewer.Stop(form); form = null; }


    /// <summary>
    /// Checks done before each of at most 100 calls of Ui.Pump(100) and returns without failing, so
    /// the assertions that follow report the timeout.
    /// </summary>
    static void PumpUntil(Func<bool> done)
    {
        for (int i = 0; i < 100 && !done(); i++) Ui.Pump(100);
    }

    [Test]
    public void AnAlarmedStartConnectsWithItsArgumentsAndShowsTheAlarmedCameras()
    {
        // With -mux=2 and -camera=3,1 the first two views show cameras 3 and 1 (Lobby, Entrance)
        // and views 3 and 4 stay empty; the layout has four panels visible, so panel4 is shown but
        // not panel5.
        form = Viewer.Start("-ip=localhost", "-type=2", "-user=admin", "-password=admin", "-mux=2", "-camera=3,1");

        Assert.AreEqual(new[] { "Lobby", "Entrance", null, null }, Viewer.Cameras(form, 4));
        Assert.IsTrue(Ui.Get<Panel>(form, "LANSAVEX_GUI_panel4").Visible);
        Assert.IsFalse(Ui.Get<Panel>(form, "LANSAVEX_GUI_panel5").Visible);
        Assert.IsTrue(Ui.Get<Button>(form, "LANSAVEX_GUI_Button_Alarmed").Enabled);
    }

    [Test]
    public void AnAlarmedStartWithoutCredentialsLogsInWithTheSavedLogin()
    {
        form = Viewer.Start();
        // boxes[1] and boxes[2] are the user and password boxes, going by the order in which the
        // login dialog adds its text boxes; this successful login is what the later start reuses.
        Ui.Answer(() => Ui.Click(form, "LANSAVEX_GUI_button_Login_Click"), dialog =>
        {
            TextBox[] boxes = Ui.Controls(dialog).OfType<TextBox>().ToArray();
            boxes[1].Text = boxes[2].Text = "admin";
            Ui.Press(dialog, "Log in");
        });
        Viewer.Stop(form);

        // Cleared so that, if the next start throws, TearDown does not stop the form already
        // stopped.
        form = null;
        string[] unanswered = Ui.Unanswered(() => form = Viewer.Start("-camera=2"));
        Assert.IsEmpty(unanswered);
        Assert.AreEqual("Connected", Viewer.Status(form));
        Assert.AreEqual("Parking", Viewer.CameraOf(form, 1));
    }

    [Test]
    public void ASecondStartHandsItsLineToTheRunningInstanceAndEnds()
    {
        form = Viewer.Start();
        // The second form finds the first one holding the listener, so on Show it hides or closes
        // itself, and the running form then holds this process's command line, hence the
        // comparison with Environment.GetCommandLineArgs.
        MainForm second = new MainForm();
        Assert.IsFalse(Ui.Get<bool>(second, "m_isListenerSocket"));
        second.Show();
        Assert.IsTrue(second.IsDisposed || !second.Visible);
        PumpUntil(() => Ui.Get<bool>(form, "m_isReadyToChangeAlarmSettings"));
        Assert.AreEqual(string.Join(" ", Environment.GetCommandLineArgs()), Ui.Get(Ui.Get(form, "lansavex_DataConnection"), "commandLine"));
    }

    [Test]
    public void AHandedOverAlarmSwitchesServerAndCamerasAndShowsTheWindow()
    {
        form = Viewer.Start("-ip=localhost", "-type=2", "-user=admin", "-password=admin", "-camera=1");
        // Hidden first so that the Visible assertion proves the handed-over alarm shows the window
        // again.
        form.Hide();

        Ui.Send("LANSAVEX.exe -ip=localhost -type=1 -user=root -password=root -mux=2 -camera=6,5");
        PumpUntil(() => Viewer.CameraOf(form, 2) == "Loading bay");

        Assert.AreEqual(new[] { "Office", "Loading bay" }, new[] { Viewer.CameraOf(form, 1), Viewer.CameraOf(form, 2) });
        Assert.IsTrue(form.Visible);
        // Six cameras only: switching server must not add the cameras to ListObject.xml a second
        // time.
        Assert.AreEqual(6, Regex(File.ReadAllText(Path.Combine(Ui.Dir, "ListObject.xml"))), "each camera once in ListObject.xml");
    }

    static int Regex(string text) { return System.Text.RegularExpressions.Regex.Matches(text, "<CAMERA ").Count; }
}
