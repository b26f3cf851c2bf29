/*
 * Tests MainForm's windows: the About box with its licence text and a language choice that changes
 * open and later windows, the playback window whose buttons move the shown time through the
 * EnvironmentManager playback clock, the -ds start in playback, and the loading window's timer.
 * Times are compared in whole seconds, as the playback window shows them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using LANSAVEX;
using VideoOS.Platform;
using NUnit.Framework;

[TestFixture]
public class FormTests
{
    MainForm form;

    [SetUp] public void SetUp() { Ui.Clean(); form = Viewer.Start(); }
    [TearDown] public void TearDown() { Viewer.Stop(form); }

    [Test]
    public void AboutShowsTheProductAndItsLicenceAndTheLanguageChosenThereChangesEveryWindow()
    {
        string licence = null;
        Ui.Answer(() => Ui.Click(form, "aboutLANSAVEXMilestoneToolStripMenuItem_Click"), about =>
        {
            Assert.IsTrue(Ui.Controls(about).Any(c => c.Text == "LANSAVEX-Milestone International"));
            Assert.IsTrue(Ui.Controls(about).Any(c => c.Text == "Version 1.0.9.0"));
            Ui.Answer(() => Ui.Press(about, "License"), window => { licence = Ui.Controls(window).OfType<TextBox>().Single().Text; window.Close(); });
            Ui.Answer(() => Ui.Press(about, "Language"), window =>
            {
                // Index 1 gives Italian, as the texts asserted below show.
                Ui.Controls(window).OfType<ComboBox>().Single().SelectedIndex = 1;
                window.Close();
            });
            Assert.AreEqual("Informazioni", about.Text);
            about.Close();
        });

        Assert.AreEqual("This product is currently running in DEMO version (30 seconds).", licence);
        Assert.AreEqual("Mostra intestazione", Ui.Get<CheckBox>(form, "checkBoxHeader").Text);
        Assert.AreEqual("Disconnesso", Viewer.Status(form));
        // Created after the choice, so the language also holds for new windows.
        using (Form_QualityImage quality = new Form_QualityImage(0))
            Assert.AreEqual("Qualità video", quality.Text);
    }

    static DateTime Shown(Form_PlayBack panel)
    {
        // Each double space in the shown time is made single before parsing.
        return DateTime.Parse(panel.textBoxAsked.Text.Replace("  ", " "));
    }

    /// <summary>Which views are visible, and whether view 1 fills the video area.</summary>
    string Views()
    {
        var area = Ui.Get<GroupBox>(form, "LANSAVEX_GUI_groupBoxVideoLive").DisplayRectangle;
        return string.Concat(Enumerable.Range(1, 16).Select(v => Ui.Get<Panel>(form, "LANSAVEX_GUI_panel" + v).Visible ? "1" : "0"))
            + (Ui.Get<Panel>(form, "LANSAVEX_GUI_panel1").Bounds == area ? " full" : "");
    }

    [Test]
    public void PlaybackOpensAtTheAlarmTimeAndEachButtonMovesTheShownTime()
    {
        Viewer.Connect(form);
        // MUX2 gives four views, as the live layout checked at the end shows.
        Ui.Click(form, "LANSAVEX_GUI_Button_MUX2_Click");
        DateTime alarm = Ui.Get<DateTime>(Ui.Get(form, "lansavex_DataConnection"), "timePrevious");
        // Cut to whole seconds to match the shown text, e.g. 10:15:07.8 becomes 10:15:07.
        alarm = alarm.AddTicks(-(alarm.Ticks % TimeSpan.TicksPerSecond));
        var times = new System.Collections.Generic.Dictionary<string, DateTime>();

        Ui.Answer(() => Ui.Click(form, "buttonPlayBack_Click"), window =>
        {
            Form_PlayBack panel = (Form_PlayBack)window;
            Assert.AreEqual(alarm.ToString("yyyy-MM-dd HH:mm:ss"), panel.textBox_AlarmedTime.Text);
            Assert.AreEqual(Mode.ClientPlayback, EnvironmentManager.Instance.Mode);
            // Playback shows view 1 alone, filling the area.
            Assert.AreEqual("1000000000000000 full", Views());
            // Order matters, each button starting from the last shown time: Start gives the alarm,
            // NextFrame +1 s, NextSequence +61 s, PreviousFrame +60 s, PrevSequence back to the
            // alarm, End the present.
            foreach (string button in new[] { "Stop", "Start", "NextFrame", "NextSequence", "PreviousFrame", "PrevSequence", "End" })
            {
                Ui.Click(panel, "button" + button + "_Click");
                times[button] = Shown(panel);
            }
            // Taken right after End so that End can be checked against the clock within 2 seconds.
            times["Now"] = DateTime.Now;
            Ui.Click(panel, "buttonForward_Click");
            // 2.5 seconds let the one-second playback clock tick at least twice before the time is
            // read.
            Ui.Pump(2500);
            times["Forward"] = Shown(panel);
            Ui.Click(panel, "buttonReverse_Click");
            Ui.Pump(2500);
            times["Reverse"] = Shown(panel);
            panel.Close();
        });

        Assert.AreEqual(alarm, times["Start"]);
        Assert.AreEqual(alarm.AddSeconds(1), times["NextFrame"]);
        Assert.AreEqual(alarm.AddSeconds(61), times["NextSequence"]);
        Assert.AreEqual(alarm.AddSeconds(60), times["PreviousFrame"]);
        Assert.AreEqual(alarm, times["PrevSequence"]);
        Assert.Less(Math.Abs((times["Now"] - times["End"]).TotalSeconds), 2);
        Assert.Greater(times["Forward"], times["End"]);
        Assert.Less(times["Reverse"], times["Forward"]);
        // Closing the window returns to live mode with the four-view layout and its cameras.
        Assert.AreEqual(Mode.ClientLive, EnvironmentManager.Instance.Mode);
        Assert.IsTrue(form.isLIVEmode);
        Assert.AreEqual("1111000000000000", Views());
        Assert.AreEqual(new[] { "Entrance", "Parking", "Lobby", "Warehouse" }, Viewer.Cameras(form, 4));
    }

    [Test]
    public void ReversePastTheAlarmTimePlaysForwardFromIt()
    {
        Viewer.Connect(form);
        Ui.Call(form, "LANSAVEX_selectionCamera", 1, 1);
        // The playback window is taken from the form's form_PlayBack field before PlayBackMode
        // enters playback.
        Form_PlayBack panel = Ui.Get<Form_PlayBack>(form, "form_PlayBack");
        Ui.Call(form, "PlayBackMode");
        Ui.Click(panel, "buttonReverse_Click");
        Ui.Pump(2500);

        // Reversing from the alarm time runs past it, so the window switches to Forward and the
        // shown time stays at or after the alarm cut to whole seconds.
        Assert.AreEqual(commandPlayBack.Forward, panel.commandPB);
        Assert.GreaterOrEqual(Shown(panel), panel._TimeAlarmed.AddTicks(-(panel._TimeAlarmed.Ticks % TimeSpan.TicksPerSecond)));
        Ui.Call(form, "CloseCurrent");
    }

    [Test]
    public void DsStartsTheAlarmInPlaybackBeforeTheActivation()
    {
        Viewer.Stop(form);
        // -ds=120 starts in playback 120 s before the activation; although -mux=2 is given, only
        // view 1 shows, with camera 2 (Parking) filling it.
        form = Viewer.Start("-ip=localhost", "-type=2", "-user=admin", "-password=admin", "-mux=2", "-camera=2,3", "-ds=120");
        Form_PlayBack panel = Ui.Get<Form_PlayBack>(form, "form_PlayBack");
        DateTime activation = Ui.Get<DateTime>(Ui.Get(form, "lansavex_DataConnection"), "timeActivation");

        Assert.AreEqual(Mode.ClientPlayback, EnvironmentManager.Instance.Mode);
        Assert.AreEqual(activation.AddSeconds(-120), panel._TimeAlarmed);
        // Within 5 seconds, as the playback clock may already have moved.
        Assert.Less(Math.Abs((activation.AddSeconds(-120) - Shown(panel)).TotalSeconds), 5);
        Assert.AreEqual("Parking", Viewer.CameraOf(form, 1));
        Assert.AreEqual("1000000000000000 full", Views());
    }

    [Test]
    public void TheLoadingWindowClosesWhenItsTimerFires()
    {
        FormLoading loading = new FormLoading();
        // Shortened to 100 ms so that 400 ms of pumping is enough to see the window hide itself.
        loading.timer1.Interval = 100;
        loading.Show();
        Ui.Pump(400);
        Assert.IsFalse(loading.Visible);
    }
}
