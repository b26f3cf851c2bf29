/*
 * Drives a license activation window. The constructor reads language settings, picks a UI culture
 * and fills every caption and message from localized resources through SetText. The user can get a
 * user code from BRADATOGenCodeInfo_DLL, save it to a text file, or put it into a mailto message,
 * and later load a .s4s license file. Loading compares the GUID in the file with the one passed to
 * the constructor, writes two 48-character slices of the file under a CLSID key in
 * HKEY_LOCAL_MACHINE, and asks the DLL for camera and gateway counts to confirm activation. The
 * save and open buttons only show dialogs; the work happens in their FileOk handlers.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using LANSAVEX;
using System.Threading;
using System.Resources;
using System.Globalization;
using System.IO;
using Microsoft.Win32;
using RenbeTro;
using System.Collections;
using System.Diagnostics;

#endregion

namespace ProductActivation
{
    public partial class Form_ProductActivation : Form
    {
        #region Variable
        //=======================================================

        //ACTIVATION SNAP IN
        //=======================================================
        string m_KeyRegName_MaxCamera = "Key1";
        /// <summary>
        /// Together with the field above, this names the two registry values written under the Key
        /// subkey on activation: the first 48 characters of the license file go to the value named
        /// by the camera field, and the next 48 go to this one.
        /// </summary>
        string m_KeyRegName_MaxGateway = "Key2";
        /// <summary>
        /// Evaluated once, when the form is constructed, so every save in one session proposes the
        /// same name. Parts are not zero-padded and milliseconds come last, so a time of 9 hours, 5
        /// minutes, 7 seconds and 42 ms ends the name with -9_5_7_42.
        /// </summary>
        private string m_fileLICENSE_NAME = "VENDOR-USER-CODE_" + DateTime.Now.Day + "_" + DateTime.Now.Month + "_" + DateTime.Now.Year + "-" + DateTime.Now.Hour+ "_"+DateTime.Now.Minute + "_" + DateTime.Now.Second + "_" + DateTime.Now.Millisecond;
        //=======================================================

        private string m_productName = "";
        /// <summary>
        /// Recipient placed right after mailto: when S4SEmail builds the message URI.
        /// </summary>
        private string m_emailS4S = "info@vendor.example";
        /// <summary>
        /// Set by the constructor; compared with the GUID read from a license file, and used to
        /// build the CLSID registry path for both activation and deletion.
        /// </summary>
        private string OPC_GUID = "";
        private string m_emailSubject = "Vendor User Code";
        /// <summary>
        /// How long the generate button stays disabled after a click; copied into the timer's
        /// Interval on each click.
        /// </summary>
        private int m_timerIntervalGenerateNewUserCode = 2500; // milliseconds

        /// <summary>
        /// Maps language names as stored in the settings file to cultures; filled in the
        /// constructor and read again in the Load handler.
        /// </summary>
        Hashtable LangHash = new Hashtable();
        /// <summary>
        /// loadXML must run before objSettings.strLanguage is read, since the settings object
        /// supplies the language name used for the culture lookup.
        /// </summary>
        LANSAVEX.XML_Interface XMLInterface; 

        /// <summary>
        /// Reads strings from the resources built for this form type, in the thread's
        /// CurrentUICulture, which is why SetText runs only after the culture has been set.
        /// </summary>
        System.Resources.ResourceManager rm;

        //=======================================================
        string email_username_default = "Please insert User Name";
        /// <summary>
        /// These defaults replace empty fields in the e-mail body. SetText overwrites them, and
        /// every String field below, with resource values, so the literals here only hold until the
        /// first SetText call.
        /// </summary>
        string email_organization_default = "Please insert Organization";
        string email_email_default = "Please insert E-mail";
        string email_maxCamera_default = "Please insert max number camera available";
        string email_maxGateway_default = "Please insert number gateway defined";
        string email_code_default = "Please insert User Code";

        /// <summary>
        /// Shown by both the save and e-mail buttons after they had to generate a code because the
        /// code box was empty.
        /// </summary>
        string StringQuestionNewUserCode = "No User Code has been generated. It was automatically generated a new User Code. Do you want to send the new User Code?";
        string StringAttention = "Attention";
        string StringQuestionSaveUserCodeFile = "Save User Code file.";
        string StringLicenseActivated = "The license has been successfully activated.\n\t ";
        string StringLicenseNoActivated = "The license has not been activated.";
        string StringExceptionArgument = "Argument Exception - Activate Vendor License.";
        string StringExceptionSecurity = "Security Exception- Activate Vendor License.";
        string StringExceptionObjectDisposed = "Object Disposed Exception- Activate Vendor License.";
        string StringExceptionUnauthorizedAccess = "Unauthorized Access Exception- Activate Vendor License.";
        string StringUnauthorizedAccess = "Unauthorized Access - Activate Vendor License.";
        string StringExceptionActivate = "Exception- Activate Vendor License.";
        string StringAttentionDLLnoLoaded = "Attention Dll no loaded";
        string StringErrorActivation = "Error Activation";
        string StringActivation = "Activation";
        string StringError = "Error";

        /// <summary>
        /// Headings and labels used to lay out the plain-text body of the mailto message in
        /// S4SEmail.
        /// </summary>
        string StringEmail_title = "VENDOR LICENSE REQUEST FORM";
        string StringEmail_ClientInfo = "Client Information";
        string StringUserName = "User name:";
        string StringOrganization = "Organization:";
        string StringEMail = "E-Mail:";
        string StringDetailsLicense = "License Details";
        string StringProductName = "Product Name:";
        string StringUserCode = "User Code:";
        string StringOpenEmail = "Open email";
        #endregion

        #region Constructor and Destructor ==========================================

        /// <summary>
        /// Builds the form and applies the stored language. InitializeComponent must come before
        /// SetText, because SetText assigns Text on the controls it creates.
        /// </summary>
        public Form_ProductActivation(string OPC_GUID, string productName)
        {
            XMLInterface = new LANSAVEX.XML_Interface();
            
            rm = new System.Resources.ResourceManager(typeof(Form_ProductActivation));
                       
            InitializeComponent();
           
            // Keys must match the language names exactly as stored in the settings; a Hashtable
            // built without a comparer compares string keys case-sensitively.
            LangHash.Add("English", new System.Globalization.CultureInfo("en"));
            LangHash.Add("Italian", new System.Globalization.CultureInfo("it"));
            LangHash.Add("French", new System.Globalization.CultureInfo("fr"));
            LangHash.Add("Spanish", new System.Globalization.CultureInfo("es"));
            LangHash.Add("Portuguese", new System.Globalization.CultureInfo("pt"));
            
            XMLInterface.loadXML();
            // The UI culture is set before SetText so that rm returns the matching translation.
            // For example, a setting of Italian selects culture it, and the resource manager falls
            // back to the neutral resources for any key the Italian set lacks.
            System.Threading.Thread.CurrentThread.CurrentUICulture = (System.Globalization.CultureInfo)LangHash[XMLInterface.objSettings.strLanguage];
            SetText();
            
            this.OPC_GUID = OPC_GUID;
            m_productName = productName;
            // Runs after SetText, which has just set label_Title from the resources, so the
            // product name passed in is what the title shows after construction.
            label_Title.Text = productName;
        }

        #endregion

        #region Progetto ========================

        #region Set Text Function ==========================================

        // Fill the controls with the text from the resource string table in the current language
        private void SetText()
        {
                // Each key is looked up in the current UI culture; a key that is absent from every
                // resource set returns null, which leaves that caption empty.
                this.Text = rm.GetString("$this.Text");
                label_Title.Text = rm.GetString("label_Title.Text");
                
                textBox_GenerateLicense.Text = rm.GetString("textBox_GenerateLicense.Text");
                textBox_GenerateLicense1.Text = rm.GetString("textBox1.Text");
                groupBox_UserCode.Text = rm.GetString("groupBox_UserCode.Text");

                label_UserName.Text = rm.GetString("label_UserName.Text");
                label_Organization.Text = rm.GetString("label_Organization.Text");
                label_Email.Text = rm.GetString("label_Email.Text");
                button_GenerateNewUserCode.Text = rm.GetString("button_GenerateNewUserCode.Text");
                label_UserCode.Text = rm.GetString("label_UserCode.Text");
                label_OrderKey.Text = rm.GetString("label_OrderKey.Text");
                groupBoxProductActivation.Text = rm.GetString("groupBoxProductActivation.Text");
                button_LoadNewLicense.Text = rm.GetString("button_LoadNewLicense.Text");
                button_Close.Text = rm.GetString("button_Close.Text");

                // The message fields are reloaded as well, so dialogs and e-mail text follow the
                // same language as the controls.
                m_emailSubject = rm.GetString("m_emailSubject");
                email_username_default = rm.GetString("email_username_default");
                email_organization_default = rm.GetString("email_organization_default");
                email_email_default = rm.GetString("email_email_default");
                email_maxCamera_default = rm.GetString("email_maxCamera_default");
                email_maxGateway_default = rm.GetString("email_maxGateway_default");
                email_code_default = rm.GetString("email_code_default");

                 StringQuestionNewUserCode = rm.GetString("StringQuestionNewUserCode");
                 StringAttention = rm.GetString("StringAttention");
                 StringQuestionSaveUserCodeFile = rm.GetString("StringQuestionSaveUserCodeFile");
                 StringLicenseActivated = rm.GetString("StringLicenseActivated");
                 StringLicenseNoActivated = rm.GetString("StringLicenseNoActivated");
                 StringExceptionArgument = rm.GetString("StringExceptionArgument");
                 StringExceptionSecurity = rm.GetString("StringExceptionSecurity");
                 StringExceptionObjectDisposed = rm.GetString("StringExceptionObjectDisposed");
                 StringExceptionUnauthorizedAccess = rm.GetString("StringExceptionUnauthorizedAccess");
                 StringUnauthorizedAccess = rm.GetString("StringUnauthorizedAccess");
                 StringExceptionActivate = rm.GetString("StringExceptionActivate");
                 StringAttentionDLLnoLoaded = rm.GetString("StringAttentionDLLnoLoaded");
                 StringErrorActivation = rm.GetString("StringErrorActivation");
                 StringActivation = rm.GetString("StringActivation");
                 StringError = rm.GetString("StringError");

                 StringEmail_title = rm.GetString("StringEmail_title");
                 StringEmail_ClientInfo = rm.GetString("StringEmail_ClientInfo");
                 StringUserName = rm.GetString("StringUserName");
                 StringOrganization = rm.GetString("StringOrganization");
                 StringEMail = rm.GetString("StringEMail");
                 StringDetailsLicense = rm.GetString("StringDetailsLicense");
                 StringProductName = rm.GetString("StringProductName");
                 StringUserCode = rm.GetString("StringUserCode");
                 StringOpenEmail = rm.GetString("StringOpenEmail");
        }

        #endregion

        #region Progetto ========================

        #region S4S - Form Event Handler ==========================================

        private void button_Exit_Click(object sender, EventArgs e)
        {
            // Closing the form leads to Dispose in the designer part, which releases the
            // components container, including the timer and the tooltip.
            Close();
        }


        private void button_GenerateNewUserCode_Click(object sender, EventArgs e)
        {
            // The button is disabled before generating, so further clicks within the timer
            // interval (2500 ms by default) cannot request new codes; the Tick handler turns it
            // back on.
            button_GenerateNewUserCode.Enabled = false;
            // Interval is set before Start so each click uses the current field value.
            timer_EnableGenerateNewUserCode.Interval = m_timerIntervalGenerateNewUserCode;
            timer_EnableGenerateNewUserCode.Start();
            S4SgenerateUserCode();
        }


        private void button_SaveUserCode_Click(object sender, EventArgs e)
        {
            // An empty code box means no code is shown yet. In that case a new code is generated
            // first, and the user confirms before the save dialog opens.
            if (textBox_UserCode.Text != "")
            {
                S4SsaveUserCode();
            }
            else
            {
                S4SgenerateUserCode();

                // The default button is Yes; choosing No leaves the generated code in the box
                // without saving it.
                DialogResult dialogResult1 = System.Windows.Forms.MessageBox.Show(StringQuestionNewUserCode, StringAttention, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                if (dialogResult1 == DialogResult.Yes)
                {
                    S4SsaveUserCode();
                }
            }
        }

        private void button_SendUserCodeEMail_Click(object sender, EventArgs e)
        {
            // Same flow as saving: with a code present the message opens at once; otherwise a code
            // is generated and the user is asked first.
            if (textBox_UserCode.Text != "")
            {
                S4SEmail(this.textBox_UserName.Text, this.textBox_Organization.Text, this.textBox_Email.Text, this.textBox_UserCode.Text);
            }
            else
            {
                S4SgenerateUserCode();

                DialogResult dialogResult = System.Windows.Forms.MessageBox.Show(StringQuestionNewUserCode, StringAttention, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                // With YesNo buttons the dialog can only return Yes or No, so this test passes
                // only when the user chooses Yes.
                if (dialogResult != DialogResult.Abort && dialogResult != DialogResult.Cancel && dialogResult != DialogResult.Ignore && dialogResult != DialogResult.No)
                {
                    S4SEmail(this.textBox_UserName.Text, this.textBox_Organization.Text, this.textBox_Email.Text, this.textBox_UserCode.Text);
                }
            }
        }

        private void button_LoadNewLicense_Click(object sender, EventArgs e)
        {
            S4SopenLicense();
        }

        /// <summary>
        /// Runs when the user confirms a file name, before the dialog closes. The current code text
        /// becomes the whole file, replacing any earlier content. On failure only an error box
        /// appears; e.Cancel is left unset, so the dialog closes either way.
        /// </summary>
        private void saveFileDialog_UserCode_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                System.IO.File.WriteAllText(saveFileDialog_UserCode.FileName, this.textBox_UserCode.Text);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(StringQuestionSaveUserCodeFile, StringError, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Performs activation once the user has picked a license file. It validates the GUID,
        /// writes the license into the registry, then checks the counts reported by the DLL.
        /// Specific exceptions get their own localized messages.
        /// </summary>
        private void openFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DialogResult dr;

            dr = DialogResult;

            if (dr != DialogResult.Abort || dr != DialogResult.Cancel || dr != DialogResult.Ignore || dr != DialogResult.No)
            {
                try
                {
                    // The whole license file is read as one string; every later step parses or
                    // slices this text.
                    string strIsActivated = System.IO.File.ReadAllText(openFileDialog_S4SLicense.FileName);
                    string _DLLversion = BRADATOGenCodeInfo_DLL.GetVersionDll();

                   
                    // Check GUID
                    string _StringGUID = BRADATOGenCodeInfo_DLL.GetGUID(strIsActivated);
                    
                    // A file whose GUID is missing or belongs to another product stops here,
                    // before anything is written to the registry.
                    if (_StringGUID == "" || _StringGUID != OPC_GUID)
                    {
                        System.Windows.Forms.MessageBox.Show(StringUnauthorizedAccess, StringError, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        // Path of the product's class registration under HKEY_LOCAL_MACHINE, for
                        // example SOFTWARE\Classes\CLSID\{GUID}. Opening it writable needs
                        // sufficient rights; otherwise the attempt throws, and the exception ends
                        // up in one of the outer handlers.
                        string strKey = @"SOFTWARE\Classes\CLSID\{";
                        strKey += OPC_GUID;
                        strKey += @"}";
                        RegistryKey regKey;
                        try
                        {
                            // If the CLSID entry does not exist, OpenSubKey returns null and the
                            // call on it throws, which sends control to the catch that creates the
                            // entry first.
                            regKey = Registry.LocalMachine.OpenSubKey(strKey, true);
                            regKey.CreateSubKey("Key");
                        }
                        catch (Exception ex)
                        {
                            // Creates the {GUID} entry under CLSID, then reopens it to add Key,
                            // leaving regKey open on that entry for the Close below. An exception
                            // thrown here leaves this catch and reaches the outer handlers.
                            regKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Classes\CLSID\", true);
                            regKey.CreateSubKey("{" + OPC_GUID + "}");

                            regKey.Close();

                            strKey = @"SOFTWARE\Classes\CLSID\{";
                            strKey += OPC_GUID;
                            strKey += @"}";
                            regKey = Registry.LocalMachine.OpenSubKey(strKey, true);
                            regKey.CreateSubKey("Key");
                        }

                        regKey.Close();

                        // From here on, strKey points at the Key subkey, which both paths above
                        // have created or opened.
                        strKey = strKey + @"\Key";

                        // The license text is split at fixed offsets: characters 0 to 47 and 48 to
                        // 95. A file shorter than 96 characters makes Substring throw
                        // ArgumentOutOfRangeException, which the ArgumentException handler
                        // reports; characters past 95 are ignored.
                        string userCode = strIsActivated.Substring(0, 48);
                        string gwCode = strIsActivated.Substring(48, 48);

                        regKey = Registry.LocalMachine.OpenSubKey(strKey, true);
                        // A string passed to SetValue is stored as a string value, replacing any
                        // license values written earlier.
                        regKey.SetValue(m_KeyRegName_MaxCamera, userCode);
                        regKey.SetValue(m_KeyRegName_MaxGateway, gwCode);
                        regKey.Close();
                        int _ucNumMaxCameraRetrieve = 0;
                        int _ucNumGateway = 0;

                        try
                        {

                            _ucNumMaxCameraRetrieve = BRADATOGenCodeInfo_DLL.GetNumberCamera(OPC_GUID);

                            _ucNumGateway = BRADATOGenCodeInfo_DLL.GetNumberGateway(OPC_GUID);

                            // Both counts must be positive for success. For example, 8 cameras and
                            // 0 gateways shows the not-activated message and leaves the form open,
                            // while the values just written stay in the registry.
                            if (_ucNumMaxCameraRetrieve > 0 && _ucNumGateway > 0)
                            {
                                System.Windows.Forms.MessageBox.Show(StringLicenseActivated, StringActivation, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);                                
                                // The form closes only on success, so after a failure the user can
                                // pick another file.
                                Close();
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show(StringLicenseNoActivated, StringErrorActivation, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            }
                        }
                        catch (Exception exc)
                        {
                            System.Windows.Forms.MessageBox.Show(StringLicenseNoActivated, StringErrorActivation, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
                catch (ArgumentException ex)
                {
                    System.Windows.Forms.MessageBox.Show(StringExceptionArgument, StringError, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
                catch (System.Security.SecurityException ex)
                {
                    System.Windows.Forms.MessageBox.Show(StringExceptionSecurity, StringError, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
                catch (ObjectDisposedException ex)
                {
                    System.Windows.Forms.MessageBox.Show(StringExceptionObjectDisposed, StringError, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
                catch (UnauthorizedAccessException ex)
                {
                    System.Windows.Forms.MessageBox.Show(StringExceptionUnauthorizedAccess, StringError, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(StringExceptionActivate, StringError, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
            }
        }

        private void button_Delete_Click(object sender, EventArgs e)
        {
            // Removes the stored license for this product's GUID; the form stays open afterwards.
            S4SdeleteUserCode();
        }

        #endregion

        #region S4S Function ==========================================

        /// <summary>
        /// Removes the Key subkey, and with it both stored license values, under the product's
        /// CLSID entry. DeleteSubKey throws ArgumentException when Key is absent and
        /// InvalidOperationException when Key has child keys; a missing CLSID entry makes
        /// OpenSubKey return null, so the next call throws. These messages are literals and stay in
        /// English whatever culture SetText loaded.
        /// </summary>
        public void S4SdeleteUserCode()
        {
            try
            {
                string strKey = @"SOFTWARE\Classes\CLSID\{";
                strKey += OPC_GUID;
                strKey += @"}";
                RegistryKey regKey = Registry.LocalMachine.OpenSubKey(strKey, true);
                regKey.DeleteSubKey("Key");
                regKey.Close();
            }
            catch (ArgumentException ex)
            {
                System.Windows.Forms.MessageBox.Show("Argument Exception - Delete Vendor License.", StringError, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            catch (System.Security.SecurityException ex)
            {
                System.Windows.Forms.MessageBox.Show("Security Exception- Delete Vendor License.", StringError, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            catch (ObjectDisposedException ex)
            {
                System.Windows.Forms.MessageBox.Show("Object Disposed Exception- Delete Vendor License.", StringError, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            catch (UnauthorizedAccessException ex)
            {
                System.Windows.Forms.MessageBox.Show("Unauthorized Access Exception- Delete Vendor License.", StringError, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Exception- Delete Vendor License.", StringError, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Fills the code box only when GetMACaddress returns true, using the text returned by
        /// GetVlaueKey. A false result or any exception leaves the box unchanged and shows the same
        /// message without a caption.
        /// </summary>
        private void S4SgenerateUserCode()
        {
            try
            {
                if(BRADATOGenCodeInfo_DLL.GetMACaddress())
                {
                    textBox_UserCode.Text = BRADATOGenCodeInfo_DLL.GetVlaueKey();
                }
                else
                {
                     System.Windows.Forms.MessageBox.Show(StringAttentionDLLnoLoaded);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(StringAttentionDLLnoLoaded);
            }
        }

        /// <summary>
        /// Only prepares and shows the dialog; the file is written by
        /// saveFileDialog_UserCode_FileOk. The filter limits the listing to .txt files.
        /// </summary>
        private void S4SsaveUserCode()
        {
            saveFileDialog_UserCode.FileName = m_fileLICENSE_NAME;
            saveFileDialog_UserCode.Filter = "Vendor User Code | *.txt";
            saveFileDialog_UserCode.ShowDialog();
        }


        private void S4SopenLicense()
        {
            // The filter shows only .s4s files. ShowDialog blocks until the dialog closes, and
            // activation itself runs in openFileDialog1_FileOk.
            openFileDialog_S4SLicense.Filter = "Vendor file | *.s4s";
            openFileDialog_S4SLicense.ShowDialog();
        }

        //EMAIL
        private void S4SEmail(string userName, string organization, string email, string code)
        {
            // Empty fields are replaced by the localized prompts so the body shows what is
            // missing; for example, an empty organization puts email_organization_default into the
            // message.
            if (userName == "")
            {
                userName = email_username_default;
            }
            if (organization == "")
            {
                organization = email_organization_default;
            }
            if (email == "")
            {
                email = email_email_default;
            }
         
         

            try
            {
                // The spaces after each label line the values up roughly in a plain-text body.
                string emailUserName =StringUserName+"    " +  userName;
                string emalOrganization = StringOrganization + " "+ organization;
                string emailUserEmail = StringEMail+"       "+ email;

                string emailLicenseProduct = StringProductName + "                 " + m_productName;
                string emaiLicenseUserCode = StringUserCode + "                    " + code;

                // The whole message is packed into a mailto URI held in FileName. %0A is a
                // percent-encoded line feed, so each line of the body ends with one. Starting a
                // URI through Process relies on shell execution to pass it to the registered mail
                // handler, which only opens a draft.
                Process sndEmail = new Process();

                sndEmail.StartInfo.FileName = "mailto:";
                sndEmail.StartInfo.FileName += m_emailS4S;
                sndEmail.StartInfo.FileName += "?subject=";
                sndEmail.StartInfo.FileName += m_emailSubject;
                sndEmail.StartInfo.FileName += "&body=";
                sndEmail.StartInfo.FileName += "****************************************************************************%0A";
                sndEmail.StartInfo.FileName += "                              "+ StringEmail_title+"                    %0A";
                sndEmail.StartInfo.FileName += "****************************************************************************%0A%0A";
                sndEmail.StartInfo.FileName += ">" + StringEmail_ClientInfo +"%0A%0A";
                sndEmail.StartInfo.FileName += "  " + emailUserName + "%0A";
                sndEmail.StartInfo.FileName += "  " + emalOrganization + "%0A";
                sndEmail.StartInfo.FileName += "  " + emailUserEmail + "%0A";
                sndEmail.StartInfo.FileName += " %0A";
                sndEmail.StartInfo.FileName += " %0A";
                sndEmail.StartInfo.FileName += "****************************************************************************%0A";
                sndEmail.StartInfo.FileName += ">" + StringDetailsLicense + "%0A%0A";
                sndEmail.StartInfo.FileName += "  " + emailLicenseProduct + "%0A";
                sndEmail.StartInfo.FileName += "  " + emaiLicenseUserCode + "%0A";
                sndEmail.StartInfo.FileName += " %0A";
                sndEmail.StartInfo.FileName += "****************************************************************************%0A%0A";
                
                // Any failure to launch, such as having no registered mail handler, is caught
                // below and shows StringOpenEmail.
                sndEmail.Start();

            }
            catch (Exception ex1)
            {
                System.Windows.Forms.MessageBox.Show(StringOpenEmail, StringError, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        private void timer_EnableGenerateNewUserCode_Tick(object sender, EventArgs e)
        {
            // The timer stops itself on its first tick, so each click of the generate button gives
            // exactly one cooldown period.
            button_GenerateNewUserCode.Enabled = true;
            timer_EnableGenerateNewUserCode.Stop();
        }

        private void Form_ProductActivation_Load(Object sender, EventArgs e)
        {
            // Repeats the constructor's settings read, culture choice and SetText, so captions
            // reflect the language stored in the settings at load time.
            XMLInterface.loadXML();
            System.Threading.Thread.CurrentThread.CurrentUICulture = (CultureInfo)LangHash[XMLInterface.objSettings.strLanguage];
            SetText();
        }

        #endregion

        #endregion

        #endregion

    }
}
