/*
 * Shows whether the product runs licensed or in demo mode and lets the user open the activation
 * dialog. The constructor and Load both load the saved language from the XML settings, switch the
 * thread's UI culture, reload the texts from resources, and then query the license.
 * updateLicenseValue asks the external license library for camera and gateway counts for the
 * stored GUID and picks the message by whether the camera count is positive. Failures in the
 * constructor or in the license calls show a message and end the process.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using VideoOS.Platform;

namespace ProductActivation
{
    public partial class Form_ViewLicense : Form
    {
        /// <summary>
        /// Empty until the constructor stores the caller's GUID; each license query passes this
        /// value to the library.
        /// </summary>
        private string OPC_GUID = "";
        private string productName = "";
        /// <summary>
        /// Counts cached from the last license query; both are reset to 0 when the library throws.
        /// </summary>
        private int licenseMaxCamere = 0;
        private Int32 licenseMaxGateway = 0;
        private LANSAVEX.XML_Interface XMLInterface;

        //*** message dinamic variable
        private string licenseDemo = "This product is currently running in DEMO version (30 seconds).";
        /// <summary>
        /// SetText replaces these defaults with resource strings, and it runs in the constructor
        /// before any of them is shown.
        /// </summary>
        private string licenseS4S = "Licensed Product by Northwind.";
        private string StringExceptionDllNoLoaded = "Exception Dll no loaded";
        private string StringExceptionLicenseDll = "Exception Licence Dll";

        /// <summary>
        /// Holds the dialog from the last activation button press, so FormClosing can close it.
        /// </summary>
        public Form_ProductActivation m_Form_ProductActivation;

        /// <summary>
        /// Maps the language names saved in settings to their cultures.
        /// </summary>
        private System.Collections.Hashtable LangHash = new System.Collections.Hashtable();
        private global::System.Resources.ResourceManager rm;

        public Form_ViewLicense(String OPC_GUID, String productName)
        {
            try
            {
                XMLInterface = new LANSAVEX.XML_Interface();

                rm = new global::System.Resources.ResourceManager(typeof(ProductActivation.Form_ViewLicense));

                // InitializeComponent must run before SetText, because SetText writes into the
                // controls it creates.
                InitializeComponent();

                LangHash.Add("English", new System.Globalization.CultureInfo("en"));
                LangHash.Add("Italian", new System.Globalization.CultureInfo("it"));
                LangHash.Add("French", new System.Globalization.CultureInfo("fr"));
                LangHash.Add("Spanish", new System.Globalization.CultureInfo("es"));
                LangHash.Add("Portuguese", new System.Globalization.CultureInfo("pt"));

                //** load language
                XMLInterface.loadXML();
                // If the saved language is not one of the five keys, the Hashtable returns null,
                // and assigning null to CurrentUICulture throws; the catch then shows the error
                // and exits.
                System.Threading.Thread.CurrentThread.CurrentUICulture = (System.Globalization.CultureInfo)LangHash[XMLInterface.objSettings.strLanguage];
                SetText();

                this.OPC_GUID = OPC_GUID;
                this.productName = productName;
                // The product name is set after SetText, which would otherwise overwrite the label
                // with the resource title.
                label_Title.Text = productName;

                this.updateLicenseValue();
            }
            catch (System.Exception e)
            {
                // Any setup exception is shown with its full text, and the process exits with code
                // 0.
                MessageBox.Show(e.ToString(), "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                System.Environment.Exit(0);
            }
        }

        private void button_ProductActivation_Click(object sender, EventArgs e)
        {
            m_Form_ProductActivation = new Form_ProductActivation(OPC_GUID, productName);
            // ShowDialog blocks until activation closes, and Dispose is needed because a modal
            // form is not disposed on close. The license is then read again so that a new
            // activation shows at once.
            m_Form_ProductActivation.ShowDialog();
            m_Form_ProductActivation.Dispose();
            this.updateLicenseValue();
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button_Update_Click(object sender, EventArgs e)
        {
            this.updateLicenseValue();
        }

        private void updateLicenseValue()
        {
            try
            {
                licenseMaxCamere = RenbeTro.BRADATOGenCodeInfo_DLL.GetNumberCamera(OPC_GUID);
                licenseMaxGateway = RenbeTro.BRADATOGenCodeInfo_DLL.GetNumberGateway(OPC_GUID);

                // A positive camera count marks the product licensed with green text; zero or a
                // negative count shows the demo text in black.
                if (licenseMaxCamere > 0)
                {
                    textBox_License.ForeColor = Color.Green;
                    textBox_License.Text = licenseS4S;
                }
                else
                {
                    textBox_License.ForeColor = Color.Black;
                    textBox_License.Text = licenseDemo;
                }
            }
            catch (System.Exception)
            {
                // The counts and demo text are reset before the process ends.
                licenseMaxCamere = 0;
                licenseMaxGateway = 0;

                textBox_License.ForeColor = Color.Black;
                textBox_License.Text = licenseDemo;
                MessageBox.Show(StringExceptionDllNoLoaded);
                System.Environment.Exit(0);
            }
        }

        /// <summary>
        /// get value license camere
        /// </summary>
        /// <returns></returns>
        public int getLicenseMaxCamere()
        {
            try
            {
                // Queries the library on every call instead of returning the cached value, and
                // refreshes the cache.
                licenseMaxCamere = RenbeTro.BRADATOGenCodeInfo_DLL.GetNumberCamera(OPC_GUID);

                return licenseMaxCamere;
            }
            catch (System.Exception)
            {
                // Shows the message and then exits the process.
                MessageBox.Show(StringExceptionLicenseDll);
                System.Environment.Exit(0);
                return 0;
            }
        }

        /// <summary>
        /// get value license gateway
        /// </summary>
        /// <returns></returns>
        public int getLicenseMaxGateway()
        {
            try
            {
                licenseMaxGateway = RenbeTro.BRADATOGenCodeInfo_DLL.GetNumberGateway(OPC_GUID);

                return licenseMaxGateway;
            }
            catch (System.Exception)
            {
                MessageBox.Show(StringExceptionLicenseDll);
                System.Environment.Exit(0);
                return 0;
            }
        }

        #region setText

        private void Form_ViewLicense_Load(object sender, EventArgs e)
        {
            // Repeats the constructor's language and license steps, so a language saved since the
            // form was built shows when it loads.
            XMLInterface.loadXML();
            System.Threading.Thread.CurrentThread.CurrentUICulture = (System.Globalization.CultureInfo)LangHash[XMLInterface.objSettings.strLanguage];
            SetText();

            this.updateLicenseValue();
        }

        private void Form_ViewLicense_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This is null when the activation button was never pressed.
            if (null != m_Form_ProductActivation)
            {
                m_Form_ProductActivation.Close();
                m_Form_ProductActivation.Dispose();
            }
        }

        private void SetText()
        {
            this.Text = rm.GetString("$this.Text");
            this.label_Title.Text = rm.GetString("label_Title.Text");
            // The license text set here is temporary: updateLicenseValue must run after SetText to
            // replace it with the translated licensed or demo message.
            this.textBox_License.Text = rm.GetString("textBox_License.Text");

            this.button_ProductActivation.Text = rm.GetString("button_ProductActivation.Text");
            this.button_Close.Text = rm.GetString("button_Close.Text");

            licenseDemo = rm.GetString("licenseDemo");
            licenseS4S = rm.GetString("licenseS4S");
            StringExceptionDllNoLoaded = rm.GetString("StringExceptionDllNoLoaded");
            StringExceptionLicenseDll = rm.GetString("StringExceptionLicenseDll");
        }
        #endregion
    }
}
