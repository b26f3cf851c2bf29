/*
 * Event handlers and helpers for the main form. They mute the connected audio players, shut the
 * session down when the demo timer fires, and switch into playback mode to show the playback
 * dialog. They also reopen the About dialog and then reload settings, licence and UI language, and
 * refresh every localized string. The demo-expiry and playback paths both depend on ordering: the
 * demo tick tears down the SDK session and the local connection state before it redraws the status
 * bar, and the playback button prepares the playback form before it opens it modally and rebuilds
 * the layout afterwards. SetText reads every string through rm, so it must run after
 * CurrentUICulture is set to get the chosen language.
 */
#region Using directives
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Text;
using System.Resources;
using System.Globalization;

using VideoOS.Platform;
using VideoOS.Platform.SDK;
using VideoOS.Platform.Client;
using ProductActivation;

using LANSAVEX.Properties;
#endregion


namespace LANSAVEX
{
    /// <summary>
    /// Summary description for MainForm.
    /// </summary>
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region Event
        /// <summary>
        /// Mute for every connection to each gateway.
        /// <param name="sender" type="object"></param>
        /// <param name="e" type="System.EventArgs"></param>
        /// </summary>
        /// 
        private void allMuteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each of the sixteen players is checked on its own, and only a player whose
            // ConnectionState is Connected is muted, so disconnected players keep whatever Mute
            // value they had.
            if (_audioPlayerControl1.ConnectionState == AudioPlayerControl.ConnectionStateEnum.Connected)
                _audioPlayerControl1.Mute = true;

            if (_audioPlayerControl2.ConnectionState == AudioPlayerControl.ConnectionStateEnum.Connected)
                _audioPlayerControl2.Mute = true;

            if (_audioPlayerControl3.ConnectionState == AudioPlayerControl.ConnectionStateEnum.Connected)
                _audioPlayerControl3.Mute = true;

            if (_audioPlayerControl4.ConnectionState == AudioPlayerControl.ConnectionStateEnum.Connected)
                _audioPlayerControl4.Mute = true;

            if (_audioPlayerControl5.ConnectionState == AudioPlayerControl.ConnectionStateEnum.Connected)
                _audioPlayerControl5.Mute = true;

            if (_audioPlayerControl6.ConnectionState == AudioPlayerControl.ConnectionStateEnum.Connected)
                _audioPlayerControl6.Mute = true;

            if (_audioPlayerControl7.ConnectionState == AudioPlayerControl.ConnectionStateEnum.Connected)
                _audioPlayerControl7.Mute = true;

            if (_audioPlayerControl8.ConnectionState == AudioPlayerControl.ConnectionStateEnum.Connected)
                _audioPlayerControl8.Mute = true;

            if (_audioPlayerControl9.ConnectionState == AudioPlayerControl.ConnectionStateEnum.Connected)
                _audioPlayerControl9.Mute = true;

            if (_audioPlayerControl10.ConnectionState == AudioPlayerControl.ConnectionStateEnum.Connected)
                _audioPlayerControl10.Mute = true;

            if (_audioPlayerControl11.ConnectionState == AudioPlayerControl.ConnectionStateEnum.Connected)
                _audioPlayerControl11.Mute = true;

            if (_audioPlayerControl12.ConnectionState == AudioPlayerControl.ConnectionStateEnum.Connected)
                _audioPlayerControl12.Mute = true;


            if (_audioPlayerControl13.ConnectionState == AudioPlayerControl.ConnectionStateEnum.Connected)
                _audioPlayerControl13.Mute = true;

            if (_audioPlayerControl14.ConnectionState == AudioPlayerControl.ConnectionStateEnum.Connected)
                _audioPlayerControl14.Mute = true;

            if (_audioPlayerControl15.ConnectionState == AudioPlayerControl.ConnectionStateEnum.Connected)
                _audioPlayerControl15.Mute = true;

            if (_audioPlayerControl16.ConnectionState == AudioPlayerControl.ConnectionStateEnum.Connected)
                _audioPlayerControl16.Mute = true;

            // The audio button shows the mute image even when no player was connected and nothing
            // was muted.
            GUI_buttonAudio.ImageIndex = (int)LANSAVEX_enum_ImageVolume.mute;
        }

        /// <summary>
        /// Event for DEMO version
        /// </summary>
        /// <param name="sender" type="object"></param>
        /// <param name="e" type="System.EventArgs"></param>
        private void GUI_Timer_DEMO_Version_Tick(object sender, EventArgs e)
        {
            // The title becomes the normal title, then the demo label in angle brackets, then
            // "Expired", e.g. "Title <Demo> Expired".
            this.Text = _TitleForm + " <" + _TitleFormDEMO + "> " + "Expired";

            LANSAVEX_LicenseState = LicenseState.DEMOversionExpired;

            label_VersionDEMO.Visible = true;
            LANSAVEX_Panel_Loader.Visible = true;

            // Stopping the timer first keeps this teardown from running again on a later tick.
            this.GUI_Timer_DEMO_Version.Stop();
            // The SDK is logged out and its server list emptied, then the form's own list of
            // connected gateways is cleared so both records agree.
            VideoOS.Platform.SDK.Environment.Logout();
            VideoOS.Platform.SDK.Environment.RemoveAllServers();
            lansavex_ConfigurationEX.listGatewayConnected.Clear();

            // The viewer and audio controls are disconnected after the SDK logout, before the
            // status bar is refreshed.
            LANSAVEX_disconnectViewerControl();
            LANSAVEX_disconnectAudioPlayerControl();

            // A status of 0 means disconnected. It must be set before LANSAVEX_GUI_Status so that
            // the status bar shows the disconnected text.
            lansavex_ConfigurationEX.statusLANSAVEX = 0;
            LANSAVEX_GUI_Status(lansavex_ConfigurationEX.statusLANSAVEX);
        }
        /// <summary>
        /// The paint handler is empty, so the loader panel draws only its default appearance.
        /// </summary>
        private void LANSAVEX_Panel_Loader_Paint(object sender, PaintEventArgs e)
        {

        }
        private void buttonPlayBack_Click(object sender, EventArgs e)
        {
            // With no connection the button does nothing, so playback mode is never entered.
            if (!Connected) return;

            // PlayBackMode runs before the dialog opens so the environment is already in playback
            // mode and the playback form has its parameters when it appears.
            PlayBackMode();
            form_PlayBack.StartPosition = FormStartPosition.Manual;
            // The dialog sits 50 pixels below the main form's top, with its right edge 5 pixels
            // inside the main form's right edge, computed from the playback form's width at this
            // moment; with a width of 179 and a main form at X=100 that is 1000 wide, X =
            // 100+1000-179-5 = 916.
            form_PlayBack.Location = new Point(this.Location.X + this.Width - form_PlayBack.Width - 5, this.Location.Y + 50);
            form_PlayBack.Width = 179;
            form_PlayBack.Height = 434;

            // ShowDialog blocks until the playback form closes; the views are then laid out again
            // for the state that is current at that point.
            form_PlayBack.ShowDialog();
            LANSAVEX_GUI_LayoutViews();
        }
        #region Change to PlayBack Mode

        private void PlayBackMode()
        {
            // Any exception thrown inside this block is caught and discarded, so the caller goes
            // on to show the dialog whatever happened here.
            try
            {
                // Setting the environment mode to ClientPlayback moves the SDK client environment
                // from live into playback.
                VideoOS.Platform.EnvironmentManager.Instance.Mode = VideoOS.Platform.Mode.ClientPlayback;

                form_PlayBack.timerCurrentTime.Start();
                // isLIVEmode is cleared on the first switch, so later calls skip the setup and
                // only pass the parameters again.
                if (isLIVEmode)
                {
                    isLIVEmode = false;

                    LANSAVEX_Panel_Loader.Visible = false;

                    // Only the first panel stays visible, filling the video area, because playback
                    // is shown in a single view.
                    LANSAVEX_GUI_LayoutViews();
                    
                    // The alarm time is written as year-month-day hour:minute:second, with the
                    // year padded to four digits and the other fields to two. DateTime.Hour runs
                    // from 0 to 23, so the clock is 24-hour.
                    form_PlayBack.textBox_AlarmedTime.Text = String.Format("{0:D4}-{1:D2}-{2:D2} {3:D2}:{4:D2}:{5:D2}", lansavex_DataConnection.timePrevious.Year, lansavex_DataConnection.timePrevious.Month, lansavex_DataConnection.timePrevious.Day, lansavex_DataConnection.timePrevious.Hour, lansavex_DataConnection.timePrevious.Minute, lansavex_DataConnection.timePrevious.Second);
                    // The playback form receives this form and the previous alarm time as its
                    // starting point.
                    form_PlayBack.SetParameters(this, lansavex_DataConnection.timePrevious);
                    // The forward handler is called directly with null sender and arguments, so it
                    // must not depend on either.
                    form_PlayBack.buttonForward_Click(null, null);
                }
                else
                {
                    // Back in playback mode, only the parameters are refreshed, with no layout
                    // change and no forward start.
                    form_PlayBack.SetParameters(this, lansavex_DataConnection.timePrevious);
                }
            }
            catch
            {
            }
        }

        #endregion Change to PlayBack Mode

        #region Function CloseCurrent
        /// <summary>
        /// Public entry point that closes the current playback by calling the playback form's stop
        /// handler with null arguments.
        /// </summary>
        public void CloseCurrent()
        {
            form_PlayBack.buttonStop_Click(null, null);
        }
        #endregion Function CloseCurrent

        #region Function LANSAVEX_Form_About_Open

        private void LANSAVEX_Form_About_Open()
        {
            // The About dialog gets the licence view form, is shown modally, and is disposed as
            // soon as it closes.
            m_FormAbout = new Form_About(m_FormViewLicense);
            m_FormAbout.ShowDialog();
            m_FormAbout.Dispose();


            // After the dialog closes, the settings XML is reread and the licence is evaluated
            // again.
            XMLInterface.loadXML();
            ManagerLicense();

            // The XML is loaded once more right before its language setting is read, so the
            // culture comes from freshly loaded settings.
            XMLInterface.loadXML();
            // The UI culture is looked up in LangHash by the stored language string. Because
            // ResourceManager.GetString without a culture uses CurrentUICulture, the SetText call
            // that follows picks up the new language.
            System.Threading.Thread.CurrentThread.CurrentUICulture = (CultureInfo)LangHash[XMLInterface.objSettings.strLanguage];

            SetText();
        }

        #endregion Function LANSAVEX_Form_About_Open

        #region Function SetText

        /// <summary>
        /// Re-fetches every localized string from rm for the current UI culture and stores each one
        /// in the field or control it belongs to. Strings kept in fields are used later, such as
        /// the status bar texts picked at the end of this method and the demo title used on expiry.
        /// </summary>
        private void SetText()
        {
            this.Text = rm.GetString("$this.Text");

            _TitleFormDEMO = rm.GetString("_TitleFormDEMO");

            _PARAMITER_USER = rm.GetString("_PARAMITER_USER");

            _PARAMITER_PASSWORD = rm.GetString("_PARAMITER_PASSWORD");

            _PARAMITER_IP = rm.GetString("_PARAMITER_IP");

            _PARAMITER_MUX_ALLARMED = rm.GetString("_PARAMITER_MUX_ALLARMED");

            _PARAMITER_CAMERAs_ALLARMED = rm.GetString("_PARAMITER_CAMERAs_ALLARMED");

            _PARAMITER_SHOW_EXIT_BUTTON = rm.GetString("_PARAMITER_SHOW_EXIT_BUTTON");

            _PARAMITER_VIDEO_QUALITY = rm.GetString("_PARAMITER_VIDEO_QUALITY");

            _PARAMITER_VIDEO_FPS = rm.GetString("_PARAMITER_VIDEO_FPS");

            _PARAMITER_CONNECTION_TYPE = rm.GetString("_PARAMITER_CONNECTION_TYPE");

            _PARAMITER_CONNECTION_PORT_SOCKET = rm.GetString("_PARAMITER_CONNECTION_PORT_SOCKET");

            _PARAMITER_KILL_APPLICATION = rm.GetString("_PARAMITER_KILL_APPLICATION");

            _PARAMITER_WINDOWS_MONITOR = rm.GetString("_PARAMITER_WINDOWS_MONITOR");

            _PARAMITER_WINDOWS_POSITION = rm.GetString("_PARAMITER_WINDOWS_POSITION");

            _PARAMITER_SAVE_POSITION = rm.GetString("_PARAMITER_SAVE_POSITION");

            _EXIT = rm.GetString("_EXIT");

            _QUESTION = rm.GetString("_QUESTION");

            _MSG_INCORRECTED_ID_CAMERA = rm.GetString("_MSG_INCORRECTED_ID_CAMERA");

            _STATUS_BAR_CONNECTED = rm.GetString("_STATUS_BAR_CONNECTED");

            _STATUS_BAR_DISCONNECTED = rm.GetString("_STATUS_BAR_DISCONNECTED");

            _STATUS_BAR_INCONNECTION = rm.GetString("_STATUS_BAR_INCONNECTION");

            _FORM_ARGUMENTS_EXE_ALARMED = rm.GetString("_FORM_ARGUMENTS_EXE_ALARMED");

            _FORM_ARGUMENTS_EXE_NOT_ALARMED = rm.GetString("_FORM_ARGUMENTS_EXE_NOT_ALARMED");


            // Connection and camera messages.
            _Connected = rm.GetString("_Connected");

            _ConnectionError = rm.GetString("_ConnectionError");

            _Camera = rm.GetString("_Camera");

            _MuxAlarmed = rm.GetString("_MuxAlarmed");

            _NoCameraFound = rm.GetString("_NoCameraFound");


            //Comunications
            _LoggedTo = rm.GetString("_LoggedTo");

            _NoLogged = rm.GetString("_NoLogged");

            _LoggingTo = rm.GetString("_LoggingTo");

            _AddServer = rm.GetString("_AddServer");

            _LoginSucceeded = rm.GetString("_LoginSucceeded");

            _ServerNotFound = rm.GetString("_ServerNotFound");

            _InvalidCredentional = rm.GetString("_InvalidCredentional");

            _InternalErrorConnecting = rm.GetString("_InternalErrorConnecting");


            // Captions of the check boxes, menu items, status labels and demo label are updated in
            // place, so already visible controls change language at once.
            checkBoxDigitalZoom.Text = rm.GetString("checkBoxDigitalZoom.Text");

            checkBoxHeader.Text = rm.GetString("checkBoxHeader.Text");

            LANSAVEX_GUI_aboutLANSAVEXMilestoneToolStripMenuItem.Text = rm.GetString("LANSAVEX_GUI_aboutLANSAVEXMilestoneToolStripMenuItem.Text");

            LANSAVEX_GUI_HideToolStripMenuItem.Text = rm.GetString("LANSAVEX_GUI_HideToolStripMenuItem.Text");

            LANSAVEX_GUI_toolStripStatusLabel_NumberCamerasConnected_Text.Text = rm.GetString("LANSAVEX_GUI_toolStripStatusLabel_NumberCamerasConnected_Text.Text");

            LANSAVEX_GUI_toolStripStatusLabel_Status.Text = rm.GetString("LANSAVEX_GUI_toolStripStatusLabel_Status.Text");

            label_VersionDEMO.Text = rm.GetString("label_VersionDEMO.Text");

            // Menu Strings
            // Menu
            LANSAVEX_GUI_executionParametersToolStripMenuItem.Text = rm.GetString("LANSAVEX_GUI_executionParametersToolStripMenuItem.Text");

            showHeaderToolStripMenuItem.Text = rm.GetString("showHeaderToolStripMenuItem.Text");
            digitalZoomToolStripMenuItem.Text = rm.GetString("digitalZoomToolStripMenuItem.Text");
            qualityToolStripMenuItem.Text = rm.GetString("qualityToolStripMenuItem.Text");

            audioToolStripMenuItem.Text = rm.GetString("audioToolStripMenuItem.Text");
            allMuteToolStripMenuItem.Text = rm.GetString("allMuteToolStripMenuItem.Text");

            helpToolStripMenuItem.Text = rm.GetString("helpToolStripMenuItem.Text");
            aboutLANSAVEXMilestoneToolStripMenuItem.Text = rm.GetString("aboutLANSAVEXMilestoneToolStripMenuItem.Text");


            // The status text is chosen again from the stored status so it shows in the new
            // language. Any value outside the three known states shows the disconnected text.
            switch (lansavex_ConfigurationEX.statusLANSAVEX)
            {
                case (int)LANSAVEX_enum_Status.Status_Connected:
                    LANSAVEX_GUI_toolStripStatusLabel_CurrentStatus.Text = _STATUS_BAR_CONNECTED;
                    break;

                case (int)LANSAVEX_enum_Status.Status_Disconnected:
                    LANSAVEX_GUI_toolStripStatusLabel_CurrentStatus.Text = _STATUS_BAR_DISCONNECTED;
                    break;

                case (int)LANSAVEX_enum_Status.Status_InConnection:
                    LANSAVEX_GUI_toolStripStatusLabel_CurrentStatus.Text = _STATUS_BAR_INCONNECTION;
                    break;

                default:
                    LANSAVEX_GUI_toolStripStatusLabel_CurrentStatus.Text = _STATUS_BAR_DISCONNECTED;
                    break;
            }
        }
        #endregion Function SetText
        #endregion Event

        #region Dispose Variables

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only when disposing is true, meaning an explicit
            // Dispose rather than finalization; the base form is disposed in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion Dispose Variables
    }
}
