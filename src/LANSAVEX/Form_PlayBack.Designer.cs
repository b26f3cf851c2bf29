namespace LANSAVEX
{
    partial class Form_PlayBack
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_PlayBack));
            this.label_AlarmedTime = new System.Windows.Forms.Label();
            this.textBox_AlarmedTime = new System.Windows.Forms.TextBox();
            this.label_Asked = new System.Windows.Forms.Label();
            this.textBoxAsked = new System.Windows.Forms.TextBox();
            this.label_CurrentTime = new System.Windows.Forms.Label();
            this.textBox_CurrentTime = new System.Windows.Forms.TextBox();
            this.buttonStart = new System.Windows.Forms.Button();
            this.buttonEnd = new System.Windows.Forms.Button();
            this.buttonReverse = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.buttonForward = new System.Windows.Forms.Button();
            this.buttonPrevSequence = new System.Windows.Forms.Button();
            this.buttonNextSequence = new System.Windows.Forms.Button();
            this.buttonPreviousFrame = new System.Windows.Forms.Button();
            this.buttonNextFrame = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timerCurrentTime = new System.Windows.Forms.Timer(this.components);
            this.timer_StartAfterTimeLessAlarmed = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            resources.ApplyResources(this.label_AlarmedTime, "label_AlarmedTime");
            this.label_AlarmedTime.Name = "label_AlarmedTime";
            resources.ApplyResources(this.textBox_AlarmedTime, "textBox_AlarmedTime");
            this.textBox_AlarmedTime.Name = "textBox_AlarmedTime";
            this.textBox_AlarmedTime.ReadOnly = true;
            resources.ApplyResources(this.label_Asked, "label_Asked");
            this.label_Asked.Name = "label_Asked";
            resources.ApplyResources(this.textBoxAsked, "textBoxAsked");
            this.textBoxAsked.Name = "textBoxAsked";
            this.textBoxAsked.ReadOnly = true;
            resources.ApplyResources(this.label_CurrentTime, "label_CurrentTime");
            this.label_CurrentTime.Name = "label_CurrentTime";
            resources.ApplyResources(this.textBox_CurrentTime, "textBox_CurrentTime");
            this.textBox_CurrentTime.Name = "textBox_CurrentTime";
            this.textBox_CurrentTime.ReadOnly = true;
            resources.ApplyResources(this.buttonStart, "buttonStart");
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            resources.ApplyResources(this.buttonEnd, "buttonEnd");
            this.buttonEnd.Name = "buttonEnd";
            this.buttonEnd.UseVisualStyleBackColor = true;
            this.buttonEnd.Click += new System.EventHandler(this.buttonEnd_Click);
            resources.ApplyResources(this.buttonReverse, "buttonReverse");
            this.buttonReverse.Name = "buttonReverse";
            this.buttonReverse.UseVisualStyleBackColor = true;
            this.buttonReverse.Click += new System.EventHandler(this.buttonReverse_Click);
            resources.ApplyResources(this.buttonStop, "buttonStop");
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            resources.ApplyResources(this.buttonForward, "buttonForward");
            this.buttonForward.Name = "buttonForward";
            this.buttonForward.UseVisualStyleBackColor = true;
            this.buttonForward.Click += new System.EventHandler(this.buttonForward_Click);
            resources.ApplyResources(this.buttonPrevSequence, "buttonPrevSequence");
            this.buttonPrevSequence.Name = "buttonPrevSequence";
            this.buttonPrevSequence.UseVisualStyleBackColor = true;
            this.buttonPrevSequence.Click += new System.EventHandler(this.buttonPrevSequence_Click);
            resources.ApplyResources(this.buttonNextSequence, "buttonNextSequence");
            this.buttonNextSequence.Name = "buttonNextSequence";
            this.buttonNextSequence.UseVisualStyleBackColor = true;
            this.buttonNextSequence.Click += new System.EventHandler(this.buttonNextSequence_Click);
            resources.ApplyResources(this.buttonPreviousFrame, "buttonPreviousFrame");
            this.buttonPreviousFrame.Name = "buttonPreviousFrame";
            this.buttonPreviousFrame.UseVisualStyleBackColor = true;
            this.buttonPreviousFrame.Click += new System.EventHandler(this.buttonPreviousFrame_Click);
            resources.ApplyResources(this.buttonNextFrame, "buttonNextFrame");
            this.buttonNextFrame.Name = "buttonNextFrame";
            this.buttonNextFrame.UseVisualStyleBackColor = true;
            this.buttonNextFrame.Click += new System.EventHandler(this.buttonNextFrame_Click);
            this.timerCurrentTime.Interval = 1000;
            this.timerCurrentTime.Tick += new System.EventHandler(this.timerCurrentTime_Tick);
            this.timer_StartAfterTimeLessAlarmed.Interval = 500;
            this.timer_StartAfterTimeLessAlarmed.Tick += new System.EventHandler(this.timer_StartAfterTimeLessAlarmed_Tick);
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label_AlarmedTime);
            this.Controls.Add(this.textBox_AlarmedTime);
            this.Controls.Add(this.label_Asked);
            this.Controls.Add(this.textBoxAsked);
            this.Controls.Add(this.label_CurrentTime);
            this.Controls.Add(this.textBox_CurrentTime);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.buttonEnd);
            this.Controls.Add(this.buttonReverse);
            this.Controls.Add(this.buttonStop);
            this.Controls.Add(this.buttonForward);
            this.Controls.Add(this.buttonPrevSequence);
            this.Controls.Add(this.buttonNextSequence);
            this.Controls.Add(this.buttonPreviousFrame);
            this.Controls.Add(this.buttonNextFrame);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Form_PlayBack";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_PlayBack_FormClosing);
            this.Load += new System.EventHandler(this.Form_PlayBack_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_AlarmedTime;
        public System.Windows.Forms.TextBox textBox_AlarmedTime;
        private System.Windows.Forms.Label label_Asked;
        public System.Windows.Forms.TextBox textBoxAsked;
        private System.Windows.Forms.Label label_CurrentTime;
        private System.Windows.Forms.TextBox textBox_CurrentTime;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Button buttonEnd;
        private System.Windows.Forms.Button buttonReverse;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Button buttonForward;
        private System.Windows.Forms.Button buttonPrevSequence;
        private System.Windows.Forms.Button buttonNextSequence;
        private System.Windows.Forms.Button buttonPreviousFrame;
        private System.Windows.Forms.Button buttonNextFrame;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.Timer timerCurrentTime;
        public System.Windows.Forms.Timer timer_StartAfterTimeLessAlarmed;
    }
}
