/*
 * Checks the main window's own behavior after SetUp has started it without a login. The tests
 * cover the close question and its answers, the bounds written on close with -saveposition, how
 * resizing lays out the views and hides buttons, and the hide, right-click and about items.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LANSAVEX;
using NUnit.Framework;

[TestFixture]
public class WindowTests
{
    MainForm form;

    [SetUp] public void SetUp() { Ui.Clean(); form = Viewer.Start(); }
    [TearDown] public void TearDown() { Viewer.Stop(form); }

    [Test]
    public void CloseAsksAndNoKeepsTheWindow()
    {
        string question = null;
        // Answering No to the question form.Close raises keeps the window visible; the close menu
        // item then asks the same way and Yes closes it.
        Ui.Answer(() => form.Close(), box => { question = Ui.MessageText(box); Ui.Press(box, "No"); });
        Assert.AreEqual("Are you sure you want to close the application?", question);
        Assert.IsTrue(form.Visible);

        Ui.Answer(() => Ui.Click(form, "LANSAVEX_GUI_closeToolStripMenuItem_Click"), box => Ui.Press(box, "Yes"));
        // The form may end up either hidden or disposed, so either passes.
        Assert.IsTrue(form.IsDisposed || !form.Visible);
    }

    [Test]
    public void WithSavePositionTheBoundsAreWrittenOnClose()
    {
        Ui.Call(form, "LANSAVEX_Manager_Command_Line", (object)new[] { "-saveposition" });
        // Besides the command-line switch, the test sets isInitSavePosition before closing.
        // m_closeApplication lets Close go through without the question.
        Ui.Set(form, "isInitSavePosition", true);
        form.SetBounds(30, 40, 700, 560);
        Ui.Set(form, "m_closeApplication", true);
        form.Close();

        string saved = File.ReadAllText(Path.Combine(Ui.Dir, "Configure.xml"));
        // right and bottom are derived from the bounds: 30 + 700 = 730 and 40 + 560 = 600.
        StringAssert.Contains("left=\"30\" top=\"40\" right=\"730\" bottom=\"600\" widh=\"700\" height=\"560\"", saved);
    }

    [Test]
    public void ResizeLaysTheViewsOutAndHidesTheButtonsOfASmallWindow()
    {
        Ui.Click(form, "LANSAVEX_GUI_Button_MUX2_Click");
        GroupBox video = Ui.Get<GroupBox>(form, "LANSAVEX_GUI_groupBoxVideoLive");
        form.Size = new System.Drawing.Size(800, 700);
        Panel panel4 = Ui.Get<Panel>(form, "LANSAVEX_GUI_panel4");
        // The video box fills the client width less a margin: 33 while the layout buttons are
        // shown and 2 once they are hidden, as Config_DX gives.
        Assert.AreEqual(form.ClientSize.Width - Config_DX(true), video.Width);
        // Panel 4 reaches the right edge of the box's display area to within one pixel.
        Assert.AreEqual(video.DisplayRectangle.Right, panel4.Right, 1);
        Assert.IsTrue(Ui.Get<Button>(form, "LANSAVEX_GUI_Button_MUX1").Visible);

        // At 420 by 280 the login button is hidden but the layout buttons stay; at 280 by 280 the
        // layout buttons are hidden too.
        form.Size = new System.Drawing.Size(420, 280);
        Assert.IsFalse(Ui.Get<Button>(form, "LANSAVEX_GUI_button_Login").Visible);
        Assert.IsTrue(Ui.Get<Button>(form, "LANSAVEX_GUI_Button_MUX1").Visible);
        form.Size = new System.Drawing.Size(280, 280);
        Assert.IsFalse(Ui.Get<Button>(form, "LANSAVEX_GUI_Button_MUX1").Visible);
        Assert.AreEqual(form.ClientSize.Width - Config_DX(false), video.Width);
    }

    static int Config_DX(bool buttons) { return buttons ? 33 : 2; }

    [Test]
    public void HideRightClickMenuAndAboutItems()
    {
        Ui.Click(form, "LANSAVEX_GUI_HideToolStripMenuItem_Click");
        Assert.IsFalse(form.Visible);
        form.Show();

        // A right press at (20, 60) is passed to the form's own MouseDown handler, which opens the
        // context menu.
        Ui.Call(form, "MainForm_MouseDown", null, new MouseEventArgs(MouseButtons.Right, 1, 20, 60, 0));
        ContextMenuStrip menu = Ui.Get<ContextMenuStrip>(form, "LANSAVEX_GUI_contextMenuStrip");
        Assert.IsTrue(menu.Visible);
        menu.Close();

        // Two handlers with nearly the same name are each expected to open a Form_About.
        foreach (string about in new[] { "LANSAVEX_GUI_aboutLANSAVEXMilestoneToolStripMenuItem_Click", "aboutLANSAVEXMilestoneToolStripMenuItem_Click" })
            Ui.Answer(() => Ui.Click(form, about), window => { Assert.IsInstanceOf<Form_About>(window); window.Close(); });
    }
}
