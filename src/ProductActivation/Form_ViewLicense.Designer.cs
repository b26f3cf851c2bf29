namespace ProductActivation
{
    partial class Form_ViewLicense
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.Button button_ProductActivation;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panel_Title;
        private System.Windows.Forms.Label label_Title;
        private System.Windows.Forms.TextBox textBox_License;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_ViewLicense));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel_Title = new System.Windows.Forms.Panel();
            this.textBox_License = new System.Windows.Forms.TextBox();
            this.label_Title = new System.Windows.Forms.Label();
            this.button_ProductActivation = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            this.panel_Title.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Title
            // 
            this.panel_Title.BackColor = System.Drawing.Color.White;
            this.panel_Title.Controls.Add(this.textBox_License);
            this.panel_Title.Controls.Add(this.label_Title);
            resources.ApplyResources(this.panel_Title, "panel_Title");
            this.panel_Title.Name = "panel_Title";
            // 
            // textBox_License
            // 
            this.textBox_License.BackColor = System.Drawing.Color.White;
            this.textBox_License.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox_License, "textBox_License");
            this.textBox_License.Name = "textBox_License";
            this.textBox_License.ReadOnly = true;
            // 
            // label_Title
            // 
            resources.ApplyResources(this.label_Title, "label_Title");
            this.label_Title.Name = "label_Title";
            // 
            // button_ProductActivation
            // 
            resources.ApplyResources(this.button_ProductActivation, "button_ProductActivation");
            this.button_ProductActivation.Name = "button_ProductActivation";
            this.toolTip1.SetToolTip(this.button_ProductActivation, resources.GetString("button_ProductActivation.ToolTip"));
            this.button_ProductActivation.UseVisualStyleBackColor = true;
            this.button_ProductActivation.Click += new System.EventHandler(this.button_ProductActivation_Click);
            // 
            // button_Close
            // 
            resources.ApplyResources(this.button_Close, "button_Close");
            this.button_Close.Name = "button_Close";
            this.toolTip1.SetToolTip(this.button_Close, resources.GetString("button_Close.ToolTip"));
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // Form_ViewLicense
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel_Title);
            this.Controls.Add(this.button_ProductActivation);
            this.Controls.Add(this.button_Close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_ViewLicense";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_ViewLicense_FormClosing);
            this.Load += new System.EventHandler(this.Form_ViewLicense_Load);
            this.panel_Title.ResumeLayout(false);
            this.panel_Title.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
