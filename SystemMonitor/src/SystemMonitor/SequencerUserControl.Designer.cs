namespace SystemMonitor
{
    partial class SequencerUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SequencerTimer = new System.Windows.Forms.Timer(this.components);
            this.CyclerTimer = new System.Windows.Forms.Timer(this.components);
            this.LoggerTimer = new System.Windows.Forms.Timer(this.components);
            this.ScreenTimer = new System.Windows.Forms.Timer(this.components);
            this.btnStartPhidgets = new System.Windows.Forms.Button();
            this.btnRegisterPacks = new System.Windows.Forms.Button();
            this.btnStartCycler = new System.Windows.Forms.Button();
            this.btnStopCycler = new System.Windows.Forms.Button();
            this.chbEwsEnable = new System.Windows.Forms.CheckBox();
            this.chbNoInternal = new System.Windows.Forms.CheckBox();
            this.lblCyclesCount = new System.Windows.Forms.Label();
            this.nudCyclesCount = new System.Windows.Forms.NumericUpDown();
            this.lblChargeSoc = new System.Windows.Forms.Label();
            this.nudChargeSoc = new System.Windows.Forms.NumericUpDown();
            this.lblImpedance1Soc = new System.Windows.Forms.Label();
            this.nudImpedance1Soc = new System.Windows.Forms.NumericUpDown();
            this.lblImpedance2Soc = new System.Windows.Forms.Label();
            this.nudImpedance2Soc = new System.Windows.Forms.NumericUpDown();
            this.lblImpedance3Soc = new System.Windows.Forms.Label();
            this.nudImpedance3Soc = new System.Windows.Forms.NumericUpDown();
            this.lblDischargeSoc = new System.Windows.Forms.Label();
            this.nudDischargeSoc = new System.Windows.Forms.NumericUpDown();
            this.lblImpedancePause = new System.Windows.Forms.Label();
            this.nudImpedancePause = new System.Windows.Forms.NumericUpDown();
            this.lblDischargePause = new System.Windows.Forms.Label();
            this.nudDischargePause = new System.Windows.Forms.NumericUpDown();
            this.lblBalancePause = new System.Windows.Forms.Label();
            this.nudBalancePause = new System.Windows.Forms.NumericUpDown();
            this.lblTopOffPause = new System.Windows.Forms.Label();
            this.nudTopOffPause = new System.Windows.Forms.NumericUpDown();
            this.dgvPhidgets = new System.Windows.Forms.DataGridView();
            this.PhidgetName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PhidgetSerialNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PhidgetVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PhidgetAttached = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPacks = new System.Windows.Forms.DataGridView();
            this.PackNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PackSerialNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PackModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PackCapacity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PackSensorPolarity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PackTransducerValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PackMainContactor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PackCurrent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PackSoc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PackCycleNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PackStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PackProgress = new SystemMonitor.DataGridViewProgressColumn();
            this.PackIncluded = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.lblContactors = new System.Windows.Forms.Label();
            this.chkContactorDisplay0 = new System.Windows.Forms.CheckBox();
            this.chkContactor0 = new System.Windows.Forms.CheckBox();
            this.chkContactorDisplay1 = new System.Windows.Forms.CheckBox();
            this.chkContactor1 = new System.Windows.Forms.CheckBox();
            this.chkContactorDisplay2 = new System.Windows.Forms.CheckBox();
            this.chkContactor2 = new System.Windows.Forms.CheckBox();
            this.chkContactorDisplay3 = new System.Windows.Forms.CheckBox();
            this.chkContactor3 = new System.Windows.Forms.CheckBox();
            this.chkContactorDisplay4 = new System.Windows.Forms.CheckBox();
            this.chkContactor4 = new System.Windows.Forms.CheckBox();
            this.chkContactorDisplay5 = new System.Windows.Forms.CheckBox();
            this.chkContactor5 = new System.Windows.Forms.CheckBox();
            this.chkContactorDisplay6 = new System.Windows.Forms.CheckBox();
            this.chkContactor6 = new System.Windows.Forms.CheckBox();
            this.chkContactorDisplay7 = new System.Windows.Forms.CheckBox();
            this.chkContactor7 = new System.Windows.Forms.CheckBox();
            this.chkContactorDisplay8 = new System.Windows.Forms.CheckBox();
            this.chkContactor8 = new System.Windows.Forms.CheckBox();
            this.chkContactorDisplay9 = new System.Windows.Forms.CheckBox();
            this.chkContactor9 = new System.Windows.Forms.CheckBox();
            this.chkContactorDisplay10 = new System.Windows.Forms.CheckBox();
            this.chkContactor10 = new System.Windows.Forms.CheckBox();
            this.chkContactorDisplay11 = new System.Windows.Forms.CheckBox();
            this.chkContactor11 = new System.Windows.Forms.CheckBox();
            this.chkContactorDisplay12 = new System.Windows.Forms.CheckBox();
            this.chkContactor12 = new System.Windows.Forms.CheckBox();
            this.chkContactorDisplay13 = new System.Windows.Forms.CheckBox();
            this.chkContactor13 = new System.Windows.Forms.CheckBox();
            this.chkContactorDisplay14 = new System.Windows.Forms.CheckBox();
            this.chkContactor14 = new System.Windows.Forms.CheckBox();
            this.chkContactorDisplay15 = new System.Windows.Forms.CheckBox();
            this.chkContactor15 = new System.Windows.Forms.CheckBox();
            this.gbPeakCanMessage = new System.Windows.Forms.GroupBox();
            this.chkPeakCanDisplay0 = new System.Windows.Forms.CheckBox();
            this.chkPeakCan0 = new System.Windows.Forms.CheckBox();
            this.chkPeakCanDisplay1 = new System.Windows.Forms.CheckBox();
            this.chkPeakCan1 = new System.Windows.Forms.CheckBox();
            this.chkPeakCanDisplay2 = new System.Windows.Forms.CheckBox();
            this.chkPeakCan2 = new System.Windows.Forms.CheckBox();
            this.chkPeakCanDisplay3 = new System.Windows.Forms.CheckBox();
            this.chkPeakCan3 = new System.Windows.Forms.CheckBox();
            this.chkPeakCanDisplay4 = new System.Windows.Forms.CheckBox();
            this.chkPeakCan4 = new System.Windows.Forms.CheckBox();
            this.chkPeakCanDisplay5 = new System.Windows.Forms.CheckBox();
            this.chkPeakCan5 = new System.Windows.Forms.CheckBox();
            this.chkPeakCanDisplay6 = new System.Windows.Forms.CheckBox();
            this.chkPeakCan6 = new System.Windows.Forms.CheckBox();
            this.chkPeakCanDisplay7 = new System.Windows.Forms.CheckBox();
            this.chkPeakCan7 = new System.Windows.Forms.CheckBox();
            this.gbPeakCanMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCyclesCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChargeSoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudImpedance1Soc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudImpedance2Soc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudImpedance3Soc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDischargeSoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudImpedancePause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDischargePause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBalancePause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTopOffPause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPhidgets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPacks)).BeginInit();
            this.SuspendLayout();
            // 
            // SequencerTimer
            // 
            this.SequencerTimer.Interval = 1000;
            this.SequencerTimer.Tick += new System.EventHandler(this.SequencerTimer_Tick);
            // 
            // CyclerTimer
            // 
            this.CyclerTimer.Interval = 1000;
            this.CyclerTimer.Tick += new System.EventHandler(this.CyclerTimer_Tick);
            // 
            // LoggerTimer
            // 
            this.LoggerTimer.Interval = 1000;
            this.LoggerTimer.Tick += new System.EventHandler(this.LoggerTimer_Tick);
            // 
            // ScreenTimer
            // 
            this.ScreenTimer.Enabled = true;
            this.ScreenTimer.Interval = 1000;
            this.ScreenTimer.Tick += new System.EventHandler(this.ScreenTimer_Tick);
            // 
            // btnStartPhidgets
            // 
            this.btnStartPhidgets.Location = new System.Drawing.Point(10, 10);
            this.btnStartPhidgets.Name = "btnStartPhidgets";
            this.btnStartPhidgets.Size = new System.Drawing.Size(115, 35);
            this.btnStartPhidgets.TabIndex = 1;
            this.btnStartPhidgets.Text = "Start Phidgets";
            this.btnStartPhidgets.UseVisualStyleBackColor = true;
            this.btnStartPhidgets.Click += new System.EventHandler(this.btnStartPhidgets_Click);
            // 
            // btnRegisterPacks
            // 
            this.btnRegisterPacks.Enabled = false;
            this.btnRegisterPacks.Location = new System.Drawing.Point(135, 10);
            this.btnRegisterPacks.Name = "btnRegisterPacks";
            this.btnRegisterPacks.Size = new System.Drawing.Size(115, 35);
            this.btnRegisterPacks.TabIndex = 2;
            this.btnRegisterPacks.Text = "Register Packs";
            this.btnRegisterPacks.UseVisualStyleBackColor = true;
            this.btnRegisterPacks.Click += new System.EventHandler(this.btnRegisterPacks_Click);
            // 
            // btnStartCycler
            // 
            this.btnStartCycler.Enabled = false;
            this.btnStartCycler.Location = new System.Drawing.Point(260, 10);
            this.btnStartCycler.Name = "btnStartCycler";
            this.btnStartCycler.Size = new System.Drawing.Size(115, 35);
            this.btnStartCycler.TabIndex = 3;
            this.btnStartCycler.Text = "Start Cycler";
            this.btnStartCycler.UseVisualStyleBackColor = true;
            this.btnStartCycler.Click += new System.EventHandler(this.btnStartCycler_Click);
            // 
            // btnStopCycler
            // 
            this.btnStopCycler.Enabled = false;
            this.btnStopCycler.Location = new System.Drawing.Point(385, 10);
            this.btnStopCycler.Name = "btnStopCycler";
            this.btnStopCycler.Size = new System.Drawing.Size(115, 35);
            this.btnStopCycler.TabIndex = 4;
            this.btnStopCycler.Text = "Stop Cycler";
            this.btnStopCycler.UseVisualStyleBackColor = true;
            this.btnStopCycler.Click += new System.EventHandler(this.btnStopCycler_Click);
            // 
            // chbEwsEnable
            // 
            this.chbEwsEnable.AutoSize = true;
            this.chbEwsEnable.Location = new System.Drawing.Point(520, 10);
            this.chbEwsEnable.Name = "chbEwsEnable";
            this.chbEwsEnable.Size = new System.Drawing.Size(83, 17);
            this.chbEwsEnable.TabIndex = 5;
            this.chbEwsEnable.Text = "EWS Enable";
            this.chbEwsEnable.UseVisualStyleBackColor = true;
            // 
            // chbNoInternal
            // 
            this.chbNoInternal.AutoSize = true;
            this.chbNoInternal.Enabled = false;
            this.chbNoInternal.Location = new System.Drawing.Point(520, 33);
            this.chbNoInternal.Name = "chbNoInternal";
            this.chbNoInternal.Size = new System.Drawing.Size(121, 17);
            this.chbNoInternal.TabIndex = 6;
            this.chbNoInternal.Text = "No Internal Charger";
            this.chbNoInternal.UseVisualStyleBackColor = true;
            this.chbNoInternal.CheckedChanged += new System.EventHandler(this.ChbNoInternal_CheckedChanged);
            // 
            // lblCyclesCount
            // 
            this.lblCyclesCount.AutoSize = true;
            this.lblCyclesCount.Location = new System.Drawing.Point(10, 63);
            this.lblCyclesCount.Name = "lblCyclesCount";
            this.lblCyclesCount.Size = new System.Drawing.Size(110, 13);
            this.lblCyclesCount.TabIndex = 7;
            this.lblCyclesCount.Text = "Cycles Count";
            // 
            // nudCyclesCount
            // 
            this.nudCyclesCount.Location = new System.Drawing.Point(160, 60);
            this.nudCyclesCount.Maximum = new decimal(new int[] {
                        99,
                        0,
                        0,
                        0});
            this.nudCyclesCount.Minimum = new decimal(new int[] {
                        1,
                        0,
                        0,
                        0});
            this.nudCyclesCount.Name = "nudCyclesCount";
            this.nudCyclesCount.Size = new System.Drawing.Size(80, 20);
            this.nudCyclesCount.TabIndex = 8;
            this.nudCyclesCount.Value = new decimal(new int[] {
                        2,
                        0,
                        0,
                        0});
            // 
            // lblChargeSoc
            // 
            this.lblChargeSoc.AutoSize = true;
            this.lblChargeSoc.Location = new System.Drawing.Point(10, 89);
            this.lblChargeSoc.Name = "lblChargeSoc";
            this.lblChargeSoc.Size = new System.Drawing.Size(110, 13);
            this.lblChargeSoc.TabIndex = 9;
            this.lblChargeSoc.Text = "Charge SOC (%)";
            // 
            // nudChargeSoc
            // 
            this.nudChargeSoc.Location = new System.Drawing.Point(160, 86);
            this.nudChargeSoc.Maximum = new decimal(new int[] {
                        100,
                        0,
                        0,
                        0});
            this.nudChargeSoc.Name = "nudChargeSoc";
            this.nudChargeSoc.Size = new System.Drawing.Size(80, 20);
            this.nudChargeSoc.TabIndex = 10;
            // 
            // lblImpedance1Soc
            // 
            this.lblImpedance1Soc.AutoSize = true;
            this.lblImpedance1Soc.Location = new System.Drawing.Point(10, 115);
            this.lblImpedance1Soc.Name = "lblImpedance1Soc";
            this.lblImpedance1Soc.Size = new System.Drawing.Size(110, 13);
            this.lblImpedance1Soc.TabIndex = 11;
            this.lblImpedance1Soc.Text = "Impedance 1 SOC (%)";
            // 
            // nudImpedance1Soc
            // 
            this.nudImpedance1Soc.Location = new System.Drawing.Point(160, 112);
            this.nudImpedance1Soc.Maximum = new decimal(new int[] {
                        100,
                        0,
                        0,
                        0});
            this.nudImpedance1Soc.Name = "nudImpedance1Soc";
            this.nudImpedance1Soc.Size = new System.Drawing.Size(80, 20);
            this.nudImpedance1Soc.TabIndex = 12;
            this.nudImpedance1Soc.Value = new decimal(new int[] {
                        10,
                        0,
                        0,
                        0});
            // 
            // lblImpedance2Soc
            // 
            this.lblImpedance2Soc.AutoSize = true;
            this.lblImpedance2Soc.Location = new System.Drawing.Point(10, 141);
            this.lblImpedance2Soc.Name = "lblImpedance2Soc";
            this.lblImpedance2Soc.Size = new System.Drawing.Size(110, 13);
            this.lblImpedance2Soc.TabIndex = 13;
            this.lblImpedance2Soc.Text = "Impedance 2 SOC (%)";
            // 
            // nudImpedance2Soc
            // 
            this.nudImpedance2Soc.Location = new System.Drawing.Point(160, 138);
            this.nudImpedance2Soc.Maximum = new decimal(new int[] {
                        100,
                        0,
                        0,
                        0});
            this.nudImpedance2Soc.Name = "nudImpedance2Soc";
            this.nudImpedance2Soc.Size = new System.Drawing.Size(80, 20);
            this.nudImpedance2Soc.TabIndex = 14;
            this.nudImpedance2Soc.Value = new decimal(new int[] {
                        50,
                        0,
                        0,
                        0});
            // 
            // lblImpedance3Soc
            // 
            this.lblImpedance3Soc.AutoSize = true;
            this.lblImpedance3Soc.Location = new System.Drawing.Point(10, 167);
            this.lblImpedance3Soc.Name = "lblImpedance3Soc";
            this.lblImpedance3Soc.Size = new System.Drawing.Size(110, 13);
            this.lblImpedance3Soc.TabIndex = 15;
            this.lblImpedance3Soc.Text = "Impedance 3 SOC (%)";
            // 
            // nudImpedance3Soc
            // 
            this.nudImpedance3Soc.Location = new System.Drawing.Point(160, 164);
            this.nudImpedance3Soc.Maximum = new decimal(new int[] {
                        100,
                        0,
                        0,
                        0});
            this.nudImpedance3Soc.Name = "nudImpedance3Soc";
            this.nudImpedance3Soc.Size = new System.Drawing.Size(80, 20);
            this.nudImpedance3Soc.TabIndex = 16;
            this.nudImpedance3Soc.Value = new decimal(new int[] {
                        90,
                        0,
                        0,
                        0});
            // 
            // lblDischargeSoc
            // 
            this.lblDischargeSoc.AutoSize = true;
            this.lblDischargeSoc.Location = new System.Drawing.Point(270, 63);
            this.lblDischargeSoc.Name = "lblDischargeSoc";
            this.lblDischargeSoc.Size = new System.Drawing.Size(110, 13);
            this.lblDischargeSoc.TabIndex = 17;
            this.lblDischargeSoc.Text = "Discharge SOC (%)";
            // 
            // nudDischargeSoc
            // 
            this.nudDischargeSoc.Location = new System.Drawing.Point(420, 60);
            this.nudDischargeSoc.Maximum = new decimal(new int[] {
                        100,
                        0,
                        0,
                        0});
            this.nudDischargeSoc.Name = "nudDischargeSoc";
            this.nudDischargeSoc.Size = new System.Drawing.Size(80, 20);
            this.nudDischargeSoc.TabIndex = 18;
            this.nudDischargeSoc.Value = new decimal(new int[] {
                        100,
                        0,
                        0,
                        0});
            // 
            // lblImpedancePause
            // 
            this.lblImpedancePause.AutoSize = true;
            this.lblImpedancePause.Location = new System.Drawing.Point(270, 89);
            this.lblImpedancePause.Name = "lblImpedancePause";
            this.lblImpedancePause.Size = new System.Drawing.Size(110, 13);
            this.lblImpedancePause.TabIndex = 19;
            this.lblImpedancePause.Text = "Impedance Pause (s)";
            // 
            // nudImpedancePause
            // 
            this.nudImpedancePause.Location = new System.Drawing.Point(420, 86);
            this.nudImpedancePause.Maximum = new decimal(new int[] {
                        36000,
                        0,
                        0,
                        0});
            this.nudImpedancePause.Name = "nudImpedancePause";
            this.nudImpedancePause.Size = new System.Drawing.Size(80, 20);
            this.nudImpedancePause.TabIndex = 20;
            this.nudImpedancePause.Value = new decimal(new int[] {
                        300,
                        0,
                        0,
                        0});
            // 
            // lblDischargePause
            // 
            this.lblDischargePause.AutoSize = true;
            this.lblDischargePause.Location = new System.Drawing.Point(270, 115);
            this.lblDischargePause.Name = "lblDischargePause";
            this.lblDischargePause.Size = new System.Drawing.Size(110, 13);
            this.lblDischargePause.TabIndex = 21;
            this.lblDischargePause.Text = "Discharge Pause (s)";
            // 
            // nudDischargePause
            // 
            this.nudDischargePause.Location = new System.Drawing.Point(420, 112);
            this.nudDischargePause.Maximum = new decimal(new int[] {
                        36000,
                        0,
                        0,
                        0});
            this.nudDischargePause.Name = "nudDischargePause";
            this.nudDischargePause.Size = new System.Drawing.Size(80, 20);
            this.nudDischargePause.TabIndex = 22;
            this.nudDischargePause.Value = new decimal(new int[] {
                        600,
                        0,
                        0,
                        0});
            // 
            // lblBalancePause
            // 
            this.lblBalancePause.AutoSize = true;
            this.lblBalancePause.Location = new System.Drawing.Point(270, 141);
            this.lblBalancePause.Name = "lblBalancePause";
            this.lblBalancePause.Size = new System.Drawing.Size(110, 13);
            this.lblBalancePause.TabIndex = 23;
            this.lblBalancePause.Text = "Balance Pause (s)";
            // 
            // nudBalancePause
            // 
            this.nudBalancePause.Location = new System.Drawing.Point(420, 138);
            this.nudBalancePause.Maximum = new decimal(new int[] {
                        36000,
                        0,
                        0,
                        0});
            this.nudBalancePause.Name = "nudBalancePause";
            this.nudBalancePause.Size = new System.Drawing.Size(80, 20);
            this.nudBalancePause.TabIndex = 24;
            this.nudBalancePause.Value = new decimal(new int[] {
                        1200,
                        0,
                        0,
                        0});
            // 
            // lblTopOffPause
            // 
            this.lblTopOffPause.AutoSize = true;
            this.lblTopOffPause.Location = new System.Drawing.Point(270, 167);
            this.lblTopOffPause.Name = "lblTopOffPause";
            this.lblTopOffPause.Size = new System.Drawing.Size(110, 13);
            this.lblTopOffPause.TabIndex = 25;
            this.lblTopOffPause.Text = "Top-Off Pause (s)";
            // 
            // nudTopOffPause
            // 
            this.nudTopOffPause.Location = new System.Drawing.Point(420, 164);
            this.nudTopOffPause.Maximum = new decimal(new int[] {
                        36000,
                        0,
                        0,
                        0});
            this.nudTopOffPause.Name = "nudTopOffPause";
            this.nudTopOffPause.Size = new System.Drawing.Size(80, 20);
            this.nudTopOffPause.TabIndex = 26;
            this.nudTopOffPause.Value = new decimal(new int[] {
                        1800,
                        0,
                        0,
                        0});
            // 
            // dgvPhidgets
            // 
            this.dgvPhidgets.AllowUserToAddRows = false;
            this.dgvPhidgets.AllowUserToDeleteRows = false;
            this.dgvPhidgets.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPhidgets.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PhidgetName,
            this.PhidgetSerialNo,
            this.PhidgetVersion,
            this.PhidgetAttached});
            this.dgvPhidgets.Location = new System.Drawing.Point(680, 10);
            this.dgvPhidgets.Name = "dgvPhidgets";
            this.dgvPhidgets.ReadOnly = true;
            this.dgvPhidgets.RowHeadersVisible = false;
            this.dgvPhidgets.Size = new System.Drawing.Size(510, 180);
            this.dgvPhidgets.TabIndex = 27;
            // 
            // PhidgetName
            // 
            this.PhidgetName.Width = 200;
            this.PhidgetName.HeaderText = "Name";
            this.PhidgetName.Name = "PhidgetName";
            this.PhidgetName.ReadOnly = true;
            // 
            // PhidgetSerialNo
            // 
            this.PhidgetSerialNo.HeaderText = "Serial No.";
            this.PhidgetSerialNo.Name = "PhidgetSerialNo";
            this.PhidgetSerialNo.ReadOnly = true;
            // 
            // PhidgetVersion
            // 
            this.PhidgetVersion.HeaderText = "Version";
            this.PhidgetVersion.Name = "PhidgetVersion";
            this.PhidgetVersion.ReadOnly = true;
            // 
            // PhidgetAttached
            // 
            this.PhidgetAttached.HeaderText = "Attached";
            this.PhidgetAttached.Name = "PhidgetAttached";
            this.PhidgetAttached.ReadOnly = true;
            // 
            // dgvPacks
            // 
            this.dgvPacks.AllowUserToAddRows = false;
            this.dgvPacks.AllowUserToDeleteRows = false;
            this.dgvPacks.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPacks.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PackNo,
            this.PackSerialNo,
            this.PackModel,
            this.PackCapacity,
            this.PackSensorPolarity,
            this.PackTransducerValue,
            this.PackMainContactor,
            this.PackCurrent,
            this.PackSoc,
            this.PackCycleNo,
            this.PackStatus,
            this.PackProgress,
            this.PackIncluded});
            this.dgvPacks.Location = new System.Drawing.Point(10, 200);
            this.dgvPacks.Name = "dgvPacks";
            this.dgvPacks.RowHeadersVisible = false;
            this.dgvPacks.Size = new System.Drawing.Size(1180, 200);
            this.dgvPacks.TabIndex = 28;
            this.dgvPacks.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPacks_CellContentClick);
            this.dgvPacks.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPacks_CellValueChanged);
            // 
            // PackNo
            // 
            this.PackNo.Width = 40;
            this.PackNo.HeaderText = "No.";
            this.PackNo.Name = "PackNo";
            this.PackNo.ReadOnly = true;
            // 
            // PackSerialNo
            // 
            this.PackSerialNo.HeaderText = "Serial No.";
            this.PackSerialNo.Name = "PackSerialNo";
            this.PackSerialNo.ReadOnly = true;
            // 
            // PackModel
            // 
            this.PackModel.Width = 70;
            this.PackModel.HeaderText = "Model";
            this.PackModel.Name = "PackModel";
            this.PackModel.ReadOnly = true;
            // 
            // PackCapacity
            // 
            this.PackCapacity.Width = 70;
            this.PackCapacity.HeaderText = "Capacity";
            this.PackCapacity.Name = "PackCapacity";
            this.PackCapacity.ReadOnly = true;
            // 
            // PackSensorPolarity
            // 
            this.PackSensorPolarity.Width = 80;
            this.PackSensorPolarity.HeaderText = "Sensor Polarity";
            this.PackSensorPolarity.Name = "PackSensorPolarity";
            this.PackSensorPolarity.ReadOnly = true;
            // 
            // PackTransducerValue
            // 
            this.PackTransducerValue.Width = 80;
            this.PackTransducerValue.HeaderText = "Transducer";
            this.PackTransducerValue.Name = "PackTransducerValue";
            this.PackTransducerValue.ReadOnly = true;
            // 
            // PackMainContactor
            // 
            this.PackMainContactor.Width = 140;
            this.PackMainContactor.HeaderText = "Main Contactor";
            this.PackMainContactor.Name = "PackMainContactor";
            this.PackMainContactor.ReadOnly = true;
            // 
            // PackCurrent
            // 
            this.PackCurrent.DefaultCellStyle.Format = "F1";
            this.PackCurrent.Width = 70;
            this.PackCurrent.HeaderText = "Current";
            this.PackCurrent.Name = "PackCurrent";
            this.PackCurrent.ReadOnly = true;
            // 
            // PackSoc
            // 
            this.PackSoc.Width = 50;
            this.PackSoc.HeaderText = "SOC";
            this.PackSoc.Name = "PackSoc";
            this.PackSoc.ReadOnly = true;
            // 
            // PackCycleNo
            // 
            this.PackCycleNo.Width = 60;
            this.PackCycleNo.HeaderText = "Cycle No.";
            this.PackCycleNo.Name = "PackCycleNo";
            this.PackCycleNo.ReadOnly = true;
            // 
            // PackStatus
            // 
            this.PackStatus.Width = 200;
            this.PackStatus.HeaderText = "Status";
            this.PackStatus.Name = "PackStatus";
            this.PackStatus.ReadOnly = true;
            // 
            // PackProgress
            // 
            this.PackProgress.HeaderText = "Progress";
            this.PackProgress.Name = "PackProgress";
            this.PackProgress.ReadOnly = true;
            // 
            // PackIncluded
            // 
            this.PackIncluded.Width = 60;
            this.PackIncluded.HeaderText = "Included";
            this.PackIncluded.Name = "PackIncluded";
            // 
            // lblContactors
            // 
            this.lblContactors.AutoSize = true;
            this.lblContactors.Location = new System.Drawing.Point(10, 410);
            this.lblContactors.Name = "lblContactors";
            this.lblContactors.Size = new System.Drawing.Size(200, 13);
            this.lblContactors.TabIndex = 29;
            this.lblContactors.Text = "Contactor relays (left box: relay state)";
            // 
            // chkContactorDisplay0
            // 
            this.chkContactorDisplay0.AutoCheck = false;
            this.chkContactorDisplay0.Location = new System.Drawing.Point(10, 432);
            this.chkContactorDisplay0.Name = "chkContactorDisplay0";
            this.chkContactorDisplay0.Size = new System.Drawing.Size(15, 14);
            this.chkContactorDisplay0.TabIndex = 30;
            this.chkContactorDisplay0.TabStop = false;
            this.chkContactorDisplay0.UseVisualStyleBackColor = true;
            // 
            // chkContactor0
            // 
            this.chkContactor0.Enabled = false;
            this.chkContactor0.Location = new System.Drawing.Point(28, 430);
            this.chkContactor0.Name = "chkContactor0";
            this.chkContactor0.Size = new System.Drawing.Size(120, 17);
            this.chkContactor0.TabIndex = 31;
            this.chkContactor0.Tag = "0";
            this.chkContactor0.Text = "Anderson P1";
            this.chkContactor0.UseVisualStyleBackColor = true;
            this.chkContactor0.CheckedChanged += new System.EventHandler(this.PhidgetContactor_CheckedChanged);
            // 
            // chkContactorDisplay1
            // 
            this.chkContactorDisplay1.AutoCheck = false;
            this.chkContactorDisplay1.Location = new System.Drawing.Point(155, 432);
            this.chkContactorDisplay1.Name = "chkContactorDisplay1";
            this.chkContactorDisplay1.Size = new System.Drawing.Size(15, 14);
            this.chkContactorDisplay1.TabIndex = 32;
            this.chkContactorDisplay1.TabStop = false;
            this.chkContactorDisplay1.UseVisualStyleBackColor = true;
            // 
            // chkContactor1
            // 
            this.chkContactor1.Enabled = false;
            this.chkContactor1.Location = new System.Drawing.Point(173, 430);
            this.chkContactor1.Name = "chkContactor1";
            this.chkContactor1.Size = new System.Drawing.Size(120, 17);
            this.chkContactor1.TabIndex = 33;
            this.chkContactor1.Tag = "1";
            this.chkContactor1.Text = "Anderson P2";
            this.chkContactor1.UseVisualStyleBackColor = true;
            this.chkContactor1.CheckedChanged += new System.EventHandler(this.PhidgetContactor_CheckedChanged);
            // 
            // chkContactorDisplay2
            // 
            this.chkContactorDisplay2.AutoCheck = false;
            this.chkContactorDisplay2.Location = new System.Drawing.Point(300, 432);
            this.chkContactorDisplay2.Name = "chkContactorDisplay2";
            this.chkContactorDisplay2.Size = new System.Drawing.Size(15, 14);
            this.chkContactorDisplay2.TabIndex = 34;
            this.chkContactorDisplay2.TabStop = false;
            this.chkContactorDisplay2.UseVisualStyleBackColor = true;
            // 
            // chkContactor2
            // 
            this.chkContactor2.Enabled = false;
            this.chkContactor2.Location = new System.Drawing.Point(318, 430);
            this.chkContactor2.Name = "chkContactor2";
            this.chkContactor2.Size = new System.Drawing.Size(120, 17);
            this.chkContactor2.TabIndex = 35;
            this.chkContactor2.Tag = "2";
            this.chkContactor2.Text = "Anderson P3";
            this.chkContactor2.UseVisualStyleBackColor = true;
            this.chkContactor2.CheckedChanged += new System.EventHandler(this.PhidgetContactor_CheckedChanged);
            // 
            // chkContactorDisplay3
            // 
            this.chkContactorDisplay3.AutoCheck = false;
            this.chkContactorDisplay3.Location = new System.Drawing.Point(445, 432);
            this.chkContactorDisplay3.Name = "chkContactorDisplay3";
            this.chkContactorDisplay3.Size = new System.Drawing.Size(15, 14);
            this.chkContactorDisplay3.TabIndex = 36;
            this.chkContactorDisplay3.TabStop = false;
            this.chkContactorDisplay3.UseVisualStyleBackColor = true;
            // 
            // chkContactor3
            // 
            this.chkContactor3.Enabled = false;
            this.chkContactor3.Location = new System.Drawing.Point(463, 430);
            this.chkContactor3.Name = "chkContactor3";
            this.chkContactor3.Size = new System.Drawing.Size(120, 17);
            this.chkContactor3.TabIndex = 37;
            this.chkContactor3.Tag = "3";
            this.chkContactor3.Text = "Anderson P4";
            this.chkContactor3.UseVisualStyleBackColor = true;
            this.chkContactor3.CheckedChanged += new System.EventHandler(this.PhidgetContactor_CheckedChanged);
            // 
            // chkContactorDisplay4
            // 
            this.chkContactorDisplay4.AutoCheck = false;
            this.chkContactorDisplay4.Location = new System.Drawing.Point(590, 432);
            this.chkContactorDisplay4.Name = "chkContactorDisplay4";
            this.chkContactorDisplay4.Size = new System.Drawing.Size(15, 14);
            this.chkContactorDisplay4.TabIndex = 38;
            this.chkContactorDisplay4.TabStop = false;
            this.chkContactorDisplay4.UseVisualStyleBackColor = true;
            // 
            // chkContactor4
            // 
            this.chkContactor4.Enabled = false;
            this.chkContactor4.Location = new System.Drawing.Point(608, 430);
            this.chkContactor4.Name = "chkContactor4";
            this.chkContactor4.Size = new System.Drawing.Size(120, 17);
            this.chkContactor4.TabIndex = 39;
            this.chkContactor4.Tag = "4";
            this.chkContactor4.Text = "Anderson P5";
            this.chkContactor4.UseVisualStyleBackColor = true;
            this.chkContactor4.CheckedChanged += new System.EventHandler(this.PhidgetContactor_CheckedChanged);
            // 
            // chkContactorDisplay5
            // 
            this.chkContactorDisplay5.AutoCheck = false;
            this.chkContactorDisplay5.Location = new System.Drawing.Point(735, 432);
            this.chkContactorDisplay5.Name = "chkContactorDisplay5";
            this.chkContactorDisplay5.Size = new System.Drawing.Size(15, 14);
            this.chkContactorDisplay5.TabIndex = 40;
            this.chkContactorDisplay5.TabStop = false;
            this.chkContactorDisplay5.UseVisualStyleBackColor = true;
            // 
            // chkContactor5
            // 
            this.chkContactor5.Enabled = false;
            this.chkContactor5.Location = new System.Drawing.Point(753, 430);
            this.chkContactor5.Name = "chkContactor5";
            this.chkContactor5.Size = new System.Drawing.Size(120, 17);
            this.chkContactor5.TabIndex = 41;
            this.chkContactor5.Tag = "5";
            this.chkContactor5.Text = "Anderson P6";
            this.chkContactor5.UseVisualStyleBackColor = true;
            this.chkContactor5.CheckedChanged += new System.EventHandler(this.PhidgetContactor_CheckedChanged);
            // 
            // chkContactorDisplay6
            // 
            this.chkContactorDisplay6.AutoCheck = false;
            this.chkContactorDisplay6.Location = new System.Drawing.Point(880, 432);
            this.chkContactorDisplay6.Name = "chkContactorDisplay6";
            this.chkContactorDisplay6.Size = new System.Drawing.Size(15, 14);
            this.chkContactorDisplay6.TabIndex = 42;
            this.chkContactorDisplay6.TabStop = false;
            this.chkContactorDisplay6.UseVisualStyleBackColor = true;
            // 
            // chkContactor6
            // 
            this.chkContactor6.Enabled = false;
            this.chkContactor6.Location = new System.Drawing.Point(898, 430);
            this.chkContactor6.Name = "chkContactor6";
            this.chkContactor6.Size = new System.Drawing.Size(120, 17);
            this.chkContactor6.TabIndex = 43;
            this.chkContactor6.Tag = "6";
            this.chkContactor6.Text = "Anderson P7";
            this.chkContactor6.UseVisualStyleBackColor = true;
            this.chkContactor6.CheckedChanged += new System.EventHandler(this.PhidgetContactor_CheckedChanged);
            // 
            // chkContactorDisplay7
            // 
            this.chkContactorDisplay7.AutoCheck = false;
            this.chkContactorDisplay7.Location = new System.Drawing.Point(1025, 432);
            this.chkContactorDisplay7.Name = "chkContactorDisplay7";
            this.chkContactorDisplay7.Size = new System.Drawing.Size(15, 14);
            this.chkContactorDisplay7.TabIndex = 44;
            this.chkContactorDisplay7.TabStop = false;
            this.chkContactorDisplay7.UseVisualStyleBackColor = true;
            // 
            // chkContactor7
            // 
            this.chkContactor7.Enabled = false;
            this.chkContactor7.Location = new System.Drawing.Point(1043, 430);
            this.chkContactor7.Name = "chkContactor7";
            this.chkContactor7.Size = new System.Drawing.Size(120, 17);
            this.chkContactor7.TabIndex = 45;
            this.chkContactor7.Tag = "7";
            this.chkContactor7.Text = "Int. Charger P1";
            this.chkContactor7.UseVisualStyleBackColor = true;
            this.chkContactor7.CheckedChanged += new System.EventHandler(this.PhidgetContactor_CheckedChanged);
            // 
            // chkContactorDisplay8
            // 
            this.chkContactorDisplay8.AutoCheck = false;
            this.chkContactorDisplay8.Location = new System.Drawing.Point(10, 457);
            this.chkContactorDisplay8.Name = "chkContactorDisplay8";
            this.chkContactorDisplay8.Size = new System.Drawing.Size(15, 14);
            this.chkContactorDisplay8.TabIndex = 46;
            this.chkContactorDisplay8.TabStop = false;
            this.chkContactorDisplay8.UseVisualStyleBackColor = true;
            // 
            // chkContactor8
            // 
            this.chkContactor8.Enabled = false;
            this.chkContactor8.Location = new System.Drawing.Point(28, 455);
            this.chkContactor8.Name = "chkContactor8";
            this.chkContactor8.Size = new System.Drawing.Size(120, 17);
            this.chkContactor8.TabIndex = 47;
            this.chkContactor8.Tag = "8";
            this.chkContactor8.Text = "Int. Charger P2";
            this.chkContactor8.UseVisualStyleBackColor = true;
            this.chkContactor8.CheckedChanged += new System.EventHandler(this.PhidgetContactor_CheckedChanged);
            // 
            // chkContactorDisplay9
            // 
            this.chkContactorDisplay9.AutoCheck = false;
            this.chkContactorDisplay9.Location = new System.Drawing.Point(155, 457);
            this.chkContactorDisplay9.Name = "chkContactorDisplay9";
            this.chkContactorDisplay9.Size = new System.Drawing.Size(15, 14);
            this.chkContactorDisplay9.TabIndex = 48;
            this.chkContactorDisplay9.TabStop = false;
            this.chkContactorDisplay9.UseVisualStyleBackColor = true;
            // 
            // chkContactor9
            // 
            this.chkContactor9.Enabled = false;
            this.chkContactor9.Location = new System.Drawing.Point(173, 455);
            this.chkContactor9.Name = "chkContactor9";
            this.chkContactor9.Size = new System.Drawing.Size(120, 17);
            this.chkContactor9.TabIndex = 49;
            this.chkContactor9.Tag = "9";
            this.chkContactor9.Text = "Int. Charger P3";
            this.chkContactor9.UseVisualStyleBackColor = true;
            this.chkContactor9.CheckedChanged += new System.EventHandler(this.PhidgetContactor_CheckedChanged);
            // 
            // chkContactorDisplay10
            // 
            this.chkContactorDisplay10.AutoCheck = false;
            this.chkContactorDisplay10.Location = new System.Drawing.Point(300, 457);
            this.chkContactorDisplay10.Name = "chkContactorDisplay10";
            this.chkContactorDisplay10.Size = new System.Drawing.Size(15, 14);
            this.chkContactorDisplay10.TabIndex = 50;
            this.chkContactorDisplay10.TabStop = false;
            this.chkContactorDisplay10.UseVisualStyleBackColor = true;
            // 
            // chkContactor10
            // 
            this.chkContactor10.Enabled = false;
            this.chkContactor10.Location = new System.Drawing.Point(318, 455);
            this.chkContactor10.Name = "chkContactor10";
            this.chkContactor10.Size = new System.Drawing.Size(120, 17);
            this.chkContactor10.TabIndex = 51;
            this.chkContactor10.Tag = "10";
            this.chkContactor10.Text = "Int. Charger P4";
            this.chkContactor10.UseVisualStyleBackColor = true;
            this.chkContactor10.CheckedChanged += new System.EventHandler(this.PhidgetContactor_CheckedChanged);
            // 
            // chkContactorDisplay11
            // 
            this.chkContactorDisplay11.AutoCheck = false;
            this.chkContactorDisplay11.Location = new System.Drawing.Point(445, 457);
            this.chkContactorDisplay11.Name = "chkContactorDisplay11";
            this.chkContactorDisplay11.Size = new System.Drawing.Size(15, 14);
            this.chkContactorDisplay11.TabIndex = 52;
            this.chkContactorDisplay11.TabStop = false;
            this.chkContactorDisplay11.UseVisualStyleBackColor = true;
            // 
            // chkContactor11
            // 
            this.chkContactor11.Enabled = false;
            this.chkContactor11.Location = new System.Drawing.Point(463, 455);
            this.chkContactor11.Name = "chkContactor11";
            this.chkContactor11.Size = new System.Drawing.Size(120, 17);
            this.chkContactor11.TabIndex = 53;
            this.chkContactor11.Tag = "11";
            this.chkContactor11.Text = "Int. Charger P5";
            this.chkContactor11.UseVisualStyleBackColor = true;
            this.chkContactor11.CheckedChanged += new System.EventHandler(this.PhidgetContactor_CheckedChanged);
            // 
            // chkContactorDisplay12
            // 
            this.chkContactorDisplay12.AutoCheck = false;
            this.chkContactorDisplay12.Location = new System.Drawing.Point(590, 457);
            this.chkContactorDisplay12.Name = "chkContactorDisplay12";
            this.chkContactorDisplay12.Size = new System.Drawing.Size(15, 14);
            this.chkContactorDisplay12.TabIndex = 54;
            this.chkContactorDisplay12.TabStop = false;
            this.chkContactorDisplay12.UseVisualStyleBackColor = true;
            // 
            // chkContactor12
            // 
            this.chkContactor12.Enabled = false;
            this.chkContactor12.Location = new System.Drawing.Point(608, 455);
            this.chkContactor12.Name = "chkContactor12";
            this.chkContactor12.Size = new System.Drawing.Size(120, 17);
            this.chkContactor12.TabIndex = 55;
            this.chkContactor12.Tag = "12";
            this.chkContactor12.Text = "Int. Charger P6";
            this.chkContactor12.UseVisualStyleBackColor = true;
            this.chkContactor12.CheckedChanged += new System.EventHandler(this.PhidgetContactor_CheckedChanged);
            // 
            // chkContactorDisplay13
            // 
            this.chkContactorDisplay13.AutoCheck = false;
            this.chkContactorDisplay13.Location = new System.Drawing.Point(735, 457);
            this.chkContactorDisplay13.Name = "chkContactorDisplay13";
            this.chkContactorDisplay13.Size = new System.Drawing.Size(15, 14);
            this.chkContactorDisplay13.TabIndex = 56;
            this.chkContactorDisplay13.TabStop = false;
            this.chkContactorDisplay13.UseVisualStyleBackColor = true;
            // 
            // chkContactor13
            // 
            this.chkContactor13.Enabled = false;
            this.chkContactor13.Location = new System.Drawing.Point(753, 455);
            this.chkContactor13.Name = "chkContactor13";
            this.chkContactor13.Size = new System.Drawing.Size(120, 17);
            this.chkContactor13.TabIndex = 57;
            this.chkContactor13.Tag = "13";
            this.chkContactor13.Text = "Int. Charger P7";
            this.chkContactor13.UseVisualStyleBackColor = true;
            this.chkContactor13.CheckedChanged += new System.EventHandler(this.PhidgetContactor_CheckedChanged);
            // 
            // chkContactorDisplay14
            // 
            this.chkContactorDisplay14.AutoCheck = false;
            this.chkContactorDisplay14.Location = new System.Drawing.Point(880, 457);
            this.chkContactorDisplay14.Name = "chkContactorDisplay14";
            this.chkContactorDisplay14.Size = new System.Drawing.Size(15, 14);
            this.chkContactorDisplay14.TabIndex = 58;
            this.chkContactorDisplay14.TabStop = false;
            this.chkContactorDisplay14.UseVisualStyleBackColor = true;
            // 
            // chkContactor14
            // 
            this.chkContactor14.Enabled = false;
            this.chkContactor14.Location = new System.Drawing.Point(898, 455);
            this.chkContactor14.Name = "chkContactor14";
            this.chkContactor14.Size = new System.Drawing.Size(120, 17);
            this.chkContactor14.TabIndex = 59;
            this.chkContactor14.Tag = "14";
            this.chkContactor14.Text = "Ext. Charger";
            this.chkContactor14.UseVisualStyleBackColor = true;
            this.chkContactor14.CheckedChanged += new System.EventHandler(this.PhidgetContactor_CheckedChanged);
            // 
            // chkContactorDisplay15
            // 
            this.chkContactorDisplay15.AutoCheck = false;
            this.chkContactorDisplay15.Location = new System.Drawing.Point(1025, 457);
            this.chkContactorDisplay15.Name = "chkContactorDisplay15";
            this.chkContactorDisplay15.Size = new System.Drawing.Size(15, 14);
            this.chkContactorDisplay15.TabIndex = 60;
            this.chkContactorDisplay15.TabStop = false;
            this.chkContactorDisplay15.UseVisualStyleBackColor = true;
            // 
            // chkContactor15
            // 
            this.chkContactor15.Enabled = false;
            this.chkContactor15.Location = new System.Drawing.Point(1043, 455);
            this.chkContactor15.Name = "chkContactor15";
            this.chkContactor15.Size = new System.Drawing.Size(120, 17);
            this.chkContactor15.TabIndex = 61;
            this.chkContactor15.Tag = "15";
            this.chkContactor15.Text = "Ext. Discharger";
            this.chkContactor15.UseVisualStyleBackColor = true;
            this.chkContactor15.CheckedChanged += new System.EventHandler(this.PhidgetContactor_CheckedChanged);
            // 
            // gbPeakCanMessage
            // 
            this.gbPeakCanMessage.Controls.Add(this.chkPeakCanDisplay0);
            this.gbPeakCanMessage.Controls.Add(this.chkPeakCan0);
            this.gbPeakCanMessage.Controls.Add(this.chkPeakCanDisplay1);
            this.gbPeakCanMessage.Controls.Add(this.chkPeakCan1);
            this.gbPeakCanMessage.Controls.Add(this.chkPeakCanDisplay2);
            this.gbPeakCanMessage.Controls.Add(this.chkPeakCan2);
            this.gbPeakCanMessage.Controls.Add(this.chkPeakCanDisplay3);
            this.gbPeakCanMessage.Controls.Add(this.chkPeakCan3);
            this.gbPeakCanMessage.Controls.Add(this.chkPeakCanDisplay4);
            this.gbPeakCanMessage.Controls.Add(this.chkPeakCan4);
            this.gbPeakCanMessage.Controls.Add(this.chkPeakCanDisplay5);
            this.gbPeakCanMessage.Controls.Add(this.chkPeakCan5);
            this.gbPeakCanMessage.Controls.Add(this.chkPeakCanDisplay6);
            this.gbPeakCanMessage.Controls.Add(this.chkPeakCan6);
            this.gbPeakCanMessage.Controls.Add(this.chkPeakCanDisplay7);
            this.gbPeakCanMessage.Controls.Add(this.chkPeakCan7);
            this.gbPeakCanMessage.Location = new System.Drawing.Point(10, 485);
            this.gbPeakCanMessage.Name = "gbPeakCanMessage";
            this.gbPeakCanMessage.Size = new System.Drawing.Size(1180, 50);
            this.gbPeakCanMessage.TabIndex = 78;
            this.gbPeakCanMessage.TabStop = false;
            this.gbPeakCanMessage.Text = "Peak CAN channel relays (left box: relay state)";
            // 
            // chkPeakCanDisplay0
            // 
            this.chkPeakCanDisplay0.AutoCheck = false;
            this.chkPeakCanDisplay0.Location = new System.Drawing.Point(10, 22);
            this.chkPeakCanDisplay0.Name = "chkPeakCanDisplay0";
            this.chkPeakCanDisplay0.Size = new System.Drawing.Size(15, 14);
            this.chkPeakCanDisplay0.TabIndex = 62;
            this.chkPeakCanDisplay0.TabStop = false;
            this.chkPeakCanDisplay0.UseVisualStyleBackColor = true;
            // 
            // chkPeakCan0
            // 
            this.chkPeakCan0.Enabled = false;
            this.chkPeakCan0.Location = new System.Drawing.Point(28, 20);
            this.chkPeakCan0.Name = "chkPeakCan0";
            this.chkPeakCan0.Size = new System.Drawing.Size(120, 17);
            this.chkPeakCan0.TabIndex = 63;
            this.chkPeakCan0.Tag = "0";
            this.chkPeakCan0.Text = "CAN Channel 1";
            this.chkPeakCan0.UseVisualStyleBackColor = true;
            this.chkPeakCan0.CheckedChanged += new System.EventHandler(this.PhidgetPeakCan_CheckedChanged);
            // 
            // chkPeakCanDisplay1
            // 
            this.chkPeakCanDisplay1.AutoCheck = false;
            this.chkPeakCanDisplay1.Location = new System.Drawing.Point(155, 22);
            this.chkPeakCanDisplay1.Name = "chkPeakCanDisplay1";
            this.chkPeakCanDisplay1.Size = new System.Drawing.Size(15, 14);
            this.chkPeakCanDisplay1.TabIndex = 64;
            this.chkPeakCanDisplay1.TabStop = false;
            this.chkPeakCanDisplay1.UseVisualStyleBackColor = true;
            // 
            // chkPeakCan1
            // 
            this.chkPeakCan1.Enabled = false;
            this.chkPeakCan1.Location = new System.Drawing.Point(173, 20);
            this.chkPeakCan1.Name = "chkPeakCan1";
            this.chkPeakCan1.Size = new System.Drawing.Size(120, 17);
            this.chkPeakCan1.TabIndex = 65;
            this.chkPeakCan1.Tag = "1";
            this.chkPeakCan1.Text = "CAN Channel 2";
            this.chkPeakCan1.UseVisualStyleBackColor = true;
            this.chkPeakCan1.CheckedChanged += new System.EventHandler(this.PhidgetPeakCan_CheckedChanged);
            // 
            // chkPeakCanDisplay2
            // 
            this.chkPeakCanDisplay2.AutoCheck = false;
            this.chkPeakCanDisplay2.Location = new System.Drawing.Point(300, 22);
            this.chkPeakCanDisplay2.Name = "chkPeakCanDisplay2";
            this.chkPeakCanDisplay2.Size = new System.Drawing.Size(15, 14);
            this.chkPeakCanDisplay2.TabIndex = 66;
            this.chkPeakCanDisplay2.TabStop = false;
            this.chkPeakCanDisplay2.UseVisualStyleBackColor = true;
            // 
            // chkPeakCan2
            // 
            this.chkPeakCan2.Enabled = false;
            this.chkPeakCan2.Location = new System.Drawing.Point(318, 20);
            this.chkPeakCan2.Name = "chkPeakCan2";
            this.chkPeakCan2.Size = new System.Drawing.Size(120, 17);
            this.chkPeakCan2.TabIndex = 67;
            this.chkPeakCan2.Tag = "2";
            this.chkPeakCan2.Text = "CAN Channel 3";
            this.chkPeakCan2.UseVisualStyleBackColor = true;
            this.chkPeakCan2.CheckedChanged += new System.EventHandler(this.PhidgetPeakCan_CheckedChanged);
            // 
            // chkPeakCanDisplay3
            // 
            this.chkPeakCanDisplay3.AutoCheck = false;
            this.chkPeakCanDisplay3.Location = new System.Drawing.Point(445, 22);
            this.chkPeakCanDisplay3.Name = "chkPeakCanDisplay3";
            this.chkPeakCanDisplay3.Size = new System.Drawing.Size(15, 14);
            this.chkPeakCanDisplay3.TabIndex = 68;
            this.chkPeakCanDisplay3.TabStop = false;
            this.chkPeakCanDisplay3.UseVisualStyleBackColor = true;
            // 
            // chkPeakCan3
            // 
            this.chkPeakCan3.Enabled = false;
            this.chkPeakCan3.Location = new System.Drawing.Point(463, 20);
            this.chkPeakCan3.Name = "chkPeakCan3";
            this.chkPeakCan3.Size = new System.Drawing.Size(120, 17);
            this.chkPeakCan3.TabIndex = 69;
            this.chkPeakCan3.Tag = "3";
            this.chkPeakCan3.Text = "CAN Channel 4";
            this.chkPeakCan3.UseVisualStyleBackColor = true;
            this.chkPeakCan3.CheckedChanged += new System.EventHandler(this.PhidgetPeakCan_CheckedChanged);
            // 
            // chkPeakCanDisplay4
            // 
            this.chkPeakCanDisplay4.AutoCheck = false;
            this.chkPeakCanDisplay4.Location = new System.Drawing.Point(590, 22);
            this.chkPeakCanDisplay4.Name = "chkPeakCanDisplay4";
            this.chkPeakCanDisplay4.Size = new System.Drawing.Size(15, 14);
            this.chkPeakCanDisplay4.TabIndex = 70;
            this.chkPeakCanDisplay4.TabStop = false;
            this.chkPeakCanDisplay4.UseVisualStyleBackColor = true;
            // 
            // chkPeakCan4
            // 
            this.chkPeakCan4.Enabled = false;
            this.chkPeakCan4.Location = new System.Drawing.Point(608, 20);
            this.chkPeakCan4.Name = "chkPeakCan4";
            this.chkPeakCan4.Size = new System.Drawing.Size(120, 17);
            this.chkPeakCan4.TabIndex = 71;
            this.chkPeakCan4.Tag = "4";
            this.chkPeakCan4.Text = "CAN Channel 5";
            this.chkPeakCan4.UseVisualStyleBackColor = true;
            this.chkPeakCan4.CheckedChanged += new System.EventHandler(this.PhidgetPeakCan_CheckedChanged);
            // 
            // chkPeakCanDisplay5
            // 
            this.chkPeakCanDisplay5.AutoCheck = false;
            this.chkPeakCanDisplay5.Location = new System.Drawing.Point(735, 22);
            this.chkPeakCanDisplay5.Name = "chkPeakCanDisplay5";
            this.chkPeakCanDisplay5.Size = new System.Drawing.Size(15, 14);
            this.chkPeakCanDisplay5.TabIndex = 72;
            this.chkPeakCanDisplay5.TabStop = false;
            this.chkPeakCanDisplay5.UseVisualStyleBackColor = true;
            // 
            // chkPeakCan5
            // 
            this.chkPeakCan5.Enabled = false;
            this.chkPeakCan5.Location = new System.Drawing.Point(753, 20);
            this.chkPeakCan5.Name = "chkPeakCan5";
            this.chkPeakCan5.Size = new System.Drawing.Size(120, 17);
            this.chkPeakCan5.TabIndex = 73;
            this.chkPeakCan5.Tag = "5";
            this.chkPeakCan5.Text = "CAN Channel 6";
            this.chkPeakCan5.UseVisualStyleBackColor = true;
            this.chkPeakCan5.CheckedChanged += new System.EventHandler(this.PhidgetPeakCan_CheckedChanged);
            // 
            // chkPeakCanDisplay6
            // 
            this.chkPeakCanDisplay6.AutoCheck = false;
            this.chkPeakCanDisplay6.Location = new System.Drawing.Point(880, 22);
            this.chkPeakCanDisplay6.Name = "chkPeakCanDisplay6";
            this.chkPeakCanDisplay6.Size = new System.Drawing.Size(15, 14);
            this.chkPeakCanDisplay6.TabIndex = 74;
            this.chkPeakCanDisplay6.TabStop = false;
            this.chkPeakCanDisplay6.UseVisualStyleBackColor = true;
            // 
            // chkPeakCan6
            // 
            this.chkPeakCan6.Enabled = false;
            this.chkPeakCan6.Location = new System.Drawing.Point(898, 20);
            this.chkPeakCan6.Name = "chkPeakCan6";
            this.chkPeakCan6.Size = new System.Drawing.Size(120, 17);
            this.chkPeakCan6.TabIndex = 75;
            this.chkPeakCan6.Tag = "6";
            this.chkPeakCan6.Text = "CAN Channel 7";
            this.chkPeakCan6.UseVisualStyleBackColor = true;
            this.chkPeakCan6.CheckedChanged += new System.EventHandler(this.PhidgetPeakCan_CheckedChanged);
            // 
            // chkPeakCanDisplay7
            // 
            this.chkPeakCanDisplay7.AutoCheck = false;
            this.chkPeakCanDisplay7.Location = new System.Drawing.Point(1025, 22);
            this.chkPeakCanDisplay7.Name = "chkPeakCanDisplay7";
            this.chkPeakCanDisplay7.Size = new System.Drawing.Size(15, 14);
            this.chkPeakCanDisplay7.TabIndex = 76;
            this.chkPeakCanDisplay7.TabStop = false;
            this.chkPeakCanDisplay7.UseVisualStyleBackColor = true;
            // 
            // chkPeakCan7
            // 
            this.chkPeakCan7.Enabled = false;
            this.chkPeakCan7.Location = new System.Drawing.Point(1043, 20);
            this.chkPeakCan7.Name = "chkPeakCan7";
            this.chkPeakCan7.Size = new System.Drawing.Size(120, 17);
            this.chkPeakCan7.TabIndex = 77;
            this.chkPeakCan7.Tag = "7";
            this.chkPeakCan7.Text = "CAN Channel 8";
            this.chkPeakCan7.UseVisualStyleBackColor = true;
            this.chkPeakCan7.CheckedChanged += new System.EventHandler(this.PhidgetPeakCan_CheckedChanged);
            // 
            // SequencerUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnStartPhidgets);
            this.Controls.Add(this.btnRegisterPacks);
            this.Controls.Add(this.btnStartCycler);
            this.Controls.Add(this.btnStopCycler);
            this.Controls.Add(this.chbEwsEnable);
            this.Controls.Add(this.chbNoInternal);
            this.Controls.Add(this.lblCyclesCount);
            this.Controls.Add(this.nudCyclesCount);
            this.Controls.Add(this.lblChargeSoc);
            this.Controls.Add(this.nudChargeSoc);
            this.Controls.Add(this.lblImpedance1Soc);
            this.Controls.Add(this.nudImpedance1Soc);
            this.Controls.Add(this.lblImpedance2Soc);
            this.Controls.Add(this.nudImpedance2Soc);
            this.Controls.Add(this.lblImpedance3Soc);
            this.Controls.Add(this.nudImpedance3Soc);
            this.Controls.Add(this.lblDischargeSoc);
            this.Controls.Add(this.nudDischargeSoc);
            this.Controls.Add(this.lblImpedancePause);
            this.Controls.Add(this.nudImpedancePause);
            this.Controls.Add(this.lblDischargePause);
            this.Controls.Add(this.nudDischargePause);
            this.Controls.Add(this.lblBalancePause);
            this.Controls.Add(this.nudBalancePause);
            this.Controls.Add(this.lblTopOffPause);
            this.Controls.Add(this.nudTopOffPause);
            this.Controls.Add(this.dgvPhidgets);
            this.Controls.Add(this.dgvPacks);
            this.Controls.Add(this.lblContactors);
            this.Controls.Add(this.chkContactorDisplay0);
            this.Controls.Add(this.chkContactor0);
            this.Controls.Add(this.chkContactorDisplay1);
            this.Controls.Add(this.chkContactor1);
            this.Controls.Add(this.chkContactorDisplay2);
            this.Controls.Add(this.chkContactor2);
            this.Controls.Add(this.chkContactorDisplay3);
            this.Controls.Add(this.chkContactor3);
            this.Controls.Add(this.chkContactorDisplay4);
            this.Controls.Add(this.chkContactor4);
            this.Controls.Add(this.chkContactorDisplay5);
            this.Controls.Add(this.chkContactor5);
            this.Controls.Add(this.chkContactorDisplay6);
            this.Controls.Add(this.chkContactor6);
            this.Controls.Add(this.chkContactorDisplay7);
            this.Controls.Add(this.chkContactor7);
            this.Controls.Add(this.chkContactorDisplay8);
            this.Controls.Add(this.chkContactor8);
            this.Controls.Add(this.chkContactorDisplay9);
            this.Controls.Add(this.chkContactor9);
            this.Controls.Add(this.chkContactorDisplay10);
            this.Controls.Add(this.chkContactor10);
            this.Controls.Add(this.chkContactorDisplay11);
            this.Controls.Add(this.chkContactor11);
            this.Controls.Add(this.chkContactorDisplay12);
            this.Controls.Add(this.chkContactor12);
            this.Controls.Add(this.chkContactorDisplay13);
            this.Controls.Add(this.chkContactor13);
            this.Controls.Add(this.chkContactorDisplay14);
            this.Controls.Add(this.chkContactor14);
            this.Controls.Add(this.chkContactorDisplay15);
            this.Controls.Add(this.chkContactor15);
            this.Controls.Add(this.gbPeakCanMessage);
            this.Name = "SequencerUserControl";
            this.Size = new System.Drawing.Size(1200, 545);
            this.gbPeakCanMessage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudCyclesCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChargeSoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudImpedance1Soc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudImpedance2Soc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudImpedance3Soc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDischargeSoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudImpedancePause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDischargePause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBalancePause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTopOffPause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPhidgets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPacks)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Timer SequencerTimer;
        private System.Windows.Forms.Timer CyclerTimer;
        private System.Windows.Forms.Timer LoggerTimer;
        private System.Windows.Forms.Timer ScreenTimer;
        private System.Windows.Forms.Button btnStartPhidgets;
        private System.Windows.Forms.Button btnRegisterPacks;
        private System.Windows.Forms.Button btnStartCycler;
        private System.Windows.Forms.Button btnStopCycler;
        private System.Windows.Forms.CheckBox chbEwsEnable;
        private System.Windows.Forms.CheckBox chbNoInternal;
        private System.Windows.Forms.Label lblCyclesCount;
        private System.Windows.Forms.NumericUpDown nudCyclesCount;
        private System.Windows.Forms.Label lblChargeSoc;
        private System.Windows.Forms.NumericUpDown nudChargeSoc;
        private System.Windows.Forms.Label lblImpedance1Soc;
        private System.Windows.Forms.NumericUpDown nudImpedance1Soc;
        private System.Windows.Forms.Label lblImpedance2Soc;
        private System.Windows.Forms.NumericUpDown nudImpedance2Soc;
        private System.Windows.Forms.Label lblImpedance3Soc;
        private System.Windows.Forms.NumericUpDown nudImpedance3Soc;
        private System.Windows.Forms.Label lblDischargeSoc;
        private System.Windows.Forms.NumericUpDown nudDischargeSoc;
        private System.Windows.Forms.Label lblImpedancePause;
        private System.Windows.Forms.NumericUpDown nudImpedancePause;
        private System.Windows.Forms.Label lblDischargePause;
        private System.Windows.Forms.NumericUpDown nudDischargePause;
        private System.Windows.Forms.Label lblBalancePause;
        private System.Windows.Forms.NumericUpDown nudBalancePause;
        private System.Windows.Forms.Label lblTopOffPause;
        private System.Windows.Forms.NumericUpDown nudTopOffPause;
        private System.Windows.Forms.DataGridView dgvPhidgets;
        private System.Windows.Forms.DataGridViewTextBoxColumn PhidgetName;
        private System.Windows.Forms.DataGridViewTextBoxColumn PhidgetSerialNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn PhidgetVersion;
        private System.Windows.Forms.DataGridViewTextBoxColumn PhidgetAttached;
        private System.Windows.Forms.DataGridView dgvPacks;
        private System.Windows.Forms.DataGridViewTextBoxColumn PackNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn PackSerialNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn PackModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn PackCapacity;
        private System.Windows.Forms.DataGridViewTextBoxColumn PackSensorPolarity;
        private System.Windows.Forms.DataGridViewTextBoxColumn PackTransducerValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn PackMainContactor;
        private System.Windows.Forms.DataGridViewTextBoxColumn PackCurrent;
        private System.Windows.Forms.DataGridViewTextBoxColumn PackSoc;
        private System.Windows.Forms.DataGridViewTextBoxColumn PackCycleNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn PackStatus;
        private SystemMonitor.DataGridViewProgressColumn PackProgress;
        private System.Windows.Forms.DataGridViewCheckBoxColumn PackIncluded;
        private System.Windows.Forms.Label lblContactors;
        private System.Windows.Forms.CheckBox chkContactorDisplay0;
        private System.Windows.Forms.CheckBox chkContactor0;
        private System.Windows.Forms.CheckBox chkContactorDisplay1;
        private System.Windows.Forms.CheckBox chkContactor1;
        private System.Windows.Forms.CheckBox chkContactorDisplay2;
        private System.Windows.Forms.CheckBox chkContactor2;
        private System.Windows.Forms.CheckBox chkContactorDisplay3;
        private System.Windows.Forms.CheckBox chkContactor3;
        private System.Windows.Forms.CheckBox chkContactorDisplay4;
        private System.Windows.Forms.CheckBox chkContactor4;
        private System.Windows.Forms.CheckBox chkContactorDisplay5;
        private System.Windows.Forms.CheckBox chkContactor5;
        private System.Windows.Forms.CheckBox chkContactorDisplay6;
        private System.Windows.Forms.CheckBox chkContactor6;
        private System.Windows.Forms.CheckBox chkContactorDisplay7;
        private System.Windows.Forms.CheckBox chkContactor7;
        private System.Windows.Forms.CheckBox chkContactorDisplay8;
        private System.Windows.Forms.CheckBox chkContactor8;
        private System.Windows.Forms.CheckBox chkContactorDisplay9;
        private System.Windows.Forms.CheckBox chkContactor9;
        private System.Windows.Forms.CheckBox chkContactorDisplay10;
        private System.Windows.Forms.CheckBox chkContactor10;
        private System.Windows.Forms.CheckBox chkContactorDisplay11;
        private System.Windows.Forms.CheckBox chkContactor11;
        private System.Windows.Forms.CheckBox chkContactorDisplay12;
        private System.Windows.Forms.CheckBox chkContactor12;
        private System.Windows.Forms.CheckBox chkContactorDisplay13;
        private System.Windows.Forms.CheckBox chkContactor13;
        private System.Windows.Forms.CheckBox chkContactorDisplay14;
        private System.Windows.Forms.CheckBox chkContactor14;
        private System.Windows.Forms.CheckBox chkContactorDisplay15;
        private System.Windows.Forms.CheckBox chkContactor15;
        private System.Windows.Forms.GroupBox gbPeakCanMessage;
        private System.Windows.Forms.CheckBox chkPeakCanDisplay0;
        private System.Windows.Forms.CheckBox chkPeakCan0;
        private System.Windows.Forms.CheckBox chkPeakCanDisplay1;
        private System.Windows.Forms.CheckBox chkPeakCan1;
        private System.Windows.Forms.CheckBox chkPeakCanDisplay2;
        private System.Windows.Forms.CheckBox chkPeakCan2;
        private System.Windows.Forms.CheckBox chkPeakCanDisplay3;
        private System.Windows.Forms.CheckBox chkPeakCan3;
        private System.Windows.Forms.CheckBox chkPeakCanDisplay4;
        private System.Windows.Forms.CheckBox chkPeakCan4;
        private System.Windows.Forms.CheckBox chkPeakCanDisplay5;
        private System.Windows.Forms.CheckBox chkPeakCan5;
        private System.Windows.Forms.CheckBox chkPeakCanDisplay6;
        private System.Windows.Forms.CheckBox chkPeakCan6;
        private System.Windows.Forms.CheckBox chkPeakCanDisplay7;
        private System.Windows.Forms.CheckBox chkPeakCan7;
    }
}
