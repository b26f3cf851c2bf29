using System.Linq;
using System.Windows.Forms;
using LANSAVEX;
using NUnit.Framework;

[TestFixture]
public class LoginTests
{
    MainForm form;

    [SetUp] public void SetUp() { Ui.Clean(); form = Viewer.Start(); }
    [TearDown] public void TearDown() { Viewer.Stop(form); }

    [Test]
    public void LoginButtonConnectsThroughTheDialogAndShowsCameraOneInViewOne()
    {
        Ui.Answer(() => Ui.Click(form, "LANSAVEX_GUI_button_Login_Click"), dialog =>
        {
            TextBox[] boxes = Ui.Controls(dialog).OfType<TextBox>().ToArray();
            boxes[1].Text = "admin";
            boxes[2].Text = "admin";
            Ui.Press(dialog, "Log in");
        });

        Assert.AreEqual("Connected", Viewer.Status(form));
        Assert.AreEqual("6", Ui.Get<ToolStripStatusLabel>(form, "LANSAVEX_GUI_toolStripStatusLabel_CamerasConnected").Text);
        Assert.AreEqual("Entrance", Viewer.CameraOf(form, 1));
    }
}
