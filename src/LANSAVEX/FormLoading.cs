/*
 * Topmost splash window that shows a localized label, then closes itself on the first timer tick
 * after it appears.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Collections;
using System.Globalization;

namespace LANSAVEX
{
    /// <summary>
    /// Shown while the cameras are read; timer1 closes it when it fires.
    /// </summary>
    public partial class FormLoading : Form
    {
        XML_Interface XMLInterface = new XML_Interface();
        System.Resources.ResourceManager rm = new System.Resources.ResourceManager(typeof(FormLoading));
        Hashtable LangHash = new Hashtable();

        public FormLoading()
        {
            InitializeComponent();

            // Keys must match the saved strLanguage value; a name not among them looks up as null.
            LangHash.Add("English", new CultureInfo("en"));
            LangHash.Add("Italian", new CultureInfo("it"));
            LangHash.Add("French", new CultureInfo("fr"));
            LangHash.Add("Spanish", new CultureInfo("es"));
            LangHash.Add("Portuguese", new CultureInfo("pt"));

            XMLInterface.loadXML();
            // Set before SetText, since GetString reads the current UI culture.
            Thread.CurrentThread.CurrentUICulture = (CultureInfo)LangHash[XMLInterface.objSettings.strLanguage];
            SetText();
        }

        private void FormLoading_Shown(object sender, EventArgs e)
        {
            // The designer sets no interval, so the window stays up about the default 100 ms after
            // it is shown.
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stop first so a later tick cannot close again.
            timer1.Stop();
            Close();
        }

        // Set Text
        private void SetText()
        {
            this.Text = rm.GetString("$this.Text");
            label_Loading.Text = rm.GetString("label_Loading.Text");
        }
    }
}
