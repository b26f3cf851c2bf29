using System.Resources;

namespace LANSAVEX {
	public partial class MainForm : System.Windows.Forms.Form {
		private void InitializeComponent(){
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.LANSAVEX_GUI_groupBoxVideoLive = new System.Windows.Forms.GroupBox();
			this.LANSAVEX_Panel_Loader = new System.Windows.Forms.Panel();
			this.label_VersionDEMO = new System.Windows.Forms.Label();
			this.LANSAVEX_GUI_panel16 = new System.Windows.Forms.Panel();
			this.LANSAVEX_GUI_panel15 = new System.Windows.Forms.Panel();
			this.LANSAVEX_GUI_panel14 = new System.Windows.Forms.Panel();
			this.LANSAVEX_GUI_panel13 = new System.Windows.Forms.Panel();
			this.LANSAVEX_GUI_panel12 = new System.Windows.Forms.Panel();
			this.LANSAVEX_GUI_panel11 = new System.Windows.Forms.Panel();
			this.LANSAVEX_GUI_panel10 = new System.Windows.Forms.Panel();
			this.LANSAVEX_GUI_panel9 = new System.Windows.Forms.Panel();
			this.LANSAVEX_GUI_panel8 = new System.Windows.Forms.Panel();
			this.LANSAVEX_GUI_panel7 = new System.Windows.Forms.Panel();
			this.LANSAVEX_GUI_panel6 = new System.Windows.Forms.Panel();
			this.LANSAVEX_GUI_panel5 = new System.Windows.Forms.Panel();
			this.LANSAVEX_GUI_panel4 = new System.Windows.Forms.Panel();
			this.LANSAVEX_GUI_panel3 = new System.Windows.Forms.Panel();
			this.LANSAVEX_GUI_panel2 = new System.Windows.Forms.Panel();
			this.LANSAVEX_GUI_panel1 = new System.Windows.Forms.Panel();
			this.LANSAVEX_GUI_statusStrip = new System.Windows.Forms.StatusStrip();
			this.LANSAVEX_GUI_toolStripStatusLabel_Status = new System.Windows.Forms.ToolStripStatusLabel();
			this.LANSAVEX_GUI_toolStripStatusLabel_CurrentStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.LANSAVEX_GUI_toolStripStatusLabel_SpaceBlank = new System.Windows.Forms.ToolStripStatusLabel();
			this.LANSAVEX_GUI_toolStripStatusLabel_NumberCamerasConnected_Text = new System.Windows.Forms.ToolStripStatusLabel();
			this.LANSAVEX_GUI_toolStripStatusLabel_CamerasConnected = new System.Windows.Forms.ToolStripStatusLabel();
			this.LANSAVEX_GUI_toolStripStatusLabel_space = new System.Windows.Forms.ToolStripStatusLabel();
			this.LANSAVEX_GUI_ListImageMUX = new System.Windows.Forms.ImageList(this.components);
			this.LANSAVEX_GUI_MenuStrip = new System.Windows.Forms.MenuStrip();
			this.LANSAVEX_GUI_fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.LANSAVEX_GUI_HideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.LANSAVEX_GUI_closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LANSAVEX_GUI_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.LANSAVEX_GUI_executionParametersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LANSAVEX_GUI_aboutLANSAVEXMilestoneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LANSAVEX_GUI_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.GUI_buttonQuality = new System.Windows.Forms.Button();
            this.LANSAVEX_GUI_button_Login = new System.Windows.Forms.Button();
            this.GUI_buttonAudio = new System.Windows.Forms.Button();
            this.LANSAVEX_GUI_imageListVolume = new System.Windows.Forms.ImageList(this.components);
            this.LANSAVEX_GUI_Button_MUX4 = new System.Windows.Forms.Button();
            this.LANSAVEX_GUI_Button_MUX3 = new System.Windows.Forms.Button();
            this.LANSAVEX_GUI_Button_MUX2 = new System.Windows.Forms.Button();
            this.LANSAVEX_GUI_Button_MUX1 = new System.Windows.Forms.Button();
            this.LANSAVEX_GUI_Button_Alarmed = new System.Windows.Forms.Button();
            this.LANSAVEX_GUI_ListImageAlarmed = new System.Windows.Forms.ImageList(this.components);
            this.LANSAVEX_GUI_buttonClose = new System.Windows.Forms.Button();
            this.checkBoxDigitalZoom = new System.Windows.Forms.CheckBox();
            this.checkBoxHeader = new System.Windows.Forms.CheckBox();
            this.LANSAVEX_GUI_contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showHeaderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.digitalZoomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.qualityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.audioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.allMuteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutLANSAVEXMilestoneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LANSAVEX_GUI_Button_ViewTree = new System.Windows.Forms.Button();
            this.LANSAVEX_GUI_ListImageTreeView = new System.Windows.Forms.ImageList(this.components);
            this.LANSAVEX_GUI_timer_AlarmedConnection = new System.Windows.Forms.Timer(this.components);
            this.GUI_Timer_DEMO_Version = new System.Windows.Forms.Timer(this.components);
            this.LANSAVEX_timer_License = new System.Windows.Forms.Timer(this.components);
            this.LANSAVEX_GUI_Button_PlayBack = new System.Windows.Forms.Button();
            this.LANSAVEX_GUI_groupBoxVideoLive.SuspendLayout();
            this.LANSAVEX_Panel_Loader.SuspendLayout();
            this.LANSAVEX_GUI_statusStrip.SuspendLayout();
            this.LANSAVEX_GUI_MenuStrip.SuspendLayout();
            this.LANSAVEX_GUI_contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            //
            // LANSAVEX_GUI_groupBoxVideoLive
            //
            resources.ApplyResources(this.LANSAVEX_GUI_groupBoxVideoLive, "LANSAVEX_GUI_groupBoxVideoLive");
            this.LANSAVEX_GUI_groupBoxVideoLive.BackColor = System.Drawing.SystemColors.Control;
            this.LANSAVEX_GUI_groupBoxVideoLive.Controls.Add(this.LANSAVEX_Panel_Loader);
            this.LANSAVEX_GUI_groupBoxVideoLive.Controls.Add(this.LANSAVEX_GUI_panel16);
            this.LANSAVEX_GUI_groupBoxVideoLive.Controls.Add(this.LANSAVEX_GUI_panel15);
            this.LANSAVEX_GUI_groupBoxVideoLive.Controls.Add(this.LANSAVEX_GUI_panel14);
            this.LANSAVEX_GUI_groupBoxVideoLive.Controls.Add(this.LANSAVEX_GUI_panel13);
            this.LANSAVEX_GUI_groupBoxVideoLive.Controls.Add(this.LANSAVEX_GUI_panel12);
            this.LANSAVEX_GUI_groupBoxVideoLive.Controls.Add(this.LANSAVEX_GUI_panel11);
            this.LANSAVEX_GUI_groupBoxVideoLive.Controls.Add(this.LANSAVEX_GUI_panel10);
            this.LANSAVEX_GUI_groupBoxVideoLive.Controls.Add(this.LANSAVEX_GUI_panel9);
            this.LANSAVEX_GUI_groupBoxVideoLive.Controls.Add(this.LANSAVEX_GUI_panel8);
            this.LANSAVEX_GUI_groupBoxVideoLive.Controls.Add(this.LANSAVEX_GUI_panel7);
            this.LANSAVEX_GUI_groupBoxVideoLive.Controls.Add(this.LANSAVEX_GUI_panel6);
            this.LANSAVEX_GUI_groupBoxVideoLive.Controls.Add(this.LANSAVEX_GUI_panel5);
            this.LANSAVEX_GUI_groupBoxVideoLive.Controls.Add(this.LANSAVEX_GUI_panel4);
            this.LANSAVEX_GUI_groupBoxVideoLive.Controls.Add(this.LANSAVEX_GUI_panel3);
            this.LANSAVEX_GUI_groupBoxVideoLive.Controls.Add(this.LANSAVEX_GUI_panel2);
            this.LANSAVEX_GUI_groupBoxVideoLive.Controls.Add(this.LANSAVEX_GUI_panel1);
            this.LANSAVEX_GUI_groupBoxVideoLive.Name = "LANSAVEX_GUI_groupBoxVideoLive";
            this.LANSAVEX_GUI_groupBoxVideoLive.TabStop = false;
            //
            // LANSAVEX_Panel_Loader
            //
            resources.ApplyResources(this.LANSAVEX_Panel_Loader, "LANSAVEX_Panel_Loader");
            this.LANSAVEX_Panel_Loader.BackColor = System.Drawing.SystemColors.ControlText;
            this.LANSAVEX_Panel_Loader.Controls.Add(this.label_VersionDEMO);
            this.LANSAVEX_Panel_Loader.Name = "LANSAVEX_Panel_Loader";
            this.LANSAVEX_Panel_Loader.Paint += new System.Windows.Forms.PaintEventHandler(this.LANSAVEX_Panel_Loader_Paint);
            //
            // label_VersionDEMO
            //
            resources.ApplyResources(this.label_VersionDEMO, "label_VersionDEMO");
            this.label_VersionDEMO.ForeColor = System.Drawing.Color.White;
            this.label_VersionDEMO.Name = "label_VersionDEMO";
            //
            // LANSAVEX_GUI_panel16
            //
            resources.ApplyResources(this.LANSAVEX_GUI_panel16, "LANSAVEX_GUI_panel16");
            this.LANSAVEX_GUI_panel16.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LANSAVEX_GUI_panel16.BackgroundImage = global::LANSAVEX.Properties.Resources.Camera128;
            this.LANSAVEX_GUI_panel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LANSAVEX_GUI_panel16.Name = "LANSAVEX_GUI_panel16";
            this.LANSAVEX_GUI_panel16.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LANSAVEX_GUI_panel16_MouseDown);
            //
            // LANSAVEX_GUI_panel15
            //
            resources.ApplyResources(this.LANSAVEX_GUI_panel15, "LANSAVEX_GUI_panel15");
            this.LANSAVEX_GUI_panel15.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LANSAVEX_GUI_panel15.BackgroundImage = global::LANSAVEX.Properties.Resources.Camera128;
            this.LANSAVEX_GUI_panel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LANSAVEX_GUI_panel15.Name = "LANSAVEX_GUI_panel15";
            this.LANSAVEX_GUI_panel15.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LANSAVEX_GUI_panel15_MouseDown);
            //
            // LANSAVEX_GUI_panel14
            //
            resources.ApplyResources(this.LANSAVEX_GUI_panel14, "LANSAVEX_GUI_panel14");
            this.LANSAVEX_GUI_panel14.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LANSAVEX_GUI_panel14.BackgroundImage = global::LANSAVEX.Properties.Resources.Camera128;
            this.LANSAVEX_GUI_panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LANSAVEX_GUI_panel14.Name = "LANSAVEX_GUI_panel14";
            this.LANSAVEX_GUI_panel14.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LANSAVEX_GUI_panel14_MouseDown);
            //
            // LANSAVEX_GUI_panel13
            //
            resources.ApplyResources(this.LANSAVEX_GUI_panel13, "LANSAVEX_GUI_panel13");
            this.LANSAVEX_GUI_panel13.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LANSAVEX_GUI_panel13.BackgroundImage = global::LANSAVEX.Properties.Resources.Camera128;
            this.LANSAVEX_GUI_panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LANSAVEX_GUI_panel13.Name = "LANSAVEX_GUI_panel13";
            this.LANSAVEX_GUI_panel13.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LANSAVEX_GUI_panel13_MouseDown);
            //
            // LANSAVEX_GUI_panel12
            //
            resources.ApplyResources(this.LANSAVEX_GUI_panel12, "LANSAVEX_GUI_panel12");
            this.LANSAVEX_GUI_panel12.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LANSAVEX_GUI_panel12.BackgroundImage = global::LANSAVEX.Properties.Resources.Camera128;
            this.LANSAVEX_GUI_panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LANSAVEX_GUI_panel12.Name = "LANSAVEX_GUI_panel12";
            this.LANSAVEX_GUI_panel12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LANSAVEX_GUI_panel12_MouseDown);
            //
            // LANSAVEX_GUI_panel11
            //
            resources.ApplyResources(this.LANSAVEX_GUI_panel11, "LANSAVEX_GUI_panel11");
            this.LANSAVEX_GUI_panel11.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LANSAVEX_GUI_panel11.BackgroundImage = global::LANSAVEX.Properties.Resources.Camera128;
            this.LANSAVEX_GUI_panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LANSAVEX_GUI_panel11.Name = "LANSAVEX_GUI_panel11";
            this.LANSAVEX_GUI_panel11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LANSAVEX_GUI_panel11_MouseDown);
            //
            // LANSAVEX_GUI_panel10
            //
            resources.ApplyResources(this.LANSAVEX_GUI_panel10, "LANSAVEX_GUI_panel10");
            this.LANSAVEX_GUI_panel10.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LANSAVEX_GUI_panel10.BackgroundImage = global::LANSAVEX.Properties.Resources.Camera128;
            this.LANSAVEX_GUI_panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LANSAVEX_GUI_panel10.Name = "LANSAVEX_GUI_panel10";
            this.LANSAVEX_GUI_panel10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LANSAVEX_GUI_panel10_MouseDown);
            //
            // LANSAVEX_GUI_panel9
            //
            resources.ApplyResources(this.LANSAVEX_GUI_panel9, "LANSAVEX_GUI_panel9");
            this.LANSAVEX_GUI_panel9.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LANSAVEX_GUI_panel9.BackgroundImage = global::LANSAVEX.Properties.Resources.Camera128;
            this.LANSAVEX_GUI_panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LANSAVEX_GUI_panel9.Name = "LANSAVEX_GUI_panel9";
            this.LANSAVEX_GUI_panel9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LANSAVEX_GUI_panel9_MouseDown);
            //
            // LANSAVEX_GUI_panel8
            //
            resources.ApplyResources(this.LANSAVEX_GUI_panel8, "LANSAVEX_GUI_panel8");
            this.LANSAVEX_GUI_panel8.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LANSAVEX_GUI_panel8.BackgroundImage = global::LANSAVEX.Properties.Resources.Camera128;
            this.LANSAVEX_GUI_panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LANSAVEX_GUI_panel8.Name = "LANSAVEX_GUI_panel8";
            this.LANSAVEX_GUI_panel8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LANSAVEX_GUI_panel8_MouseDown);
            //
            // LANSAVEX_GUI_panel7
            //
            resources.ApplyResources(this.LANSAVEX_GUI_panel7, "LANSAVEX_GUI_panel7");
            this.LANSAVEX_GUI_panel7.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LANSAVEX_GUI_panel7.BackgroundImage = global::LANSAVEX.Properties.Resources.Camera128;
            this.LANSAVEX_GUI_panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LANSAVEX_GUI_panel7.Name = "LANSAVEX_GUI_panel7";
            this.LANSAVEX_GUI_panel7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LANSAVEX_GUI_panel7_MouseDown);
            //
            // LANSAVEX_GUI_panel6
            //
            resources.ApplyResources(this.LANSAVEX_GUI_panel6, "LANSAVEX_GUI_panel6");
            this.LANSAVEX_GUI_panel6.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LANSAVEX_GUI_panel6.BackgroundImage = global::LANSAVEX.Properties.Resources.Camera128;
            this.LANSAVEX_GUI_panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LANSAVEX_GUI_panel6.Name = "LANSAVEX_GUI_panel6";
            this.LANSAVEX_GUI_panel6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LANSAVEX_GUI_panel6_MouseDown);
            //
            // LANSAVEX_GUI_panel5
            //
            resources.ApplyResources(this.LANSAVEX_GUI_panel5, "LANSAVEX_GUI_panel5");
            this.LANSAVEX_GUI_panel5.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LANSAVEX_GUI_panel5.BackgroundImage = global::LANSAVEX.Properties.Resources.Camera128;
            this.LANSAVEX_GUI_panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LANSAVEX_GUI_panel5.Name = "LANSAVEX_GUI_panel5";
            this.LANSAVEX_GUI_panel5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LANSAVEX_GUI_panel5_MouseDown);
            //
            // LANSAVEX_GUI_panel4
            //
            resources.ApplyResources(this.LANSAVEX_GUI_panel4, "LANSAVEX_GUI_panel4");
            this.LANSAVEX_GUI_panel4.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LANSAVEX_GUI_panel4.BackgroundImage = global::LANSAVEX.Properties.Resources.Camera128;
            this.LANSAVEX_GUI_panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LANSAVEX_GUI_panel4.Name = "LANSAVEX_GUI_panel4";
            this.LANSAVEX_GUI_panel4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LANSAVEX_GUI_panel4_MouseDown);
            //
            // LANSAVEX_GUI_panel3
            //
            resources.ApplyResources(this.LANSAVEX_GUI_panel3, "LANSAVEX_GUI_panel3");
            this.LANSAVEX_GUI_panel3.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LANSAVEX_GUI_panel3.BackgroundImage = global::LANSAVEX.Properties.Resources.Camera128;
            this.LANSAVEX_GUI_panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LANSAVEX_GUI_panel3.Name = "LANSAVEX_GUI_panel3";
            this.LANSAVEX_GUI_panel3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LANSAVEX_GUI_panel3_MouseDown);
            //
            // LANSAVEX_GUI_panel2
            //
            resources.ApplyResources(this.LANSAVEX_GUI_panel2, "LANSAVEX_GUI_panel2");
            this.LANSAVEX_GUI_panel2.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LANSAVEX_GUI_panel2.BackgroundImage = global::LANSAVEX.Properties.Resources.Camera128;
            this.LANSAVEX_GUI_panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LANSAVEX_GUI_panel2.Name = "LANSAVEX_GUI_panel2";
            this.LANSAVEX_GUI_panel2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LANSAVEX_GUI_panel2_MouseDown);
            //
            // LANSAVEX_GUI_panel1
            //
            resources.ApplyResources(this.LANSAVEX_GUI_panel1, "LANSAVEX_GUI_panel1");
            this.LANSAVEX_GUI_panel1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LANSAVEX_GUI_panel1.BackgroundImage = global::LANSAVEX.Properties.Resources.Camera128;
            this.LANSAVEX_GUI_panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LANSAVEX_GUI_panel1.Name = "LANSAVEX_GUI_panel1";
            this.LANSAVEX_GUI_panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LANSAVEX_GUI_panel1_MouseDown);
            //
            // LANSAVEX_GUI_statusStrip
            //
            this.LANSAVEX_GUI_statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LANSAVEX_GUI_toolStripStatusLabel_Status,
            this.LANSAVEX_GUI_toolStripStatusLabel_CurrentStatus,
            this.LANSAVEX_GUI_toolStripStatusLabel_SpaceBlank,
            this.LANSAVEX_GUI_toolStripStatusLabel_NumberCamerasConnected_Text,
            this.LANSAVEX_GUI_toolStripStatusLabel_CamerasConnected,
            this.LANSAVEX_GUI_toolStripStatusLabel_space});
            resources.ApplyResources(this.LANSAVEX_GUI_statusStrip, "LANSAVEX_GUI_statusStrip");
            this.LANSAVEX_GUI_statusStrip.Name = "LANSAVEX_GUI_statusStrip";
            //
            // LANSAVEX_GUI_toolStripStatusLabel_Status
            //
            this.LANSAVEX_GUI_toolStripStatusLabel_Status.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.LANSAVEX_GUI_toolStripStatusLabel_Status.Name = "LANSAVEX_GUI_toolStripStatusLabel_Status";
            resources.ApplyResources(this.LANSAVEX_GUI_toolStripStatusLabel_Status, "LANSAVEX_GUI_toolStripStatusLabel_Status");
            //
            // LANSAVEX_GUI_toolStripStatusLabel_CurrentStatus
            //
            this.LANSAVEX_GUI_toolStripStatusLabel_CurrentStatus.AutoToolTip = true;
            this.LANSAVEX_GUI_toolStripStatusLabel_CurrentStatus.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.LANSAVEX_GUI_toolStripStatusLabel_CurrentStatus.Name = "LANSAVEX_GUI_toolStripStatusLabel_CurrentStatus";
            resources.ApplyResources(this.LANSAVEX_GUI_toolStripStatusLabel_CurrentStatus, "LANSAVEX_GUI_toolStripStatusLabel_CurrentStatus");
            //
            // LANSAVEX_GUI_toolStripStatusLabel_SpaceBlank
            //
            this.LANSAVEX_GUI_toolStripStatusLabel_SpaceBlank.Name = "LANSAVEX_GUI_toolStripStatusLabel_SpaceBlank";
            resources.ApplyResources(this.LANSAVEX_GUI_toolStripStatusLabel_SpaceBlank, "LANSAVEX_GUI_toolStripStatusLabel_SpaceBlank");
            this.LANSAVEX_GUI_toolStripStatusLabel_SpaceBlank.Spring = true;
            //
            // LANSAVEX_GUI_toolStripStatusLabel_NumberCamerasConnected_Text
            //
            this.LANSAVEX_GUI_toolStripStatusLabel_NumberCamerasConnected_Text.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.LANSAVEX_GUI_toolStripStatusLabel_NumberCamerasConnected_Text.Name = "LANSAVEX_GUI_toolStripStatusLabel_NumberCamerasConnected_Text";
            resources.ApplyResources(this.LANSAVEX_GUI_toolStripStatusLabel_NumberCamerasConnected_Text, "LANSAVEX_GUI_toolStripStatusLabel_NumberCamerasConnected_Text");
            //
            // LANSAVEX_GUI_toolStripStatusLabel_CamerasConnected
            //
            this.LANSAVEX_GUI_toolStripStatusLabel_CamerasConnected.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.LANSAVEX_GUI_toolStripStatusLabel_CamerasConnected.Name = "LANSAVEX_GUI_toolStripStatusLabel_CamerasConnected";
            resources.ApplyResources(this.LANSAVEX_GUI_toolStripStatusLabel_CamerasConnected, "LANSAVEX_GUI_toolStripStatusLabel_CamerasConnected");
            //
            // LANSAVEX_GUI_toolStripStatusLabel_space
            //
            this.LANSAVEX_GUI_toolStripStatusLabel_space.Name = "LANSAVEX_GUI_toolStripStatusLabel_space";
            resources.ApplyResources(this.LANSAVEX_GUI_toolStripStatusLabel_space, "LANSAVEX_GUI_toolStripStatusLabel_space");
            //
            // LANSAVEX_GUI_ListImageMUX
            //
            this.LANSAVEX_GUI_ListImageMUX.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("LANSAVEX_GUI_ListImageMUX.ImageStream")));
            this.LANSAVEX_GUI_ListImageMUX.TransparentColor = System.Drawing.Color.Transparent;
            this.LANSAVEX_GUI_ListImageMUX.Images.SetKeyName(0, "1_windows.bmp");
            this.LANSAVEX_GUI_ListImageMUX.Images.SetKeyName(1, "2_windows.bmp");
            this.LANSAVEX_GUI_ListImageMUX.Images.SetKeyName(2, "3_windows.bmp");
            this.LANSAVEX_GUI_ListImageMUX.Images.SetKeyName(3, "16_windows.bmp");
            this.LANSAVEX_GUI_ListImageMUX.Images.SetKeyName(4, "win1_selected.bmp");
            this.LANSAVEX_GUI_ListImageMUX.Images.SetKeyName(5, "win411_selected.bmp");
            this.LANSAVEX_GUI_ListImageMUX.Images.SetKeyName(6, "win412_selected.bmp");
            this.LANSAVEX_GUI_ListImageMUX.Images.SetKeyName(7, "win421_selected.bmp");
            this.LANSAVEX_GUI_ListImageMUX.Images.SetKeyName(8, "win422_selected.bmp");
            this.LANSAVEX_GUI_ListImageMUX.Images.SetKeyName(9, "win911_selected.bmp");
            this.LANSAVEX_GUI_ListImageMUX.Images.SetKeyName(10, "win912_selected.bmp");
            this.LANSAVEX_GUI_ListImageMUX.Images.SetKeyName(11, "win913_selected.bmp");
            this.LANSAVEX_GUI_ListImageMUX.Images.SetKeyName(12, "win921_selected.bmp");
            this.LANSAVEX_GUI_ListImageMUX.Images.SetKeyName(13, "win922_selected.bmp");
            this.LANSAVEX_GUI_ListImageMUX.Images.SetKeyName(14, "win923_selected.bmp");
            this.LANSAVEX_GUI_ListImageMUX.Images.SetKeyName(15, "win931_selected.bmp");
            this.LANSAVEX_GUI_ListImageMUX.Images.SetKeyName(16, "win932_selected.bmp");
            this.LANSAVEX_GUI_ListImageMUX.Images.SetKeyName(17, "win933_selected.bmp");
            this.LANSAVEX_GUI_ListImageMUX.Images.SetKeyName(18, "win1611_selected.bmp");
            this.LANSAVEX_GUI_ListImageMUX.Images.SetKeyName(19, "win1612_selected.bmp");
            this.LANSAVEX_GUI_ListImageMUX.Images.SetKeyName(20, "win1613_selected.bmp");
            this.LANSAVEX_GUI_ListImageMUX.Images.SetKeyName(21, "win1614_selected.bmp");
            this.LANSAVEX_GUI_ListImageMUX.Images.SetKeyName(22, "win1621_selected.bmp");
            this.LANSAVEX_GUI_ListImageMUX.Images.SetKeyName(23, "win1622_selected.bmp");
            this.LANSAVEX_GUI_ListImageMUX.Images.SetKeyName(24, "win1623_selected.bmp");
            this.LANSAVEX_GUI_ListImageMUX.Images.SetKeyName(25, "win1624_selected.bmp");
            this.LANSAVEX_GUI_ListImageMUX.Images.SetKeyName(26, "win1631_selected.bmp");
            this.LANSAVEX_GUI_ListImageMUX.Images.SetKeyName(27, "win1632_selected.bmp");
            this.LANSAVEX_GUI_ListImageMUX.Images.SetKeyName(28, "win1633_selected.bmp");
            this.LANSAVEX_GUI_ListImageMUX.Images.SetKeyName(29, "win1634_selected.bmp");
            this.LANSAVEX_GUI_ListImageMUX.Images.SetKeyName(30, "win1641_selected.bmp");
            this.LANSAVEX_GUI_ListImageMUX.Images.SetKeyName(31, "win1642_selected.bmp");
            this.LANSAVEX_GUI_ListImageMUX.Images.SetKeyName(32, "win1643_selected.bmp");
            this.LANSAVEX_GUI_ListImageMUX.Images.SetKeyName(33, "win1644_selected.bmp");
            //
            // LANSAVEX_GUI_MenuStrip
            //
            this.LANSAVEX_GUI_MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LANSAVEX_GUI_fileToolStripMenuItem,
            this.LANSAVEX_GUI_toolStripMenuItem1});
            resources.ApplyResources(this.LANSAVEX_GUI_MenuStrip, "LANSAVEX_GUI_MenuStrip");
            this.LANSAVEX_GUI_MenuStrip.Name = "LANSAVEX_GUI_MenuStrip";
            //
            // LANSAVEX_GUI_fileToolStripMenuItem
            //
            this.LANSAVEX_GUI_fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LANSAVEX_GUI_HideToolStripMenuItem,
			this.toolStripMenuItem1,
            this.LANSAVEX_GUI_closeToolStripMenuItem});
            this.LANSAVEX_GUI_fileToolStripMenuItem.Name = "LANSAVEX_GUI_fileToolStripMenuItem";
            resources.ApplyResources(this.LANSAVEX_GUI_fileToolStripMenuItem, "LANSAVEX_GUI_fileToolStripMenuItem");
			//
			// LANSAVEX_GUI_HideToolStripMenuItem
			//
			this.LANSAVEX_GUI_HideToolStripMenuItem.Name = "LANSAVEX_GUI_HideToolStripMenuItem";
            resources.ApplyResources(this.LANSAVEX_GUI_HideToolStripMenuItem, "LANSAVEX_GUI_HideToolStripMenuItem");
			this.LANSAVEX_GUI_HideToolStripMenuItem.Click += new System.EventHandler(this.LANSAVEX_GUI_HideToolStripMenuItem_Click);

			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");

			//
			// LANSAVEX_GUI_closeToolStripMenuItem
			//
			this.LANSAVEX_GUI_closeToolStripMenuItem.Name = "LANSAVEX_GUI_closeToolStripMenuItem";
            resources.ApplyResources(this.LANSAVEX_GUI_closeToolStripMenuItem, "LANSAVEX_GUI_closeToolStripMenuItem");
			this.LANSAVEX_GUI_closeToolStripMenuItem.Click += new System.EventHandler(this.LANSAVEX_GUI_closeToolStripMenuItem_Click);
			//
			// LANSAVEX_GUI_toolStripMenuItem1
			//
			this.LANSAVEX_GUI_toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LANSAVEX_GUI_executionParametersToolStripMenuItem,
            this.LANSAVEX_GUI_aboutLANSAVEXMilestoneToolStripMenuItem});
			this.LANSAVEX_GUI_toolStripMenuItem1.Name = "LANSAVEX_GUI_toolStripMenuItem1";
            resources.ApplyResources(this.LANSAVEX_GUI_toolStripMenuItem1, "LANSAVEX_GUI_toolStripMenuItem1");
			//
			// LANSAVEX_GUI_executionParametersToolStripMenuItem
			//
			this.LANSAVEX_GUI_executionParametersToolStripMenuItem.Name = "LANSAVEX_GUI_executionParametersToolStripMenuItem";
            resources.ApplyResources(this.LANSAVEX_GUI_executionParametersToolStripMenuItem, "LANSAVEX_GUI_executionParametersToolStripMenuItem");
			this.LANSAVEX_GUI_executionParametersToolStripMenuItem.Click += new System.EventHandler(this.LANSAVEX_GUI_executionParametersToolStripMenuItem_Click);
			//
			// LANSAVEX_GUI_aboutLANSAVEXMilestoneToolStripMenuItem
			//
			this.LANSAVEX_GUI_aboutLANSAVEXMilestoneToolStripMenuItem.Name = "LANSAVEX_GUI_aboutLANSAVEXMilestoneToolStripMenuItem";
            resources.ApplyResources(this.LANSAVEX_GUI_aboutLANSAVEXMilestoneToolStripMenuItem, "LANSAVEX_GUI_aboutLANSAVEXMilestoneToolStripMenuItem");
			this.LANSAVEX_GUI_aboutLANSAVEXMilestoneToolStripMenuItem.Click += new System.EventHandler(this.LANSAVEX_GUI_aboutLANSAVEXMilestoneToolStripMenuItem_Click);

			resources.ApplyResources(this.GUI_buttonQuality, "GUI_buttonQuality");
			this.GUI_buttonQuality.Image = global::LANSAVEX.Properties.Resources.Quality;
			this.GUI_buttonQuality.Name = "GUI_buttonQuality";
			this.GUI_buttonQuality.Tag = "";
            this.LANSAVEX_GUI_toolTip.SetToolTip(this.GUI_buttonQuality, resources.GetString("GUI_buttonQuality.ToolTip"));
			this.GUI_buttonQuality.UseVisualStyleBackColor = true;
			this.GUI_buttonQuality.Click += new System.EventHandler(this.GUI_buttonQuality_Click);
			//
			// LANSAVEX_GUI_button_Login
			//
			resources.ApplyResources(this.LANSAVEX_GUI_button_Login, "LANSAVEX_GUI_button_Login");
			this.LANSAVEX_GUI_button_Login.BackgroundImage = global::LANSAVEX.Properties.Resources.LogIn40x40;
			this.LANSAVEX_GUI_button_Login.Name = "LANSAVEX_GUI_button_Login";
            this.LANSAVEX_GUI_toolTip.SetToolTip(this.LANSAVEX_GUI_button_Login, resources.GetString("LANSAVEX_GUI_button_Login.ToolTip"));
			this.LANSAVEX_GUI_button_Login.UseVisualStyleBackColor = true;
			this.LANSAVEX_GUI_button_Login.Click += new System.EventHandler(this.LANSAVEX_GUI_button_Login_Click);
			//
			// GUI_buttonAudio
			//
			resources.ApplyResources(this.GUI_buttonAudio, "GUI_buttonAudio");
			this.GUI_buttonAudio.ImageList = this.LANSAVEX_GUI_imageListVolume;
			this.GUI_buttonAudio.Name = "GUI_buttonAudio";
            this.LANSAVEX_GUI_toolTip.SetToolTip(this.GUI_buttonAudio, resources.GetString("GUI_buttonAudio.ToolTip"));
			this.GUI_buttonAudio.UseVisualStyleBackColor = true;
			this.GUI_buttonAudio.Click += new System.EventHandler(this.GUI_buttonAudio_Click);
            //
			// LANSAVEX_GUI_imageListVolume
			//
			this.LANSAVEX_GUI_imageListVolume.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("LANSAVEX_GUI_imageListVolume.ImageStream")));
			this.LANSAVEX_GUI_imageListVolume.TransparentColor = System.Drawing.Color.Transparent;
			this.LANSAVEX_GUI_imageListVolume.Images.SetKeyName(0, "Volume.png");
			this.LANSAVEX_GUI_imageListVolume.Images.SetKeyName(1, "VolumeMute.png");
			//
			// LANSAVEX_GUI_Button_MUX4
			//
			resources.ApplyResources(this.LANSAVEX_GUI_Button_MUX4, "LANSAVEX_GUI_Button_MUX4");
			this.LANSAVEX_GUI_Button_MUX4.ImageList = this.LANSAVEX_GUI_ListImageMUX;
			this.LANSAVEX_GUI_Button_MUX4.Name = "LANSAVEX_GUI_Button_MUX4";
            this.LANSAVEX_GUI_toolTip.SetToolTip(this.LANSAVEX_GUI_Button_MUX4, resources.GetString("LANSAVEX_GUI_Button_MUX4.ToolTip"));
			this.LANSAVEX_GUI_Button_MUX4.UseVisualStyleBackColor = true;
			this.LANSAVEX_GUI_Button_MUX4.Click += new System.EventHandler(this.LANSAVEX_GUI_Button_MUX4_Click);
			//
			// LANSAVEX_GUI_Button_MUX3
			//
            resources.ApplyResources(this.LANSAVEX_GUI_Button_MUX3, "LANSAVEX_GUI_Button_MUX3");
			this.LANSAVEX_GUI_Button_MUX3.ImageList = this.LANSAVEX_GUI_ListImageMUX;
			this.LANSAVEX_GUI_Button_MUX3.Name = "LANSAVEX_GUI_Button_MUX3";
            this.LANSAVEX_GUI_toolTip.SetToolTip(this.LANSAVEX_GUI_Button_MUX3, resources.GetString("LANSAVEX_GUI_Button_MUX3.ToolTip"));
			this.LANSAVEX_GUI_Button_MUX3.UseVisualStyleBackColor = true;
			this.LANSAVEX_GUI_Button_MUX3.Click += new System.EventHandler(this.LANSAVEX_GUI_Button_MUX3_Click);
			//
			// LANSAVEX_GUI_Button_MUX2
			//
            resources.ApplyResources(this.LANSAVEX_GUI_Button_MUX2, "LANSAVEX_GUI_Button_MUX2");
			this.LANSAVEX_GUI_Button_MUX2.ImageList = this.LANSAVEX_GUI_ListImageMUX;
			this.LANSAVEX_GUI_Button_MUX2.Name = "LANSAVEX_GUI_Button_MUX2";
            this.LANSAVEX_GUI_toolTip.SetToolTip(this.LANSAVEX_GUI_Button_MUX2, resources.GetString("LANSAVEX_GUI_Button_MUX2.ToolTip"));
			this.LANSAVEX_GUI_Button_MUX2.UseVisualStyleBackColor = true;
			this.LANSAVEX_GUI_Button_MUX2.Click += new System.EventHandler(this.LANSAVEX_GUI_Button_MUX2_Click);
			//
			// LANSAVEX_GUI_Button_MUX1
			//
            resources.ApplyResources(this.LANSAVEX_GUI_Button_MUX1, "LANSAVEX_GUI_Button_MUX1");
			this.LANSAVEX_GUI_Button_MUX1.ImageList = this.LANSAVEX_GUI_ListImageMUX;
			this.LANSAVEX_GUI_Button_MUX1.Name = "LANSAVEX_GUI_Button_MUX1";
            this.LANSAVEX_GUI_toolTip.SetToolTip(this.LANSAVEX_GUI_Button_MUX1,resources.GetString("LANSAVEX_GUI_Button_MUX1.ToolTip"));
			this.LANSAVEX_GUI_Button_MUX1.UseVisualStyleBackColor = true;
			this.LANSAVEX_GUI_Button_MUX1.Click += new System.EventHandler(this.LANSAVEX_GUI_Button_MUX1_Click);
			//
			// LANSAVEX_GUI_Button_Alarmed
			//
            resources.ApplyResources(this.LANSAVEX_GUI_Button_Alarmed, "LANSAVEX_GUI_Button_Alarmed");
			this.LANSAVEX_GUI_Button_Alarmed.ImageList = this.LANSAVEX_GUI_ListImageAlarmed;
			this.LANSAVEX_GUI_Button_Alarmed.Name = "LANSAVEX_GUI_Button_Alarmed";
            this.LANSAVEX_GUI_toolTip.SetToolTip(this.LANSAVEX_GUI_Button_Alarmed, resources.GetString("LANSAVEX_GUI_Button_Alarmed.ToolTip"));
			this.LANSAVEX_GUI_Button_Alarmed.UseVisualStyleBackColor = true;
			this.LANSAVEX_GUI_Button_Alarmed.Click += new System.EventHandler(this.LANSAVEX_GUI_Button_Alarmed_Click);
			//
			// LANSAVEX_GUI_ListImageAlarmed
			//
			this.LANSAVEX_GUI_ListImageAlarmed.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("LANSAVEX_GUI_ListImageAlarmed.ImageStream")));
			this.LANSAVEX_GUI_ListImageAlarmed.TransparentColor = System.Drawing.Color.Transparent;
			this.LANSAVEX_GUI_ListImageAlarmed.Images.SetKeyName(0, "AV.bmp");
			this.LANSAVEX_GUI_ListImageAlarmed.Images.SetKeyName(1, "AV-allarmato.bmp");
			//
			// LANSAVEX_GUI_buttonClose
			//
			resources.ApplyResources(this.LANSAVEX_GUI_buttonClose, "LANSAVEX_GUI_buttonClose");
			this.LANSAVEX_GUI_buttonClose.BackgroundImage = global::LANSAVEX.Properties.Resources.no;
			this.LANSAVEX_GUI_buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.LANSAVEX_GUI_buttonClose.Name = "LANSAVEX_GUI_buttonClose";
            this.LANSAVEX_GUI_toolTip.SetToolTip(this.LANSAVEX_GUI_buttonClose, resources.GetString("LANSAVEX_GUI_buttonClose.ToolTip"));
			this.LANSAVEX_GUI_buttonClose.UseVisualStyleBackColor = true;
			this.LANSAVEX_GUI_buttonClose.Click += new System.EventHandler(this.LANSAVEX_GUI_buttonClose_Click);
			//
			// checkBoxDigitalZoom
            //
            resources.ApplyResources(this.checkBoxDigitalZoom, "checkBoxDigitalZoom");
			this.checkBoxDigitalZoom.Name = "checkBoxDigitalZoom";
			this.checkBoxDigitalZoom.UseVisualStyleBackColor = true;
			this.checkBoxDigitalZoom.CheckedChanged += new System.EventHandler(this.checkBoxDigitalZoom_CheckedChanged);
			//
			// checkBoxHeader
			//
            resources.ApplyResources(this.checkBoxHeader, "checkBoxHeader");
			this.checkBoxHeader.Checked = true;
			this.checkBoxHeader.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxHeader.Name = "checkBoxHeader";
			this.checkBoxHeader.UseVisualStyleBackColor = true;
			this.checkBoxHeader.CheckedChanged += new System.EventHandler(this.checkBoxHeader_CheckedChanged);
			//
			// LANSAVEX_GUI_contextMenuStrip
			//
			this.LANSAVEX_GUI_contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showHeaderToolStripMenuItem,
            this.digitalZoomToolStripMenuItem,
            this.qualityToolStripMenuItem,
            this.audioToolStripMenuItem,
			this.toolStripMenuItem3,
            this.allMuteToolStripMenuItem,
            this.toolStripMenuItem2,
            this.helpToolStripMenuItem,
			this.aboutLANSAVEXMilestoneToolStripMenuItem});
			this.LANSAVEX_GUI_contextMenuStrip.Name = "LANSAVEX_GUI_contextMenuStrip";
            resources.ApplyResources(this.LANSAVEX_GUI_contextMenuStrip, "LANSAVEX_GUI_contextMenuStrip");
			//
			// showHeaderToolStripMenuItem
			//
			this.showHeaderToolStripMenuItem.Checked = true;
			this.showHeaderToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.showHeaderToolStripMenuItem.Name = "showHeaderToolStripMenuItem";
            resources.ApplyResources(this.showHeaderToolStripMenuItem, "showHeaderToolStripMenuItem");
			this.showHeaderToolStripMenuItem.Click += new System.EventHandler(this.showHeaderToolStripMenuItem_Click);
			//
			// digitalZoomToolStripMenuItem
			//
			this.digitalZoomToolStripMenuItem.Checked = true;
			this.digitalZoomToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.digitalZoomToolStripMenuItem.Name = "digitalZoomToolStripMenuItem";
            resources.ApplyResources(this.digitalZoomToolStripMenuItem, "digitalZoomToolStripMenuItem");
			this.digitalZoomToolStripMenuItem.Click += new System.EventHandler(this.digitalZoomToolStripMenuItem_Click);
			//
			// qualityToolStripMenuItem
			//
			this.qualityToolStripMenuItem.Name = "qualityToolStripMenuItem";
            resources.ApplyResources(this.qualityToolStripMenuItem, "qualityToolStripMenuItem");
			this.qualityToolStripMenuItem.Click += new System.EventHandler(this.qualityToolStripMenuItem_Click);
			//
			// audioToolStripMenuItem
			//
			this.audioToolStripMenuItem.Name = "audioToolStripMenuItem";
            resources.ApplyResources(this.audioToolStripMenuItem, "audioToolStripMenuItem");
			this.audioToolStripMenuItem.Click += new System.EventHandler(this.audioToolStripMenuItem_Click);
			//
			// toolStripMenuItem3
			//
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
			//
			// allMuteToolStripMenuItem
			//
			this.allMuteToolStripMenuItem.Name = "allMuteToolStripMenuItem";
            resources.ApplyResources(this.allMuteToolStripMenuItem, "allMuteToolStripMenuItem");
			this.allMuteToolStripMenuItem.Click += new System.EventHandler(this.allMuteToolStripMenuItem_Click);
			//
			// toolStripMenuItem2
			//
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
			//
			// helpToolStripMenuItem
			//
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
			this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
			//
			// aboutLANSAVEXMilestoneToolStripMenuItem
			//
            this.aboutLANSAVEXMilestoneToolStripMenuItem.Name = "aboutLANSAVEXMilestoneToolStripMenuItem";
            resources.ApplyResources(this.aboutLANSAVEXMilestoneToolStripMenuItem, "aboutLANSAVEXMilestoneToolStripMenuItem");
			this.aboutLANSAVEXMilestoneToolStripMenuItem.Click += new System.EventHandler(this.aboutLANSAVEXMilestoneToolStripMenuItem_Click);
			//
			// LANSAVEX_GUI_Button_ViewTree
			//
			resources.ApplyResources(this.LANSAVEX_GUI_Button_ViewTree, "LANSAVEX_GUI_Button_ViewTree");
			this.LANSAVEX_GUI_Button_ViewTree.BackgroundImage = global::LANSAVEX.Properties.Resources.Camera;
			this.LANSAVEX_GUI_Button_ViewTree.Name = "LANSAVEX_GUI_Button_ViewTree";
			this.LANSAVEX_GUI_Button_ViewTree.UseVisualStyleBackColor = true;
			this.LANSAVEX_GUI_Button_ViewTree.Click += new System.EventHandler(this.LANSAVEX_GUI_Button_ViewTree_Click);
			//
			// LANSAVEX_GUI_ListImageTreeView
			//
			this.LANSAVEX_GUI_ListImageTreeView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("LANSAVEX_GUI_ListImageTreeView.ImageStream")));
			this.LANSAVEX_GUI_ListImageTreeView.TransparentColor = System.Drawing.Color.Transparent;
			this.LANSAVEX_GUI_ListImageTreeView.Images.SetKeyName(0, "folder16.png");
			this.LANSAVEX_GUI_ListImageTreeView.Images.SetKeyName(1, "camera16.png");
			//
			// LANSAVEX_GUI_timer_AlarmedConnection
			//
			this.LANSAVEX_GUI_timer_AlarmedConnection.Interval = 2000;
			this.LANSAVEX_GUI_timer_AlarmedConnection.Tick += new System.EventHandler(this.LANSAVEX_GUI_timer_AlarmedConnection_Tick);
			//
			// GUI_Timer_DEMO_Version
			//
			this.GUI_Timer_DEMO_Version.Interval = 30000;
			this.GUI_Timer_DEMO_Version.Tick += new System.EventHandler(this.GUI_Timer_DEMO_Version_Tick);
            //
            // LANSAVEX_timer_License
            //
            this.LANSAVEX_timer_License.Tick += new System.EventHandler(this.LANSAVEX_timer_License_Tick); 
			//
			// LANSAVEX_GUI_Button_PlayBack
			//
			resources.ApplyResources(this.LANSAVEX_GUI_Button_PlayBack, "LANSAVEX_GUI_Button_PlayBack");
            this.LANSAVEX_GUI_Button_PlayBack.Name = "LANSAVEX_GUI_Button_PlayBack";
            this.LANSAVEX_GUI_toolTip.SetToolTip(this.LANSAVEX_GUI_Button_PlayBack, resources.GetString("LANSAVEX_GUI_Button_PlayBack.ToolTip"));
			this.LANSAVEX_GUI_Button_PlayBack.UseVisualStyleBackColor = true;
            this.LANSAVEX_GUI_Button_PlayBack.Click += new System.EventHandler(this.buttonPlayBack_Click);
			//
			// MainForm
			//
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.LANSAVEX_GUI_Button_PlayBack);
			this.Controls.Add(this.LANSAVEX_GUI_Button_ViewTree);
			this.Controls.Add(this.LANSAVEX_GUI_button_Login);
			this.Controls.Add(this.checkBoxHeader);
			this.Controls.Add(this.GUI_buttonQuality);
			this.Controls.Add(this.LANSAVEX_GUI_Button_MUX4);
			this.Controls.Add(this.GUI_buttonAudio);
			this.Controls.Add(this.LANSAVEX_GUI_Button_MUX3);
			this.Controls.Add(this.LANSAVEX_GUI_Button_MUX2);
			this.Controls.Add(this.checkBoxDigitalZoom);
			this.Controls.Add(this.LANSAVEX_GUI_Button_MUX1);
			this.Controls.Add(this.LANSAVEX_GUI_Button_Alarmed);
			this.Controls.Add(this.LANSAVEX_GUI_buttonClose);
			this.Controls.Add(this.LANSAVEX_GUI_statusStrip);
			this.Controls.Add(this.LANSAVEX_GUI_MenuStrip);
			this.Controls.Add(this.LANSAVEX_GUI_groupBoxVideoLive);
			this.Name = "MainForm";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.Shown += new System.EventHandler(this.MainForm_Shown);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MainForm_MouseDown);
			this.Move += new System.EventHandler(this.MainForm_Move);
			this.Resize += new System.EventHandler(this.MainForm_Resize);
			this.LANSAVEX_GUI_groupBoxVideoLive.ResumeLayout(false);
			this.LANSAVEX_Panel_Loader.ResumeLayout(false);
			this.LANSAVEX_Panel_Loader.PerformLayout();
			this.LANSAVEX_GUI_statusStrip.ResumeLayout(false);
			this.LANSAVEX_GUI_statusStrip.PerformLayout();
			this.LANSAVEX_GUI_MenuStrip.ResumeLayout(false);
			this.LANSAVEX_GUI_MenuStrip.PerformLayout();
			this.LANSAVEX_GUI_contextMenuStrip.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
