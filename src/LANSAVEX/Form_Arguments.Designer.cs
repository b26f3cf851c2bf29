namespace LANSAVEX
{
    partial class Form_Arguments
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Arguments));
            this.LANSAVEX_GUI_GroupBoxTotal = new System.Windows.Forms.GroupBox();
            this.LANSAVEX_GUI_PictureBox_NotAlarmed = new System.Windows.Forms.PictureBox();
            this.LANSAVEX_GUI_PictureBox_Alarm = new System.Windows.Forms.PictureBox();
            this.LANSAVEX_GUI_PictureBox_CommandLine = new System.Windows.Forms.PictureBox();
            this.LANSAVEX_GUI_GroupBox_ConfigurationParameters = new System.Windows.Forms.GroupBox();
            this.LANSAVEX_GUI_DataGridView_ConfigurationParameters = new System.Windows.Forms.DataGridView();
            this.ColumnArgument = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LANSAVEX_GUI_TextBox_TypeExecution = new System.Windows.Forms.TextBox();
            this.TextBox_CommandLineArguments = new System.Windows.Forms.TextBox();
            this.GUI_Label_CommandLine = new System.Windows.Forms.Label();
            this.LANSAVEX_GUI_Button_Exit = new System.Windows.Forms.Button();
            this.LANSAVEX_GUI_GroupBoxTotal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LANSAVEX_GUI_PictureBox_NotAlarmed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LANSAVEX_GUI_PictureBox_Alarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LANSAVEX_GUI_PictureBox_CommandLine)).BeginInit();
            this.LANSAVEX_GUI_GroupBox_ConfigurationParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LANSAVEX_GUI_DataGridView_ConfigurationParameters)).BeginInit();
            this.SuspendLayout();
            // 
            // LANSAVEX_GUI_GroupBoxTotal
            // 
            resources.ApplyResources(this.LANSAVEX_GUI_GroupBoxTotal, "LANSAVEX_GUI_GroupBoxTotal");
            this.LANSAVEX_GUI_GroupBoxTotal.Controls.Add(this.LANSAVEX_GUI_PictureBox_NotAlarmed);
            this.LANSAVEX_GUI_GroupBoxTotal.Controls.Add(this.LANSAVEX_GUI_PictureBox_Alarm);
            this.LANSAVEX_GUI_GroupBoxTotal.Controls.Add(this.LANSAVEX_GUI_PictureBox_CommandLine);
            this.LANSAVEX_GUI_GroupBoxTotal.Controls.Add(this.LANSAVEX_GUI_GroupBox_ConfigurationParameters);
            this.LANSAVEX_GUI_GroupBoxTotal.Controls.Add(this.LANSAVEX_GUI_TextBox_TypeExecution);
            this.LANSAVEX_GUI_GroupBoxTotal.Controls.Add(this.TextBox_CommandLineArguments);
            this.LANSAVEX_GUI_GroupBoxTotal.Controls.Add(this.GUI_Label_CommandLine);
            this.LANSAVEX_GUI_GroupBoxTotal.Name = "LANSAVEX_GUI_GroupBoxTotal";
            this.LANSAVEX_GUI_GroupBoxTotal.TabStop = false;
            // 
            // LANSAVEX_GUI_PictureBox_NotAlarmed
            // 
            resources.ApplyResources(this.LANSAVEX_GUI_PictureBox_NotAlarmed, "LANSAVEX_GUI_PictureBox_NotAlarmed");
            this.LANSAVEX_GUI_PictureBox_NotAlarmed.Image = global::LANSAVEX.Properties.Resources.Camera;
            this.LANSAVEX_GUI_PictureBox_NotAlarmed.Name = "LANSAVEX_GUI_PictureBox_NotAlarmed";
            this.LANSAVEX_GUI_PictureBox_NotAlarmed.TabStop = false;
            // 
            // LANSAVEX_GUI_PictureBox_Alarm
            // 
            resources.ApplyResources(this.LANSAVEX_GUI_PictureBox_Alarm, "LANSAVEX_GUI_PictureBox_Alarm");
            this.LANSAVEX_GUI_PictureBox_Alarm.BackgroundImage = global::LANSAVEX.Properties.Resources.Alerts;
            this.LANSAVEX_GUI_PictureBox_Alarm.Name = "LANSAVEX_GUI_PictureBox_Alarm";
            this.LANSAVEX_GUI_PictureBox_Alarm.TabStop = false;
            // 
            // LANSAVEX_GUI_PictureBox_CommandLine
            // 
            this.LANSAVEX_GUI_PictureBox_CommandLine.BackgroundImage = global::LANSAVEX.Properties.Resources.CommandLine;
            resources.ApplyResources(this.LANSAVEX_GUI_PictureBox_CommandLine, "LANSAVEX_GUI_PictureBox_CommandLine");
            this.LANSAVEX_GUI_PictureBox_CommandLine.Name = "LANSAVEX_GUI_PictureBox_CommandLine";
            this.LANSAVEX_GUI_PictureBox_CommandLine.TabStop = false;
            // 
            // LANSAVEX_GUI_GroupBox_ConfigurationParameters
            // 
            resources.ApplyResources(this.LANSAVEX_GUI_GroupBox_ConfigurationParameters, "LANSAVEX_GUI_GroupBox_ConfigurationParameters");
            this.LANSAVEX_GUI_GroupBox_ConfigurationParameters.Controls.Add(this.LANSAVEX_GUI_DataGridView_ConfigurationParameters);
            this.LANSAVEX_GUI_GroupBox_ConfigurationParameters.Name = "LANSAVEX_GUI_GroupBox_ConfigurationParameters";
            this.LANSAVEX_GUI_GroupBox_ConfigurationParameters.TabStop = false;
            // 
            // LANSAVEX_GUI_DataGridView_ConfigurationParameters
            // 
            this.LANSAVEX_GUI_DataGridView_ConfigurationParameters.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.LANSAVEX_GUI_DataGridView_ConfigurationParameters, "LANSAVEX_GUI_DataGridView_ConfigurationParameters");
            this.LANSAVEX_GUI_DataGridView_ConfigurationParameters.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.LANSAVEX_GUI_DataGridView_ConfigurationParameters.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnArgument,
            this.ColumnValue,
            this.ColumnDescription});
            this.LANSAVEX_GUI_DataGridView_ConfigurationParameters.MultiSelect = false;
            this.LANSAVEX_GUI_DataGridView_ConfigurationParameters.Name = "LANSAVEX_GUI_DataGridView_ConfigurationParameters";
            this.LANSAVEX_GUI_DataGridView_ConfigurationParameters.ReadOnly = true;
            this.LANSAVEX_GUI_DataGridView_ConfigurationParameters.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.LANSAVEX_GUI_DataGridView_ConfigurationParameters.RowHeadersVisible = false;
            this.LANSAVEX_GUI_DataGridView_ConfigurationParameters.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            // 
            // ColumnArgument
            // 
            resources.ApplyResources(this.ColumnArgument, "ColumnArgument");
            this.ColumnArgument.Name = "ColumnArgument";
            this.ColumnArgument.ReadOnly = true;
            // 
            // ColumnValue
            // 
            resources.ApplyResources(this.ColumnValue, "ColumnValue");
            this.ColumnValue.Name = "ColumnValue";
            this.ColumnValue.ReadOnly = true;
            // 
            // ColumnDescription
            // 
            this.ColumnDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.ColumnDescription, "ColumnDescription");
            this.ColumnDescription.Name = "ColumnDescription";
            this.ColumnDescription.ReadOnly = true;
            // 
            // LANSAVEX_GUI_TextBox_TypeExecution
            // 
            resources.ApplyResources(this.LANSAVEX_GUI_TextBox_TypeExecution, "LANSAVEX_GUI_TextBox_TypeExecution");
            this.LANSAVEX_GUI_TextBox_TypeExecution.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LANSAVEX_GUI_TextBox_TypeExecution.Name = "LANSAVEX_GUI_TextBox_TypeExecution";
            this.LANSAVEX_GUI_TextBox_TypeExecution.ReadOnly = true;
            // 
            // TextBox_CommandLineArguments
            // 
            resources.ApplyResources(this.TextBox_CommandLineArguments, "TextBox_CommandLineArguments");
            this.TextBox_CommandLineArguments.Name = "TextBox_CommandLineArguments";
            this.TextBox_CommandLineArguments.ReadOnly = true;
            // 
            // GUI_Label_CommandLine
            // 
            resources.ApplyResources(this.GUI_Label_CommandLine, "GUI_Label_CommandLine");
            this.GUI_Label_CommandLine.Name = "GUI_Label_CommandLine";
            // 
            // LANSAVEX_GUI_Button_Exit
            // 
            resources.ApplyResources(this.LANSAVEX_GUI_Button_Exit, "LANSAVEX_GUI_Button_Exit");
            this.LANSAVEX_GUI_Button_Exit.Name = "LANSAVEX_GUI_Button_Exit";
            this.LANSAVEX_GUI_Button_Exit.UseVisualStyleBackColor = true;
            this.LANSAVEX_GUI_Button_Exit.Click += new System.EventHandler(this.LANSAVEX_GUI_Button_Exit_Click);
            // 
            // Form_Arguments
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.LANSAVEX_GUI_Button_Exit);
            this.Controls.Add(this.LANSAVEX_GUI_GroupBoxTotal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Form_Arguments";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Form_Arguments_Load);
            this.LANSAVEX_GUI_GroupBoxTotal.ResumeLayout(false);
            this.LANSAVEX_GUI_GroupBoxTotal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LANSAVEX_GUI_PictureBox_NotAlarmed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LANSAVEX_GUI_PictureBox_Alarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LANSAVEX_GUI_PictureBox_CommandLine)).EndInit();
            this.LANSAVEX_GUI_GroupBox_ConfigurationParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LANSAVEX_GUI_DataGridView_ConfigurationParameters)).EndInit();
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.GroupBox LANSAVEX_GUI_GroupBoxTotal;
        internal System.Windows.Forms.PictureBox LANSAVEX_GUI_PictureBox_NotAlarmed;
        public System.Windows.Forms.PictureBox LANSAVEX_GUI_PictureBox_Alarm;
        internal System.Windows.Forms.PictureBox LANSAVEX_GUI_PictureBox_CommandLine;
        public System.Windows.Forms.GroupBox LANSAVEX_GUI_GroupBox_ConfigurationParameters;
        public System.Windows.Forms.DataGridView LANSAVEX_GUI_DataGridView_ConfigurationParameters;
        public System.Windows.Forms.TextBox LANSAVEX_GUI_TextBox_TypeExecution;
        public System.Windows.Forms.TextBox TextBox_CommandLineArguments;
        internal System.Windows.Forms.Label GUI_Label_CommandLine;
        internal System.Windows.Forms.Button LANSAVEX_GUI_Button_Exit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnArgument;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDescription;
    }
}
