/*
 * Starts the application: it sets up Windows Forms rendering, initializes the VideoOS SDK core and
 * then its UI layer, turns on call tracing, and runs the main form until it closes. Any exception
 * that reaches Main is shown in an error dialog and the process ends.
 */
using System;
using System.Windows.Forms;
using VideoOS.Platform;
using VideoOS.Platform.Client;
using VideoOS.Platform.SDK;
using VideoOS.Platform.SDK.UI;

namespace LANSAVEX
{
    static class Program
    {
        private static bool Connected;

        [STAThread]
        static void Main()
        {
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                //Initialize VideoOS SDK and SDK.UI.
                VideoOS.Platform.SDK.Environment.Initialize();
                VideoOS.Platform.SDK.UI.Environment.Initialize();


                // Enables tracing of SDK function calls for the rest of the run.
                VideoOS.Platform.EnvironmentManager.Instance.TraceFunctionCalls = true;

                Application.Run(new MainForm());
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString(), "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                // Exits with code 0 even after an error, so the exit code alone does not show a
                // failure.
                System.Environment.Exit(0);
            }
        }

        /// <summary>
        /// Records the login outcome in the static Connected flag.
        /// </summary>
        private static void SetLoginResult(bool connected)
        {
            Connected = connected;
        }
    }
}
