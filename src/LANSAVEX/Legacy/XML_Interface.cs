/*
 * Reads and writes one XML settings file, LANSAVEX_Settings.xml, in the folder given to setFolder,
 * or in a folder passed straight to loadXMLwithArguments. loadXML copies the child elements of
 * LANSAVEX_Gateway/Gateway into the string fields of objSettings and records in a private flag set
 * which of them hold "unset". It then rebuilds the camera list and the four-entry MUX list from
 * their own sections. setAllXMLelement and loadXMLwithArguments go the other way: each loads the
 * file, overwrites the text of existing setting elements and writes the whole document back to the
 * same path. The caller must assign objSettings before any load or save, and must set the folder
 * before the folder-based methods; each method reopens the file and keeps no document between
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace LANSAVEX.Legacy
{
    /// <summary>
    /// Every field is per instance and nothing is static, so two instances can work on different
    /// folders and keep separate lists and settings.
    /// </summary>
    public class XML_Interface
    {
        /// <summary>
        /// Leaves the folder, objSettings and both lists null until a setter or loader fills them.
        /// </summary>
        public XML_Interface() { }

        /// <summary>
        /// One flag per setting that loadXML or FillClass reads; a flag is true when the last value
        /// read for that setting was anything other than the exact text "unset". AudioIsALL has no
        /// flag.
        /// </summary>
        private struct GatewayOK
        {
            public bool strName;
            public bool strPath;
            public bool SettingsFolder;
            public bool strHeader;
            public bool strAnnotation;
            public bool strDigitalZoom;
            public bool strclickCamera;
            public bool strAudioVolume;
            public bool strLanguage;
            public bool strLeft;
            public bool strTop;
            public bool strWidh;
            public bool strHeight;
            public bool strEVIfilesFoldersDisplayed;
        }
        /// <summary>
        /// Struct default, so every flag starts false until the first load.
        /// </summary>
        GatewayOK gatewayOK = new GatewayOK();

        /// <summary>
        /// One camera entry: ObjectID holds the Object_ID attribute text, and ObjectName holds the
        /// Object_Name attribute parsed as an integer.
        /// </summary>
        public class objectsCamera
        {
            private string  _GUID;
            private int     _ID;
            public objectsCamera() { }
            public string ObjectID
            {
                get { return _GUID; }
                set { _GUID = value; }
            }
            public int ObjectName
            {
                get { return _ID; }
                set { _ID = value; }
            }
        }

        /// <summary>
        /// One MUX entry, filled from the visibleRadioButtonOnMainForm attribute; it defaults to
        /// false when that attribute is absent.
        /// </summary>
        public class objectsMUX
        {
            public Boolean visibleRadioButtonOnMainForm;
        }

        /// <summary>
        /// Settings are kept as the raw strings from the file; the bool properties below only
        /// translate between those strings and bool.
        /// </summary>
        public class objectsSettings
        {
            public objectsSettings() { }
            public string strName;
            public string strPath;
            public string SettingsFolder;
            public string strHeader;
            public bool visibleHeader
            {
                get
                {
                    // The match is exact and case-sensitive, so "True", "unset" or null all read
                    // as false.
                    if (strHeader == "true")
                        return true;
                    else return false;

                }
                set
                {
                    // Always writes lowercase "true" or "false", the same form that
                    // setAllXMLelement writes to the file.
                    if (value)
                        strHeader = "true";
                    else strHeader = "false";
                }
            }
            public string strAnnotation;
            public string strDigitalZoom;
            public bool isDigitalZoom
            {
                get
                {
                    if (strDigitalZoom == "true")
                        return true;
                    else return false;

                }
                set
                {
                    if (value)
                        strDigitalZoom = "true";
                    else strDigitalZoom = "false";
                }
            }
            public string strclickCamera;
            public string strAudioVolume;
            public string strAudioIsALL;
            /// <summary>
            /// Same exact-text rule as visibleHeader, applied to strAudioIsALL;
            /// loadXMLwithArguments reads this property to decide what to store in AudioIsALL.
            /// </summary>
            public bool audioAllGUPS
            {
                get
                {
                    if (strAudioIsALL == "true")
                        return true;
                    else return false;
                }
                set
                {
                    if (value)
                        strAudioIsALL = "true";
                    else strAudioIsALL = "false";
                }
            }

            public string strLanguage;
            public string strLeft;
            public string strTop;
            /// <summary>
            /// Filled from the element or attribute named "Width"; only the field name differs.
            /// </summary>
            public string strWidh;
            public string strHeight;
            public string strEVIfilesFoldersDisplayed;
        }

        /// <summary>
        /// FillCameraID replaces this list with a new one on each call, so a reference obtained
        /// earlier keeps the old entries.
        /// </summary>
        public List<XML_Interface.objectsCamera> listObjectsCamera
        {
            get { return _listObjectsCamera; }
            set { _listObjectsCamera = value; }
        }
        /// <summary>
        /// FillMUXinformation also replaces this list on each call, always with exactly four
        /// entries.
        /// </summary>
        public List<XML_Interface.objectsMUX> listObjectsMUX
        {
            get { return _listObjectsMUX; }
            set { _listObjectsMUX = value; }
        }
        private List<XML_Interface.objectsCamera> _listObjectsCamera;
        private List<XML_Interface.objectsMUX> _listObjectsMUX;


        /// <summary>
        /// Shared target of FillClass and loadXML, and a source for loadXMLwithArguments; this
        /// class never creates it, so it must be assigned before any of those run.
        /// </summary>
        public XML_Interface.objectsSettings objSettings
        {
            get { return _Settings; }
            set { _Settings = value; }
        }
        private XML_Interface.objectsSettings _Settings;

         
        /// <summary>
        /// Null until setFolder runs; string concatenation then turns null into an empty string, so
        /// the paths built below become "\LANSAVEX_Settings.xml", which is relative to the root of
        /// the current drive.
        /// </summary>
        string folderRootXML;
        string path_doc = @"LANSAVEX_Settings.xml";

        public string getFolder()
        {
            return folderRootXML;
        }
        /// <summary>
        /// Stored as given; paths are built as folder + "\" + file name, so a folder of C:\Cfg
        /// gives C:\Cfg\LANSAVEX_Settings.xml.
        /// </summary>
        public void setFolder(string strFolder)
        {
            folderRootXML = strFolder;
        }

        /// <summary>
        /// Returns at once without touching the file or any field.
        /// </summary>
        public void setNewGatewayAllQXMLElement(string strIPgateway, int IPpost, string struser, string strpass)
        {
            return;
        }


        public void setIDGatewayXMLElement(string strIPgateway)
        {
            return;
        }

        public void setIDGatewayXMLvoid()
        {
            return;
        }

        public void createXMLfileLocation(string _folder, string _ip)
        {
            return;
        }

        public void setNewXMLElementName(string strIPgateway)
        {
            return;
        }

        /// <summary>
        /// Order matters: the existence check decides whether defaults are written, and loadXML
        /// then reads whatever the file holds.
        /// </summary>
        public void loadXMLwithMinumChance(string strIPgateway, double portSocket, string user, string password)
        {
            setNewXMLElementName(strIPgateway);

            // Check if the file already exist
            // if not create it using value of arg. 
            if (out_strGatewayExistInXMLfile(strIPgateway) == false)
            {
                // The port is cast from double to int, which truncates toward zero, so 8080.9
                // becomes 8080.
                setNewGatewayAllQXMLElement(strIPgateway, (int)portSocket, user, password);
                // Defaults passed when the file is not found: header on, annotation off, digital
                // zoom on, click and volume 0, English, zero position and size, and files/folders
                // displayed.
                setAllXMLelement(strIPgateway, true, false, true, 0, 0, "English", 0, 0, 0, 0, true);
            }
            loadXML();

        }

        /// <summary>
        /// Uses the _folder argument rather than folderRootXML, so it can write a file in a folder
        /// other than the one setFolder chose.
        /// </summary>
        public void loadXMLwithArguments(string _folder, Boolean _defaultConnection, string strIPgateway, string user, string pass,
                                        Boolean _header, Boolean _annotaion, Boolean _digitalZoom,
                                        int _clickInCamera, int _audioVolume, string _language,
                                        int left, int top, int width, int height,
                                        bool _files_folders_Displayed)
        {
            XmlDocument _XmlDocument = new XmlDocument();

            // Crea il FILE XML
            _XmlDocument.Load(_folder + @"\LANSAVEX_Settings.xml");

            // combox ip gateway


            XmlNode IP = _XmlDocument.SelectSingleNode(@"LANSAVEX_Gateway/Gateway_ID");
            // Here Gateway_ID is a child element of LANSAVEX_Gateway, whereas setAllXMLelement
            // matches a Gateway_ID attribute on the Gateway element.
            setXMLInnerText(IP, strIPgateway);

            // SETTINGS
            XmlNode Settings = _XmlDocument.SelectSingleNode(@"LANSAVEX_Gateway/Gateway");
            // Every element named below must already exist under Gateway; setXMLInnerText throws
            // on a missing one, and nothing here creates elements.
            XmlNode SettingsSub;
            SettingsSub = Settings.SelectSingleNode("User");
            setXMLInnerText(SettingsSub, user);
            SettingsSub = Settings.SelectSingleNode("Password");
            setXMLInnerText(SettingsSub, pass);

            SettingsSub = Settings.SelectSingleNode("Header");
            if (_header == true)
                setXMLInnerText(SettingsSub, "true");
            else setXMLInnerText(SettingsSub, "false");
            SettingsSub = Settings.SelectSingleNode("Annotation");
            if (_annotaion == true)
                setXMLInnerText(SettingsSub, "true");
            else setXMLInnerText(SettingsSub, "false");
            SettingsSub = Settings.SelectSingleNode("DigitalZoom");
            if (_digitalZoom == true)
                setXMLInnerText(SettingsSub, "true");
            else setXMLInnerText(SettingsSub, "false");
            SettingsSub = Settings.SelectSingleNode("AudioVolume");
            setXMLInnerText(SettingsSub, _audioVolume.ToString());
            SettingsSub = Settings.SelectSingleNode("AudioIsALL");
            // This value comes from objSettings, not from an argument, so it stores whatever
            // audioAllGUPS currently holds.
            if (objSettings.audioAllGUPS == true)
                setXMLInnerText(SettingsSub, "true");
            else setXMLInnerText(SettingsSub, "false");
             
            SettingsSub = Settings.SelectSingleNode("ClickCamera");
            setXMLInnerText(SettingsSub, _clickInCamera.ToString());
            SettingsSub = Settings.SelectSingleNode("Language");
            setXMLInnerText(SettingsSub, _language);

            SettingsSub = Settings.SelectSingleNode("Left");
            setXMLInnerText(SettingsSub, left.ToString());
            SettingsSub = Settings.SelectSingleNode("Top");
            setXMLInnerText(SettingsSub, top.ToString());
            SettingsSub = Settings.SelectSingleNode("Width");
            setXMLInnerText(SettingsSub, width.ToString());
            SettingsSub = Settings.SelectSingleNode("Height");
            setXMLInnerText(SettingsSub, height.ToString());
            SettingsSub = Settings.SelectSingleNode("files_folders_Displayed");
            if (_files_folders_Displayed == true)
                setXMLInnerText(SettingsSub, "true");
            else setXMLInnerText(SettingsSub, "false");

            // Salva
            XmlWriter oXmlWriter = XmlWriter.Create(_folder + @"\LANSAVEX_Settings.xml");
            _XmlDocument.WriteTo(oXmlWriter);
            oXmlWriter.Close();


        }

        /// <summary>
        /// Unlike loadXMLwithArguments, this writes neither User, Password nor AudioIsALL, and it
        /// takes its folder from folderRootXML.
        /// </summary>
        public void setAllXMLelement(string strIPgateway, 
                                    Boolean _header, Boolean _annotaion, Boolean _digitalZoom,
                                    int _clickInCamera, int _audioVolume, string _language,
                                    int left, int top, int width, int height,
                                    bool _files_folders_Displayed)
        {
            XmlDocument _XmlDocument = new XmlDocument();
            // Crea il FILE XML
            _XmlDocument.Load(folderRootXML + @"\" + XMLnameGateway(strIPgateway));

            // combox ip gateway
            XmlNode IP = _XmlDocument.SelectSingleNode(@"LANSAVEX_Gateway/Gateway[@Gateway_ID='" + strIPgateway + "']");
            // Runs before any new value is written, so objSettings receives the attribute values
            // stored in the file, not the arguments of this call.
            FillClass(IP);

            // SETTINGS
            XmlNode Settings = _XmlDocument.SelectSingleNode(@"LANSAVEX_Gateway/Gateway");
            XmlNode SettingsSub = null;

            SettingsSub = Settings.SelectSingleNode("Header");
            if (_header == true)
                setXMLInnerText(SettingsSub, "true");
            else setXMLInnerText(SettingsSub, "false");
            SettingsSub = Settings.SelectSingleNode("Annotation");
            if (_annotaion == true)
                setXMLInnerText(SettingsSub, "true");
            else setXMLInnerText(SettingsSub, "false");
            SettingsSub = Settings.SelectSingleNode("DigitalZoom");
            if (_digitalZoom == true)
                setXMLInnerText(SettingsSub, "true");
            else setXMLInnerText(SettingsSub, "false");
            SettingsSub = Settings.SelectSingleNode("AudioVolume");
            setXMLInnerText(SettingsSub, _audioVolume.ToString());
            SettingsSub = Settings.SelectSingleNode("ClickCamera");
            setXMLInnerText(SettingsSub, _clickInCamera.ToString());
            SettingsSub = Settings.SelectSingleNode("Language");
            setXMLInnerText(SettingsSub, _language);

            SettingsSub = Settings.SelectSingleNode("Left");
            setXMLInnerText(SettingsSub, left.ToString());
            SettingsSub = Settings.SelectSingleNode("Top");
            setXMLInnerText(SettingsSub, top.ToString());
            SettingsSub = Settings.SelectSingleNode("Width");
            setXMLInnerText(SettingsSub, width.ToString());
            SettingsSub = Settings.SelectSingleNode("Height");
            setXMLInnerText(SettingsSub, height.ToString());
            SettingsSub = Settings.SelectSingleNode("files_folders_Displayed");
            if (_files_folders_Displayed == true)
                setXMLInnerText(SettingsSub, "true");
            else setXMLInnerText(SettingsSub, "false");

            // Salva
            XmlWriter oXmlWriter = XmlWriter.Create(folderRootXML + @"\" + XMLnameGateway(strIPgateway));
            _XmlDocument.WriteTo(oXmlWriter);
            oXmlWriter.Close();


        }


        /// <summary>
        /// True only when the settings file exists in folderRootXML; since every address maps to
        /// the same file name, the answer is the same for every address. File.Exists also returns
        /// false for an invalid path or denied access.
        /// </summary>
        public Boolean out_strGatewayExistInXMLfile(string _IPgateway)
        {
            string _Strname_file = XMLnameGateway(_IPgateway);
            string path = folderRootXML + @"\" + _Strname_file;
            if (!System.IO.File.Exists(path))
            {
                return false;
            }
            
            return true;

        }
        
        /// <summary>
        /// Returns at once; the path argument is not stored.
        /// </summary>
        public void setPathGatewayInXML(string _path)
        {
                return;

        }

        /// <summary>
        /// Copies known attributes of one Gateway element into objSettings and updates the matching
        /// flag; attributes it does not list are skipped, and settings missing from the element
        /// keep their earlier values.
        /// </summary>
        public void FillClass(XmlNode _xmlnode)
        { 
           int size = _xmlnode.Attributes.Count;
           for (int j = 0; j < size; j++)
           {
               switch (_xmlnode.Attributes[j].Name)
               {
                   
                   // The identifier attribute is only used to find the element, so it is not
                   // copied.
                   case "Gateway_ID":
                       break;
                   case "Name":
                       objSettings.strName = _xmlnode.Attributes[j].Value;
                       if (objSettings.strName == "unset") gatewayOK.strName = false;
                       else gatewayOK.strName = true;
                       break;
                   case "LocationpathXMLfile":
                       objSettings.strPath = _xmlnode.Attributes[j].Value;
                       if (objSettings.strPath == "unset") gatewayOK.strPath = false;
                       else gatewayOK.strPath = true;
                       break;
                   case "XMLfileFolder":
                       objSettings.SettingsFolder = _xmlnode.Attributes[j].Value;
                       if (objSettings.SettingsFolder == "unset") gatewayOK.SettingsFolder = false;
                       else gatewayOK.SettingsFolder = true;
                       break;
                   case "Header":
                       objSettings.strHeader = _xmlnode.Attributes[j].Value;
                       if (objSettings.strHeader == "unset") gatewayOK.strHeader = false;
                       else gatewayOK.strHeader = true;
                       break;
                   case "Annotation":
                       objSettings.strAnnotation = _xmlnode.Attributes[j].Value;
                       if (objSettings.strAnnotation == "unset") gatewayOK.strAnnotation = false;
                       else gatewayOK.strAnnotation = true;
                       break;
                   case "DigitalZoom":
                       objSettings.strDigitalZoom = _xmlnode.Attributes[j].Value;
                       if (objSettings.strDigitalZoom == "unset") gatewayOK.strDigitalZoom = false;
                       else gatewayOK.strDigitalZoom = true;
                       break;
                   case "ClickCamera":
                       objSettings.strclickCamera = _xmlnode.Attributes[j].Value;
                       if (objSettings.strclickCamera == "unset") gatewayOK.strclickCamera = false;
                       else gatewayOK.strclickCamera = true;
                       break;
                   case  "AudioVolume":
                       objSettings.strAudioVolume = _xmlnode.Attributes[j].Value;
                       if (objSettings.strAudioVolume == "unset") gatewayOK.strAudioVolume = false;
                       else gatewayOK.strAudioVolume = true;
                       break;
                   // Copied without a flag; any text other than exactly "true" reads as false
                   // through audioAllGUPS.
                   case "AudioIsALL":
                       objSettings.strAudioIsALL = _xmlnode.Attributes[j].Value;
                       break;
                   case "Language":
                       objSettings.strLanguage = _xmlnode.Attributes[j].Value;
                       if (objSettings.strLanguage == "unset") gatewayOK.strLanguage = false;
                       else gatewayOK.strLanguage = true;
                       break;
                   case "Left":
                       objSettings.strLeft = _xmlnode.Attributes[j].Value;
                       if (objSettings.strLeft == "unset") gatewayOK.strLeft = false;
                       else gatewayOK.strLeft = true;
                       break;
                   case "Top":
                       objSettings.strTop = _xmlnode.Attributes[j].Value;
                       if (objSettings.strTop == "unset") gatewayOK.strTop = false;
                       else gatewayOK.strTop = true;
                       break;
                   case "Width":
                       objSettings.strWidh = _xmlnode.Attributes[j].Value;
                       if (objSettings.strWidh == "unset") gatewayOK.strWidh = false;
                       else gatewayOK.strWidh = true;
                       break;
                   case "Height":
                       objSettings.strHeight = _xmlnode.Attributes[j].Value;
                       if (objSettings.strHeight == "unset") gatewayOK.strHeight = false;
                       else gatewayOK.strHeight = true;
                       break;
                   case "files_folders_Displayed":
                       objSettings.strEVIfilesFoldersDisplayed = _xmlnode.Attributes[j].Value;
                       if (objSettings.strEVIfilesFoldersDisplayed == "unset") gatewayOK.strEVIfilesFoldersDisplayed = false;
                       else gatewayOK.strEVIfilesFoldersDisplayed = true;
                       break;
                   default:
                       break;
               }

            }
            return;
        }

        /// <summary>
        /// Builds one camera entry per child node of the given section; the node must not be null.
        /// </summary>
        public void FillCameraID(XmlNode _xmlnode)
        {
            _listObjectsCamera = new List<objectsCamera>();
            int size;
            int sizeTotal =  _xmlnode.ChildNodes.Count;
            // Returns with an empty list, not null, because the list was replaced just above.
            if(sizeTotal==0) 
                return;
            for (int i = 0; i < sizeTotal;i++)
            {
                size = _xmlnode.ChildNodes[i].Attributes.Count;
                // An entry is added even when its child carries neither attribute, leaving
                // ObjectID null and ObjectName 0.
                objectsCamera _objectsCamera = new objectsCamera();
                for (int j = 0; j < size; j++)
                {
                    switch (_xmlnode.ChildNodes[i].Attributes[j].Name)
                    {
                        case "Object_ID":
                            _objectsCamera.ObjectID = _xmlnode.ChildNodes[i].Attributes[j].Value;
                            break;
                        case "Object_Name":
                            // "12" becomes 12; text that is not an integer throws FormatException,
                            // which leaves the list holding only the entries built before the
                            // failing one.
                            _objectsCamera.ObjectName = Convert.ToInt32(_xmlnode.ChildNodes[i].Attributes[j].Value);
                            break;
                        default:
                            break;
                    }

                }
                _listObjectsCamera.Add(_objectsCamera);
            }

            return;
        }

        /// <summary>
        /// Reads exactly the first four child nodes; with fewer than four, the missing index yields
        /// null and the attribute access throws, and children after the fourth are ignored.
        /// </summary>
        public void FillMUXinformation(XmlNode _xmlnode)
        {
            _listObjectsMUX = new List<objectsMUX>();
            int size;
            for (int i = 0; i < 4; i++)
            {
                size = _xmlnode.ChildNodes[i].Attributes.Count;
                objectsMUX _objectsMUX = new objectsMUX();
                for (int j = 0; j < size; j++)
                {
                    switch (_xmlnode.ChildNodes[i].Attributes[j].Name)
                    {
                        case "visibleRadioButtonOnMainForm":
                            // Convert.ToBoolean accepts "true" or "false" in any letter case; any
                            // other text throws FormatException.
                            _objectsMUX.visibleRadioButtonOnMainForm = Convert.ToBoolean(_xmlnode.ChildNodes[i].Attributes[j].Value);
                            break;
                        default:
                            break;
                    }

                }
                _listObjectsMUX.Add(_objectsMUX);
            }

            return;
        }

        /// <summary>
        /// Every address maps to the same file name, so all gateways share one settings file.
        /// </summary>
        public string XMLnameGateway(string _ipGateway)
        {
            return "LANSAVEX_Settings.xml";
        }


        /// <summary>
        /// Setting InnerText replaces all content of the node with a single text node; a null node
        /// throws NullReferenceException.
        /// </summary>
        public void setXMLInnerText(XmlNode node, string txt)
        {
            node.InnerText = txt;
        }


        /// <summary>
        /// Requires folderRootXML and objSettings to be set, and the file to contain
        /// LANSAVEX_Gateway/Gateway, LANSAVEX_Gateway/objectsCamera and
        /// LANSAVEX_Gateway/objectsMUX; any missing section makes a later call throw.
        /// </summary>
        public void loadXML()
        {
            XmlDocument _XmlDocument = new XmlDocument();

            // Crea il FILE XML
            _XmlDocument.Load(folderRootXML + @"\LANSAVEX_Settings.xml");

            XmlNode Settings = _XmlDocument.SelectSingleNode(@"LANSAVEX_Gateway/Gateway");
            // Only direct children of the first Gateway element are read; an element that is
            // absent leaves the matching objSettings field and flag as they were.
            XmlNodeList nameNodeList = Settings.ChildNodes;

            //Loop through the nodes     
            foreach (XmlNode name in nameNodeList)
            {
                // Element names are matched exactly and are case-sensitive; names not listed, such
                // as User or Password, are skipped.
                switch (name.Name)
                {
                    case "Name":
                        objSettings.strName = name.InnerText;
                        if (objSettings.strName == "unset")
                            gatewayOK.strName = false;
                        else gatewayOK.strName = true;
                        break;
                    case "LocationpathXMLfile":
                        objSettings.strPath = name.InnerText;
                        if (objSettings.strPath == "unset")
                            gatewayOK.strPath = false;
                        else gatewayOK.strPath = true;
                        break;
                    case "XMLfileFolder":
                        objSettings.SettingsFolder = name.InnerText;
                        if (objSettings.SettingsFolder == "unset")
                            gatewayOK.SettingsFolder = false;
                        else gatewayOK.SettingsFolder = true;
                        break;
                    case "Header":
                        objSettings.strHeader = name.InnerText;
                        if (objSettings.strHeader == "unset")
                            gatewayOK.strHeader = false;
                        else gatewayOK.strHeader = true;
                        break;
                    case "Annotation":
                        objSettings.strAnnotation = name.InnerText;
                        if (objSettings.strAnnotation == "unset")
                            gatewayOK.strAnnotation = false;
                        else gatewayOK.strAnnotation = true;
                        break;
                    case "DigitalZoom":
                        objSettings.strDigitalZoom = name.InnerText;
                        if (objSettings.strDigitalZoom == "unset")
                            gatewayOK.strDigitalZoom = false;
                        else gatewayOK.strDigitalZoom = true;
                        break;
                    case "ClickCamera":
                        objSettings.strclickCamera = name.InnerText;
                        if (objSettings.strclickCamera == "unset")
                            gatewayOK.strclickCamera = false;
                        else gatewayOK.strclickCamera = true;
                        break;
                    case "AudioVolume":
                        objSettings.strAudioVolume = name.InnerText;
                        if (objSettings.strAudioVolume == "unset")
                            gatewayOK.strAudioVolume = false;
                        else gatewayOK.strAudioVolume = true;
                        break;
                    case "AudioIsALL":
                        objSettings.strAudioIsALL = name.InnerText;
                        break;
                    case "Language":
                        objSettings.strLanguage = name.InnerText;
                        if (objSettings.strLanguage == "unset")
                            gatewayOK.strLanguage = false;
                        else gatewayOK.strLanguage = true;
                        break;
                    case "Left":
                        objSettings.strLeft = name.InnerText;
                        if (objSettings.strLeft == "unset") gatewayOK.strLeft = false;
                        else gatewayOK.strLeft = true;
                        break;
                    case "Top":
                        objSettings.strTop = name.InnerText;
                        if (objSettings.strTop == "unset") gatewayOK.strTop = false;
                        else gatewayOK.strTop = true;
                        break;
                    case "Width":
                        objSettings.strWidh = name.InnerText;
                        if (objSettings.strWidh == "unset") gatewayOK.strWidh = false;
                        else gatewayOK.strWidh = true;
                        break;
                    case "Height":
                        objSettings.strHeight = name.InnerText;
                        if (objSettings.strHeight == "unset") gatewayOK.strHeight = false;
                        else gatewayOK.strHeight = true;
                        break;
                    case "files_folders_Displayed":
                        objSettings.strEVIfilesFoldersDisplayed = name.InnerText;
                        if (objSettings.strEVIfilesFoldersDisplayed == "unset") gatewayOK.strEVIfilesFoldersDisplayed = false;
                        else gatewayOK.strEVIfilesFoldersDisplayed = true;
                        break;
                    default:
                        break;
                }

            }

            // CAMERA LIST
            _XmlDocument.Load(folderRootXML + @"\LANSAVEX_Settings.xml");
            // Each section is taken from a fresh read of the file, so the settings, cameras and
            // MUX entries come from three separate reads.
            XmlNode XmlNodeCamelaLIst = _XmlDocument.SelectSingleNode(@"LANSAVEX_Gateway/objectsCamera");
            FillCameraID(XmlNodeCamelaLIst);

            // MUX LIST
            _XmlDocument.Load(folderRootXML + @"\LANSAVEX_Settings.xml");
            XmlNode XmlNodeMUXInformation = _XmlDocument.SelectSingleNode(@"LANSAVEX_Gateway/objectsMUX");
            // After this call, listObjectsMUX always holds four entries, or the call has thrown.
            FillMUXinformation(XmlNodeMUXInformation);


        }
    }
}
