namespace LANSAVEX
{
    partial class Form_QualityImage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_QualityImage));
            this.pictureBox_Quality = new System.Windows.Forms.PictureBox();
            this.groupBox_Quality = new System.Windows.Forms.GroupBox();
            this.radioButton_Full = new System.Windows.Forms.RadioButton();
            this.radioButton_Super = new System.Windows.Forms.RadioButton();
            this.radioButton_High = new System.Windows.Forms.RadioButton();
            this.radioButton_Medium = new System.Windows.Forms.RadioButton();
            this.radioButton_Low = new System.Windows.Forms.RadioButton();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Quality)).BeginInit();
            this.groupBox_Quality.SuspendLayout();
            this.SuspendLayout();
            resources.ApplyResources(this.pictureBox_Quality, "pictureBox_Quality");
            this.pictureBox_Quality.Image = global::LANSAVEX.Properties.Resources.Quality48;
            this.pictureBox_Quality.Name = "pictureBox_Quality";
            this.pictureBox_Quality.TabStop = false;
            resources.ApplyResources(this.groupBox_Quality, "groupBox_Quality");
            this.groupBox_Quality.Controls.Add(this.radioButton_Full);
            this.groupBox_Quality.Controls.Add(this.radioButton_Super);
            this.groupBox_Quality.Controls.Add(this.radioButton_High);
            this.groupBox_Quality.Controls.Add(this.radioButton_Medium);
            this.groupBox_Quality.Controls.Add(this.radioButton_Low);
            this.groupBox_Quality.Name = "groupBox_Quality";
            this.groupBox_Quality.TabStop = false;
            resources.ApplyResources(this.radioButton_Full, "radioButton_Full");
            this.radioButton_Full.Name = "radioButton_Full";
            resources.ApplyResources(this.radioButton_Super, "radioButton_Super");
            this.radioButton_Super.Name = "radioButton_Super";
            resources.ApplyResources(this.radioButton_High, "radioButton_High");
            this.radioButton_High.Name = "radioButton_High";
            resources.ApplyResources(this.radioButton_Medium, "radioButton_Medium");
            this.radioButton_Medium.Name = "radioButton_Medium";
            resources.ApplyResources(this.radioButton_Low, "radioButton_Low");
            this.radioButton_Low.Name = "radioButton_Low";
            resources.ApplyResources(this.button_OK, "button_OK");
            this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_OK.Name = "button_OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            resources.ApplyResources(this.button_Cancel, "button_Cancel");
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            resources.ApplyResources(this, "$this");
            this.AcceptButton = this.button_OK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.Controls.Add(this.pictureBox_Quality);
            this.Controls.Add(this.groupBox_Quality);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_QualityImage";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Quality)).EndInit();
            this.groupBox_Quality.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox pictureBox_Quality;
        private System.Windows.Forms.GroupBox groupBox_Quality;
        private System.Windows.Forms.RadioButton radioButton_Full;
        private System.Windows.Forms.RadioButton radioButton_Super;
        private System.Windows.Forms.RadioButton radioButton_High;
        private System.Windows.Forms.RadioButton radioButton_Medium;
        private System.Windows.Forms.RadioButton radioButton_Low;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
    }
}
