namespace LANSAVEX
{
    partial class Form_Audio
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Audio));
            this.GUI_GroupBox_Audio = new System.Windows.Forms.GroupBox();
            this.GUI_buttonClose = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this._volumeTrackBar = new System.Windows.Forms.TrackBar();
            this.GUI_CheckBox_Mute = new System.Windows.Forms.CheckBox();
            this.GUI_GroupBox_Audio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._volumeTrackBar)).BeginInit();
            this.SuspendLayout();
            // 
            // GUI_GroupBox_Audio
            // 
            resources.ApplyResources(this.GUI_GroupBox_Audio, "GUI_GroupBox_Audio");
            this.GUI_GroupBox_Audio.Controls.Add(this.GUI_buttonClose);
            this.GUI_GroupBox_Audio.Controls.Add(this.label2);
            this.GUI_GroupBox_Audio.Controls.Add(this.label1);
            this.GUI_GroupBox_Audio.Controls.Add(this.pictureBox1);
            this.GUI_GroupBox_Audio.Controls.Add(this._volumeTrackBar);
            this.GUI_GroupBox_Audio.Controls.Add(this.GUI_CheckBox_Mute);
            this.GUI_GroupBox_Audio.Name = "GUI_GroupBox_Audio";
            this.GUI_GroupBox_Audio.TabStop = false;
            // 
            // GUI_buttonClose
            // 
            resources.ApplyResources(this.GUI_buttonClose, "GUI_buttonClose");
            this.GUI_buttonClose.Name = "GUI_buttonClose";
            this.GUI_buttonClose.UseVisualStyleBackColor = true;
            this.GUI_buttonClose.Click += new System.EventHandler(this.GUI_buttonClose_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.BackgroundImage = global::LANSAVEX.Properties.Resources.Volume64;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // _volumeTrackBar
            // 
            resources.ApplyResources(this._volumeTrackBar, "_volumeTrackBar");
            this._volumeTrackBar.Name = "_volumeTrackBar";
            this._volumeTrackBar.Value = 10;
            this._volumeTrackBar.Scroll += new System.EventHandler(this._volumeTrackBar_Scroll);
            // 
            // GUI_CheckBox_Mute
            // 
            resources.ApplyResources(this.GUI_CheckBox_Mute, "GUI_CheckBox_Mute");
            this.GUI_CheckBox_Mute.Name = "GUI_CheckBox_Mute";
            this.GUI_CheckBox_Mute.UseVisualStyleBackColor = true;
            this.GUI_CheckBox_Mute.CheckedChanged += new System.EventHandler(this._muteCheckBox_CheckedChanged);
            // 
            // Form_Audio
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.GUI_GroupBox_Audio);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Audio";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Form_Audio_Load);
            this.GUI_GroupBox_Audio.ResumeLayout(false);
            this.GUI_GroupBox_Audio.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._volumeTrackBar)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox GUI_GroupBox_Audio;
        private System.Windows.Forms.Button GUI_buttonClose;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.TrackBar _volumeTrackBar;
        public System.Windows.Forms.CheckBox GUI_CheckBox_Mute;
    }
}
