/*
 * Checks the ways the main window connects: through its login dialog, through the command line and
 * the connect handler for each connection type, and when the server's cameras arrive late. SetUp
 * starts the form without logging in, so each test logs in itself. Results are read from the
 * status bar and from the camera view one shows, and TearDown logs out and removes the servers.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LANSAVEX;
using VideoOS.Platform;
using NUnit.Framework;

[TestFixture]
public class LoginTests
{
    MainForm form;

    [SetUp] public void SetUp() { Ui.Clean(); form = Viewer.Start(); }
    [TearDown] public void TearDown() { Viewer.Stop(form); }

    /// <summary>
    /// Text boxes are found in depth-first control order, where index 1 is the user and index 2 the
    /// password. If the dialog is still open after Log in, Cancel is pressed so that Ui.Answer can
    /// return.
    /// </summary>
    void LogInThroughTheDialog(string user, string password)
    {
        Ui.Answer(() => Ui.Click(form, "LANSAVEX_GUI_button_Login_Click"), dialog =>
        {
            TextBox[] boxes = Ui.Controls(dialog).OfType<TextBox>().ToArray();
            boxes[1].Text = user;
            boxes[2].Text = password;
            Ui.Press(dialog, "Log in");
            if (dialog.Visible) Ui.Press(dialog, "Cancel");
        });
    }

    [Test]
    public void LoginButtonConnectsThroughTheDialogAndShowsCameraOneInViewOne()
    {
        LogInThroughTheDialog("admin", "admin");

        Assert.AreEqual("Connected", Viewer.Status(form));
        Assert.AreEqual("6", Ui.Get<ToolStripStatusLabel>(form, "LANSAVEX_GUI_toolStripStatusLabel_CamerasConnected").Text);
        Assert.AreEqual("Entrance", Viewer.CameraOf(form, 1));
    }

    [Test]
    public void CamerasTheServerReportsLateAreWaitedForBeforeViewOneIsShown()
    {
        Viewer.Connect(form);
        // The SDK's private static site item is swapped for a copy holding only its name and FQID,
        // as a site whose cameras are not reported yet. A timer puts the full item back after 2.5
        // seconds, and numberCamerasConnected is reset to 0.
        PropertyInfo site = typeof(VideoOS.Platform.SDK.Environment).GetProperty("SiteItem", BindingFlags.NonPublic | BindingFlags.Static);
        Item full = (Item)site.GetValue(null, null);
        site.SetValue(null, new Item { Name = full.Name, FQID = full.FQID }, null);
        Ui.Set(Ui.Get(form, "lansavex_ConfigurationEX"), "numberCamerasConnected", 0);

        // Ui.Unanswered closes every window the selection opens; an empty result means the
        // selection waited without reporting an error.
        using (new System.Threading.Timer(_ => site.SetValue(null, full, null), null, 2500, System.Threading.Timeout.Infinite))
            Assert.IsEmpty(Ui.Unanswered(() => Ui.Call(form, "LANSAVEX_selectionCamera", 1, 1)));
        Assert.AreEqual("Entrance", Viewer.CameraOf(form, 1));
    }

    [Test]
    public void ACancelledLoginLeavesTheViewerDisconnected()
    {
        LogInThroughTheDialog("admin", "wrong");

        Assert.AreEqual("Disconnected", Viewer.Status(form));
        Assert.IsNull(Viewer.CameraOf(form, 1));
    }

    [Test]
    public void EachConnectionTypeReachesTheServerWithItsCredentials()
    {
        // Types 1 and 2 get credentials and type 3 gets none. Logging out and removing servers
        // after each connection makes the next type connect afresh.
        foreach (string[] args in new[] { new[] { "-type=1", "-user=root", "-password=root" }, new[] { "-type=2", "-user=admin", "-password=admin" }, new[] { "-type=3" } })
        {
            Ui.Call(form, "LANSAVEX_Manager_Command_Line", (object)args.Concat(new[] { "-ip=localhost" }).ToArray());
            Ui.Call(form, "LANSAVEX_Connect_Alarmed");
            StringAssert.StartsWith("Connected [", Viewer.Status(form), string.Join(" ", args));
            VideoOS.Platform.SDK.Environment.Logout();
            VideoOS.Platform.SDK.Environment.RemoveAllServers();
        }
    }

    [Test]
    public void AWrongPasswordOrAddressShowsWhyInTheStatusBar()
    {
        // The status text ends with a bracketed reason: the user name for bad credentials, or the
        // address for a server that cannot be reached.
        Ui.Call(form, "LANSAVEX_Manager_Command_Line", (object)new[] { "-ip=localhost", "-type=2", "-user=admin", "-password=wrong" });
        Ui.Call(form, "LANSAVEX_Connect_Alarmed");
        Assert.AreEqual("Disconnected [Invalid credentials for: admin]", Viewer.Status(form));

        // Only the address and the password are passed again; the type and user from the previous
        // command line are not repeated.
        Ui.Call(form, "LANSAVEX_Manager_Command_Line", (object)new[] { "-ip=elsewhere:8080", "-password=admin" });
        Ui.Call(form, "LANSAVEX_Connect_Alarmed");
        Assert.AreEqual("Disconnected [Server not found: elsewhere:8080]", Viewer.Status(form));
    }
}
