namespace SystemMonitor.Controls
{
    partial class AdvanceSettingsUserControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lblReceived = new System.Windows.Forms.Label();
            this.lstReceived = new System.Windows.Forms.ListBox();
            this.lblWritten = new System.Windows.Forms.Label();
            this.lstWritten = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lblReceived
            // 
            this.lblReceived.AutoSize = true;
            this.lblReceived.Location = new System.Drawing.Point(3, 3);
            this.lblReceived.Name = "lblReceived";
            this.lblReceived.Size = new System.Drawing.Size(93, 13);
            this.lblReceived.TabIndex = 0;
            this.lblReceived.Text = "Frames Received";
            // 
            // lstReceived
            // 
            this.lstReceived.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.lstReceived.FormattingEnabled = true;
            this.lstReceived.HorizontalScrollbar = true;
            this.lstReceived.Location = new System.Drawing.Point(6, 19);
            this.lstReceived.Name = "lstReceived";
            this.lstReceived.Size = new System.Drawing.Size(600, 654);
            this.lstReceived.TabIndex = 1;
            // 
            // lblWritten
            // 
            this.lblWritten.AutoSize = true;
            this.lblWritten.Location = new System.Drawing.Point(619, 3);
            this.lblWritten.Name = "lblWritten";
            this.lblWritten.Size = new System.Drawing.Size(80, 13);
            this.lblWritten.TabIndex = 2;
            this.lblWritten.Text = "Frames Written";
            // 
            // lstWritten
            // 
            this.lstWritten.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.lstWritten.FormattingEnabled = true;
            this.lstWritten.HorizontalScrollbar = true;
            this.lstWritten.Location = new System.Drawing.Point(622, 19);
            this.lstWritten.Name = "lstWritten";
            this.lstWritten.Size = new System.Drawing.Size(600, 654);
            this.lstWritten.TabIndex = 3;
            // 
            // AdvanceSettingsUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblReceived);
            this.Controls.Add(this.lstReceived);
            this.Controls.Add(this.lblWritten);
            this.Controls.Add(this.lstWritten);
            this.Name = "AdvanceSettingsUserControl";
            this.Size = new System.Drawing.Size(1228, 680);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblReceived;
        private System.Windows.Forms.ListBox lstReceived;
        private System.Windows.Forms.Label lblWritten;
        private System.Windows.Forms.ListBox lstWritten;
    }
}
