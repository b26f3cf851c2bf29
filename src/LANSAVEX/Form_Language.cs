/*
 * Lets the user pick the interface language, stores the choice in the settings XML and shows a
 * matching flag. On construction the saved language name fills the combo box text, picks the flag
 * by position and sets the UI thread's culture; choosing an item saves the item's text as the new
 * language, swaps the flag and re-localizes this form's own text at once. Because the culture is
 * set on the current thread, later resource lookups on that thread in other forms use it too.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.Collections;

namespace LANSAVEX
{
    public partial class Form_Language : Form
    {
        System.Resources.ResourceManager rm = new System.Resources.ResourceManager(typeof(Form_Language));
        XML_Interface XMLInterface = new XML_Interface();

        Hashtable LangHash = new Hashtable();

        public Form_Language()
        {
            InitializeComponent();

            LangHash.Add("English", new CultureInfo("en"));
            LangHash.Add("Italian", new CultureInfo("it"));
            LangHash.Add("French", new CultureInfo("fr"));
            LangHash.Add("Spanish", new CultureInfo("es"));
            LangHash.Add("Portuguese", new CultureInfo("pt"));            

            XMLInterface.loadXML();
            GUI_ComboBox_Language.Text = XMLInterface.objSettings.strLanguage;

            // A saved name outside the five cases leaves index 0, so the first flag is shown.
            int index = 0;
            switch (XMLInterface.objSettings.strLanguage){
                case "English": index = 0;
                    break;
                case "Italian": index = 1;
                    break;
                case "French": index = 2;
                    break;
                case "Spanish": index = 3;
                    break;
                case "Portuguese": index = 4;
                    break;
            }

            // Image list positions 0 to 4 follow the same order as the cases above.
            GUI_pictureBox_Flag.Image = GUI_ImageListFlag.Images[index];

            Thread.CurrentThread.CurrentUICulture = (CultureInfo)LangHash[XMLInterface.objSettings.strLanguage];

            SetText();
        }

        // Language selection
        private void GUI_ComboBox_Language_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloaded just before saving so only the language is changed and the other settings
            // are written back as loaded.
            XMLInterface.loadXML();
            XMLInterface.objSettings.strLanguage = GUI_ComboBox_Language.SelectedItem.ToString();             
            XMLInterface.saveXML(); 

            // The flag is chosen by the item's position, so combo items and image list entries
            // must stay in the same order; the culture lookup below also needs the item text to
            // equal one of the LangHash keys.
            GUI_pictureBox_Flag.Image = GUI_ImageListFlag.Images[GUI_ComboBox_Language.SelectedIndex];
            
            Thread.CurrentThread.CurrentUICulture = (CultureInfo)LangHash[XMLInterface.objSettings.strLanguage];
            SetText();         
        }

        // Set Text
        private void SetText()
        {                             
            GUI_groupBox_Language.Text = rm.GetString("GUI_groupBox_Language.Text");
            GUI_Button_Close.Text = rm.GetString("GUI_Button_Close.Text");          
            this.Text = rm.GetString("$this.Text");
        }

        // Close
        private void GUI_Button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
