/*
 * Opens the licence and product activation windows on their own, without the main form, and checks
 * their unlicensed behavior. The licence window shows the demo text and a camera limit of zero. A
 * generated user code in a fixed hex pattern is saved through the save dialog's FileOk handler.
 * Refusing a licence file and deleting a missing licence each report a message. Files are written
 * in the program's directory and removed by the tests.
 */
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ProductActivation;
using NUnit.Framework;

[TestFixture]
public class LicenceTests
{
    /// <summary>
    /// Passed unchanged to both windows' constructors.
    /// </summary>
    const string Guid = "045DBD8D-29FE-4D03-91CD-DDD1F4E119B8";

    [SetUp] public void SetUp() { Ui.Clean(); }

    [Test]
    public void TheLicenceWindowShowsTheDemoTextAndOpensProductActivation()
    {
        using (Form_ViewLicense licence = new Form_ViewLicense(Guid, "LANSAVEX-Milestone International"))
        {
            Assert.AreEqual("This product is currently running in DEMO version (30 seconds).", Ui.Get<TextBox>(licence, "textBox_License").Text);
            Assert.AreEqual(0, licence.getLicenseMaxCamere());
            Ui.Answer(() => Ui.Click(licence, "button_ProductActivation_Click"), window => { Assert.IsInstanceOf<Form_ProductActivation>(window); window.Close(); });
        }
    }

    [Test]
    public void ProductActivationGeneratesAndSavesTheUserCode()
    {
        using (Form_ProductActivation activation = new Form_ProductActivation(Guid, "LANSAVEX-Milestone International"))
        {
            Ui.Click(activation, "button_GenerateNewUserCode_Click");
            string code = Ui.Get<TextBox>(activation, "textBox_UserCode").Text;
            // Only the shape of the generated code is checked, not its value.
            StringAssert.IsMatch("^[0-9A-F]{12}-[0-9A-F]{4}-[0-9A-F]{4}-[0-9A-F]{4}$", code);

            string file = Path.Combine(Ui.Dir, "code.txt");
            // The dialog is never shown: its FileName is set and the FileOk handler is called as
            // if the user had confirmed it.
            Ui.Get<SaveFileDialog>(activation, "saveFileDialog_UserCode").FileName = file;
            Ui.Call(activation, "saveFileDialog_UserCode_FileOk", null, new CancelEventArgs());
            Assert.AreEqual(code, File.ReadAllText(file));
            File.Delete(file);
        }
    }

    [Test]
    public void ALicenceFileIsRefusedAndDeletingAMissingLicenceIsReported()
    {
        using (Form_ProductActivation activation = new Form_ProductActivation(Guid, "LANSAVEX-Milestone International"))
        {
            string file = Path.Combine(Ui.Dir, "licence.s4s");
            // A file of ninety-six '7' characters, which the activation window refuses.
            File.WriteAllText(file, new string('7', 96));
            Ui.Get<OpenFileDialog>(activation, "openFileDialog_S4SLicense").FileName = file;
            string refusal = null, deletion = null;
            // Both handlers report through modal message boxes, so each text is read and the box
            // closed from Ui.Answer. The file is deleted before the assertions so that a failing
            // assertion does not leave it behind.
            Ui.Answer(() => Ui.Call(activation, "openFileDialog1_FileOk", null, new CancelEventArgs()), box => { refusal = Ui.MessageText(box); box.Close(); });
            Ui.Answer(() => Ui.Click(activation, "button_Delete_Click"), box => { deletion = Ui.MessageText(box); box.Close(); });
            File.Delete(file);

            Assert.AreEqual("Unauthorized Access - Activate Vendor License.", refusal);
            Assert.AreEqual("Exception- Delete Vendor License.", deletion);
        }
    }
}
