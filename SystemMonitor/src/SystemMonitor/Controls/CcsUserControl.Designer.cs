namespace SystemMonitor.Controls {
    partial class CcsUserControl {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.btnSerialNo = new System.Windows.Forms.Button();
            this.txtSerialNo = new System.Windows.Forms.TextBox();
            this.label189 = new System.Windows.Forms.Label();
            this.nudIgnoreCurrent = new System.Windows.Forms.NumericUpDown();
            this.btnSetIgnoreCurrent = new System.Windows.Forms.Button();
            this.label185 = new System.Windows.Forms.Label();
            this.label184 = new System.Windows.Forms.Label();
            this.txtTempIndex = new System.Windows.Forms.TextBox();
            this.btnSetTransducerValue = new System.Windows.Forms.Button();
            this.txtCcsTemp = new System.Windows.Forms.TextBox();
            this.cbxTransducerValue = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.btnGetSettings = new System.Windows.Forms.Button();
            this.btnZeroCurrent = new System.Windows.Forms.Button();
            this.btnSetSensorPolarity = new System.Windows.Forms.Button();
            this.cbxSensorPolarity = new System.Windows.Forms.ComboBox();
            this.txtCurrent = new System.Windows.Forms.TextBox();
            this.pbFillTable2 = new System.Windows.Forms.ProgressBar();
            this.btnFillTempCompTable = new System.Windows.Forms.Button();
            this.rtbTempComps = new System.Windows.Forms.RichTextBox();
            this.btnReadTempComp = new System.Windows.Forms.Button();
            this.btnSetTempComp = new System.Windows.Forms.Button();
            this.nudTempCompIndex = new System.Windows.Forms.NumericUpDown();
            this.label195 = new System.Windows.Forms.Label();
            this.nudTempCompValue = new System.Windows.Forms.NumericUpDown();
            this.label123 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.nudTempCompsOffset = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFirmware = new System.Windows.Forms.TextBox();
            this.groupBox23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIgnoreCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempCompIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempCompValue)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempCompsOffset)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.label2);
            this.groupBox23.Controls.Add(this.txtFirmware);
            this.groupBox23.Controls.Add(this.btnSerialNo);
            this.groupBox23.Controls.Add(this.txtSerialNo);
            this.groupBox23.Controls.Add(this.label189);
            this.groupBox23.Controls.Add(this.nudIgnoreCurrent);
            this.groupBox23.Controls.Add(this.btnSetIgnoreCurrent);
            this.groupBox23.Controls.Add(this.label185);
            this.groupBox23.Controls.Add(this.label184);
            this.groupBox23.Controls.Add(this.txtTempIndex);
            this.groupBox23.Controls.Add(this.btnSetTransducerValue);
            this.groupBox23.Controls.Add(this.txtCcsTemp);
            this.groupBox23.Controls.Add(this.cbxTransducerValue);
            this.groupBox23.Controls.Add(this.label10);
            this.groupBox23.Controls.Add(this.btnGetSettings);
            this.groupBox23.Controls.Add(this.btnZeroCurrent);
            this.groupBox23.Controls.Add(this.btnSetSensorPolarity);
            this.groupBox23.Controls.Add(this.cbxSensorPolarity);
            this.groupBox23.Controls.Add(this.txtCurrent);
            this.groupBox23.Location = new System.Drawing.Point(18, 17);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(322, 414);
            this.groupBox23.TabIndex = 28;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "Current Sensor Parameters";
            // 
            // btnSerialNo
            // 
            this.btnSerialNo.Location = new System.Drawing.Point(20, 27);
            this.btnSerialNo.Name = "btnSerialNo";
            this.btnSerialNo.Size = new System.Drawing.Size(144, 23);
            this.btnSerialNo.TabIndex = 57;
            this.btnSerialNo.Text = "Serial Number";
            this.btnSerialNo.UseVisualStyleBackColor = true;
            this.btnSerialNo.Click += new System.EventHandler(this.btnSerialNo_Click);
            // 
            // txtSerialNo
            // 
            this.txtSerialNo.Location = new System.Drawing.Point(170, 28);
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.Size = new System.Drawing.Size(135, 20);
            this.txtSerialNo.TabIndex = 56;
            // 
            // label189
            // 
            this.label189.AutoSize = true;
            this.label189.Enabled = false;
            this.label189.Location = new System.Drawing.Point(225, 231);
            this.label189.Name = "label189";
            this.label189.Size = new System.Drawing.Size(48, 13);
            this.label189.TabIndex = 55;
            this.label189.Text = "+ - Amps";
            // 
            // nudIgnoreCurrent
            // 
            this.nudIgnoreCurrent.DecimalPlaces = 1;
            this.nudIgnoreCurrent.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudIgnoreCurrent.Location = new System.Drawing.Point(167, 229);
            this.nudIgnoreCurrent.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            65536});
            this.nudIgnoreCurrent.Name = "nudIgnoreCurrent";
            this.nudIgnoreCurrent.Size = new System.Drawing.Size(52, 20);
            this.nudIgnoreCurrent.TabIndex = 54;
            this.nudIgnoreCurrent.Value = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            // 
            // btnSetIgnoreCurrent
            // 
            this.btnSetIgnoreCurrent.Location = new System.Drawing.Point(17, 229);
            this.btnSetIgnoreCurrent.Name = "btnSetIgnoreCurrent";
            this.btnSetIgnoreCurrent.Size = new System.Drawing.Size(144, 23);
            this.btnSetIgnoreCurrent.TabIndex = 53;
            this.btnSetIgnoreCurrent.Text = "Ignore Current level";
            this.btnSetIgnoreCurrent.UseVisualStyleBackColor = true;
            this.btnSetIgnoreCurrent.Click += new System.EventHandler(this.btnSetIgnoreCurrent_Click);
            // 
            // label185
            // 
            this.label185.AutoSize = true;
            this.label185.Location = new System.Drawing.Point(276, 132);
            this.label185.Name = "label185";
            this.label185.Size = new System.Drawing.Size(25, 13);
            this.label185.TabIndex = 52;
            this.label185.Text = "IDX";
            // 
            // label184
            // 
            this.label184.AutoSize = true;
            this.label184.Location = new System.Drawing.Point(276, 105);
            this.label184.Name = "label184";
            this.label184.Size = new System.Drawing.Size(30, 13);
            this.label184.TabIndex = 51;
            this.label184.Text = "TMP";
            // 
            // txtTempIndex
            // 
            this.txtTempIndex.Location = new System.Drawing.Point(225, 129);
            this.txtTempIndex.Name = "txtTempIndex";
            this.txtTempIndex.ReadOnly = true;
            this.txtTempIndex.Size = new System.Drawing.Size(45, 20);
            this.txtTempIndex.TabIndex = 50;
            // 
            // btnSetTransducerValue
            // 
            this.btnSetTransducerValue.Location = new System.Drawing.Point(16, 198);
            this.btnSetTransducerValue.Name = "btnSetTransducerValue";
            this.btnSetTransducerValue.Size = new System.Drawing.Size(144, 23);
            this.btnSetTransducerValue.TabIndex = 35;
            this.btnSetTransducerValue.Text = "Transducer Value";
            this.btnSetTransducerValue.UseVisualStyleBackColor = true;
            this.btnSetTransducerValue.Click += new System.EventHandler(this.btnSetTransducerValue_Click);
            // 
            // txtCcsTemp
            // 
            this.txtCcsTemp.Location = new System.Drawing.Point(225, 102);
            this.txtCcsTemp.Name = "txtCcsTemp";
            this.txtCcsTemp.ReadOnly = true;
            this.txtCcsTemp.Size = new System.Drawing.Size(45, 20);
            this.txtCcsTemp.TabIndex = 31;
            // 
            // cbxTransducerValue
            // 
            this.cbxTransducerValue.FormattingEnabled = true;
            this.cbxTransducerValue.Items.AddRange(new object[] {
            "200",
            "300",
            "500"});
            this.cbxTransducerValue.Location = new System.Drawing.Point(166, 200);
            this.cbxTransducerValue.Name = "cbxTransducerValue";
            this.cbxTransducerValue.Size = new System.Drawing.Size(139, 21);
            this.cbxTransducerValue.TabIndex = 36;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(17, 105);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(57, 13);
            this.label10.TabIndex = 28;
            this.label10.Text = "Current (A)";
            // 
            // btnGetSettings
            // 
            this.btnGetSettings.Location = new System.Drawing.Point(17, 260);
            this.btnGetSettings.Name = "btnGetSettings";
            this.btnGetSettings.Size = new System.Drawing.Size(144, 23);
            this.btnGetSettings.TabIndex = 27;
            this.btnGetSettings.Text = "Get Settings";
            this.btnGetSettings.UseVisualStyleBackColor = true;
            this.btnGetSettings.Click += new System.EventHandler(this.btnGetSettings_Click);
            // 
            // btnZeroCurrent
            // 
            this.btnZeroCurrent.Location = new System.Drawing.Point(80, 127);
            this.btnZeroCurrent.Name = "btnZeroCurrent";
            this.btnZeroCurrent.Size = new System.Drawing.Size(139, 23);
            this.btnZeroCurrent.TabIndex = 29;
            this.btnZeroCurrent.Text = "Zero Current";
            this.btnZeroCurrent.UseVisualStyleBackColor = true;
            this.btnZeroCurrent.Click += new System.EventHandler(this.btnZeroCurrent_Click);
            // 
            // btnSetSensorPolarity
            // 
            this.btnSetSensorPolarity.Location = new System.Drawing.Point(16, 171);
            this.btnSetSensorPolarity.Name = "btnSetSensorPolarity";
            this.btnSetSensorPolarity.Size = new System.Drawing.Size(144, 23);
            this.btnSetSensorPolarity.TabIndex = 20;
            this.btnSetSensorPolarity.Text = "Sensor Polarity";
            this.btnSetSensorPolarity.UseVisualStyleBackColor = true;
            this.btnSetSensorPolarity.Click += new System.EventHandler(this.btnSetSensorPolarity_Click);
            // 
            // cbxSensorPolarity
            // 
            this.cbxSensorPolarity.FormattingEnabled = true;
            this.cbxSensorPolarity.Items.AddRange(new object[] {
            "Reversed",
            "Normal"});
            this.cbxSensorPolarity.Location = new System.Drawing.Point(166, 173);
            this.cbxSensorPolarity.Name = "cbxSensorPolarity";
            this.cbxSensorPolarity.Size = new System.Drawing.Size(139, 21);
            this.cbxSensorPolarity.TabIndex = 24;
            // 
            // txtCurrent
            // 
            this.txtCurrent.Location = new System.Drawing.Point(80, 102);
            this.txtCurrent.Name = "txtCurrent";
            this.txtCurrent.ReadOnly = true;
            this.txtCurrent.Size = new System.Drawing.Size(139, 20);
            this.txtCurrent.TabIndex = 23;
            // 
            // pbFillTable2
            // 
            this.pbFillTable2.Location = new System.Drawing.Point(528, 205);
            this.pbFillTable2.Maximum = 25;
            this.pbFillTable2.Name = "pbFillTable2";
            this.pbFillTable2.Size = new System.Drawing.Size(108, 3);
            this.pbFillTable2.Step = 1;
            this.pbFillTable2.TabIndex = 123;
            this.pbFillTable2.Visible = false;
            // 
            // btnFillTempCompTable
            // 
            this.btnFillTempCompTable.Location = new System.Drawing.Point(152, 164);
            this.btnFillTempCompTable.Name = "btnFillTempCompTable";
            this.btnFillTempCompTable.Size = new System.Drawing.Size(114, 30);
            this.btnFillTempCompTable.TabIndex = 122;
            this.btnFillTempCompTable.Text = "Fill Table";
            this.btnFillTempCompTable.UseVisualStyleBackColor = true;
            this.btnFillTempCompTable.Click += new System.EventHandler(this.btnFillTempCompTable_Click);
            // 
            // rtbTempComps
            // 
            this.rtbTempComps.Location = new System.Drawing.Point(393, 40);
            this.rtbTempComps.Name = "rtbTempComps";
            this.rtbTempComps.Size = new System.Drawing.Size(126, 372);
            this.rtbTempComps.TabIndex = 115;
            this.rtbTempComps.Text = "";
            // 
            // btnReadTempComp
            // 
            this.btnReadTempComp.Location = new System.Drawing.Point(525, 40);
            this.btnReadTempComp.Name = "btnReadTempComp";
            this.btnReadTempComp.Size = new System.Drawing.Size(114, 30);
            this.btnReadTempComp.TabIndex = 121;
            this.btnReadTempComp.Text = "Read";
            this.btnReadTempComp.UseVisualStyleBackColor = true;
            this.btnReadTempComp.Click += new System.EventHandler(this.btnReadTempComp_Click);
            // 
            // btnSetTempComp
            // 
            this.btnSetTempComp.Location = new System.Drawing.Point(525, 136);
            this.btnSetTempComp.Name = "btnSetTempComp";
            this.btnSetTempComp.Size = new System.Drawing.Size(114, 30);
            this.btnSetTempComp.TabIndex = 116;
            this.btnSetTempComp.Text = "Set Value";
            this.btnSetTempComp.UseVisualStyleBackColor = true;
            this.btnSetTempComp.Click += new System.EventHandler(this.btnSetTempComp_Click);
            // 
            // nudTempCompIndex
            // 
            this.nudTempCompIndex.Location = new System.Drawing.Point(525, 110);
            this.nudTempCompIndex.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.nudTempCompIndex.Name = "nudTempCompIndex";
            this.nudTempCompIndex.Size = new System.Drawing.Size(52, 20);
            this.nudTempCompIndex.TabIndex = 117;
            this.nudTempCompIndex.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label195
            // 
            this.label195.AutoSize = true;
            this.label195.Location = new System.Drawing.Point(584, 94);
            this.label195.Name = "label195";
            this.label195.Size = new System.Drawing.Size(34, 13);
            this.label195.TabIndex = 120;
            this.label195.Text = "Value";
            // 
            // nudTempCompValue
            // 
            this.nudTempCompValue.Location = new System.Drawing.Point(587, 110);
            this.nudTempCompValue.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.nudTempCompValue.Minimum = new decimal(new int[] {
            32768,
            0,
            0,
            -2147483648});
            this.nudTempCompValue.Name = "nudTempCompValue";
            this.nudTempCompValue.Size = new System.Drawing.Size(52, 20);
            this.nudTempCompValue.TabIndex = 118;
            this.nudTempCompValue.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(522, 94);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(33, 13);
            this.label123.TabIndex = 119;
            this.label123.Text = "Index";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnFillTempCompTable);
            this.groupBox1.Controls.Add(this.nudTempCompsOffset);
            this.groupBox1.Location = new System.Drawing.Point(373, 17);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(284, 414);
            this.groupBox1.TabIndex = 124;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Temperature Compensation";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(152, 204);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 125;
            this.label1.Text = "Offset";
            // 
            // nudTempCompsOffset
            // 
            this.nudTempCompsOffset.Location = new System.Drawing.Point(155, 220);
            this.nudTempCompsOffset.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.nudTempCompsOffset.Minimum = new decimal(new int[] {
            128,
            0,
            0,
            -2147483648});
            this.nudTempCompsOffset.Name = "nudTempCompsOffset";
            this.nudTempCompsOffset.Size = new System.Drawing.Size(52, 20);
            this.nudTempCompsOffset.TabIndex = 125;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(75, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 13);
            this.label2.TabIndex = 69;
            this.label2.Text = "Current Firmware:";
            // 
            // txtFirmware
            // 
            this.txtFirmware.BackColor = System.Drawing.SystemColors.Window;
            this.txtFirmware.Location = new System.Drawing.Point(170, 65);
            this.txtFirmware.Name = "txtFirmware";
            this.txtFirmware.ReadOnly = true;
            this.txtFirmware.Size = new System.Drawing.Size(112, 20);
            this.txtFirmware.TabIndex = 68;
            // 
            // CcsUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pbFillTable2);
            this.Controls.Add(this.rtbTempComps);
            this.Controls.Add(this.btnReadTempComp);
            this.Controls.Add(this.btnSetTempComp);
            this.Controls.Add(this.nudTempCompIndex);
            this.Controls.Add(this.label195);
            this.Controls.Add(this.nudTempCompValue);
            this.Controls.Add(this.label123);
            this.Controls.Add(this.groupBox23);
            this.Controls.Add(this.groupBox1);
            this.Name = "CcsUserControl";
            this.Size = new System.Drawing.Size(1218, 685);
            this.Load += new System.EventHandler(this.CcsUserControl_Load);
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIgnoreCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempCompIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempCompValue)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempCompsOffset)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox23;
        private System.Windows.Forms.Label label189;
        private System.Windows.Forms.NumericUpDown nudIgnoreCurrent;
        private System.Windows.Forms.Button btnSetIgnoreCurrent;
        private System.Windows.Forms.Label label185;
        private System.Windows.Forms.Label label184;
        private System.Windows.Forms.TextBox txtTempIndex;
        private System.Windows.Forms.Button btnSetTransducerValue;
        private System.Windows.Forms.TextBox txtCcsTemp;
        private System.Windows.Forms.ComboBox cbxTransducerValue;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnGetSettings;
        private System.Windows.Forms.Button btnZeroCurrent;
        private System.Windows.Forms.Button btnSetSensorPolarity;
        private System.Windows.Forms.ComboBox cbxSensorPolarity;
        private System.Windows.Forms.TextBox txtCurrent;
        private System.Windows.Forms.ProgressBar pbFillTable2;
        private System.Windows.Forms.Button btnFillTempCompTable;
        private System.Windows.Forms.RichTextBox rtbTempComps;
        private System.Windows.Forms.Button btnReadTempComp;
        private System.Windows.Forms.Button btnSetTempComp;
        private System.Windows.Forms.NumericUpDown nudTempCompIndex;
        private System.Windows.Forms.Label label195;
        private System.Windows.Forms.NumericUpDown nudTempCompValue;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnSerialNo;
        private System.Windows.Forms.TextBox txtSerialNo;
        private System.Windows.Forms.NumericUpDown nudTempCompsOffset;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtFirmware;
    }
}
