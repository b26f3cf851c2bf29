/*
 * Lets the user change or mute the volume of one AudioPlayerControl handed in by the caller,
 * through a trackbar and a mute check box that are kept in step with each other and with the
 * control. Text is localized as in the other forms: the settings XML is loaded, its language name
 * is mapped to a culture for the UI thread, and SetText reads the strings from this form's
 * resources.
 */
using System;
using System.Text;
using System.Windows.Forms;
using VideoOS.Platform.Client;
using System.Collections;
using System.Globalization;
using System.Threading;

namespace LANSAVEX
{
    public partial class Form_Audio : Form
    {
        XML_Interface XMLInterface = new XML_Interface();
        System.Resources.ResourceManager rm = new System.Resources.ResourceManager(typeof(Form_Audio));
        MainForm mf;
        bool isMUXSelectedAlarmed;
        int muxSelected;
        AudioPlayerControl audioSelected;
        Hashtable LangHash = new Hashtable();

        /// <summary>
        /// audioSelected must be non-null, since both event handlers read and write it without a
        /// check.
        /// </summary>
        public Form_Audio(MainForm mf, bool isMUXSelectedAlarmed, int muxSelected, AudioPlayerControl audioSelected)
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

            this.mf = mf;
            this.isMUXSelectedAlarmed = isMUXSelectedAlarmed;
            this.muxSelected = muxSelected;
            this.audioSelected = audioSelected;
        }

        // Close
        private void GUI_buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        // Mute Checkbox 
        private void _muteCheckBox_CheckedChanged(object sender, EventArgs e)
        {
             // Mute and volume are kept in step. Muted means volume 0 and trackbar 0; unmuting at
             // volume 0 restores full volume (1.0, trackbar 10), a level set on the trackbar stays.
             audioSelected.Mute = GUI_CheckBox_Mute.Checked;

            if (audioSelected.Mute)
            {
                audioSelected.Volume = 0;
                _volumeTrackBar.Value = 0;
            }
            else if (audioSelected.Volume == 0)
            {
                audioSelected.Volume = 1;
                _volumeTrackBar.Value = 10;
            }
        }

        // Sound bar
        private void _volumeTrackBar_Scroll(object sender, EventArgs e)
        {
            // Each trackbar step is a tenth of full volume; for example value 7 gives 0.7 and
            // value 10 gives 1.0.
            audioSelected.Volume = _volumeTrackBar.Value / 10.0;

            // Setting Checked below raises CheckedChanged whenever the state differs, so the mute
            // handler also runs; at 0 it sets volume and trackbar to 0 again, and at a nonzero
            // level its branches do nothing because the volume is not 0, so the chosen level
            // stays.
            if (audioSelected.Volume == 0)
            {
                audioSelected.Mute = true;
                GUI_CheckBox_Mute.Checked = true;    
            }
            else
            {
                audioSelected.Mute = false;
                GUI_CheckBox_Mute.Checked = false;       
            }
        }

        // Load Form
        private void Form_Audio_Load(object sender, EventArgs e)
        {
            // Reloaded here so a language saved after the constructor ran is applied before the
            // form is shown.
            XMLInterface.loadXML();
            Thread.CurrentThread.CurrentUICulture = (CultureInfo)LangHash[XMLInterface.objSettings.strLanguage];
            SetText();
        }

        // Set Text
        private void SetText()
        {
            this.Text = rm.GetString("$this.Text");
            GUI_GroupBox_Audio.Text = rm.GetString("GUI_GroupBox_Audio.Text");           
            GUI_CheckBox_Mute.Text = rm.GetString("GUI_CheckBox_Mute.Text");    
            GUI_buttonClose.Text = rm.GetString("GUI_buttonClose.Text");        
        }
    }
}
