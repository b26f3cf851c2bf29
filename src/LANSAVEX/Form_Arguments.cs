/*
 * Shows a fixed-size, topmost window whose headings, labels and grid column headers are localized
 * from the language saved in the settings XML. The constructor and the Load handler each reload
 * that XML, map its language name through LangHash to a culture, make that the UI thread's culture
 * and call SetText, which reads each string from this form's resources under that culture.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Collections;
using System.Globalization;

namespace LANSAVEX
{   
    public partial class Form_Arguments : Form
    {
        XML_Interface XMLInterface = new XML_Interface();
        System.Resources.ResourceManager rm = new System.Resources.ResourceManager(typeof(Form_Arguments));
        /// <summary>
        /// Maps the five language names stored in the settings to neutral cultures; any other name
        /// yields null from the Hashtable, and assigning null to CurrentUICulture throws.
        /// </summary>
        Hashtable LangHash = new Hashtable();

        public Form_Arguments()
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
        }

        // Close
        private void LANSAVEX_GUI_Button_Exit_Click(object sender, EventArgs e)
        {           
            Close();
        }

        // Load Form
        private void Form_Arguments_Load(object sender, EventArgs e)
        {
            XMLInterface.loadXML();

            // Repeated at load time so a language saved after the constructor ran, for example
            // from the language window, is applied before the form is shown.
            Thread.CurrentThread.CurrentUICulture = (CultureInfo)LangHash[XMLInterface.objSettings.strLanguage];
            SetText();
        }

        // Set Text
        private void SetText()
        {
            this.Text = rm.GetString("$this.Text");
            LANSAVEX_GUI_GroupBoxTotal.Text = rm.GetString("LANSAVEX_GUI_GroupBoxTotal.Text");
            GUI_Label_CommandLine.Text = rm.GetString("GUI_Label_CommandLine.Text");
            LANSAVEX_GUI_GroupBox_ConfigurationParameters.Text = rm.GetString("LANSAVEX_GUI_GroupBox_ConfigurationParameters.Text");
            LANSAVEX_GUI_Button_Exit.Text = rm.GetString("LANSAVEX_GUI_Button_Exit.Text");

            ColumnArgument.HeaderText = rm.GetString("ColumnArgument.Text");
            ColumnDescription.HeaderText = rm.GetString("ColumnDescription.Text");
            ColumnValue.HeaderText = rm.GetString("ColumnValue.Text");
        }
    }
}
