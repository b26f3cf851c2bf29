/*
 * Opens the language and audio windows on their own, without the main form. Choosing a language
 * saves it to Configure.xml, swaps the flag image and retranslates the window. The audio window
 * keeps its mute box, its volume bar and the player it is given in step. TearDown restores the
 * English UI culture, because the French choice changes the window's texts through it.
 */
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using LANSAVEX;
using VideoOS.Platform.Client;
using NUnit.Framework;

[TestFixture]
public class WindowFormTests
{
    [SetUp] public void SetUp() { Ui.Clean(); }
    [TearDown] public void TearDown() { Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en"); }

    [Test]
    public void ChoosingALanguageSavesItShowsItsFlagAndChangesTheTexts()
    {
        using (Form_Language language = new Form_Language())
        {
            // Setting SelectedIndex raises the combo box's change handling, which saves and
            // translates; index 2 gives French here.
            Ui.Get<ComboBox>(language, "GUI_ComboBox_Language").SelectedIndex = 2;

            StringAssert.Contains("<Language current=\"French\" />", File.ReadAllText(Path.Combine(Ui.Dir, "Configure.xml")));
            // Compares only the flag's pixel at (8, 8).
            Assert.AreEqual(Color.RoyalBlue.ToArgb(), ((Bitmap)Ui.Get<PictureBox>(language, "GUI_pictureBox_Flag").Image).GetPixel(8, 8).ToArgb());
            Assert.AreEqual(new[] { "Langue", "Fermer", "Langue" },
                new[] { Ui.Get<GroupBox>(language, "GUI_groupBox_Language").Text, Ui.Get<Button>(language, "GUI_Button_Close").Text, language.Text });
        }
    }

    [Test]
    public void TheMuteBoxAndTheVolumeBarKeepThePlayerInStep()
    {
        AudioPlayerControl player = new AudioPlayerControl();
        // The bar works in tenths of the player's volume: bar value 10 is volume 1.0 and 3 is 0.3.
        // Checking mute sets both to zero, and unchecking it brings both back to full.
        using (Form_Audio audio = new Form_Audio(null, false, 1, player))
        {
            audio.GUI_CheckBox_Mute.Checked = true;
            Assert.AreEqual(new object[] { true, 0.0, 0 }, new object[] { player.Mute, player.Volume, audio._volumeTrackBar.Value });
            audio.GUI_CheckBox_Mute.Checked = false;
            Assert.AreEqual(new object[] { false, 1.0, 10 }, new object[] { player.Mute, player.Volume, audio._volumeTrackBar.Value });

            // Setting Value does not raise Scroll, so the handler is called directly. Moving the
            // bar to 0 mutes the player and checks the box, and moving it to 3 unmutes both.
            audio._volumeTrackBar.Value = 0;
            Ui.Call(audio, "_volumeTrackBar_Scroll", null, null);
            Assert.AreEqual(new object[] { true, true }, new object[] { player.Mute, audio.GUI_CheckBox_Mute.Checked });

            audio._volumeTrackBar.Value = 3;
            Ui.Call(audio, "_volumeTrackBar_Scroll", null, null);
            Assert.AreEqual(new object[] { false, 0.3, 3, false }, new object[] { player.Mute, player.Volume, audio._volumeTrackBar.Value, audio.GUI_CheckBox_Mute.Checked });
        }
    }
}
