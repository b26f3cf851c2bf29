/*
 * Main window of a video client built on the VideoOS platform SDK: it owns sixteen image viewers
 * with paired audio players, applies command-line and XML settings, places itself on a chosen
 * monitor, and switches between a licensed and a timed demo state. The constructor first parses
 * the process arguments into the shared DataConnection. It then sets the UI culture from the saved
 * language and starts a one-second timer that re-checks the license. Next it binds a TCP listener
 * on the configured loopback port; if the bind fails, it sends its own command line to that port
 * for whichever process listens there. Text received on the listener is split on spaces and run
 * back through the same command-line parser, after the previous address and credentials are kept.
 * Playback time messages from the SDK enable or disable the playback form's forward button around
 * the alarm time.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.IO;

using System.Drawing;
using System.Runtime.InteropServices;
using System.Net;
using System.Net.Sockets;
using System.Diagnostics;       // Used for reset process.

using VideoOS.Platform;
using VideoOS.Platform.Client;
using VideoOS.Platform.UI;

using VideoOS.Platform.Messaging;


namespace LANSAVEX
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        // Language Var
        public String _TitleForm = "LANSAVEX-Milestone International";
        /// <summary>
        /// Suffix added to the title while no license is found; the license timer appends the
        /// remaining countdown seconds to it.
        /// </summary>
        public String _TitleFormDEMO = "DEMO version";

        /// <summary>
        /// Default English descriptions of each command-line parameter, kept in public fields so
        /// other forms can read them.
        /// </summary>
        public String _PARAMITER_USER               = "The name of the user to connect to the gateway.";
        public String _PARAMITER_PASSWORD           = "The user's password.";
        public String _PARAMITER_IP                 = "IP address or gateway name.";
        public String _PARAMITER_MUX_ALLARMED       = "MUX alarmed.";
        public String _PARAMITER_CAMERAs_ALLARMED   = "Camera alarmed.";
        public String _PARAMITER_SHOW_EXIT_BUTTON   = "Show Exit Button.";
        public String _PARAMITER_VIDEO_QUALITY      = "Video Quality.";
        public String _PARAMITER_VIDEO_FPS          = "Frame Per Second.";
        public String _PARAMITER_CONNECTION_TYPE    = "Connection Type [1 = AD, 2 = Basic , 3 = Current].";
        public String _PARAMITER_CONNECTION_PORT_SOCKET = "Socket Port, defined to manage alarm comnunication to LANSAVEX service.";
        public String _PARAMITER_KILL_APPLICATION   = "Kill LANSAVEX-Milestone and LANSAVEX service after close.";
        public String _PARAMITER_WINDOWS_MONITOR    = "View LANSAVEX program on local or second monitor.";
        public String _PARAMITER_WINDOWS_POSITION   = "View LANSAVEX program in varius positions inside the monitor.";
        public String _PARAMITER_SAVE_POSITION      = "Saving the size and location of LANSAVEX program.";
        public String _PARAMITER_OFFSET             = "Offset.";

        /// <summary>
        /// A value of 0 or an unset parameter means live video; n greater than 0 means playback
        /// starts n seconds before activation.
        /// </summary>
        public String _PARAMITER_DS                 = "Displays the video stream of n seconds before the activation of the application. If not set this parameter, the video stream is live, otherwise if the value is greater than 0, the video stream will show the images of n seconds before the activation."; 
        public String _PARAMITER_LOG                = "Creates a log file where it is reported the number of Recording Server configured and their ID, and the cameras visible by the application and their ID.";
        public String _PARAMITER_HIDE_ALL_BUTTON    = "Hides all buttons to select different MUX and the button to change camera.";
        public String _PARAMITER_HIDE_ONLY_MUX_COMMAND = "Hides all buttons to select different MUX but the button to change camera is showed.";

        /// <summary>
        /// Text and caption for the exit confirmation prompt.
        /// </summary>
        public String _EXIT = "Are you sure you want to close the application?";
        public String _QUESTION = "Question";

        /// <summary>
        /// Warning shown when a camera ID falls outside 1 to n; viewing then falls back to camera
        /// 1.
        /// </summary>
        public String _MSG_INCORRECTED_ID_CAMERA    = "Warning: ID camera incorrect [correct range ID 1 to n]. View default camera with ID = 1.";
        
        /// <summary>
        /// Status-bar texts for the three connection states.
        /// </summary>
        public String _STATUS_BAR_CONNECTED     = "Connected";
        public String _STATUS_BAR_DISCONNECTED  = "Disconnected";
        public String _STATUS_BAR_INCONNECTION  = "Connection in progress...";

        /// <summary>
        /// Labels for the arguments form, depending on whether the program was started in alarmed
        /// mode.
        /// </summary>
        public String _FORM_ARGUMENTS_EXE_ALARMED       = "Execution Alarmed";
        public String _FORM_ARGUMENTS_EXE_NOT_ALARMED   = "Execution Not Alarmed";

        /// <summary>
        /// Login and configuration progress messages; several are prefixes to which a server
        /// address or name is appended.
        /// </summary>
        public String _Connected                = "Connected";
        public String _ConnectionError          = "Connection Error";
        public String _Camera                   = "Camera ";
        public String _MuxAlarmed               = "MUX - Alarmed";
        public String _NoCameraFound            = "No Cameras found";
        public String _LoggedTo                 = "Logged to";
        public String _NoLogged                 = "No logged to";
        public String _LoggingTo                = "Logging to";
        public String _AddServer                = "Add server";
        public String _LoginSucceeded           = "Login succeeded. Loading configuration...";
        public String _ServerNotFound           = "Server not found";
        public String _InvalidCredentional      = "Invalid credentials for";
        public String _InternalErrorConnecting  = "Internal error connecting to";
        /// <summary>
        /// Maps a language name, as stored in the XML settings, to its culture; the constructor
        /// adds the five supported entries.
        /// </summary>
        private System.Collections.Hashtable LangHash = new System.Collections.Hashtable();



        /// <summary>
        /// Log file name and writer, for the log described by the log parameter.
        /// </summary>
        private String LOGfileNAME;
        private StreamWriter LOGfileStreamer;
        System.Resources.ResourceManager rm;
        private Item _selectItem1;


        /// <summary>
        /// True while viewers show live video rather than playback.
        /// </summary>
        public Boolean isLIVEmode = true;
        // LICENSE
        private LicenseState LANSAVEX_LicenseState = LicenseState.none;
        /// <summary>
        /// Countdown in seconds shown in the title while the license state is still none; the
        /// license timer decrements it once per tick.
        /// </summary>
        private int DEMOtime = 30;

        /// <summary>
        /// Whether the viewer boxes should be resized with the form.
        /// </summary>
        private bool resizeBoxViewer = true;

        AudioPlayerControl _audioSelected;
        private ImageViewerControl _viewerSelected;

        /// <summary>
        /// Gateway site item that was loaded after login.
        /// </summary>
        public VideoOS.Platform.Item siteItemGatewayLoaded;
        /// <summary>
        /// License view form, built with a fixed product identifier and title; ManagerLicense reads
        /// its maximum camera count to choose between demo and licensed mode.
        /// </summary>
        readonly ProductActivation.Form_ViewLicense m_FormViewLicense = new ProductActivation.Form_ViewLicense("045DBD8D-29FE-4D03-91CD-DDD1F4E119B8", "LANSAVEX-Milestone International");
        /// <summary>
        /// Quality level for the viewers; LANSAVEX_setQualityVideo adds 100 to it before passing it
        /// to the SDK.
        /// </summary>
        public int qualityVideo = Config._CONNECTION_PARAMETERS_VIDEOQUALITY_DEFAULT;

        /// <summary>
        /// The sixteen viewer slots; each index pairs with the audio player of the same number in
        /// the disconnect helpers.
        /// </summary>
        public ImageViewerControl _imageViewerControl1;
        public ImageViewerControl _imageViewerControl2;
        public ImageViewerControl _imageViewerControl3;
        public ImageViewerControl _imageViewerControl4;
        public ImageViewerControl _imageViewerControl5;
        public ImageViewerControl _imageViewerControl6;
        public ImageViewerControl _imageViewerControl7;
        public ImageViewerControl _imageViewerControl8;
        public ImageViewerControl _imageViewerControl9;
        public ImageViewerControl _imageViewerControl10;
        public ImageViewerControl _imageViewerControl11;
        public ImageViewerControl _imageViewerControl12;
        public ImageViewerControl _imageViewerControl13;
        public ImageViewerControl _imageViewerControl14;
        public ImageViewerControl _imageViewerControl15;
        public ImageViewerControl _imageViewerControl16;

        
        /// <summary>
        /// Audio players generated in the constructor, one per viewer slot.
        /// </summary>
        private AudioPlayerControl _audioPlayerControl1;
        private AudioPlayerControl _audioPlayerControl2;
        private AudioPlayerControl _audioPlayerControl3;
        private AudioPlayerControl _audioPlayerControl4;
        private AudioPlayerControl _audioPlayerControl5;

        private AudioPlayerControl _audioPlayerControl6;
        private AudioPlayerControl _audioPlayerControl7;
        private AudioPlayerControl _audioPlayerControl8;
        private AudioPlayerControl _audioPlayerControl9;
        private AudioPlayerControl _audioPlayerControl10;

        private AudioPlayerControl _audioPlayerControl11;
        private AudioPlayerControl _audioPlayerControl12;
        private AudioPlayerControl _audioPlayerControl13;
        private AudioPlayerControl _audioPlayerControl14;
        private AudioPlayerControl _audioPlayerControl15;
        private AudioPlayerControl _audioPlayerControl16;


        /// <summary>
        /// Cameras visible after login; LANSAVEX_getIDfromGUID uses its count as the search bound.
        /// </summary>
        List<Item> _lansavex_listCameras;
        /// <summary>
        /// Static login flag, written only through SetLoginResult; demo start and quality changes
        /// wait for it to become true.
        /// </summary>
        static bool Connected = false;

        /// <summary>
        /// Settings parsed from the command line or socket: address, credentials, port, monitor,
        /// position and kill options.
        /// </summary>
        private DataConnection lansavex_DataConnection;
        private ConfigurationEX lansavex_ConfigurationEX;

        private Form_About m_FormAbout;
        private Form_Arguments form_Arguments;
        private Form_QualityImage form_QualityImage;
        private Form_Audio form_Audio;
        private Form_PlayBack form_PlayBack;

        XML_Interface XMLInterface;

        /// <summary>
        /// Set once a login attempt has produced a result.
        /// </summary>
        bool isReadyResultConnection = false;
        /// <summary>
        /// True when this process owns the loopback listener, false when binding failed and it
        /// acted as a client instead.
        /// </summary>
        bool m_isListenerSocket = false;
        /// <summary>
        /// Raised after a command line arrives over the socket so the new alarm settings can be
        /// applied; cleared when this instance starts as listener.
        /// </summary>
        bool m_isReadyToChangeAlarmSettings = false;
        /// <summary>
        /// Set when a received command contains -k, before the form is closed.
        /// </summary>
        bool m_closeApplication = false;

        /// <summary>
        /// Gateway addresses already added in this session.
        /// </summary>
        readonly List<String> m_List_IPGatewayAdded = new List<String>();

        /// <summary>
        /// Address and credentials saved just before a socket command is parsed, so the previous
        /// values stay available after the parser overwrites DataConnection.
        /// </summary>
        Uri m_old_IP = new Uri("http://127.0.0.1");
        String m_old_user = "";
        String m_old_password = "";

        /// <summary>
        /// Listener socket, the socket accepted from it, and the outgoing socket used when another
        /// process already owns the port.
        /// </summary>
        Socket m_socketListener;
        Socket m_socketConnected;
        Socket m_socketClient;
        /// <summary>
        /// Receive callback, created once in WaitForData and reused for every BeginReceive.
        /// </summary>
        public AsyncCallback pfnWorkerCallBack;

        // Controls
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Designer-created controls; they are built in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Panel LANSAVEX_Panel_Loader;
        private System.Windows.Forms.GroupBox LANSAVEX_GUI_groupBoxVideoLive;
        private System.Windows.Forms.Panel LANSAVEX_GUI_panel1;
        private System.Windows.Forms.Panel LANSAVEX_GUI_panel2;
        private System.Windows.Forms.StatusStrip LANSAVEX_GUI_statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel LANSAVEX_GUI_toolStripStatusLabel_Status;
        private System.Windows.Forms.ToolStripStatusLabel LANSAVEX_GUI_toolStripStatusLabel_CurrentStatus;
        private System.Windows.Forms.ImageList LANSAVEX_GUI_ListImageMUX;
        private System.Windows.Forms.MenuStrip LANSAVEX_GUI_MenuStrip;
        private System.Windows.Forms.ToolStripMenuItem LANSAVEX_GUI_fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LANSAVEX_GUI_closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LANSAVEX_GUI_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem LANSAVEX_GUI_executionParametersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LANSAVEX_GUI_aboutLANSAVEXMilestoneToolStripMenuItem;
        private System.Windows.Forms.ToolTip LANSAVEX_GUI_toolTip;
        private System.Windows.Forms.ImageList LANSAVEX_GUI_ListImageAlarmed;
        internal System.Windows.Forms.Button LANSAVEX_GUI_Button_MUX4;
        internal System.Windows.Forms.Button LANSAVEX_GUI_Button_MUX3;
        internal System.Windows.Forms.Button LANSAVEX_GUI_Button_MUX2;
        internal System.Windows.Forms.Button LANSAVEX_GUI_Button_MUX1;
        internal System.Windows.Forms.Button LANSAVEX_GUI_Button_Alarmed;
        private System.Windows.Forms.Button LANSAVEX_GUI_buttonClose;
        private System.Windows.Forms.Button LANSAVEX_GUI_button_Login;
        private System.Windows.Forms.Panel LANSAVEX_GUI_panel4;
        private System.Windows.Forms.Panel LANSAVEX_GUI_panel3;
        private System.Windows.Forms.Panel LANSAVEX_GUI_panel8;
        private System.Windows.Forms.Panel LANSAVEX_GUI_panel7;
        private System.Windows.Forms.Panel LANSAVEX_GUI_panel6;
        private System.Windows.Forms.Panel LANSAVEX_GUI_panel5;
        private System.Windows.Forms.Panel LANSAVEX_GUI_panel16;
        private System.Windows.Forms.Panel LANSAVEX_GUI_panel15;
        private System.Windows.Forms.Panel LANSAVEX_GUI_panel14;
        private System.Windows.Forms.Panel LANSAVEX_GUI_panel13;
        private System.Windows.Forms.Panel LANSAVEX_GUI_panel12;
        private System.Windows.Forms.Panel LANSAVEX_GUI_panel11;
        private System.Windows.Forms.Panel LANSAVEX_GUI_panel10;
        private System.Windows.Forms.Panel LANSAVEX_GUI_panel9;
        private System.Windows.Forms.CheckBox checkBoxDigitalZoom;
        private System.Windows.Forms.Button LANSAVEX_GUI_Button_ViewTree;
        private System.Windows.Forms.ImageList LANSAVEX_GUI_ListImageTreeView;
        private System.Windows.Forms.ToolStripStatusLabel LANSAVEX_GUI_toolStripStatusLabel_NumberCamerasConnected_Text;
        private System.Windows.Forms.ToolStripStatusLabel LANSAVEX_GUI_toolStripStatusLabel_CamerasConnected;
        private System.Windows.Forms.ToolStripStatusLabel LANSAVEX_GUI_toolStripStatusLabel_SpaceBlank;
        private System.Windows.Forms.ToolStripStatusLabel LANSAVEX_GUI_toolStripStatusLabel_space;
        private System.Windows.Forms.Timer LANSAVEX_GUI_timer_AlarmedConnection;
        private System.Windows.Forms.ToolStripMenuItem LANSAVEX_GUI_HideToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.CheckBox checkBoxHeader;
        private System.Windows.Forms.ContextMenuStrip LANSAVEX_GUI_contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutLANSAVEXMilestoneToolStripMenuItem;
        private System.Windows.Forms.Button GUI_buttonQuality;
        private System.Windows.Forms.ToolStripMenuItem showHeaderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem digitalZoomToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem qualityToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.Button GUI_buttonAudio;
        private System.Windows.Forms.ToolStripMenuItem audioToolStripMenuItem;
        private System.Windows.Forms.ImageList LANSAVEX_GUI_imageListVolume;
        private System.Windows.Forms.ToolStripMenuItem allMuteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.Timer GUI_Timer_DEMO_Version;
        private System.Windows.Forms.Label label_VersionDEMO;
        private System.Windows.Forms.Timer LANSAVEX_timer_License;
        private System.Windows.Forms.Button LANSAVEX_GUI_Button_PlayBack;


        /// <summary>
        /// The order matters: XMLInterface must exist before InitializeComponent, and the command
        /// line must be parsed before the window position, kill option and socket port are read
        /// from lansavex_DataConnection.
        /// </summary>
        public MainForm()
        {
            XMLInterface = new XML_Interface();
            InitializeComponent();

            // One audio player per viewer slot, created up front so the disconnect helpers always
            // have a control to act on.
            _audioPlayerControl1 = ClientControl.Instance.GenerateAudioPlayerControl();
            _audioPlayerControl2 = ClientControl.Instance.GenerateAudioPlayerControl();
            _audioPlayerControl3 = ClientControl.Instance.GenerateAudioPlayerControl();
            _audioPlayerControl4 = ClientControl.Instance.GenerateAudioPlayerControl();
            _audioPlayerControl5 = ClientControl.Instance.GenerateAudioPlayerControl();

            _audioPlayerControl6 = ClientControl.Instance.GenerateAudioPlayerControl();
            _audioPlayerControl7 = ClientControl.Instance.GenerateAudioPlayerControl();
            _audioPlayerControl8 = ClientControl.Instance.GenerateAudioPlayerControl();
            _audioPlayerControl9 = ClientControl.Instance.GenerateAudioPlayerControl();
            _audioPlayerControl10 = ClientControl.Instance.GenerateAudioPlayerControl();

            _audioPlayerControl11 = ClientControl.Instance.GenerateAudioPlayerControl();
            _audioPlayerControl12 = ClientControl.Instance.GenerateAudioPlayerControl();
            _audioPlayerControl13 = ClientControl.Instance.GenerateAudioPlayerControl();
            _audioPlayerControl14 = ClientControl.Instance.GenerateAudioPlayerControl();
            _audioPlayerControl15 = ClientControl.Instance.GenerateAudioPlayerControl();
            _audioPlayerControl16 = ClientControl.Instance.GenerateAudioPlayerControl();

            // Both helpers need CreateInstance right after construction, before any settings are
            // read from them.
            lansavex_DataConnection = new DataConnection();
            lansavex_DataConnection.CreateInstance();
            lansavex_ConfigurationEX = new ConfigurationEX();
            lansavex_ConfigurationEX.CreateInstance();

            // The playback form gets this form so it can drive playback; its alarm time and
            // command are read by PlaybackTimeChangedHandler.
            form_Arguments = new Form_Arguments();
            form_PlayBack = new Form_PlayBack(this);

            // Fills lansavex_DataConnection from this process's own arguments; the socket path
            // calls the same parser with received arguments.
            LANSAVEX_Manager_Command_Line(Environment.GetCommandLineArgs());

            // Start with no license; the first ManagerLicense call or timer tick moves the state
            // to demo or licensed.
            LANSAVEX_LicenseState = LicenseState.none;

            // Languages
            rm = new System.Resources.ResourceManager(typeof(MainForm));
            // Keys must match the language names saved in the XML settings.
            LangHash.Add("English", new System.Globalization.CultureInfo("en"));
            LangHash.Add("Italian", new System.Globalization.CultureInfo("it"));
            LangHash.Add("French", new System.Globalization.CultureInfo("fr"));
            LangHash.Add("Spanish", new System.Globalization.CultureInfo("es"));
            LangHash.Add("Portuguese", new System.Globalization.CultureInfo("pt"));

            // strLanguage must be one of the five keys above; any other value makes the Hashtable
            // return null, and the CurrentUICulture setter rejects null with an exception.
            XMLInterface.loadXML();
            Thread.CurrentThread.CurrentUICulture = (System.Globalization.CultureInfo)LangHash[XMLInterface.objSettings.strLanguage];
            SetText();

            // Check once at once, then every 1000 ms; a license added or removed while running is
            // picked up on the next tick.
            ManagerLicense();
            LANSAVEX_timer_License.Interval = 1000;
            LANSAVEX_timer_License.Start();

            // Playback messages are routed by message ID; the time indication drives the forward
            // button and the date box of the playback form.
            EnvironmentManager.Instance.RegisterReceiver(new MessageReceiver(PlaybackTimeChangedHandler), new MessageIdFilter("SmartClient.PlaybackCurrentTimeIndication"));
            EnvironmentManager.Instance.RegisterReceiver(new MessageReceiver(PlaybackIndicationHandler), new MessageIdFilter("SmartClient.PlaybackIndication"));

            // Windows position
            if (lansavex_DataConnection.savePosition == false)
            {
                // Without a saved position, the window is placed on the configured monitor at the
                // configured corner or center.
                showOnMonitor((int)lansavex_DataConnection.windowsMonitor);
            }
            else
            {
                // The XML is read again and its saved left, top, width and height are applied;
                // each value must parse as a 16-bit integer or Convert throws.
                XMLInterface.loadXML();
                StartPosition = FormStartPosition.Manual;
                Point savedPos = new Point(Convert.ToInt16(XMLInterface.objSettings.strLeft), Convert.ToInt16(XMLInterface.objSettings.strTop));
                Location = savedPos;
                Width = Convert.ToInt16(XMLInterface.objSettings.strWidh);
                Height = Convert.ToInt16(XMLInterface.objSettings.strHeight);
                WindowState = System.Windows.Forms.FormWindowState.Normal;
                // Records that the saved layout was applied at startup.
                isInitSavePosition = true;
            }

            // Close the other running instances
            if (lansavex_DataConnection.isKill)
            {
                // With the kill option, every other process with the same name is ended and
                // awaited; errors such as access denied are swallowed so startup continues.
                try
                {
                    Process[] processes = Process.GetProcesses();
                    Process currentProcess = Process.GetCurrentProcess();
                    foreach (Process process in processes)
                    {
                        if (process.Id != currentProcess.Id && process.ProcessName.Equals("LANSAVEX-Milestone International"))
                        {
                            process.Kill();
                            process.WaitForExit();
                        }
                    }
                }
                catch (Exception) { }
            }

            // Binding the port makes this the receiving instance, so the constructor ends here.
            if (SocketListen())
            {
                // No command has arrived yet, so there is nothing to apply.
                m_isReadyToChangeAlarmSettings = false;
                return;
            }

            // Another instance is listening: send it the command line
            try
            {
                // The bind failed, usually because another process holds the port: send it this
                // process's command line as ASCII over loopback, then close. Connection or send
                // errors are ignored.
                m_socketClient = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                IPEndPoint localEndPoint = new IPEndPoint(IPAddress.Parse("127.0.0.1"), lansavex_DataConnection.portSocket);
                m_socketClient.Connect(localEndPoint);
                string commandLine = lansavex_DataConnection.commandLine;
                byte[] data = Encoding.ASCII.GetBytes(commandLine);
                m_socketClient.Send(data);
                m_socketClient.Close();
            }
            catch { }
        }


        /// <summary>
        /// Runs every second. Example: DEMOtime starts at 30, so the title counts 30s down to 0s
        /// over 31 ticks while the state is none; after that, or once demo or licensed mode starts,
        /// only ManagerLicense runs.
        /// </summary>
        private void LANSAVEX_timer_License_Tick(object sender, EventArgs e)
        {
            if (LANSAVEX_LicenseState == LicenseState.none && DEMOtime >= 0)
            {
                Text = _TitleForm + " <" + _TitleFormDEMO + "> " + DEMOtime + "s";
                DEMOtime--;
            }
            // Re-evaluated each tick so a license change moves the form between demo and licensed
            // mode.
            ManagerLicense();
        }

        /// <summary>
        /// Enters demo mode from none or licensed, but only after login succeeded; the state change
        /// to DEMOversionRunning makes later calls do nothing until a license switches it back.
        /// </summary>
        private void LANSAVEX_StartVersionDemo()
        {
            if (LANSAVEX_LicenseState == LicenseState.none || LANSAVEX_LicenseState == LicenseState.Licensed)
            {

                // Before login, demo mode waits; the one-second timer retries.
                if (Connected == false) return;
                Text = _TitleForm + " <" + _TitleFormDEMO + ">";
                LANSAVEX_LicenseState = LicenseState.DEMOversionRunning;
                LANSAVEX_Panel_Loader.Visible = false;
                label_VersionDEMO.Visible = false;
                // Demo timer with a 30000 ms interval; its tick handler decides what happens when
                // it fires.
                GUI_Timer_DEMO_Version.Interval = 30000; 
                GUI_Timer_DEMO_Version.Start();
            }
        }

        /// <summary>
        /// Idempotent: runs only on a change to Licensed, hiding the loader and stopping any
        /// running demo timer.
        /// </summary>
        private void LANSAVEX_StartVersionLicensed()
        {
            if (LANSAVEX_LicenseState != LicenseState.Licensed)
            {
                Text = _TitleForm;
                LANSAVEX_LicenseState = LicenseState.Licensed;
                LANSAVEX_Panel_Loader.Visible = false;
                label_VersionDEMO.Visible = false;
                GUI_Timer_DEMO_Version.Stop();
            }
        }

        /// <summary>
        /// A maximum camera count of 0 means no valid license, so demo mode is chosen; any other
        /// count selects licensed mode.
        /// </summary>
        private void ManagerLicense()
        {
            if (m_FormViewLicense.getLicenseMaxCamere() == 0)
            {
                LANSAVEX_StartVersionDemo();
                return;
            }
            LANSAVEX_StartVersionLicensed();
        }

        /// <summary>
        /// True in the none and licensed states, false while the demo is running.
        /// </summary>
        private bool isStateLicense()
        {
            if (LANSAVEX_LicenseState == LicenseState.none || LANSAVEX_LicenseState == LicenseState.Licensed) return true;
            return false;
        }
        
        /// <summary>
        /// Static because Connected is static; this is the only writer shown for the login flag.
        /// </summary>
        private static void SetLoginResult(bool connected)
        {
            Connected = connected;
        }

        /// <summary>
        /// indexMonitor indexes Screen.AllScreens, so it must be below the number of attached
        /// screens or the array access throws.
        /// </summary>
        public void showOnMonitor(int indexMonitor)
        {
            Screen[] sc = Screen.AllScreens;

            // These values are replaced by the Location assignments below.
            Left = sc[indexMonitor].Bounds.Width;
            Top = sc[indexMonitor].Bounds.Height;
            // Set Windows Position
            StartPosition = FormStartPosition.Manual;

            // Start from the monitor's top-left corner, then offset it by position.
            Location = sc[indexMonitor].Bounds.Location;

            int x = sc[indexMonitor].Bounds.Location.X;
            int y = sc[indexMonitor].Bounds.Location.Y;

            // Example for a monitor at (1920,0) of 1920x1080 and an 800x600 form: center gives
            // (2480,240), upperRight (3040,0), bottomRight (3040,480), bottomLeft (1920,480),
            // upperLeft (1920,0).
            switch(lansavex_DataConnection.windowsPosition)
            {
                case LANSAVEX_enum_WindowsPosition.center:
                    x = x + sc[indexMonitor].Bounds.Width/2 - this.Width/2;  
                    y = y + sc[indexMonitor].Bounds.Height/2 - this.Height / 2;  
                    break;
                case LANSAVEX_enum_WindowsPosition.upperRight:
                    x = x + sc[indexMonitor].Bounds.Width - this.Width;  
                    break;
                case LANSAVEX_enum_WindowsPosition.bottomRight:
                    x = x + sc[indexMonitor].Bounds.Width - this.Width;  
                    y = y + sc[indexMonitor].Bounds.Height - this.Height;  
                    break;
                case LANSAVEX_enum_WindowsPosition.bottomLeft:
                    y = y + sc[indexMonitor].Bounds.Height - this.Height;   
                    break;
                case LANSAVEX_enum_WindowsPosition.upperLeft:
                    break;
                default:
                    // Any other position value falls back to the centered layout.
                    x = x + sc[indexMonitor].Bounds.Width / 2 - this.Width / 2;
                    y = y + sc[indexMonitor].Bounds.Height / 2 - this.Height / 2;
                    break;
            }
            Point myPos = new Point(x, y);
            Location = myPos;
            // Normal state so the computed location and size take effect.
            WindowState = System.Windows.Forms.FormWindowState.Normal;
        }



        /// <summary>
        /// Startup flags; isInitSavePosition is set when the saved XML layout is applied in the
        /// constructor.
        /// </summary>
        bool isInitSavePosition = false;
        bool isInitSavePositionChangeCamera = false;

        #region --- MIP SDK Messages ---

        /// <summary>
        /// Runs for each playback time indication and compares it to the alarm time held by the
        /// playback form.
        /// </summary>
        private object PlaybackTimeChangedHandler(VideoOS.Platform.Messaging.Message message, FQID dest, FQID sender)
        {
            // Message data is a DateTime; it is converted to local time before comparing with
            // _TimeAlarmed and displaying.
            DateTime time = ((DateTime)message.Data).ToLocalTime();
            bool isBackBeforeAlarm = false;
            // Stepping backwards past the alarm starts the playback form's timer and disables the
            // forward button, and this takes priority over the check below.
            if(time < form_PlayBack._TimeAlarmed)
            {
                if (form_PlayBack.commandPB == commandPlayBack.Reverse || form_PlayBack.commandPB == commandPlayBack.PreviousFrame || form_PlayBack.commandPB == commandPlayBack.PrevSequence)
                {
                    form_PlayBack.timer_StartAfterTimeLessAlarmed.Start();
                    
                    form_PlayBack.enableButtonForward(false);
                    isBackBeforeAlarm = true;

                }
            }
            // Otherwise forward is allowed only strictly after the alarm: with the alarm at
            // 10:00:00, a time of 10:00:00 disables it and 10:00:01 enables it.
            if (isBackBeforeAlarm == false)
            {
                if (time <= form_PlayBack._TimeAlarmed)
                    form_PlayBack.enableButtonForward(false);
                else
                    form_PlayBack.enableButtonForward(true);
            }

            // Only indications with no sender update the requested-time box, as date plus long
            // time.
            if (sender == null)
                form_PlayBack.textBoxAsked.Text = time.ToShortDateString() + "  " + time.ToLongTimeString();
            return null;
        }

        private object PlaybackIndicationHandler(VideoOS.Platform.Messaging.Message message, FQID dest, FQID sender)
        {
            // While _playbackControllerFQID is null, only messages without a sender pass; once it
            // is set, only messages whose sender GUIDs match it pass.
            if ((sender == null && _playbackControllerFQID == null) || (_playbackControllerFQID != null && _playbackControllerFQID.EqualGuids(sender)))
            {
                if ((message.Data is VideoOS.Platform.Messaging.PlaybackCommandData))
                {
                    // The command data is type-checked and then discarded.
                    _ = (VideoOS.Platform.Messaging.PlaybackCommandData)message.Data;
                }
            }
            return null;

        }

        #endregion

        /// <summary>
        /// Playback controller used to filter playback indications; null means the default
        /// controller.
        /// </summary>
        VideoOS.Platform.FQID _playbackControllerFQID = null;


        #region --- SOCKET ---

        /// <summary>
        /// Binds a TCP listener on loopback only, so just local processes can reach it; returns
        /// false when the bind fails, for example because the port is taken.
        /// </summary>
        private bool SocketListen()
        {
            try
            {
                m_socketListener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                IPEndPoint serverEndPoint = new IPEndPoint(IPAddress.Loopback, lansavex_DataConnection.portSocket);
                m_socketListener.Bind(serverEndPoint);
                // Backlog of 4 pending connections.
                m_socketListener.Listen(4);
                // A single accept is posted; after one client connects, another is accepted only
                // once SocketListen runs again.
                m_socketListener.BeginAccept(new AsyncCallback(OnClientConnect), null);

                m_isListenerSocket = true;
                return true;
            }
            catch
            {
                m_isListenerSocket = false;
                return false;
            }
        }

        /// <summary>
        /// Accept completion on a pool thread: takes the connected socket and starts reading from
        /// it. Errors, including a listener closed during shutdown, are ignored.
        /// </summary>
        public void OnClientConnect(IAsyncResult asyn)
        {
            try
            {
                m_socketConnected = m_socketListener.EndAccept(asyn);
                WaitForData(m_socketConnected);
            }
            catch (ObjectDisposedException) { }
            catch { }
           
        }

        /// <summary>
        /// Posts one asynchronous read into a fresh packet buffer; OnDataReceived posts the next
        /// read after handling each chunk.
        /// </summary>
        public void WaitForData(System.Net.Sockets.Socket soc)
        {
            try
            {
                // The callback delegate is made once and shared by every read.
                if (pfnWorkerCallBack == null)
                {
                    pfnWorkerCallBack = new AsyncCallback(OnDataReceived);
                }
                // The packet carries both the buffer and its socket as the async state, so the
                // completion knows which socket to end.
                CSocketPacket theSocPkt = new CSocketPacket();
                theSocPkt.thisSocket = soc;
                // Start listening to the data asynchronously
                soc.BeginReceive(theSocPkt.dataBuffer, 0,
                theSocPkt.dataBuffer.Length,
                SocketFlags.None,
                pfnWorkerCallBack,
                theSocPkt);
            }
            catch { }
        }

        /// <summary>
        /// Handles one received chunk; a zero-length read means the client closed, and then both
        /// sockets are closed and the listener is rebuilt.
        /// </summary>
        public void OnDataReceived(IAsyncResult asyn)
        {
            try
            {
                CSocketPacket theSockId = (CSocketPacket)asyn.AsyncState;
                int iRx = 0;
                // Complete the BeginReceive() asynchronous call by EndReceive() method
                // which will return the number of characters written to the stream 
                // by the client
                iRx = theSockId.thisSocket.EndReceive(asyn);
                // One extra slot stays as a trailing '\0'. Example: 5 bytes give 6 chars ending in
                // '\0'; 0 bytes give just "\0", which selects the close branch below.
                char[] chars = new char[iRx + 1];

                // Extract the characters as a buffer
                System.Text.Decoder d = System.Text.Encoding.UTF8.GetDecoder();
                // Decoded as UTF-8; the ASCII bytes sent by a second instance decode to the same
                // characters.
                d.GetChars(theSockId.dataBuffer, 0, iRx, chars, 0);

                string strReceived = new string(chars);

                // Close programm
                if (strReceived.IndexOf("-k") != -1)
                {
                    // Runs on a pool thread, so Close is marshaled to the UI thread through
                    // Invoke.
                    m_closeApplication = true;
                    Invoke(new MethodInvoker(Close));
                }

                // Any data, including a -k command, still goes on to be parsed.
                if (strReceived != "\0")
                {
                    // Save the last param.
                    m_old_IP        = lansavex_DataConnection.getUri();
                    m_old_user      = lansavex_DataConnection.user;
                    m_old_password  = lansavex_DataConnection.password;

                    // Drops the trailing '\0' slot before splitting.
                    strReceived = strReceived.Substring(0, strReceived.Length - 1);

                    // The next read is posted before parsing, so the connection keeps receiving
                    // further commands.
                    WaitForData(m_socketConnected);
                    string[] args_socket = strReceived.Split(' ');

                    // Arguments are split on single spaces, so values containing spaces arrive as
                    // separate entries.
                    LANSAVEX_Manager_Command_Line(args_socket);
                    m_isReadyToChangeAlarmSettings = true;
                }
                else
                {
                    // Client closed the connection: tear down both sockets and listen again so a
                    // later instance can connect.
                    m_socketConnected.Disconnect(true);
                    m_socketListener.Disconnect(true);
                    m_socketConnected.Close();
                    m_socketListener.Close();
                    SocketListen();
                }
            }
            catch (ObjectDisposedException)
            {
                // On any failure both sockets are closed and listening restarts, so the port stays
                // available.
                m_socketConnected.Close();
                m_socketListener.Close();
                SocketListen();
            }
            catch
            {
                m_socketConnected.Close();
                m_socketListener.Close();
                SocketListen();
            }
        }

        #endregion


        #region --- DISCONNECT ---

        /// <summary>
        /// Disconnects and closes one audio player; an exception is swallowed so that one failure
        /// does not stop the rest.
        /// </summary>
        private void LANSAVEX_disconnectAudioPlayerControl(AudioPlayerControl _audioPlayerControl)
        {
            try
            {
                _audioPlayerControl.Disconnect();
                _audioPlayerControl.Close();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Closes all sixteen audio players in slot order.
        /// </summary>
        private void LANSAVEX_disconnectAudioPlayerControl()
        {
            LANSAVEX_disconnectAudioPlayerControl(_audioPlayerControl1);
            LANSAVEX_disconnectAudioPlayerControl(_audioPlayerControl2);
            LANSAVEX_disconnectAudioPlayerControl(_audioPlayerControl3);
            LANSAVEX_disconnectAudioPlayerControl(_audioPlayerControl4);
            LANSAVEX_disconnectAudioPlayerControl(_audioPlayerControl5);

            LANSAVEX_disconnectAudioPlayerControl(_audioPlayerControl6);
            LANSAVEX_disconnectAudioPlayerControl(_audioPlayerControl7);
            LANSAVEX_disconnectAudioPlayerControl(_audioPlayerControl8);
            LANSAVEX_disconnectAudioPlayerControl(_audioPlayerControl9);
            LANSAVEX_disconnectAudioPlayerControl(_audioPlayerControl10);

            LANSAVEX_disconnectAudioPlayerControl(_audioPlayerControl11);
            LANSAVEX_disconnectAudioPlayerControl(_audioPlayerControl12);
            LANSAVEX_disconnectAudioPlayerControl(_audioPlayerControl13);
            LANSAVEX_disconnectAudioPlayerControl(_audioPlayerControl14);
            LANSAVEX_disconnectAudioPlayerControl(_audioPlayerControl15);
            LANSAVEX_disconnectAudioPlayerControl(_audioPlayerControl16);
        }

        /// <summary>
        /// Disconnects, closes and disposes the viewer; its paired audio player is only
        /// disconnected, and closing it is left to LANSAVEX_disconnectAudioPlayerControl.
        /// </summary>
        private void LANSAVEX_disconnectViewerControl(ImageViewerControl _imageViewerControl, AudioPlayerControl _audioPlayerControl)
        {
            try
            {

                // Null-checked because a slot may never have been filled with a viewer.
                if (_imageViewerControl != null)
                {
                    _imageViewerControl.Disconnect();
                    _imageViewerControl.Close();
                    _imageViewerControl.Dispose();
                    _imageViewerControl = null;
                }

                // The audio player may exist even when its viewer slot is empty.
                if (_audioPlayerControl != null)
                {
                    _audioPlayerControl.Disconnect();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Releases every viewer slot together with its audio player of the same index.
        /// </summary>
        private void LANSAVEX_disconnectViewerControl()
        {
            LANSAVEX_disconnectViewerControl(_imageViewerControl1, _audioPlayerControl1);
            LANSAVEX_disconnectViewerControl(_imageViewerControl2, _audioPlayerControl2);
            LANSAVEX_disconnectViewerControl(_imageViewerControl3, _audioPlayerControl3);
            LANSAVEX_disconnectViewerControl(_imageViewerControl4, _audioPlayerControl4);
            LANSAVEX_disconnectViewerControl(_imageViewerControl5, _audioPlayerControl5);

            LANSAVEX_disconnectViewerControl(_imageViewerControl6, _audioPlayerControl6);
            LANSAVEX_disconnectViewerControl(_imageViewerControl7, _audioPlayerControl7);
            LANSAVEX_disconnectViewerControl(_imageViewerControl8, _audioPlayerControl8);
            LANSAVEX_disconnectViewerControl(_imageViewerControl9, _audioPlayerControl9);
            LANSAVEX_disconnectViewerControl(_imageViewerControl10, _audioPlayerControl10);

            LANSAVEX_disconnectViewerControl(_imageViewerControl11, _audioPlayerControl11);
            LANSAVEX_disconnectViewerControl(_imageViewerControl12, _audioPlayerControl12);
            LANSAVEX_disconnectViewerControl(_imageViewerControl13, _audioPlayerControl13);
            LANSAVEX_disconnectViewerControl(_imageViewerControl14, _audioPlayerControl14);
            LANSAVEX_disconnectViewerControl(_imageViewerControl15, _audioPlayerControl15);
            LANSAVEX_disconnectViewerControl(_imageViewerControl16, _audioPlayerControl16);
        }

        #endregion


        /// <summary>
        /// Applies qualityVideo to one viewer, but only after login and for a non-null viewer;
        /// otherwise nothing happens.
        /// </summary>
        public void LANSAVEX_setQualityVideo(ImageViewerControl _IVC)
        {
            if (Connected && _IVC != null)
            {
#pragma warning disable 612,618
                // The SDK call is marked obsolete, so warnings 612 and 618 are suppressed around
                // it. Example: qualityVideo 50 passes 150.
                _IVC.SetImageQuality(qualityVideo + 100);
#pragma warning restore 612,618
            }
            return;
        }


        /// <summary>
        /// Returns the index of the first XML camera whose ObjectID matches the GUID, searching as
        /// many entries as _lansavex_listCameras holds.
        /// </summary>
        private int LANSAVEX_getIDfromGUID(string GUID)
        {
            // The bound comes from the camera list, but the IDs are read from
            // XMLInterface.listObjectsCamera, so that list needs at least as many entries.
            int camerasConfigured = _lansavex_listCameras.Count;
            for (int i = 0; i < camerasConfigured; i++)
            {
                if (GUID == XMLInterface.listObjectsCamera[i].ObjectID)
                    return i;
            }
            // A GUID with no match returns 0, the same as the first entry.
            return 0;
        }
        



    }
}
