/*
 * Tests how LANSAVEX_Manager_Command_Line reads a command line into the lansavex_DataConnection
 * object and the form, what it does with a bad camera ID, and how the Execution Parameters window
 * lists the line. SetUp starts a fresh form for each test.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using LANSAVEX;
using NUnit.Framework;

[TestFixture]
public class CommandLineTests
{
    MainForm form;

    [SetUp] public void SetUp() { Ui.Clean(); form = Viewer.Start(); }
    [TearDown] public void TearDown() { Viewer.Stop(form); }

    object Data { get { return Ui.Get(form, "lansavex_DataConnection"); } }

    [Test]
    public void ArgumentsSetTheConnectionAndDisplayValues()
    {
        // The first element is the program path and -IP is in upper case; the assertions below
        // show both are accepted, the path kept in commandLine and the host taken from -IP.
        string[] args = { "C:\\LANSAVEX.exe", "-IP=recorder.local", "-user=op", "-password=pw", "-type=1", "-mux=3", "-camera=4,2", "-exit=0",
                          "-quality=1", "-port=12001", "-position=3", "-saveposition", "-ds=20", "-log", "-hidemux", "-k" };
        Ui.Call(form, "LANSAVEX_Manager_Command_Line", (object)args);

        Assert.AreEqual(string.Join(" ", args), Ui.Get(Data, "commandLine"));
        // A bare host becomes an http URI with a trailing slash.
        Assert.AreEqual("http://recorder.local/", Ui.Call(Data, "getUri").ToString());
        // Paired by position: -type and -mux give 1 and 3, -port gives 12001, -exit=0 gives false,
        // -camera sets isAlarmed, and -saveposition, -log, -hidemux and -k each set the flag in
        // the same place; isConnectedByUIMilestone stays false.
        Assert.AreEqual(new object[] { "op", "pw", 1, 3, 12001, false, false, true, true, true, true, true },
            new[] { "user", "password", "connectionType", "muxAlarmed", "portSocket", "showButtonExit", "isConnectedByUIMilestone",
                    "isAlarmed", "savePosition", "isLogFile", "isHideCommandButton", "isKill" }.Select(n => Ui.Get(Data, n)).ToArray());
        // The given IDs come first and the unused places hold 0.
        Assert.AreEqual(new[] { 4, 2, 0 }, Ui.Get<int[]>(Data, "camerasAlarmed").Take(3).ToArray());
        Assert.AreEqual(1, form.qualityVideo);
        // -position=3 maps to bottomRight.
        Assert.AreEqual(LANSAVEX_enum_WindowsPosition.bottomRight, Ui.Get(Data, "windowsPosition"));
        // -ds=20 puts timePrevious 20 seconds before timeActivation.
        Assert.AreEqual(TimeSpan.FromSeconds(20), Ui.Get<DateTime>(Data, "timeActivation") - Ui.Get<DateTime>(Data, "timePrevious"));
        Assert.IsFalse(Ui.Get<bool>(Data, "isHideSelectCamera"));
    }

    [Test]
    public void AnIncorrectCameraIdWarnsAndShowsCameraOne()
    {
        var warnings = new System.Collections.Generic.List<string>();
        // Each message box is recorded and closed with OK; the line "3,x,0" raises two of them.
        Ui.Answer(() => Ui.Call(form, "LANSAVEX_Manager_Command_Line", (object)new[] { "-camera=3,x,0" }), box =>
        {
            warnings.Add(Ui.MessageText(box));
            Ui.Press(box, "OK");
        });
        Assert.AreEqual(2, warnings.Count);
        StringAssert.StartsWith("Warning: ID camera incorrect", warnings[1]);
        // Both x and 0 become camera 1, after camera 3, and the next place holds 0.
        Assert.AreEqual(new[] { 3, 1, 1, 0 }, Ui.Get<int[]>(Data, "camerasAlarmed").Take(4).ToArray());
    }

    [Test]
    public void ExecutionParametersShowTheLineAndEachArgument()
    {
        Ui.Call(form, "LANSAVEX_Manager_Command_Line", (object)new[] { "LANSAVEX.exe", "-camera=5", "-fps=12" });
        Form_Arguments arguments = null;
        bool[] pictures = null;
        Ui.Answer(() => Ui.Click(form, "helpToolStripMenuItem_Click"), window =>
        {
            arguments = (Form_Arguments)window;
            pictures = new[] { arguments.LANSAVEX_GUI_PictureBox_Alarm.Visible, Ui.Get<PictureBox>(arguments, "LANSAVEX_GUI_PictureBox_NotAlarmed").Visible };
            window.Close();
        });

        Assert.AreEqual("LANSAVEX.exe -camera=5 -fps=12", arguments.TextBox_CommandLineArguments.Text);
        // Because -camera was given, the window reports an alarmed execution and shows the alarm
        // picture only.
        Assert.AreEqual("Execution Alarmed", arguments.LANSAVEX_GUI_TextBox_TypeExecution.Text);
        Assert.AreEqual(new[] { true, false }, pictures);
        DataGridViewRow[] rows = arguments.LANSAVEX_GUI_DataGridView_ConfigurationParameters.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToArray();
        Assert.AreEqual("Argument", arguments.LANSAVEX_GUI_DataGridView_ConfigurationParameters.Columns[0].HeaderText);
        // 19 rows, not counting the grid's new-row line.
        Assert.AreEqual(19, rows.Length);
        DataGridViewRow fps = rows.Single(r => (string)r.Cells[0].Value == "-fps");
        // The -fps value is held as the number 12 while the -camera value is the text "5", so the
        // value column mixes types.
        Assert.AreEqual(new object[] { 12, "Frame Per Second." }, new[] { fps.Cells[1].Value, fps.Cells[2].Value });
        Assert.AreEqual("5", rows.Single(r => (string)r.Cells[0].Value == "-camera").Cells[1].Value);
    }
}
