/*
 * About dialog whose product details come from Config and stay fixed, while the version label,
 * title and button captions are localized from the saved language. The Language button opens a
 * language window modally and then rereads the settings, so captions follow any new choice. The
 * License button shows the license form passed in by the caller.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Collections;
using System.Globalization;

namespace LANSAVEX
{
    public partial class Form_About : Form
    {
        XML_Interface XMLInterface = new XML_Interface();
        System.Resources.ResourceManager rm = new System.Resources.ResourceManager(typeof(Form_About));
        Hashtable LangHash = new Hashtable();
        /// <summary>
        /// Supplied by the caller and only shown here, never created or disposed by this form.
        /// </summary>
        ProductActivation.Form_ViewLicense m_FormViewLicense;

        public Form_About(ProductActivation.Form_ViewLicense formViewLicense)
        {
            InitializeComponent();

            LangHash.Add("English", new CultureInfo("en"));
            LangHash.Add("Italian", new CultureInfo("it"));
            LangHash.Add("French", new CultureInfo("fr"));
            LangHash.Add("Spanish", new CultureInfo("es"));
            LangHash.Add("Portuguese", new CultureInfo("pt"));

            m_FormViewLicense = formViewLicense;
            // These Config texts are set once and are not redone by LoadLanguage.
            label_Title.Text = Config._Title;
            label_Description.Text = Config._Description;
            label_Company.Text = Config._Company;
            label_Copyright.Text = Config._Copyright;
            label_VersionSdk.Text = Config._VersionSdk;

            LoadLanguage();
        }

        // Settings, culture and texts, again after the language window may have changed them
        private void LoadLanguage()
        {
            XMLInterface.loadXML();
            Thread.CurrentThread.CurrentUICulture = (CultureInfo)LangHash[XMLInterface.objSettings.strLanguage];
            SetText();
        }

        private void button_License_Click(object sender, EventArgs e)
        {
            m_FormViewLicense.ShowDialog();
        }

        private void button_Language_Click(object sender, EventArgs e)
        {
            Form_Language formLanguage = new Form_Language();
            formLanguage.ShowDialog();
            // Disposed after the modal window returns, since ShowDialog does not dispose the form
            // on close.
            formLanguage.Dispose();
            LoadLanguage();
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        // Set Text
        private void SetText()
        {
            this.Text = rm.GetString("$this.Text");
            // Built here, not in the constructor, so a language change also relocalizes the prefix
            // before the Config version number.
            label_Version.Text = rm.GetString("label_Version.Text") + " " + Config._Version;
            button_License.Text = rm.GetString("button_License.Text");
            button_Language.Text = rm.GetString("button_Language.Text");
            button_Close.Text = rm.GetString("button_Close.Text");
        }
    }
}
