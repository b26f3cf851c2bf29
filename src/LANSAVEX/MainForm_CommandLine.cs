/*
 * Reads the "-name=value" arguments into lansavex_DataConnection, shows them in the Execution
 * Parameters window, starts the form and handles its window events. Load ends a second instance at
 * once; the first lays out the form and starts the alarm timer, and Shown connects when the
 * arguments raise an alarm. The timer's tick applies, on the UI thread, an alarm handed over
 * later: it waits for m_isReadyToChangeAlarmSettings, logs out if the server or login has changed,
 * then connects again through LANSAVEX_Connect_Alarm. Closing asks first unless m_closeApplication
 * is set, then disconnects and closes the sockets. Moving or resizing the window stores its bounds
 * when -saveposition was given.
 */
using System;
using System.Windows.Forms;

namespace LANSAVEX
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region LANSAVEX - Command line

        // Read from the command line and shown, no code uses it
        private int m_videoFPS = Config._CONNECTION_PARAMETERS_VIDEOFPS_DEFAULT;

        /// <summary>
        /// Reads the arguments, "-name=value" or a bare flag, into the connection data. It also runs on the
        /// socket thread for a line handed over by a second instance, so it sets data only, never a control.
        /// Tokens that do not start with '-' (the program's path) are skipped.
        /// </summary>
        private void LANSAVEX_Manager_Command_Line(string[] args)
        {
            // Joining with spaces loses the quotes around an argument, so "-user=a b" is shown as
            // -user=a b.
            lansavex_DataConnection.commandLine = String.Join(" ", args);
            // timePrevious starts at the activation time and is set before the loop, so a later
            // -ds counts back from this same moment.
            lansavex_DataConnection.timeActivation = DateTime.Now;
            lansavex_DataConnection.timePrevious = lansavex_DataConnection.timeActivation;

            foreach (string arg in args)
            {
                // Such a token takes no action, and neither does an unknown name that starts with
                // '-'.
                if (!arg.StartsWith("-"))
                    continue;

                int separator = arg.IndexOf('=');
                string name = (separator < 0 ? arg : arg.Substring(0, separator)).ToLower();
                // The split is at the first '=', so "-password=a=b" gives the value "a=b".
                string value = separator < 0 ? "" : arg.Substring(separator + 1);
                int number;
                // A value that is not an integer leaves isNumber false, and the cases that test it
                // keep their previous setting.
                bool isNumber = int.TryParse(value, out number);

                switch (name)
                {
                    case "-user":
                        lansavex_DataConnection.user = value;
                        // Giving a server or login on the command line clears
                        // isConnectedByUIMilestone, so LANSAVEX_Connect_Alarm connects with these
                        // values instead of the login dialog's saved login.
                        lansavex_DataConnection.isConnectedByUIMilestone = false;
                        break;
                    case "-password":
                        lansavex_DataConnection.password = value;
                        lansavex_DataConnection.isConnectedByUIMilestone = false;
                        break;
                    case "-ip":
                        lansavex_DataConnection.ip = value;
                        lansavex_DataConnection.isConnectedByUIMilestone = false;
                        break;
                    case "-mux":
                        // A value out of 1 to 4, such as -mux=5, is ignored and the previous
                        // layout stays.
                        if (isNumber && number >= 1 && number <= 4) lansavex_DataConnection.muxAlarmed = number;
                        break;
                    case "-camera":
                        string[] cameras = value.Split(',');
                        // Each -camera builds a fresh 16-slot array, so earlier alarmed cameras
                        // are dropped; unused slots stay 0 and ids after the 16th are ignored.
                        lansavex_DataConnection.camerasAlarmed = new int[16];
                        for (int i = 0; i < cameras.Length && i < 16; i++)
                        {
                            int idCamera;
                            // Each bad id shows a warning and becomes camera 1: "-camera=3,x,7"
                            // gives 3,1,7,0,... and a bare "-camera" (one empty id) gives 1 after
                            // one warning.
                            if (!int.TryParse(cameras[i], out idCamera) || idCamera < 1)
                            {
                                MessageBox.Show(_MSG_INCORRECTED_ID_CAMERA, _TitleForm, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                idCamera = 1;
                            }
                            lansavex_DataConnection.camerasAlarmed[i] = idCamera;
                        }
                        // The alarm is raised by -camera alone, whatever its ids.
                        lansavex_DataConnection.isAlarmed = true;
                        break;
                    case "-exit":
                        // Anything but "0" shows the button, including a bare "-exit" whose value
                        // is "".
                        lansavex_DataConnection.showButtonExit = value != "0";
                        break;
                    case "-quality":
                        // Both the form's current quality and the connection data take the value.
                        if (isNumber && number >= 0 && number <= 4) qualityVideo = lansavex_DataConnection.qualityVideo = number;
                        break;
                    case "-fps":
                        // No range is checked here, unlike -quality or -type.
                        if (isNumber) m_videoFPS = number;
                        break;
                    case "-type":
                        if (isNumber && number >= 1 && number <= 3) lansavex_DataConnection.connectionType = number;
                        break;
                    case "-port":
                        if (isNumber) lansavex_DataConnection.portSocket = number;
                        break;
                    case "-k":
                        // This and the other bare flags only ever set their field to true; no
                        // argument clears them, so a line handed over later cannot turn them off.
                        lansavex_DataConnection.isKill = true;
                        break;
                    case "-monitor":
                        // The number is cast to the enum only after the 0 to 3 check.
                        if (isNumber && number >= 0 && number <= 3) lansavex_DataConnection.windowsMonitor = (LANSAVEX_enum_WindowsMonitor)number;
                        break;
                    case "-position":
                        if (isNumber && number >= 0 && number <= 4) lansavex_DataConnection.windowsPosition = (LANSAVEX_enum_WindowsPosition)number;
                        break;
                    case "-saveposition":
                        lansavex_DataConnection.savePosition = true;
                        break;
                    case "-offset":
                        if (isNumber) lansavex_DataConnection.offset = number;
                        break;
                    case "-ds":
                        // Without a valid number PreviousSec keeps its value, but timePrevious is
                        // still recomputed from it.
                        if (isNumber) lansavex_DataConnection.PreviousSec = number;
                        // For example, -ds=30 with an activation at 10:00:00 gives a timePrevious
                        // of 09:59:30.
                        lansavex_DataConnection.timePrevious = lansavex_DataConnection.timeActivation.AddSeconds(-lansavex_DataConnection.PreviousSec);
                        break;
                    case "-log":
                        lansavex_DataConnection.isLogFile = true;
                        break;
                    case "-hideall":
                        // -hideall hides both the MUX buttons and the camera tree button; -hidemux
                        // hides only the MUX buttons.
                        lansavex_DataConnection.isHideCommandButton = true;
                        lansavex_DataConnection.isHideSelectCamera = true;
                        break;
                    case "-hidemux":
                        lansavex_DataConnection.isHideCommandButton = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Fills the Execution Parameters window: the command line, alarmed or not, and each argument
        /// with its current value and description.
        /// </summary>
        private void LANSAVEX_GUI_executionParametersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataConnection data = lansavex_DataConnection;
            // Shows the line as it was last read, which after a hand-over is the second instance's
            // line.
            form_Arguments.TextBox_CommandLineArguments.Text = data.commandLine;
            form_Arguments.LANSAVEX_GUI_TextBox_TypeExecution.Text = data.isAlarmed ? _FORM_ARGUMENTS_EXE_ALARMED : _FORM_ARGUMENTS_EXE_NOT_ALARMED;
            form_Arguments.LANSAVEX_GUI_PictureBox_Alarm.Visible = data.isAlarmed;
            form_Arguments.LANSAVEX_GUI_PictureBox_NotAlarmed.Visible = !data.isAlarmed;

            DataGridViewRowCollection rows = form_Arguments.LANSAVEX_GUI_DataGridView_ConfigurationParameters.Rows;
            // The window is reused, so its rows are cleared to keep each opening from adding a
            // second set.
            rows.Clear();
            rows.Add("-user", data.user, _PARAMITER_USER);
            rows.Add("-password", data.password, _PARAMITER_PASSWORD);
            rows.Add("-ip", data.ip, _PARAMITER_IP);
            rows.Add("-mux", data.muxAlarmed, _PARAMITER_MUX_ALLARMED);
            // Only positive ids are listed, so the zero slots are skipped: 3,1,7,0,... shows as
            // "3,1,7".
            rows.Add("-camera", String.Join(",", Array.ConvertAll(Array.FindAll(data.camerasAlarmed, id => id > 0), id => id.ToString())), _PARAMITER_CAMERAs_ALLARMED);
            rows.Add("-exit", data.showButtonExit ? 1 : 0, _PARAMITER_SHOW_EXIT_BUTTON);
            // This is the form's current quality, which the quality dialog can change after start,
            // not the value read from the arguments.
            rows.Add("-quality", qualityVideo, _PARAMITER_VIDEO_QUALITY);
            rows.Add("-fps", m_videoFPS, _PARAMITER_VIDEO_FPS);
            rows.Add("-type", data.connectionType, _PARAMITER_CONNECTION_TYPE);
            rows.Add("-port", data.portSocket, _PARAMITER_CONNECTION_PORT_SOCKET);
            rows.Add("-k", data.isKill, _PARAMITER_KILL_APPLICATION);
            rows.Add("-monitor", (int)data.windowsMonitor, _PARAMITER_WINDOWS_MONITOR);
            rows.Add("-position", (int)data.windowsPosition, _PARAMITER_WINDOWS_POSITION);
            rows.Add("-saveposition", data.savePosition, _PARAMITER_SAVE_POSITION);
            rows.Add("-offset", data.offset, _PARAMITER_OFFSET);
            rows.Add("-ds", data.PreviousSec, _PARAMITER_DS);
            rows.Add("-log", data.isLogFile, _PARAMITER_LOG);
            // Reported true only when both flags are set, which only -hideall does.
            rows.Add("-hideall", data.isHideCommandButton && data.isHideSelectCamera, _PARAMITER_HIDE_ALL_BUTTON);
            rows.Add("-hidemux", data.isHideCommandButton, _PARAMITER_HIDE_ONLY_MUX_COMMAND);

            // Modal; the same window object stays for later openings.
            form_Arguments.ShowDialog();
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The Help menu opens the same Execution Parameters window.
            LANSAVEX_GUI_executionParametersToolStripMenuItem_Click(sender, e);
        }

        #endregion

        #region LANSAVEX - Start and status

        private void MainForm_Load(object sender, EventArgs e)
        {
            // A second instance has handed its command line to the running one: it ends here
            if (!m_isListenerSocket)
            {
                // Setting this first lets FormClosing skip the exit question.
                m_closeApplication = true;
                Close();
                return;
            }

            // The alarmed layout button can be used only when the arguments raised an alarm.
            LANSAVEX_GUI_Button_Alarmed.Enabled = lansavex_DataConnection.isAlarmed;
            // Copies the checkbox's starting state to the menu item, since the two are kept in
            // step only by the checkbox's change handler.
            digitalZoomToolStripMenuItem.Checked = checkBoxDigitalZoom.Checked;
            setViewerSelected(null);
            // Starts on the alarmed layout's size when alarmed; connecting and assigning cameras
            // waits for Shown.
            lansavex_ConfigurationEX.muxSelected = lansavex_DataConnection.isAlarmed ? lansavex_DataConnection.muxAlarmed : Config._MUX_DEFAULT;
            // Layout runs before the MUX images, because LANSAVEX_GUI_LayoutViews reads
            // muxSelected set just above.
            LANSAVEX_GUI_LayoutForm();
            LANSAVEX_GUI_ChangeImagesMUX(lansavex_ConfigurationEX.muxSelected);
            LANSAVEX_GUI_Status(lansavex_ConfigurationEX.statusLANSAVEX);
            // From now on the tick polls for alarms handed over by later instances.
            LANSAVEX_GUI_timer_AlarmedConnection.Start();
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            // Under Mono a form closed in Load is still shown: a second instance does not connect
            if (m_isListenerSocket && lansavex_DataConnection.isAlarmed)
                LANSAVEX_Connect_Alarm();
        }

        /// <summary>
        /// Connects with the arguments, or with the login dialog's saved login when none names the server,
        /// reads the cameras and shows the alarmed layout with the alarmed cameras.
        /// </summary>
        private void LANSAVEX_Connect_Alarm()
        {
            // When already connected there is no new login or camera read; only the alarmed layout
            // is shown again.
            if (!Connected)
            {
                if (lansavex_DataConnection.isConnectedByUIMilestone)
                    LANSAVEX_Connect_ALARMEDbyForm();
                else
                    LANSAVEX_Connect_Alarmed();

                // If the login failed, the layout and cameras stay as they are.
                if (!Connected)
                    return;

                lansavex_ConfigurationEX.statusLANSAVEX = (int)LANSAVEX_enum_Status.Status_Connected;
                LANSAVEX_getNumberCameras();
            }
            LANSAVEX_MUX_Alarmed_select();
        }

        private void LANSAVEX_GUI_Status(int status)
        {
            // Any value other than connected or in connection shows as disconnected.
            LANSAVEX_GUI_toolStripStatusLabel_CurrentStatus.Text = status == (int)LANSAVEX_enum_Status.Status_Connected ? _STATUS_BAR_CONNECTED
                : status == (int)LANSAVEX_enum_Status.Status_InConnection ? _STATUS_BAR_INCONNECTION : _STATUS_BAR_DISCONNECTED;
        }

        /// <summary>
        /// Applies, on the UI thread, an alarm handed over by a second instance: another server or user
        /// logs out first and reads the cameras again; then the new alarm is shown.
        /// </summary>
        private void LANSAVEX_GUI_timer_AlarmedConnection_Tick(object sender, EventArgs e)
        {
            // The flag is cleared before the work, so each hand-over is handled by one tick only.
            if (!m_isReadyToChangeAlarmSettings)
                return;
            m_isReadyToChangeAlarmSettings = false;

            // Compared with the server and login kept from the last connection; a change forces a
            // new login instead of reusing the open one.
            if (Connected && (m_old_IP != lansavex_DataConnection.getUri() || m_old_user != lansavex_DataConnection.user || m_old_password != lansavex_DataConnection.password))
            {
                VideoOS.Platform.SDK.Environment.Logout();
                VideoOS.Platform.SDK.Environment.RemoveAllServers();
                lansavex_ConfigurationEX.listGatewayConnected.Clear();
                lansavex_ConfigurationEX.numberCamerasConnected = 0;
                // Clearing Connected makes LANSAVEX_Connect_Alarm below log in again and read the
                // cameras of the new server.
                Connected = false;
            }
            LANSAVEX_GUI_Button_Alarmed.Enabled = lansavex_DataConnection.isAlarmed;
            LANSAVEX_Connect_Alarm();

            // Brings the window back even if it was hidden with the Hide menu or minimized.
            Show();
            WindowState = FormWindowState.Normal;
            Activate();
        }

        #endregion

        #region LANSAVEX - Window

        private void LANSAVEX_GUI_HideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The window stays hidden until the next handed-over alarm shows it again.
            Hide();
        }

        private void LANSAVEX_GUI_closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LANSAVEX_GUI_buttonClose_Click(sender, e);
        }

        private void LANSAVEX_GUI_aboutLANSAVEXMilestoneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LANSAVEX_Form_About_Open();
        }

        private void aboutLANSAVEXMilestoneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LANSAVEX_Form_About_Open();
        }

        private void MainForm_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                LANSAVEX_GUI_contextMenuStrip.Show(this, e.Location);
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!m_closeApplication && MessageBox.Show(_EXIT, _QUESTION, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                // Answering No keeps the form open and skips all cleanup below.
                e.Cancel = true;
                return;
            }

            // The viewers and the audio player are disconnected before the logout they depend on.
            LANSAVEX_disconnectViewerControl();
            LANSAVEX_disconnectAudioPlayerControl();
            VideoOS.Platform.SDK.Environment.Logout();

            // Either socket may not exist, so both are checked before closing.
            if (m_socketConnected != null) m_socketConnected.Close();
            if (m_socketListener != null) m_socketListener.Close();

            // The bounds kept by LANSAVEX_SaveSizeMainForm are written only with -saveposition.
            if (lansavex_DataConnection.savePosition)
                XMLInterface.saveXML();
        }

        private void MainForm_Move(object sender, EventArgs e)
        {
            LANSAVEX_SaveSizeMainForm();
        }

        private void MainForm_Resize(object sender, EventArgs e)
        {
            // The layout is redone first so the buttons and views follow the new size.
            LANSAVEX_GUI_LayoutForm();
            LANSAVEX_SaveSizeMainForm();
        }

        /// <summary>
        /// With -saveposition, once the constructor has placed the window, keeps its bounds in the settings.
        /// </summary>
        private void LANSAVEX_SaveSizeMainForm()
        {
            if (lansavex_DataConnection.savePosition && isInitSavePosition)
            {
                // Bounds are stored as strings; Right and Bottom are Left plus Width and Top plus
                // Height.
                XMLInterface.objSettings.strLeft = Left.ToString();
                XMLInterface.objSettings.strTop = Top.ToString();
                XMLInterface.objSettings.strRight = Right.ToString();
                XMLInterface.objSettings.strBottom = Bottom.ToString();
                XMLInterface.objSettings.strWidh = Width.ToString();
                XMLInterface.objSettings.strHeight = Height.ToString();
            }
        }

        #endregion
    }
}
