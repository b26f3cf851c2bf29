/*
 * Holds one connection's login, address, alarm, window and timing settings as public mutable
 * fields that other code reads and writes directly. CreateInstance resets every field, from Config
 * constants where they exist and from fixed literals for the rest. getUri turns the stored ip into
 * a Uri. CreateInstance has to run before getUri, because until then ip is null and the StartsWith
 * call throws NullReferenceException.
 */
using System;
using System.Windows.Forms;
using VideoOS.Platform;

namespace LANSAVEX
{
    /// <summary>
    /// Connection and display parameters. CreateInstance fills them from the Config defaults.
    /// </summary>
    class DataConnection
    {
        public String user;
        public String password;
        public String ip;
        public int muxAlarmed;
        public bool showButtonExit;
        public int[] camerasAlarmed;
        public int portSocket;
        public bool isAlarmed;
        public bool isConnectedByUIMilestone;
        public String commandLine;
        public int qualityVideo;
        public int connectionType;
        public bool isMM8000;
        public bool isKill;
        public bool isAutomaticFormLogin;
        public LANSAVEX_enum_WindowsMonitor windowsMonitor;
        public LANSAVEX_enum_WindowsPosition windowsPosition;
        public bool savePosition;

        public bool isLogFile;

        public int idServerRecord;//*** used in Form_WaitConnect, for select camera of all recording server

        public int offset;
        public int PreviousSec;
        public DateTime timeActivation;
        public DateTime timePrevious;

        public bool isHideCommandButton;//*** no used
        public bool isHideSelectCamera;

        public Uri getUri()
        {
            String ipTMP = this.ip;

            if (false == this.ip.StartsWith("http://"))
            {
                ipTMP = "http://" + this.ip;
            }

            // The Uri constructor throws UriFormatException if the combined string is not a valid
            // absolute URI, and getUri does not catch it.
            return new Uri(ipTMP);
        }

        /// <summary>
        /// The class declares no constructor, so every field keeps its zero, null or false value
        /// until this method runs. Calling it again discards any values set since the last call,
        /// including the alarm array, which is replaced by a new one.
        /// </summary>
        public void CreateInstance()
        {
            //*** init variable
            this.user = Config._CONNECTION_PARAMETERS_USER_DEFAULT;
            this.password = Config._CONNECTION_PARAMETERS_PASSWORD_DEFAULT;
            this.ip = Config._CONNECTION_PARAMETERS_IP_DEFAULT;
            this.showButtonExit = Config._CONNECTION_PARAMETERS_SHOWBUTTONEXIT_DEFAULT;
            this.muxAlarmed = Config._CONNECTION_PARAMETERS_MUXALARMED_DEFAULT;
            // Sixteen entries, the same count as ConfigurationEX.map4, all set to the default 0.
            this.camerasAlarmed = new int[16] { Config._CONNECTION_PARAMETERS_IDCAMERAALARMED_DEFAULT , 
                                                Config._CONNECTION_PARAMETERS_IDCAMERAALARMED_DEFAULT , 
                                                Config._CONNECTION_PARAMETERS_IDCAMERAALARMED_DEFAULT , 
                                                Config._CONNECTION_PARAMETERS_IDCAMERAALARMED_DEFAULT , 
                                                Config._CONNECTION_PARAMETERS_IDCAMERAALARMED_DEFAULT , 
                                                Config._CONNECTION_PARAMETERS_IDCAMERAALARMED_DEFAULT , 
                                                Config._CONNECTION_PARAMETERS_IDCAMERAALARMED_DEFAULT , 
                                                Config._CONNECTION_PARAMETERS_IDCAMERAALARMED_DEFAULT , 
                                                Config._CONNECTION_PARAMETERS_IDCAMERAALARMED_DEFAULT , 
                                                Config._CONNECTION_PARAMETERS_IDCAMERAALARMED_DEFAULT , 
                                                Config._CONNECTION_PARAMETERS_IDCAMERAALARMED_DEFAULT , 
                                                Config._CONNECTION_PARAMETERS_IDCAMERAALARMED_DEFAULT , 
                                                Config._CONNECTION_PARAMETERS_IDCAMERAALARMED_DEFAULT , 
                                                Config._CONNECTION_PARAMETERS_IDCAMERAALARMED_DEFAULT , 
                                                Config._CONNECTION_PARAMETERS_IDCAMERAALARMED_DEFAULT , 
                                                Config._CONNECTION_PARAMETERS_IDCAMERAALARMED_DEFAULT };
            // The socket port comes from a Config constant without the _DEFAULT suffix, but it is
            // reset the same way as the other settings.
            this.portSocket = Config._CONNECTION_PARAMETERS_SOCKET_PORT;
            this.isAlarmed = Config._CONNECTION_PARAMETERS_ISALARMED_DEFAULT;
            this.isConnectedByUIMilestone = Config._CONNECTION_PARAMETERS_ISCONNECTED_BY_UI_MILESTONE;
            this.commandLine = Config._CONNECTION_PARAMETERS_COMMANDLINE_DEFAULT;
            this.qualityVideo = Config._CONNECTION_PARAMETERS_VIDEOQUALITY_DEFAULT;
            this.connectionType = Config._CONNECTION_PARAMETERS_CONNECTIONTYPE_DEFAULT;
            // From here on the defaults are literals written in this method rather than Config
            // constants, so changing them means editing this code.
            this.isMM8000 = false;
            this.isKill = false;
            this.isAutomaticFormLogin = false;
            this.windowsMonitor = LANSAVEX_enum_WindowsMonitor.local;
            this.windowsPosition = LANSAVEX_enum_WindowsPosition.center;
            this.savePosition = false;

            this.isLogFile = false;
            this.idServerRecord = 0;

            // offset and PreviousSec start at zero, while the two time stamps below start at the
            // moment of the reset.
            this.offset = 0;
            this.PreviousSec = 0;
            // Two separate DateTime.Now reads in local time, so the two values can differ by a few
            // ticks.
            this.timeActivation = DateTime.Now;
            this.timePrevious = DateTime.Now;

            this.isHideCommandButton = false;
            this.isHideSelectCamera = false;
        }
    }
}
