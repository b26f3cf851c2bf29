/*
 * Holds the placement of the main window and the camera selector window, plus the interface
 * language, all as strings. The constructor fills each position field from its own Config default
 * and sets the language to English. This means a new instance has a value in every field.
 */
using System.Windows.Forms;

namespace LANSAVEX
{
	internal class XML_Settings
    {
        /// <summary>
        /// Edges and size are kept as text, so callers must parse them before using them as
        /// numbers.
        /// </summary>
        public string strLeft;
        public string strTop;
        public string strRight;
        public string strBottom;
        public string strWidh;
        public string strHeight;

        public string strCameraSelecterLeft;
        public string strCameraSelecterTop;
        public string strCameraSelecterRight;
        public string strCameraSelecterBottom;
        public string strCameraSelecterWidh;
        public string strCameraSelecterHeight;

        public string strLanguage;


        public XML_Settings()
        {
            strLeft = Config._TAG_XML_WINDOWS_LOCATION_DEFAULT_LEFT;
            strTop = Config._TAG_XML_WINDOWS_LOCATION_DEFAULT_TOP;
            strRight = Config._TAG_XML_WINDOWS_LOCATION_DEFAULT_RIGHT;
            strBottom = Config._TAG_XML_WINDOWS_LOCATION_DEFAULT_BOTTOM;
            strWidh = Config._TAG_XML_WINDOWS_LOCATION_DEFAULT_WIDH;
            strHeight = Config._TAG_XML_WINDOWS_LOCATION_DEFAULT_HEIGHT;

            // The selector takes its defaults from the separate CHANGE_CAMERA constants, so it can
            // start at a different place from the main window.
            strCameraSelecterLeft = Config._TAG_XML_WINDOWS_LOCATION_DEFAULT_CHANGE_CAMERA_LEFT;
            strCameraSelecterTop = Config._TAG_XML_WINDOWS_LOCATION_DEFAULT_CHANGE_CAMERA_TOP;
            strCameraSelecterRight = Config._TAG_XML_WINDOWS_LOCATION_DEFAULT_CHANGE_CAMERA_RIGHT;
            strCameraSelecterBottom = Config._TAG_XML_WINDOWS_LOCATION_DEFAULT_CHANGE_CAMERA_BOTTOM;
            strCameraSelecterWidh = Config._TAG_XML_WINDOWS_LOCATION_DEFAULT_CHANGE_CAMERA_WIDH;
            strCameraSelecterHeight = Config._TAG_XML_WINDOWS_LOCATION_DEFAULT_CHANGE_CAMERA_HEIGHT;

            // The language default is a literal here, unlike the position defaults, which come
            // from Config.
            strLanguage = "English";
        }
    }
}
