namespace SystemMonitor
{
    partial class MainForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.factoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setReadFactorySettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpPackInformation = new System.Windows.Forms.TabPage();
            this.tpAdmin = new System.Windows.Forms.TabPage();
            this.ucAdmin = new SystemMonitor.Controls.AdminUserControl();
            this.tpCcs = new System.Windows.Forms.TabPage();
            this.ucCcs = new SystemMonitor.Controls.CcsUserControl();
            this.tpTemperature = new System.Windows.Forms.TabPage();
            this.ucTemperature = new SystemMonitor.Controls.TemperatureSettingsUserControl();
            this.tpQuantum = new System.Windows.Forms.TabPage();
            this.ucQuantum = new SystemMonitor.Controls.QuantumUserControl();
            this.tpSocHistograms = new System.Windows.Forms.TabPage();
            this.ucSOCHistograms = new SystemMonitor.Controls.SOCHistogramUserControl();
            this.tpCurrentTemperatureHistograms = new System.Windows.Forms.TabPage();
            this.ucCurrentTemperatureHistograms = new SystemMonitor.Controls.CurrentTemperatureHistogramsUserControl();
            this.tpCellVoltageHistograms = new System.Windows.Forms.TabPage();
            this.ucCellVoltageHistograms = new SystemMonitor.Controls.CellVoltageHistogramsUserControl();
            this.tpCellTemperatureHistograms = new System.Windows.Forms.TabPage();
            this.ucCellTemperatureHistograms = new SystemMonitor.Controls.CellTemperatureHistogramsUserControl();
            this.tpFirmware = new System.Windows.Forms.TabPage();
            this.ucFirmware = new SystemMonitor.Controls.FirmwareUserControl();
            this.tpQaChecklist = new System.Windows.Forms.TabPage();
            this.qaChecklistUserControl = new SystemMonitor.Controls.QaChecklistUserControl();
            this.tpSequencer = new System.Windows.Forms.TabPage();
            this.ucSequencer = new SystemMonitor.SequencerUserControl();
            this.tpCycler = new System.Windows.Forms.TabPage();
            this.ucDataGraph = new SystemMonitor.Controls.DataGraphUserControl();
            this.tpPrecharger = new System.Windows.Forms.TabPage();
            this.ucPrecharger = new SystemMonitor.PrechargerUserControl();
            this.tpLogData = new System.Windows.Forms.TabPage();
            this.ucLogData = new SystemMonitor.LogDataUserControl();
            this.tpAdvanceSettings = new System.Windows.Forms.TabPage();
            this.ucAdvanceSettings = new SystemMonitor.Controls.AdvanceSettingsUserControl();
            this.dataGridView4 = new System.Windows.Forms.DataGridView();
            this.colBcmId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBcmPackVoltage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBcmCurrent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBcmPower = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBcmRegisteredBatteries = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBcmMaxCellVoltage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBcmMinCellVoltage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBcmSoc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBcmAmpHours = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBcmChargerContactor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBcmControllerRelay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBcmBoardTemperature = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBcmChargeInVolts = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView3 = new System.Windows.Forms.DataGridView();
            this.colBmsId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBmsModuleVoltage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBmsCell1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBmsCell2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBmsCell3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBmsCell4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBmsCellTemperature1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBmsCellTemperature2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBmsCellTemperature3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBmsCellTemperature4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBmsBoardTemperature = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBmsShuntFlags = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBmsTimeSpan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBmsMessagesCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbOptos = new System.Windows.Forms.GroupBox();
            this.lblOptoParam1 = new System.Windows.Forms.Label();
            this.textBox141 = new System.Windows.Forms.TextBox();
            this.lblOptoParam2 = new System.Windows.Forms.Label();
            this.textBox142 = new System.Windows.Forms.TextBox();
            this.lblOptoParam3 = new System.Windows.Forms.Label();
            this.textBox143 = new System.Windows.Forms.TextBox();
            this.button68 = new System.Windows.Forms.Button();
            this.gbOptoPolarity = new System.Windows.Forms.GroupBox();
            this.lblOptoPolarityDischarge = new System.Windows.Forms.Label();
            this.comboBox14 = new System.Windows.Forms.ComboBox();
            this.lblOptoPolarityCharge = new System.Windows.Forms.Label();
            this.comboBox15 = new System.Windows.Forms.ComboBox();
            this.lblControllerRelay = new System.Windows.Forms.Label();
            this.comboBox11 = new System.Windows.Forms.ComboBox();
            this.lblRelay2OffSoc = new System.Windows.Forms.Label();
            this.numericUpDown6 = new System.Windows.Forms.NumericUpDown();
            this.button72 = new System.Windows.Forms.Button();
            this.gbBootSoc = new System.Windows.Forms.GroupBox();
            this.lblBootSoc = new System.Windows.Forms.Label();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.button117 = new System.Windows.Forms.Button();
            this.gbSleepMode = new System.Windows.Forms.GroupBox();
            this.lblSleepModeDischarge = new System.Windows.Forms.Label();
            this.numericUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.lblSleepModeCharge = new System.Windows.Forms.Label();
            this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.gbReportingMode = new System.Windows.Forms.GroupBox();
            this.lblReportingModeParam1 = new System.Windows.Forms.Label();
            this.comboBox22 = new System.Windows.Forms.ComboBox();
            this.lblReportingModeParam2 = new System.Windows.Forms.Label();
            this.comboBox27 = new System.Windows.Forms.ComboBox();
            this.lblReportingModeParam3 = new System.Windows.Forms.Label();
            this.comboBox32 = new System.Windows.Forms.ComboBox();
            this.button155 = new System.Windows.Forms.Button();
            this.gbLifetime = new System.Windows.Forms.GroupBox();
            this.lblLifetimeDischarge = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.lblLifetimeCharge = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.lblVrefTitle = new System.Windows.Forms.Label();
            this.lblVref = new System.Windows.Forms.Label();
            this.gbManualOpto = new System.Windows.Forms.GroupBox();
            this.checkBox24 = new System.Windows.Forms.CheckBox();
            this.checkBox25 = new System.Windows.Forms.CheckBox();
            this.checkBox26 = new System.Windows.Forms.CheckBox();
            this.gbBuzzer = new System.Windows.Forms.GroupBox();
            this.button215 = new System.Windows.Forms.Button();
            this.button216 = new System.Windows.Forms.Button();
            this.gbSerialNumber = new System.Windows.Forms.GroupBox();
            this.button218 = new System.Windows.Forms.Button();
            this.button219 = new System.Windows.Forms.Button();
            this.button220 = new System.Windows.Forms.Button();
            this.button222 = new System.Windows.Forms.Button();
            this.button221 = new System.Windows.Forms.Button();
            this.button223 = new System.Windows.Forms.Button();
            this.gbCurrent = new System.Windows.Forms.GroupBox();
            this.btnRun = new System.Windows.Forms.Button();
            this.button21 = new System.Windows.Forms.Button();
            this.button159 = new System.Windows.Forms.Button();
            this.thermal_cal_button = new System.Windows.Forms.Button();
            this.button174 = new System.Windows.Forms.Button();
            this.lblCurrentHistogram = new System.Windows.Forms.Label();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.lblTempComps = new System.Windows.Forms.Label();
            this.richTextBox3 = new System.Windows.Forms.RichTextBox();
            this.lblSocHistogram = new System.Windows.Forms.Label();
            this.richTextBox4 = new System.Windows.Forms.RichTextBox();
            this.lblTemperatureHistogram = new System.Windows.Forms.Label();
            this.richTextBox5 = new System.Windows.Forms.RichTextBox();
            this.thermal_calibration_timer = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpPackInformation.SuspendLayout();
            this.tpAdmin.SuspendLayout();
            this.tpCcs.SuspendLayout();
            this.tpTemperature.SuspendLayout();
            this.tpQuantum.SuspendLayout();
            this.tpSocHistograms.SuspendLayout();
            this.tpCurrentTemperatureHistograms.SuspendLayout();
            this.tpCellVoltageHistograms.SuspendLayout();
            this.tpCellTemperatureHistograms.SuspendLayout();
            this.tpFirmware.SuspendLayout();
            this.tpQaChecklist.SuspendLayout();
            this.tpSequencer.SuspendLayout();
            this.tpCycler.SuspendLayout();
            this.tpPrecharger.SuspendLayout();
            this.tpLogData.SuspendLayout();
            this.tpAdvanceSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            this.gbOptos.SuspendLayout();
            this.gbOptoPolarity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).BeginInit();
            this.gbBootSoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            this.gbSleepMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            this.gbReportingMode.SuspendLayout();
            this.gbLifetime.SuspendLayout();
            this.gbManualOpto.SuspendLayout();
            this.gbBuzzer.SuspendLayout();
            this.gbSerialNumber.SuspendLayout();
            this.gbCurrent.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.factoryToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1264, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // factoryToolStripMenuItem
            // 
            this.factoryToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setReadFactorySettingsToolStripMenuItem});
            this.factoryToolStripMenuItem.Name = "factoryToolStripMenuItem";
            this.factoryToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.factoryToolStripMenuItem.Text = "Factory";
            // 
            // setReadFactorySettingsToolStripMenuItem
            // 
            this.setReadFactorySettingsToolStripMenuItem.Name = "setReadFactorySettingsToolStripMenuItem";
            this.setReadFactorySettingsToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.setReadFactorySettingsToolStripMenuItem.Text = "Read Factory Settings";
            this.setReadFactorySettingsToolStripMenuItem.Click += new System.EventHandler(this.setReadFactorySettingsToolStripMenuItem_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpPackInformation);
            this.tabControl1.Controls.Add(this.tpAdmin);
            this.tabControl1.Controls.Add(this.tpCcs);
            this.tabControl1.Controls.Add(this.tpTemperature);
            this.tabControl1.Controls.Add(this.tpQuantum);
            this.tabControl1.Controls.Add(this.tpSocHistograms);
            this.tabControl1.Controls.Add(this.tpCurrentTemperatureHistograms);
            this.tabControl1.Controls.Add(this.tpCellVoltageHistograms);
            this.tabControl1.Controls.Add(this.tpCellTemperatureHistograms);
            this.tabControl1.Controls.Add(this.tpFirmware);
            this.tabControl1.Controls.Add(this.tpQaChecklist);
            this.tabControl1.Controls.Add(this.tpSequencer);
            this.tabControl1.Controls.Add(this.tpCycler);
            this.tabControl1.Controls.Add(this.tpPrecharger);
            this.tabControl1.Controls.Add(this.tpLogData);
            this.tabControl1.Controls.Add(this.tpAdvanceSettings);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 24);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1264, 737);
            this.tabControl1.TabIndex = 1;
            // 
            // tpPackInformation
            // 
            this.tpPackInformation.Controls.Add(this.dataGridView4);
            this.tpPackInformation.Controls.Add(this.dataGridView3);
            this.tpPackInformation.Controls.Add(this.gbOptos);
            this.tpPackInformation.Controls.Add(this.gbOptoPolarity);
            this.tpPackInformation.Controls.Add(this.gbBootSoc);
            this.tpPackInformation.Controls.Add(this.gbSleepMode);
            this.tpPackInformation.Controls.Add(this.gbReportingMode);
            this.tpPackInformation.Controls.Add(this.gbLifetime);
            this.tpPackInformation.Controls.Add(this.gbManualOpto);
            this.tpPackInformation.Controls.Add(this.gbBuzzer);
            this.tpPackInformation.Controls.Add(this.gbSerialNumber);
            this.tpPackInformation.Controls.Add(this.gbCurrent);
            this.tpPackInformation.Controls.Add(this.btnRun);
            this.tpPackInformation.Controls.Add(this.lblCurrentHistogram);
            this.tpPackInformation.Controls.Add(this.richTextBox2);
            this.tpPackInformation.Controls.Add(this.lblTempComps);
            this.tpPackInformation.Controls.Add(this.richTextBox3);
            this.tpPackInformation.Controls.Add(this.lblSocHistogram);
            this.tpPackInformation.Controls.Add(this.richTextBox4);
            this.tpPackInformation.Controls.Add(this.lblTemperatureHistogram);
            this.tpPackInformation.Controls.Add(this.richTextBox5);
            this.tpPackInformation.AutoScroll = true;
            this.tpPackInformation.Location = new System.Drawing.Point(4, 22);
            this.tpPackInformation.Name = "tpPackInformation";
            this.tpPackInformation.Padding = new System.Windows.Forms.Padding(3);
            this.tpPackInformation.Size = new System.Drawing.Size(1256, 711);
            this.tpPackInformation.TabIndex = 0;
            this.tpPackInformation.Text = "Pack Information";
            this.tpPackInformation.UseVisualStyleBackColor = true;
            // 
            // tpAdmin
            // 
            this.tpAdmin.Controls.Add(this.ucAdmin);
            this.tpAdmin.AutoScroll = true;
            this.tpAdmin.Location = new System.Drawing.Point(4, 22);
            this.tpAdmin.Name = "tpAdmin";
            this.tpAdmin.Padding = new System.Windows.Forms.Padding(3);
            this.tpAdmin.Size = new System.Drawing.Size(1256, 711);
            this.tpAdmin.TabIndex = 1;
            this.tpAdmin.Text = "Admin";
            this.tpAdmin.UseVisualStyleBackColor = true;
            // 
            // ucAdmin
            // 
            this.ucAdmin.Location = new System.Drawing.Point(3, 3);
            this.ucAdmin.Name = "ucAdmin";
            this.ucAdmin.TabIndex = 0;
            // 
            // tpCcs
            // 
            this.tpCcs.Controls.Add(this.ucCcs);
            this.tpCcs.AutoScroll = true;
            this.tpCcs.Location = new System.Drawing.Point(4, 22);
            this.tpCcs.Name = "tpCcs";
            this.tpCcs.Padding = new System.Windows.Forms.Padding(3);
            this.tpCcs.Size = new System.Drawing.Size(1256, 711);
            this.tpCcs.TabIndex = 2;
            this.tpCcs.Text = "CCS";
            this.tpCcs.UseVisualStyleBackColor = true;
            // 
            // ucCcs
            // 
            this.ucCcs.Location = new System.Drawing.Point(3, 3);
            this.ucCcs.Name = "ucCcs";
            this.ucCcs.TabIndex = 0;
            // 
            // tpTemperature
            // 
            this.tpTemperature.Controls.Add(this.ucTemperature);
            this.tpTemperature.AutoScroll = true;
            this.tpTemperature.Location = new System.Drawing.Point(4, 22);
            this.tpTemperature.Name = "tpTemperature";
            this.tpTemperature.Padding = new System.Windows.Forms.Padding(3);
            this.tpTemperature.Size = new System.Drawing.Size(1256, 711);
            this.tpTemperature.TabIndex = 3;
            this.tpTemperature.Text = "Temperature";
            this.tpTemperature.UseVisualStyleBackColor = true;
            // 
            // ucTemperature
            // 
            this.ucTemperature.Location = new System.Drawing.Point(3, 3);
            this.ucTemperature.Name = "ucTemperature";
            this.ucTemperature.TabIndex = 0;
            // 
            // tpQuantum
            // 
            this.tpQuantum.Controls.Add(this.ucQuantum);
            this.tpQuantum.AutoScroll = true;
            this.tpQuantum.Location = new System.Drawing.Point(4, 22);
            this.tpQuantum.Name = "tpQuantum";
            this.tpQuantum.Padding = new System.Windows.Forms.Padding(3);
            this.tpQuantum.Size = new System.Drawing.Size(1256, 711);
            this.tpQuantum.TabIndex = 4;
            this.tpQuantum.Text = "Quantum";
            this.tpQuantum.UseVisualStyleBackColor = true;
            // 
            // ucQuantum
            // 
            this.ucQuantum.Location = new System.Drawing.Point(3, 3);
            this.ucQuantum.Name = "ucQuantum";
            this.ucQuantum.TabIndex = 0;
            // 
            // tpSocHistograms
            // 
            this.tpSocHistograms.Controls.Add(this.ucSOCHistograms);
            this.tpSocHistograms.AutoScroll = true;
            this.tpSocHistograms.Location = new System.Drawing.Point(4, 22);
            this.tpSocHistograms.Name = "tpSocHistograms";
            this.tpSocHistograms.Padding = new System.Windows.Forms.Padding(3);
            this.tpSocHistograms.Size = new System.Drawing.Size(1256, 711);
            this.tpSocHistograms.TabIndex = 5;
            this.tpSocHistograms.Text = "SOC Histograms";
            this.tpSocHistograms.UseVisualStyleBackColor = true;
            // 
            // ucSOCHistograms
            // 
            this.ucSOCHistograms.Location = new System.Drawing.Point(3, 3);
            this.ucSOCHistograms.Name = "ucSOCHistograms";
            this.ucSOCHistograms.TabIndex = 0;
            // 
            // tpCurrentTemperatureHistograms
            // 
            this.tpCurrentTemperatureHistograms.Controls.Add(this.ucCurrentTemperatureHistograms);
            this.tpCurrentTemperatureHistograms.AutoScroll = true;
            this.tpCurrentTemperatureHistograms.Location = new System.Drawing.Point(4, 22);
            this.tpCurrentTemperatureHistograms.Name = "tpCurrentTemperatureHistograms";
            this.tpCurrentTemperatureHistograms.Padding = new System.Windows.Forms.Padding(3);
            this.tpCurrentTemperatureHistograms.Size = new System.Drawing.Size(1256, 711);
            this.tpCurrentTemperatureHistograms.TabIndex = 6;
            this.tpCurrentTemperatureHistograms.Text = "Current / Temperature Histograms";
            this.tpCurrentTemperatureHistograms.UseVisualStyleBackColor = true;
            // 
            // ucCurrentTemperatureHistograms
            // 
            this.ucCurrentTemperatureHistograms.Location = new System.Drawing.Point(3, 3);
            this.ucCurrentTemperatureHistograms.Name = "ucCurrentTemperatureHistograms";
            this.ucCurrentTemperatureHistograms.TabIndex = 0;
            // 
            // tpCellVoltageHistograms
            // 
            this.tpCellVoltageHistograms.Controls.Add(this.ucCellVoltageHistograms);
            this.tpCellVoltageHistograms.AutoScroll = true;
            this.tpCellVoltageHistograms.Location = new System.Drawing.Point(4, 22);
            this.tpCellVoltageHistograms.Name = "tpCellVoltageHistograms";
            this.tpCellVoltageHistograms.Padding = new System.Windows.Forms.Padding(3);
            this.tpCellVoltageHistograms.Size = new System.Drawing.Size(1256, 711);
            this.tpCellVoltageHistograms.TabIndex = 7;
            this.tpCellVoltageHistograms.Text = "Cell Voltage Histograms";
            this.tpCellVoltageHistograms.UseVisualStyleBackColor = true;
            // 
            // ucCellVoltageHistograms
            // 
            this.ucCellVoltageHistograms.Location = new System.Drawing.Point(3, 3);
            this.ucCellVoltageHistograms.Name = "ucCellVoltageHistograms";
            this.ucCellVoltageHistograms.TabIndex = 0;
            // 
            // tpCellTemperatureHistograms
            // 
            this.tpCellTemperatureHistograms.Controls.Add(this.ucCellTemperatureHistograms);
            this.tpCellTemperatureHistograms.AutoScroll = true;
            this.tpCellTemperatureHistograms.Location = new System.Drawing.Point(4, 22);
            this.tpCellTemperatureHistograms.Name = "tpCellTemperatureHistograms";
            this.tpCellTemperatureHistograms.Padding = new System.Windows.Forms.Padding(3);
            this.tpCellTemperatureHistograms.Size = new System.Drawing.Size(1256, 711);
            this.tpCellTemperatureHistograms.TabIndex = 8;
            this.tpCellTemperatureHistograms.Text = "Cell Temperature Histograms";
            this.tpCellTemperatureHistograms.UseVisualStyleBackColor = true;
            // 
            // ucCellTemperatureHistograms
            // 
            this.ucCellTemperatureHistograms.Location = new System.Drawing.Point(3, 3);
            this.ucCellTemperatureHistograms.Name = "ucCellTemperatureHistograms";
            this.ucCellTemperatureHistograms.TabIndex = 0;
            // 
            // tpFirmware
            // 
            this.tpFirmware.Controls.Add(this.ucFirmware);
            this.tpFirmware.AutoScroll = true;
            this.tpFirmware.Location = new System.Drawing.Point(4, 22);
            this.tpFirmware.Name = "tpFirmware";
            this.tpFirmware.Padding = new System.Windows.Forms.Padding(3);
            this.tpFirmware.Size = new System.Drawing.Size(1256, 711);
            this.tpFirmware.TabIndex = 9;
            this.tpFirmware.Text = "Firmware";
            this.tpFirmware.UseVisualStyleBackColor = true;
            // 
            // ucFirmware
            // 
            this.ucFirmware.Location = new System.Drawing.Point(3, 3);
            this.ucFirmware.Name = "ucFirmware";
            this.ucFirmware.TabIndex = 0;
            // 
            // tpQaChecklist
            // 
            this.tpQaChecklist.Controls.Add(this.qaChecklistUserControl);
            this.tpQaChecklist.AutoScroll = true;
            this.tpQaChecklist.Location = new System.Drawing.Point(4, 22);
            this.tpQaChecklist.Name = "tpQaChecklist";
            this.tpQaChecklist.Padding = new System.Windows.Forms.Padding(3);
            this.tpQaChecklist.Size = new System.Drawing.Size(1256, 711);
            this.tpQaChecklist.TabIndex = 10;
            this.tpQaChecklist.Text = "QA Checklist";
            this.tpQaChecklist.UseVisualStyleBackColor = true;
            // 
            // qaChecklistUserControl
            // 
            this.qaChecklistUserControl.Location = new System.Drawing.Point(3, 3);
            this.qaChecklistUserControl.Name = "qaChecklistUserControl";
            this.qaChecklistUserControl.TabIndex = 0;
            // 
            // tpSequencer
            // 
            this.tpSequencer.Controls.Add(this.ucSequencer);
            this.tpSequencer.AutoScroll = true;
            this.tpSequencer.Location = new System.Drawing.Point(4, 22);
            this.tpSequencer.Name = "tpSequencer";
            this.tpSequencer.Padding = new System.Windows.Forms.Padding(3);
            this.tpSequencer.Size = new System.Drawing.Size(1256, 711);
            this.tpSequencer.TabIndex = 11;
            this.tpSequencer.Text = "Sequencer";
            this.tpSequencer.UseVisualStyleBackColor = true;
            // 
            // ucSequencer
            // 
            this.ucSequencer.Location = new System.Drawing.Point(3, 3);
            this.ucSequencer.Name = "ucSequencer";
            this.ucSequencer.TabIndex = 0;
            // 
            // tpCycler
            // 
            this.tpCycler.Controls.Add(this.ucDataGraph);
            this.tpCycler.AutoScroll = true;
            this.tpCycler.Location = new System.Drawing.Point(4, 22);
            this.tpCycler.Name = "tpCycler";
            this.tpCycler.Padding = new System.Windows.Forms.Padding(3);
            this.tpCycler.Size = new System.Drawing.Size(1256, 711);
            this.tpCycler.TabIndex = 12;
            this.tpCycler.Text = "Cycler";
            this.tpCycler.UseVisualStyleBackColor = true;
            // 
            // ucDataGraph
            // 
            this.ucDataGraph.Location = new System.Drawing.Point(3, 3);
            this.ucDataGraph.Name = "ucDataGraph";
            this.ucDataGraph.TabIndex = 0;
            // 
            // tpPrecharger
            // 
            this.tpPrecharger.Controls.Add(this.ucPrecharger);
            this.tpPrecharger.AutoScroll = true;
            this.tpPrecharger.Location = new System.Drawing.Point(4, 22);
            this.tpPrecharger.Name = "tpPrecharger";
            this.tpPrecharger.Padding = new System.Windows.Forms.Padding(3);
            this.tpPrecharger.Size = new System.Drawing.Size(1256, 711);
            this.tpPrecharger.TabIndex = 13;
            this.tpPrecharger.Text = "Precharger";
            this.tpPrecharger.UseVisualStyleBackColor = true;
            // 
            // ucPrecharger
            // 
            this.ucPrecharger.Location = new System.Drawing.Point(3, 3);
            this.ucPrecharger.Name = "ucPrecharger";
            this.ucPrecharger.TabIndex = 0;
            // 
            // tpLogData
            // 
            this.tpLogData.Controls.Add(this.ucLogData);
            this.tpLogData.AutoScroll = true;
            this.tpLogData.Location = new System.Drawing.Point(4, 22);
            this.tpLogData.Name = "tpLogData";
            this.tpLogData.Padding = new System.Windows.Forms.Padding(3);
            this.tpLogData.Size = new System.Drawing.Size(1256, 711);
            this.tpLogData.TabIndex = 14;
            this.tpLogData.Text = "Log Data";
            this.tpLogData.UseVisualStyleBackColor = true;
            // 
            // ucLogData
            // 
            this.ucLogData.Location = new System.Drawing.Point(3, 3);
            this.ucLogData.Name = "ucLogData";
            this.ucLogData.TabIndex = 0;
            // 
            // tpAdvanceSettings
            // 
            this.tpAdvanceSettings.Controls.Add(this.ucAdvanceSettings);
            this.tpAdvanceSettings.AutoScroll = true;
            this.tpAdvanceSettings.Location = new System.Drawing.Point(4, 22);
            this.tpAdvanceSettings.Name = "tpAdvanceSettings";
            this.tpAdvanceSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tpAdvanceSettings.Size = new System.Drawing.Size(1256, 711);
            this.tpAdvanceSettings.TabIndex = 15;
            this.tpAdvanceSettings.Text = "Advance Settings";
            this.tpAdvanceSettings.UseVisualStyleBackColor = true;
            // 
            // ucAdvanceSettings
            // 
            this.ucAdvanceSettings.Location = new System.Drawing.Point(3, 3);
            this.ucAdvanceSettings.Name = "ucAdvanceSettings";
            this.ucAdvanceSettings.TabIndex = 0;
            // 
            // dataGridView4
            // 
            this.dataGridView4.AllowUserToAddRows = false;
            this.dataGridView4.AllowUserToDeleteRows = false;
            this.dataGridView4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colBcmId,
            this.colBcmPackVoltage,
            this.colBcmCurrent,
            this.colBcmPower,
            this.colBcmRegisteredBatteries,
            this.colBcmMaxCellVoltage,
            this.colBcmMinCellVoltage,
            this.colBcmSoc,
            this.colBcmAmpHours,
            this.colBcmChargerContactor,
            this.colBcmControllerRelay,
            this.colBcmBoardTemperature,
            this.colBcmChargeInVolts});
            this.dataGridView4.Location = new System.Drawing.Point(6, 6);
            this.dataGridView4.Name = "dataGridView4";
            this.dataGridView4.ReadOnly = true;
            this.dataGridView4.RowHeadersVisible = false;
            this.dataGridView4.Size = new System.Drawing.Size(1244, 70);
            this.dataGridView4.TabIndex = 0;
            // 
            // colBcmId
            // 
            this.colBcmId.HeaderText = "ID";
            this.colBcmId.Name = "colBcmId";
            this.colBcmId.ReadOnly = true;
            // 
            // colBcmPackVoltage
            // 
            this.colBcmPackVoltage.HeaderText = "Pack V";
            this.colBcmPackVoltage.Name = "colBcmPackVoltage";
            this.colBcmPackVoltage.ReadOnly = true;
            // 
            // colBcmCurrent
            // 
            this.colBcmCurrent.HeaderText = "Current (A)";
            this.colBcmCurrent.Name = "colBcmCurrent";
            this.colBcmCurrent.ReadOnly = true;
            // 
            // colBcmPower
            // 
            this.colBcmPower.HeaderText = "Power (kW)";
            this.colBcmPower.Name = "colBcmPower";
            this.colBcmPower.ReadOnly = true;
            // 
            // colBcmRegisteredBatteries
            // 
            this.colBcmRegisteredBatteries.HeaderText = "Registered Batteries";
            this.colBcmRegisteredBatteries.Name = "colBcmRegisteredBatteries";
            this.colBcmRegisteredBatteries.ReadOnly = true;
            // 
            // colBcmMaxCellVoltage
            // 
            this.colBcmMaxCellVoltage.HeaderText = "Max Cell V";
            this.colBcmMaxCellVoltage.Name = "colBcmMaxCellVoltage";
            this.colBcmMaxCellVoltage.ReadOnly = true;
            // 
            // colBcmMinCellVoltage
            // 
            this.colBcmMinCellVoltage.HeaderText = "Min Cell V";
            this.colBcmMinCellVoltage.Name = "colBcmMinCellVoltage";
            this.colBcmMinCellVoltage.ReadOnly = true;
            // 
            // colBcmSoc
            // 
            this.colBcmSoc.HeaderText = "SOC (%)";
            this.colBcmSoc.Name = "colBcmSoc";
            this.colBcmSoc.ReadOnly = true;
            // 
            // colBcmAmpHours
            // 
            this.colBcmAmpHours.HeaderText = "Ah";
            this.colBcmAmpHours.Name = "colBcmAmpHours";
            this.colBcmAmpHours.ReadOnly = true;
            // 
            // colBcmChargerContactor
            // 
            this.colBcmChargerContactor.HeaderText = "Charger Contactor";
            this.colBcmChargerContactor.Name = "colBcmChargerContactor";
            this.colBcmChargerContactor.ReadOnly = true;
            // 
            // colBcmControllerRelay
            // 
            this.colBcmControllerRelay.HeaderText = "Controller Relay";
            this.colBcmControllerRelay.Name = "colBcmControllerRelay";
            this.colBcmControllerRelay.ReadOnly = true;
            // 
            // colBcmBoardTemperature
            // 
            this.colBcmBoardTemperature.HeaderText = "Board Temp";
            this.colBcmBoardTemperature.Name = "colBcmBoardTemperature";
            this.colBcmBoardTemperature.ReadOnly = true;
            // 
            // colBcmChargeInVolts
            // 
            this.colBcmChargeInVolts.HeaderText = "Charge In V";
            this.colBcmChargeInVolts.Name = "colBcmChargeInVolts";
            this.colBcmChargeInVolts.ReadOnly = true;
            // 
            // dataGridView3
            // 
            this.dataGridView3.AllowUserToAddRows = false;
            this.dataGridView3.AllowUserToDeleteRows = false;
            this.dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colBmsId,
            this.colBmsModuleVoltage,
            this.colBmsCell1,
            this.colBmsCell2,
            this.colBmsCell3,
            this.colBmsCell4,
            this.colBmsCellTemperature1,
            this.colBmsCellTemperature2,
            this.colBmsCellTemperature3,
            this.colBmsCellTemperature4,
            this.colBmsBoardTemperature,
            this.colBmsShuntFlags,
            this.colBmsTimeSpan,
            this.colBmsMessagesCount});
            this.dataGridView3.Location = new System.Drawing.Point(6, 82);
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.ReadOnly = true;
            this.dataGridView3.RowHeadersVisible = false;
            this.dataGridView3.Size = new System.Drawing.Size(1244, 130);
            this.dataGridView3.TabIndex = 1;
            // 
            // colBmsId
            // 
            this.colBmsId.HeaderText = "ID";
            this.colBmsId.Name = "colBmsId";
            this.colBmsId.ReadOnly = true;
            // 
            // colBmsModuleVoltage
            // 
            this.colBmsModuleVoltage.HeaderText = "Module V";
            this.colBmsModuleVoltage.Name = "colBmsModuleVoltage";
            this.colBmsModuleVoltage.ReadOnly = true;
            // 
            // colBmsCell1
            // 
            this.colBmsCell1.HeaderText = "Cell 1 V";
            this.colBmsCell1.Name = "colBmsCell1";
            this.colBmsCell1.ReadOnly = true;
            // 
            // colBmsCell2
            // 
            this.colBmsCell2.HeaderText = "Cell 2 V";
            this.colBmsCell2.Name = "colBmsCell2";
            this.colBmsCell2.ReadOnly = true;
            // 
            // colBmsCell3
            // 
            this.colBmsCell3.HeaderText = "Cell 3 V";
            this.colBmsCell3.Name = "colBmsCell3";
            this.colBmsCell3.ReadOnly = true;
            // 
            // colBmsCell4
            // 
            this.colBmsCell4.HeaderText = "Cell 4 V";
            this.colBmsCell4.Name = "colBmsCell4";
            this.colBmsCell4.ReadOnly = true;
            // 
            // colBmsCellTemperature1
            // 
            this.colBmsCellTemperature1.HeaderText = "Cell 1 Temp";
            this.colBmsCellTemperature1.Name = "colBmsCellTemperature1";
            this.colBmsCellTemperature1.ReadOnly = true;
            // 
            // colBmsCellTemperature2
            // 
            this.colBmsCellTemperature2.HeaderText = "Cell 2 Temp";
            this.colBmsCellTemperature2.Name = "colBmsCellTemperature2";
            this.colBmsCellTemperature2.ReadOnly = true;
            // 
            // colBmsCellTemperature3
            // 
            this.colBmsCellTemperature3.HeaderText = "Cell 3 Temp";
            this.colBmsCellTemperature3.Name = "colBmsCellTemperature3";
            this.colBmsCellTemperature3.ReadOnly = true;
            // 
            // colBmsCellTemperature4
            // 
            this.colBmsCellTemperature4.HeaderText = "Cell 4 Temp";
            this.colBmsCellTemperature4.Name = "colBmsCellTemperature4";
            this.colBmsCellTemperature4.ReadOnly = true;
            // 
            // colBmsBoardTemperature
            // 
            this.colBmsBoardTemperature.HeaderText = "Board Temp";
            this.colBmsBoardTemperature.Name = "colBmsBoardTemperature";
            this.colBmsBoardTemperature.ReadOnly = true;
            // 
            // colBmsShuntFlags
            // 
            this.colBmsShuntFlags.HeaderText = "Shunt Flags";
            this.colBmsShuntFlags.Name = "colBmsShuntFlags";
            this.colBmsShuntFlags.ReadOnly = true;
            // 
            // colBmsTimeSpan
            // 
            this.colBmsTimeSpan.HeaderText = "ms Between Frames";
            this.colBmsTimeSpan.Name = "colBmsTimeSpan";
            this.colBmsTimeSpan.ReadOnly = true;
            // 
            // colBmsMessagesCount
            // 
            this.colBmsMessagesCount.HeaderText = "Messages";
            this.colBmsMessagesCount.Name = "colBmsMessagesCount";
            this.colBmsMessagesCount.ReadOnly = true;
            // 
            // gbOptos
            // 
            this.gbOptos.Controls.Add(this.lblOptoParam1);
            this.gbOptos.Controls.Add(this.textBox141);
            this.gbOptos.Controls.Add(this.lblOptoParam2);
            this.gbOptos.Controls.Add(this.textBox142);
            this.gbOptos.Controls.Add(this.lblOptoParam3);
            this.gbOptos.Controls.Add(this.textBox143);
            this.gbOptos.Controls.Add(this.button68);
            this.gbOptos.Location = new System.Drawing.Point(6, 218);
            this.gbOptos.Name = "gbOptos";
            this.gbOptos.Size = new System.Drawing.Size(200, 150);
            this.gbOptos.TabIndex = 2;
            this.gbOptos.TabStop = false;
            this.gbOptos.Text = "Optos";
            // 
            // lblOptoParam1
            // 
            this.lblOptoParam1.AutoSize = true;
            this.lblOptoParam1.Location = new System.Drawing.Point(6, 22);
            this.lblOptoParam1.Name = "lblOptoParam1";
            this.lblOptoParam1.Size = new System.Drawing.Size(84, 13);
            this.lblOptoParam1.TabIndex = 0;
            this.lblOptoParam1.Text = "Opto Param 1";
            // 
            // textBox141
            // 
            this.textBox141.Location = new System.Drawing.Point(94, 19);
            this.textBox141.Name = "textBox141";
            this.textBox141.Size = new System.Drawing.Size(100, 20);
            this.textBox141.TabIndex = 0;
            // 
            // lblOptoParam2
            // 
            this.lblOptoParam2.AutoSize = true;
            this.lblOptoParam2.Location = new System.Drawing.Point(6, 48);
            this.lblOptoParam2.Name = "lblOptoParam2";
            this.lblOptoParam2.Size = new System.Drawing.Size(84, 13);
            this.lblOptoParam2.TabIndex = 0;
            this.lblOptoParam2.Text = "Opto Param 2";
            // 
            // textBox142
            // 
            this.textBox142.Location = new System.Drawing.Point(94, 45);
            this.textBox142.Name = "textBox142";
            this.textBox142.Size = new System.Drawing.Size(100, 20);
            this.textBox142.TabIndex = 1;
            // 
            // lblOptoParam3
            // 
            this.lblOptoParam3.AutoSize = true;
            this.lblOptoParam3.Location = new System.Drawing.Point(6, 74);
            this.lblOptoParam3.Name = "lblOptoParam3";
            this.lblOptoParam3.Size = new System.Drawing.Size(84, 13);
            this.lblOptoParam3.TabIndex = 0;
            this.lblOptoParam3.Text = "Opto Param 3";
            // 
            // textBox143
            // 
            this.textBox143.Location = new System.Drawing.Point(94, 71);
            this.textBox143.Name = "textBox143";
            this.textBox143.Size = new System.Drawing.Size(100, 20);
            this.textBox143.TabIndex = 2;
            // 
            // button68
            // 
            this.button68.Location = new System.Drawing.Point(6, 100);
            this.button68.Name = "button68";
            this.button68.Size = new System.Drawing.Size(188, 30);
            this.button68.TabIndex = 3;
            this.button68.Text = "Set Up Optos";
            this.button68.UseVisualStyleBackColor = true;
            this.button68.Click += new System.EventHandler(this.button68_Click);
            // 
            // gbOptoPolarity
            // 
            this.gbOptoPolarity.Controls.Add(this.lblOptoPolarityDischarge);
            this.gbOptoPolarity.Controls.Add(this.comboBox14);
            this.gbOptoPolarity.Controls.Add(this.lblOptoPolarityCharge);
            this.gbOptoPolarity.Controls.Add(this.comboBox15);
            this.gbOptoPolarity.Controls.Add(this.lblControllerRelay);
            this.gbOptoPolarity.Controls.Add(this.comboBox11);
            this.gbOptoPolarity.Controls.Add(this.lblRelay2OffSoc);
            this.gbOptoPolarity.Controls.Add(this.numericUpDown6);
            this.gbOptoPolarity.Controls.Add(this.button72);
            this.gbOptoPolarity.Location = new System.Drawing.Point(212, 218);
            this.gbOptoPolarity.Name = "gbOptoPolarity";
            this.gbOptoPolarity.Size = new System.Drawing.Size(260, 150);
            this.gbOptoPolarity.TabIndex = 3;
            this.gbOptoPolarity.TabStop = false;
            this.gbOptoPolarity.Text = "Opto Polarity / Controller Relay";
            // 
            // lblOptoPolarityDischarge
            // 
            this.lblOptoPolarityDischarge.AutoSize = true;
            this.lblOptoPolarityDischarge.Location = new System.Drawing.Point(6, 22);
            this.lblOptoPolarityDischarge.Name = "lblOptoPolarityDischarge";
            this.lblOptoPolarityDischarge.Size = new System.Drawing.Size(126, 13);
            this.lblOptoPolarityDischarge.TabIndex = 0;
            this.lblOptoPolarityDischarge.Text = "Discharge Polarity";
            // 
            // comboBox14
            // 
            this.comboBox14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox14.FormattingEnabled = true;
            this.comboBox14.Items.AddRange(new object[] {
            "0",
            "1"});
            this.comboBox14.Location = new System.Drawing.Point(130, 19);
            this.comboBox14.Name = "comboBox14";
            this.comboBox14.Size = new System.Drawing.Size(124, 21);
            this.comboBox14.TabIndex = 0;
            // 
            // lblOptoPolarityCharge
            // 
            this.lblOptoPolarityCharge.AutoSize = true;
            this.lblOptoPolarityCharge.Location = new System.Drawing.Point(6, 48);
            this.lblOptoPolarityCharge.Name = "lblOptoPolarityCharge";
            this.lblOptoPolarityCharge.Size = new System.Drawing.Size(105, 13);
            this.lblOptoPolarityCharge.TabIndex = 0;
            this.lblOptoPolarityCharge.Text = "Charge Polarity";
            // 
            // comboBox15
            // 
            this.comboBox15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox15.FormattingEnabled = true;
            this.comboBox15.Items.AddRange(new object[] {
            "0",
            "1"});
            this.comboBox15.Location = new System.Drawing.Point(130, 45);
            this.comboBox15.Name = "comboBox15";
            this.comboBox15.Size = new System.Drawing.Size(124, 21);
            this.comboBox15.TabIndex = 1;
            // 
            // lblControllerRelay
            // 
            this.lblControllerRelay.AutoSize = true;
            this.lblControllerRelay.Location = new System.Drawing.Point(6, 74);
            this.lblControllerRelay.Name = "lblControllerRelay";
            this.lblControllerRelay.Size = new System.Drawing.Size(112, 13);
            this.lblControllerRelay.TabIndex = 0;
            this.lblControllerRelay.Text = "Controller Relay";
            // 
            // comboBox11
            // 
            this.comboBox11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox11.FormattingEnabled = true;
            this.comboBox11.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59",
            "60",
            "61",
            "62",
            "63",
            "64",
            "65",
            "66",
            "67",
            "68",
            "69",
            "70",
            "71",
            "72",
            "73",
            "74",
            "75",
            "76",
            "77",
            "78",
            "79",
            "80",
            "81",
            "82",
            "83",
            "84",
            "85",
            "86",
            "87",
            "88",
            "89",
            "90",
            "91",
            "92",
            "93",
            "94",
            "95",
            "96",
            "97",
            "98",
            "99",
            "100",
            "101",
            "102",
            "103",
            "104",
            "105",
            "106",
            "107",
            "108",
            "109",
            "110",
            "111",
            "112",
            "113",
            "114",
            "115",
            "116",
            "117",
            "118",
            "119",
            "120",
            "121",
            "122",
            "123",
            "124",
            "125",
            "126",
            "127",
            "128",
            "129",
            "130",
            "131",
            "132",
            "133",
            "134",
            "135",
            "136",
            "137",
            "138",
            "139",
            "140",
            "141",
            "142",
            "143",
            "144",
            "145",
            "146",
            "147",
            "148",
            "149",
            "150",
            "151",
            "152",
            "153",
            "154",
            "155",
            "156",
            "157",
            "158",
            "159",
            "160",
            "161",
            "162",
            "163",
            "164",
            "165",
            "166",
            "167",
            "168",
            "169",
            "170",
            "171",
            "172",
            "173",
            "174",
            "175",
            "176",
            "177",
            "178",
            "179",
            "180",
            "181",
            "182",
            "183",
            "184",
            "185",
            "186",
            "187",
            "188",
            "189",
            "190",
            "191",
            "192",
            "193",
            "194",
            "195",
            "196",
            "197",
            "198",
            "199",
            "200",
            "201",
            "202",
            "203",
            "204",
            "205",
            "206",
            "207",
            "208",
            "209",
            "210",
            "211",
            "212",
            "213",
            "214",
            "215",
            "216",
            "217",
            "218",
            "219",
            "220",
            "221",
            "222",
            "223",
            "224",
            "225",
            "226",
            "227",
            "228",
            "229",
            "230",
            "231",
            "232",
            "233",
            "234",
            "235",
            "236",
            "237",
            "238",
            "239",
            "240",
            "241",
            "242",
            "243",
            "244",
            "245",
            "246",
            "247",
            "248",
            "249",
            "250",
            "251",
            "252",
            "253",
            "254",
            "255"});
            this.comboBox11.Location = new System.Drawing.Point(130, 71);
            this.comboBox11.Name = "comboBox11";
            this.comboBox11.Size = new System.Drawing.Size(124, 21);
            this.comboBox11.TabIndex = 2;
            // 
            // lblRelay2OffSoc
            // 
            this.lblRelay2OffSoc.AutoSize = true;
            this.lblRelay2OffSoc.Location = new System.Drawing.Point(6, 100);
            this.lblRelay2OffSoc.Name = "lblRelay2OffSoc";
            this.lblRelay2OffSoc.Size = new System.Drawing.Size(133, 13);
            this.lblRelay2OffSoc.TabIndex = 0;
            this.lblRelay2OffSoc.Text = "Relay 2 Off SOC (%)";
            // 
            // numericUpDown6
            // 
            this.numericUpDown6.Location = new System.Drawing.Point(130, 97);
            this.numericUpDown6.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown6.Name = "numericUpDown6";
            this.numericUpDown6.Size = new System.Drawing.Size(124, 20);
            this.numericUpDown6.TabIndex = 3;
            // 
            // button72
            // 
            this.button72.Location = new System.Drawing.Point(6, 121);
            this.button72.Name = "button72";
            this.button72.Size = new System.Drawing.Size(248, 24);
            this.button72.TabIndex = 4;
            this.button72.Text = "Set Opto Polarity / Controller Relay";
            this.button72.UseVisualStyleBackColor = true;
            this.button72.Click += new System.EventHandler(this.button72_Click_1);
            // 
            // gbBootSoc
            // 
            this.gbBootSoc.Controls.Add(this.lblBootSoc);
            this.gbBootSoc.Controls.Add(this.numericUpDown2);
            this.gbBootSoc.Controls.Add(this.button117);
            this.gbBootSoc.Location = new System.Drawing.Point(478, 218);
            this.gbBootSoc.Name = "gbBootSoc";
            this.gbBootSoc.Size = new System.Drawing.Size(180, 150);
            this.gbBootSoc.TabIndex = 4;
            this.gbBootSoc.TabStop = false;
            this.gbBootSoc.Text = "Boot SOC";
            // 
            // lblBootSoc
            // 
            this.lblBootSoc.AutoSize = true;
            this.lblBootSoc.Location = new System.Drawing.Point(6, 22);
            this.lblBootSoc.Name = "lblBootSoc";
            this.lblBootSoc.Size = new System.Drawing.Size(84, 13);
            this.lblBootSoc.TabIndex = 0;
            this.lblBootSoc.Text = "Boot SOC (%)";
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Location = new System.Drawing.Point(94, 19);
            this.numericUpDown2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown2.TabIndex = 0;
            // 
            // button117
            // 
            this.button117.Location = new System.Drawing.Point(6, 48);
            this.button117.Name = "button117";
            this.button117.Size = new System.Drawing.Size(168, 30);
            this.button117.TabIndex = 1;
            this.button117.Text = "Set Boot SOC";
            this.button117.UseVisualStyleBackColor = true;
            this.button117.Click += new System.EventHandler(this.button117_Click);
            // 
            // gbSleepMode
            // 
            this.gbSleepMode.Controls.Add(this.lblSleepModeDischarge);
            this.gbSleepMode.Controls.Add(this.numericUpDown5);
            this.gbSleepMode.Controls.Add(this.lblSleepModeCharge);
            this.gbSleepMode.Controls.Add(this.numericUpDown4);
            this.gbSleepMode.Location = new System.Drawing.Point(664, 218);
            this.gbSleepMode.Name = "gbSleepMode";
            this.gbSleepMode.Size = new System.Drawing.Size(200, 150);
            this.gbSleepMode.TabIndex = 5;
            this.gbSleepMode.TabStop = false;
            this.gbSleepMode.Text = "Sleep Mode";
            // 
            // lblSleepModeDischarge
            // 
            this.lblSleepModeDischarge.AutoSize = true;
            this.lblSleepModeDischarge.Location = new System.Drawing.Point(6, 22);
            this.lblSleepModeDischarge.Name = "lblSleepModeDischarge";
            this.lblSleepModeDischarge.Size = new System.Drawing.Size(63, 13);
            this.lblSleepModeDischarge.TabIndex = 0;
            this.lblSleepModeDischarge.Text = "Discharge";
            // 
            // numericUpDown5
            // 
            this.numericUpDown5.Location = new System.Drawing.Point(94, 19);
            this.numericUpDown5.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDown5.Name = "numericUpDown5";
            this.numericUpDown5.Size = new System.Drawing.Size(100, 20);
            this.numericUpDown5.TabIndex = 0;
            // 
            // lblSleepModeCharge
            // 
            this.lblSleepModeCharge.AutoSize = true;
            this.lblSleepModeCharge.Location = new System.Drawing.Point(6, 48);
            this.lblSleepModeCharge.Name = "lblSleepModeCharge";
            this.lblSleepModeCharge.Size = new System.Drawing.Size(42, 13);
            this.lblSleepModeCharge.TabIndex = 0;
            this.lblSleepModeCharge.Text = "Charge";
            // 
            // numericUpDown4
            // 
            this.numericUpDown4.Location = new System.Drawing.Point(94, 45);
            this.numericUpDown4.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Size = new System.Drawing.Size(100, 20);
            this.numericUpDown4.TabIndex = 1;
            // 
            // gbReportingMode
            // 
            this.gbReportingMode.Controls.Add(this.lblReportingModeParam1);
            this.gbReportingMode.Controls.Add(this.comboBox22);
            this.gbReportingMode.Controls.Add(this.lblReportingModeParam2);
            this.gbReportingMode.Controls.Add(this.comboBox27);
            this.gbReportingMode.Controls.Add(this.lblReportingModeParam3);
            this.gbReportingMode.Controls.Add(this.comboBox32);
            this.gbReportingMode.Controls.Add(this.button155);
            this.gbReportingMode.Location = new System.Drawing.Point(870, 218);
            this.gbReportingMode.Name = "gbReportingMode";
            this.gbReportingMode.Size = new System.Drawing.Size(200, 150);
            this.gbReportingMode.TabIndex = 6;
            this.gbReportingMode.TabStop = false;
            this.gbReportingMode.Text = "Reporting Mode";
            // 
            // lblReportingModeParam1
            // 
            this.lblReportingModeParam1.AutoSize = true;
            this.lblReportingModeParam1.Location = new System.Drawing.Point(6, 22);
            this.lblReportingModeParam1.Name = "lblReportingModeParam1";
            this.lblReportingModeParam1.Size = new System.Drawing.Size(49, 13);
            this.lblReportingModeParam1.TabIndex = 0;
            this.lblReportingModeParam1.Text = "Param 1";
            // 
            // comboBox22
            // 
            this.comboBox22.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox22.FormattingEnabled = true;
            this.comboBox22.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.comboBox22.Location = new System.Drawing.Point(94, 19);
            this.comboBox22.Name = "comboBox22";
            this.comboBox22.Size = new System.Drawing.Size(100, 21);
            this.comboBox22.TabIndex = 0;
            // 
            // lblReportingModeParam2
            // 
            this.lblReportingModeParam2.AutoSize = true;
            this.lblReportingModeParam2.Location = new System.Drawing.Point(6, 48);
            this.lblReportingModeParam2.Name = "lblReportingModeParam2";
            this.lblReportingModeParam2.Size = new System.Drawing.Size(49, 13);
            this.lblReportingModeParam2.TabIndex = 0;
            this.lblReportingModeParam2.Text = "Param 2";
            // 
            // comboBox27
            // 
            this.comboBox27.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox27.FormattingEnabled = true;
            this.comboBox27.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.comboBox27.Location = new System.Drawing.Point(94, 45);
            this.comboBox27.Name = "comboBox27";
            this.comboBox27.Size = new System.Drawing.Size(100, 21);
            this.comboBox27.TabIndex = 1;
            // 
            // lblReportingModeParam3
            // 
            this.lblReportingModeParam3.AutoSize = true;
            this.lblReportingModeParam3.Location = new System.Drawing.Point(6, 74);
            this.lblReportingModeParam3.Name = "lblReportingModeParam3";
            this.lblReportingModeParam3.Size = new System.Drawing.Size(49, 13);
            this.lblReportingModeParam3.TabIndex = 0;
            this.lblReportingModeParam3.Text = "Param 3";
            // 
            // comboBox32
            // 
            this.comboBox32.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox32.FormattingEnabled = true;
            this.comboBox32.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.comboBox32.Location = new System.Drawing.Point(94, 71);
            this.comboBox32.Name = "comboBox32";
            this.comboBox32.Size = new System.Drawing.Size(100, 21);
            this.comboBox32.TabIndex = 2;
            // 
            // button155
            // 
            this.button155.Location = new System.Drawing.Point(6, 100);
            this.button155.Name = "button155";
            this.button155.Size = new System.Drawing.Size(188, 30);
            this.button155.TabIndex = 3;
            this.button155.Text = "Set Reporting Mode";
            this.button155.UseVisualStyleBackColor = true;
            this.button155.Click += new System.EventHandler(this.button155_Click);
            // 
            // gbLifetime
            // 
            this.gbLifetime.Controls.Add(this.lblLifetimeDischarge);
            this.gbLifetime.Controls.Add(this.label116);
            this.gbLifetime.Controls.Add(this.lblLifetimeCharge);
            this.gbLifetime.Controls.Add(this.label117);
            this.gbLifetime.Controls.Add(this.lblVrefTitle);
            this.gbLifetime.Controls.Add(this.lblVref);
            this.gbLifetime.Location = new System.Drawing.Point(1076, 218);
            this.gbLifetime.Name = "gbLifetime";
            this.gbLifetime.Size = new System.Drawing.Size(174, 150);
            this.gbLifetime.TabIndex = 7;
            this.gbLifetime.TabStop = false;
            this.gbLifetime.Text = "Lifetime / Vref";
            // 
            // lblLifetimeDischarge
            // 
            this.lblLifetimeDischarge.AutoSize = true;
            this.lblLifetimeDischarge.Location = new System.Drawing.Point(6, 22);
            this.lblLifetimeDischarge.Name = "lblLifetimeDischarge";
            this.lblLifetimeDischarge.Size = new System.Drawing.Size(84, 13);
            this.lblLifetimeDischarge.TabIndex = 0;
            this.lblLifetimeDischarge.Text = "Discharge Ah";
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(94, 22);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(21, 13);
            this.label116.TabIndex = 0;
            this.label116.Text = "N/A";
            // 
            // lblLifetimeCharge
            // 
            this.lblLifetimeCharge.AutoSize = true;
            this.lblLifetimeCharge.Location = new System.Drawing.Point(6, 48);
            this.lblLifetimeCharge.Name = "lblLifetimeCharge";
            this.lblLifetimeCharge.Size = new System.Drawing.Size(63, 13);
            this.lblLifetimeCharge.TabIndex = 0;
            this.lblLifetimeCharge.Text = "Charge Ah";
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(94, 48);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(21, 13);
            this.label117.TabIndex = 0;
            this.label117.Text = "N/A";
            // 
            // lblVrefTitle
            // 
            this.lblVrefTitle.AutoSize = true;
            this.lblVrefTitle.Location = new System.Drawing.Point(6, 74);
            this.lblVrefTitle.Name = "lblVrefTitle";
            this.lblVrefTitle.Size = new System.Drawing.Size(28, 13);
            this.lblVrefTitle.TabIndex = 0;
            this.lblVrefTitle.Text = "Vref";
            // 
            // lblVref
            // 
            this.lblVref.AutoSize = true;
            this.lblVref.Location = new System.Drawing.Point(94, 74);
            this.lblVref.Name = "lblVref";
            this.lblVref.Size = new System.Drawing.Size(21, 13);
            this.lblVref.TabIndex = 0;
            this.lblVref.Text = "N/A";
            // 
            // gbManualOpto
            // 
            this.gbManualOpto.Controls.Add(this.checkBox24);
            this.gbManualOpto.Controls.Add(this.checkBox25);
            this.gbManualOpto.Controls.Add(this.checkBox26);
            this.gbManualOpto.Location = new System.Drawing.Point(6, 374);
            this.gbManualOpto.Name = "gbManualOpto";
            this.gbManualOpto.Size = new System.Drawing.Size(200, 130);
            this.gbManualOpto.TabIndex = 8;
            this.gbManualOpto.TabStop = false;
            this.gbManualOpto.Text = "Main Contactor";
            // 
            // checkBox24
            // 
            this.checkBox24.AutoSize = true;
            this.checkBox24.Location = new System.Drawing.Point(6, 22);
            this.checkBox24.Name = "checkBox24";
            this.checkBox24.Size = new System.Drawing.Size(132, 17);
            this.checkBox24.TabIndex = 0;
            this.checkBox24.Text = "Manual Opto Mode";
            this.checkBox24.UseVisualStyleBackColor = true;
            this.checkBox24.CheckedChanged += new System.EventHandler(this.checkBox24_CheckedChanged);
            // 
            // checkBox25
            // 
            this.checkBox25.AutoSize = true;
            this.checkBox25.Location = new System.Drawing.Point(6, 48);
            this.checkBox25.Name = "checkBox25";
            this.checkBox25.Size = new System.Drawing.Size(160, 17);
            this.checkBox25.TabIndex = 1;
            this.checkBox25.Text = "Close Main Contactor";
            this.checkBox25.UseVisualStyleBackColor = true;
            this.checkBox25.CheckedChanged += new System.EventHandler(this.checkBox25_CheckedChanged);
            // 
            // checkBox26
            // 
            this.checkBox26.AutoSize = true;
            this.checkBox26.Location = new System.Drawing.Point(6, 74);
            this.checkBox26.Name = "checkBox26";
            this.checkBox26.Size = new System.Drawing.Size(153, 17);
            this.checkBox26.TabIndex = 2;
            this.checkBox26.Text = "Open Main Contactor";
            this.checkBox26.UseVisualStyleBackColor = true;
            this.checkBox26.CheckedChanged += new System.EventHandler(this.checkBox26_CheckedChanged);
            // 
            // gbBuzzer
            // 
            this.gbBuzzer.Controls.Add(this.button215);
            this.gbBuzzer.Controls.Add(this.button216);
            this.gbBuzzer.Location = new System.Drawing.Point(212, 374);
            this.gbBuzzer.Name = "gbBuzzer";
            this.gbBuzzer.Size = new System.Drawing.Size(160, 130);
            this.gbBuzzer.TabIndex = 9;
            this.gbBuzzer.TabStop = false;
            this.gbBuzzer.Text = "Buzzer Opto";
            // 
            // button215
            // 
            this.button215.Location = new System.Drawing.Point(6, 22);
            this.button215.Name = "button215";
            this.button215.Size = new System.Drawing.Size(148, 30);
            this.button215.TabIndex = 0;
            this.button215.Text = "Buzzer Opto On";
            this.button215.UseVisualStyleBackColor = true;
            this.button215.Click += new System.EventHandler(this.button215_Click);
            // 
            // button216
            // 
            this.button216.Location = new System.Drawing.Point(6, 58);
            this.button216.Name = "button216";
            this.button216.Size = new System.Drawing.Size(148, 30);
            this.button216.TabIndex = 1;
            this.button216.Text = "Buzzer Opto Off";
            this.button216.UseVisualStyleBackColor = true;
            this.button216.Click += new System.EventHandler(this.button216_Click);
            // 
            // gbSerialNumber
            // 
            this.gbSerialNumber.Controls.Add(this.button218);
            this.gbSerialNumber.Controls.Add(this.button219);
            this.gbSerialNumber.Controls.Add(this.button220);
            this.gbSerialNumber.Controls.Add(this.button222);
            this.gbSerialNumber.Controls.Add(this.button221);
            this.gbSerialNumber.Controls.Add(this.button223);
            this.gbSerialNumber.Location = new System.Drawing.Point(378, 374);
            this.gbSerialNumber.Name = "gbSerialNumber";
            this.gbSerialNumber.Size = new System.Drawing.Size(300, 130);
            this.gbSerialNumber.TabIndex = 10;
            this.gbSerialNumber.TabStop = false;
            this.gbSerialNumber.Text = "Set BCM Serial Number";
            // 
            // button218
            // 
            this.button218.Location = new System.Drawing.Point(6, 22);
            this.button218.Name = "button218";
            this.button218.Size = new System.Drawing.Size(90, 30);
            this.button218.TabIndex = 0;
            this.button218.Text = "Serial No. 1";
            this.button218.UseVisualStyleBackColor = true;
            this.button218.Click += new System.EventHandler(this.button218_Click);
            // 
            // button219
            // 
            this.button219.Location = new System.Drawing.Point(102, 22);
            this.button219.Name = "button219";
            this.button219.Size = new System.Drawing.Size(90, 30);
            this.button219.TabIndex = 1;
            this.button219.Text = "Serial No. 4";
            this.button219.UseVisualStyleBackColor = true;
            this.button219.Click += new System.EventHandler(this.button219_Click);
            // 
            // button220
            // 
            this.button220.Location = new System.Drawing.Point(198, 22);
            this.button220.Name = "button220";
            this.button220.Size = new System.Drawing.Size(90, 30);
            this.button220.TabIndex = 2;
            this.button220.Text = "Serial No. 7";
            this.button220.UseVisualStyleBackColor = true;
            this.button220.Click += new System.EventHandler(this.button220_Click);
            // 
            // button222
            // 
            this.button222.Location = new System.Drawing.Point(6, 58);
            this.button222.Name = "button222";
            this.button222.Size = new System.Drawing.Size(90, 30);
            this.button222.TabIndex = 3;
            this.button222.Text = "Serial No. 8";
            this.button222.UseVisualStyleBackColor = true;
            this.button222.Click += new System.EventHandler(this.button222_Click);
            // 
            // button221
            // 
            this.button221.Location = new System.Drawing.Point(102, 58);
            this.button221.Name = "button221";
            this.button221.Size = new System.Drawing.Size(90, 30);
            this.button221.TabIndex = 4;
            this.button221.Text = "Serial No. 9";
            this.button221.UseVisualStyleBackColor = true;
            this.button221.Click += new System.EventHandler(this.button221_Click);
            // 
            // button223
            // 
            this.button223.Location = new System.Drawing.Point(198, 58);
            this.button223.Name = "button223";
            this.button223.Size = new System.Drawing.Size(90, 30);
            this.button223.TabIndex = 5;
            this.button223.Text = "Serial No. 10";
            this.button223.UseVisualStyleBackColor = true;
            this.button223.Click += new System.EventHandler(this.button223_Click);
            // 
            // gbCurrent
            // 
            this.gbCurrent.Controls.Add(this.button21);
            this.gbCurrent.Controls.Add(this.button159);
            this.gbCurrent.Controls.Add(this.thermal_cal_button);
            this.gbCurrent.Controls.Add(this.button174);
            this.gbCurrent.Location = new System.Drawing.Point(684, 374);
            this.gbCurrent.Name = "gbCurrent";
            this.gbCurrent.Size = new System.Drawing.Size(200, 130);
            this.gbCurrent.TabIndex = 11;
            this.gbCurrent.TabStop = false;
            this.gbCurrent.Text = "Current Sensor";
            // 
            // button21
            // 
            this.button21.Location = new System.Drawing.Point(6, 19);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(188, 24);
            this.button21.TabIndex = 0;
            this.button21.Text = "Zero Current";
            this.button21.UseVisualStyleBackColor = true;
            this.button21.Click += new System.EventHandler(this.button21_Click);
            // 
            // btnRun
            // 
            this.btnRun.Location = new System.Drawing.Point(1076, 382);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(174, 24);
            this.btnRun.TabIndex = 16;
            this.btnRun.Text = "Run";
            this.btnRun.UseVisualStyleBackColor = true;
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // button159
            // 
            this.button159.Location = new System.Drawing.Point(6, 46);
            this.button159.Name = "button159";
            this.button159.Size = new System.Drawing.Size(188, 24);
            this.button159.TabIndex = 1;
            this.button159.Text = "Read Current Histogram";
            this.button159.UseVisualStyleBackColor = true;
            this.button159.Click += new System.EventHandler(this.button159_Click);
            // 
            // thermal_cal_button
            // 
            this.thermal_cal_button.Location = new System.Drawing.Point(6, 73);
            this.thermal_cal_button.Name = "thermal_cal_button";
            this.thermal_cal_button.Size = new System.Drawing.Size(188, 24);
            this.thermal_cal_button.TabIndex = 2;
            this.thermal_cal_button.Text = "Thermal Calibration";
            this.thermal_cal_button.UseVisualStyleBackColor = true;
            this.thermal_cal_button.Click += new System.EventHandler(this.thermal_cal_button_Click);
            // 
            // button174
            // 
            this.button174.Location = new System.Drawing.Point(6, 100);
            this.button174.Name = "button174";
            this.button174.Size = new System.Drawing.Size(188, 24);
            this.button174.TabIndex = 3;
            this.button174.Text = "No Action";
            this.button174.UseVisualStyleBackColor = true;
            this.button174.Click += new System.EventHandler(this.button174_Click);
            // 
            // lblCurrentHistogram
            // 
            this.lblCurrentHistogram.AutoSize = true;
            this.lblCurrentHistogram.Location = new System.Drawing.Point(6, 510);
            this.lblCurrentHistogram.Name = "lblCurrentHistogram";
            this.lblCurrentHistogram.Size = new System.Drawing.Size(119, 13);
            this.lblCurrentHistogram.TabIndex = 0;
            this.lblCurrentHistogram.Text = "Current Histogram";
            // 
            // richTextBox2
            // 
            this.richTextBox2.Location = new System.Drawing.Point(6, 526);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.Size = new System.Drawing.Size(305, 170);
            this.richTextBox2.TabIndex = 12;
            this.richTextBox2.Text = "";
            // 
            // lblTempComps
            // 
            this.lblTempComps.AutoSize = true;
            this.lblTempComps.Location = new System.Drawing.Point(317, 510);
            this.lblTempComps.Name = "lblTempComps";
            this.lblTempComps.Size = new System.Drawing.Size(70, 13);
            this.lblTempComps.TabIndex = 0;
            this.lblTempComps.Text = "Temp Comps";
            // 
            // richTextBox3
            // 
            this.richTextBox3.Location = new System.Drawing.Point(317, 526);
            this.richTextBox3.Name = "richTextBox3";
            this.richTextBox3.Size = new System.Drawing.Size(305, 170);
            this.richTextBox3.TabIndex = 13;
            this.richTextBox3.Text = "";
            // 
            // lblSocHistogram
            // 
            this.lblSocHistogram.AutoSize = true;
            this.lblSocHistogram.Location = new System.Drawing.Point(628, 510);
            this.lblSocHistogram.Name = "lblSocHistogram";
            this.lblSocHistogram.Size = new System.Drawing.Size(224, 13);
            this.lblSocHistogram.TabIndex = 0;
            this.lblSocHistogram.Text = "SOC Charge / Discharge Histogram";
            // 
            // richTextBox4
            // 
            this.richTextBox4.Location = new System.Drawing.Point(628, 526);
            this.richTextBox4.Name = "richTextBox4";
            this.richTextBox4.Size = new System.Drawing.Size(305, 170);
            this.richTextBox4.TabIndex = 14;
            this.richTextBox4.Text = "";
            // 
            // lblTemperatureHistogram
            // 
            this.lblTemperatureHistogram.AutoSize = true;
            this.lblTemperatureHistogram.Location = new System.Drawing.Point(939, 510);
            this.lblTemperatureHistogram.Name = "lblTemperatureHistogram";
            this.lblTemperatureHistogram.Size = new System.Drawing.Size(147, 13);
            this.lblTemperatureHistogram.TabIndex = 0;
            this.lblTemperatureHistogram.Text = "Temperature Histogram";
            // 
            // richTextBox5
            // 
            this.richTextBox5.Location = new System.Drawing.Point(939, 526);
            this.richTextBox5.Name = "richTextBox5";
            this.richTextBox5.Size = new System.Drawing.Size(305, 170);
            this.richTextBox5.TabIndex = 15;
            this.richTextBox5.Text = "";
            // 
            // thermal_calibration_timer
            // 
            this.thermal_calibration_timer.Interval = 500;
            this.thermal_calibration_timer.Tick += new System.EventHandler(this.thermal_calibration_timer_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1264, 761);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "System Monitor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tpPackInformation.ResumeLayout(false);
            this.tpAdmin.ResumeLayout(false);
            this.tpCcs.ResumeLayout(false);
            this.tpTemperature.ResumeLayout(false);
            this.tpQuantum.ResumeLayout(false);
            this.tpSocHistograms.ResumeLayout(false);
            this.tpCurrentTemperatureHistograms.ResumeLayout(false);
            this.tpCellVoltageHistograms.ResumeLayout(false);
            this.tpCellTemperatureHistograms.ResumeLayout(false);
            this.tpFirmware.ResumeLayout(false);
            this.tpQaChecklist.ResumeLayout(false);
            this.tpSequencer.ResumeLayout(false);
            this.tpCycler.ResumeLayout(false);
            this.tpPrecharger.ResumeLayout(false);
            this.tpLogData.ResumeLayout(false);
            this.tpAdvanceSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            this.gbOptos.ResumeLayout(false);
            this.gbOptos.PerformLayout();
            this.gbOptoPolarity.ResumeLayout(false);
            this.gbOptoPolarity.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).EndInit();
            this.gbBootSoc.ResumeLayout(false);
            this.gbBootSoc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            this.gbSleepMode.ResumeLayout(false);
            this.gbSleepMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
            this.gbReportingMode.ResumeLayout(false);
            this.gbReportingMode.PerformLayout();
            this.gbLifetime.ResumeLayout(false);
            this.gbLifetime.PerformLayout();
            this.gbManualOpto.ResumeLayout(false);
            this.gbManualOpto.PerformLayout();
            this.gbBuzzer.ResumeLayout(false);
            this.gbBuzzer.PerformLayout();
            this.gbSerialNumber.ResumeLayout(false);
            this.gbSerialNumber.PerformLayout();
            this.gbCurrent.ResumeLayout(false);
            this.gbCurrent.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem factoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setReadFactorySettingsToolStripMenuItem;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpPackInformation;
        private System.Windows.Forms.TabPage tpAdmin;
        private SystemMonitor.Controls.AdminUserControl ucAdmin;
        private System.Windows.Forms.TabPage tpCcs;
        private SystemMonitor.Controls.CcsUserControl ucCcs;
        private System.Windows.Forms.TabPage tpTemperature;
        private SystemMonitor.Controls.TemperatureSettingsUserControl ucTemperature;
        private System.Windows.Forms.TabPage tpQuantum;
        private SystemMonitor.Controls.QuantumUserControl ucQuantum;
        private System.Windows.Forms.TabPage tpSocHistograms;
        private SystemMonitor.Controls.SOCHistogramUserControl ucSOCHistograms;
        private System.Windows.Forms.TabPage tpCurrentTemperatureHistograms;
        private SystemMonitor.Controls.CurrentTemperatureHistogramsUserControl ucCurrentTemperatureHistograms;
        private System.Windows.Forms.TabPage tpCellVoltageHistograms;
        private SystemMonitor.Controls.CellVoltageHistogramsUserControl ucCellVoltageHistograms;
        private System.Windows.Forms.TabPage tpCellTemperatureHistograms;
        private SystemMonitor.Controls.CellTemperatureHistogramsUserControl ucCellTemperatureHistograms;
        private System.Windows.Forms.TabPage tpFirmware;
        private SystemMonitor.Controls.FirmwareUserControl ucFirmware;
        private System.Windows.Forms.TabPage tpQaChecklist;
        private SystemMonitor.Controls.QaChecklistUserControl qaChecklistUserControl;
        private System.Windows.Forms.TabPage tpSequencer;
        private SystemMonitor.SequencerUserControl ucSequencer;
        private System.Windows.Forms.TabPage tpCycler;
        private SystemMonitor.Controls.DataGraphUserControl ucDataGraph;
        private System.Windows.Forms.TabPage tpPrecharger;
        private SystemMonitor.PrechargerUserControl ucPrecharger;
        private System.Windows.Forms.TabPage tpLogData;
        private SystemMonitor.LogDataUserControl ucLogData;
        private System.Windows.Forms.TabPage tpAdvanceSettings;
        private SystemMonitor.Controls.AdvanceSettingsUserControl ucAdvanceSettings;
        private System.Windows.Forms.DataGridView dataGridView4;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBcmId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBcmPackVoltage;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBcmCurrent;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBcmPower;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBcmRegisteredBatteries;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBcmMaxCellVoltage;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBcmMinCellVoltage;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBcmSoc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBcmAmpHours;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBcmChargerContactor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBcmControllerRelay;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBcmBoardTemperature;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBcmChargeInVolts;
        private System.Windows.Forms.DataGridView dataGridView3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBmsId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBmsModuleVoltage;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBmsCell1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBmsCell2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBmsCell3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBmsCell4;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBmsCellTemperature1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBmsCellTemperature2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBmsCellTemperature3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBmsCellTemperature4;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBmsBoardTemperature;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBmsShuntFlags;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBmsTimeSpan;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBmsMessagesCount;
        private System.Windows.Forms.GroupBox gbOptos;
        private System.Windows.Forms.Label lblOptoParam1;
        private System.Windows.Forms.TextBox textBox141;
        private System.Windows.Forms.Label lblOptoParam2;
        private System.Windows.Forms.TextBox textBox142;
        private System.Windows.Forms.Label lblOptoParam3;
        private System.Windows.Forms.TextBox textBox143;
        private System.Windows.Forms.Button button68;
        private System.Windows.Forms.GroupBox gbOptoPolarity;
        private System.Windows.Forms.Label lblOptoPolarityDischarge;
        private System.Windows.Forms.ComboBox comboBox14;
        private System.Windows.Forms.Label lblOptoPolarityCharge;
        private System.Windows.Forms.ComboBox comboBox15;
        private System.Windows.Forms.Label lblControllerRelay;
        private System.Windows.Forms.ComboBox comboBox11;
        private System.Windows.Forms.Label lblRelay2OffSoc;
        private System.Windows.Forms.NumericUpDown numericUpDown6;
        private System.Windows.Forms.Button button72;
        private System.Windows.Forms.GroupBox gbBootSoc;
        private System.Windows.Forms.Label lblBootSoc;
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.Button button117;
        private System.Windows.Forms.GroupBox gbSleepMode;
        private System.Windows.Forms.Label lblSleepModeDischarge;
        private System.Windows.Forms.NumericUpDown numericUpDown5;
        private System.Windows.Forms.Label lblSleepModeCharge;
        private System.Windows.Forms.NumericUpDown numericUpDown4;
        private System.Windows.Forms.GroupBox gbReportingMode;
        private System.Windows.Forms.Label lblReportingModeParam1;
        private System.Windows.Forms.ComboBox comboBox22;
        private System.Windows.Forms.Label lblReportingModeParam2;
        private System.Windows.Forms.ComboBox comboBox27;
        private System.Windows.Forms.Label lblReportingModeParam3;
        private System.Windows.Forms.ComboBox comboBox32;
        private System.Windows.Forms.Button button155;
        private System.Windows.Forms.GroupBox gbLifetime;
        private System.Windows.Forms.Label lblLifetimeDischarge;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.Label lblLifetimeCharge;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.Label lblVrefTitle;
        private System.Windows.Forms.Label lblVref;
        private System.Windows.Forms.GroupBox gbManualOpto;
        private System.Windows.Forms.CheckBox checkBox24;
        private System.Windows.Forms.CheckBox checkBox25;
        private System.Windows.Forms.CheckBox checkBox26;
        private System.Windows.Forms.GroupBox gbBuzzer;
        private System.Windows.Forms.Button button215;
        private System.Windows.Forms.Button button216;
        private System.Windows.Forms.GroupBox gbSerialNumber;
        private System.Windows.Forms.Button button218;
        private System.Windows.Forms.Button button219;
        private System.Windows.Forms.Button button220;
        private System.Windows.Forms.Button button222;
        private System.Windows.Forms.Button button221;
        private System.Windows.Forms.Button button223;
        private System.Windows.Forms.GroupBox gbCurrent;
        private System.Windows.Forms.Button btnRun;
        private System.Windows.Forms.Button button21;
        private System.Windows.Forms.Button button159;
        private System.Windows.Forms.Button thermal_cal_button;
        private System.Windows.Forms.Button button174;
        private System.Windows.Forms.Label lblCurrentHistogram;
        private System.Windows.Forms.RichTextBox richTextBox2;
        private System.Windows.Forms.Label lblTempComps;
        private System.Windows.Forms.RichTextBox richTextBox3;
        private System.Windows.Forms.Label lblSocHistogram;
        private System.Windows.Forms.RichTextBox richTextBox4;
        private System.Windows.Forms.Label lblTemperatureHistogram;
        private System.Windows.Forms.RichTextBox richTextBox5;
        private System.Windows.Forms.Timer thermal_calibration_timer;
        private System.Timers.Timer _BcmUiTimer;
        private System.Timers.Timer _BmsUiTimer;
    }
}
