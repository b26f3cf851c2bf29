/*
 * Playback control panel that turns each button into a SmartClient.PlaybackCommand message sent
 * through the platform EnvironmentManager, each one carrying the stored alarm time _TimeAlarmed.
 * commandPB remembers the last command sent, so SetParameters can resend it with a new time. A
 * half-second timer jumps back to the alarm time and starts forward play, and a one-second timer
 * shows the clock. Closing the panel stops playback, switches the platform to live mode and sets
 * the owner's isLIVEmode flag. Captions and tooltips are localized on Load from the saved
 * language.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Collections;
using System.Globalization;
using VideoOS.Platform;
using VideoOS.Platform.Messaging;

namespace LANSAVEX
{
    public partial class Form_PlayBack : Form
    {
        XML_Interface XMLInterface = new XML_Interface();
        System.Resources.ResourceManager rm = new System.Resources.ResourceManager(typeof(Form_PlayBack));
        Hashtable LangHash = new Hashtable();
        /// <summary>
        /// Owner whose isLIVEmode flag is set on closing; SetParameters may replace it.
        /// </summary>
        MainForm mf;

        /// <summary>
        /// Defaults to the time the form is built, until SetParameters sets it.
        /// </summary>
        public DateTime _TimeAlarmed = DateTime.Now;
        /// <summary>
        /// Last command sent; starts as none, so a SetParameters call before any button sends Goto
        /// while still recording none.
        /// </summary>
        public commandPlayBack commandPB = commandPlayBack.none;

        public Form_PlayBack(MainForm mf)
        {
            InitializeComponent();

            LangHash.Add("English", new CultureInfo("en"));
            LangHash.Add("Italian", new CultureInfo("it"));
            LangHash.Add("French", new CultureInfo("fr"));
            LangHash.Add("Spanish", new CultureInfo("es"));
            LangHash.Add("Portuguese", new CultureInfo("pt"));

            this.mf = mf;
        }

        /// <summary>
        /// Sets the alarm time and moves the playback there; a running playback goes on from it.
        /// </summary>
        public void SetParameters(MainForm mf, DateTime timeAlarmed)
        {
            this.mf = mf;
            _TimeAlarmed = timeAlarmed;
            // Passes commandPB back in, so the recorded last command is unchanged while the view
            // jumps to the new time.
            SendPlaybackCommand(commandPB, "Goto");
        }

        public void enableButtonForward(bool enable)
        {
            buttonForward.Enabled = enable;
        }

        // Each button sends its command to the playback controller of the SDK environment
        private void SendPlaybackCommand(commandPlayBack command, string playbackCommand)
        {
            commandPB = command;
            // commandPB is recorded before the message goes out, and every command, not just Goto,
            // carries _TimeAlarmed.
            EnvironmentManager.Instance.SendMessage(new VideoOS.Platform.Messaging.Message("SmartClient.PlaybackCommand",
                new PlaybackCommandData { Command = playbackCommand, DateTime = _TimeAlarmed }));
        }

        private void buttonStart_Click(object sender, EventArgs e) { SendPlaybackCommand(commandPlayBack.Start, "Goto"); }

        private void buttonEnd_Click(object sender, EventArgs e) { SendPlaybackCommand(commandPlayBack.End, "GotoEnd"); }

        private void buttonReverse_Click(object sender, EventArgs e) { SendPlaybackCommand(commandPlayBack.Reverse, "PlayReverse"); }

        public void buttonStop_Click(object sender, EventArgs e) { SendPlaybackCommand(commandPlayBack.Stop, "PlayStop"); }

        public void buttonForward_Click(object sender, EventArgs e) { SendPlaybackCommand(commandPlayBack.Forward, "Play"); }

        private void buttonPrevSequence_Click(object sender, EventArgs e) { SendPlaybackCommand(commandPlayBack.PrevSequence, "PreviousSequence"); }

        private void buttonNextSequence_Click(object sender, EventArgs e) { SendPlaybackCommand(commandPlayBack.NextSequence, "NextSequence"); }

        private void buttonPreviousFrame_Click(object sender, EventArgs e) { SendPlaybackCommand(commandPlayBack.PreviousFrame, "PreviousFrame"); }

        private void buttonNextFrame_Click(object sender, EventArgs e) { SendPlaybackCommand(commandPlayBack.NextFrame, "NextFrame"); }

        // Reverse playback went back past the alarm time: play forward from the alarm time
        private void timer_StartAfterTimeLessAlarmed_Tick(object sender, EventArgs e)
        {
            // Stopped first so the timer acts once per start.
            timer_StartAfterTimeLessAlarmed.Stop();
            // Goto before Play: playback restarts at the alarm time and runs forward, leaving
            // commandPB at Forward.
            buttonStart_Click(null, null);
            buttonForward_Click(null, null);
        }

        private void timerCurrentTime_Tick(object sender, EventArgs e)
        {
            // Shows the local clock, refreshed each second by the designer's 1000 ms interval.
            textBox_CurrentTime.Text = DateTime.Now.ToShortDateString() + "  " + DateTime.Now.ToLongTimeString();
        }

        // Load Form
        private void Form_PlayBack_Load(object sender, EventArgs e)
        {
            XMLInterface.loadXML();
            // Culture is set before SetText, so the texts follow the saved language as read when
            // the form loads.
            Thread.CurrentThread.CurrentUICulture = (CultureInfo)LangHash[XMLInterface.objSettings.strLanguage];
            SetText();
        }

        // Closing the panel stops the playback and returns to live mode
        private void Form_PlayBack_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Sends PlayStop first, so commandPB becomes Stop before the platform mode changes to
            // live.
            buttonStop_Click(null, null);
            timerCurrentTime.Stop();
            EnvironmentManager.Instance.Mode = Mode.ClientLive;
            mf.isLIVEmode = true;
        }

        // Set Text
        private void SetText()
        {
            this.Text = rm.GetString("$this.Text");
            label_AlarmedTime.Text = rm.GetString("label_AlarmedTime.Text");
            label_Asked.Text = rm.GetString("label_Asked.Text");
            label_CurrentTime.Text = rm.GetString("label_CurrentTime.Text");
            // Buttons get only localized tooltips here; their captions are left as the designer
            // resources set them.
            toolTip1.SetToolTip(buttonStart, rm.GetString("buttonStart.ToolTip"));
            toolTip1.SetToolTip(buttonEnd, rm.GetString("buttonEnd.ToolTip"));
            toolTip1.SetToolTip(buttonReverse, rm.GetString("buttonReverse.ToolTip"));
            toolTip1.SetToolTip(buttonStop, rm.GetString("buttonStop.ToolTip"));
            toolTip1.SetToolTip(buttonForward, rm.GetString("buttonForward.ToolTip"));
            toolTip1.SetToolTip(buttonPrevSequence, rm.GetString("buttonPrevSequence.ToolTip"));
            toolTip1.SetToolTip(buttonNextSequence, rm.GetString("buttonNextSequence.ToolTip"));
            toolTip1.SetToolTip(buttonPreviousFrame, rm.GetString("buttonPreviousFrame.ToolTip"));
            toolTip1.SetToolTip(buttonNextFrame, rm.GetString("buttonNextFrame.ToolTip"));
        }
    }
}
