/*
 * Binds a camera from the VideoOS Platform configuration to one of sixteen viewer slots, or
 * empties a slot when no camera is given. Each slot is a numbered panel with its own image viewer
 * field, audio player field and click handler. LANSAVEX_selectionCamera drives the flow: it calls
 * LANSAVEX_GUI_ChangeImagesMUX for the selected MUX, and waits for the camera list if none is
 * counted yet. It then maps the configured camera ID through XMLInterface.listObjectsCamera to an
 * index into _lansavex_listCameras, and replaces and connects the slot's viewer. The chosen camera
 * stays in _selectItem1 for later tooltip text, and tooltips go through
 * LANSAVEX_ChangeToolTipAlarmButton; two static helpers gather a recorder's cameras or microphones
 * from the item tree.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using VideoOS.Platform;
using VideoOS.Platform.Client;
using VideoOS.Platform.Messaging;


namespace LANSAVEX
{
    /// <summary>
    /// Main window class.
    /// </summary>
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region GUI CAMERAS SELECTED

            /// <summary>
            /// Select Camera 
            /// </summary>
            /// <param name="_ID_camera">ID number when is de Camera selected</param>
            /// <param name="_cameraSelected">Windonw selected</param>
            private void LANSAVEX_selectionCamera(int _ID_camera, int _cameraSelected)
            {
                //Limpiar viewerControl
                LANSAVEX_GUI_ChangeImagesMUX(lansavex_ConfigurationEX.muxSelected);

                // An ID of zero or below means the slot should show no camera. The slot still gets
                // a fresh, unconnected viewer with its click handler wired, so a later selection
                // finds a valid control in the field. Any positive ID goes to the lookup branch
                // below.
                if (_ID_camera <= 0)
                {
                    // _cameraSelected picks the slot from 1 to 16. Any other value matches no
                    // case, so no viewer or panel is touched, and only the tooltip step below
                    // runs.
                    switch (_cameraSelected)
                    {
                        case 1:
                            {
                                // The old viewer and audio player are handed to
                                // LANSAVEX_disconnectViewerControl before the field is
                                // overwritten. After the next line replaces it, the old viewer is
                                // no longer reachable from this form.
                                LANSAVEX_disconnectViewerControl(_imageViewerControl1, _audioPlayerControl1);

                                // A new control gets a fresh ClickEvent subscription. Each slot's
                                // handler is tied to its own number, so slot 1 must use the _1_
                                // handler and so on.
                                _imageViewerControl1 = VideoOS.Platform.ClientControl.Instance.GenerateImageViewerControl();
                                _imageViewerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
                                _imageViewerControl1.ClickEvent += new EventHandler(LANSAVEX_Event_imageViewerControl_1_ClickEvent);
                                // The panel is emptied, but the new viewer is not added to it. The
                                // slot therefore shows nothing until a positive ID is selected for
                                // it, and the new control waits unattached in its field.
                                LANSAVEX_GUI_panel1.Controls.Clear();
                            }
                            break;
                        case 2:
                            {
                                LANSAVEX_disconnectViewerControl(_imageViewerControl2, _audioPlayerControl2);

                                _imageViewerControl2 = VideoOS.Platform.ClientControl.Instance.GenerateImageViewerControl();
                                _imageViewerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
                                _imageViewerControl2.ClickEvent += new EventHandler(LANSAVEX_Event_imageViewerControl_2_ClickEvent);
                                LANSAVEX_GUI_panel2.Controls.Clear();
                            }
                            break;
                        case 3:
                            {
                                LANSAVEX_disconnectViewerControl(_imageViewerControl3, _audioPlayerControl3);

                                _imageViewerControl3 = VideoOS.Platform.ClientControl.Instance.GenerateImageViewerControl();
                                _imageViewerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
                                _imageViewerControl3.ClickEvent += new EventHandler(LANSAVEX_Event_imageViewerControl_3_ClickEvent);
                                LANSAVEX_GUI_panel3.Controls.Clear();
                            }
                            break;
                        case 4:
                            {
                                LANSAVEX_disconnectViewerControl(_imageViewerControl4, _audioPlayerControl4);

                                _imageViewerControl4 = VideoOS.Platform.ClientControl.Instance.GenerateImageViewerControl();
                                _imageViewerControl4.Dock = System.Windows.Forms.DockStyle.Fill;
                                _imageViewerControl4.ClickEvent += new EventHandler(LANSAVEX_Event_imageViewerControl_4_ClickEvent);
                                LANSAVEX_GUI_panel4.Controls.Clear();
                            }
                            break;
                        case 5:
                            {
                                LANSAVEX_disconnectViewerControl(_imageViewerControl5, _audioPlayerControl5);

                                _imageViewerControl5 = VideoOS.Platform.ClientControl.Instance.GenerateImageViewerControl();
                                _imageViewerControl5.Dock = System.Windows.Forms.DockStyle.Fill;
                                _imageViewerControl5.ClickEvent += new EventHandler(LANSAVEX_Event_imageViewerControl_5_ClickEvent);
                                LANSAVEX_GUI_panel5.Controls.Clear();
                            }
                            break;
                        case 6:
                            {
                                LANSAVEX_disconnectViewerControl(_imageViewerControl6, _audioPlayerControl6);

                                _imageViewerControl6 = VideoOS.Platform.ClientControl.Instance.GenerateImageViewerControl();
                                _imageViewerControl6.Dock = System.Windows.Forms.DockStyle.Fill;
                                _imageViewerControl6.ClickEvent += new EventHandler(LANSAVEX_Event_imageViewerControl_6_ClickEvent);
                                LANSAVEX_GUI_panel6.Controls.Clear();
                            }
                            break;
                        case 7:
                            {
                                LANSAVEX_disconnectViewerControl(_imageViewerControl7, _audioPlayerControl7);

                                _imageViewerControl7 = VideoOS.Platform.ClientControl.Instance.GenerateImageViewerControl();
                                _imageViewerControl7.Dock = System.Windows.Forms.DockStyle.Fill;
                                _imageViewerControl7.ClickEvent += new EventHandler(LANSAVEX_Event_imageViewerControl_7_ClickEvent);
                                LANSAVEX_GUI_panel7.Controls.Clear();
                            }
                            break;
                        case 8:
                            {
                                LANSAVEX_disconnectViewerControl(_imageViewerControl8, _audioPlayerControl8);

                                _imageViewerControl8 = VideoOS.Platform.ClientControl.Instance.GenerateImageViewerControl();
                                _imageViewerControl8.Dock = System.Windows.Forms.DockStyle.Fill;
                                _imageViewerControl8.ClickEvent += new EventHandler(LANSAVEX_Event_imageViewerControl_8_ClickEvent);
                                LANSAVEX_GUI_panel8.Controls.Clear();
                            }
                            break;
                        case 9:
                            {
                                LANSAVEX_disconnectViewerControl(_imageViewerControl9, _audioPlayerControl9);

                                _imageViewerControl9 = VideoOS.Platform.ClientControl.Instance.GenerateImageViewerControl();
                                _imageViewerControl9.Dock = System.Windows.Forms.DockStyle.Fill;
                                _imageViewerControl9.ClickEvent += new EventHandler(LANSAVEX_Event_imageViewerControl_9_ClickEvent);
                                LANSAVEX_GUI_panel9.Controls.Clear();
                            }
                            break;
                        case 10:
                            {
                                LANSAVEX_disconnectViewerControl(_imageViewerControl10, _audioPlayerControl10);

                                _imageViewerControl10 = VideoOS.Platform.ClientControl.Instance.GenerateImageViewerControl();
                                _imageViewerControl10.Dock = System.Windows.Forms.DockStyle.Fill;
                                _imageViewerControl10.ClickEvent += new EventHandler(LANSAVEX_Event_imageViewerControl_10_ClickEvent);
                                LANSAVEX_GUI_panel10.Controls.Clear();
                            }
                            break;
                        case 11:
                            {
                                LANSAVEX_disconnectViewerControl(_imageViewerControl11, _audioPlayerControl11);

                                _imageViewerControl11 = VideoOS.Platform.ClientControl.Instance.GenerateImageViewerControl();
                                _imageViewerControl11.Dock = System.Windows.Forms.DockStyle.Fill;
                                _imageViewerControl11.ClickEvent += new EventHandler(LANSAVEX_Event_imageViewerControl_11_ClickEvent);
                                LANSAVEX_GUI_panel11.Controls.Clear();
                            }
                            break;
                        case 12:
                            {
                                LANSAVEX_disconnectViewerControl(_imageViewerControl12, _audioPlayerControl12);

                                _imageViewerControl12 = VideoOS.Platform.ClientControl.Instance.GenerateImageViewerControl();
                                _imageViewerControl12.Dock = System.Windows.Forms.DockStyle.Fill;
                                _imageViewerControl12.ClickEvent += new EventHandler(LANSAVEX_Event_imageViewerControl_12_ClickEvent);
                                LANSAVEX_GUI_panel12.Controls.Clear();
                            }
                            break;
                        case 13:
                            {
                                LANSAVEX_disconnectViewerControl(_imageViewerControl13, _audioPlayerControl13);

                                _imageViewerControl13 = VideoOS.Platform.ClientControl.Instance.GenerateImageViewerControl();
                                _imageViewerControl13.Dock = System.Windows.Forms.DockStyle.Fill;
                                _imageViewerControl13.ClickEvent += new EventHandler(LANSAVEX_Event_imageViewerControl_13_ClickEvent);
                                LANSAVEX_GUI_panel13.Controls.Clear();
                            }
                            break;
                        case 14:
                            {
                                LANSAVEX_disconnectViewerControl(_imageViewerControl14, _audioPlayerControl14);

                                _imageViewerControl14 = VideoOS.Platform.ClientControl.Instance.GenerateImageViewerControl();
                                _imageViewerControl14.Dock = System.Windows.Forms.DockStyle.Fill;
                                _imageViewerControl14.ClickEvent += new EventHandler(LANSAVEX_Event_imageViewerControl_14_ClickEvent);
                                LANSAVEX_GUI_panel14.Controls.Clear();
                            }
                            break;
                        case 15:
                            {
                                LANSAVEX_disconnectViewerControl(_imageViewerControl15, _audioPlayerControl15);

                                _imageViewerControl15 = VideoOS.Platform.ClientControl.Instance.GenerateImageViewerControl();
                                _imageViewerControl15.Dock = System.Windows.Forms.DockStyle.Fill;
                                _imageViewerControl15.ClickEvent += new EventHandler(LANSAVEX_Event_imageViewerControl_15_ClickEvent);
                                LANSAVEX_GUI_panel15.Controls.Clear();
                            }
                            break;
                        case 16:
                            {
                                LANSAVEX_disconnectViewerControl(_imageViewerControl16, _audioPlayerControl16);

                                _imageViewerControl16 = VideoOS.Platform.ClientControl.Instance.GenerateImageViewerControl();
                                _imageViewerControl16.Dock = System.Windows.Forms.DockStyle.Fill;
                                _imageViewerControl16.ClickEvent += new EventHandler(LANSAVEX_Event_imageViewerControl_16_ClickEvent);
                                LANSAVEX_GUI_panel16.Controls.Clear();
                            }
                            break;
                        default:
                            break;
                    }
                    // _selectItem1 keeps whatever camera was last connected in any slot. This text
                    // may name a camera from a different slot, and it is skipped only when nothing
                    // has been connected since start-up. The ID in the text comes from
                    // camerasAlarmed[0], not from the argument.
                    if (_selectItem1 != null)
                    {
                        LANSAVEX_ChangeToolTipAlarmButton(_selectItem1.Name + ": Camera " + lansavex_DataConnection.camerasAlarmed[0].ToString() + "Incorrected - Connected");
                    }
                }
                else
                {
                    // Set to true only by the wait loop, once LANSAVEX_getNumberCameras reports a
                    // non-zero count.
                    bool _check = false;

                    // The wait loop runs only while the configuration still counts no connected
                    // cameras. When the count is already positive, the lookup below runs at once.
                    if (lansavex_ConfigurationEX.numberCamerasConnected == 0)
                    {
                        // Counts polling rounds, and each round without cameras sleeps one second.
                        // The form and the exit check are keyed to this counter.
                        int _segundos = 0;
                        FormLoading _formLoading = new FormLoading();
                        // The loop ends in one of two ways: a poll finds cameras and _check
                        // becomes true, or the process is ended. There is no other exit.
                        while (!_check)
                        {
                            // The loading form appears on the third round, after about two seconds
                            // of empty polls, so short waits never show it. Its timer interval is
                            // set before Show.
                            if (_segundos == 2)
                            {
                                _formLoading.timer1.Interval = 10000;
                                _formLoading.Show();
                            }

                            // Polls the camera count on every round. A non-zero count ends the
                            // wait at once, without the one-second sleep.
                            if (LANSAVEX_getNumberCameras() == 0)
                            {
                                // Trace with no cameras found: rounds with counter 0 through 10
                                // each sleep one second, and the round with counter 11 passes this
                                // test. That gives about eleven seconds of waiting before giving
                                // up.
                                if (_segundos > 10)
                                {
                                    // The loading form is closed and disposed before the message
                                    // box. Otherwise it would stay on screen behind the error
                                    // while the process ends.
                                    _formLoading.Close();
                                    _formLoading.Dispose();
                                    System.Windows.Forms.MessageBox.Show(_NoCameraFound, _ConnectionError);
                                    // Environment.Exit ends the whole process with code 0 after
                                    // the user dismisses the message. No code after this line runs
                                    // on that path.
                                    System.Environment.Exit(0);
                                }
                                // Blocks the calling thread for one second between polls. The
                                // loop's total wait comes from this sleep.
                                System.Threading.Thread.Sleep(1000);
                            }
                            else
                                _check = true;
                            // The counter is bumped on both paths, including the round that finds
                            // cameras.
                            _segundos++;
                        }
                        // Reached only after a poll found cameras. A form that was never shown is
                        // still closed and disposed here.
                        _formLoading.Close();
                        _formLoading.Dispose();
                    }

                    // Either the wait loop saw cameras, or the configuration already counted some.
                    // The loop cannot fall through otherwise, because its only other way out ends
                    // the process.
                    if (_check || lansavex_ConfigurationEX.numberCamerasConnected > 0)
                    {
                        // -1 marks "camera ID not found in the XML camera list". The range check
                        // below rejects it.
                        int numeroCamera = -1;
                        // The scan does not stop at the first match. If the same ID appears twice,
                        // the indexSDKList of the later entry wins.
                        for (int i = 0; i < XMLInterface.listObjectsCamera.Count; i++)
                        {
                            // Maps the configured camera ID to its position in the SDK camera
                            // list. For example, an entry with ID 7 and indexSDKList 5 makes
                            // numeroCamera 5 when _ID_camera is 7.
                            if (XMLInterface.listObjectsCamera[i].ID == _ID_camera)
                                numeroCamera = XMLInterface.listObjectsCamera[i].indexSDKList;
                        }

                        // The index must be below numberCamerasConnected and not -1 before
                        // indexing _lansavex_listCameras. With 8 cameras counted, an index of 5
                        // passes but 8 fails. Failing IDs go to the clearing branch at the end.
                        // numberCamerasConnected is read again here, so after the wait loop this
                        // check passes only if that value is above zero by now.
                        if (numeroCamera < this.lansavex_ConfigurationEX.numberCamerasConnected && numeroCamera != -1)
                        {
                            // Stored in a field rather than a local, so the empty-slot branch can
                            // reuse this camera's name in its tooltip on a later call.
                            this._selectItem1 = this._lansavex_listCameras[numeroCamera];

                            // These locals default to slot 1. A _cameraSelected outside 1 to 16
                            // keeps them, and the existing slot-1 viewer is then reconfigured and
                            // connected without being disconnected or recreated first.
                            VideoOS.Platform.Client.ImageViewerControl _imageViewerControl = _imageViewerControl1;
                            VideoOS.Platform.Client.AudioPlayerControl _audioPlayerControl = _audioPlayerControl1;
                            System.Windows.Forms.Panel LANSAVEX_GUI_Panel = LANSAVEX_GUI_panel1;

                            // Any exception from building, initializing or connecting the viewer,
                            // or from the playback messages, is caught below. The tooltip then
                            // reports a connection error instead of the failure propagating.
                            try
                            {
                                
                                // Each case follows the same order: disconnect the old viewer,
                                // create a new one, and wire its slot-specific click handler. It
                                // then points the three locals at the slot's panel, new viewer and
                                // existing audio player, so the shared steps after the switch work
                                // on the chosen slot.
                                switch (_cameraSelected)
                                {
                                    case 1:
                                        {
                                            // Disconnecting first releases the old viewer and
                                            // audio player. Creating the replacement before this
                                            // would lose the only reference to the old viewer.
                                            LANSAVEX_disconnectViewerControl(_imageViewerControl1, _audioPlayerControl1);

                                            _imageViewerControl1 = VideoOS.Platform.ClientControl.Instance.GenerateImageViewerControl();
                                            _imageViewerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
                                            _imageViewerControl1.ClickEvent += new EventHandler(LANSAVEX_Event_imageViewerControl_1_ClickEvent);
                                            LANSAVEX_GUI_Panel = LANSAVEX_GUI_panel1;
                                            _imageViewerControl = _imageViewerControl1;
                                            // The audio player is not recreated. The slot's
                                            // existing audio control is passed on to
                                            // LANSAVEX_getMicrophone.
                                            _audioPlayerControl = _audioPlayerControl1;
                                        }
                                        break;
                                    case 2:
                                        {
                                            LANSAVEX_disconnectViewerControl(_imageViewerControl2, _audioPlayerControl2);

                                            _imageViewerControl2 = VideoOS.Platform.ClientControl.Instance.GenerateImageViewerControl();
                                            _imageViewerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
                                            _imageViewerControl2.ClickEvent += new EventHandler(LANSAVEX_Event_imageViewerControl_2_ClickEvent);
                                            LANSAVEX_GUI_Panel = LANSAVEX_GUI_panel2;
                                            _imageViewerControl = _imageViewerControl2;
                                            _audioPlayerControl = _audioPlayerControl2;
                                        }
                                        break;
                                    case 3:
                                        {
                                            LANSAVEX_disconnectViewerControl(_imageViewerControl3, _audioPlayerControl3);

                                            _imageViewerControl3 = VideoOS.Platform.ClientControl.Instance.GenerateImageViewerControl();
                                            _imageViewerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
                                            _imageViewerControl3.ClickEvent += new EventHandler(LANSAVEX_Event_imageViewerControl_3_ClickEvent);
                                            LANSAVEX_GUI_Panel = LANSAVEX_GUI_panel3;
                                            _imageViewerControl = _imageViewerControl3;
                                            _audioPlayerControl = _audioPlayerControl3;
                                        }
                                        break;

                                    case 4:
                                        {
                                            LANSAVEX_disconnectViewerControl(_imageViewerControl4, _audioPlayerControl4);

                                            _imageViewerControl4 = VideoOS.Platform.ClientControl.Instance.GenerateImageViewerControl();
                                            _imageViewerControl4.Dock = System.Windows.Forms.DockStyle.Fill;
                                            _imageViewerControl4.ClickEvent += new EventHandler(LANSAVEX_Event_imageViewerControl_4_ClickEvent);
                                            LANSAVEX_GUI_Panel = LANSAVEX_GUI_panel4;
                                            _imageViewerControl = _imageViewerControl4;
                                            _audioPlayerControl = _audioPlayerControl4;
                                        }
                                        break;
                                    case 5:
                                        {
                                            LANSAVEX_disconnectViewerControl(_imageViewerControl5, _audioPlayerControl5);

                                            _imageViewerControl5 = VideoOS.Platform.ClientControl.Instance.GenerateImageViewerControl();
                                            _imageViewerControl5.Dock = System.Windows.Forms.DockStyle.Fill;
                                            _imageViewerControl5.ClickEvent += new EventHandler(LANSAVEX_Event_imageViewerControl_5_ClickEvent);
                                            LANSAVEX_GUI_Panel = LANSAVEX_GUI_panel5;
                                            _imageViewerControl = _imageViewerControl5;
                                            _audioPlayerControl = _audioPlayerControl5;
                                        }
                                        break;
                                    case 6:
                                        {
                                            LANSAVEX_disconnectViewerControl(_imageViewerControl6, _audioPlayerControl6);

                                            _imageViewerControl6 = VideoOS.Platform.ClientControl.Instance.GenerateImageViewerControl();
                                            _imageViewerControl6.Dock = System.Windows.Forms.DockStyle.Fill;
                                            _imageViewerControl6.ClickEvent += new EventHandler(LANSAVEX_Event_imageViewerControl_6_ClickEvent);
                                            LANSAVEX_GUI_Panel = LANSAVEX_GUI_panel6;
                                            _imageViewerControl = _imageViewerControl6;
                                            _audioPlayerControl = _audioPlayerControl6;
                                        }
                                        break;
                                    case 7:
                                        {
                                            LANSAVEX_disconnectViewerControl(_imageViewerControl7, _audioPlayerControl7);

                                            _imageViewerControl7 = VideoOS.Platform.ClientControl.Instance.GenerateImageViewerControl();
                                            _imageViewerControl7.Dock = System.Windows.Forms.DockStyle.Fill;
                                            _imageViewerControl7.ClickEvent += new EventHandler(LANSAVEX_Event_imageViewerControl_7_ClickEvent);
                                            LANSAVEX_GUI_Panel = LANSAVEX_GUI_panel7;
                                            _imageViewerControl = _imageViewerControl7;
                                            _audioPlayerControl = _audioPlayerControl7;
                                        }
                                        break;

                                    case 8:
                                        {
                                            LANSAVEX_disconnectViewerControl(_imageViewerControl8, _audioPlayerControl8);

                                            _imageViewerControl8 = VideoOS.Platform.ClientControl.Instance.GenerateImageViewerControl();
                                            _imageViewerControl8.Dock = System.Windows.Forms.DockStyle.Fill;
                                            _imageViewerControl8.ClickEvent += new EventHandler(LANSAVEX_Event_imageViewerControl_8_ClickEvent);
                                            LANSAVEX_GUI_Panel = LANSAVEX_GUI_panel8;
                                            _imageViewerControl = _imageViewerControl8;
                                            _audioPlayerControl = _audioPlayerControl8;
                                        }
                                        break;
                                    case 9:
                                        {
                                            LANSAVEX_disconnectViewerControl(_imageViewerControl9, _audioPlayerControl9);

                                            _imageViewerControl9 = VideoOS.Platform.ClientControl.Instance.GenerateImageViewerControl();
                                            _imageViewerControl9.Dock = System.Windows.Forms.DockStyle.Fill;
                                            _imageViewerControl9.ClickEvent += new EventHandler(LANSAVEX_Event_imageViewerControl_9_ClickEvent);
                                            LANSAVEX_GUI_Panel = LANSAVEX_GUI_panel9;
                                            _imageViewerControl = _imageViewerControl9;
                                            _audioPlayerControl = _audioPlayerControl9;
                                        }
                                        break;
                                    case 10:
                                        {
                                            LANSAVEX_disconnectViewerControl(_imageViewerControl10, _audioPlayerControl10);

                                            _imageViewerControl10 = VideoOS.Platform.ClientControl.Instance.GenerateImageViewerControl();
                                            _imageViewerControl10.Dock = System.Windows.Forms.DockStyle.Fill;
                                            _imageViewerControl10.ClickEvent += new EventHandler(LANSAVEX_Event_imageViewerControl_10_ClickEvent);
                                            LANSAVEX_GUI_Panel = LANSAVEX_GUI_panel10;
                                            _imageViewerControl = _imageViewerControl10;
                                            _audioPlayerControl = _audioPlayerControl10;
                                        }
                                        break;
                                    case 11:
                                        {
                                            LANSAVEX_disconnectViewerControl(_imageViewerControl11, _audioPlayerControl11);

                                            _imageViewerControl11 = VideoOS.Platform.ClientControl.Instance.GenerateImageViewerControl();
                                            _imageViewerControl11.Dock = System.Windows.Forms.DockStyle.Fill;
                                            _imageViewerControl11.ClickEvent += new EventHandler(LANSAVEX_Event_imageViewerControl_11_ClickEvent);
                                            LANSAVEX_GUI_Panel = LANSAVEX_GUI_panel11;
                                            _imageViewerControl = _imageViewerControl11;
                                            _audioPlayerControl = _audioPlayerControl11;
                                        }
                                        break;

                                    case 12:
                                        {
                                            LANSAVEX_disconnectViewerControl(_imageViewerControl12, _audioPlayerControl12);

                                            _imageViewerControl12 = VideoOS.Platform.ClientControl.Instance.GenerateImageViewerControl();
                                            _imageViewerControl12.Dock = System.Windows.Forms.DockStyle.Fill;
                                            _imageViewerControl12.ClickEvent += new EventHandler(LANSAVEX_Event_imageViewerControl_12_ClickEvent);
                                            LANSAVEX_GUI_Panel = LANSAVEX_GUI_panel12;
                                            _imageViewerControl = _imageViewerControl12;
                                            _audioPlayerControl = _audioPlayerControl12;
                                        }
                                        break;
                                    case 13:
                                        {
                                            LANSAVEX_disconnectViewerControl(_imageViewerControl13, _audioPlayerControl13);

                                            _imageViewerControl13 = VideoOS.Platform.ClientControl.Instance.GenerateImageViewerControl();
                                            _imageViewerControl13.Dock = System.Windows.Forms.DockStyle.Fill;
                                            _imageViewerControl13.ClickEvent += new EventHandler(LANSAVEX_Event_imageViewerControl_13_ClickEvent);
                                            LANSAVEX_GUI_Panel = LANSAVEX_GUI_panel13;
                                            _imageViewerControl = _imageViewerControl13;
                                            _audioPlayerControl = _audioPlayerControl13;
                                        }
                                        break;
                                    case 14:
                                        {
                                            LANSAVEX_disconnectViewerControl(_imageViewerControl14, _audioPlayerControl14);

                                            _imageViewerControl14 = VideoOS.Platform.ClientControl.Instance.GenerateImageViewerControl();
                                            _imageViewerControl14.Dock = System.Windows.Forms.DockStyle.Fill;
                                            _imageViewerControl14.ClickEvent += new EventHandler(LANSAVEX_Event_imageViewerControl_14_ClickEvent);
                                            LANSAVEX_GUI_Panel = LANSAVEX_GUI_panel14;
                                            _imageViewerControl = _imageViewerControl14;
                                            _audioPlayerControl = _audioPlayerControl14;
                                        }
                                        break;

                                    case 15:
                                        {
                                            LANSAVEX_disconnectViewerControl(_imageViewerControl15, _audioPlayerControl15);

                                            _imageViewerControl15 = VideoOS.Platform.ClientControl.Instance.GenerateImageViewerControl();
                                            _imageViewerControl15.Dock = System.Windows.Forms.DockStyle.Fill;
                                            _imageViewerControl15.ClickEvent += new EventHandler(LANSAVEX_Event_imageViewerControl_15_ClickEvent);
                                            LANSAVEX_GUI_Panel = LANSAVEX_GUI_panel15;
                                            _imageViewerControl = _imageViewerControl15;
                                            _audioPlayerControl = _audioPlayerControl15;
                                        }
                                        break;
                                    case 16:
                                        {
                                            LANSAVEX_disconnectViewerControl(_imageViewerControl16, _audioPlayerControl16);

                                            _imageViewerControl16 = VideoOS.Platform.ClientControl.Instance.GenerateImageViewerControl();
                                            _imageViewerControl16.Dock = System.Windows.Forms.DockStyle.Fill;
                                            _imageViewerControl16.ClickEvent += new EventHandler(LANSAVEX_Event_imageViewerControl_16_ClickEvent);
                                            LANSAVEX_GUI_Panel = LANSAVEX_GUI_panel16;
                                            _imageViewerControl = _imageViewerControl16;
                                            _audioPlayerControl = _audioPlayerControl16;
                                        }
                                        break;
                                    default:
                                        break;
                                }
                                // The panel is cleared before the add, so the slot holds only the
                                // new viewer. Any earlier viewer or audio control in the panel is
                                // removed from view.
                                LANSAVEX_GUI_Panel.Controls.Clear();
                                LANSAVEX_GUI_Panel.Controls.Add(_imageViewerControl);
                                // LANSAVEX_getMicrophone gets the chosen camera item, the slot's
                                // audio player and its panel. It runs after the viewer is in the
                                // panel and before the viewer is initialized.
                                this.LANSAVEX_getMicrophone(_selectItem1, _audioPlayerControl, LANSAVEX_GUI_Panel);
                                // The header and digital zoom settings follow the form's check
                                // boxes at the moment of connecting. Later changes to the boxes do
                                // not reach this viewer through this method.
                                _imageViewerControl.EnableVisibleHeader = this.checkBoxHeader.Checked;
                                _imageViewerControl.EnableMousePtzEmbeddedHandler = true;
                                // The camera FQID is assigned before Initialize and Connect, so
                                // the viewer connects to the selected camera rather than to an
                                // unset one.
                                _imageViewerControl.CameraFQID = _selectItem1.FQID;
                                _imageViewerControl.Initialize();
                                _imageViewerControl.Connect();
                                // Marks the new viewer as selected and then passes it to
                                // setViewerSelected. Video quality is applied through
                                // LANSAVEX_setQualityVideo after the connection is made.
                                _imageViewerControl.Selected = true;

                                setViewerSelected(_imageViewerControl);
                                _imageViewerControl.EnableDigitalZoom = this.checkBoxDigitalZoom.Checked;

                                LANSAVEX_setQualityVideo(_imageViewerControl);

                                // A positive PreviousSec switches to playback. Three commands are
                                // then sent in order: stop, jump to timePrevious, and play.
                                // Stopping first makes the jump happen while halted, and the final
                                // Play resumes from that earlier time.
                                if (lansavex_DataConnection.PreviousSec > 0)
                                {
                                    PlayBackMode();

                                    // Enviando detener la reproduccion
                                    VideoOS.Platform.EnvironmentManager.Instance.SendMessage(new VideoOS.Platform.Messaging.Message("SmartClient.PlaybackCommand",
                                        new PlaybackCommandData { Command = "PlayStop" }));

                                    // Enviando ir a un tiempo pasado a partir de ahora
                                    VideoOS.Platform.EnvironmentManager.Instance.SendMessage(new VideoOS.Platform.Messaging.Message("SmartClient.PlaybackCommand",
                                        new PlaybackCommandData { Command = "Goto", DateTime = lansavex_DataConnection.timePrevious }));

                                    // Enviando reproducir
                                    VideoOS.Platform.EnvironmentManager.Instance.SendMessage(new VideoOS.Platform.Messaging.Message("SmartClient.PlaybackCommand",
                                        new PlaybackCommandData { Command = "Play" }));
                                }

                                // The camera number in the tooltip comes from camerasAlarmed[0],
                                // not from _ID_camera. This text is written only if
                                // LANSAVEX_ChangeToolTipAlarmButton's alarm conditions hold.
                                LANSAVEX_ChangeToolTipAlarmButton(("" + _selectItem1.Name + ": "+ _Camera) + lansavex_DataConnection.camerasAlarmed[0].ToString() + " - " + _Connected);
                            }
                            catch(Exception)
                            {
                                // Reached when any step in the try throws. The viewer keeps
                                // whatever state the steps reached, because no disconnect is done
                                // here.
                                LANSAVEX_ChangeToolTipAlarmButton(("" + _selectItem1.Name + ": " + _Camera) + lansavex_DataConnection.camerasAlarmed[0].ToString() + " - " + _ConnectionError);
                            }
                        }
                        else
                        {
                            // Reached when the ID is absent from the XML list or its SDK index is
                            // outside the connected range. The tooltip text carries
                            // camerasAlarmed[0] as the ID.
                            LANSAVEX_ChangeToolTipAlarmButton(": " + _Camera + " (ID:" + lansavex_DataConnection.camerasAlarmed[0].ToString() + ") Incorrected - Connected");
                            // Unlike the empty-slot branch at the top, no new viewer is created
                            // here. The field keeps the disconnected control, and the panel is
                            // left empty.
                            switch (_cameraSelected)
                            {
                                case 1:
                                    {
                                        LANSAVEX_disconnectViewerControl(_imageViewerControl1, _audioPlayerControl1);

                                        LANSAVEX_GUI_panel1.Controls.Clear();
                                    }
                                    break;
                                case 2:
                                    {
                                        LANSAVEX_disconnectViewerControl(_imageViewerControl2, _audioPlayerControl2);
                                        LANSAVEX_GUI_panel2.Controls.Clear();
                                    }
                                    break;
                                case 3:
                                    {
                                        LANSAVEX_disconnectViewerControl(_imageViewerControl3, _audioPlayerControl3);

                                        LANSAVEX_GUI_panel3.Controls.Clear();
                                    }
                                    break;
                                case 4:
                                    {
                                        LANSAVEX_disconnectViewerControl(_imageViewerControl4, _audioPlayerControl4);

                                        LANSAVEX_GUI_panel4.Controls.Clear();
                                    }
                                    break;
                                case 5:
                                    {
                                        LANSAVEX_disconnectViewerControl(_imageViewerControl5, _audioPlayerControl5);

                                        LANSAVEX_GUI_panel5.Controls.Clear();
                                    }
                                    break;
                                case 6:
                                    {
                                        LANSAVEX_disconnectViewerControl(_imageViewerControl6, _audioPlayerControl6);

                                        LANSAVEX_GUI_panel6.Controls.Clear();
                                    }
                                    break;
                                case 7:
                                    {
                                        LANSAVEX_disconnectViewerControl(_imageViewerControl7, _audioPlayerControl7);

                                        LANSAVEX_GUI_panel7.Controls.Clear();
                                    }
                                    break;
                                case 8:
                                    {
                                        LANSAVEX_disconnectViewerControl(_imageViewerControl8, _audioPlayerControl8);

                                        LANSAVEX_GUI_panel8.Controls.Clear();
                                    }
                                    break;
                                case 9:
                                    {
                                        LANSAVEX_disconnectViewerControl(_imageViewerControl9, _audioPlayerControl9);

                                        LANSAVEX_GUI_panel9.Controls.Clear();
                                    }
                                    break;
                                case 10:
                                    {
                                        LANSAVEX_disconnectViewerControl(_imageViewerControl10, _audioPlayerControl10);

                                        LANSAVEX_GUI_panel10.Controls.Clear();
                                    }
                                    break;
                                case 11:
                                    {
                                        LANSAVEX_disconnectViewerControl(_imageViewerControl11, _audioPlayerControl11);

                                        LANSAVEX_GUI_panel11.Controls.Clear();
                                    }
                                    break;
                                case 12:
                                    {
                                        LANSAVEX_disconnectViewerControl(_imageViewerControl12, _audioPlayerControl12);

                                        LANSAVEX_GUI_panel12.Controls.Clear();
                                    }
                                    break;
                                case 13:
                                    {
                                        LANSAVEX_disconnectViewerControl(_imageViewerControl13, _audioPlayerControl13);

                                        LANSAVEX_GUI_panel13.Controls.Clear();
                                    }
                                    break;
                                case 14:
                                    {
                                        LANSAVEX_disconnectViewerControl(_imageViewerControl14, _audioPlayerControl14);

                                        LANSAVEX_GUI_panel14.Controls.Clear();
                                    }
                                    break;
                                case 15:
                                    {
                                        LANSAVEX_disconnectViewerControl(_imageViewerControl15, _audioPlayerControl15);

                                        LANSAVEX_GUI_panel15.Controls.Clear();
                                    }
                                    break;
                                case 16:
                                    {
                                        LANSAVEX_disconnectViewerControl(_imageViewerControl16, _audioPlayerControl16);

                                        LANSAVEX_GUI_panel16.Controls.Clear();
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Change the tooltip of the alarm button when the selected MUX is alarmed
            /// </summary>
            /// <param name="name">Text appended to the alarm tooltip</param>
            private void LANSAVEX_ChangeToolTipAlarmButton(String name)
            {
                // All three conditions must hold: the selected MUX is flagged as alarmed, the
                // connection reports an alarm, and muxAlarmed equals 1. In any other case the call
                // does nothing, so every tooltip update made during camera selection is silent
                // outside that alarm state.
                if(lansavex_ConfigurationEX.isMUXSelectedAlarmed)
                    if (lansavex_DataConnection.isAlarmed)
                        if (lansavex_DataConnection.muxAlarmed == 1)
                            LANSAVEX_GUI_toolTip.SetToolTip(LANSAVEX_GUI_Button_Alarmed, _MuxAlarmed + name);
            }

            /// <summary>
            /// Find all cameras of a recorder, searching folders recursively
            /// </summary>
            /// <param name="items">Item list to search </param>
            /// <param name="recorderGuid">ObjectId of the parent recorder</param>
            /// <param name="result">Cameras found, by ObjectId</param>
            private static void MILESTONE_FindAllCameras(List<Item> items, Guid recorderGuid, Dictionary<Guid, Item> result)
            {
                // Works as a depth-first walk over the caller's list. result is the caller's
                // accumulator and is filled in place, so one dictionary can collect across several
                // calls. An empty items list adds nothing.
                foreach (Item item in items)
                {
                    // Only a leaf item counts: it must not be a folder, its Kind must be Camera,
                    // and its ParentId must equal recorderGuid. A camera of another recorder is
                    // skipped and not descended into, because it is not a folder.
                    if (item.FQID.Kind == Kind.Camera && item.FQID.ParentId == recorderGuid && item.FQID.FolderType == FolderType.No)
                    {
                        // The first item found for an ObjectId is kept. For example, a camera
                        // listed under two folders of the same recorder is stored once, as its
                        // first occurrence in walk order.
                        if (!result.ContainsKey(item.FQID.ObjectId))
                            result[item.FQID.ObjectId] = item;
                    }
                    else if (item.FQID.FolderType != FolderType.No)
                    {
                        // Any folder item is searched through GetChildren, whatever its Kind or
                        // parent, so cameras nested at any depth are reached. A folder item itself
                        // is never added.
                        MILESTONE_FindAllCameras(item.GetChildren(), recorderGuid, result);
                    }
                }
            }

            /// <summary>
            /// Find all microphones of a recorder, searching folders recursively
            /// </summary>
            /// <param name="items">Item list to search </param>
            /// <param name="recorderGuid">ObjectId of the parent recorder</param>
            /// <param name="result">Microphones found, by ObjectId</param>
            private static void MILESTONE_FindAllMicrophone(List<Item> items, Guid recorderGuid, Dictionary<Guid, Item> result)
            {
                // Same walk as MILESTONE_FindAllCameras, but it matches Kind.Microphone. It fills
                // the caller's dictionary in place and adds nothing for an empty list.
                foreach (Item item in items)
                {
                    // Only non-folder microphones whose ParentId equals recorderGuid are
                    // collected. A microphone of another recorder is neither stored nor descended
                    // into.
                    if (item.FQID.Kind == Kind.Microphone && item.FQID.ParentId == recorderGuid && item.FQID.FolderType == FolderType.No)
                    {
                        // Duplicates by ObjectId keep their first occurrence. Later copies found
                        // in other folders leave the stored item unchanged.
                        if (!result.ContainsKey(item.FQID.ObjectId))
                            result[item.FQID.ObjectId] = item;
                    }
                    else if (item.FQID.FolderType != FolderType.No)
                    {
                        // Folders are descended recursively through GetChildren, so microphones
                        // under nested groups are found. The folder items themselves are never
                        // stored.
                        MILESTONE_FindAllMicrophone(item.GetChildren(), recorderGuid, result);
                    }
                }
            }



        
        #endregion
        
      
    }
}
