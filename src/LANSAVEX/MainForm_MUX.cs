/*
 * Lays out the video grid of 1, 2x2, 3x3 or 4x4 views and assigns cameras to them. The 16 panels
 * and 16 viewers come as arrays in view order, so index i is view i+1. LANSAVEX_GUI_LayoutForm
 * sizes the video area from the window size and the hide arguments, then LANSAVEX_GUI_LayoutViews
 * splits it into the grid. LANSAVEX_MUX_select looks up that layout's camera map in
 * lansavex_ConfigurationEX and, while connected, puts each map entry into its view; the alarmed
 * selection first writes the alarmed cameras into the map. Button images show the layout and view
 * in use, and the rest handles the quality, audio, header and digital zoom options.
 */
using System;
using System.Windows.Forms;
using VideoOS.Platform.Client;

namespace LANSAVEX
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region LANSAVEX - Layouts

        /// <summary>
        /// Array order is view order, which LANSAVEX_GUI_LayoutViews uses to place panel i as view
        /// i+1; a new array is built on each call.
        /// </summary>
        private Panel[] LANSAVEX_GUI_Panels()
        {
            return new Panel[] { LANSAVEX_GUI_panel1, LANSAVEX_GUI_panel2, LANSAVEX_GUI_panel3, LANSAVEX_GUI_panel4,
                                 LANSAVEX_GUI_panel5, LANSAVEX_GUI_panel6, LANSAVEX_GUI_panel7, LANSAVEX_GUI_panel8,
                                 LANSAVEX_GUI_panel9, LANSAVEX_GUI_panel10, LANSAVEX_GUI_panel11, LANSAVEX_GUI_panel12,
                                 LANSAVEX_GUI_panel13, LANSAVEX_GUI_panel14, LANSAVEX_GUI_panel15, LANSAVEX_GUI_panel16 };
        }

        /// <summary>
        /// Callers skip null entries.
        /// </summary>
        private ImageViewerControl[] LANSAVEX_Viewers()
        {
            return new ImageViewerControl[] { _imageViewerControl1, _imageViewerControl2, _imageViewerControl3, _imageViewerControl4,
                                              _imageViewerControl5, _imageViewerControl6, _imageViewerControl7, _imageViewerControl8,
                                              _imageViewerControl9, _imageViewerControl10, _imageViewerControl11, _imageViewerControl12,
                                              _imageViewerControl13, _imageViewerControl14, _imageViewerControl15, _imageViewerControl16 };
        }

        /// <summary>
        /// Places the buttons and the video area: the MUX buttons take _DX_WITH_BUTTON on the right and the
        /// camera buttons _DY_WITH_CAMERE at the bottom; each row hides below its size or by the arguments.
        /// </summary>
        private void LANSAVEX_GUI_LayoutForm()
        {
            // The MUX row is hidden by -hidemux or -hideall or when the window is narrower than
            // _DX_HIDE_MUX; the camera row when narrower than _DX_HIDE or lower than _DY_HIDE.
            bool showMUX = !lansavex_DataConnection.isHideCommandButton && Width >= Config._DX_HIDE_MUX;
            bool showCamera = Width >= Config._DX_HIDE && Height >= Config._DY_HIDE;

            foreach (Control button in new Control[] { LANSAVEX_GUI_Button_MUX1, LANSAVEX_GUI_Button_MUX2, LANSAVEX_GUI_Button_MUX3, LANSAVEX_GUI_Button_MUX4, LANSAVEX_GUI_Button_Alarmed })
                button.Visible = showMUX;
            foreach (Control button in new Control[] { LANSAVEX_GUI_button_Login, GUI_buttonQuality, GUI_buttonAudio, LANSAVEX_GUI_Button_PlayBack, checkBoxHeader, checkBoxDigitalZoom })
                button.Visible = showCamera;
            // The camera tree button also needs no -hideall, and the close button also needs
            // -exit.
            LANSAVEX_GUI_Button_ViewTree.Visible = showCamera && !lansavex_DataConnection.isHideSelectCamera;
            LANSAVEX_GUI_buttonClose.Visible = showCamera && lansavex_DataConnection.showButtonExit;

            int top = LANSAVEX_GUI_MenuStrip.Bottom;
            // The video area runs from below the menu to above the status strip, less the space
            // kept for the rows that are shown.
            LANSAVEX_GUI_groupBoxVideoLive.SetBounds(0, top,
                ClientSize.Width - (showMUX ? Config._DX_WITH_BUTTON : Config._DX_WITHOUT_BUTTON),
                LANSAVEX_GUI_statusStrip.Top - top - (showCamera ? Config._DY_WITH_CAMERE : Config._DY_WITHOUT_CAMERE));
            LANSAVEX_GUI_LayoutViews();
        }

        /// <summary>
        /// Lays the first n*n views out as an even grid of the video area and hides the others; playback
        /// shows the first view alone.
        /// </summary>
        private void LANSAVEX_GUI_LayoutViews()
        {
            // Playback always uses one full-size view.
            int n = isLIVEmode ? lansavex_ConfigurationEX.muxSelected : 1;
            System.Drawing.Rectangle area = LANSAVEX_GUI_groupBoxVideoLive.DisplayRectangle;
            Panel[] panels = LANSAVEX_GUI_Panels();
            for (int i = 0; i < panels.Length; i++)
            {
                // Multiplying before dividing spreads the rounding: in an 800x600 area at 0,0 with
                // n=3, view 5 (i=4) sits in column 1 and row 1, at 266,200 with size 266x200;
                // panels from n*n on are placed below the grid but hidden.
                panels[i].SetBounds(area.X + area.Width * (i % n) / n, area.Y + area.Height * (i / n) / n, area.Width / n, area.Height / n);
                panels[i].Visible = i < n * n;
            }
        }

        /// <summary>
        /// Shows layout mux (1, 2x2, 3x3 or 4x4); while connected, view i shows camera map[i-1] of that layout.
        /// </summary>
        private void LANSAVEX_MUX_select(int mux)
        {
            int[] map = LANSAVEX_MUX_map(mux);
            lansavex_ConfigurationEX.muxSelected = mux;
            // A selected view beyond the new layout, such as view 9 when going to 2x2, falls back
            // to view 1.
            if (lansavex_ConfigurationEX.viewSelected > map.Length)
                lansavex_ConfigurationEX.viewSelected = 1;
            LANSAVEX_GUI_LayoutViews();

            // While disconnected only the layout and images change; the cameras are assigned when
            // a later selection runs while connected.
            if (Connected)
                for (int i = 0; i < map.Length; i++)
                    LANSAVEX_selectionCamera(map[i], i + 1);

            LANSAVEX_GUI_ChangeImagesMUX(mux);
        }

        /// <summary>
        /// Maps 2 to 4 are the stored arrays themselves, so writing into them changes the saved
        /// layout; the single-view map is a new array each time, and any value other than 2, 3 or 4
        /// counts as 1.
        /// </summary>
        private int[] LANSAVEX_MUX_map(int mux)
        {
            switch (mux)
            {
                case 2: return lansavex_ConfigurationEX.map2;
                case 3: return lansavex_ConfigurationEX.map3;
                case 4: return lansavex_ConfigurationEX.map4;
                default: return new int[] { lansavex_ConfigurationEX.map1 };
            }
        }

        private void LANSAVEX_MUX1_select() { LANSAVEX_MUX_select(1); }

        private void LANSAVEX_MUX2_select() { LANSAVEX_MUX_select(2); }

        private void LANSAVEX_MUX3_select() { LANSAVEX_MUX_select(3); }

        private void LANSAVEX_MUX4_select() { LANSAVEX_MUX_select(4); }

        /// <summary>
        /// Shows the alarmed layout, its map filled from the alarmed cameras.
        /// </summary>
        private void LANSAVEX_MUX_Alarmed_select()
        {
            int mux = lansavex_DataConnection.muxAlarmed;
            int[] map = LANSAVEX_MUX_map(mux);
            // Set before LANSAVEX_MUX_select so the button images show the alarmed button as
            // selected.
            lansavex_ConfigurationEX.isMUXSelectedAlarmed = true;
            // map1 is written directly because the array returned for layout 1 is a copy.
            if (mux == 1)
                lansavex_ConfigurationEX.map1 = lansavex_DataConnection.camerasAlarmed[0];
            else
                Array.Copy(lansavex_DataConnection.camerasAlarmed, map, map.Length);
            LANSAVEX_MUX_select(mux);
        }

        private void LANSAVEX_MUX_Normal_select(int mux)
        {
            lansavex_ConfigurationEX.isMUXSelectedAlarmed = false;
            LANSAVEX_MUX_select(mux);
        }

        private void LANSAVEX_GUI_Button_MUX1_Click(object sender, EventArgs e) { LANSAVEX_MUX_Normal_select(1); }

        private void LANSAVEX_GUI_Button_MUX2_Click(object sender, EventArgs e) { LANSAVEX_MUX_Normal_select(2); }

        private void LANSAVEX_GUI_Button_MUX3_Click(object sender, EventArgs e) { LANSAVEX_MUX_Normal_select(3); }

        private void LANSAVEX_GUI_Button_MUX4_Click(object sender, EventArgs e) { LANSAVEX_MUX_Normal_select(4); }

        private void LANSAVEX_GUI_Button_Alarmed_Click(object sender, EventArgs e)
        {
            LANSAVEX_MUX_Alarmed_select();
        }

        /// <summary>
        /// Each MUX button shows its plain image, but the button of the shown normal layout, which marks its
        /// selected view; the alarmed button shows whether the alarmed layout is shown.
        /// </summary>
        private void LANSAVEX_GUI_ChangeImagesMUX(int mux)
        {
            Button[] buttons = { LANSAVEX_GUI_Button_MUX1, LANSAVEX_GUI_Button_MUX2, LANSAVEX_GUI_Button_MUX3, LANSAVEX_GUI_Button_MUX4 };
            LANSAVEX_enum_ListImageMUX[] firstView = { LANSAVEX_enum_ListImageMUX.I_M11, LANSAVEX_enum_ListImageMUX.I_M211, LANSAVEX_enum_ListImageMUX.I_M311, LANSAVEX_enum_ListImageMUX.I_M411 };
            bool isAlarmed = lansavex_ConfigurationEX.isMUXSelectedAlarmed;

            // Relies on the image list following the enum: I_M1 to I_M4 are consecutive, and each
            // layout's view images follow its first one, so layout 3 with view 5 selected shows
            // I_M311 plus 4.
            for (int i = 0; i < buttons.Length; i++)
                buttons[i].ImageIndex = !isAlarmed && i + 1 == mux
                    ? (int)firstView[i] + lansavex_ConfigurationEX.viewSelected - 1
                    : (int)LANSAVEX_enum_ListImageMUX.I_M1 + i;

            LANSAVEX_GUI_Button_Alarmed.ImageIndex = (int)(isAlarmed ? LANSAVEX_enum_ListImageAlarmed.I_AXselected : LANSAVEX_enum_ListImageAlarmed.I_AX);
        }

        #endregion

        #region LANSAVEX - View options

        private void LANSAVEX_GUI_Button_ViewTree_Click(object sender, EventArgs e)
        {
            LANSAVEX_selection_Camera_ByDialog(lansavex_ConfigurationEX.viewSelected);
        }

        private void GUI_buttonQuality_Click(object sender, EventArgs e)
        {
            // A new dialog each time, disposed after use; the quality changes only on OK and
            // applies to the selected viewer.
            form_QualityImage = new Form_QualityImage(qualityVideo);
            if (form_QualityImage.ShowDialog() == DialogResult.OK)
            {
                qualityVideo = form_QualityImage.qualityVideo;
                LANSAVEX_setQualityVideo(_viewerSelected);
                // Selecting the same viewer again refreshes its display with the new quality.
                setViewerSelected(_viewerSelected);
            }
            form_QualityImage.Dispose();
        }

        private void qualityToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GUI_buttonQuality_Click(sender, e);
        }

        private void GUI_buttonAudio_Click(object sender, EventArgs e)
        {
            // Without a connected audio player for the selected view, the click does nothing.
            if (_audioSelected == null || _audioSelected.ConnectionState != AudioPlayerControl.ConnectionStateEnum.Connected)
                return;

            form_Audio = new Form_Audio(this, lansavex_ConfigurationEX.isMUXSelectedAlarmed, lansavex_ConfigurationEX.muxSelected, _audioSelected);
            form_Audio.ShowDialog();
            form_Audio.Dispose();
            // Selecting the player again refreshes its state after the dialog may have changed it.
            setAudioSelected(_audioSelected);
        }

        private void audioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GUI_buttonAudio_Click(sender, e);
        }

        private void checkBoxHeader_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox holds the state: the menu item only toggles it, and this handler
            // updates the menu check and every viewer.
            showHeaderToolStripMenuItem.Checked = checkBoxHeader.Checked;
            foreach (ImageViewerControl viewer in LANSAVEX_Viewers())
                if (viewer != null) viewer.EnableVisibleHeader = checkBoxHeader.Checked;
        }

        private void showHeaderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            checkBoxHeader.Checked = !checkBoxHeader.Checked;
        }

        private void checkBoxDigitalZoom_CheckedChanged(object sender, EventArgs e)
        {
            digitalZoomToolStripMenuItem.Checked = checkBoxDigitalZoom.Checked;
            // As with the header, the checkbox drives both the menu item and all viewers.
            foreach (ImageViewerControl viewer in LANSAVEX_Viewers())
                if (viewer != null) viewer.EnableDigitalZoom = checkBoxDigitalZoom.Checked;
        }

        private void digitalZoomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            checkBoxDigitalZoom.Checked = !checkBoxDigitalZoom.Checked;
        }

        #endregion
    }
}
