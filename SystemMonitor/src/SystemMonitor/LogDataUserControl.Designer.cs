using System.Windows.Forms;

namespace SystemMonitor
{
    partial class LogDataUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.LogTimer = new System.Windows.Forms.Timer(this.components);
            this.gbRawCanDataLog = new System.Windows.Forms.GroupBox();
            this.btnSetCanLogFileName = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCanLogFileName = new System.Windows.Forms.TextBox();
            this.chbCanLog = new System.Windows.Forms.CheckBox();
            this.btnSetLogFileName = new System.Windows.Forms.Button();
            this.lblLogFileName = new System.Windows.Forms.Label();
            this.txtHumanReadableLogFileName = new System.Windows.Forms.TextBox();
            this.chbLogData = new System.Windows.Forms.CheckBox();
            this.label100 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.nudLogInterval = new System.Windows.Forms.NumericUpDown();
            this.gbHumanReadableLog = new System.Windows.Forms.GroupBox();
            this.gbRawCanDataLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLogInterval)).BeginInit();
            this.SuspendLayout();
            // 
            // LogTimer
            // 
            this.LogTimer.Interval = 1000;
            this.LogTimer.Tick += new System.EventHandler(this.LoggerTimer_Tick);
            // 
            // gbRawCanDataLog
            // 
            this.gbRawCanDataLog.Controls.Add(this.btnSetCanLogFileName);
            this.gbRawCanDataLog.Controls.Add(this.label1);
            this.gbRawCanDataLog.Controls.Add(this.txtCanLogFileName);
            this.gbRawCanDataLog.Controls.Add(this.chbCanLog);
            this.gbRawCanDataLog.Location = new System.Drawing.Point(3, 179);
            this.gbRawCanDataLog.Name = "gbRawCanDataLog";
            this.gbRawCanDataLog.Size = new System.Drawing.Size(425, 100);
            this.gbRawCanDataLog.TabIndex = 77;
            this.gbRawCanDataLog.TabStop = false;
            this.gbRawCanDataLog.Text = "Raw CAN Data Log";
            // 
            // btnSetCanLogFileName
            // 
            this.btnSetCanLogFileName.Location = new System.Drawing.Point(331, 67);
            this.btnSetCanLogFileName.Name = "btnSetCanLogFileName";
            this.btnSetCanLogFileName.Size = new System.Drawing.Size(75, 23);
            this.btnSetCanLogFileName.TabIndex = 69;
            this.btnSetCanLogFileName.Text = "Set";
            this.btnSetCanLogFileName.UseVisualStyleBackColor = true;
            this.btnSetCanLogFileName.Click += new System.EventHandler(this.btnSetCanLogFileName_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 68;
            this.label1.Text = "Log File Name";
            // 
            // txtCanLogFileName
            // 
            this.txtCanLogFileName.Location = new System.Drawing.Point(9, 68);
            this.txtCanLogFileName.MaxLength = 255;
            this.txtCanLogFileName.Name = "txtCanLogFileName";
            this.txtCanLogFileName.Size = new System.Drawing.Size(316, 20);
            this.txtCanLogFileName.TabIndex = 67;
            // 
            // chbCanLog
            // 
            this.chbCanLog.AutoSize = true;
            this.chbCanLog.Location = new System.Drawing.Point(9, 23);
            this.chbCanLog.Name = "chbCanLog";
            this.chbCanLog.Size = new System.Drawing.Size(70, 17);
            this.chbCanLog.TabIndex = 64;
            this.chbCanLog.Text = "Log Data";
            this.chbCanLog.UseVisualStyleBackColor = true;
            // 
            // btnSetLogFileName
            // 
            this.btnSetLogFileName.Location = new System.Drawing.Point(334, 108);
            this.btnSetLogFileName.Name = "btnSetLogFileName";
            this.btnSetLogFileName.Size = new System.Drawing.Size(75, 23);
            this.btnSetLogFileName.TabIndex = 75;
            this.btnSetLogFileName.Text = "Set";
            this.btnSetLogFileName.UseVisualStyleBackColor = true;
            this.btnSetLogFileName.Click += new System.EventHandler(this.btnSetHumanReadableLogFileName_Click);
            // 
            // lblLogFileName
            // 
            this.lblLogFileName.AutoSize = true;
            this.lblLogFileName.Location = new System.Drawing.Point(9, 93);
            this.lblLogFileName.Name = "lblLogFileName";
            this.lblLogFileName.Size = new System.Drawing.Size(75, 13);
            this.lblLogFileName.TabIndex = 74;
            this.lblLogFileName.Text = "Log File Name";
            // 
            // txtHumanReadableLogFileName
            // 
            this.txtHumanReadableLogFileName.Location = new System.Drawing.Point(12, 109);
            this.txtHumanReadableLogFileName.MaxLength = 255;
            this.txtHumanReadableLogFileName.Name = "txtHumanReadableLogFileName";
            this.txtHumanReadableLogFileName.Size = new System.Drawing.Size(316, 20);
            this.txtHumanReadableLogFileName.TabIndex = 73;
            // 
            // chbLogData
            // 
            this.chbLogData.AutoSize = true;
            this.chbLogData.Location = new System.Drawing.Point(12, 26);
            this.chbLogData.Name = "chbLogData";
            this.chbLogData.Size = new System.Drawing.Size(70, 17);
            this.chbLogData.TabIndex = 72;
            this.chbLogData.Text = "Log Data";
            this.chbLogData.UseVisualStyleBackColor = true;
            this.chbLogData.CheckedChanged += new System.EventHandler(this.chbLogData_CheckedChanged);
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(9, 62);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(55, 13);
            this.label100.TabIndex = 70;
            this.label100.Text = "Log Every";
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(119, 62);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(49, 13);
            this.label101.TabIndex = 71;
            this.label101.Text = "Seconds";
            // 
            // nudLogInterval
            // 
            this.nudLogInterval.Location = new System.Drawing.Point(66, 58);
            this.nudLogInterval.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.nudLogInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudLogInterval.Name = "nudLogInterval";
            this.nudLogInterval.Size = new System.Drawing.Size(51, 20);
            this.nudLogInterval.TabIndex = 69;
            this.nudLogInterval.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // gbHumanReadableLog
            // 
            this.gbHumanReadableLog.Location = new System.Drawing.Point(3, 3);
            this.gbHumanReadableLog.Name = "gbHumanReadableLog";
            this.gbHumanReadableLog.Size = new System.Drawing.Size(425, 148);
            this.gbHumanReadableLog.TabIndex = 76;
            this.gbHumanReadableLog.TabStop = false;
            this.gbHumanReadableLog.Text = "Human Readable Data Log";
            // 
            // LogDataUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbRawCanDataLog);
            this.Controls.Add(this.btnSetLogFileName);
            this.Controls.Add(this.lblLogFileName);
            this.Controls.Add(this.txtHumanReadableLogFileName);
            this.Controls.Add(this.chbLogData);
            this.Controls.Add(this.label100);
            this.Controls.Add(this.label101);
            this.Controls.Add(this.nudLogInterval);
            this.Controls.Add(this.gbHumanReadableLog);
            this.Name = "LogDataUserControl";
            this.Size = new System.Drawing.Size(1276, 645);
            this.gbRawCanDataLog.ResumeLayout(false);
            this.gbRawCanDataLog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLogInterval)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Timer LogTimer;
        private System.Windows.Forms.GroupBox gbRawCanDataLog;
        private System.Windows.Forms.Button btnSetCanLogFileName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCanLogFileName;
        private System.Windows.Forms.CheckBox chbCanLog;
        private System.Windows.Forms.Button btnSetLogFileName;
        private System.Windows.Forms.Label lblLogFileName;
        private System.Windows.Forms.TextBox txtHumanReadableLogFileName;
        private System.Windows.Forms.CheckBox chbLogData;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.NumericUpDown nudLogInterval;
        private System.Windows.Forms.GroupBox gbHumanReadableLog;
    }
}
