using SystemMonitor.Controls;

namespace SystemMonitor.Controls
{
    partial class FirmwareUserControl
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

#if DUPLICATE_OF_FIRMWAREUSERCONTROL_INITIALIZECOMPONENT
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FirmwareUserControl));
            this.lblRetry = new System.Windows.Forms.Label();
            this.nudUpdateFirmwareRetries = new System.Windows.Forms.NumericUpDown();
            this.btnCancelUpdateFirmware = new System.Windows.Forms.Button();
            this.btnReset1FF = new System.Windows.Forms.Button();
            this.cbxFirmwares = new System.Windows.Forms.ComboBox();
            this.btnUpdateFirmware = new System.Windows.Forms.Button();
            this.FirmwareUpdateTimer = new System.Windows.Forms.Timer(this.components);
            this.lblFirmware = new System.Windows.Forms.Label();
            this.ofdFirmware = new System.Windows.Forms.OpenFileDialog();
            this.lblCurrentFirmware = new System.Windows.Forms.Label();
            this.dgvFirmwareUpdate = new System.Windows.Forms.DataGridView();
            this.fuStep = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fuAttempts = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fuStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cobSettingsFiles = new System.Windows.Forms.ComboBox();
            this.btnRestoreSettings = new System.Windows.Forms.Button();
            this.btnSaveSettingsToFile = new System.Windows.Forms.Button();
            this.chbRestoreSerialNo = new System.Windows.Forms.CheckBox();
            this.chbRestoreCapacity = new System.Windows.Forms.CheckBox();
            this.chbRestoreTransducer = new System.Windows.Forms.CheckBox();
            this.chbRestoreParasiticDrain = new System.Windows.Forms.CheckBox();
            this.chbRestoreSleepMode = new System.Windows.Forms.CheckBox();
            this.chbRestoreTempComps = new System.Windows.Forms.CheckBox();
            this.chbRestoreHistograms = new System.Windows.Forms.CheckBox();
            this.gbRestoreSettings = new System.Windows.Forms.GroupBox();
            this.chbTotalAmphours = new System.Windows.Forms.CheckBox();
            this.chbVref = new System.Windows.Forms.CheckBox();
            this.nudRestroeMessageInterval = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.gbFirmware = new System.Windows.Forms.GroupBox();
            this.nudInternalCANID = new System.Windows.Forms.NumericUpDown();
            this.btnGetBootloaderFW = new System.Windows.Forms.Button();
            this.lblExternalCANFVersion = new System.Windows.Forms.Label();
            this.nudExternalCANNode = new System.Windows.Forms.NumericUpDown();
            this.lblExternalCANNode = new System.Windows.Forms.Label();
            this.chbInternalBDI = new System.Windows.Forms.CheckBox();
            this.chbFactory = new System.Windows.Forms.CheckBox();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BDI_Message = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.nudUpdateFirmwareRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFirmwareUpdate)).BeginInit();
            this.gbRestoreSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRestroeMessageInterval)).BeginInit();
            this.gbFirmware.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudInternalCANID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudExternalCANNode)).BeginInit();
            this.SuspendLayout();
            // 
            // lblRetry
            // 
            this.lblRetry.AutoSize = true;
            this.lblRetry.Location = new System.Drawing.Point(8, 90);
            this.lblRetry.Name = "lblRetry";
            this.lblRetry.Size = new System.Drawing.Size(79, 15);
            this.lblRetry.TabIndex = 13;
            this.lblRetry.Text = "Update Retry:";
            // 
            // nudUpdateFirmwareRetries
            // 
            this.nudUpdateFirmwareRetries.Location = new System.Drawing.Point(92, 88);
            this.nudUpdateFirmwareRetries.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudUpdateFirmwareRetries.Name = "nudUpdateFirmwareRetries";
            this.nudUpdateFirmwareRetries.Size = new System.Drawing.Size(59, 23);
            this.nudUpdateFirmwareRetries.TabIndex = 7;
            this.nudUpdateFirmwareRetries.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudUpdateFirmwareRetries.ValueChanged += new System.EventHandler(this.OnIspCommandMaxAttemptsChanged);
            // 
            // btnCancelUpdateFirmware
            // 
            this.btnCancelUpdateFirmware.BackColor = System.Drawing.Color.Maroon;
            this.btnCancelUpdateFirmware.Enabled = false;
            this.btnCancelUpdateFirmware.ForeColor = System.Drawing.Color.White;
            this.btnCancelUpdateFirmware.Location = new System.Drawing.Point(242, 32);
            this.btnCancelUpdateFirmware.Name = "btnCancelUpdateFirmware";
            this.btnCancelUpdateFirmware.Size = new System.Drawing.Size(162, 27);
            this.btnCancelUpdateFirmware.TabIndex = 11;
            this.btnCancelUpdateFirmware.Text = "Cancel";
            this.btnCancelUpdateFirmware.UseVisualStyleBackColor = false;
            this.btnCancelUpdateFirmware.Click += new System.EventHandler(this.OnCancelUpdateFirmwareClicked);
            // 
            // btnReset1FF
            // 
            this.btnReset1FF.Location = new System.Drawing.Point(10, 143);
            this.btnReset1FF.Name = "btnReset1FF";
            this.btnReset1FF.Size = new System.Drawing.Size(211, 27);
            this.btnReset1FF.TabIndex = 18;
            this.btnReset1FF.Text = "1FF";
            this.btnReset1FF.UseVisualStyleBackColor = true;
            this.btnReset1FF.Click += new System.EventHandler(this.BtnReset1FF_Click);
            // 
            // cbxFirmwares
            // 
            this.cbxFirmwares.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFirmwares.FormattingEnabled = true;
            this.cbxFirmwares.Location = new System.Drawing.Point(10, 60);
            this.cbxFirmwares.Name = "cbxFirmwares";
            this.cbxFirmwares.Size = new System.Drawing.Size(211, 23);
            this.cbxFirmwares.TabIndex = 5;
            this.cbxFirmwares.SelectedIndexChanged += new System.EventHandler(this.OnSelectedFirmwareChanged);
            // 
            // btnUpdateFirmware
            // 
            this.btnUpdateFirmware.Location = new System.Drawing.Point(157, 88);
            this.btnUpdateFirmware.Name = "btnUpdateFirmware";
            this.btnUpdateFirmware.Size = new System.Drawing.Size(111, 27);
            this.btnUpdateFirmware.TabIndex = 9;
            this.btnUpdateFirmware.Text = "Update";
            this.btnUpdateFirmware.UseVisualStyleBackColor = true;
            this.btnUpdateFirmware.Click += new System.EventHandler(this.OnUpdateFirmwareClicked);
            // 
            // FirmwareUpdateTimer
            // 
            this.FirmwareUpdateTimer.Interval = 200;
            this.FirmwareUpdateTimer.Tick += new System.EventHandler(this.FirmwareUpdateTimer_Tick);
            // 
            // lblFirmware
            // 
            this.lblFirmware.AutoSize = true;
            this.lblFirmware.Location = new System.Drawing.Point(7, 42);
            this.lblFirmware.Name = "lblFirmware";
            this.lblFirmware.Size = new System.Drawing.Size(52, 15);
            this.lblFirmware.TabIndex = 2;
            this.lblFirmware.Text = "Firmwares";
            // 
            // ofdFirmware
            // 
            this.ofdFirmware.FileName = "openFileDialog1";
            this.ofdFirmware.ReadOnlyChecked = true;
            this.ofdFirmware.Title = "Please select B3961 bcm firmware flash and eeprom files...";
            // 
            // lblCurrentFirmware
            // 
            this.lblCurrentFirmware.AutoSize = true;
            this.lblCurrentFirmware.Location = new System.Drawing.Point(7, 15);
            this.lblCurrentFirmware.Name = "lblCurrentFirmware";
            this.lblCurrentFirmware.Size = new System.Drawing.Size(75, 15);
            this.lblCurrentFirmware.TabIndex = 1;
            this.lblCurrentFirmware.Text = "Current FW:";
            // 
            // dgvFirmwareUpdate
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFirmwareUpdate.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFirmwareUpdate.ColumnHeadersHeight = 21;
            this.dgvFirmwareUpdate.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.fuStep,
            this.fuAttempts,
            this.fuStatus});
            this.dgvFirmwareUpdate.Location = new System.Drawing.Point(0, 70);
            this.dgvFirmwareUpdate.Name = "dgvFirmwareUpdate";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFirmwareUpdate.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvFirmwareUpdate.Size = new System.Drawing.Size(419, 200);
            this.dgvFirmwareUpdate.TabIndex = 0;
            this.dgvFirmwareUpdate.VirtualMode = true;
            // 
            // fuStep
            // 
            this.fuStep.DataPropertyName = "Step";
            this.fuStep.HeaderText = "Procedure";
            this.fuStep.Name = "fuStep";
            this.fuStep.Width = 239;
            // 
            // fuAttempts
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.fuAttempts.DefaultCellStyle = dataGridViewCellStyle3;
            this.fuAttempts.HeaderText = "Try";
            this.fuAttempts.Name = "fuAttempts";
            this.fuAttempts.ReadOnly = true;
            this.fuAttempts.Width = 50;
            // 
            // fuStatus
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.fuStatus.DefaultCellStyle = dataGridViewCellStyle4;
            this.fuStatus.HeaderText = "Status";
            this.fuStatus.Name = "fuStatus";
            this.fuStatus.ReadOnly = true;
            this.fuStatus.Width = 120;
            // 
            // cobSettingsFiles
            // 
            this.cobSettingsFiles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobSettingsFiles.FormattingEnabled = true;
            this.cobSettingsFiles.Location = new System.Drawing.Point(126, 146);
            this.cobSettingsFiles.Name = "cobSettingsFiles";
            this.cobSettingsFiles.Size = new System.Drawing.Size(275, 23);
            this.cobSettingsFiles.TabIndex = 24;
            // 
            // btnRestoreSettings
            // 
            this.btnRestoreSettings.Location = new System.Drawing.Point(10, 115);
            this.btnRestoreSettings.Name = "btnRestoreSettings";
            this.btnRestoreSettings.Size = new System.Drawing.Size(211, 27);
            this.btnRestoreSettings.TabIndex = 25;
            this.btnRestoreSettings.Text = "Restore BCM Settings";
            this.btnRestoreSettings.UseVisualStyleBackColor = true;
            this.btnRestoreSettings.Click += new System.EventHandler(this.OnLoadSettingsFile);
            // 
            // btnSaveSettingsToFile
            // 
            this.btnSaveSettingsToFile.Location = new System.Drawing.Point(243, 114);
            this.btnSaveSettingsToFile.Name = "btnSaveSettingsToFile";
            this.btnSaveSettingsToFile.Size = new System.Drawing.Size(162, 27);
            this.btnSaveSettingsToFile.TabIndex = 26;
            this.btnSaveSettingsToFile.Text = "Save Settings to a File";
            this.btnSaveSettingsToFile.UseVisualStyleBackColor = true;
            this.btnSaveSettingsToFile.Click += new System.EventHandler(this.OnSaveSettingsFile);
            // 
            // chbRestoreSerialNo
            // 
            this.chbRestoreSerialNo.AutoSize = true;
            this.chbRestoreSerialNo.Checked = true;
            this.chbRestoreSerialNo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbRestoreSerialNo.Location = new System.Drawing.Point(6, 22);
            this.chbRestoreSerialNo.Name = "chbRestoreSerialNo";
            this.chbRestoreSerialNo.Size = new System.Drawing.Size(84, 19);
            this.chbRestoreSerialNo.TabIndex = 27;
            this.chbRestoreSerialNo.Text = "Serial No?";
            this.chbRestoreSerialNo.UseVisualStyleBackColor = true;
            // 
            // chbRestoreCapacity
            // 
            this.chbRestoreCapacity.AutoSize = true;
            this.chbRestoreCapacity.Checked = true;
            this.chbRestoreCapacity.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbRestoreCapacity.Location = new System.Drawing.Point(6, 48);
            this.chbRestoreCapacity.Name = "chbRestoreCapacity";
            this.chbRestoreCapacity.Size = new System.Drawing.Size(75, 19);
            this.chbRestoreCapacity.TabIndex = 28;
            this.chbRestoreCapacity.Text = "Capacity?";
            this.chbRestoreCapacity.UseVisualStyleBackColor = true;
            // 
            // chbRestoreTransducer
            // 
            this.chbRestoreTransducer.AutoSize = true;
            this.chbRestoreTransducer.Checked = true;
            this.chbRestoreTransducer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbRestoreTransducer.Location = new System.Drawing.Point(140, 22);
            this.chbRestoreTransducer.Name = "chbRestoreTransducer";
            this.chbRestoreTransducer.Size = new System.Drawing.Size(89, 19);
            this.chbRestoreTransducer.TabIndex = 29;
            this.chbRestoreTransducer.Text = "Transducer?";
            this.chbRestoreTransducer.UseVisualStyleBackColor = true;
            // 
            // chbRestoreParasiticDrain
            // 
            this.chbRestoreParasiticDrain.AutoSize = true;
            this.chbRestoreParasiticDrain.Checked = true;
            this.chbRestoreParasiticDrain.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbRestoreParasiticDrain.Location = new System.Drawing.Point(140, 47);
            this.chbRestoreParasiticDrain.Name = "chbRestoreParasiticDrain";
            this.chbRestoreParasiticDrain.Size = new System.Drawing.Size(68, 19);
            this.chbRestoreParasiticDrain.TabIndex = 30;
            this.chbRestoreParasiticDrain.Text = "Ip_Min?";
            this.chbRestoreParasiticDrain.UseVisualStyleBackColor = true;
            // 
            // chbRestoreSleepMode
            // 
            this.chbRestoreSleepMode.AutoSize = true;
            this.chbRestoreSleepMode.Checked = true;
            this.chbRestoreSleepMode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbRestoreSleepMode.Location = new System.Drawing.Point(6, 73);
            this.chbRestoreSleepMode.Name = "chbRestoreSleepMode";
            this.chbRestoreSleepMode.Size = new System.Drawing.Size(94, 19);
            this.chbRestoreSleepMode.TabIndex = 31;
            this.chbRestoreSleepMode.Text = "Sleep Mode?";
            this.chbRestoreSleepMode.UseVisualStyleBackColor = true;
            // 
            // chbRestoreTempComps
            // 
            this.chbRestoreTempComps.AutoSize = true;
            this.chbRestoreTempComps.Checked = true;
            this.chbRestoreTempComps.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbRestoreTempComps.Location = new System.Drawing.Point(140, 73);
            this.chbRestoreTempComps.Name = "chbRestoreTempComps";
            this.chbRestoreTempComps.Size = new System.Drawing.Size(114, 19);
            this.chbRestoreTempComps.TabIndex = 32;
            this.chbRestoreTempComps.Text = "Temp Comps?";
            this.chbRestoreTempComps.UseVisualStyleBackColor = true;
            // 
            // chbRestoreHistograms
            // 
            this.chbRestoreHistograms.AutoSize = true;
            this.chbRestoreHistograms.Checked = true;
            this.chbRestoreHistograms.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbRestoreHistograms.Location = new System.Drawing.Point(6, 99);
            this.chbRestoreHistograms.Name = "chbRestoreHistograms";
            this.chbRestoreHistograms.Size = new System.Drawing.Size(90, 19);
            this.chbRestoreHistograms.TabIndex = 33;
            this.chbRestoreHistograms.Text = "Histograms?";
            this.chbRestoreHistograms.UseVisualStyleBackColor = true;
            // 
            // gbRestoreSettings
            // 
            this.gbRestoreSettings.Controls.Add(this.chbTotalAmphours);
            this.gbRestoreSettings.Controls.Add(this.chbVref);
            this.gbRestoreSettings.Controls.Add(this.nudRestroeMessageInterval);
            this.gbRestoreSettings.Controls.Add(this.label1);
            this.gbRestoreSettings.Location = new System.Drawing.Point(0, 273);
            this.gbRestoreSettings.Name = "gbRestoreSettings";
            this.gbRestoreSettings.Size = new System.Drawing.Size(419, 146);
            this.gbRestoreSettings.TabIndex = 34;
            this.gbRestoreSettings.TabStop = false;
            this.gbRestoreSettings.Text = "Restore Setting Options";
            // 
            // chbTotalAmphours
            // 
            this.chbTotalAmphours.AutoSize = true;
            this.chbTotalAmphours.Checked = true;
            this.chbTotalAmphours.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbTotalAmphours.Location = new System.Drawing.Point(140, 99);
            this.chbTotalAmphours.Name = "chbTotalAmphours";
            this.chbTotalAmphours.Size = new System.Drawing.Size(58, 19);
            this.chbTotalAmphours.TabIndex = 38;
            this.chbTotalAmphours.Text = "Total?";
            this.chbTotalAmphours.UseVisualStyleBackColor = true;
            // 
            // chbVref
            // 
            this.chbVref.AutoSize = true;
            this.chbVref.Checked = true;
            this.chbVref.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbVref.Location = new System.Drawing.Point(6, 124);
            this.chbVref.Name = "chbVref";
            this.chbVref.Size = new System.Drawing.Size(58, 19);
            this.chbVref.TabIndex = 37;
            this.chbVref.Text = "Vref?";
            this.chbVref.UseVisualStyleBackColor = true;
            // 
            // nudRestroeMessageInterval
            // 
            this.nudRestroeMessageInterval.Location = new System.Drawing.Point(6, 41);
            this.nudRestroeMessageInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudRestroeMessageInterval.Name = "nudRestroeMessageInterval";
            this.nudRestroeMessageInterval.Size = new System.Drawing.Size(82, 23);
            this.nudRestroeMessageInterval.TabIndex = 36;
            this.nudRestroeMessageInterval.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 15);
            this.label1.TabIndex = 35;
            this.label1.Text = "Message Interval";
            // 
            // gbFirmware
            // 
            this.gbFirmware.Controls.Add(this.nudInternalCANID);
            this.gbFirmware.Controls.Add(this.btnGetBootloaderFW);
            this.gbFirmware.Controls.Add(this.lblExternalCANFVersion);
            this.gbFirmware.Controls.Add(this.nudExternalCANNode);
            this.gbFirmware.Controls.Add(this.lblExternalCANNode);
            this.gbFirmware.Controls.Add(this.lblRetry);
            this.gbFirmware.Controls.Add(this.lblFirmware);
            this.gbFirmware.Controls.Add(this.nudUpdateFirmwareRetries);
            this.gbFirmware.Controls.Add(this.lblCurrentFirmware);
            this.gbFirmware.Location = new System.Drawing.Point(0, -1);
            this.gbFirmware.Name = "gbFirmware";
            this.gbFirmware.Size = new System.Drawing.Size(419, 119);
            this.gbFirmware.TabIndex = 35;
            this.gbFirmware.TabStop = false;
            this.gbFirmware.Text = "Firmware";
            // 
            // nudInternalCANID
            // 
            this.nudInternalCANID.Location = new System.Drawing.Point(92, 36);
            this.nudInternalCANID.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.nudInternalCANID.Name = "nudInternalCANID";
            this.nudInternalCANID.Size = new System.Drawing.Size(72, 23);
            this.nudInternalCANID.TabIndex = 23;
            this.nudInternalCANID.ValueChanged += new System.EventHandler(this.nudInternalCANID_ValueChanged);
            // 
            // btnGetBootloaderFW
            // 
            this.btnGetBootloaderFW.Location = new System.Drawing.Point(170, 36);
            this.btnGetBootloaderFW.Name = "btnGetBootloaderFW";
            this.btnGetBootloaderFW.Size = new System.Drawing.Size(135, 23);
            this.btnGetBootloaderFW.TabIndex = 36;
            this.btnGetBootloaderFW.Text = "External Get Firmware";
            this.btnGetBootloaderFW.UseVisualStyleBackColor = true;
            this.btnGetBootloaderFW.Click += new System.EventHandler(this.GetBootFW);
            // 
            // lblExternalCANFVersion
            // 
            this.lblExternalCANFVersion.AutoSize = true;
            this.lblExternalCANFVersion.Location = new System.Drawing.Point(7, 40);
            this.lblExternalCANFVersion.Name = "lblExternalCANFVersion";
            this.lblExternalCANFVersion.Size = new System.Drawing.Size(69, 15);
            this.lblExternalCANFVersion.TabIndex = 37;
            this.lblExternalCANFVersion.Text = "CAN Node:";
            // 
            // nudExternalCANNode
            // 
            this.nudExternalCANNode.Hexadecimal = true;
            this.nudExternalCANNode.Location = new System.Drawing.Point(92, 62);
            this.nudExternalCANNode.Maximum = new decimal(new int[] {
            256,
            0,
            0,
            0});
            this.nudExternalCANNode.Name = "nudExternalCANNode";
            this.nudExternalCANNode.Size = new System.Drawing.Size(58, 23);
            this.nudExternalCANNode.TabIndex = 21;
            this.nudExternalCANNode.ValueChanged += new System.EventHandler(this.nudExternalCANID_ValueChanged);
            // 
            // lblExternalCANNode
            // 
            this.lblExternalCANNode.AutoSize = true;
            this.lblExternalCANNode.Location = new System.Drawing.Point(7, 64);
            this.lblExternalCANNode.Name = "lblExternalCANNode";
            this.lblExternalCANNode.Size = new System.Drawing.Size(60, 15);
            this.lblExternalCANNode.TabIndex = 22;
            this.lblExternalCANNode.Text = "Ext Node:";
            // 
            // chbInternalBDI
            // 
            this.chbInternalBDI.AutoSize = true;
            this.chbInternalBDI.Location = new System.Drawing.Point(10, 250);
            this.chbInternalBDI.Name = "chbInternalBDI";
            this.chbInternalBDI.Size = new System.Drawing.Size(205, 19);
            this.chbInternalBDI.TabIndex = 36;
            this.chbInternalBDI.Text = "Are You Connecting Internal BDI?";
            this.chbInternalBDI.UseVisualStyleBackColor = true;
            // 
            // chbFactory
            // 
            this.chbFactory.AutoSize = true;
            this.chbFactory.Location = new System.Drawing.Point(242, 250);
            this.chbFactory.Name = "chbFactory";
            this.chbFactory.Size = new System.Drawing.Size(133, 19);
            this.chbFactory.TabIndex = 37;
            this.chbFactory.Text = "Factory FIrmware?";
            this.chbFactory.UseVisualStyleBackColor = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Procedure";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 120;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn2.HeaderText = "Try";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 50;
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn3.HeaderText = "Status";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 120;
            // 
            // BDI_Message
            // 
            this.BDI_Message.Enabled = true;
            this.BDI_Message.Interval = 1000;
            this.BDI_Message.Tick += new System.EventHandler(this.PingBDI);
            // 
            // FirmwareUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.chbFactory);
            this.Controls.Add(this.chbInternalBDI);
            this.Controls.Add(this.cbxFirmwares);
            this.Controls.Add(this.btnUpdateFirmware);
            this.Controls.Add(this.btnCancelUpdateFirmware);
            this.Controls.Add(this.gbFirmware);
            this.Controls.Add(this.gbRestoreSettings);
            this.Controls.Add(this.chbRestoreHistograms);
            this.Controls.Add(this.chbRestoreTempComps);
            this.Controls.Add(this.chbRestoreSleepMode);
            this.Controls.Add(this.chbRestoreParasiticDrain);
            this.Controls.Add(this.chbRestoreTransducer);
            this.Controls.Add(this.chbRestoreCapacity);
            this.Controls.Add(this.chbRestoreSerialNo);
            this.Controls.Add(this.btnSaveSettingsToFile);
            this.Controls.Add(this.btnRestoreSettings);
            this.Controls.Add(this.cobSettingsFiles);
            this.Controls.Add(this.btnReset1FF);
            this.Controls.Add(this.dgvFirmwareUpdate);
            this.Name = "FirmwareUserControl";
            this.Size = new System.Drawing.Size(419, 480);
            this.Load += new System.EventHandler(this.FirmwareUserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudUpdateFirmwareRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFirmwareUpdate)).EndInit();
            this.gbRestoreSettings.ResumeLayout(false);
            this.gbRestoreSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRestroeMessageInterval)).EndInit();
            this.gbFirmware.ResumeLayout(false);
            this.gbFirmware.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudInternalCANID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudExternalCANNode)).EndInit();
            this.ResumeLayout(false);

        }
#endif

        #endregion

        private System.Windows.Forms.DataGridView dgvFirmwareUpdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn fuStep;
        private System.Windows.Forms.DataGridViewTextBoxColumn fuAttempts;
        private System.Windows.Forms.DataGridViewTextBoxColumn fuStatus;
        private System.Windows.Forms.Label lblRetry;
        private System.Windows.Forms.NumericUpDown nudUpdateFirmwareRetries;
        private System.Windows.Forms.Button btnCancelUpdateFirmware;
        private System.Windows.Forms.ComboBox cbxFirmwares;
        private System.Windows.Forms.Button btnUpdateFirmware;
        private System.Windows.Forms.Timer FirmwareUpdateTimer;
        private System.Windows.Forms.Label lblFirmware;
        private System.Windows.Forms.OpenFileDialog ofdFirmware;
        private System.Windows.Forms.Label lblCurrentFirmware;
        private System.Windows.Forms.Button btnReset1FF;
        private System.Windows.Forms.ComboBox cobSettingsFiles;
        private System.Windows.Forms.Button btnRestoreSettings;
        private System.Windows.Forms.Button btnSaveSettingsToFile;
        private System.Windows.Forms.CheckBox chbRestoreSerialNo;
        private System.Windows.Forms.CheckBox chbRestoreCapacity;
        private System.Windows.Forms.CheckBox chbRestoreTransducer;
        private System.Windows.Forms.CheckBox chbRestoreParasiticDrain;
        private System.Windows.Forms.CheckBox chbRestoreSleepMode;
        private System.Windows.Forms.CheckBox chbRestoreTempComps;
        private System.Windows.Forms.CheckBox chbRestoreHistograms;
        private System.Windows.Forms.GroupBox gbRestoreSettings;
        private System.Windows.Forms.CheckBox chbVref;
        private System.Windows.Forms.NumericUpDown nudRestroeMessageInterval;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gbFirmware;
        private System.Windows.Forms.CheckBox chbTotalAmphours;
        private System.Windows.Forms.Timer BDI_Message;
        private System.Windows.Forms.CheckBox chbInternalBDI;
        private System.Windows.Forms.NumericUpDown nudExternalCANNode;
        private System.Windows.Forms.Label lblExternalCANNode;
        private System.Windows.Forms.Label lblExternalCANFVersion;
        private System.Windows.Forms.CheckBox chbFactory;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.Button btnGetBootloaderFW;
        private System.Windows.Forms.NumericUpDown nudInternalCANID;
    }
}
