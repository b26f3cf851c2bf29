namespace LANSAVEX
{
    partial class Form_Language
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Language));
            this.GUI_ComboBox_Language = new System.Windows.Forms.ComboBox();
            this.GUI_groupBox_Language = new System.Windows.Forms.GroupBox();
            this.GUI_pictureBox_Flag = new System.Windows.Forms.PictureBox();
            this.GUI_Button_Close = new System.Windows.Forms.Button();
            this.GUI_ImageListFlag = new System.Windows.Forms.ImageList(this.components);
            this.GUI_groupBox_Language.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GUI_pictureBox_Flag)).BeginInit();
            this.SuspendLayout();
            // 
            // GUI_ComboBox_Language
            // 
            resources.ApplyResources(this.GUI_ComboBox_Language, "GUI_ComboBox_Language");
            this.GUI_ComboBox_Language.Items.AddRange(new object[] {
            resources.GetString("GUI_ComboBox_Language.Items"),
            resources.GetString("GUI_ComboBox_Language.Items1"),
            resources.GetString("GUI_ComboBox_Language.Items2"),
            resources.GetString("GUI_ComboBox_Language.Items3"),
            resources.GetString("GUI_ComboBox_Language.Items4")});
            this.GUI_ComboBox_Language.Name = "GUI_ComboBox_Language";
            this.GUI_ComboBox_Language.SelectedIndexChanged += new System.EventHandler(this.GUI_ComboBox_Language_SelectedIndexChanged);
            // 
            // GUI_groupBox_Language
            // 
            this.GUI_groupBox_Language.Controls.Add(this.GUI_pictureBox_Flag);
            this.GUI_groupBox_Language.Controls.Add(this.GUI_Button_Close);
            this.GUI_groupBox_Language.Controls.Add(this.GUI_ComboBox_Language);
            resources.ApplyResources(this.GUI_groupBox_Language, "GUI_groupBox_Language");
            this.GUI_groupBox_Language.Name = "GUI_groupBox_Language";
            this.GUI_groupBox_Language.TabStop = false;
            // 
            // GUI_pictureBox_Flag
            // 
            resources.ApplyResources(this.GUI_pictureBox_Flag, "GUI_pictureBox_Flag");
            this.GUI_pictureBox_Flag.Name = "GUI_pictureBox_Flag";
            this.GUI_pictureBox_Flag.TabStop = false;
            // 
            // GUI_Button_Close
            // 
            resources.ApplyResources(this.GUI_Button_Close, "GUI_Button_Close");
            this.GUI_Button_Close.Name = "GUI_Button_Close";
            this.GUI_Button_Close.UseVisualStyleBackColor = true;
            this.GUI_Button_Close.Click += new System.EventHandler(this.GUI_Button_Close_Click);
            // 
            // GUI_ImageListFlag
            // 
            this.GUI_ImageListFlag.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("GUI_ImageListFlag.ImageStream")));
            this.GUI_ImageListFlag.TransparentColor = System.Drawing.Color.Transparent;
            this.GUI_ImageListFlag.Images.SetKeyName(0, "English-Language-Flag-1-icon.png");
            this.GUI_ImageListFlag.Images.SetKeyName(1, "Italy-icon.png");
            this.GUI_ImageListFlag.Images.SetKeyName(2, "France-Flag-icon.png");
            this.GUI_ImageListFlag.Images.SetKeyName(3, "Spain-flat-icon.png");
            this.GUI_ImageListFlag.Images.SetKeyName(4, "Portugal-flat-icon.png");
            // 
            // Form_Language
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GUI_groupBox_Language);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Language";
            this.GUI_groupBox_Language.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GUI_pictureBox_Flag)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ComboBox GUI_ComboBox_Language;
        private System.Windows.Forms.Button GUI_Button_Close;
        private System.Windows.Forms.PictureBox GUI_pictureBox_Flag;
        private System.Windows.Forms.GroupBox GUI_groupBox_Language;
        private System.Windows.Forms.ImageList GUI_ImageListFlag;
    }
}
