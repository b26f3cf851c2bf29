/*
 * Assigns cameras to the views of a multi-view layout and tracks which view, viewer and audio
 * control the form's buttons act on. A click on a viewer or its panel sets the selected viewer,
 * the selected audio control and lansavex_ConfigurationEX.viewSelected, then redraws the layout
 * highlight. LANSAVEX_selection_Camera_ByDialog opens a camera picker for one view. On OK in
 * alarmed mode it only saves the camera number through LANSAVEX_saveChangeCamera. Otherwise it
 * rebuilds that view's viewer, attaches the camera's microphone through LANSAVEX_getMicrophone,
 * connects, and then saves the number. The methods share muxSelected, viewSelected, the map
 * arrays, _audioSelected, _viewerSelected and the isInitSavePositionChangeCamera flag read by
 * SaveSizeForm.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using VideoOS.Platform;
using VideoOS.Platform.Client;
using VideoOS.Platform.UI;
using System.Net.Sockets;
using System.Drawing.Imaging;

using Drawing = System.Drawing;
using VideoOS.Platform.SDK;

using System.Data.SqlClient;
using VideoOS.Platform.Messaging;

namespace LANSAVEX
{
    public partial class MainForm : Form
    {
        #region Functions

        #region LANSAVEX_GUI_ChangeImage
        /// <summary>
        /// Records the chosen camera number for the view being edited in the layout selected by
        /// muxSelected. Layout 1 holds a single value in map1; layouts 2 to 4 hold one entry per
        /// view, indexed by viewSelected - 1, so viewSelected must be 1-based and inside the array
        /// (view 3 writes index 2). Any muxSelected other than 1 to 4 stores nothing.
        /// </summary>
        private void LANSAVEX_saveChangeCamera(int newID)
        {

            // The map entry is always written before any redraw, so the select routine called
            // below already sees the new camera number.
            switch (lansavex_ConfigurationEX.muxSelected)
            {
                case 1:
                    // Layout 1 ignores viewSelected, so the new number replaces the single stored
                    // value whichever view was clicked.
                    lansavex_ConfigurationEX.map1 = newID;
                    // In alarmed mode, re-running the layout's select routine is what redraws the
                    // views from the updated map.
                    if (lansavex_ConfigurationEX.isMUXSelectedAlarmed == true)
                    {
                        LANSAVEX_MUX1_select();
                    }
                    break;
                case 2:
                    // An out-of-range view index here throws IndexOutOfRangeException.
                    int idx = lansavex_ConfigurationEX.viewSelected - 1;
                    // Example: viewSelected 2 with newID 7 sets map2[1] to 7 and leaves the other
                    // entries as they were.
                    lansavex_ConfigurationEX.map2[idx] = newID;

                    // Outside alarmed mode nothing is redrawn here. In the picker's non-alarmed
                    // path the new viewer is already connected in its panel before this method
                    // runs.
                    if (lansavex_ConfigurationEX.isMUXSelectedAlarmed == true)
                    {
                        LANSAVEX_MUX2_select();
                    }
                    break;
                // Layouts 3 and 4 repeat the layout 2 steps, each with its own array and its own
                // select routine.
                case 3:
                    int idx3 = lansavex_ConfigurationEX.viewSelected - 1;
                    lansavex_ConfigurationEX.map3[idx3] = newID;

                    if (lansavex_ConfigurationEX.isMUXSelectedAlarmed == true)
                    {
                        LANSAVEX_MUX3_select();
                    }
                    break;
                case 4:
                    int idx4 = lansavex_ConfigurationEX.viewSelected - 1;
                    // Example: viewSelected 4 writes map4[3], the fourth entry.
                    lansavex_ConfigurationEX.map4[idx4] = newID;

                    if (lansavex_ConfigurationEX.isMUXSelectedAlarmed == true)
                    {
                        LANSAVEX_MUX4_select();
                    }
                    break;
            }
        }
        /// <summary>
        /// Makes the given audio control the one the audio button acts on. The button is usable
        /// only while that control is connected and has a microphone. Image 1 shows the silent
        /// state (muted or volume 0), image 0 the audible state.
        /// </summary>
        private void setAudioSelected(AudioPlayerControl _AudioPlayerControl)
        {

            // The field is assigned before the null check, so passing null clears the previous
            // selection as well as disabling the button.
            _audioSelected = _AudioPlayerControl;

            // A null control leaves the button disabled and skips every state check below.
            if (_audioSelected == null)
            {
                GUI_buttonAudio.Enabled = false;
                return;
            }
            // A control that is not connected disables the button, whatever its microphone, volume
            // or mute state.
            if (_audioSelected.ConnectionState == AudioPlayerControl.ConnectionStateEnum.Connected)
            {
                if (_audioSelected.MicrophoneFQID != null)
                {
                    GUI_buttonAudio.Enabled = true;

                    // Volume 0 counts as silent even when Mute is false. Example: volume 0 with
                    // Mute false still selects the mute image.
                    if (_audioSelected.Volume == 0 || _audioSelected.Mute == true)
                    {
                        GUI_buttonAudio.ImageIndex = (int)LANSAVEX_enum_ImageVolume.mute;
                    }
                    else
                    {
                        GUI_buttonAudio.ImageIndex = (int)LANSAVEX_enum_ImageVolume.volume;

                    }
                }
                else
                {
                    // With no microphone linked, the mute flag is cleared so it does not carry
                    // over as a stale state.
                    _audioSelected.Mute = false;
                    // Unlike the connected case, the image index is left unchanged here. Only the
                    // enabled state changes.
                    GUI_buttonAudio.Enabled = false;
                }
            }
            else
            {
                // The mute flag is not touched for a disconnected control. Only the button is
                // disabled.
                GUI_buttonAudio.Enabled = false;
            }

        }
        /// <summary>
        /// Stores the viewer that quality changes apply to and updates the quality button label.
        /// qualityVideo 0 to 4 map to Full, Super, High, Medium and Low. Any other value also shows
        /// "Medium", the same label as 3.
        /// </summary>
        private void setViewerSelected(ImageViewerControl _ImageViewerControl)
        {

            // The viewer itself is not changed here. The label comes from the form-wide
            // qualityVideo field, not from the viewer.
            _viewerSelected = _ImageViewerControl;
            // qualityVideo is one value for the whole form, so selecting any viewer shows the same
            // label.
            switch (qualityVideo)
            {
                case 0:
                    GUI_buttonQuality.Text = "Full";
                    break;
                case 1:
                    GUI_buttonQuality.Text = "Super";
                    break;
                case 2:
                    GUI_buttonQuality.Text = "High";
                    break;
                case 3:
                    GUI_buttonQuality.Text = "Medium";
                    break;
                case 4:
                    GUI_buttonQuality.Text = "Low";
                    break;
                default:
                    GUI_buttonQuality.Text = "Medium";
                    break;
            }

        }
        /// <summary>
        /// Attaches the camera's related microphone to the given audio control and panel. The
        /// control starts muted and becomes the selected audio control. Every non-microphone
        /// related item disables the audio
        /// button. The last item in the list therefore decides the final button state. The return
        /// value is always null.
        /// </summary>
        private Item LANSAVEX_getMicrophone(Item Camera, AudioPlayerControl _audioPlayerControl, Panel LANSAVEX_GUI_Panel)
        {
            // When GetRelated returns null, the loop is skipped and the audio button keeps
            // whatever state it had before the call.
            List<Item> relatedItems = Camera.GetRelated();
            if (relatedItems != null)
            {
                foreach (Item item in relatedItems)
                {
                    // Example: related items [microphone, speaker] first connect the microphone
                    // and enable the button, then the speaker disables it again, even though the
                    // audio control stays connected and muted.
                    if (item.FQID.Kind == Kind.Microphone)
                    {
                        // A connected control is disconnected first so it can be pointed at the
                        // new microphone and reconnected.
                        if (_audioPlayerControl.ConnectionState == AudioPlayerControl.ConnectionStateEnum.Connected)
                        {
                            _audioPlayerControl.Disconnect();
                        }
                        // Both callers cleared the panel and added the new viewer just before
                        // this, so the audio control ends up after the viewer in the panel's
                        // control list.
                        LANSAVEX_GUI_Panel.Controls.Add(_audioPlayerControl);

                        // The microphone FQID is assigned before Initialize and Connect, the same
                        // order the picker method uses for the camera viewer.
                        _audioPlayerControl.MicrophoneFQID = item.FQID;
                        _audioPlayerControl.Initialize();
                        _audioPlayerControl.Connect();
                        // The environment mode must already be set by the caller, because it
                        // decides between live audio and playback audio here.
                        if (EnvironmentManager.Instance.Mode == Mode.ClientLive)
                        {
                            _audioPlayerControl.StartLive();
                        }
                        else
                        {
                            _audioPlayerControl.StartBrowse();
                        }
                        // Audio starts muted. Button image 1 matches that muted state.
                        _audioPlayerControl.Mute = true;

                        // The selection and button are set directly here. The picker method later
                        // calls setAudioSelected, which re-evaluates them from the control's
                        // connection state and microphone.
                        _audioSelected = _audioPlayerControl;
                        GUI_buttonAudio.Enabled = true;
                        GUI_buttonAudio.ImageIndex = (int)LANSAVEX_enum_ImageVolume.mute;

                    }
                    else
                    {
                        // A camera whose only related items are not microphones ends with the
                        // button disabled and the audio control not reattached or reconnected.
                        GUI_buttonAudio.Enabled = false;
                    }
                }
            }

            // The picker method discards this result at both of its calls.
            return null;

        }

        #endregion

        #region LANSAVEX_selection_Camera_ByDialog

        /// <summary>
        /// Copies the picker window's bounds into the settings while it moves, resizes or closes.
        /// Two flags must both be true: the save-position option, and the flag that is set only
        /// while the picker dialog is being shown. This stops the initial placement from
        /// overwriting the stored values.
        /// </summary>
        private void SaveSizeForm(object sender, EventArgs e)
        {
            // The cast to Form holds because this handler is attached only to the picker form
            // created in LANSAVEX_selection_Camera_ByDialog.
            if (lansavex_DataConnection.savePosition == true && isInitSavePositionChangeCamera == true)
            {
                // Bounds are stored as text. The picker method parses Left, Top, Width and Height
                // back on its next call.
                XMLInterface.objSettings.strCameraSelecterLeft = ((Form)sender).Left.ToString();
                XMLInterface.objSettings.strCameraSelecterTop = ((Form)sender).Top.ToString();
                XMLInterface.objSettings.strCameraSelecterRight = ((Form)sender).Right.ToString();
                XMLInterface.objSettings.strCameraSelecterBottom = ((Form)sender).Bottom.ToString();
                XMLInterface.objSettings.strCameraSelecterWidh = ((Form)sender).Width.ToString();
                XMLInterface.objSettings.strCameraSelecterHeight = ((Form)sender).Height.ToString();

            }
        }
        /// <summary>
        /// Opens the camera picker for view _IDcamera (1 to 16, anything else falls back to view 1)
        /// and shows the chosen camera in that view. In alarmed mode only the mapping is saved and
        /// the layout redraws itself. Otherwise the view's viewer is replaced by a new one.
        /// </summary>
        private void LANSAVEX_selection_Camera_ByDialog(int _IDcamera)
        {
            ItemPickerForm itemPicker1;
            ImageViewerControl _imageViewerControl;
            // Starting from _audioSelected gives the variable a value on the cancel path, where no
            // switch case runs before the final setAudioSelected call.
            AudioPlayerControl _audioPlayerControl = _audioSelected;
            // The panel is assigned only in the non-alarmed branch, where every switch case,
            // including default, sets it before use.
            Panel LANSAVEX_GUI_Panel;

            // A new picker is created on every call, so the Move, Resize and FormClosing handlers
            // below are attached once to each dialog and never pile up.
            itemPicker1 = new ItemPickerForm();

            // The view is marked as selected before the dialog opens, so the highlight changes
            // even if the dialog is cancelled.
            lansavex_ConfigurationEX.viewSelected = _IDcamera;
            LANSAVEX_GUI_ChangeImagesMUX(lansavex_ConfigurationEX.muxSelected);

            // The same handler serves Move, Resize and FormClosing. FormClosingEventHandler
            // accepts it because FormClosingEventArgs derives from EventArgs.
            itemPicker1.Move += new System.EventHandler(SaveSizeForm);
            itemPicker1.Resize += new System.EventHandler(SaveSizeForm);
            itemPicker1.FormClosing += new System.Windows.Forms.FormClosingEventHandler(SaveSizeForm);

            // Only cameras are offered, so SelectedItem is a camera item whose FQID can feed a
            // viewer and whose related items can include a microphone.
            itemPicker1.KindFilter = Kind.Camera;
            itemPicker1.AutoAccept = true;
            itemPicker1.Text = "LANSAVEX-Milestone";
            itemPicker1.Icon = Icon;
            // Stored bounds are read only when the save-position option is on. Otherwise the
            // picker opens centred on this form and no settings are parsed.
            if (lansavex_DataConnection.savePosition == true)
            {
                // Manual start position is needed, otherwise WinForms ignores the Location set
                // below when the dialog is shown.
                itemPicker1.StartPosition = FormStartPosition.Manual;
                // The stored strings are parsed with Convert.ToInt16. A null string gives 0,
                // non-numeric text throws FormatException, and values outside -32768 to 32767
                // throw OverflowException.
                Drawing.Point formLocation = new Drawing.Point(Convert.ToInt16(XMLInterface.objSettings.strCameraSelecterLeft), Convert.ToInt16(XMLInterface.objSettings.strCameraSelecterTop));
                itemPicker1.Location = formLocation;
                // Width and Height use the same Int16 parsing as the location, with the same
                // exceptions for empty or out-of-range text.
                itemPicker1.Width = Convert.ToInt16(XMLInterface.objSettings.strCameraSelecterWidh);
                itemPicker1.Height = Convert.ToInt16(XMLInterface.objSettings.strCameraSelecterHeight);
                itemPicker1.WindowState = FormWindowState.Normal;
            }
            else
            {
                itemPicker1.StartPosition = FormStartPosition.CenterParent;
            }
            // The flag is set only after the stored bounds are applied. Setting Location and size
            // above would otherwise trigger SaveSizeForm and write the values straight back.
            isInitSavePositionChangeCamera = true;



            // Init runs after every property, including KindFilter, has been set.
            itemPicker1.Init();
            // A cancelled dialog skips all changes but still runs the reset at the end.
            if (itemPicker1.ShowDialog() == DialogResult.OK)
            {
                // _selectItem1 is a form field, so the chosen camera item remains available after
                // this method returns.
                _selectItem1 = itemPicker1.SelectedItem;

                if (lansavex_ConfigurationEX.isMUXSelectedAlarmed == true)
                {
                    int idx;

                    // The camera's GUID is turned into a list index, and the +1 makes it the
                    // 1-based camera number stored in the map. For example, an index of 0 is saved
                    // as 1.
                    idx = LANSAVEX_getIDfromGUID(_selectItem1.FQID.ObjectId.ToString());

                    LANSAVEX_saveChangeCamera(idx + 1);
                    // Returning here skips the reset at the end of the method, so it is done here.
                    isInitSavePositionChangeCamera = false;
                    return;

                }
                else
                {
                    // Each case disconnects view N's old viewer and audio control, creates a fresh
                    // viewer for slot N and wires its click handler. It then points the three
                    // locals at view N's viewer, audio control and panel. Only the viewer is
                    // recreated; the audio control object is reused.
                    switch (_IDcamera)
                    {
                        case 1:
                            // The old viewer and audio control are disconnected before a new
                            // viewer is generated. The new viewer gets the click handler that
                            // selects this same view.
                            LANSAVEX_disconnectViewerControl(_imageViewerControl1, _audioPlayerControl1);
                            // The new viewer is stored in the field first, so the view's click
                            // handlers and later code refer to the fresh control rather than the
                            // disconnected one.
                            _imageViewerControl1 = ClientControl.Instance.GenerateImageViewerControl();
                            _imageViewerControl1.Dock = DockStyle.Fill;
                            // Each fresh viewer receives exactly one click handler, so clicks on
                            // it are not handled twice.
                            _imageViewerControl1.ClickEvent += new System.EventHandler(this.LANSAVEX_Event_imageViewerControl_1_ClickEvent);

                            _imageViewerControl = _imageViewerControl1;
                            _audioPlayerControl = _audioPlayerControl1;
                            LANSAVEX_GUI_Panel = LANSAVEX_GUI_panel1;

                            break;

                        case 2:
                            // Example: choosing view 2 rebuilds _imageViewerControl2 and uses
                            // _audioPlayerControl2 and LANSAVEX_GUI_panel2.
                            LANSAVEX_disconnectViewerControl(_imageViewerControl2, _audioPlayerControl2);
                            _imageViewerControl2 = ClientControl.Instance.GenerateImageViewerControl();
                            _imageViewerControl2.Dock = DockStyle.Fill;
                            _imageViewerControl2.ClickEvent += new System.EventHandler(this.LANSAVEX_Event_imageViewerControl_2_ClickEvent);

                            _imageViewerControl = _imageViewerControl2;
                            _audioPlayerControl = _audioPlayerControl2;
                            LANSAVEX_GUI_Panel = LANSAVEX_GUI_panel2;

                            break;

                        case 3:
                            LANSAVEX_disconnectViewerControl(_imageViewerControl3, _audioPlayerControl3);
                            _imageViewerControl3 = ClientControl.Instance.GenerateImageViewerControl();
                            _imageViewerControl3.Dock = DockStyle.Fill;
                            _imageViewerControl3.ClickEvent += new System.EventHandler(this.LANSAVEX_Event_imageViewerControl_3_ClickEvent);

                            _imageViewerControl = _imageViewerControl3;
                            _audioPlayerControl = _audioPlayerControl3;
                            LANSAVEX_GUI_Panel = LANSAVEX_GUI_panel3;

                            break;

                        case 4:
                            LANSAVEX_disconnectViewerControl(_imageViewerControl4, _audioPlayerControl4);

                            _imageViewerControl4 = ClientControl.Instance.GenerateImageViewerControl();
                            _imageViewerControl4.Dock = DockStyle.Fill;
                            _imageViewerControl4.ClickEvent += new System.EventHandler(this.LANSAVEX_Event_imageViewerControl_4_ClickEvent);

                            _imageViewerControl = _imageViewerControl4;
                            _audioPlayerControl = _audioPlayerControl4;
                            LANSAVEX_GUI_Panel = LANSAVEX_GUI_panel4;

                            break;

                        case 5:
                            // Views 5 to 16 follow the same pattern, each with its own numbered
                            // fields, handler and panel.
                            LANSAVEX_disconnectViewerControl(_imageViewerControl5, _audioPlayerControl5);
                            _imageViewerControl5 = ClientControl.Instance.GenerateImageViewerControl();
                            _imageViewerControl5.Dock = DockStyle.Fill;
                            _imageViewerControl5.ClickEvent += new System.EventHandler(this.LANSAVEX_Event_imageViewerControl_5_ClickEvent);

                            _imageViewerControl = _imageViewerControl5;
                            _audioPlayerControl = _audioPlayerControl5;
                            LANSAVEX_GUI_Panel = LANSAVEX_GUI_panel5;

                            break;

                        case 6:
                            LANSAVEX_disconnectViewerControl(_imageViewerControl6, _audioPlayerControl6);
                            _imageViewerControl6 = ClientControl.Instance.GenerateImageViewerControl();
                            _imageViewerControl6.Dock = DockStyle.Fill;
                            _imageViewerControl6.ClickEvent += new System.EventHandler(this.LANSAVEX_Event_imageViewerControl_6_ClickEvent);

                            _imageViewerControl = _imageViewerControl6;
                            _audioPlayerControl = _audioPlayerControl6;
                            LANSAVEX_GUI_Panel = LANSAVEX_GUI_panel6;

                            break;

                        case 7:
                            LANSAVEX_disconnectViewerControl(_imageViewerControl7, _audioPlayerControl7);
                            _imageViewerControl7 = ClientControl.Instance.GenerateImageViewerControl();
                            _imageViewerControl7.Dock = DockStyle.Fill;
                            _imageViewerControl7.ClickEvent += new System.EventHandler(this.LANSAVEX_Event_imageViewerControl_7_ClickEvent);

                            _imageViewerControl = _imageViewerControl7;
                            _audioPlayerControl = _audioPlayerControl7;
                            LANSAVEX_GUI_Panel = LANSAVEX_GUI_panel7;
                            break;

                        case 8:
                            LANSAVEX_disconnectViewerControl(_imageViewerControl8, _audioPlayerControl8);
                            _imageViewerControl8 = ClientControl.Instance.GenerateImageViewerControl();
                            _imageViewerControl8.Dock = DockStyle.Fill;
                            _imageViewerControl8.ClickEvent += new System.EventHandler(this.LANSAVEX_Event_imageViewerControl_8_ClickEvent);

                            _imageViewerControl = _imageViewerControl8;
                            _audioPlayerControl = _audioPlayerControl8;
                            LANSAVEX_GUI_Panel = LANSAVEX_GUI_panel8;

                            break;

                        case 9:
                            LANSAVEX_disconnectViewerControl(_imageViewerControl9, _audioPlayerControl9);
                            _imageViewerControl9 = ClientControl.Instance.GenerateImageViewerControl();
                            _imageViewerControl9.Dock = DockStyle.Fill;
                            _imageViewerControl9.ClickEvent += new System.EventHandler(this.LANSAVEX_Event_imageViewerControl_9_ClickEvent);

                            _imageViewerControl = _imageViewerControl9;
                            _audioPlayerControl = _audioPlayerControl9;
                            LANSAVEX_GUI_Panel = LANSAVEX_GUI_panel9;

                            break;

                        case 10:
                            LANSAVEX_disconnectViewerControl(_imageViewerControl10, _audioPlayerControl10);
                            _imageViewerControl10 = ClientControl.Instance.GenerateImageViewerControl();
                            _imageViewerControl10.Dock = DockStyle.Fill;
                            _imageViewerControl10.ClickEvent += new System.EventHandler(this.LANSAVEX_Event_imageViewerControl_10_ClickEvent);

                            _imageViewerControl = _imageViewerControl10;
                            _audioPlayerControl = _audioPlayerControl10;
                            LANSAVEX_GUI_Panel = LANSAVEX_GUI_panel10;

                            break;

                        case 11:
                            LANSAVEX_disconnectViewerControl(_imageViewerControl11, _audioPlayerControl11);
                            _imageViewerControl11 = ClientControl.Instance.GenerateImageViewerControl();
                            _imageViewerControl11.Dock = DockStyle.Fill;
                            _imageViewerControl11.ClickEvent += new System.EventHandler(this.LANSAVEX_Event_imageViewerControl_11_ClickEvent);

                            _imageViewerControl = _imageViewerControl11;
                            _audioPlayerControl = _audioPlayerControl11;
                            LANSAVEX_GUI_Panel = LANSAVEX_GUI_panel11;

                            break;

                        case 12:
                            LANSAVEX_disconnectViewerControl(_imageViewerControl12, _audioPlayerControl12);
                            _imageViewerControl12 = ClientControl.Instance.GenerateImageViewerControl();
                            _imageViewerControl12.Dock = DockStyle.Fill;
                            _imageViewerControl12.ClickEvent += new System.EventHandler(this.LANSAVEX_Event_imageViewerControl_12_ClickEvent);

                            _imageViewerControl = _imageViewerControl12;
                            _audioPlayerControl = _audioPlayerControl12;
                            LANSAVEX_GUI_Panel = LANSAVEX_GUI_panel12;

                            break;

                        case 13:
                            LANSAVEX_disconnectViewerControl(_imageViewerControl13, _audioPlayerControl13);
                            _imageViewerControl13 = ClientControl.Instance.GenerateImageViewerControl();
                            _imageViewerControl13.Dock = DockStyle.Fill;
                            _imageViewerControl13.ClickEvent += new System.EventHandler(this.LANSAVEX_Event_imageViewerControl_13_ClickEvent);

                            _imageViewerControl = _imageViewerControl13;
                            _audioPlayerControl = _audioPlayerControl13;
                            LANSAVEX_GUI_Panel = LANSAVEX_GUI_panel13;

                            break;

                        case 14:
                            LANSAVEX_disconnectViewerControl(_imageViewerControl14, _audioPlayerControl14);
                            _imageViewerControl14 = ClientControl.Instance.GenerateImageViewerControl();
                            _imageViewerControl14.Dock = DockStyle.Fill;
                            _imageViewerControl14.ClickEvent += new System.EventHandler(this.LANSAVEX_Event_imageViewerControl_14_ClickEvent);

                            _imageViewerControl = _imageViewerControl14;
                            _audioPlayerControl = _audioPlayerControl14;
                            LANSAVEX_GUI_Panel = LANSAVEX_GUI_panel14;

                            break;

                        case 15:
                            {
                                // The braces around cases 15 and 16 only scope the statements. The
                                // steps match the other cases.
                                LANSAVEX_disconnectViewerControl(_imageViewerControl15, _audioPlayerControl15);
                                _imageViewerControl15 = ClientControl.Instance.GenerateImageViewerControl();
                                _imageViewerControl15.Dock = DockStyle.Fill;
                                _imageViewerControl15.ClickEvent += new System.EventHandler(this.LANSAVEX_Event_imageViewerControl_15_ClickEvent);

                                _imageViewerControl = _imageViewerControl15;
                                _audioPlayerControl = _audioPlayerControl15;
                                LANSAVEX_GUI_Panel = LANSAVEX_GUI_panel15;

                                break;
                            }
                        case 16:
                            {
                                LANSAVEX_disconnectViewerControl(_imageViewerControl16, _audioPlayerControl16);
                                _imageViewerControl16 = ClientControl.Instance.GenerateImageViewerControl();
                                _imageViewerControl16.Dock = DockStyle.Fill;
                                _imageViewerControl16.ClickEvent += new System.EventHandler(this.LANSAVEX_Event_imageViewerControl_16_ClickEvent);



                                _imageViewerControl = _imageViewerControl16;
                                _audioPlayerControl = _audioPlayerControl16;
                                LANSAVEX_GUI_Panel = LANSAVEX_GUI_panel16;

                                break;
                            }
                        // Out-of-range view numbers reuse view 1's controls and panel.
                        default:
                            // viewSelected still holds the out-of-range number set before the
                            // dialog opened, even though the viewer is placed in view 1.
                            LANSAVEX_disconnectViewerControl(_imageViewerControl1, _audioPlayerControl1);
                            _imageViewerControl1 = ClientControl.Instance.GenerateImageViewerControl();
                            _imageViewerControl1.Dock = DockStyle.Fill;
                            _imageViewerControl1.ClickEvent += new System.EventHandler(this.LANSAVEX_Event_imageViewerControl_1_ClickEvent);

                            _imageViewerControl = _imageViewerControl1;
                            _audioPlayerControl = _audioPlayerControl1;
                            LANSAVEX_GUI_Panel = LANSAVEX_GUI_panel1;

                            break;


                    }
                    // A positive PreviousSec means recent playback instead of live.
                    if (lansavex_DataConnection.PreviousSec > 0)
                    {
                        // Playback is chosen before the microphone is attached, because
                        // LANSAVEX_getMicrophone reads the environment mode to pick StartBrowse.
                        PlayBackMode();
                        // The panel is cleared, then the new viewer is added, then the audio
                        // control. Each panel therefore holds only the current view's controls.
                        LANSAVEX_GUI_Panel.Controls.Clear();
                        // Clearing first removes the disconnected viewer and audio control, so the
                        // panel never holds two viewers.
                        LANSAVEX_GUI_Panel.Controls.Add(_imageViewerControl);
                        // The mode is already set by PlayBackMode, so the microphone starts in
                        // browse mode.
                        LANSAVEX_getMicrophone(_selectItem1, _audioPlayerControl, LANSAVEX_GUI_Panel);

                        // CameraFQID must be set before Initialize and Connect.
                        _imageViewerControl.CameraFQID = _selectItem1.FQID;
                        // The header and digital zoom copy the check boxes' state at the moment of
                        // selection. Later changes to the check boxes are not applied to this
                        // viewer by this method.
                        _imageViewerControl.EnableVisibleHeader = checkBoxHeader.Checked;
                        // Mouse PTZ handling is turned on for every viewer created here, whatever
                        // the camera.
                        _imageViewerControl.EnableMousePtzEmbeddedHandler = true;
                        _imageViewerControl.Initialize();
                        _imageViewerControl.Connect();
                        // Only the new viewer is marked selected. This method does not clear
                        // Selected on the other views' viewers.
                        _imageViewerControl.Selected = true;
                        this.setViewerSelected(_imageViewerControl);
                        // Digital zoom is set after Connect, while the header flag is set before
                        // Initialize.
                        _imageViewerControl.EnableDigitalZoom = checkBoxDigitalZoom.Checked;
                        // Quality is applied after Connect, on the viewer that was just set as
                        // selected.
                        LANSAVEX_setQualityVideo(_imageViewerControl);
                        // The mapping is saved last, after the viewer is live.
                        // isMUXSelectedAlarmed is false on this branch, so
                        // LANSAVEX_saveChangeCamera only writes the map and does not redraw.
                        int idx;

                        idx = LANSAVEX_getIDfromGUID(_selectItem1.FQID.ObjectId.ToString());

                        LANSAVEX_saveChangeCamera(idx + 1);
                    }
                    else
                    {
                        // Live mode is set before LANSAVEX_getMicrophone, which reads it to choose
                        // StartLive.
                        EnvironmentManager.Instance.Mode = Mode.ClientLive;
                        // The live branch repeats the playback branch step by step. The only
                        // difference is that it sets ClientLive directly instead of calling
                        // PlayBackMode.
                        LANSAVEX_GUI_Panel.Controls.Clear();
                        LANSAVEX_GUI_Panel.Controls.Add(_imageViewerControl);
                        LANSAVEX_getMicrophone(_selectItem1, _audioPlayerControl, LANSAVEX_GUI_Panel);

                        // As in the playback branch, CameraFQID is set before Initialize and
                        // Connect.
                        _imageViewerControl.CameraFQID = _selectItem1.FQID;
                        _imageViewerControl.EnableVisibleHeader = checkBoxHeader.Checked;
                        _imageViewerControl.EnableMousePtzEmbeddedHandler = true;
                        _imageViewerControl.Initialize();
                        _imageViewerControl.Connect();
                        _imageViewerControl.Selected = true;
                        this.setViewerSelected(_imageViewerControl);
                        _imageViewerControl.EnableDigitalZoom = checkBoxDigitalZoom.Checked;
                        // Quality is applied after Connect, on the viewer just stored as selected.
                        LANSAVEX_setQualityVideo(_imageViewerControl);
                        int idx;


                        // Example: a camera at list index 2 is stored as camera 3 in the current
                        // layout's map entry for viewSelected.
                        idx = LANSAVEX_getIDfromGUID(_selectItem1.FQID.ObjectId.ToString());

                        LANSAVEX_saveChangeCamera(idx + 1);
                    }
                }

            }
            // The flag is cleared so that later Move or Resize events on other forms cannot store
            // bounds.
            isInitSavePositionChangeCamera = false;
            // After the dialog, the audio button follows the edited view's audio control, or after a
            // cancel the one selected before.
            setAudioSelected(_audioPlayerControl);
        }
        #endregion

        #endregion
        #region EVENT - ImageViewerControl_ClickEvent
        /// <summary>
        /// Clicking a viewer selects its view, its audio and the layout highlight. The matching
        /// panel MouseDown handler does the same for clicks on the panel itself, for example when
        /// the panel has no viewer.
        /// </summary>
        private void LANSAVEX_Event_imageViewerControl_1_ClickEvent(object sender, EventArgs e)
        {
            // viewSelected is set before LANSAVEX_GUI_ChangeImagesMUX runs, the same order the
            // picker method uses before opening its dialog.
            setViewerSelected(_imageViewerControl1);
            setAudioSelected(_audioPlayerControl1);
            lansavex_ConfigurationEX.viewSelected = 1;
            LANSAVEX_GUI_ChangeImagesMUX(lansavex_ConfigurationEX.muxSelected);
        }
        /// <summary>
        /// If _audioPlayerControl1 is null, setAudioSelected only disables the audio button, so a
        /// click on an empty panel still selects the view.
        /// </summary>
        private void LANSAVEX_GUI_panel1_MouseDown(object sender, MouseEventArgs e)
        {
            setViewerSelected(_imageViewerControl1);
            setAudioSelected(_audioPlayerControl1);
            lansavex_ConfigurationEX.viewSelected = 1;
            LANSAVEX_GUI_ChangeImagesMUX(lansavex_ConfigurationEX.muxSelected);
        }
        /// <summary>
        /// View 2 repeats the view 1 steps with its own viewer, audio control and number.
        /// </summary>
        private void LANSAVEX_Event_imageViewerControl_2_ClickEvent(object sender, EventArgs e)
        {
            setViewerSelected(_imageViewerControl2);
            setAudioSelected(_audioPlayerControl2);
            lansavex_ConfigurationEX.viewSelected = 2;
            LANSAVEX_GUI_ChangeImagesMUX(lansavex_ConfigurationEX.muxSelected);
        }
        /// <summary>
        /// The panel handler and the viewer handler for the same view set identical state, so
        /// either click gives the same selection.
        /// </summary>
        private void LANSAVEX_GUI_panel2_MouseDown(object sender, MouseEventArgs e)
        {
            setViewerSelected(_imageViewerControl2);
            setAudioSelected(_audioPlayerControl2);
            lansavex_ConfigurationEX.viewSelected = 2;
            LANSAVEX_GUI_ChangeImagesMUX(lansavex_ConfigurationEX.muxSelected);
        }



        /// <summary>
        /// Views 3 to 16 follow the same viewer-then-audio-then-view-number order.
        /// </summary>
        private void LANSAVEX_Event_imageViewerControl_3_ClickEvent(object sender, EventArgs e)
        {
            setViewerSelected(_imageViewerControl3);
            setAudioSelected(_audioPlayerControl3);
            lansavex_ConfigurationEX.viewSelected = 3;
            LANSAVEX_GUI_ChangeImagesMUX(lansavex_ConfigurationEX.muxSelected);
        }

        private void LANSAVEX_GUI_panel3_MouseDown(object sender, MouseEventArgs e)
        {
            setViewerSelected(_imageViewerControl3);
            setAudioSelected(_audioPlayerControl3);
            lansavex_ConfigurationEX.viewSelected = 3;
            LANSAVEX_GUI_ChangeImagesMUX(lansavex_ConfigurationEX.muxSelected);
        }

        private void LANSAVEX_Event_imageViewerControl_4_ClickEvent(object sender, EventArgs e)
        {
            setViewerSelected(_imageViewerControl4);
            setAudioSelected(_audioPlayerControl4);
            lansavex_ConfigurationEX.viewSelected = 4;
            LANSAVEX_GUI_ChangeImagesMUX(lansavex_ConfigurationEX.muxSelected);
        }

        private void LANSAVEX_GUI_panel4_MouseDown(object sender, MouseEventArgs e)
        {
            setViewerSelected(_imageViewerControl4);
            setAudioSelected(_audioPlayerControl4);
            lansavex_ConfigurationEX.viewSelected = 4;
            LANSAVEX_GUI_ChangeImagesMUX(lansavex_ConfigurationEX.muxSelected);
        }

        /// <summary>
        /// Example: clicking view 5 sets viewSelected to 5, so a following alarmed-mode pick writes
        /// index 4 of map2, map3 or map4 when one of those layouts is active.
        /// </summary>
        private void LANSAVEX_Event_imageViewerControl_5_ClickEvent(object sender, EventArgs e)
        {
            setViewerSelected(_imageViewerControl5);
            setAudioSelected(_audioPlayerControl5);
            lansavex_ConfigurationEX.viewSelected = 5;
            LANSAVEX_GUI_ChangeImagesMUX(lansavex_ConfigurationEX.muxSelected);
        }

        private void LANSAVEX_GUI_panel5_MouseDown(object sender, MouseEventArgs e)
        {
            setViewerSelected(_imageViewerControl5);
            setAudioSelected(_audioPlayerControl5);
            lansavex_ConfigurationEX.viewSelected = 5;
            LANSAVEX_GUI_ChangeImagesMUX(lansavex_ConfigurationEX.muxSelected);
        }

        private void LANSAVEX_Event_imageViewerControl_6_ClickEvent(object sender, EventArgs e)
        {
            setViewerSelected(_imageViewerControl6);
            setAudioSelected(_audioPlayerControl6);
            lansavex_ConfigurationEX.viewSelected = 6;
            LANSAVEX_GUI_ChangeImagesMUX(lansavex_ConfigurationEX.muxSelected);
        }

        private void LANSAVEX_GUI_panel6_MouseDown(object sender, MouseEventArgs e)
        {
            setViewerSelected(_imageViewerControl6);
            setAudioSelected(_audioPlayerControl6);
            lansavex_ConfigurationEX.viewSelected = 6;
            LANSAVEX_GUI_ChangeImagesMUX(lansavex_ConfigurationEX.muxSelected);
        }

        /// <summary>
        /// A viewer rebuilt by the picker for view 7 gets this handler again, so selection keeps
        /// working after a camera change.
        /// </summary>
        private void LANSAVEX_Event_imageViewerControl_7_ClickEvent(object sender, EventArgs e)
        {
            setViewerSelected(_imageViewerControl7);
            setAudioSelected(_audioPlayerControl7);
            lansavex_ConfigurationEX.viewSelected = 7;
            LANSAVEX_GUI_ChangeImagesMUX(lansavex_ConfigurationEX.muxSelected);
        }

        private void LANSAVEX_GUI_panel7_MouseDown(object sender, MouseEventArgs e)
        {
            setViewerSelected(_imageViewerControl7);
            setAudioSelected(_audioPlayerControl7);
            lansavex_ConfigurationEX.viewSelected = 7;
            LANSAVEX_GUI_ChangeImagesMUX(lansavex_ConfigurationEX.muxSelected);
        }

        private void LANSAVEX_Event_imageViewerControl_8_ClickEvent(object sender, EventArgs e)
        {
            setViewerSelected(_imageViewerControl8);
            setAudioSelected(_audioPlayerControl8);
            lansavex_ConfigurationEX.viewSelected = 8;
            LANSAVEX_GUI_ChangeImagesMUX(lansavex_ConfigurationEX.muxSelected);
        }

        private void LANSAVEX_GUI_panel8_MouseDown(object sender, MouseEventArgs e)
        {
            setViewerSelected(_imageViewerControl8);
            setAudioSelected(_audioPlayerControl8);
            lansavex_ConfigurationEX.viewSelected = 8;
            LANSAVEX_GUI_ChangeImagesMUX(lansavex_ConfigurationEX.muxSelected);
        }

        private void LANSAVEX_Event_imageViewerControl_9_ClickEvent(object sender, EventArgs e)
        {
            setViewerSelected(_imageViewerControl9);
            setAudioSelected(_audioPlayerControl9);
            lansavex_ConfigurationEX.viewSelected = 9;
            LANSAVEX_GUI_ChangeImagesMUX(lansavex_ConfigurationEX.muxSelected);
        }

        private void LANSAVEX_GUI_panel9_MouseDown(object sender, MouseEventArgs e)
        {
            setViewerSelected(_imageViewerControl9);
            setAudioSelected(_audioPlayerControl9);
            lansavex_ConfigurationEX.viewSelected = 9;
            LANSAVEX_GUI_ChangeImagesMUX(lansavex_ConfigurationEX.muxSelected);
        }


        /// <summary>
        /// View numbers 10 and above are handled the same way. Only the numbered fields change.
        /// </summary>
        private void LANSAVEX_Event_imageViewerControl_10_ClickEvent(object sender, EventArgs e)
        {
            setViewerSelected(_imageViewerControl10);
            setAudioSelected(_audioPlayerControl10);
            lansavex_ConfigurationEX.viewSelected = 10;
            LANSAVEX_GUI_ChangeImagesMUX(lansavex_ConfigurationEX.muxSelected);
        }

        private void LANSAVEX_GUI_panel10_MouseDown(object sender, MouseEventArgs e)
        {
            setViewerSelected(_imageViewerControl10);
            setAudioSelected(_audioPlayerControl10);
            lansavex_ConfigurationEX.viewSelected = 10;
            LANSAVEX_GUI_ChangeImagesMUX(lansavex_ConfigurationEX.muxSelected);
        }

        private void LANSAVEX_Event_imageViewerControl_11_ClickEvent(object sender, EventArgs e)
        {
            setViewerSelected(_imageViewerControl11);
            setAudioSelected(_audioPlayerControl11);
            lansavex_ConfigurationEX.viewSelected = 11;
            LANSAVEX_GUI_ChangeImagesMUX(lansavex_ConfigurationEX.muxSelected);
        }

        private void LANSAVEX_GUI_panel11_MouseDown(object sender, MouseEventArgs e)
        {
            setViewerSelected(_imageViewerControl11);
            setAudioSelected(_audioPlayerControl11);
            lansavex_ConfigurationEX.viewSelected = 11;
            LANSAVEX_GUI_ChangeImagesMUX(lansavex_ConfigurationEX.muxSelected);
        }

        /// <summary>
        /// The selected viewer decides which viewer the quality button acts on. The selected audio
        /// control decides what the audio button mutes or unmutes.
        /// </summary>
        private void LANSAVEX_Event_imageViewerControl_12_ClickEvent(object sender, EventArgs e)
        {
            setViewerSelected(_imageViewerControl12);
            setAudioSelected(_audioPlayerControl12);
            lansavex_ConfigurationEX.viewSelected = 12;
            LANSAVEX_GUI_ChangeImagesMUX(lansavex_ConfigurationEX.muxSelected);
        }

        private void LANSAVEX_GUI_panel12_MouseDown(object sender, MouseEventArgs e)
        {
            setViewerSelected(_imageViewerControl12);
            setAudioSelected(_audioPlayerControl12);
            lansavex_ConfigurationEX.viewSelected = 12;
            LANSAVEX_GUI_ChangeImagesMUX(lansavex_ConfigurationEX.muxSelected);
        }

        private void LANSAVEX_Event_imageViewerControl_13_ClickEvent(object sender, EventArgs e)
        {
            setViewerSelected(_imageViewerControl13);
            setAudioSelected(_audioPlayerControl13);
            lansavex_ConfigurationEX.viewSelected = 13;
            LANSAVEX_GUI_ChangeImagesMUX(lansavex_ConfigurationEX.muxSelected);
        }

        private void LANSAVEX_GUI_panel13_MouseDown(object sender, MouseEventArgs e)
        {
            setViewerSelected(_imageViewerControl13);
            setAudioSelected(_audioPlayerControl13);
            lansavex_ConfigurationEX.viewSelected = 13;
            LANSAVEX_GUI_ChangeImagesMUX(lansavex_ConfigurationEX.muxSelected);
        }

        /// <summary>
        /// The layout redraw receives muxSelected, not the view number, so the highlight follows
        /// the layout currently shown.
        /// </summary>
        private void LANSAVEX_Event_imageViewerControl_14_ClickEvent(object sender, EventArgs e)
        {
            setViewerSelected(_imageViewerControl14);
            setAudioSelected(_audioPlayerControl14);
            lansavex_ConfigurationEX.viewSelected = 14;
            LANSAVEX_GUI_ChangeImagesMUX(lansavex_ConfigurationEX.muxSelected);
        }

        private void LANSAVEX_GUI_panel14_MouseDown(object sender, MouseEventArgs e)
        {
            setViewerSelected(_imageViewerControl14);
            setAudioSelected(_audioPlayerControl14);
            lansavex_ConfigurationEX.viewSelected = 14;
            LANSAVEX_GUI_ChangeImagesMUX(lansavex_ConfigurationEX.muxSelected);
        }

        private void LANSAVEX_Event_imageViewerControl_15_ClickEvent(object sender, EventArgs e)
        {
            setViewerSelected(_imageViewerControl15);
            setAudioSelected(_audioPlayerControl15);
            lansavex_ConfigurationEX.viewSelected = 15;
            LANSAVEX_GUI_ChangeImagesMUX(lansavex_ConfigurationEX.muxSelected);
        }

        private void LANSAVEX_GUI_panel15_MouseDown(object sender, MouseEventArgs e)
        {
            setViewerSelected(_imageViewerControl15);
            setAudioSelected(_audioPlayerControl15);
            lansavex_ConfigurationEX.viewSelected = 15;
            LANSAVEX_GUI_ChangeImagesMUX(lansavex_ConfigurationEX.muxSelected);
        }

        /// <summary>
        /// 16 is the highest view number these handlers set, matching the last numbered case in the
        /// picker's switch.
        /// </summary>
        private void LANSAVEX_Event_imageViewerControl_16_ClickEvent(object sender, EventArgs e)
        {
            setViewerSelected(_imageViewerControl16);
            setAudioSelected(_audioPlayerControl16);
            lansavex_ConfigurationEX.viewSelected = 16;
            LANSAVEX_GUI_ChangeImagesMUX(lansavex_ConfigurationEX.muxSelected);
        }

        /// <summary>
        /// The panel handler for view 16 closes the set of sixteen viewer and panel handler pairs.
        /// </summary>
        private void LANSAVEX_GUI_panel16_MouseDown(object sender, MouseEventArgs e)
        {
            setViewerSelected(_imageViewerControl16);
            setAudioSelected(_audioPlayerControl16);
            lansavex_ConfigurationEX.viewSelected = 16;
            LANSAVEX_GUI_ChangeImagesMUX(lansavex_ConfigurationEX.muxSelected);
        }
        #endregion


    }

}
