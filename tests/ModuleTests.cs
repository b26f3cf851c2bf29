/*
 * Checks that handlers added to the program's module uninitializer run when their application
 * domain unloads, last added first. A Registrar is created inside a new domain so that the
 * handlers are registered there. Each Writer appends its name to a file, so the file's text
 * records the order in which the handlers ran.
 */
using System;
using System.IO;
using System.Reflection;
using NUnit.Framework;

[TestFixture]
public class ModuleTests
{
    /// <summary>Registers handlers in the application domain it lives in.</summary>
    public class Registrar : MarshalByRefObject
    {
        public void Register(string file, string[] names)
        {
            // The uninitializer is a private static instance reached through reflection. Each
            // Writer is created in the domain running this method, so its handler belongs to that
            // domain.
            Type type = Assembly.Load("LANSAVEX-Milestone International").GetType("ModuleSupport.ModuleUninitializer");
            object uninitializer = type.GetField("_ModuleUninitializer", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            MethodInfo add = type.GetMethod("AddHandler", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (string name in names)
                add.Invoke(uninitializer, new object[] { (EventHandler)new Writer { File = file, Name = name }.Write });
        }
    }

    [Serializable]
    public class Writer
    {
        public string File, Name;
        public void Write(object sender, EventArgs e) { System.IO.File.AppendAllText(File, Name + " "); }
    }

    [Test]
    public void HandlersRunInReverseOrderWhenTheirDomainUnloads()
    {
        string file = Path.Combine(Ui.Dir, "unload.txt");
        File.Delete(file);
        AppDomain domain = AppDomain.CreateDomain("module", null, AppDomain.CurrentDomain.SetupInformation);
        ((Registrar)domain.CreateInstanceAndUnwrap(typeof(Registrar).Assembly.FullName, typeof(Registrar).FullName)).Register(file, new[] { "first", "second", "third" });
        // Nothing is written while the domain is alive, so the file still does not exist.
        Assert.IsFalse(File.Exists(file));

        AppDomain.Unload(domain);
        Assert.AreEqual("third second first ", File.ReadAllText(file));
        File.Delete(file);
    }
}
