/*
 * Logs into a VideoOS video server, lists its recording servers and cameras, and keeps a stored
 * XML camera list in step with what the SDK reports. There are three ways to log in: an
 * interactive dialog, a minimized auto-login dialog, or direct AddServer and Login calls with
 * credentials picked by connection type. Each one sets the shared Connected and
 * isReadyResultConnection flags and fills listGatewayConnected. LANSAVEX_getNumberCameras then
 * collects cameras into _lansavex_listCameras, adds unseen ones to XMLInterface.listObjectsCamera
 * and saves it. Both logging methods share LOGfileNAME and LOGfileStreamer, so the name must be
 * set before either of them writes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Collections.Generic;
using System.IO;
using VideoOS.Platform;
using VideoOS.Platform.Login;
using VideoOS.Platform.SDK.UI.LoginDialog;
using VideoOS.Platform.SDK;
using VideoOS.Platform.UI;



namespace LANSAVEX
{
	public partial class MainForm : System.Windows.Forms.Form
	{

		#region LANSAVEX - Gestione e inizializzazione 

		//---------------------------------------------


		private int LANSAVEX_getNumberCameras()
		{

            // The stored camera list is loaded first because indexInListObject and the search for
            // the highest ID below both read XMLInterface.listObjectsCamera.
            XMLInterface.loadListObject();


			int count = 1;


            // ottengo tutti gli oggetti connessi al "Milestone server"
            VideoOS.Platform.Item siteItemGatewayKind = VideoOS.Platform.Configuration.Instance.GetItem(EnvironmentManager.Instance.CurrentSite);



			// Siti dislocati secondari/filiali
			List<VideoOS.Platform.Item> siteItemGatewayKindFolder = siteItemGatewayKind.GetChildren();

			VideoOS.Platform.Item  siteItemRecordingServer = null;


			// The log name carries the time to the millisecond, so every call starts a new file
			// under StartupPath\LOG; OPC_LOGOnFile and LANSAVEX_SaveLogCameraInfoInFile both write into
			// it, so it must be set before the first log line.
			LOGfileNAME = string.Format("{0}{1}{2:D4}_{3:D2}_{4:D2}-{5:D2}_{6:D2}_{7:D2}_{8:D3}.txt", 
			                            System.Windows.Forms.Application.StartupPath,
										"//LOG//LANSAVEX_Milestone_LOG_" ,
										DateTime.Now.Year,
			                            DateTime.Now.Month,
			                            DateTime.Now.Day,
			                            DateTime.Now.Hour,
			                            DateTime.Now.Minute,
			                            DateTime.Now.Second,
			                            DateTime.Now.Millisecond); 


			// A new list is built on every call, so cameras from an earlier scan never build up;
			// cameraIndex positions and the final count refer to this list.
			_lansavex_listCameras = new List<Item>();


		    OPC_LOGOnFile("Information about cameras connected to the server Milestone: Type[ " + 
				          siteItemGatewayKind.Name + "] ; {" + siteItemGatewayKind.FQID.ObjectId + "}");
		    OPC_LOGOnFile("");
		    OPC_LOGOnFile("");
		    OPC_LOGOnFile("Recording Server:");
		    OPC_LOGOnFile("");
		    OPC_LOGOnFile("ID ; DESCRIPTION ; GUID");

		    // count numbers recording servers from 1, in the order GetChildren returns them. It is
		    // the ID compared with idServerRecord and printed in the log, and after the loop count
		    // - 1 is the number of servers found; three Server children leave count at 4.
		    count = 1;

		    foreach (Item site in siteItemGatewayKindFolder)
		    {

		        // Only children of Kind.Server count as recording servers; any other child is
		        // skipped and does not advance count.
		        if (site.FQID.Kind == Kind.Server)
		        {

		            siteItemRecordingServer = site;


		            OPC_LOGOnFile(count + " ; " + siteItemRecordingServer.Name + " ; {" + siteItemRecordingServer.FQID.ServerId.Id + "}");


		            List<Item> cameraObject = siteItemRecordingServer.GetChildren();

		            string address = siteItemRecordingServer.Properties["Address"];

		            // A fresh dictionary is made for each server and filled by
		            // MILESTONE_FindAllCameras; because it is keyed by Guid it holds at most one
		            // item per key.
		            Dictionary<System.Guid, VideoOS.Platform.Item> cams
		                = new Dictionary<System.Guid, VideoOS.Platform.Item>();

		            MILESTONE_FindAllCameras(cameraObject, siteItemRecordingServer.FQID.ServerId.Id, cams);


		            // idServerRecord 0 selects every server; any other value selects only the
		            // server whose number matches. With idServerRecord 2, only the second Server
		            // child adds cameras, but every server is still numbered and logged.
		            if ((lansavex_DataConnection.idServerRecord == 0) || (lansavex_DataConnection.idServerRecord == count))
		            {

		                try
		                {

		                    foreach (Item camera in cams.Values)
		                    {

		                        _lansavex_listCameras.Add(camera);

		                        // cameraIndex is the camera's 0-based position in
		                        // _lansavex_listCameras, stored in the XML entry as indexSDKList; the
		                        // log later prints it plus one, so the first camera appears as 1.
		                        int cameraIndex = _lansavex_listCameras.Count - 1;


		                        //
		                        // Controllo che la telecamere non sia presente putrtroppo il miletos fa
		                        // come vuole....gruppacci multipli compresi o camere ripetute....
		                        //
		                        int index = XMLInterface.indexInListObject(ref XMLInterface.listObjectsCamera,
		                            camera.Name, camera.FQID.ObjectId.ToString(),
		                            siteItemRecordingServer.Name, cameraIndex);
		                        //
		                        if (index == -1)
		                        {
		                            //
		                            // Non esiste nei file in memoria la stacco e lo inserisco
		                            //

		                            //
		                            int maxID = 0;

		                            // A camera not found in the stored list gets one more than the
		                            // largest stored ID. With stored IDs 3, 7 and 5 the new ID is
		                            // 8; with an empty list it is 1.
		                            for (int iY = 0; iY < XMLInterface.listObjectsCamera.Count; iY++)
		                            {
		                                if (maxID < XMLInterface.listObjectsCamera[iY].ID)
		                                {

		                                    maxID = XMLInterface.listObjectsCamera[iY].ID;
		                                }
		                            }

		                            int ID = maxID + 1;


		                            XMLInterface.listObjectsCamera.Add(new ObjectClass(
		                                ID,
		                                camera.Name,
		                                LANSAVEX_getTypeFromSDKKind(camera.FQID.Kind),
		                                camera.FQID.ObjectId.ToString(),
		                                siteItemRecordingServer.Name,
		                                cameraIndex));

		                            // The XML is saved after each camera is added, so entries
		                            // added before a later exception stay on disk.
		                            XMLInterface.saveListObject();
		                        }
		                    }
		                }
		                catch (Exception e)
		                {

		                    // Any failure while going through one server's cameras is logged and
		                    // abandons the whole scan: later servers are not read, the summary is
		                    // not logged and the camera count stays at its previous value.
		                    OPC_LOGOnFile(e.Message);
		                    LANSAVEX_GUI_toolStripStatusLabel_CamerasConnected.Text = ("0 - [" + _NoCameraFound + "]");

		                    return 0;
		                }
		            }





		            // count advances for every Server child, selected or not, so a server's number
		            // does not depend on idServerRecord.
		            count++;

		        }

		    }


		    OPC_LOGOnFile("");
		    OPC_LOGOnFile("Total number of Recording Server configured: " + (count - 1));



		    if (lansavex_DataConnection.idServerRecord != 0)
		    {

		        OPC_LOGOnFile("");
		        OPC_LOGOnFile("Selected all cameras of the Recording Server: " + lansavex_DataConnection.idServerRecord);
		        OPC_LOGOnFile("");

		        // An ID larger than the number of servers found shows the error and then ends the
		        // process through Environment.Exit once the box is closed. With two servers,
		        // idServerRecord 3 takes this path, and nothing after it runs.
		        if (lansavex_DataConnection.idServerRecord > (count - 1))
		        {

		            OPC_LOGOnFile("ERROR: ID Recording Server incorrect ["
		                          + lansavex_DataConnection.idServerRecord + "]. Total number of Recording Server configured: " +
		                          (count - 1) + ". Insert a correct ID of the Recording Server.");

		            System.Windows.Forms.MessageBox.Show("ID Recording Server incorrect ["
		                                                 + lansavex_DataConnection.idServerRecord + "]. Total number of Recording Server configured: " +
		                                                 (count - 1) + ". Insert a correct ID of the Recording Server.", "Error",
		                MessageBoxButtons.OK, MessageBoxIcon.Error);

		            System.Environment.Exit(0);

		        }

		    }
		    else
		    {

		        OPC_LOGOnFile("");
		        OPC_LOGOnFile("Selected all cameras of the all Recording Server.");
		        OPC_LOGOnFile("");

		    }



		    // The count covers only cameras from the selected servers, or from all servers when
		    // idServerRecord is 0.
		    lansavex_ConfigurationEX.numberCamerasConnected = _lansavex_listCameras.Count;

            LANSAVEX_GUI_toolStripStatusLabel_CamerasConnected.Text = (lansavex_ConfigurationEX.numberCamerasConnected).ToString();


			// siteItemRecordingServer holds the last server visited whatever idServerRecord is; it stays
			// null only when the site has no server children, and then the camera summary is not
			// written.
			if (siteItemRecordingServer != null)
			{

				// The summary reads _lansavex_listCameras and the XML list, so it must run after
				// the scan and after any new entries have been added.
				LANSAVEX_SaveLogCameraInfoInFile(siteItemRecordingServer.FQID);

			}


			return _lansavex_listCameras.Count;

		}


		/// <summary>
		/// Compares the GUID against each SDK Kind constant in turn and returns that constant's
		/// name. Its result is stored as the type of every new XML camera entry.
		/// </summary>
		public string LANSAVEX_getTypeFromSDKKind(System.Guid Kind)
		{


			if (Kind == VideoOS.Platform.Kind.Alert)
			{

				return "Alert";
			}
			else
			if (Kind == VideoOS.Platform.Kind.Bookmark)
			{

				return "Bookmark";
			}
			else
			if (Kind == VideoOS.Platform.Kind.Camera)
			{

				return "Camera";
			}
			else
			if (Kind == VideoOS.Platform.Kind.Folder)
			{

				return "Folder";
			}
			else
			if (Kind == VideoOS.Platform.Kind.InputEvent)
			{

				return "InputEvent";
			}
			else
			if (Kind == VideoOS.Platform.Kind.Matrix)
			{

				return "Matrix";
			}
			else
			if (Kind == VideoOS.Platform.Kind.Microphone)
			{

				return "Microphone";
			}
			else
			if (Kind == VideoOS.Platform.Kind.Output)
			{

				return "Output";
			}
			else
			if (Kind == VideoOS.Platform.Kind.PlaybackController)
			{

				return "PlaybackController";
			}
			else
			if (Kind == VideoOS.Platform.Kind.Preset)
			{

				return "Preset";
			}
			else
			if (Kind == VideoOS.Platform.Kind.Role)
			{

				return "Role";
			}
			else
			if (Kind == VideoOS.Platform.Kind.Screen)
			{

				return "Screen";
			}
			else
			if (Kind == VideoOS.Platform.Kind.Server)
			{

				return "Server";
			}
			else
			if (Kind == VideoOS.Platform.Kind.SmartWall)
			{

				return "SmartWall";
			}
			else
			if (Kind == VideoOS.Platform.Kind.SmartWallPreset)
			{

				return "SmartWallPreset";
			}
			else
			if (Kind == VideoOS.Platform.Kind.Speaker)
			{

				return "Speaker";
			}
			else
			if (Kind == VideoOS.Platform.Kind.TimeProfile)
			{

				return "TimeProfile";
			}
			else
			if (Kind == VideoOS.Platform.Kind.TransactSource)
			{

				return "TransactSource";
			}
			else
			if (Kind == VideoOS.Platform.Kind.TriggerEvent)
			{

				return "TriggerEvent";
			}
			else
			if (Kind == VideoOS.Platform.Kind.User)
			{

				return "User";
			}
			else
			if (Kind == VideoOS.Platform.Kind.View)
			{

				return "View";
			}
			else
			if (Kind == VideoOS.Platform.Kind.ViewItemInstance)
			{

				return "ViewItemInstance";
			}
			else
			if (Kind == VideoOS.Platform.Kind.Window)
			{

				return "Window";
			}
			else
			if (Kind == VideoOS.Platform.Kind.WorkSpace)
			{

				return "WorkSpace";
			}
			else
			{

				// Any GUID that is none of the listed kinds maps to an empty string.
				return "";
			}



		}


		

		/// <summary>
		/// Appends the camera summary to LOGfileNAME and returns 0 on every path; it does nothing
		/// when isLogFile is false. Each collected camera is printed only if some XML entry has the
		/// same ObjectID. The printed total counts every collected camera, so it can be larger than
		/// the number of lines printed.
		/// </summary>
		private int LANSAVEX_SaveLogCameraInfoInFile(FQID recorder)
		{

			if (!lansavex_DataConnection.isLogFile)
				return 0;


			try
			{




				// The date and time are used only in the note written when the file is truncated.
				DateTime dt = DateTime.Now;


				String strData = String.Format("{0:D4}/{1:D2}/{2:D2}", dt.Year, dt.Month, dt.Day);
				String strOra  = String.Format("{0:D2}:{1:D2}:{2:D2}", dt.Hour, dt.Minute, dt.Second);

				string directory = string.Format("{0}{1}",
		  							System.Windows.Forms.Application.StartupPath, "//LOG");

				// The LOG folder under the startup path is created on demand, before the size
				// check and the append that need it.
				bool existDirectory = System.IO.Directory.Exists(directory);

				try
				{

					if (!existDirectory)
						System.IO.Directory.CreateDirectory(directory);



					System.IO.FileInfo FileInfoProperty      = new System.IO.FileInfo(LOGfileNAME);
					System.IO.FileAttributes FileAttibutes   = FileInfoProperty.Attributes;


					// On the first write the file does not exist yet, so FileInfo.Length throws.
					// The empty catch then just skips the size check, and AppendText below creates
					// the file. A size beyond int.MaxValue also throws here and skips truncation
					// the same way.
					int spazioOccupato = Convert.ToInt32(FileInfoProperty.Length);
					int maxSpazioOccupato = Config._MAX_BYTE_LOG_FILE;

					if (spazioOccupato > maxSpazioOccupato)
					{
						// FileMode.Create empties the existing file, so the log starts again with
						// one line recording the old size.
						System.IO.FileStream fileStream = new System.IO.FileStream(LOGfileNAME, System.IO.FileMode.Create);
						LOGfileStreamer = new System.IO.StreamWriter(fileStream);
						LOGfileStreamer.WriteLine(strData + " " + strOra + " : Clear File Log. The file space occupied was " + FileInfoProperty.Length + " byte Max space is " + maxSpazioOccupato + " byte.");
						LOGfileStreamer.Close();
					}
				}
				catch (Exception E)
				{

				}


				try
				{

					LOGfileStreamer = System.IO.File.AppendText(LOGfileNAME);

					LOGfileStreamer.WriteLine("");
				    LOGfileStreamer.WriteLine("Cameras Configured: ");
				    LOGfileStreamer.WriteLine("");
				    LOGfileStreamer.WriteLine("ID ; DESCRIPTION ; GUID");

				    // The XML list size is read once; nothing in the loop adds to the list.
				    int maxCamera = XMLInterface.listObjectsCamera.Count;



				    foreach (Item camera in _lansavex_listCameras)
                    {

						string GUIDSDK = camera.FQID.ObjectId.ToString();



                        // Linear search by ObjectID string; the first matching entry is printed
                        // and the search stops, so duplicate entries give only one line.
                        for (int iY = 0; iY < maxCamera; iY++)
						{
						    string indexSDKList = (XMLInterface.listObjectsCamera[iY].indexSDKList + 1).ToString();
						    string GUIDaXML = XMLInterface.listObjectsCamera[iY].ObjectID;
							if (GUIDSDK == GUIDaXML)
                            {

							    LOGfileStreamer.WriteLine(indexSDKList + " ; " + camera.Name + " ; {" + camera.FQID.ObjectId + "}");
                                break;
							}
						}

					}




					LOGfileStreamer.WriteLine("");
					LOGfileStreamer.WriteLine("Total number of cameras configured: " + _lansavex_listCameras.Count);

					LOGfileStreamer.Close();

				}
				catch (Exception E)
				{

					// This same box appears for any failure while opening or writing the log,
					// whatever the cause.
					MessageBox.Show("Creation directory log.", "Error",
						MessageBoxButtons.OK, MessageBoxIcon.Error);

					LOGfileStreamer.Close();
				}

			}
			catch (Exception E)
			{

			}




			return 0;
		}



		/// <summary>
		/// Appends one line per call, opening and closing the file each time so that the other log
		/// writer can use the same path. It does nothing when isLogFile is false. Because the outer
		/// catch is empty, errors never reach the caller.
		/// </summary>
		public void OPC_LOGOnFile(string messaggio)
		{


			if (!lansavex_DataConnection.isLogFile)
				return;



			try
			{




				string directory = string.Format("{0}{1}",
		  							System.Windows.Forms.Application.StartupPath, "//LOG");


				bool existDirectory = System.IO.Directory.Exists(directory);


				try
				{

					if(!existDirectory)
						System.IO.Directory.CreateDirectory(directory);



					System.IO.FileInfo FileInfoProperty      = new System.IO.FileInfo(LOGfileNAME);
					System.IO.FileAttributes FileAttibutes   = FileInfoProperty.Attributes;


					// Same size limit as in LANSAVEX_SaveLogCameraInfoInFile: above 2048000 bytes the
					// file is recreated, and a failure here only skips the truncation.
					int spazioOccupato = Convert.ToInt32(FileInfoProperty.Length);
					int maxSpazioOccupato = Config._MAX_BYTE_LOG_FILE;

					if(spazioOccupato > maxSpazioOccupato)
					{

		              System.IO.FileStream fileStream = new System.IO.FileStream(LOGfileNAME, System.IO.FileMode.Create);

		              LOGfileStreamer = new System.IO.StreamWriter(fileStream);

		              // Unlike the summary writer, this truncation note carries no timestamp.
		              LOGfileStreamer.WriteLine("Clear File Log. The file space occupied was " + FileInfoProperty.Length + " byte Max space is " + maxSpazioOccupato + " byte."); 		

					  LOGfileStreamer.Close();
				    }


				}
				catch (Exception E)
				{

				}

				try {

					// AppendText creates the file if it is missing and adds to the end otherwise.
					LOGfileStreamer = System.IO.File.AppendText(LOGfileNAME);

				    LOGfileStreamer.WriteLine(messaggio);

				    LOGfileStreamer.Close();

				} catch (Exception E) {

					MessageBox.Show("Creation directory log.", "Error",
						MessageBoxButtons.OK, MessageBoxIcon.Error);

					LOGfileStreamer.Close();
				}



			}
			catch (Exception E)
			{

			}


		}

		//---------------------------------------------


		void LANSAVEX_GUI_buttonClose_Click(object sender, EventArgs e)
		{
			
			
			// The close button acts only when the listener socket flag or isKill is set; otherwise
			// the click does nothing.
			if(m_isListenerSocket || lansavex_DataConnection.isKill)
			{
			
				if (System.Windows.Forms.MessageBox.Show(_EXIT, _QUESTION, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
											      == System.Windows.Forms.DialogResult.Yes)
				{

					

					// Viewer and audio controls are disconnected and the gateway list cleared
					// before closing, on the Yes path only.
					LANSAVEX_disconnectViewerControl();
					LANSAVEX_disconnectAudioPlayerControl();

                    lansavex_ConfigurationEX.listGatewayConnected.Clear();

					// The flag is set before Close() so that it is already true while the form
					// closes.
					m_closeApplication = true;

                    Close();

				}


			}
			
		}
		
		void LANSAVEX_GUI_button_LogOut_Click(object sender, EventArgs e)
		{
			

			
		}
		
		/// <summary>
		/// Resets the camera label and marks the connection as not made through the UI, then opens
		/// the interactive login dialog.
		/// </summary>
		void LANSAVEX_GUI_button_Login_Click(object sender, EventArgs e)
		{


            LANSAVEX_GUI_toolStripStatusLabel_CamerasConnected.Text = "-";


			lansavex_DataConnection.isConnectedByUIMilestone = false;

            LANSAVEX_Connect_NOT_ALARMED();
			
		}



	    /// <summary>
	    /// Connects without a dialog, using the address, connection type and credentials held in
	    /// lansavex_DataConnection. It reports progress in the status bar and sets
	    /// isReadyResultConnection once a result is known.
	    /// </summary>
	    private void LANSAVEX_Connect_Alarmed()
	    {

	        LANSAVEX_GUI_toolStripStatusLabel_CurrentStatus.Text = "";
	        LANSAVEX_GUI_toolStripStatusLabel_CamerasConnected.Text = "-";



	        if (!lansavex_DataConnection.ip.StartsWith("http://"))
	            lansavex_DataConnection.ip = "http://" + lansavex_DataConnection.ip;



	        // A value that is still not a valid URI makes the Uri constructor throw, and this
	        // method does not catch it.
	        Uri u = new Uri(lansavex_DataConnection.ip);

	        string user = "";
	        string password = "";


	        // The defaults are a Basic cache with an empty user and password, and the current
	        // Windows credentials; the switch replaces whichever one the connection type needs.
	        CredentialCache credAuth = VideoOS.Platform.Login.Util.BuildCredentialCache(u, user, password, "Basic");
	        NetworkCredential credWin = System.Net.CredentialCache.DefaultNetworkCredentials;

	        // AD builds a Windows credential from the stored user and password, Basic builds a
	        // Basic cache from them, and Current keeps the logged-on user. Only the Basic type
	        // later uses credAuth; every other type uses credWin.
	        switch (lansavex_DataConnection.connectionType)
	        {

	            case (int)LANSAVEX_enum_ConnectionType.AD:

	                user = lansavex_DataConnection.user;
	                password = lansavex_DataConnection.password;

	                credWin = new System.Net.NetworkCredential(user, password);

	                break;

	            case (int)LANSAVEX_enum_ConnectionType.Basic:

	                user = lansavex_DataConnection.user;
	                password = lansavex_DataConnection.password;

	                credAuth = VideoOS.Platform.Login.Util.BuildCredentialCache(u, user, password, "Basic");

	                break;

	            case (int)LANSAVEX_enum_ConnectionType.Current:

	                credWin = System.Net.CredentialCache.DefaultNetworkCredentials;

	                break;

	            default:

	                credAuth = VideoOS.Platform.Login.Util.BuildCredentialCache(u, user, password, "Basic");
	                credWin = System.Net.CredentialCache.DefaultNetworkCredentials;

	                break;
	        }

	        //
	        // Vedo se esiste già la connessione.....
	        //

            bool isLoggedIn = false;



	        try
	        {

	            // If the check itself throws, the catch treats the server as not logged in, so a
	            // new login is attempted.
	            isLoggedIn = VideoOS.Platform.SDK.Environment.IsLoggedIn(u);
	            LANSAVEX_GUI_toolStripStatusLabel_CurrentStatus.Text = (_STATUS_BAR_INCONNECTION + " [" + _LoggedTo + ": " + u + "]");

	        }
	        catch (System.Exception E)
	        {

	            isLoggedIn = false;

	            Connected = false;

	            LANSAVEX_GUI_toolStripStatusLabel_CurrentStatus.Text = (_STATUS_BAR_DISCONNECTED + " [" + _NoLogged + ": " + user + "]");
	            LANSAVEX_GUI_toolStripStatusLabel_CamerasConnected.Text = "-";
	        }


	        //
	        // Se non ho una connessione, proviamo a effettuarla
	        //
	        if (!isLoggedIn)
	        {


	            // Connected is set to true before the attempt, and each failure path below sets it
	            // back to false.
	            Connected = true;


	            LANSAVEX_GUI_toolStripStatusLabel_CurrentStatus.Text = (_STATUS_BAR_INCONNECTION + " [" + _LoggingTo + ": " + u + "]");


	            try
	            {

	                if (lansavex_DataConnection.connectionType == (int)LANSAVEX_enum_ConnectionType.Basic)
	                {

	                    // A failure in AddServer does not stop the method; Login is still tried
	                    // below.
	                    VideoOS.Platform.SDK.Environment.AddServer(u, credAuth, false);

	                }
	                else
	                {

	                    VideoOS.Platform.SDK.Environment.AddServer(u, credWin, false);
	                }


	                LANSAVEX_GUI_toolStripStatusLabel_CurrentStatus.Text = (_STATUS_BAR_INCONNECTION + " [" + _AddServer + ": " + u + "]");
	            }
	            catch (System.Exception E)
	            {

	                LANSAVEX_GUI_toolStripStatusLabel_CamerasConnected.Text = "-";


	                Connected = false;
	                isReadyResultConnection = true;

	            }


	            try
	            {

	                // After a successful login, every Server child of the current site is appended
	                // to listGatewayConnected. indexServerSelectedAlarmed and
	                // siteItemGatewayLoaded end on the last one, so with two servers the index is
	                // 1.
	                VideoOS.Platform.SDK.Environment.Login(u, false);

	                Connected = true;
	                isReadyResultConnection = true;

	                LANSAVEX_GUI_toolStripStatusLabel_CurrentStatus.Text = (_STATUS_BAR_CONNECTED + " [" + _LoginSucceeded + "]");


	                VideoOS.Platform.Item siteItem = VideoOS.Platform.Configuration.Instance.GetItem(EnvironmentManager.Instance.CurrentSite);
	                List<VideoOS.Platform.Item> siteChildren = siteItem.GetChildren();

	                foreach (VideoOS.Platform.Item server in siteChildren)
	                {

	                    if (server.FQID.Kind == VideoOS.Platform.Kind.Server)
	                    {

	                        siteItemGatewayLoaded = server;

	                        lansavex_ConfigurationEX.listGatewayConnected.Add(siteItemGatewayLoaded);

	                        lansavex_ConfigurationEX.indexServerSelectedAlarmed = lansavex_ConfigurationEX.listGatewayConnected.Count - 1;
	                    }

	                }





	            }
	            catch (ServerNotFoundMIPException eFNE)
	            {

	                Connected = false;

	                LANSAVEX_GUI_toolStripStatusLabel_CurrentStatus.Text = (_STATUS_BAR_DISCONNECTED + " [" + _ServerNotFound + ": " + eFNE.Message + "]");
	                LANSAVEX_GUI_toolStripStatusLabel_CamerasConnected.Text = "-";

	                isReadyResultConnection = true;
	            }
	            catch (InvalidCredentialsMIPException eIC)
	            {

	                Connected = false;

	                LANSAVEX_GUI_toolStripStatusLabel_CurrentStatus.Text = (_STATUS_BAR_DISCONNECTED + " [" + _InvalidCredentional + ": " + eIC.Message + "]");
	                LANSAVEX_GUI_toolStripStatusLabel_CamerasConnected.Text = "-";

	                isReadyResultConnection = true;
	            }
	            catch (System.Exception E)
	            {

	                Connected = false;

	                LANSAVEX_GUI_toolStripStatusLabel_CurrentStatus.Text = (_STATUS_BAR_DISCONNECTED + " [" + _InternalErrorConnecting + ": " + u.DnsSafeHost + "]");
	                LANSAVEX_GUI_toolStripStatusLabel_CamerasConnected.Text = "-";

	                isReadyResultConnection = true;
	            }


	        }
	        else
	        {

                // When a session already exists, this looks for the last loaded server in the
                // gateway list. If no entry matches, the method ends without changing Connected or
                // isReadyResultConnection.
                for (int iY = 0; iY < lansavex_ConfigurationEX.listGatewayConnected.Count; iY++)
                {

                    if (lansavex_ConfigurationEX.listGatewayConnected[iY].FQID.Equals(siteItemGatewayLoaded.FQID))
                    {

                        lansavex_ConfigurationEX.indexServerSelectedAlarmed = iY;

                        Connected = true;
                        isReadyResultConnection = true;

                        return;

                    }

                }


	        }

	    }


		/// <summary>
		/// Clears the gateway list and index, shows the disconnected status, and opens the login
		/// dialog modally with SetLoginResult as its callback. Once the dialog closes, the value of
		/// Connected decides the final status, and the camera selection starts only on success.
		/// </summary>
		private void LANSAVEX_Connect_NOT_ALARMED()
		{

			DialogLoginForm loginDialogForm = new DialogLoginForm(SetLoginResult);

			lansavex_ConfigurationEX.indexServerSelectedAlarmed = 0;
		    lansavex_ConfigurationEX.listGatewayConnected.Clear();


		    lansavex_ConfigurationEX.statusLANSAVEX = (int)LANSAVEX_enum_Status.Status_Disconnected;
		    LANSAVEX_GUI_Status(lansavex_ConfigurationEX.statusLANSAVEX);


			loginDialogForm.Icon = this.Icon;
			// ShowDialog blocks until the dialog closes, so Connected is read only after the login
			// attempt is over.
			loginDialogForm.ShowDialog();
			


			if(Connected)
			{
				Connected = true;

				lansavex_ConfigurationEX.statusLANSAVEX = (int)LANSAVEX_enum_Status.Status_Connected;

                LANSAVEX_selectionCamera(1, 1);
			}
			else
			{

			
				Connected = false;	

                LANSAVEX_GUI_toolStripStatusLabel_CamerasConnected.Text = "-";


				lansavex_ConfigurationEX.statusLANSAVEX = (int)LANSAVEX_enum_Status.Status_Disconnected;
                    
			}


			LANSAVEX_GUI_Status(lansavex_ConfigurationEX.statusLANSAVEX);
		}



		/// <summary>
		/// Same flow as the interactive login, but the dialog opens minimized with AutoLogin and
		/// the status shows in-connection meanwhile. isReadyResultConnection is set on success
		/// only.
		/// </summary>
		private void LANSAVEX_Connect_ALARMEDbyForm()
		{



		    DialogLoginForm loginDialogForm = new DialogLoginForm(SetLoginResult);

			loginDialogForm.WindowState = FormWindowState.Minimized;
		    loginDialogForm.AutoLogin = true;
		    
			lansavex_ConfigurationEX.indexServerSelectedAlarmed = 0;
		    lansavex_ConfigurationEX.listGatewayConnected.Clear();


		    lansavex_ConfigurationEX.statusLANSAVEX = (int)LANSAVEX_enum_Status.Status_InConnection;
		    LANSAVEX_GUI_Status(lansavex_ConfigurationEX.statusLANSAVEX);

			loginDialogForm.ShowDialog();


			if(Connected)
			{
				Connected = true;

				lansavex_ConfigurationEX.statusLANSAVEX = (int)LANSAVEX_enum_Status.Status_Connected;



				Connected = true;
				isReadyResultConnection = true;
			}
			else
			{


				Connected = false;	

                LANSAVEX_GUI_toolStripStatusLabel_CamerasConnected.Text = "-";


				lansavex_ConfigurationEX.statusLANSAVEX = (int)LANSAVEX_enum_Status.Status_Disconnected;
                    
			}


			LANSAVEX_GUI_Status(lansavex_ConfigurationEX.statusLANSAVEX);
		}


		/// <summary>
		/// Maps a mux level to a square grid size: 1, 2, 3 and 4 give 1, 4, 9 and 16 (so level 3 is
		/// a 3x3 grid). Any other value keeps the starting value of 1.
		/// </summary>
		private int MUXtoNumberCameraMax(int MUX)
		{

			int maxCameraMUX = 1;
			
			switch(MUX)
			{
				
				case 1:
					maxCameraMUX = 1;	
					break;
					
				case 2:
					maxCameraMUX = 4;
					break; 
					
				case 3:
					maxCameraMUX = 9;
					break; 
					
				case 4:
					maxCameraMUX = 16;
					break; 
					
			}


			return maxCameraMUX;
			
		}


        #endregion

    }
}
