using System.Windows.Forms;

namespace LANSAVEX
{
	/// <summary>
	/// In-memory copy of Configure.xml; values are kept as the strings read and written back
	/// unchanged.
	/// </summary>
	internal class XML_Settings
    {
        public string strLeft;
        public string strTop;
        public string strRight;
        public string strBottom;
        /// <summary>
        /// "Widh" matches the attribute name in the file; renaming the attribute breaks existing
        /// files.
        /// </summary>
        public string strWidh;
        public string strHeight;

        public string strCameraSelecterLeft;
        public string strCameraSelecterTop;
        public string strCameraSelecterRight;
        public string strCameraSelecterBottom;
        public string strCameraSelecterWidh;
        public string strCameraSelecterHeight;

        public string strLanguage;


        /// <summary>
        /// Defaults used when the file or an attribute is missing; they are written back on the
        /// next save.
        /// </summary>
        public XML_Settings()
        {
            strLeft = "0";
            strTop = "0";
            strRight = "650";
            strBottom = "650";
            strWidh = "650";
            strHeight = "650";

            strCameraSelecterLeft = "0";
            strCameraSelecterTop = "0";
            strCameraSelecterRight = "100";
            strCameraSelecterBottom = "100";
            strCameraSelecterWidh = "100";
            strCameraSelecterHeight = "100";

            strLanguage = "English";
        }
    }
}
