/*
 * Exercises the program's non-public settings reader and writer, created through reflection,
 * against Configure.xml in the program's directory. A missing file is written with defaults, and a
 * missing attribute or unknown language is repaired and saved back. An unreadable file is replaced
 * without opening any window, and changed values survive a save and a fresh load. SetUp removes
 * the file before every test.
 */
using System;
using System.IO;
using LANSAVEX;
using NUnit.Framework;

[TestFixture]
public class SettingsTests
{
    static string File_ { get { return Path.Combine(Ui.Dir, "Configure.xml"); } }

    static object Load()
    {
        // CreateInstance with nonPublic set to true reaches the non-public constructor; each call
        // makes a new reader, so a second Load reads the file afresh.
        object settings = Activator.CreateInstance(typeof(MainForm).Assembly.GetType("LANSAVEX.XML_Interface"), true);
        Ui.Call(settings, "loadXML");
        return settings;
    }

    /// <summary>
    /// Reads a string field from the object that loadXML fills.
    /// </summary>
    static string Value(object settings, string name) { return Ui.Get<string>(Ui.Get(settings, "objSettings"), name); }

    [SetUp] public void SetUp() { Ui.Clean(); }

    [Test]
    public void AMissingFileIsWrittenWithTheDefaults()
    {
        object settings = Load();
        StringAssert.Contains("<WindowsLocation left=\"0\" top=\"0\" right=\"650\" bottom=\"650\" widh=\"650\" height=\"650\" />", File.ReadAllText(File_));
        Assert.AreEqual("English", Value(settings, "strLanguage"));
    }

    [Test]
    public void AnUnknownLanguageOrAMissingValueIsRepairedAndWrittenBack()
    {
        // The height attribute is left out of WindowsLocation and the language is unknown. After
        // loading, the language becomes English, left keeps 5 and height takes 650. The file is
        // rewritten with height="650" after widh="9".
        File.WriteAllText(File_, "<?xml version=\"1.0\"?><Configurator><WindowsLocation left=\"5\" top=\"6\" right=\"7\" bottom=\"8\" widh=\"9\" />" +
                                 "<WindowsLocationChangeCamera left=\"1\" top=\"2\" right=\"3\" bottom=\"4\" widh=\"5\" height=\"6\" /><Language current=\"Klingon\" /></Configurator>");
        object settings = Load();

        Assert.AreEqual(new[] { "English", "5", "650" }, new[] { Value(settings, "strLanguage"), Value(settings, "strLeft"), Value(settings, "strHeight") });
        string saved = File.ReadAllText(File_);
        StringAssert.Contains("widh=\"9\" height=\"650\"", saved);
        StringAssert.Contains("current=\"English\"", saved);
    }

    [Test]
    public void AnUnreadableFileIsRewrittenWithoutAnError()
    {
        File.WriteAllText(File_, "not a settings file");
        // Ui.Unanswered closes and collects every window Load opens; an empty list means no error
        // window appeared.
        string[] errors = Ui.Unanswered(() => Load());
        Assert.IsEmpty(errors);
        StringAssert.Contains("<Language current=\"English\" />", File.ReadAllText(File_));
    }

    [Test]
    public void SavedValuesAreReadBack()
    {
        object settings = Load();
        // The values are set directly on the settings object's fields before saveXML, then a
        // second reader loads them back.
        Ui.Set(Ui.Get(settings, "objSettings"), "strCameraSelecterWidh", "321");
        Ui.Set(Ui.Get(settings, "objSettings"), "strLanguage", "Portuguese");
        Ui.Call(settings, "saveXML");

        object again = Load();
        Assert.AreEqual(new[] { "321", "Portuguese" }, new[] { Value(again, "strCameraSelecterWidh"), Value(again, "strLanguage") });
    }
}
