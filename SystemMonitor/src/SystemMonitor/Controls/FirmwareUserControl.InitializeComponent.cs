/*
 * Lays out the firmware page: update controls with retry count and CAN node, a
 * step/attempts/status grid, a settings restore/save group, and two 500 ms timers wired to
 * handlers.
 */
namespace SystemMonitor.Controls
{
    using ZaltaLia;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using LinqToDB;
    using LinqToDB.DataProvider.MySql;
    using NLog;
    using NLog.LayoutRenderers;
    using Phidgets.Events;

    public partial class FirmwareUserControl : UserControl
    {
        #region Member Variables

        /// <summary>
        /// One logger shared by every instance of the control.
        /// </summary>
        private static Logger _Logger = LogManager.GetLogger("ApplicationLogger");

        #endregion

        /// <summary>
        /// Layout stays suspended until every child is configured; the hexadecimal spinners show
        /// 450 as 1C2 and 127 as 7F.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle attemptsCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle statusCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle attemptsCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle statusCellStyle2 = new DataGridViewCellStyle();
            lblRetry = new Label();
            nudUpdateFirmwareRetries = new NumericUpDown();
            btnCancelUpdateFirmware = new Button();
            cbxFirmwares = new ComboBox();
            btnUpdateFirmware = new Button();
            FirmwareUpdateTimer = new System.Windows.Forms.Timer(components);
            lblFirmware = new Label();
            ofdFirmware = new OpenFileDialog();
            lblCurrentFirmware = new Label();
            dgvFirmwareUpdate = new DataGridView();
            fuStep = new DataGridViewTextBoxColumn();
            fuAttempts = new DataGridViewTextBoxColumn();
            fuStatus = new DataGridViewTextBoxColumn();
            btnRestoreSettings = new Button();
            btnSaveSettingsToFile = new Button();
            chbRestoreSerialNo = new CheckBox();
            chbRestoreCapacity = new CheckBox();
            chbRestoreTransducer = new CheckBox();
            chbRestoreParasiticDrain = new CheckBox();
            chbRestoreSleepMode = new CheckBox();
            chbRestoreTempComps = new CheckBox();
            chbRestoreHistograms = new CheckBox();
            gbRestoreSettings = new GroupBox();
            chbVref = new CheckBox();
            chbTotalAmphours = new CheckBox();
            label1 = new Label();
            nudRestroeMessageInterval = new NumericUpDown();
            gbFirmware = new GroupBox();
            nudInternalCANID = new NumericUpDown();
            nudExternalCANNode = new NumericUpDown();
            lblExternalCANNode = new Label();
            chbInternalBDI = new CheckBox();
            cobSettingsFiles = new ComboBox();
            chbFactory = new CheckBox();
            btnReset1FF = new Button();
            BDI_Message = new System.Windows.Forms.Timer(components);
            lblExternalCANFVersion = new Label();
            btnGetBootloaderFW = new Button();
            dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)nudUpdateFirmwareRetries).BeginInit();
            ((ISupportInitialize)dgvFirmwareUpdate).BeginInit();
            gbRestoreSettings.SuspendLayout();
            ((ISupportInitialize)nudRestroeMessageInterval).BeginInit();
            gbFirmware.SuspendLayout();
            ((ISupportInitialize)nudInternalCANID).BeginInit();
            ((ISupportInitialize)nudExternalCANNode).BeginInit();
            SuspendLayout();

            // lblRetry
            lblRetry.AutoSize = true;
            lblRetry.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblRetry.Location = new Point(19, 83);
            lblRetry.Name = "lblRetry";
            lblRetry.Size = new Size(48, 18);
            lblRetry.TabIndex = 15;
            lblRetry.Text = "Retry";

            // nudUpdateFirmwareRetries
            nudUpdateFirmwareRetries.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            nudUpdateFirmwareRetries.Location = new Point(23, 106);
            nudUpdateFirmwareRetries.Name = "nudUpdateFirmwareRetries";
            nudUpdateFirmwareRetries.Size = new Size(47, 24);
            nudUpdateFirmwareRetries.TabIndex = 14;
            nudUpdateFirmwareRetries.Value = 20;
            nudUpdateFirmwareRetries.ValueChanged += nudUpdateFirmwareRetries_ValueChanged;

            // btnCancelUpdateFirmware
            btnCancelUpdateFirmware.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnCancelUpdateFirmware.Location = new Point(23, 284);
            btnCancelUpdateFirmware.Name = "btnCancelUpdateFirmware";
            btnCancelUpdateFirmware.Size = new Size(150, 40);
            btnCancelUpdateFirmware.TabIndex = 12;
            btnCancelUpdateFirmware.Text = "Cancel";
            btnCancelUpdateFirmware.UseVisualStyleBackColor = true;
            btnCancelUpdateFirmware.Click += btnCancelUpdateFirmware_Click;

            // cbxFirmwares
            cbxFirmwares.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbxFirmwares.FormattingEnabled = true;
            cbxFirmwares.Location = new Point(23, 49);
            cbxFirmwares.Name = "cbxFirmwares";
            cbxFirmwares.Size = new Size(150, 26);
            cbxFirmwares.TabIndex = 8;
            cbxFirmwares.Text = "Select a Firmware";
            cbxFirmwares.SelectedIndexChanged += cbxFirmwares_SelectedIndexChanged;

            // btnUpdateFirmware
            btnUpdateFirmware.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnUpdateFirmware.Location = new Point(23, 238);
            btnUpdateFirmware.Name = "btnUpdateFirmware";
            btnUpdateFirmware.Size = new Size(150, 40);
            btnUpdateFirmware.TabIndex = 11;
            btnUpdateFirmware.Text = "Update";
            btnUpdateFirmware.UseVisualStyleBackColor = true;
            btnUpdateFirmware.Click += btnUpdateFirmware_Click;

            // FirmwareUpdateTimer
            FirmwareUpdateTimer.Interval = 500;
            FirmwareUpdateTimer.Tick += FirmwareUpdateTimer_Tick;

            // lblFirmware
            lblFirmware.AutoSize = true;
            lblFirmware.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblFirmware.Location = new Point(19, 26);
            lblFirmware.Name = "lblFirmware";
            lblFirmware.Size = new Size(140, 18);
            lblFirmware.TabIndex = 16;
            lblFirmware.Text = "Firmware Version";

            // lblCurrentFirmware
            lblCurrentFirmware.BackColor = SystemColors.GradientActiveCaption;
            lblCurrentFirmware.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblCurrentFirmware.Location = new Point(90, 15);
            lblCurrentFirmware.Name = "lblCurrentFirmware";
            lblCurrentFirmware.Size = new Size(400, 40);
            lblCurrentFirmware.TabIndex = 17;
            lblCurrentFirmware.Text = "Current Firmware: N/A";
            lblCurrentFirmware.TextAlign = ContentAlignment.MiddleCenter;

            // dgvFirmwareUpdate
            dgvFirmwareUpdate.AllowUserToAddRows = false;
            dgvFirmwareUpdate.AllowUserToDeleteRows = false;
            dgvFirmwareUpdate.AllowUserToResizeColumns = false;
            dgvFirmwareUpdate.AllowUserToResizeRows = false;
            dgvFirmwareUpdate.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = SystemColors.Control;
            headerCellStyle.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            headerCellStyle.ForeColor = SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = SystemColors.HighlightText;
            headerCellStyle.WrapMode = DataGridViewTriState.True;
            dgvFirmwareUpdate.ColumnHeadersDefaultCellStyle = headerCellStyle;
            dgvFirmwareUpdate.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvFirmwareUpdate.Columns.AddRange(new DataGridViewColumn[] { fuStep, fuAttempts, fuStatus });
            dgvFirmwareUpdate.Location = new Point(15, 58);
            dgvFirmwareUpdate.Name = "dgvFirmwareUpdate";
            dgvFirmwareUpdate.ReadOnly = true;
            dgvFirmwareUpdate.RowHeadersVisible = false;
            dgvFirmwareUpdate.Size = new Size(550, 340);
            dgvFirmwareUpdate.TabIndex = 18;

            // fuStep
            fuStep.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            fuStep.DataPropertyName = "Step";
            fuStep.HeaderText = "Step";
            fuStep.Name = "fuStep";
            fuStep.ReadOnly = true;

            // fuAttempts
            fuAttempts.DataPropertyName = "Attempts";
            attemptsCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            fuAttempts.DefaultCellStyle = attemptsCellStyle;
            fuAttempts.HeaderText = "Attempts";
            fuAttempts.Name = "fuAttempts";
            fuAttempts.ReadOnly = true;
            fuAttempts.Width = 70;

            // fuStatus
            fuStatus.DataPropertyName = "Status";
            statusCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            fuStatus.DefaultCellStyle = statusCellStyle;
            fuStatus.HeaderText = "Status";
            fuStatus.Name = "fuStatus";
            fuStatus.ReadOnly = true;
            fuStatus.Width = 70;

            // btnRestoreSettings
            btnRestoreSettings.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnRestoreSettings.Location = new Point(27, 206);
            btnRestoreSettings.Name = "btnRestoreSettings";
            btnRestoreSettings.Size = new Size(250, 40);
            btnRestoreSettings.TabIndex = 21;
            btnRestoreSettings.Text = "Restore Settings";
            btnRestoreSettings.UseVisualStyleBackColor = true;
            btnRestoreSettings.Click += btnRestoreSettingsToPack_Click;

            // btnSaveSettingsToFile
            btnSaveSettingsToFile.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnSaveSettingsToFile.Location = new Point(27, 252);
            btnSaveSettingsToFile.Name = "btnSaveSettingsToFile";
            btnSaveSettingsToFile.Size = new Size(250, 40);
            btnSaveSettingsToFile.TabIndex = 22;
            btnSaveSettingsToFile.Text = "Save Settings";
            btnSaveSettingsToFile.UseVisualStyleBackColor = true;
            btnSaveSettingsToFile.Click += btnSaveSettingsToFile_Click;

            // chbRestoreSerialNo
            chbRestoreSerialNo.AutoSize = true;
            chbRestoreSerialNo.Location = new Point(16, 26);
            chbRestoreSerialNo.Name = "chbRestoreSerialNo";
            chbRestoreSerialNo.Size = new Size(102, 22);
            chbRestoreSerialNo.TabIndex = 23;
            chbRestoreSerialNo.Text = "Serial No.";
            chbRestoreSerialNo.UseVisualStyleBackColor = true;

            // chbRestoreCapacity
            chbRestoreCapacity.AutoSize = true;
            chbRestoreCapacity.Location = new Point(16, 49);
            chbRestoreCapacity.Name = "chbRestoreCapacity";
            chbRestoreCapacity.Size = new Size(92, 22);
            chbRestoreCapacity.TabIndex = 24;
            chbRestoreCapacity.Text = "Capacity";
            chbRestoreCapacity.UseVisualStyleBackColor = true;

            // chbRestoreTransducer
            chbRestoreTransducer.AutoSize = true;
            chbRestoreTransducer.Location = new Point(16, 72);
            chbRestoreTransducer.Name = "chbRestoreTransducer";
            chbRestoreTransducer.Size = new Size(112, 22);
            chbRestoreTransducer.TabIndex = 25;
            chbRestoreTransducer.Text = "Transducer";
            chbRestoreTransducer.UseVisualStyleBackColor = true;

            // chbRestoreParasiticDrain
            chbRestoreParasiticDrain.AutoSize = true;
            chbRestoreParasiticDrain.Location = new Point(157, 26);
            chbRestoreParasiticDrain.Name = "chbRestoreParasiticDrain";
            chbRestoreParasiticDrain.Size = new Size(138, 22);
            chbRestoreParasiticDrain.TabIndex = 27;
            chbRestoreParasiticDrain.Text = "Parasitic Drain";
            chbRestoreParasiticDrain.UseVisualStyleBackColor = true;

            // chbRestoreSleepMode
            chbRestoreSleepMode.AutoSize = true;
            chbRestoreSleepMode.Location = new Point(157, 49);
            chbRestoreSleepMode.Name = "chbRestoreSleepMode";
            chbRestoreSleepMode.Size = new Size(116, 22);
            chbRestoreSleepMode.TabIndex = 28;
            chbRestoreSleepMode.Text = "Sleep Mode";
            chbRestoreSleepMode.UseVisualStyleBackColor = true;

            // chbRestoreTempComps
            chbRestoreTempComps.AutoSize = true;
            chbRestoreTempComps.Location = new Point(16, 95);
            chbRestoreTempComps.Name = "chbRestoreTempComps";
            chbRestoreTempComps.Size = new Size(245, 22);
            chbRestoreTempComps.TabIndex = 29;
            chbRestoreTempComps.Text = "Temperature Compensations";
            chbRestoreTempComps.UseVisualStyleBackColor = true;

            // chbRestoreHistograms
            chbRestoreHistograms.AutoSize = true;
            chbRestoreHistograms.Location = new Point(157, 72);
            chbRestoreHistograms.Name = "chbRestoreHistograms";
            chbRestoreHistograms.Size = new Size(114, 22);
            chbRestoreHistograms.TabIndex = 30;
            chbRestoreHistograms.Text = "Histograms";
            chbRestoreHistograms.UseVisualStyleBackColor = true;

            // gbRestoreSettings
            gbRestoreSettings.Controls.Add(chbVref);
            gbRestoreSettings.Controls.Add(chbTotalAmphours);
            gbRestoreSettings.Controls.Add(btnSaveSettingsToFile);
            gbRestoreSettings.Controls.Add(label1);
            gbRestoreSettings.Controls.Add(nudRestroeMessageInterval);
            gbRestoreSettings.Controls.Add(chbRestoreHistograms);
            gbRestoreSettings.Controls.Add(btnRestoreSettings);
            gbRestoreSettings.Controls.Add(chbRestoreSerialNo);
            gbRestoreSettings.Controls.Add(chbRestoreTempComps);
            gbRestoreSettings.Controls.Add(chbRestoreCapacity);
            gbRestoreSettings.Controls.Add(chbRestoreSleepMode);
            gbRestoreSettings.Controls.Add(chbRestoreTransducer);
            gbRestoreSettings.Controls.Add(chbRestoreParasiticDrain);
            gbRestoreSettings.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            gbRestoreSettings.Location = new Point(804, 58);
            gbRestoreSettings.Name = "gbRestoreSettings";
            gbRestoreSettings.Size = new Size(306, 303);
            gbRestoreSettings.TabIndex = 31;
            gbRestoreSettings.TabStop = false;
            gbRestoreSettings.Text = "Restore/Save Settings Manually";

            // chbVref
            chbVref.AutoSize = true;
            chbVref.Location = new Point(16, 141);
            chbVref.Name = "chbVref";
            chbVref.Size = new Size(57, 22);
            chbVref.TabIndex = 35;
            chbVref.Text = "Vref";
            chbVref.UseVisualStyleBackColor = true;

            // chbTotalAmphours
            chbTotalAmphours.AutoSize = true;
            chbTotalAmphours.Location = new Point(16, 118);
            chbTotalAmphours.Name = "chbTotalAmphours";
            chbTotalAmphours.Size = new Size(225, 22);
            chbTotalAmphours.TabIndex = 34;
            chbTotalAmphours.Text = "Total Chg/Dchg Amphours";
            chbTotalAmphours.UseVisualStyleBackColor = true;

            // label1
            label1.AutoSize = true;
            label1.Location = new Point(13, 168);
            label1.Name = "label1";
            label1.Size = new Size(175, 18);
            label1.TabIndex = 33;
            label1.Text = "Message Interval (ms)";

            // nudRestroeMessageInterval
            nudRestroeMessageInterval.Increment = 10;
            nudRestroeMessageInterval.Location = new Point(194, 165);
            nudRestroeMessageInterval.Maximum = 1000;
            nudRestroeMessageInterval.Minimum = 50;
            nudRestroeMessageInterval.Name = "nudRestroeMessageInterval";
            nudRestroeMessageInterval.Size = new Size(60, 24);
            nudRestroeMessageInterval.TabIndex = 32;
            nudRestroeMessageInterval.Value = 100;

            // gbFirmware
            gbFirmware.Controls.Add(nudInternalCANID);
            gbFirmware.Controls.Add(nudExternalCANNode);
            gbFirmware.Controls.Add(lblExternalCANNode);
            gbFirmware.Controls.Add(chbInternalBDI);
            gbFirmware.Controls.Add(cobSettingsFiles);
            gbFirmware.Controls.Add(chbFactory);
            gbFirmware.Controls.Add(cbxFirmwares);
            gbFirmware.Controls.Add(btnCancelUpdateFirmware);
            gbFirmware.Controls.Add(nudUpdateFirmwareRetries);
            gbFirmware.Controls.Add(btnUpdateFirmware);
            gbFirmware.Controls.Add(lblRetry);
            gbFirmware.Controls.Add(lblFirmware);
            gbFirmware.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            gbFirmware.Location = new Point(585, 58);
            gbFirmware.Name = "gbFirmware";
            gbFirmware.Size = new Size(200, 340);
            gbFirmware.TabIndex = 32;
            gbFirmware.TabStop = false;
            gbFirmware.Text = "Firmware";

            // nudInternalCANID
            nudInternalCANID.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            nudInternalCANID.Hexadecimal = true;
            nudInternalCANID.Location = new Point(87, 106);
            nudInternalCANID.Maximum = 450;
            nudInternalCANID.Name = "nudInternalCANID";
            nudInternalCANID.Size = new Size(47, 24);
            nudInternalCANID.TabIndex = 27;
            nudInternalCANID.Value = 450;

            // nudExternalCANNode
            nudExternalCANNode.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            nudExternalCANNode.Hexadecimal = true;
            nudExternalCANNode.Location = new Point(147, 106);
            nudExternalCANNode.Maximum = 127;
            nudExternalCANNode.Name = "nudExternalCANNode";
            nudExternalCANNode.Size = new Size(47, 24);
            nudExternalCANNode.TabIndex = 25;
            nudExternalCANNode.Value = 127;

            // lblExternalCANNode
            lblExternalCANNode.AutoSize = true;
            lblExternalCANNode.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblExternalCANNode.Location = new Point(73, 83);
            lblExternalCANNode.Name = "lblExternalCANNode";
            lblExternalCANNode.Size = new Size(87, 18);
            lblExternalCANNode.TabIndex = 26;
            lblExternalCANNode.Text = "CAN Node";

            // chbInternalBDI
            chbInternalBDI.AutoSize = true;
            chbInternalBDI.Checked = true;
            chbInternalBDI.CheckState = CheckState.Checked;
            chbInternalBDI.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            chbInternalBDI.Location = new Point(23, 136);
            chbInternalBDI.Name = "chbInternalBDI";
            chbInternalBDI.Size = new Size(114, 22);
            chbInternalBDI.TabIndex = 23;
            chbInternalBDI.Text = "BDI Internal";
            chbInternalBDI.UseVisualStyleBackColor = true;

            // cobSettingsFiles
            cobSettingsFiles.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cobSettingsFiles.FormattingEnabled = true;
            cobSettingsFiles.Location = new Point(38, 206);
            cobSettingsFiles.Name = "cobSettingsFiles";
            cobSettingsFiles.Size = new Size(121, 26);
            cobSettingsFiles.TabIndex = 22;

            // chbFactory
            chbFactory.AutoSize = true;
            chbFactory.Location = new Point(23, 164);
            chbFactory.Name = "chbFactory";
            chbFactory.Size = new Size(114, 22);
            chbFactory.TabIndex = 21;
            chbFactory.Text = "Factory Set";
            chbFactory.UseVisualStyleBackColor = true;

            // btnReset1FF
            btnReset1FF.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnReset1FF.Location = new Point(820, 367);
            btnReset1FF.Name = "btnReset1FF";
            btnReset1FF.Size = new Size(150, 31);
            btnReset1FF.TabIndex = 33;
            btnReset1FF.Text = "Restore 1FF to 1C2";
            btnReset1FF.UseVisualStyleBackColor = true;
            btnReset1FF.Click += BtnReset1FF_Click;

            // BDI_Message
            BDI_Message.Interval = 500;
            BDI_Message.Tick += BDI_Message_Tick;

            // lblExternalCANFVersion
            lblExternalCANFVersion.BackColor = SystemColors.GradientActiveCaption;
            lblExternalCANFVersion.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold);
            lblExternalCANFVersion.Location = new Point(693, 12);
            lblExternalCANFVersion.Name = "lblExternalCANFVersion";
            lblExternalCANFVersion.Size = new Size(239, 40);
            lblExternalCANFVersion.TabIndex = 34;
            lblExternalCANFVersion.Text = "Bootloader Firmware: N/A";
            lblExternalCANFVersion.TextAlign = ContentAlignment.MiddleCenter;

            // btnGetBootloaderFW
            btnGetBootloaderFW.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnGetBootloaderFW.Location = new Point(585, 12);
            btnGetBootloaderFW.Name = "btnGetBootloaderFW";
            btnGetBootloaderFW.Size = new Size(99, 40);
            btnGetBootloaderFW.TabIndex = 35;
            btnGetBootloaderFW.Text = "Boootloader FW";
            btnGetBootloaderFW.UseVisualStyleBackColor = true;
            btnGetBootloaderFW.Click += btnGetBootloaderFW_Click;

            // dataGridViewTextBoxColumn1
            dataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewTextBoxColumn1.DataPropertyName = "Step";
            dataGridViewTextBoxColumn1.HeaderText = "Step";
            dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            dataGridViewTextBoxColumn1.ReadOnly = true;

            // dataGridViewTextBoxColumn2
            dataGridViewTextBoxColumn2.DataPropertyName = "Attempts";
            attemptsCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewTextBoxColumn2.DefaultCellStyle = attemptsCellStyle2;
            dataGridViewTextBoxColumn2.HeaderText = "Attempts";
            dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            dataGridViewTextBoxColumn2.ReadOnly = true;
            dataGridViewTextBoxColumn2.Width = 70;

            // dataGridViewTextBoxColumn3
            dataGridViewTextBoxColumn3.DataPropertyName = "Status";
            statusCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewTextBoxColumn3.DefaultCellStyle = statusCellStyle2;
            dataGridViewTextBoxColumn3.HeaderText = "Status";
            dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            dataGridViewTextBoxColumn3.ReadOnly = true;
            dataGridViewTextBoxColumn3.Width = 70;

            // FirmwareUserControl
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(btnGetBootloaderFW);
            Controls.Add(lblExternalCANFVersion);
            Controls.Add(btnReset1FF);
            Controls.Add(dgvFirmwareUpdate);
            Controls.Add(lblCurrentFirmware);
            Controls.Add(gbRestoreSettings);
            Controls.Add(gbFirmware);
            Name = "FirmwareUserControl";
            Size = new Size(1161, 706);
            Load += FirmwareUserControl_Load;
            ((ISupportInitialize)nudUpdateFirmwareRetries).EndInit();
            ((ISupportInitialize)dgvFirmwareUpdate).EndInit();
            gbRestoreSettings.ResumeLayout(false);
            gbRestoreSettings.PerformLayout();
            ((ISupportInitialize)nudRestroeMessageInterval).EndInit();
            gbFirmware.ResumeLayout(false);
            gbFirmware.PerformLayout();
            ((ISupportInitialize)nudInternalCANID).EndInit();
            ((ISupportInitialize)nudExternalCANNode).EndInit();
            ResumeLayout(false);
        }
    }
}
