/*
 * Holds the program's fixed settings in one class with only static members: layout offsets, a
 * license GUID, default connection values, product description text, log file naming, user
 * messages, and the XML names and defaults for stored window positions and language. Members
 * marked const are fixed at compile time and copied into every caller. The static fields can be
 * reassigned while the program runs, and readers then see the current value.
 */
using System;
using VideoOS.Platform;

namespace LANSAVEX
{
    class Config
    {
        /// <summary>
        /// Interval in milliseconds: 30000 ms is 30 seconds.
        /// </summary>
        public const int _TIMER_DEMO_VERSION_INTERVAL = 30000;
        /// <summary>
        /// Offsets come in pairs per axis, as named: a larger value for the "with" case and 2 for
        /// the "without" case. The HIDE values are separate and larger.
        /// </summary>
        public const int _DX_WITH_BUTTON = 33;
        public const int _DX_WITHOUT_BUTTON = 2;
        public const int _DY_WITH_CAMERE = 65;
        public const int _DY_WITHOUT_CAMERE = 2;
        public const int _DY_HIDE = 300;
        public const int _DX_HIDE = 500;
        public const int _DX_HIDE_MUX = 300;

        /// <summary>
        /// Because this is const, the GUID string is compiled into each caller, so changing it
        /// needs those callers rebuilt.
        /// </summary>
        public const string _GUID_LANSAVEX_LICENSE = "045DBD8D-29FE-4D03-91CD-DDD1F4E119B8";

        /// <summary>
        /// These defaults are static fields rather than const, so code can overwrite them at run
        /// time and every reader sees the new value.
        /// </summary>
        public static String _CONNECTION_PARAMETERS_USER_DEFAULT = "user";
        public static String _CONNECTION_PARAMETERS_PASSWORD_DEFAULT = "password";
        public static String _CONNECTION_PARAMETERS_IP_DEFAULT = "127.0.0.1";
        public static bool _CONNECTION_PARAMETERS_SHOWBUTTONEXIT_DEFAULT = true;
        public static int _CONNECTION_PARAMETERS_MUXALARMED_DEFAULT = 1;
        public static int _CONNECTION_PARAMETERS_IDCAMERAALARMED_DEFAULT = 0;
        public static bool _CONNECTION_PARAMETERS_ISALARMED_DEFAULT = false;
        public static String _CONNECTION_PARAMETERS_COMMANDLINE_DEFAULT = "";
        public static int _CONNECTION_PARAMETERS_VIDEOQUALITY_DEFAULT = 3;
        public static int _CONNECTION_PARAMETERS_VIDEOFPS_DEFAULT = 1;
        public static int _CONNECTION_PARAMETERS_CONNECTIONTYPE_DEFAULT = 3;
        /// <summary>
        /// Port number in the registered range (1024–49151).
        /// </summary>
        public static int _CONNECTION_PARAMETERS_SOCKET_PORT = 11735;
        public static bool _CONNECTION_PARAMETERS_ISCONNECTED_BY_UI_MILESTONE = true;
        public static int _MUX_DEFAULT = 1;

        public static int _TREE_VIEW_WIDTH = 100;

        /// <summary>
        /// Product description strings; _Version is a four-part string, so any comparison against
        /// it is textual unless it is parsed first.
        /// </summary>
        public const String _Title = "LANSAVEX-Milestone International";
        public const String _Description = "Viewer";
        public const String _Configuration = "";
        public const String _Company = "Northwind - SIEMENS Thecnical Partner";
        public const String _Product = "LANSAVEX-Milestone";
        public const String _Copyright = "Copyright ©  2019";
        public const String _Trademark = "";
        public const String _Culture = "";
        public const String _Version = "1.0.9.0";
        public const String _VersionSdk = "Milestone System - MIP SDK version 3.6a";

        /// <summary>
        /// The file name constant begins with the same text as the directory constant, so the two
        /// must change together to keep the file inside that directory.
        /// </summary>
        public const String _NAME_LOG_FILE = "//LOG//LANSAVEX_Milestone_LOG_";
        public const String _NAME_LOG_DIRECTORY_OPC_LOG = "//LOG";
        /// <summary>
        /// Size in bytes: 2048000 is 2000 × 1024.
        /// </summary>
        public const int _MAX_BYTE_LOG_FILE = 2048000;
        public const String _MSG_ERROR_DIRECTORY_LOG_CREATION = "Creation directory log.";

        public const String _ERROR = "Error";
        /// <summary>
        /// These message prefixes end in a space or a colon so that a count or a name can follow
        /// them directly.
        /// </summary>
        public const String _CAMERA_CONFIGURED = "Total number of cameras configured: ";
        public const String _RECORDING_SERVER_CONFIGURED = "Total number of Recording Server configured: ";
        public const String _RECORDING_SERVER_SELECTED = "Selected all cameras of the Recording Server: ";
        public const String _RECORDING_SERVER_SELECTED_ALL = "Selected all cameras of the all Recording Server.";

        //*** TAG XML
        public const int _numberXMLElement = 9;

        public const String _TAG_XML_WINDOWS_LOCATION = "WindowsLocation";

        public const String _TAG_XML_WINDOWS_LOCATION_LEFT = "left";
        public const String _TAG_XML_WINDOWS_LOCATION_TOP = "top";
        public const String _TAG_XML_WINDOWS_LOCATION_RIGHT = "right";
        public const String _TAG_XML_WINDOWS_LOCATION_BOTTOM = "bottom";
        public const String _TAG_XML_WINDOWS_LOCATION_WIDH = "widh";
        public const String _TAG_XML_WINDOWS_LOCATION_HEIGHT = "height";

        public const String _TAG_XML_WINDOWS_LOCATION_CHANGE_CAMERA = "WindowsLocationChangeCamera";

        public const String _TAG_XML_LANGUAGE = "Language";
        public const String _TAG_XML_LANGUAGE_CURRENT = "current";

        /// <summary>
        /// Default geometry is stored as strings, the form that XML text takes. The main window
        /// starts at 0,0 with a width and height of 650.
        /// </summary>
        public const String _TAG_XML_WINDOWS_LOCATION_DEFAULT_LEFT = "0";
        public const String _TAG_XML_WINDOWS_LOCATION_DEFAULT_TOP = "0";
        public const String _TAG_XML_WINDOWS_LOCATION_DEFAULT_RIGHT = "650";
        public const String _TAG_XML_WINDOWS_LOCATION_DEFAULT_BOTTOM = "650";
        public const String _TAG_XML_WINDOWS_LOCATION_DEFAULT_WIDH = "650";
        public const String _TAG_XML_WINDOWS_LOCATION_DEFAULT_HEIGHT = "650";

        /// <summary>
        /// The camera-change window defaults to 100 by 100 at 0,0.
        /// </summary>
        public const String _TAG_XML_WINDOWS_LOCATION_DEFAULT_CHANGE_CAMERA_LEFT = "0";
        public const String _TAG_XML_WINDOWS_LOCATION_DEFAULT_CHANGE_CAMERA_TOP = "0";
        public const String _TAG_XML_WINDOWS_LOCATION_DEFAULT_CHANGE_CAMERA_RIGHT = "100";
        public const String _TAG_XML_WINDOWS_LOCATION_DEFAULT_CHANGE_CAMERA_BOTTOM = "100";
        public const String _TAG_XML_WINDOWS_LOCATION_DEFAULT_CHANGE_CAMERA_WIDH = "100";
        public const String _TAG_XML_WINDOWS_LOCATION_DEFAULT_CHANGE_CAMERA_HEIGHT = "100";

        /// <summary>
        /// These language names are the same strings that Form_ViewLicense uses as keys when it
        /// picks a UI culture, so a name not listed there finds no culture.
        /// </summary>
        public const String _TAG_XML_WINDOWS_DEFAULT_LANGUAGE = "English";

        public const String _TAG_XML_WINDOWS_LANGUAGE_EN = "English";
        public const String _TAG_XML_WINDOWS_LANGUAGE_IT = "Italian";
        public const String _TAG_XML_WINDOWS_LANGUAGE_FR = "French";
        public const String _TAG_XML_WINDOWS_LANGUAGE_ES = "Spanish";
        public const String _TAG_XML_WINDOWS_LANGUAGE_PT = "Portuguese";
    }
}
