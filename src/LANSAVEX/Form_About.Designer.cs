namespace LANSAVEX
{
    partial class Form_About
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_About));
            this.pictureBox_Logo = new System.Windows.Forms.PictureBox();
            this.label_Title = new System.Windows.Forms.Label();
            this.label_Description = new System.Windows.Forms.Label();
            this.label_Version = new System.Windows.Forms.Label();
            this.label_Company = new System.Windows.Forms.Label();
            this.label_Copyright = new System.Windows.Forms.Label();
            this.label_VersionSdk = new System.Windows.Forms.Label();
            this.button_License = new System.Windows.Forms.Button();
            this.button_Language = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Logo)).BeginInit();
            this.SuspendLayout();
            resources.ApplyResources(this.pictureBox_Logo, "pictureBox_Logo");
            this.pictureBox_Logo.BackgroundImage = global::LANSAVEX.Properties.Resources.Camera128;
            this.pictureBox_Logo.Name = "pictureBox_Logo";
            this.pictureBox_Logo.TabStop = false;
            resources.ApplyResources(this.label_Title, "label_Title");
            this.label_Title.Name = "label_Title";
            resources.ApplyResources(this.label_Description, "label_Description");
            this.label_Description.Name = "label_Description";
            resources.ApplyResources(this.label_Version, "label_Version");
            this.label_Version.Name = "label_Version";
            resources.ApplyResources(this.label_Company, "label_Company");
            this.label_Company.Name = "label_Company";
            resources.ApplyResources(this.label_Copyright, "label_Copyright");
            this.label_Copyright.Name = "label_Copyright";
            resources.ApplyResources(this.label_VersionSdk, "label_VersionSdk");
            this.label_VersionSdk.Name = "label_VersionSdk";
            resources.ApplyResources(this.button_License, "button_License");
            this.button_License.Name = "button_License";
            this.button_License.UseVisualStyleBackColor = true;
            this.button_License.Click += new System.EventHandler(this.button_License_Click);
            resources.ApplyResources(this.button_Language, "button_Language");
            this.button_Language.Name = "button_Language";
            this.button_Language.UseVisualStyleBackColor = true;
            this.button_Language.Click += new System.EventHandler(this.button_Language_Click);
            resources.ApplyResources(this.button_Close, "button_Close");
            this.button_Close.Name = "button_Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureBox_Logo);
            this.Controls.Add(this.label_Title);
            this.Controls.Add(this.label_Description);
            this.Controls.Add(this.label_Version);
            this.Controls.Add(this.label_Company);
            this.Controls.Add(this.label_Copyright);
            this.Controls.Add(this.label_VersionSdk);
            this.Controls.Add(this.button_License);
            this.Controls.Add(this.button_Language);
            this.Controls.Add(this.button_Close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_About";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Logo)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox pictureBox_Logo;
        private System.Windows.Forms.Label label_Title;
        private System.Windows.Forms.Label label_Description;
        private System.Windows.Forms.Label label_Version;
        private System.Windows.Forms.Label label_Company;
        private System.Windows.Forms.Label label_Copyright;
        private System.Windows.Forms.Label label_VersionSdk;
        private System.Windows.Forms.Button button_License;
        private System.Windows.Forms.Button button_Language;
        private System.Windows.Forms.Button button_Close;
    }
}
