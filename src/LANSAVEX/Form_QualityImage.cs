/*
 * Modal quality picker: the constructor checks the radio button for the incoming index, and OK
 * reads the index of the checked one back into qualityVideo. The buttons share one group box, so
 * at most one is checked. Cancel closes without touching qualityVideo, which keeps the incoming
 * value.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Collections;
using System.Globalization;

namespace LANSAVEX
{
    public partial class Form_QualityImage : Form
    {
        XML_Interface XMLInterface = new XML_Interface();
        System.Resources.ResourceManager rm = new System.Resources.ResourceManager(typeof(Form_QualityImage));
        Hashtable LangHash = new Hashtable();
        RadioButton[] radioButtons;

        /// <summary>
        /// Quality chosen, 0 to 4 for Full, Super, High, Medium and Low as MainForm.qualityVideo.
        /// </summary>
        public int qualityVideo;

        public Form_QualityImage(int qualityVideo)
        {
            InitializeComponent();

            LangHash.Add("English", new CultureInfo("en"));
            LangHash.Add("Italian", new CultureInfo("it"));
            LangHash.Add("French", new CultureInfo("fr"));
            LangHash.Add("Spanish", new CultureInfo("es"));
            LangHash.Add("Portuguese", new CultureInfo("pt"));

            XMLInterface.loadXML();
            Thread.CurrentThread.CurrentUICulture = (CultureInfo)LangHash[XMLInterface.objSettings.strLanguage];
            SetText();

            // This order fixes the index mapping, so it must match the order of qualityVideo
            // values.
            radioButtons = new RadioButton[] { radioButton_Full, radioButton_Super, radioButton_High, radioButton_Medium, radioButton_Low };
            this.qualityVideo = qualityVideo;
            // An index outside 0 to 4 leaves every button unchecked.
            if (qualityVideo >= 0 && qualityVideo < radioButtons.Length)
                radioButtons[qualityVideo].Checked = true;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // Example: opened with 2 (High), the user picks Low and OK stores 4; with none checked
            // FindIndex gives -1. The form then closes through the button's OK DialogResult.
            qualityVideo = Array.FindIndex(radioButtons, radioButton => radioButton.Checked);
        }

        // Set Text
        private void SetText()
        {
            this.Text = rm.GetString("$this.Text");
            groupBox_Quality.Text = rm.GetString("groupBox_Quality.Text");
            radioButton_Full.Text = rm.GetString("radioButton_Full.Text");
            radioButton_Super.Text = rm.GetString("radioButton_Super.Text");
            radioButton_High.Text = rm.GetString("radioButton_High.Text");
            radioButton_Medium.Text = rm.GetString("radioButton_Medium.Text");
            radioButton_Low.Text = rm.GetString("radioButton_Low.Text");
            button_OK.Text = rm.GetString("button_OK.Text");
            button_Cancel.Text = rm.GetString("button_Cancel.Text");
        }
    }
}
