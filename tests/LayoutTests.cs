/*
 * Drives the main window's layout buttons, view panels and menu handlers by their handler names,
 * then checks which panels are visible, which camera each view shows and which image each layout
 * button carries. Each test starts from the state SetUp leaves: settings files removed, a fresh
 * form, and a Basic login through the command line. TearDown closes every other window, logs out
 * and resets the shared SDK and culture state, so no test depends on the one before it.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LANSAVEX;
using VideoOS.Platform.Client;
using NUnit.Framework;

[TestFixture]
public class LayoutTests
{
    /// <summary>
    /// The window under test; SetUp replaces it for every test and TearDown disposes it.
    /// </summary>
    MainForm form;

    [SetUp] public void SetUp() { Ui.Clean(); form = Viewer.Start(); Viewer.Connect(form); }
    [TearDown] public void TearDown() { Viewer.Stop(form); }

    /// <summary>
    /// The tests use a layout button's ImageIndex to tell which layout is active and which view in
    /// it is selected; "MUX2" reads the field LANSAVEX_GUI_Button_MUX2.
    /// </summary>
    int Image(string button) { return Ui.Get<Button>(form, "LANSAVEX_GUI_Button_" + button).ImageIndex; }
    /// <summary>
    /// Visibility of view panel n, used to tell how many views the chosen layout shows; after MUX2,
    /// panel 4 is visible and panel 5 is not.
    /// </summary>
    bool Shown(int view) { return Ui.Get<Panel>(form, "LANSAVEX_GUI_panel" + view).Visible; }

    [Test]
    public void MuxButtonsShowTheirViewsWithTheMappedCamerasAndMarkTheSelectedView()
    {
        // Ui.Click raises the handler with a null sender and EventArgs.Empty. MUX2 lays out four
        // views, the pressed button takes its selected image, and the other MUX buttons keep their
        // plain indices 0, 2 and 3.
        Ui.Click(form, "LANSAVEX_GUI_Button_MUX2_Click");
        Assert.AreEqual(new[] { "Entrance", "Parking", "Lobby", "Warehouse" }, Viewer.Cameras(form, 4));
        Assert.IsTrue(Shown(4));
        Assert.IsFalse(Shown(5));
        Assert.AreEqual(new[] { 0, (int)LANSAVEX_enum_ListImageMUX.I_M211, 2, 3, (int)LANSAVEX_enum_ListImageAlarmed.I_AX },
            new[] { "MUX1", "MUX2", "MUX3", "MUX4", "Alarmed" }.Select(Image).ToArray());

        // A mouse press on panel 3 selects view 3, and MUX2's image changes with the selected
        // view, not only with the layout.
        Ui.Call(form, "LANSAVEX_GUI_panel3_MouseDown", null, null);
        Assert.AreEqual((int)LANSAVEX_enum_ListImageMUX.I_M221, Image("MUX2"));

        // After MUX4, views 3 to 7 are compared: the first four keep their cameras, view 7 has
        // none (null), and MUX2 drops back to its plain index 1.
        Ui.Click(form, "LANSAVEX_GUI_Button_MUX4_Click");
        Assert.IsTrue(Shown(16));
        Assert.AreEqual(new[] { "Lobby", "Warehouse", "Loading bay", "Office", null }, Viewer.Cameras(form, 7).Skip(2).ToArray());
        Assert.AreEqual((int)LANSAVEX_enum_ListImageMUX.I_M413, Image("MUX4"));
        Assert.AreEqual(1, Image("MUX2"));

        // MUX1 shows a single view, so panel 1 is visible and panel 2 is hidden.
        Ui.Click(form, "LANSAVEX_GUI_Button_MUX1_Click");
        Assert.AreEqual(new[] { true, false }, new[] { Shown(1), Shown(2) });
        Assert.AreEqual((int)LANSAVEX_enum_ListImageMUX.I_M11, Image("MUX1"));
    }

    [Test]
    public void TheAlarmButtonReturnsToTheAlarmedLayout()
    {
        // The command line sets the alarmed layout and cameras before MUX1 changes the layout. The
        // Alarmed button then restores four views with cameras 5 and 6, Loading bay and Office, in
        // the first two views and leaves the rest empty.
        Ui.Call(form, "LANSAVEX_Manager_Command_Line", (object)new[] { "-mux=2", "-camera=5,6" });
        Ui.Click(form, "LANSAVEX_GUI_Button_MUX1_Click");
        Ui.Click(form, "LANSAVEX_GUI_Button_Alarmed_Click");

        Assert.AreEqual(new[] { "Loading bay", "Office", null, null }, Viewer.Cameras(form, 4));
        Assert.IsTrue(Shown(4));
        // Only the Alarmed button shows its selected image; every MUX button is back at its plain
        // index 0 to 3.
        Assert.AreEqual(new[] { 0, 1, 2, 3, (int)LANSAVEX_enum_ListImageAlarmed.I_AXselected },
            new[] { "MUX1", "MUX2", "MUX3", "MUX4", "Alarmed" }.Select(Image).ToArray());
    }

    [Test]
    public void TheCameraButtonChangesTheSelectedViewsCamera()
    {
        Ui.Click(form, "LANSAVEX_GUI_Button_MUX2_Click");
        // Selecting view 2 first makes it the view the camera picker changes.
        Ui.Call(form, "LANSAVEX_GUI_panel2_MouseDown", null, null);
        // The picker is modal, so its tree is worked from Ui.Answer's timer. Camera nodes sit one
        // level under the root nodes, and the protected OnNodeMouseDoubleClick is invoked through
        // reflection to raise the double-click event a user would.
        Ui.Answer(() => Ui.Click(form, "LANSAVEX_GUI_Button_ViewTree_Click"), picker =>
        {
            TreeView tree = Ui.Controls(picker).OfType<TreeView>().Single();
            TreeNode office = tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Single(n => n.Text == "Office");
            typeof(TreeView).GetMethod("OnNodeMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(tree, new object[] { new TreeNodeMouseClickEventArgs(office, MouseButtons.Left, 2, 0, 0) });
        });

        Assert.AreEqual(new[] { "Entrance", "Office", "Lobby", "Warehouse" }, Viewer.Cameras(form, 4));
        Assert.AreSame(Ui.Get(form, "_audioPlayerControl2"), Ui.Get(form, "_audioSelected"), "the audio button acts on the changed view");
    }

    [Test]
    public void TheQualityWindowSetsTheSelectedViewsQualityAndTheLabel()
    {
        Ui.Click(form, "LANSAVEX_GUI_Button_MUX1_Click");
        // Choosing Low in the modal quality window and pressing OK sets three things: the form's
        // quality field, the Quality button's text and the first viewer's private quality field.
        Ui.Answer(() => Ui.Click(form, "qualityToolStripMenuItem_Click"), window =>
        {
            Ui.Controls(window).OfType<RadioButton>().Single(r => r.Text == "Low").Checked = true;
            Ui.Press(window, "OK");
        });

        Assert.AreEqual(4, form.qualityVideo);
        Assert.AreEqual("Low", Ui.Get<Button>(form, "GUI_buttonQuality").Text);
        Assert.AreEqual(104, Ui.Get(form._imageViewerControl1, "quality"));
    }

    [Test]
    public void HeaderAndZoomFollowTheirMenuItemsOnEveryView()
    {
        // The menu items and the check boxes stay in step both ways. Clicking the menu items sets
        // the boxes and all four views, and checking the box again sets the menu item and the
        // views.
        Ui.Click(form, "LANSAVEX_GUI_Button_MUX2_Click");
        Ui.Click(form, "showHeaderToolStripMenuItem_Click");
        Ui.Click(form, "digitalZoomToolStripMenuItem_Click");

        Assert.IsFalse(Ui.Get<CheckBox>(form, "checkBoxHeader").Checked);
        Assert.IsTrue(Ui.Get<CheckBox>(form, "checkBoxDigitalZoom").Checked);
        ImageViewerControl[] views = { form._imageViewerControl1, form._imageViewerControl2, form._imageViewerControl3, form._imageViewerControl4 };
        Assert.IsTrue(views.All(v => !v.EnableVisibleHeader && v.EnableDigitalZoom));

        Ui.Get<CheckBox>(form, "checkBoxHeader").Checked = true;
        Assert.IsTrue(Ui.Get<ToolStripMenuItem>(form, "showHeaderToolStripMenuItem").Checked);
        Assert.IsTrue(views.All(v => v.EnableVisibleHeader));
    }

    [Test]
    public void TheAudioWindowSetsTheVolumeOfAViewWithAMicrophone()
    {
        // View 1's camera has a microphone. Clicking view 1 enables the audio button with image 1
        // while its player is still muted.
        Ui.Click(form, "LANSAVEX_GUI_Button_MUX2_Click");
        Button audio = Ui.Get<Button>(form, "GUI_buttonAudio");
        AudioPlayerControl microphone = Ui.Get<AudioPlayerControl>(form, "_audioPlayerControl1");
        Ui.Call(form, "LANSAVEX_Event_imageViewerControl_1_ClickEvent", null, null);
        Assert.AreEqual(new object[] { true, 1, true }, new object[] { audio.Enabled, audio.ImageIndex, microphone.Mute });

        // Setting TrackBar.Value does not raise Scroll, so the handler is called directly. Bar
        // value 4 becomes volume 0.4, which unmutes the player and turns the button image to 0.
        Ui.Answer(() => Ui.Click(form, "audioToolStripMenuItem_Click"), window =>
        {
            TrackBar volume = Ui.Controls(window).OfType<TrackBar>().Single();
            volume.Value = 4;
            Ui.Call(window, "_volumeTrackBar_Scroll", null, null);
            window.Close();
        });
        Assert.AreEqual(new object[] { false, 0.4, 0 }, new object[] { microphone.Mute, microphone.Volume, audio.ImageIndex });

        // All mute mutes the player again and puts the button back to image 1.
        Ui.Click(form, "allMuteToolStripMenuItem_Click");
        Assert.AreEqual(new object[] { true, 1 }, new object[] { microphone.Mute, audio.ImageIndex });

        Ui.Call(form, "LANSAVEX_Event_imageViewerControl_2_ClickEvent", null, null);
        Assert.IsFalse(audio.Enabled, "Parking has no microphone");
    }
}
