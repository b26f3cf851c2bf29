/*
 * Tests the unlicensed mode: each tick of LANSAVEX_timer_License counts the title down by a
 * second, and once connected with a camera shown a tick arms GUI_Timer_DEMO_Version for 30 s,
 * whose tick disconnects and ends the demo for good.
 */
using System.Windows.Forms;
using LANSAVEX;
using NUnit.Framework;

[TestFixture]
public class DemoTests
{
    MainForm form;

    [SetUp] public void SetUp() { Ui.Clean(); form = Viewer.Start(); }
    [TearDown] public void TearDown() { Viewer.Stop(form); }

    [Test]
    public void UnlicensedTheTitleCountsDownAndTheDemoExpiresAfterConnecting()
    {
        // Stopped so that only the handler calls below tick, which keeps the count exact.
        Ui.Get<Timer>(form, "LANSAVEX_timer_License").Stop();
        int seconds = Ui.Get<int>(form, "DEMOtime");
        Ui.Click(form, "LANSAVEX_timer_License_Tick");
        Assert.AreEqual("LANSAVEX-Milestone International <DEMO version> " + seconds + "s", form.Text);
        Ui.Click(form, "LANSAVEX_timer_License_Tick");
        Assert.AreEqual("LANSAVEX-Milestone International <DEMO version> " + (seconds - 1) + "s", form.Text);

        Viewer.Connect(form);
        Ui.Call(form, "LANSAVEX_selectionCamera", 1, 1);
        Ui.Click(form, "LANSAVEX_timer_License_Tick");
        Timer demo = Ui.Get<Timer>(form, "GUI_Timer_DEMO_Version");
        Assert.AreEqual(new object[] { true, 30000, "LANSAVEX-Milestone International <DEMO version>" }, new object[] { demo.Enabled, demo.Interval, form.Text });

        // Kept now because expiry disposes this viewer.
        var viewer = form._imageViewerControl1;
        Ui.Click(form, "GUI_Timer_DEMO_Version_Tick");
        Assert.AreEqual("LANSAVEX-Milestone International <DEMO version> Expired", form.Text);
        Assert.IsTrue(Ui.Get<Panel>(form, "LANSAVEX_Panel_Loader").Visible);
        Assert.IsTrue(Ui.Get<Label>(form, "label_VersionDEMO").Visible);
        Assert.IsTrue(viewer.IsDisposed);
        // Expiry also logs out of the site.
        Assert.IsNull(VideoOS.Platform.EnvironmentManager.Instance.CurrentSite);
        Assert.AreEqual("Disconnected", Viewer.Status(form));

        Ui.Click(form, "LANSAVEX_timer_License_Tick");
        Assert.IsFalse(demo.Enabled, "an expired demo stays expired");
    }
}
