/*
 * Tests ListObject.xml, the camera list kept in Ui.Dir: each site camera keeps its ID across
 * connections while IndexSDKList follows the site's order, a new camera takes the next free ID,
 * and only a start with -log writes a file under LOG.
 */
using System.IO;
using System.Linq;
using System.Xml;
using LANSAVEX;
using NUnit.Framework;

[TestFixture]
public class CameraListTests
{
    MainForm form;

    [SetUp] public void SetUp() { Ui.Clean(); }
    [TearDown] public void TearDown() { Viewer.Stop(form); }

    /// <summary>
    /// Each CAMERA element as "ID Description IndexSDKList", e.g. "1 Entrance 0".
    /// </summary>
    static string[] Cameras()
    {
        XmlDocument list = new XmlDocument();
        list.Load(Path.Combine(Ui.Dir, "ListObject.xml"));
        return list.SelectNodes("//CAMERA").Cast<XmlElement>()
            .Select(c => c.GetAttribute("ID") + " " + c.GetAttribute("Description") + " " + c.GetAttribute("IndexSDKList")).ToArray();
    }

    [Test]
    public void EveryCameraGetsAStableIdAndAnAddedCameraTheNextOne()
    {
        // The list ends in the middle of an element, so it is not valid XML; the connection must
        // write it anew rather than ask anything.
        File.WriteAllText(Path.Combine(Ui.Dir, "ListObject.xml"), "<OBJECT_LIST><CAMERA ID=\"1\" Description=\"Entrance\" ObjectType=\"Camera\" " +
            "ObjectID=\"13b10ad0-10b8-4e28-beae-2555fec4f9b5\" RecordingServer=\"Recording Server A\" IndexSDKList=\"0\" /><CAMERA ID=");
        form = Viewer.Start();
        Assert.IsEmpty(Ui.Unanswered(() => Viewer.Connect(form)), "a broken list is written anew");
        Assert.AreEqual(new[] { "1 Entrance 0", "2 Parking 1", "3 Lobby 2", "4 Warehouse 3", "5 Loading bay 4", "6 Office 5" }, Cameras());

        string site = Path.Combine(Ui.Dir, "Site.xml");
        string original = File.ReadAllText(site);
        try
        {
            // Garage goes before Entrance, so it becomes the site's first camera; the finally
            // block restores Site.xml for the other tests.
            File.WriteAllText(site, original.Replace("<Camera name=\"Entrance\"", "<Camera name=\"Garage\" id=\"0b9a6f3e-8f3c-4a55-9a0e-3f7c2d1e4b21\" />\n    <Camera name=\"Entrance\""));
            VideoOS.Platform.SDK.Environment.Logout();
            Ui.Set(Ui.Get(form, "lansavex_ConfigurationEX"), "numberCamerasConnected", 0);
            Viewer.Connect(form);
        }
        finally { File.WriteAllText(site, original); }

        // Garage is first in the site, so its IndexSDKList is 0, but it takes ID 7, one past the
        // highest; the six older cameras keep their IDs while each index moves up by one.
        Assert.AreEqual(new[] { "1 Entrance 1", "2 Parking 2", "3 Lobby 3", "4 Warehouse 4", "5 Loading bay 5", "6 Office 6", "7 Garage 0" }, Cameras());
    }

    [Test]
    public void LogWritesTheServersAndCamerasOnlyWithTheLogArgument()
    {
        form = Viewer.Start();
        Viewer.Connect(form);
        Assert.IsFalse(Directory.Exists(Path.Combine(Ui.Dir, "LOG")));
        Viewer.Stop(form);

        form = Viewer.Start("-log");
        Viewer.Connect(form);
        // Single also checks that exactly one file was written under LOG.
        string log = File.ReadAllText(Directory.GetFiles(Path.Combine(Ui.Dir, "LOG")).Single());
        // Each server and camera line reads "ID ; name ; {guid}".
        StringAssert.Contains("2 ; Recording Server B ; {e5f125c2-b8c8-4dde-ae01-f59283117b1c}", log);
        StringAssert.Contains("Total number of Recording Server configured: 2", log);
        StringAssert.Contains("6 ; Office ; {db8565b3-3a06-4151-bd45-986b92962208}", log);
        StringAssert.Contains("Total number of cameras configured: 6", log);
    }
}
