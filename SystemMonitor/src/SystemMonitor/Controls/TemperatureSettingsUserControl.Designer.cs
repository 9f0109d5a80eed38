namespace SystemMonitor.Controls
{
    partial class TemperatureSettingsUserControl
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbThermistorAssignments = new GroupBoxControlEx();
            this.lblBms3Slot4 = new System.Windows.Forms.Label();
            this.lblBms3Slot3 = new System.Windows.Forms.Label();
            this.lblBms3Slot2 = new System.Windows.Forms.Label();
            this.lblBms3Slot1 = new System.Windows.Forms.Label();
            this.lblBms2Slot4 = new System.Windows.Forms.Label();
            this.lblBms2Slot3 = new System.Windows.Forms.Label();
            this.lblBms2Slot2 = new System.Windows.Forms.Label();
            this.lblBms2Slot1 = new System.Windows.Forms.Label();
            this.lblBms1Slot4 = new System.Windows.Forms.Label();
            this.lblBms1Slot3 = new System.Windows.Forms.Label();
            this.lblBms1Slot2 = new System.Windows.Forms.Label();
            this.lblBms1Slot1 = new System.Windows.Forms.Label();
            this.btnSetThermistors = new System.Windows.Forms.Button();
            this.nudBms3Slot4 = new System.Windows.Forms.NumericUpDown();
            this.nudBms3Slot3 = new System.Windows.Forms.NumericUpDown();
            this.nudBms3Slot2 = new System.Windows.Forms.NumericUpDown();
            this.nudBms3Slot1 = new System.Windows.Forms.NumericUpDown();
            this.lblBmsId3 = new System.Windows.Forms.Label();
            this.nudBms2Slot4 = new System.Windows.Forms.NumericUpDown();
            this.nudBms2Slot3 = new System.Windows.Forms.NumericUpDown();
            this.nudBms2Slot2 = new System.Windows.Forms.NumericUpDown();
            this.nudBms2Slot1 = new System.Windows.Forms.NumericUpDown();
            this.lblBmsId2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.nudBms1Slot4 = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.nudBms1Slot3 = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.nudBms1Slot2 = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.nudBms1Slot1 = new System.Windows.Forms.NumericUpDown();
            this.lblBmsId1 = new System.Windows.Forms.Label();
            this.gbThermistorState = new GroupBoxControlEx();
            this.chbThermistor16 = new System.Windows.Forms.CheckBox();
            this.chbThermistor15 = new System.Windows.Forms.CheckBox();
            this.chbThermistor14 = new System.Windows.Forms.CheckBox();
            this.chbThermistor13 = new System.Windows.Forms.CheckBox();
            this.chbThermistor12 = new System.Windows.Forms.CheckBox();
            this.chbThermistor11 = new System.Windows.Forms.CheckBox();
            this.chbThermistor10 = new System.Windows.Forms.CheckBox();
            this.chbThermistor9 = new System.Windows.Forms.CheckBox();
            this.chbThermistor8 = new System.Windows.Forms.CheckBox();
            this.chbThermistor7 = new System.Windows.Forms.CheckBox();
            this.chbThermistor6 = new System.Windows.Forms.CheckBox();
            this.chbThermistor5 = new System.Windows.Forms.CheckBox();
            this.chbThermistor4 = new System.Windows.Forms.CheckBox();
            this.chbThermistor3 = new System.Windows.Forms.CheckBox();
            this.chbThermistor2 = new System.Windows.Forms.CheckBox();
            this.chbThermistor1 = new System.Windows.Forms.CheckBox();
            this.gbTemperatureControlSettings = new GroupBoxControlEx();
            this.label10 = new System.Windows.Forms.Label();
            this.lblTempControlOffSoc = new System.Windows.Forms.Label();
            this.lblChargerOnTurnOffTempC = new System.Windows.Forms.Label();
            this.lblChargerOnTurnOffTempF = new System.Windows.Forms.Label();
            this.lblChargerOnTurnOnTempC = new System.Windows.Forms.Label();
            this.lblChargerOnTurnOnTempF = new System.Windows.Forms.Label();
            this.cbxTempControlSetting = new System.Windows.Forms.ComboBox();
            this.lblTempControlSetting = new System.Windows.Forms.Label();
            this.nudTempControlTurnOffSoc = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.nudChargerOnTurnOffTemp = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.nudChargerOnTurnOnTemp = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTemperatureControlState = new System.Windows.Forms.Label();
            this.lblTurnOffTempC = new System.Windows.Forms.Label();
            this.lblTurnOnTempC = new System.Windows.Forms.Label();
            this.lblTurnOffTempF = new System.Windows.Forms.Label();
            this.lblTurnOnTempF = new System.Windows.Forms.Label();
            this.lblTempControlMode = new System.Windows.Forms.Label();
            this.btnSendTempControlSettingsSettings = new System.Windows.Forms.Button();
            this.lblCbxHeaterMode = new System.Windows.Forms.Label();
            this.cbxTempControlMode = new System.Windows.Forms.ComboBox();
            this.lblHeaterTurnOffTemp = new System.Windows.Forms.Label();
            this.lblHeaterTurnOnTemp = new System.Windows.Forms.Label();
            this.nudHeaterTurnOffTemp = new System.Windows.Forms.NumericUpDown();
            this.nudHeaterTurnOnTemp = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.nudCoolerOnTemp = new System.Windows.Forms.NumericUpDown();
            this.nudCoolerOffTemp = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.lblCoolerOnTempF = new System.Windows.Forms.Label();
            this.lblCoolerOffTempF = new System.Windows.Forms.Label();
            this.lblCoolerOffTempC = new System.Windows.Forms.Label();
            this.lblCoolerOnTempC = new System.Windows.Forms.Label();
            this.gbTempControlState = new GroupBoxControlEx();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.chbTempControlStateChargeLow = new System.Windows.Forms.CheckBox();
            this.chbTempControlStateChargeHigh = new System.Windows.Forms.CheckBox();
            this.chbTempControlStateCharge = new System.Windows.Forms.CheckBox();
            this.chbTempControlStateDischarge = new System.Windows.Forms.CheckBox();
            this.chbTempControlState = new System.Windows.Forms.CheckBox();
            this.lblTempControlStateCharge = new System.Windows.Forms.Label();
            this.lblTempControlStateDischarge = new System.Windows.Forms.Label();
            this.lblTempControlState = new System.Windows.Forms.Label();
            this.gbTempComp = new GroupBoxControlEx();
            this.btnCalibrateTempCompTable = new System.Windows.Forms.Button();
            this.pbFillTable = new System.Windows.Forms.ProgressBar();
            this.btnFillTempCompTable = new System.Windows.Forms.Button();
            this.rtbTempComps = new System.Windows.Forms.RichTextBox();
            this.btnReadTempComp = new System.Windows.Forms.Button();
            this.btnSetTempComp = new System.Windows.Forms.Button();
            this.nudTempCompIndex = new System.Windows.Forms.NumericUpDown();
            this.label195 = new System.Windows.Forms.Label();
            this.nudTempCompValue = new System.Windows.Forms.NumericUpDown();
            this.label123 = new System.Windows.Forms.Label();
            this.gbChargeTemp = new GroupBoxControlEx();
            this.nudLowestChargeTempWarning = new System.Windows.Forms.NumericUpDown();
            this.nudLowestChargeTempChug = new System.Windows.Forms.NumericUpDown();
            this.nudLowestChargeTempCutoff = new System.Windows.Forms.NumericUpDown();
            this.nudHighestChargeTempWarning = new System.Windows.Forms.NumericUpDown();
            this.nudHighestChargeTempChug = new System.Windows.Forms.NumericUpDown();
            this.nudHighestChargeTempCutoff = new System.Windows.Forms.NumericUpDown();
            this.btnSetChargeTemp = new System.Windows.Forms.Button();
            this.lblLowestChargeTempWarning = new System.Windows.Forms.Label();
            this.lblLowestChargeTempChug = new System.Windows.Forms.Label();
            this.lblLowestChargeTempCutoff = new System.Windows.Forms.Label();
            this.lblHighestChargeTempWarning = new System.Windows.Forms.Label();
            this.lblHighestChargeTempChug = new System.Windows.Forms.Label();
            this.lblHighestChargeTempCutoff = new System.Windows.Forms.Label();
            this.gbDischargeTemp = new GroupBoxControlEx();
            this.nudLowestDischargeTempWarning = new System.Windows.Forms.NumericUpDown();
            this.nudLowestDischargeTempChug = new System.Windows.Forms.NumericUpDown();
            this.nudLowestDischargeTempCutoff = new System.Windows.Forms.NumericUpDown();
            this.nudHighestDischargeTempWarning = new System.Windows.Forms.NumericUpDown();
            this.nudHighestDischargeTempChug = new System.Windows.Forms.NumericUpDown();
            this.nudHighestDischargeTempCutoff = new System.Windows.Forms.NumericUpDown();
            this.btnSetDischargeTemp = new System.Windows.Forms.Button();
            this.lblLowestDischargeTempWarning = new System.Windows.Forms.Label();
            this.lblLowestDischargeTempChug = new System.Windows.Forms.Label();
            this.lblLowestDischargeTempCutoff = new System.Windows.Forms.Label();
            this.lblHighestDischargeTempWarning = new System.Windows.Forms.Label();
            this.lblHighestDischargeTempChug = new System.Windows.Forms.Label();
            this.lblHighestDischargeTempCutoff = new System.Windows.Forms.Label();
            this.tempCalTimer = new System.Windows.Forms.Timer(this.components);
            this.gbThermistorAssignments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudBms3Slot4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBms3Slot3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBms3Slot2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBms3Slot1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBms2Slot4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBms2Slot3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBms2Slot2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBms2Slot1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBms1Slot4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBms1Slot3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBms1Slot2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBms1Slot1)).BeginInit();
            this.gbThermistorState.SuspendLayout();
            this.gbTemperatureControlSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempControlTurnOffSoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChargerOnTurnOffTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChargerOnTurnOnTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeaterTurnOffTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeaterTurnOnTemp)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCoolerOnTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCoolerOffTemp)).BeginInit();
            this.gbTempControlState.SuspendLayout();
            this.gbTempComp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempCompIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempCompValue)).BeginInit();
            this.gbChargeTemp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowestChargeTempWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowestChargeTempChug)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowestChargeTempCutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighestChargeTempWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighestChargeTempChug)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighestChargeTempCutoff)).BeginInit();
            this.gbDischargeTemp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowestDischargeTempWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowestDischargeTempChug)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowestDischargeTempCutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighestDischargeTempWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighestDischargeTempChug)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighestDischargeTempCutoff)).BeginInit();
            this.SuspendLayout();
            // 
            // gbThermistorAssignments
            // 
            this.gbThermistorAssignments.BackColor = System.Drawing.Color.Gainsboro;
            this.gbThermistorAssignments.Controls.Add(this.lblBms3Slot4);
            this.gbThermistorAssignments.Controls.Add(this.lblBms3Slot3);
            this.gbThermistorAssignments.Controls.Add(this.lblBms3Slot2);
            this.gbThermistorAssignments.Controls.Add(this.lblBms3Slot1);
            this.gbThermistorAssignments.Controls.Add(this.lblBms2Slot4);
            this.gbThermistorAssignments.Controls.Add(this.lblBms2Slot3);
            this.gbThermistorAssignments.Controls.Add(this.lblBms2Slot2);
            this.gbThermistorAssignments.Controls.Add(this.lblBms2Slot1);
            this.gbThermistorAssignments.Controls.Add(this.lblBms1Slot4);
            this.gbThermistorAssignments.Controls.Add(this.lblBms1Slot3);
            this.gbThermistorAssignments.Controls.Add(this.lblBms1Slot2);
            this.gbThermistorAssignments.Controls.Add(this.lblBms1Slot1);
            this.gbThermistorAssignments.Controls.Add(this.btnSetThermistors);
            this.gbThermistorAssignments.Controls.Add(this.nudBms3Slot4);
            this.gbThermistorAssignments.Controls.Add(this.nudBms3Slot3);
            this.gbThermistorAssignments.Controls.Add(this.nudBms3Slot2);
            this.gbThermistorAssignments.Controls.Add(this.nudBms3Slot1);
            this.gbThermistorAssignments.Controls.Add(this.lblBmsId3);
            this.gbThermistorAssignments.Controls.Add(this.nudBms2Slot4);
            this.gbThermistorAssignments.Controls.Add(this.nudBms2Slot3);
            this.gbThermistorAssignments.Controls.Add(this.nudBms2Slot2);
            this.gbThermistorAssignments.Controls.Add(this.nudBms2Slot1);
            this.gbThermistorAssignments.Controls.Add(this.lblBmsId2);
            this.gbThermistorAssignments.Controls.Add(this.label9);
            this.gbThermistorAssignments.Controls.Add(this.nudBms1Slot4);
            this.gbThermistorAssignments.Controls.Add(this.label8);
            this.gbThermistorAssignments.Controls.Add(this.nudBms1Slot3);
            this.gbThermistorAssignments.Controls.Add(this.label7);
            this.gbThermistorAssignments.Controls.Add(this.nudBms1Slot2);
            this.gbThermistorAssignments.Controls.Add(this.label6);
            this.gbThermistorAssignments.Controls.Add(this.nudBms1Slot1);
            this.gbThermistorAssignments.Controls.Add(this.lblBmsId1);
            this.gbThermistorAssignments.Location = new System.Drawing.Point(221, 433);
            this.gbThermistorAssignments.Name = "gbThermistorAssignments";
            this.gbThermistorAssignments.Size = new System.Drawing.Size(282, 198);
            this.gbThermistorAssignments.TabIndex = 244;
            this.gbThermistorAssignments.TabStop = false;
            this.gbThermistorAssignments.Text = "Thermistor Assignments";
            // 
            // lblBms3Slot4
            // 
            this.lblBms3Slot4.AutoSize = true;
            this.lblBms3Slot4.Location = new System.Drawing.Point(252, 145);
            this.lblBms3Slot4.Name = "lblBms3Slot4";
            this.lblBms3Slot4.Size = new System.Drawing.Size(27, 13);
            this.lblBms3Slot4.TabIndex = 106;
            this.lblBms3Slot4.Text = "N/A";
            // 
            // lblBms3Slot3
            // 
            this.lblBms3Slot3.AutoSize = true;
            this.lblBms3Slot3.Location = new System.Drawing.Point(252, 113);
            this.lblBms3Slot3.Name = "lblBms3Slot3";
            this.lblBms3Slot3.Size = new System.Drawing.Size(27, 13);
            this.lblBms3Slot3.TabIndex = 105;
            this.lblBms3Slot3.Text = "N/A";
            // 
            // lblBms3Slot2
            // 
            this.lblBms3Slot2.AutoSize = true;
            this.lblBms3Slot2.Location = new System.Drawing.Point(252, 81);
            this.lblBms3Slot2.Name = "lblBms3Slot2";
            this.lblBms3Slot2.Size = new System.Drawing.Size(27, 13);
            this.lblBms3Slot2.TabIndex = 104;
            this.lblBms3Slot2.Tag = "";
            this.lblBms3Slot2.Text = "N/A";
            // 
            // lblBms3Slot1
            // 
            this.lblBms3Slot1.AutoSize = true;
            this.lblBms3Slot1.Location = new System.Drawing.Point(252, 49);
            this.lblBms3Slot1.Name = "lblBms3Slot1";
            this.lblBms3Slot1.Size = new System.Drawing.Size(27, 13);
            this.lblBms3Slot1.TabIndex = 103;
            this.lblBms3Slot1.Tag = "";
            this.lblBms3Slot1.Text = "N/A";
            // 
            // lblBms2Slot4
            // 
            this.lblBms2Slot4.AutoSize = true;
            this.lblBms2Slot4.Location = new System.Drawing.Point(176, 145);
            this.lblBms2Slot4.Name = "lblBms2Slot4";
            this.lblBms2Slot4.Size = new System.Drawing.Size(27, 13);
            this.lblBms2Slot4.TabIndex = 102;
            this.lblBms2Slot4.Tag = "";
            this.lblBms2Slot4.Text = "N/A";
            // 
            // lblBms2Slot3
            // 
            this.lblBms2Slot3.AutoSize = true;
            this.lblBms2Slot3.Location = new System.Drawing.Point(176, 113);
            this.lblBms2Slot3.Name = "lblBms2Slot3";
            this.lblBms2Slot3.Size = new System.Drawing.Size(27, 13);
            this.lblBms2Slot3.TabIndex = 101;
            this.lblBms2Slot3.Tag = "";
            this.lblBms2Slot3.Text = "N/A";
            // 
            // lblBms2Slot2
            // 
            this.lblBms2Slot2.AutoSize = true;
            this.lblBms2Slot2.Location = new System.Drawing.Point(176, 81);
            this.lblBms2Slot2.Name = "lblBms2Slot2";
            this.lblBms2Slot2.Size = new System.Drawing.Size(27, 13);
            this.lblBms2Slot2.TabIndex = 100;
            this.lblBms2Slot2.Tag = "";
            this.lblBms2Slot2.Text = "N/A";
            // 
            // lblBms2Slot1
            // 
            this.lblBms2Slot1.AutoSize = true;
            this.lblBms2Slot1.Location = new System.Drawing.Point(176, 49);
            this.lblBms2Slot1.Name = "lblBms2Slot1";
            this.lblBms2Slot1.Size = new System.Drawing.Size(27, 13);
            this.lblBms2Slot1.TabIndex = 99;
            this.lblBms2Slot1.Tag = "";
            this.lblBms2Slot1.Text = "N/A";
            // 
            // lblBms1Slot4
            // 
            this.lblBms1Slot4.AutoSize = true;
            this.lblBms1Slot4.Location = new System.Drawing.Point(100, 145);
            this.lblBms1Slot4.Name = "lblBms1Slot4";
            this.lblBms1Slot4.Size = new System.Drawing.Size(27, 13);
            this.lblBms1Slot4.TabIndex = 98;
            this.lblBms1Slot4.Tag = "";
            this.lblBms1Slot4.Text = "N/A";
            // 
            // lblBms1Slot3
            // 
            this.lblBms1Slot3.AutoSize = true;
            this.lblBms1Slot3.Location = new System.Drawing.Point(100, 113);
            this.lblBms1Slot3.Name = "lblBms1Slot3";
            this.lblBms1Slot3.Size = new System.Drawing.Size(27, 13);
            this.lblBms1Slot3.TabIndex = 97;
            this.lblBms1Slot3.Tag = "";
            this.lblBms1Slot3.Text = "N/A";
            // 
            // lblBms1Slot2
            // 
            this.lblBms1Slot2.AutoSize = true;
            this.lblBms1Slot2.Location = new System.Drawing.Point(100, 81);
            this.lblBms1Slot2.Name = "lblBms1Slot2";
            this.lblBms1Slot2.Size = new System.Drawing.Size(27, 13);
            this.lblBms1Slot2.TabIndex = 96;
            this.lblBms1Slot2.Tag = "";
            this.lblBms1Slot2.Text = "N/A";
            // 
            // lblBms1Slot1
            // 
            this.lblBms1Slot1.AutoSize = true;
            this.lblBms1Slot1.Location = new System.Drawing.Point(100, 49);
            this.lblBms1Slot1.Name = "lblBms1Slot1";
            this.lblBms1Slot1.Size = new System.Drawing.Size(27, 13);
            this.lblBms1Slot1.TabIndex = 95;
            this.lblBms1Slot1.Tag = "";
            this.lblBms1Slot1.Text = "N/A";
            // 
            // btnSetThermistors
            // 
            this.btnSetThermistors.Location = new System.Drawing.Point(106, 169);
            this.btnSetThermistors.Name = "btnSetThermistors";
            this.btnSetThermistors.Size = new System.Drawing.Size(75, 23);
            this.btnSetThermistors.TabIndex = 94;
            this.btnSetThermistors.Text = "Set";
            this.btnSetThermistors.UseVisualStyleBackColor = true;
            this.btnSetThermistors.Click += new System.EventHandler(this.btnSetThermistors_Click);
            // 
            // nudBms3Slot4
            // 
            this.nudBms3Slot4.Location = new System.Drawing.Point(207, 141);
            this.nudBms3Slot4.Maximum = new decimal(new int[] { 16, 0, 0, 0 });
            this.nudBms3Slot4.Name = "nudBms3Slot4";
            this.nudBms3Slot4.Size = new System.Drawing.Size(42, 20);
            this.nudBms3Slot4.TabIndex = 18;
            this.nudBms3Slot4.Value = new decimal(new int[] { 12, 0, 0, 0 });
            // 
            // nudBms3Slot3
            // 
            this.nudBms3Slot3.Location = new System.Drawing.Point(207, 109);
            this.nudBms3Slot3.Maximum = new decimal(new int[] { 16, 0, 0, 0 });
            this.nudBms3Slot3.Name = "nudBms3Slot3";
            this.nudBms3Slot3.Size = new System.Drawing.Size(42, 20);
            this.nudBms3Slot3.TabIndex = 17;
            this.nudBms3Slot3.Value = new decimal(new int[] { 11, 0, 0, 0 });
            // 
            // nudBms3Slot2
            // 
            this.nudBms3Slot2.Location = new System.Drawing.Point(207, 77);
            this.nudBms3Slot2.Maximum = new decimal(new int[] { 16, 0, 0, 0 });
            this.nudBms3Slot2.Name = "nudBms3Slot2";
            this.nudBms3Slot2.Size = new System.Drawing.Size(42, 20);
            this.nudBms3Slot2.TabIndex = 16;
            this.nudBms3Slot2.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // nudBms3Slot1
            // 
            this.nudBms3Slot1.Location = new System.Drawing.Point(207, 45);
            this.nudBms3Slot1.Maximum = new decimal(new int[] { 16, 0, 0, 0 });
            this.nudBms3Slot1.Name = "nudBms3Slot1";
            this.nudBms3Slot1.Size = new System.Drawing.Size(42, 20);
            this.nudBms3Slot1.TabIndex = 15;
            this.nudBms3Slot1.Value = new decimal(new int[] { 9, 0, 0, 0 });
            // 
            // lblBmsId3
            // 
            this.lblBmsId3.AutoSize = true;
            this.lblBmsId3.Location = new System.Drawing.Point(213, 21);
            this.lblBmsId3.Name = "lblBmsId3";
            this.lblBmsId3.Size = new System.Drawing.Size(36, 13);
            this.lblBmsId3.TabIndex = 14;
            this.lblBmsId3.Text = "0x402";
            // 
            // nudBms2Slot4
            // 
            this.nudBms2Slot4.Location = new System.Drawing.Point(130, 141);
            this.nudBms2Slot4.Maximum = new decimal(new int[] { 16, 0, 0, 0 });
            this.nudBms2Slot4.Name = "nudBms2Slot4";
            this.nudBms2Slot4.Size = new System.Drawing.Size(42, 20);
            this.nudBms2Slot4.TabIndex = 13;
            this.nudBms2Slot4.Value = new decimal(new int[] { 8, 0, 0, 0 });
            // 
            // nudBms2Slot3
            // 
            this.nudBms2Slot3.Location = new System.Drawing.Point(130, 109);
            this.nudBms2Slot3.Maximum = new decimal(new int[] { 16, 0, 0, 0 });
            this.nudBms2Slot3.Name = "nudBms2Slot3";
            this.nudBms2Slot3.Size = new System.Drawing.Size(42, 20);
            this.nudBms2Slot3.TabIndex = 12;
            this.nudBms2Slot3.Value = new decimal(new int[] { 7, 0, 0, 0 });
            // 
            // nudBms2Slot2
            // 
            this.nudBms2Slot2.Location = new System.Drawing.Point(130, 77);
            this.nudBms2Slot2.Maximum = new decimal(new int[] { 16, 0, 0, 0 });
            this.nudBms2Slot2.Name = "nudBms2Slot2";
            this.nudBms2Slot2.Size = new System.Drawing.Size(42, 20);
            this.nudBms2Slot2.TabIndex = 11;
            this.nudBms2Slot2.Value = new decimal(new int[] { 6, 0, 0, 0 });
            // 
            // nudBms2Slot1
            // 
            this.nudBms2Slot1.Location = new System.Drawing.Point(130, 45);
            this.nudBms2Slot1.Maximum = new decimal(new int[] { 16, 0, 0, 0 });
            this.nudBms2Slot1.Name = "nudBms2Slot1";
            this.nudBms2Slot1.Size = new System.Drawing.Size(42, 20);
            this.nudBms2Slot1.TabIndex = 10;
            this.nudBms2Slot1.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // lblBmsId2
            // 
            this.lblBmsId2.AutoSize = true;
            this.lblBmsId2.Location = new System.Drawing.Point(136, 21);
            this.lblBmsId2.Name = "lblBmsId2";
            this.lblBmsId2.Size = new System.Drawing.Size(36, 13);
            this.lblBmsId2.TabIndex = 9;
            this.lblBmsId2.Text = "0x401";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 145);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 13);
            this.label9.TabIndex = 8;
            this.label9.Text = "Slot 4:";
            // 
            // nudBms1Slot4
            // 
            this.nudBms1Slot4.Location = new System.Drawing.Point(54, 141);
            this.nudBms1Slot4.Maximum = new decimal(new int[] { 16, 0, 0, 0 });
            this.nudBms1Slot4.Name = "nudBms1Slot4";
            this.nudBms1Slot4.Size = new System.Drawing.Size(42, 20);
            this.nudBms1Slot4.TabIndex = 7;
            this.nudBms1Slot4.Value = new decimal(new int[] { 4, 0, 0, 0 });
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 113);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 13);
            this.label8.TabIndex = 6;
            this.label8.Text = "Slot 3:";
            // 
            // nudBms1Slot3
            // 
            this.nudBms1Slot3.Location = new System.Drawing.Point(54, 109);
            this.nudBms1Slot3.Maximum = new decimal(new int[] { 16, 0, 0, 0 });
            this.nudBms1Slot3.Name = "nudBms1Slot3";
            this.nudBms1Slot3.Size = new System.Drawing.Size(42, 20);
            this.nudBms1Slot3.TabIndex = 5;
            this.nudBms1Slot3.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 81);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "Slot 2:";
            // 
            // nudBms1Slot2
            // 
            this.nudBms1Slot2.Location = new System.Drawing.Point(54, 77);
            this.nudBms1Slot2.Maximum = new decimal(new int[] { 16, 0, 0, 0 });
            this.nudBms1Slot2.Name = "nudBms1Slot2";
            this.nudBms1Slot2.Size = new System.Drawing.Size(42, 20);
            this.nudBms1Slot2.TabIndex = 3;
            this.nudBms1Slot2.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 49);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Slot 1:";
            // 
            // nudBms1Slot1
            // 
            this.nudBms1Slot1.Location = new System.Drawing.Point(54, 45);
            this.nudBms1Slot1.Maximum = new decimal(new int[] { 16, 0, 0, 0 });
            this.nudBms1Slot1.Name = "nudBms1Slot1";
            this.nudBms1Slot1.Size = new System.Drawing.Size(42, 20);
            this.nudBms1Slot1.TabIndex = 1;
            this.nudBms1Slot1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblBmsId1
            // 
            this.lblBmsId1.AutoSize = true;
            this.lblBmsId1.Location = new System.Drawing.Point(60, 21);
            this.lblBmsId1.Name = "lblBmsId1";
            this.lblBmsId1.Size = new System.Drawing.Size(36, 13);
            this.lblBmsId1.TabIndex = 0;
            this.lblBmsId1.Text = "0x400";
            // 
            // gbThermistorState
            // 
            this.gbThermistorState.BackColor = System.Drawing.Color.Gainsboro;
            this.gbThermistorState.Controls.Add(this.chbThermistor16);
            this.gbThermistorState.Controls.Add(this.chbThermistor15);
            this.gbThermistorState.Controls.Add(this.chbThermistor14);
            this.gbThermistorState.Controls.Add(this.chbThermistor13);
            this.gbThermistorState.Controls.Add(this.chbThermistor12);
            this.gbThermistorState.Controls.Add(this.chbThermistor11);
            this.gbThermistorState.Controls.Add(this.chbThermistor10);
            this.gbThermistorState.Controls.Add(this.chbThermistor9);
            this.gbThermistorState.Controls.Add(this.chbThermistor8);
            this.gbThermistorState.Controls.Add(this.chbThermistor7);
            this.gbThermistorState.Controls.Add(this.chbThermistor6);
            this.gbThermistorState.Controls.Add(this.chbThermistor5);
            this.gbThermistorState.Controls.Add(this.chbThermistor4);
            this.gbThermistorState.Controls.Add(this.chbThermistor3);
            this.gbThermistorState.Controls.Add(this.chbThermistor2);
            this.gbThermistorState.Controls.Add(this.chbThermistor1);
            this.gbThermistorState.Location = new System.Drawing.Point(221, 229);
            this.gbThermistorState.Name = "gbThermistorState";
            this.gbThermistorState.Size = new System.Drawing.Size(282, 198);
            this.gbThermistorState.TabIndex = 243;
            this.gbThermistorState.TabStop = false;
            this.gbThermistorState.Text = "Thermistor Control State";
            // 
            // chbThermistor16
            // 
            this.chbThermistor16.AutoSize = true;
            this.chbThermistor16.Enabled = false;
            this.chbThermistor16.Location = new System.Drawing.Point(146, 177);
            this.chbThermistor16.Name = "chbThermistor16";
            this.chbThermistor16.Size = new System.Drawing.Size(130, 17);
            this.chbThermistor16.TabIndex = 109;
            this.chbThermistor16.Text = "Cell Temp 16 Enabled";
            this.chbThermistor16.UseVisualStyleBackColor = true;
            this.chbThermistor16.Click += new System.EventHandler(this.chbThermistor_Click);
            // 
            // chbThermistor15
            // 
            this.chbThermistor15.AutoSize = true;
            this.chbThermistor15.Enabled = false;
            this.chbThermistor15.Location = new System.Drawing.Point(146, 154);
            this.chbThermistor15.Name = "chbThermistor15";
            this.chbThermistor15.Size = new System.Drawing.Size(130, 17);
            this.chbThermistor15.TabIndex = 108;
            this.chbThermistor15.Text = "Cell Temp 15 Enabled";
            this.chbThermistor15.UseVisualStyleBackColor = true;
            this.chbThermistor15.Click += new System.EventHandler(this.chbThermistor_Click);
            // 
            // chbThermistor14
            // 
            this.chbThermistor14.AutoSize = true;
            this.chbThermistor14.Enabled = false;
            this.chbThermistor14.Location = new System.Drawing.Point(146, 131);
            this.chbThermistor14.Name = "chbThermistor14";
            this.chbThermistor14.Size = new System.Drawing.Size(130, 17);
            this.chbThermistor14.TabIndex = 107;
            this.chbThermistor14.Text = "Cell Temp 14 Enabled";
            this.chbThermistor14.UseVisualStyleBackColor = true;
            this.chbThermistor14.Click += new System.EventHandler(this.chbThermistor_Click);
            // 
            // chbThermistor13
            // 
            this.chbThermistor13.AutoSize = true;
            this.chbThermistor13.Enabled = false;
            this.chbThermistor13.Location = new System.Drawing.Point(146, 108);
            this.chbThermistor13.Name = "chbThermistor13";
            this.chbThermistor13.Size = new System.Drawing.Size(130, 17);
            this.chbThermistor13.TabIndex = 106;
            this.chbThermistor13.Text = "Cell Temp 13 Enabled";
            this.chbThermistor13.UseVisualStyleBackColor = true;
            this.chbThermistor13.Click += new System.EventHandler(this.chbThermistor_Click);
            // 
            // chbThermistor12
            // 
            this.chbThermistor12.AutoSize = true;
            this.chbThermistor12.Location = new System.Drawing.Point(146, 85);
            this.chbThermistor12.Name = "chbThermistor12";
            this.chbThermistor12.Size = new System.Drawing.Size(130, 17);
            this.chbThermistor12.TabIndex = 101;
            this.chbThermistor12.Text = "Cell Temp 12 Enabled";
            this.chbThermistor12.UseVisualStyleBackColor = true;
            this.chbThermistor12.Click += new System.EventHandler(this.chbThermistor_Click);
            // 
            // chbThermistor11
            // 
            this.chbThermistor11.AutoSize = true;
            this.chbThermistor11.Location = new System.Drawing.Point(146, 62);
            this.chbThermistor11.Name = "chbThermistor11";
            this.chbThermistor11.Size = new System.Drawing.Size(130, 17);
            this.chbThermistor11.TabIndex = 100;
            this.chbThermistor11.Text = "Cell Temp 11 Enabled";
            this.chbThermistor11.UseVisualStyleBackColor = true;
            this.chbThermistor11.Click += new System.EventHandler(this.chbThermistor_Click);
            // 
            // chbThermistor10
            // 
            this.chbThermistor10.AutoSize = true;
            this.chbThermistor10.Location = new System.Drawing.Point(146, 39);
            this.chbThermistor10.Name = "chbThermistor10";
            this.chbThermistor10.Size = new System.Drawing.Size(130, 17);
            this.chbThermistor10.TabIndex = 99;
            this.chbThermistor10.Text = "Cell Temp 10 Enabled";
            this.chbThermistor10.UseVisualStyleBackColor = true;
            this.chbThermistor10.Click += new System.EventHandler(this.chbThermistor_Click);
            // 
            // chbThermistor9
            // 
            this.chbThermistor9.AutoSize = true;
            this.chbThermistor9.Location = new System.Drawing.Point(146, 16);
            this.chbThermistor9.Name = "chbThermistor9";
            this.chbThermistor9.Size = new System.Drawing.Size(124, 17);
            this.chbThermistor9.TabIndex = 98;
            this.chbThermistor9.Text = "Cell Temp 9 Enabled";
            this.chbThermistor9.UseVisualStyleBackColor = true;
            this.chbThermistor9.Click += new System.EventHandler(this.chbThermistor_Click);
            // 
            // chbThermistor8
            // 
            this.chbThermistor8.AutoSize = true;
            this.chbThermistor8.Location = new System.Drawing.Point(6, 177);
            this.chbThermistor8.Name = "chbThermistor8";
            this.chbThermistor8.Size = new System.Drawing.Size(124, 17);
            this.chbThermistor8.TabIndex = 93;
            this.chbThermistor8.Tag = "3";
            this.chbThermistor8.Text = "Cell Temp 8 Enabled";
            this.chbThermistor8.UseVisualStyleBackColor = true;
            this.chbThermistor8.Click += new System.EventHandler(this.chbThermistor_Click);
            // 
            // chbThermistor7
            // 
            this.chbThermistor7.AutoSize = true;
            this.chbThermistor7.Location = new System.Drawing.Point(6, 154);
            this.chbThermistor7.Name = "chbThermistor7";
            this.chbThermistor7.Size = new System.Drawing.Size(124, 17);
            this.chbThermistor7.TabIndex = 92;
            this.chbThermistor7.Tag = "3";
            this.chbThermistor7.Text = "Cell Temp 7 Enabled";
            this.chbThermistor7.UseVisualStyleBackColor = true;
            this.chbThermistor7.Click += new System.EventHandler(this.chbThermistor_Click);
            // 
            // chbThermistor6
            // 
            this.chbThermistor6.AutoSize = true;
            this.chbThermistor6.Location = new System.Drawing.Point(6, 131);
            this.chbThermistor6.Name = "chbThermistor6";
            this.chbThermistor6.Size = new System.Drawing.Size(124, 17);
            this.chbThermistor6.TabIndex = 91;
            this.chbThermistor6.Tag = "2";
            this.chbThermistor6.Text = "Cell Temp 6 Enabled";
            this.chbThermistor6.UseVisualStyleBackColor = true;
            this.chbThermistor6.Click += new System.EventHandler(this.chbThermistor_Click);
            // 
            // chbThermistor5
            // 
            this.chbThermistor5.AutoSize = true;
            this.chbThermistor5.Location = new System.Drawing.Point(6, 108);
            this.chbThermistor5.Name = "chbThermistor5";
            this.chbThermistor5.Size = new System.Drawing.Size(124, 17);
            this.chbThermistor5.TabIndex = 90;
            this.chbThermistor5.Tag = "2";
            this.chbThermistor5.Text = "Cell Temp 5 Enabled";
            this.chbThermistor5.UseVisualStyleBackColor = true;
            this.chbThermistor5.Click += new System.EventHandler(this.chbThermistor_Click);
            // 
            // chbThermistor4
            // 
            this.chbThermistor4.AutoSize = true;
            this.chbThermistor4.Location = new System.Drawing.Point(6, 85);
            this.chbThermistor4.Name = "chbThermistor4";
            this.chbThermistor4.Size = new System.Drawing.Size(124, 17);
            this.chbThermistor4.TabIndex = 84;
            this.chbThermistor4.Tag = "1";
            this.chbThermistor4.Text = "Cell Temp 4 Enabled";
            this.chbThermistor4.UseVisualStyleBackColor = true;
            this.chbThermistor4.Click += new System.EventHandler(this.chbThermistor_Click);
            // 
            // chbThermistor3
            // 
            this.chbThermistor3.AutoSize = true;
            this.chbThermistor3.Location = new System.Drawing.Point(6, 62);
            this.chbThermistor3.Name = "chbThermistor3";
            this.chbThermistor3.Size = new System.Drawing.Size(124, 17);
            this.chbThermistor3.TabIndex = 83;
            this.chbThermistor3.Tag = "1";
            this.chbThermistor3.Text = "Cell Temp 3 Enabled";
            this.chbThermistor3.UseVisualStyleBackColor = true;
            this.chbThermistor3.Click += new System.EventHandler(this.chbThermistor_Click);
            // 
            // chbThermistor2
            // 
            this.chbThermistor2.AutoSize = true;
            this.chbThermistor2.Location = new System.Drawing.Point(6, 39);
            this.chbThermistor2.Name = "chbThermistor2";
            this.chbThermistor2.Size = new System.Drawing.Size(124, 17);
            this.chbThermistor2.TabIndex = 82;
            this.chbThermistor2.Tag = "0";
            this.chbThermistor2.Text = "Cell Temp 2 Enabled";
            this.chbThermistor2.UseVisualStyleBackColor = true;
            this.chbThermistor2.Click += new System.EventHandler(this.chbThermistor_Click);
            // 
            // chbThermistor1
            // 
            this.chbThermistor1.AutoSize = true;
            this.chbThermistor1.Location = new System.Drawing.Point(6, 16);
            this.chbThermistor1.Name = "chbThermistor1";
            this.chbThermistor1.Size = new System.Drawing.Size(124, 17);
            this.chbThermistor1.TabIndex = 81;
            this.chbThermistor1.Tag = "0";
            this.chbThermistor1.Text = "Cell Temp 1 Enabled";
            this.chbThermistor1.UseVisualStyleBackColor = true;
            this.chbThermistor1.Click += new System.EventHandler(this.chbThermistor_Click);
            // 
            // gbTemperatureControlSettings
            // 
            this.gbTemperatureControlSettings.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gbTemperatureControlSettings.Controls.Add(this.label10);
            this.gbTemperatureControlSettings.Controls.Add(this.lblTempControlOffSoc);
            this.gbTemperatureControlSettings.Controls.Add(this.lblChargerOnTurnOffTempC);
            this.gbTemperatureControlSettings.Controls.Add(this.lblChargerOnTurnOffTempF);
            this.gbTemperatureControlSettings.Controls.Add(this.lblChargerOnTurnOnTempC);
            this.gbTemperatureControlSettings.Controls.Add(this.lblChargerOnTurnOnTempF);
            this.gbTemperatureControlSettings.Controls.Add(this.cbxTempControlSetting);
            this.gbTemperatureControlSettings.Controls.Add(this.lblTempControlSetting);
            this.gbTemperatureControlSettings.Controls.Add(this.nudTempControlTurnOffSoc);
            this.gbTemperatureControlSettings.Controls.Add(this.label3);
            this.gbTemperatureControlSettings.Controls.Add(this.nudChargerOnTurnOffTemp);
            this.gbTemperatureControlSettings.Controls.Add(this.label2);
            this.gbTemperatureControlSettings.Controls.Add(this.nudChargerOnTurnOnTemp);
            this.gbTemperatureControlSettings.Controls.Add(this.label1);
            this.gbTemperatureControlSettings.Controls.Add(this.lblTemperatureControlState);
            this.gbTemperatureControlSettings.Controls.Add(this.lblTurnOffTempC);
            this.gbTemperatureControlSettings.Controls.Add(this.lblTurnOnTempC);
            this.gbTemperatureControlSettings.Controls.Add(this.lblTurnOffTempF);
            this.gbTemperatureControlSettings.Controls.Add(this.lblTurnOnTempF);
            this.gbTemperatureControlSettings.Controls.Add(this.lblTempControlMode);
            this.gbTemperatureControlSettings.Controls.Add(this.btnSendTempControlSettingsSettings);
            this.gbTemperatureControlSettings.Controls.Add(this.lblCbxHeaterMode);
            this.gbTemperatureControlSettings.Controls.Add(this.cbxTempControlMode);
            this.gbTemperatureControlSettings.Controls.Add(this.lblHeaterTurnOffTemp);
            this.gbTemperatureControlSettings.Controls.Add(this.lblHeaterTurnOnTemp);
            this.gbTemperatureControlSettings.Controls.Add(this.nudHeaterTurnOffTemp);
            this.gbTemperatureControlSettings.Controls.Add(this.nudHeaterTurnOnTemp);
            this.gbTemperatureControlSettings.Controls.Add(this.groupBox1);
            this.gbTemperatureControlSettings.Controls.Add(this.groupBox2);
            this.gbTemperatureControlSettings.Location = new System.Drawing.Point(509, 21);
            this.gbTemperatureControlSettings.Name = "gbTemperatureControlSettings";
            this.gbTemperatureControlSettings.Size = new System.Drawing.Size(258, 610);
            this.gbTemperatureControlSettings.TabIndex = 242;
            this.gbTemperatureControlSettings.TabStop = false;
            this.gbTemperatureControlSettings.Text = "Temperature Control Settings";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(76, 13);
            this.label10.TabIndex = 84;
            this.label10.Text = "Control Setting";
            // 
            // lblTempControlOffSoc
            // 
            this.lblTempControlOffSoc.AutoSize = true;
            this.lblTempControlOffSoc.Location = new System.Drawing.Point(118, 234);
            this.lblTempControlOffSoc.Name = "lblTempControlOffSoc";
            this.lblTempControlOffSoc.Size = new System.Drawing.Size(29, 13);
            this.lblTempControlOffSoc.TabIndex = 73;
            this.lblTempControlOffSoc.Text = "SOC";
            // 
            // lblChargerOnTurnOffTempC
            // 
            this.lblChargerOnTurnOffTempC.AutoSize = true;
            this.lblChargerOnTurnOffTempC.Location = new System.Drawing.Point(181, 357);
            this.lblChargerOnTurnOffTempC.Name = "lblChargerOnTurnOffTempC";
            this.lblChargerOnTurnOffTempC.Size = new System.Drawing.Size(44, 13);
            this.lblChargerOnTurnOffTempC.TabIndex = 72;
            this.lblChargerOnTurnOffTempC.Text = "Temp C";
            // 
            // lblChargerOnTurnOffTempF
            // 
            this.lblChargerOnTurnOffTempF.AutoSize = true;
            this.lblChargerOnTurnOffTempF.Location = new System.Drawing.Point(130, 357);
            this.lblChargerOnTurnOffTempF.Name = "lblChargerOnTurnOffTempF";
            this.lblChargerOnTurnOffTempF.Size = new System.Drawing.Size(43, 13);
            this.lblChargerOnTurnOffTempF.TabIndex = 71;
            this.lblChargerOnTurnOffTempF.Text = "Temp F";
            // 
            // lblChargerOnTurnOnTempC
            // 
            this.lblChargerOnTurnOnTempC.AutoSize = true;
            this.lblChargerOnTurnOnTempC.Location = new System.Drawing.Point(181, 300);
            this.lblChargerOnTurnOnTempC.Name = "lblChargerOnTurnOnTempC";
            this.lblChargerOnTurnOnTempC.Size = new System.Drawing.Size(44, 13);
            this.lblChargerOnTurnOnTempC.TabIndex = 70;
            this.lblChargerOnTurnOnTempC.Text = "Temp C";
            // 
            // lblChargerOnTurnOnTempF
            // 
            this.lblChargerOnTurnOnTempF.AutoSize = true;
            this.lblChargerOnTurnOnTempF.Location = new System.Drawing.Point(130, 300);
            this.lblChargerOnTurnOnTempF.Name = "lblChargerOnTurnOnTempF";
            this.lblChargerOnTurnOnTempF.Size = new System.Drawing.Size(43, 13);
            this.lblChargerOnTurnOnTempF.TabIndex = 69;
            this.lblChargerOnTurnOnTempF.Text = "Temp F";
            // 
            // cbxTempControlSetting
            // 
            this.cbxTempControlSetting.FormattingEnabled = true;
            this.cbxTempControlSetting.Items.AddRange(new object[] {
            "Heating",
            "Cooling"});
            this.cbxTempControlSetting.Location = new System.Drawing.Point(6, 38);
            this.cbxTempControlSetting.Name = "cbxTempControlSetting";
            this.cbxTempControlSetting.Size = new System.Drawing.Size(105, 21);
            this.cbxTempControlSetting.TabIndex = 78;
            this.cbxTempControlSetting.Text = "Heating";
            // 
            // lblTempControlSetting
            // 
            this.lblTempControlSetting.AutoSize = true;
            this.lblTempControlSetting.Location = new System.Drawing.Point(118, 42);
            this.lblTempControlSetting.Name = "lblTempControlSetting";
            this.lblTempControlSetting.Size = new System.Drawing.Size(34, 13);
            this.lblTempControlSetting.TabIndex = 79;
            this.lblTempControlSetting.Text = "Mode";
            // 
            // nudTempControlTurnOffSoc
            // 
            this.nudTempControlTurnOffSoc.Location = new System.Drawing.Point(6, 229);
            this.nudTempControlTurnOffSoc.Name = "nudTempControlTurnOffSoc";
            this.nudTempControlTurnOffSoc.Size = new System.Drawing.Size(106, 20);
            this.nudTempControlTurnOffSoc.TabIndex = 68;
            this.nudTempControlTurnOffSoc.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 213);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 13);
            this.label3.TabIndex = 67;
            this.label3.Text = "Turn Off SOC";
            // 
            // nudChargerOnTurnOffTemp
            // 
            this.nudChargerOnTurnOffTemp.Location = new System.Drawing.Point(18, 352);
            this.nudChargerOnTurnOffTemp.Maximum = new decimal(new int[] { 205, 0, 0, 0 });
            this.nudChargerOnTurnOffTemp.Minimum = new decimal(new int[] { 49, 0, 0, -2147483648 });
            this.nudChargerOnTurnOffTemp.Name = "nudChargerOnTurnOffTemp";
            this.nudChargerOnTurnOffTemp.Size = new System.Drawing.Size(106, 20);
            this.nudChargerOnTurnOffTemp.TabIndex = 66;
            this.nudChargerOnTurnOffTemp.Value = new decimal(new int[] { 72, 0, 0, 0 });
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 336);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(109, 13);
            this.label2.TabIndex = 65;
            this.label2.Text = "Turn Off Temperature";
            // 
            // nudChargerOnTurnOnTemp
            // 
            this.nudChargerOnTurnOnTemp.Location = new System.Drawing.Point(18, 300);
            this.nudChargerOnTurnOnTemp.Maximum = new decimal(new int[] { 205, 0, 0, 0 });
            this.nudChargerOnTurnOnTemp.Minimum = new decimal(new int[] { 49, 0, 0, -2147483648 });
            this.nudChargerOnTurnOnTemp.Name = "nudChargerOnTurnOnTemp";
            this.nudChargerOnTurnOnTemp.Size = new System.Drawing.Size(106, 20);
            this.nudChargerOnTurnOnTemp.TabIndex = 64;
            this.nudChargerOnTurnOnTemp.Value = new decimal(new int[] { 70, 0, 0, 0 });
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 284);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 13);
            this.label1.TabIndex = 63;
            this.label1.Text = "Turn On Temperature";
            // 
            // lblTemperatureControlState
            // 
            this.lblTemperatureControlState.AutoSize = true;
            this.lblTemperatureControlState.Location = new System.Drawing.Point(171, 88);
            this.lblTemperatureControlState.Name = "lblTemperatureControlState";
            this.lblTemperatureControlState.Size = new System.Drawing.Size(32, 13);
            this.lblTemperatureControlState.TabIndex = 62;
            this.lblTemperatureControlState.Text = "State";
            // 
            // lblTurnOffTempC
            // 
            this.lblTurnOffTempC.AutoSize = true;
            this.lblTurnOffTempC.Location = new System.Drawing.Point(171, 184);
            this.lblTurnOffTempC.Name = "lblTurnOffTempC";
            this.lblTurnOffTempC.Size = new System.Drawing.Size(44, 13);
            this.lblTurnOffTempC.TabIndex = 61;
            this.lblTurnOffTempC.Text = "Temp C";
            // 
            // lblTurnOnTempC
            // 
            this.lblTurnOnTempC.AutoSize = true;
            this.lblTurnOnTempC.Location = new System.Drawing.Point(171, 136);
            this.lblTurnOnTempC.Name = "lblTurnOnTempC";
            this.lblTurnOnTempC.Size = new System.Drawing.Size(44, 13);
            this.lblTurnOnTempC.TabIndex = 60;
            this.lblTurnOnTempC.Text = "Temp C";
            // 
            // lblTurnOffTempF
            // 
            this.lblTurnOffTempF.AutoSize = true;
            this.lblTurnOffTempF.Location = new System.Drawing.Point(118, 184);
            this.lblTurnOffTempF.Name = "lblTurnOffTempF";
            this.lblTurnOffTempF.Size = new System.Drawing.Size(43, 13);
            this.lblTurnOffTempF.TabIndex = 58;
            this.lblTurnOffTempF.Text = "Temp F";
            // 
            // lblTurnOnTempF
            // 
            this.lblTurnOnTempF.AutoSize = true;
            this.lblTurnOnTempF.Location = new System.Drawing.Point(118, 136);
            this.lblTurnOnTempF.Name = "lblTurnOnTempF";
            this.lblTurnOnTempF.Size = new System.Drawing.Size(43, 13);
            this.lblTurnOnTempF.TabIndex = 57;
            this.lblTurnOnTempF.Text = "Temp F";
            // 
            // lblTempControlMode
            // 
            this.lblTempControlMode.AutoSize = true;
            this.lblTempControlMode.Location = new System.Drawing.Point(118, 88);
            this.lblTempControlMode.Name = "lblTempControlMode";
            this.lblTempControlMode.Size = new System.Drawing.Size(34, 13);
            this.lblTempControlMode.TabIndex = 56;
            this.lblTempControlMode.Text = "Mode";
            // 
            // btnSendTempControlSettingsSettings
            // 
            this.btnSendTempControlSettingsSettings.Location = new System.Drawing.Point(49, 557);
            this.btnSendTempControlSettingsSettings.Name = "btnSendTempControlSettingsSettings";
            this.btnSendTempControlSettingsSettings.Size = new System.Drawing.Size(139, 23);
            this.btnSendTempControlSettingsSettings.TabIndex = 55;
            this.btnSendTempControlSettingsSettings.Text = "Send Settings";
            this.btnSendTempControlSettingsSettings.UseVisualStyleBackColor = true;
            this.btnSendTempControlSettingsSettings.Click += new System.EventHandler(this.btnSendTempControlSettings_Click);
            // 
            // lblCbxHeaterMode
            // 
            this.lblCbxHeaterMode.AutoSize = true;
            this.lblCbxHeaterMode.Location = new System.Drawing.Point(6, 68);
            this.lblCbxHeaterMode.Name = "lblCbxHeaterMode";
            this.lblCbxHeaterMode.Size = new System.Drawing.Size(34, 13);
            this.lblCbxHeaterMode.TabIndex = 5;
            this.lblCbxHeaterMode.Text = "Mode";
            // 
            // cbxTempControlMode
            // 
            this.cbxTempControlMode.FormattingEnabled = true;
            this.cbxTempControlMode.Items.AddRange(new object[] {
            "Off",
            "On",
            "Automatic",
            "Inactive"});
            this.cbxTempControlMode.Location = new System.Drawing.Point(6, 84);
            this.cbxTempControlMode.Name = "cbxTempControlMode";
            this.cbxTempControlMode.Size = new System.Drawing.Size(105, 21);
            this.cbxTempControlMode.TabIndex = 4;
            this.cbxTempControlMode.Text = "Automatic";
            // 
            // lblHeaterTurnOffTemp
            // 
            this.lblHeaterTurnOffTemp.AutoSize = true;
            this.lblHeaterTurnOffTemp.Location = new System.Drawing.Point(6, 164);
            this.lblHeaterTurnOffTemp.Name = "lblHeaterTurnOffTemp";
            this.lblHeaterTurnOffTemp.Size = new System.Drawing.Size(144, 13);
            this.lblHeaterTurnOffTemp.TabIndex = 3;
            this.lblHeaterTurnOffTemp.Text = "Heater Turn Off Temperature";
            // 
            // lblHeaterTurnOnTemp
            // 
            this.lblHeaterTurnOnTemp.AutoSize = true;
            this.lblHeaterTurnOnTemp.Location = new System.Drawing.Point(6, 116);
            this.lblHeaterTurnOnTemp.Name = "lblHeaterTurnOnTemp";
            this.lblHeaterTurnOnTemp.Size = new System.Drawing.Size(144, 13);
            this.lblHeaterTurnOnTemp.TabIndex = 2;
            this.lblHeaterTurnOnTemp.Text = "Heater Turn On Temperature";
            // 
            // nudHeaterTurnOffTemp
            // 
            this.nudHeaterTurnOffTemp.Location = new System.Drawing.Point(6, 180);
            this.nudHeaterTurnOffTemp.Maximum = new decimal(new int[] { 205, 0, 0, 0 });
            this.nudHeaterTurnOffTemp.Minimum = new decimal(new int[] { 49, 0, 0, -2147483648 });
            this.nudHeaterTurnOffTemp.Name = "nudHeaterTurnOffTemp";
            this.nudHeaterTurnOffTemp.Size = new System.Drawing.Size(106, 20);
            this.nudHeaterTurnOffTemp.TabIndex = 1;
            this.nudHeaterTurnOffTemp.Value = new decimal(new int[] { 42, 0, 0, 0 });
            // 
            // nudHeaterTurnOnTemp
            // 
            this.nudHeaterTurnOnTemp.Location = new System.Drawing.Point(6, 132);
            this.nudHeaterTurnOnTemp.Maximum = new decimal(new int[] { 205, 0, 0, 0 });
            this.nudHeaterTurnOnTemp.Minimum = new decimal(new int[] { 49, 0, 0, -2147483648 });
            this.nudHeaterTurnOnTemp.Name = "nudHeaterTurnOnTemp";
            this.nudHeaterTurnOnTemp.Size = new System.Drawing.Size(105, 20);
            this.nudHeaterTurnOnTemp.TabIndex = 0;
            this.nudHeaterTurnOnTemp.Value = new decimal(new int[] { 40, 0, 0, 0 });
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(6, 264);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(242, 127);
            this.groupBox1.TabIndex = 74;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Charger On";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.nudCoolerOnTemp);
            this.groupBox2.Controls.Add(this.nudCoolerOffTemp);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.lblCoolerOnTempF);
            this.groupBox2.Controls.Add(this.lblCoolerOffTempF);
            this.groupBox2.Controls.Add(this.lblCoolerOffTempC);
            this.groupBox2.Controls.Add(this.lblCoolerOnTempC);
            this.groupBox2.Location = new System.Drawing.Point(6, 406);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(242, 127);
            this.groupBox2.TabIndex = 75;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Cooler Settings";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(12, 23);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(109, 13);
            this.label19.TabIndex = 76;
            this.label19.Text = "Turn On Temperature";
            // 
            // nudCoolerOnTemp
            // 
            this.nudCoolerOnTemp.Location = new System.Drawing.Point(12, 39);
            this.nudCoolerOnTemp.Maximum = new decimal(new int[] { 205, 0, 0, 0 });
            this.nudCoolerOnTemp.Minimum = new decimal(new int[] { 49, 0, 0, -2147483648 });
            this.nudCoolerOnTemp.Name = "nudCoolerOnTemp";
            this.nudCoolerOnTemp.Size = new System.Drawing.Size(105, 20);
            this.nudCoolerOnTemp.TabIndex = 74;
            this.nudCoolerOnTemp.Value = new decimal(new int[] { 95, 0, 0, 0 });
            // 
            // nudCoolerOffTemp
            // 
            this.nudCoolerOffTemp.Location = new System.Drawing.Point(12, 87);
            this.nudCoolerOffTemp.Maximum = new decimal(new int[] { 205, 0, 0, 0 });
            this.nudCoolerOffTemp.Minimum = new decimal(new int[] { 49, 0, 0, -2147483648 });
            this.nudCoolerOffTemp.Name = "nudCoolerOffTemp";
            this.nudCoolerOffTemp.Size = new System.Drawing.Size(106, 20);
            this.nudCoolerOffTemp.TabIndex = 75;
            this.nudCoolerOffTemp.Value = new decimal(new int[] { 93, 0, 0, 0 });
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(12, 71);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(109, 13);
            this.label18.TabIndex = 77;
            this.label18.Text = "Turn Off Temperature";
            // 
            // lblCoolerOnTempF
            // 
            this.lblCoolerOnTempF.AutoSize = true;
            this.lblCoolerOnTempF.Location = new System.Drawing.Point(124, 43);
            this.lblCoolerOnTempF.Name = "lblCoolerOnTempF";
            this.lblCoolerOnTempF.Size = new System.Drawing.Size(43, 13);
            this.lblCoolerOnTempF.TabIndex = 80;
            this.lblCoolerOnTempF.Text = "Temp F";
            // 
            // lblCoolerOffTempF
            // 
            this.lblCoolerOffTempF.AutoSize = true;
            this.lblCoolerOffTempF.Location = new System.Drawing.Point(124, 91);
            this.lblCoolerOffTempF.Name = "lblCoolerOffTempF";
            this.lblCoolerOffTempF.Size = new System.Drawing.Size(43, 13);
            this.lblCoolerOffTempF.TabIndex = 81;
            this.lblCoolerOffTempF.Text = "Temp F";
            // 
            // lblCoolerOffTempC
            // 
            this.lblCoolerOffTempC.AutoSize = true;
            this.lblCoolerOffTempC.Location = new System.Drawing.Point(177, 91);
            this.lblCoolerOffTempC.Name = "lblCoolerOffTempC";
            this.lblCoolerOffTempC.Size = new System.Drawing.Size(44, 13);
            this.lblCoolerOffTempC.TabIndex = 83;
            this.lblCoolerOffTempC.Text = "Temp C";
            // 
            // lblCoolerOnTempC
            // 
            this.lblCoolerOnTempC.AutoSize = true;
            this.lblCoolerOnTempC.Location = new System.Drawing.Point(177, 43);
            this.lblCoolerOnTempC.Name = "lblCoolerOnTempC";
            this.lblCoolerOnTempC.Size = new System.Drawing.Size(44, 13);
            this.lblCoolerOnTempC.TabIndex = 82;
            this.lblCoolerOnTempC.Text = "Temp C";
            // 
            // gbTempControlState
            // 
            this.gbTempControlState.BackColor = System.Drawing.Color.Gainsboro;
            this.gbTempControlState.Controls.Add(this.label5);
            this.gbTempControlState.Controls.Add(this.label4);
            this.gbTempControlState.Controls.Add(this.chbTempControlStateChargeLow);
            this.gbTempControlState.Controls.Add(this.chbTempControlStateChargeHigh);
            this.gbTempControlState.Controls.Add(this.chbTempControlStateCharge);
            this.gbTempControlState.Controls.Add(this.chbTempControlStateDischarge);
            this.gbTempControlState.Controls.Add(this.chbTempControlState);
            this.gbTempControlState.Controls.Add(this.lblTempControlStateCharge);
            this.gbTempControlState.Controls.Add(this.lblTempControlStateDischarge);
            this.gbTempControlState.Controls.Add(this.lblTempControlState);
            this.gbTempControlState.Location = new System.Drawing.Point(221, 21);
            this.gbTempControlState.Name = "gbTempControlState";
            this.gbTempControlState.Size = new System.Drawing.Size(282, 198);
            this.gbTempControlState.TabIndex = 104;
            this.gbTempControlState.TabStop = false;
            this.gbTempControlState.Text = "Temperature Control State";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label5.Location = new System.Drawing.Point(11, 133);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(158, 13);
            this.label5.TabIndex = 87;
            this.label5.Tag = "7";
            this.label5.Text = "Charge Low Temp Control State";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label4.Location = new System.Drawing.Point(11, 106);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(160, 13);
            this.label4.TabIndex = 86;
            this.label4.Tag = "7";
            this.label4.Text = "Charge High Temp Control State";
            // 
            // chbTempControlStateChargeLow
            // 
            this.chbTempControlStateChargeLow.AutoSize = true;
            this.chbTempControlStateChargeLow.Location = new System.Drawing.Point(211, 132);
            this.chbTempControlStateChargeLow.Name = "chbTempControlStateChargeLow";
            this.chbTempControlStateChargeLow.Size = new System.Drawing.Size(40, 17);
            this.chbTempControlStateChargeLow.TabIndex = 85;
            this.chbTempControlStateChargeLow.Text = "On";
            this.chbTempControlStateChargeLow.UseVisualStyleBackColor = true;
            this.chbTempControlStateChargeLow.Click += new System.EventHandler(this.chbTempControlStateChargeLow_Click);
            // 
            // chbTempControlStateChargeHigh
            // 
            this.chbTempControlStateChargeHigh.AutoSize = true;
            this.chbTempControlStateChargeHigh.Location = new System.Drawing.Point(211, 105);
            this.chbTempControlStateChargeHigh.Name = "chbTempControlStateChargeHigh";
            this.chbTempControlStateChargeHigh.Size = new System.Drawing.Size(40, 17);
            this.chbTempControlStateChargeHigh.TabIndex = 84;
            this.chbTempControlStateChargeHigh.Text = "On";
            this.chbTempControlStateChargeHigh.UseVisualStyleBackColor = true;
            this.chbTempControlStateChargeHigh.Click += new System.EventHandler(this.chbTempControlStateChargeHigh_Click);
            // 
            // chbTempControlStateCharge
            // 
            this.chbTempControlStateCharge.AutoSize = true;
            this.chbTempControlStateCharge.Location = new System.Drawing.Point(211, 78);
            this.chbTempControlStateCharge.Name = "chbTempControlStateCharge";
            this.chbTempControlStateCharge.Size = new System.Drawing.Size(40, 17);
            this.chbTempControlStateCharge.TabIndex = 83;
            this.chbTempControlStateCharge.Text = "On";
            this.chbTempControlStateCharge.UseVisualStyleBackColor = true;
            this.chbTempControlStateCharge.Click += new System.EventHandler(this.chbTempControlStateCharge_Click);
            // 
            // chbTempControlStateDischarge
            // 
            this.chbTempControlStateDischarge.AutoSize = true;
            this.chbTempControlStateDischarge.Location = new System.Drawing.Point(211, 51);
            this.chbTempControlStateDischarge.Name = "chbTempControlStateDischarge";
            this.chbTempControlStateDischarge.Size = new System.Drawing.Size(40, 17);
            this.chbTempControlStateDischarge.TabIndex = 82;
            this.chbTempControlStateDischarge.Text = "On";
            this.chbTempControlStateDischarge.UseVisualStyleBackColor = true;
            this.chbTempControlStateDischarge.Click += new System.EventHandler(this.chbTempControlStateDischarge_Click);
            // 
            // chbTempControlState
            // 
            this.chbTempControlState.AutoSize = true;
            this.chbTempControlState.Location = new System.Drawing.Point(211, 24);
            this.chbTempControlState.Name = "chbTempControlState";
            this.chbTempControlState.Size = new System.Drawing.Size(40, 17);
            this.chbTempControlState.TabIndex = 81;
            this.chbTempControlState.Text = "On";
            this.chbTempControlState.UseVisualStyleBackColor = true;
            this.chbTempControlState.Click += new System.EventHandler(this.chbTempControlState_Click);
            // 
            // lblTempControlStateCharge
            // 
            this.lblTempControlStateCharge.AutoSize = true;
            this.lblTempControlStateCharge.BackColor = System.Drawing.Color.Transparent;
            this.lblTempControlStateCharge.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTempControlStateCharge.Location = new System.Drawing.Point(11, 79);
            this.lblTempControlStateCharge.Name = "lblTempControlStateCharge";
            this.lblTempControlStateCharge.Size = new System.Drawing.Size(105, 13);
            this.lblTempControlStateCharge.TabIndex = 77;
            this.lblTempControlStateCharge.Tag = "7";
            this.lblTempControlStateCharge.Text = "Charge Control State";
            // 
            // lblTempControlStateDischarge
            // 
            this.lblTempControlStateDischarge.AutoSize = true;
            this.lblTempControlStateDischarge.BackColor = System.Drawing.Color.Transparent;
            this.lblTempControlStateDischarge.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTempControlStateDischarge.Location = new System.Drawing.Point(11, 52);
            this.lblTempControlStateDischarge.Name = "lblTempControlStateDischarge";
            this.lblTempControlStateDischarge.Size = new System.Drawing.Size(119, 13);
            this.lblTempControlStateDischarge.TabIndex = 76;
            this.lblTempControlStateDischarge.Tag = "7";
            this.lblTempControlStateDischarge.Text = "Discharge Control State";
            // 
            // lblTempControlState
            // 
            this.lblTempControlState.AutoSize = true;
            this.lblTempControlState.BackColor = System.Drawing.Color.Transparent;
            this.lblTempControlState.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTempControlState.Location = new System.Drawing.Point(11, 25);
            this.lblTempControlState.Name = "lblTempControlState";
            this.lblTempControlState.Size = new System.Drawing.Size(68, 13);
            this.lblTempControlState.TabIndex = 75;
            this.lblTempControlState.Tag = "7";
            this.lblTempControlState.Text = "Control State";
            // 
            // gbTempComp
            // 
            this.gbTempComp.BackColor = System.Drawing.Color.LightGray;
            this.gbTempComp.Controls.Add(this.btnCalibrateTempCompTable);
            this.gbTempComp.Controls.Add(this.pbFillTable);
            this.gbTempComp.Controls.Add(this.btnFillTempCompTable);
            this.gbTempComp.Controls.Add(this.rtbTempComps);
            this.gbTempComp.Controls.Add(this.btnReadTempComp);
            this.gbTempComp.Controls.Add(this.btnSetTempComp);
            this.gbTempComp.Controls.Add(this.nudTempCompIndex);
            this.gbTempComp.Controls.Add(this.label195);
            this.gbTempComp.Controls.Add(this.nudTempCompValue);
            this.gbTempComp.Controls.Add(this.label123);
            this.gbTempComp.Location = new System.Drawing.Point(773, 21);
            this.gbTempComp.Name = "gbTempComp";
            this.gbTempComp.Size = new System.Drawing.Size(258, 406);
            this.gbTempComp.TabIndex = 241;
            this.gbTempComp.TabStop = false;
            this.gbTempComp.Text = "Temperature Compensation";
            // 
            // btnCalibrateTempCompTable
            // 
            this.btnCalibrateTempCompTable.Location = new System.Drawing.Point(138, 196);
            this.btnCalibrateTempCompTable.Name = "btnCalibrateTempCompTable";
            this.btnCalibrateTempCompTable.Size = new System.Drawing.Size(114, 30);
            this.btnCalibrateTempCompTable.TabIndex = 115;
            this.btnCalibrateTempCompTable.Text = "Calibrate";
            this.btnCalibrateTempCompTable.UseVisualStyleBackColor = true;
            this.btnCalibrateTempCompTable.Click += new System.EventHandler(this.btnCalibrateTempCompTable_Click);
            // 
            // pbFillTable
            // 
            this.pbFillTable.Location = new System.Drawing.Point(141, 184);
            this.pbFillTable.Maximum = 25;
            this.pbFillTable.Name = "pbFillTable";
            this.pbFillTable.Size = new System.Drawing.Size(108, 3);
            this.pbFillTable.Step = 1;
            this.pbFillTable.TabIndex = 114;
            this.pbFillTable.Visible = false;
            // 
            // btnFillTempCompTable
            // 
            this.btnFillTempCompTable.Location = new System.Drawing.Point(138, 160);
            this.btnFillTempCompTable.Name = "btnFillTempCompTable";
            this.btnFillTempCompTable.Size = new System.Drawing.Size(114, 30);
            this.btnFillTempCompTable.TabIndex = 113;
            this.btnFillTempCompTable.Text = "Fill Table";
            this.btnFillTempCompTable.UseVisualStyleBackColor = true;
            this.btnFillTempCompTable.Click += new System.EventHandler(this.btnFillTempCompTable_Click);
            // 
            // rtbTempComps
            // 
            this.rtbTempComps.Location = new System.Drawing.Point(6, 19);
            this.rtbTempComps.Name = "rtbTempComps";
            this.rtbTempComps.Size = new System.Drawing.Size(126, 378);
            this.rtbTempComps.TabIndex = 102;
            this.rtbTempComps.Text = "";
            // 
            // btnReadTempComp
            // 
            this.btnReadTempComp.Location = new System.Drawing.Point(138, 19);
            this.btnReadTempComp.Name = "btnReadTempComp";
            this.btnReadTempComp.Size = new System.Drawing.Size(114, 30);
            this.btnReadTempComp.TabIndex = 109;
            this.btnReadTempComp.Text = "Read";
            this.btnReadTempComp.UseVisualStyleBackColor = true;
            this.btnReadTempComp.Click += new System.EventHandler(this.btnReadTempComp_Click);
            // 
            // btnSetTempComp
            // 
            this.btnSetTempComp.Location = new System.Drawing.Point(138, 115);
            this.btnSetTempComp.Name = "btnSetTempComp";
            this.btnSetTempComp.Size = new System.Drawing.Size(114, 30);
            this.btnSetTempComp.TabIndex = 103;
            this.btnSetTempComp.Text = "Set Value";
            this.btnSetTempComp.UseVisualStyleBackColor = true;
            this.btnSetTempComp.Click += new System.EventHandler(this.btnSetTempComp_Click);
            // 
            // nudTempCompIndex
            // 
            this.nudTempCompIndex.Location = new System.Drawing.Point(138, 89);
            this.nudTempCompIndex.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
            this.nudTempCompIndex.Name = "nudTempCompIndex";
            this.nudTempCompIndex.Size = new System.Drawing.Size(52, 20);
            this.nudTempCompIndex.TabIndex = 104;
            this.nudTempCompIndex.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // label195
            // 
            this.label195.AutoSize = true;
            this.label195.Location = new System.Drawing.Point(197, 73);
            this.label195.Name = "label195";
            this.label195.Size = new System.Drawing.Size(34, 13);
            this.label195.TabIndex = 107;
            this.label195.Text = "Value";
            // 
            // nudTempCompValue
            // 
            this.nudTempCompValue.Location = new System.Drawing.Point(200, 89);
            this.nudTempCompValue.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            this.nudTempCompValue.Minimum = new decimal(new int[] { 32768, 0, 0, -2147483648 });
            this.nudTempCompValue.Name = "nudTempCompValue";
            this.nudTempCompValue.Size = new System.Drawing.Size(52, 20);
            this.nudTempCompValue.TabIndex = 105;
            this.nudTempCompValue.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(135, 73);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(33, 13);
            this.label123.TabIndex = 106;
            this.label123.Text = "Index";
            // 
            // gbChargeTemp
            // 
            this.gbChargeTemp.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbChargeTemp.Controls.Add(this.nudLowestChargeTempWarning);
            this.gbChargeTemp.Controls.Add(this.nudLowestChargeTempChug);
            this.gbChargeTemp.Controls.Add(this.nudLowestChargeTempCutoff);
            this.gbChargeTemp.Controls.Add(this.nudHighestChargeTempWarning);
            this.gbChargeTemp.Controls.Add(this.nudHighestChargeTempChug);
            this.gbChargeTemp.Controls.Add(this.nudHighestChargeTempCutoff);
            this.gbChargeTemp.Controls.Add(this.btnSetChargeTemp);
            this.gbChargeTemp.Controls.Add(this.lblLowestChargeTempWarning);
            this.gbChargeTemp.Controls.Add(this.lblLowestChargeTempChug);
            this.gbChargeTemp.Controls.Add(this.lblLowestChargeTempCutoff);
            this.gbChargeTemp.Controls.Add(this.lblHighestChargeTempWarning);
            this.gbChargeTemp.Controls.Add(this.lblHighestChargeTempChug);
            this.gbChargeTemp.Controls.Add(this.lblHighestChargeTempCutoff);
            this.gbChargeTemp.Location = new System.Drawing.Point(15, 229);
            this.gbChargeTemp.Name = "gbChargeTemp";
            this.gbChargeTemp.Size = new System.Drawing.Size(200, 198);
            this.gbChargeTemp.TabIndex = 103;
            this.gbChargeTemp.TabStop = false;
            this.gbChargeTemp.Text = "Charge Temperature";
            // 
            // nudLowestChargeTempWarning
            // 
            this.nudLowestChargeTempWarning.Location = new System.Drawing.Point(102, 125);
            this.nudLowestChargeTempWarning.Maximum = new decimal(new int[] { 205, 0, 0, 0 });
            this.nudLowestChargeTempWarning.Minimum = new decimal(new int[] { 49, 0, 0, -2147483648 });
            this.nudLowestChargeTempWarning.Name = "nudLowestChargeTempWarning";
            this.nudLowestChargeTempWarning.Size = new System.Drawing.Size(70, 20);
            this.nudLowestChargeTempWarning.TabIndex = 104;
            this.nudLowestChargeTempWarning.Value = new decimal(new int[] { 33, 0, 0, 0 });
            // 
            // nudLowestChargeTempChug
            // 
            this.nudLowestChargeTempChug.Location = new System.Drawing.Point(102, 104);
            this.nudLowestChargeTempChug.Maximum = new decimal(new int[] { 205, 0, 0, 0 });
            this.nudLowestChargeTempChug.Minimum = new decimal(new int[] { 49, 0, 0, -2147483648 });
            this.nudLowestChargeTempChug.Name = "nudLowestChargeTempChug";
            this.nudLowestChargeTempChug.Size = new System.Drawing.Size(70, 20);
            this.nudLowestChargeTempChug.TabIndex = 103;
            this.nudLowestChargeTempChug.Value = new decimal(new int[] { 33, 0, 0, 0 });
            // 
            // nudLowestChargeTempCutoff
            // 
            this.nudLowestChargeTempCutoff.Location = new System.Drawing.Point(102, 83);
            this.nudLowestChargeTempCutoff.Maximum = new decimal(new int[] { 205, 0, 0, 0 });
            this.nudLowestChargeTempCutoff.Minimum = new decimal(new int[] { 49, 0, 0, -2147483648 });
            this.nudLowestChargeTempCutoff.Name = "nudLowestChargeTempCutoff";
            this.nudLowestChargeTempCutoff.Size = new System.Drawing.Size(70, 20);
            this.nudLowestChargeTempCutoff.TabIndex = 102;
            this.nudLowestChargeTempCutoff.Value = new decimal(new int[] { 33, 0, 0, 0 });
            // 
            // nudHighestChargeTempWarning
            // 
            this.nudHighestChargeTempWarning.Location = new System.Drawing.Point(102, 62);
            this.nudHighestChargeTempWarning.Maximum = new decimal(new int[] { 205, 0, 0, 0 });
            this.nudHighestChargeTempWarning.Minimum = new decimal(new int[] { 49, 0, 0, -2147483648 });
            this.nudHighestChargeTempWarning.Name = "nudHighestChargeTempWarning";
            this.nudHighestChargeTempWarning.Size = new System.Drawing.Size(70, 20);
            this.nudHighestChargeTempWarning.TabIndex = 101;
            this.nudHighestChargeTempWarning.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // nudHighestChargeTempChug
            // 
            this.nudHighestChargeTempChug.Location = new System.Drawing.Point(102, 41);
            this.nudHighestChargeTempChug.Maximum = new decimal(new int[] { 205, 0, 0, 0 });
            this.nudHighestChargeTempChug.Minimum = new decimal(new int[] { 49, 0, 0, -2147483648 });
            this.nudHighestChargeTempChug.Name = "nudHighestChargeTempChug";
            this.nudHighestChargeTempChug.Size = new System.Drawing.Size(70, 20);
            this.nudHighestChargeTempChug.TabIndex = 100;
            this.nudHighestChargeTempChug.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // nudHighestChargeTempCutoff
            // 
            this.nudHighestChargeTempCutoff.Location = new System.Drawing.Point(102, 20);
            this.nudHighestChargeTempCutoff.Maximum = new decimal(new int[] { 205, 0, 0, 0 });
            this.nudHighestChargeTempCutoff.Minimum = new decimal(new int[] { 49, 0, 0, -2147483648 });
            this.nudHighestChargeTempCutoff.Name = "nudHighestChargeTempCutoff";
            this.nudHighestChargeTempCutoff.Size = new System.Drawing.Size(70, 20);
            this.nudHighestChargeTempCutoff.TabIndex = 99;
            this.nudHighestChargeTempCutoff.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // btnSetChargeTemp
            // 
            this.btnSetChargeTemp.Location = new System.Drawing.Point(58, 160);
            this.btnSetChargeTemp.Name = "btnSetChargeTemp";
            this.btnSetChargeTemp.Size = new System.Drawing.Size(75, 23);
            this.btnSetChargeTemp.TabIndex = 93;
            this.btnSetChargeTemp.Text = "Set";
            this.btnSetChargeTemp.UseVisualStyleBackColor = true;
            this.btnSetChargeTemp.Click += new System.EventHandler(this.btnSetChargeTemp_Click);
            // 
            // lblLowestChargeTempWarning
            // 
            this.lblLowestChargeTempWarning.AutoSize = true;
            this.lblLowestChargeTempWarning.BackColor = System.Drawing.Color.Transparent;
            this.lblLowestChargeTempWarning.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblLowestChargeTempWarning.Location = new System.Drawing.Point(12, 129);
            this.lblLowestChargeTempWarning.Name = "lblLowestChargeTempWarning";
            this.lblLowestChargeTempWarning.Size = new System.Drawing.Size(84, 13);
            this.lblLowestChargeTempWarning.TabIndex = 79;
            this.lblLowestChargeTempWarning.Tag = "7";
            this.lblLowestChargeTempWarning.Text = "Lowest Warning";
            // 
            // lblLowestChargeTempChug
            // 
            this.lblLowestChargeTempChug.AutoSize = true;
            this.lblLowestChargeTempChug.BackColor = System.Drawing.Color.Transparent;
            this.lblLowestChargeTempChug.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblLowestChargeTempChug.Location = new System.Drawing.Point(12, 108);
            this.lblLowestChargeTempChug.Name = "lblLowestChargeTempChug";
            this.lblLowestChargeTempChug.Size = new System.Drawing.Size(69, 13);
            this.lblLowestChargeTempChug.TabIndex = 78;
            this.lblLowestChargeTempChug.Tag = "7";
            this.lblLowestChargeTempChug.Text = "Lowest Chug";
            // 
            // lblLowestChargeTempCutoff
            // 
            this.lblLowestChargeTempCutoff.AutoSize = true;
            this.lblLowestChargeTempCutoff.BackColor = System.Drawing.Color.Transparent;
            this.lblLowestChargeTempCutoff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblLowestChargeTempCutoff.Location = new System.Drawing.Point(12, 87);
            this.lblLowestChargeTempCutoff.Name = "lblLowestChargeTempCutoff";
            this.lblLowestChargeTempCutoff.Size = new System.Drawing.Size(72, 13);
            this.lblLowestChargeTempCutoff.TabIndex = 77;
            this.lblLowestChargeTempCutoff.Tag = "7";
            this.lblLowestChargeTempCutoff.Text = "Lowest Cutoff";
            // 
            // lblHighestChargeTempWarning
            // 
            this.lblHighestChargeTempWarning.AutoSize = true;
            this.lblHighestChargeTempWarning.BackColor = System.Drawing.Color.Transparent;
            this.lblHighestChargeTempWarning.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblHighestChargeTempWarning.Location = new System.Drawing.Point(12, 66);
            this.lblHighestChargeTempWarning.Name = "lblHighestChargeTempWarning";
            this.lblHighestChargeTempWarning.Size = new System.Drawing.Size(86, 13);
            this.lblHighestChargeTempWarning.TabIndex = 76;
            this.lblHighestChargeTempWarning.Tag = "7";
            this.lblHighestChargeTempWarning.Text = "Highest Warning";
            // 
            // lblHighestChargeTempChug
            // 
            this.lblHighestChargeTempChug.AutoSize = true;
            this.lblHighestChargeTempChug.BackColor = System.Drawing.Color.Transparent;
            this.lblHighestChargeTempChug.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblHighestChargeTempChug.Location = new System.Drawing.Point(12, 45);
            this.lblHighestChargeTempChug.Name = "lblHighestChargeTempChug";
            this.lblHighestChargeTempChug.Size = new System.Drawing.Size(71, 13);
            this.lblHighestChargeTempChug.TabIndex = 75;
            this.lblHighestChargeTempChug.Tag = "7";
            this.lblHighestChargeTempChug.Text = "Highest Chug";
            // 
            // lblHighestChargeTempCutoff
            // 
            this.lblHighestChargeTempCutoff.AutoSize = true;
            this.lblHighestChargeTempCutoff.BackColor = System.Drawing.Color.Transparent;
            this.lblHighestChargeTempCutoff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblHighestChargeTempCutoff.Location = new System.Drawing.Point(12, 24);
            this.lblHighestChargeTempCutoff.Name = "lblHighestChargeTempCutoff";
            this.lblHighestChargeTempCutoff.Size = new System.Drawing.Size(74, 13);
            this.lblHighestChargeTempCutoff.TabIndex = 74;
            this.lblHighestChargeTempCutoff.Tag = "7";
            this.lblHighestChargeTempCutoff.Text = "Highest Cutoff";
            // 
            // gbDischargeTemp
            // 
            this.gbDischargeTemp.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbDischargeTemp.Controls.Add(this.nudLowestDischargeTempWarning);
            this.gbDischargeTemp.Controls.Add(this.nudLowestDischargeTempChug);
            this.gbDischargeTemp.Controls.Add(this.nudLowestDischargeTempCutoff);
            this.gbDischargeTemp.Controls.Add(this.nudHighestDischargeTempWarning);
            this.gbDischargeTemp.Controls.Add(this.nudHighestDischargeTempChug);
            this.gbDischargeTemp.Controls.Add(this.nudHighestDischargeTempCutoff);
            this.gbDischargeTemp.Controls.Add(this.btnSetDischargeTemp);
            this.gbDischargeTemp.Controls.Add(this.lblLowestDischargeTempWarning);
            this.gbDischargeTemp.Controls.Add(this.lblLowestDischargeTempChug);
            this.gbDischargeTemp.Controls.Add(this.lblLowestDischargeTempCutoff);
            this.gbDischargeTemp.Controls.Add(this.lblHighestDischargeTempWarning);
            this.gbDischargeTemp.Controls.Add(this.lblHighestDischargeTempChug);
            this.gbDischargeTemp.Controls.Add(this.lblHighestDischargeTempCutoff);
            this.gbDischargeTemp.Location = new System.Drawing.Point(15, 21);
            this.gbDischargeTemp.Name = "gbDischargeTemp";
            this.gbDischargeTemp.Size = new System.Drawing.Size(200, 198);
            this.gbDischargeTemp.TabIndex = 102;
            this.gbDischargeTemp.TabStop = false;
            this.gbDischargeTemp.Text = "Discharge Temperature";
            // 
            // nudLowestDischargeTempWarning
            // 
            this.nudLowestDischargeTempWarning.Location = new System.Drawing.Point(102, 125);
            this.nudLowestDischargeTempWarning.Maximum = new decimal(new int[] { 205, 0, 0, 0 });
            this.nudLowestDischargeTempWarning.Minimum = new decimal(new int[] { 49, 0, 0, -2147483648 });
            this.nudLowestDischargeTempWarning.Name = "nudLowestDischargeTempWarning";
            this.nudLowestDischargeTempWarning.Size = new System.Drawing.Size(70, 20);
            this.nudLowestDischargeTempWarning.TabIndex = 98;
            this.nudLowestDischargeTempWarning.Value = new decimal(new int[] { 10, 0, 0, -2147483648 });
            // 
            // nudLowestDischargeTempChug
            // 
            this.nudLowestDischargeTempChug.Location = new System.Drawing.Point(102, 104);
            this.nudLowestDischargeTempChug.Maximum = new decimal(new int[] { 205, 0, 0, 0 });
            this.nudLowestDischargeTempChug.Minimum = new decimal(new int[] { 49, 0, 0, -2147483648 });
            this.nudLowestDischargeTempChug.Name = "nudLowestDischargeTempChug";
            this.nudLowestDischargeTempChug.Size = new System.Drawing.Size(70, 20);
            this.nudLowestDischargeTempChug.TabIndex = 97;
            this.nudLowestDischargeTempChug.Value = new decimal(new int[] { 10, 0, 0, -2147483648 });
            // 
            // nudLowestDischargeTempCutoff
            // 
            this.nudLowestDischargeTempCutoff.Location = new System.Drawing.Point(102, 83);
            this.nudLowestDischargeTempCutoff.Maximum = new decimal(new int[] { 205, 0, 0, 0 });
            this.nudLowestDischargeTempCutoff.Minimum = new decimal(new int[] { 49, 0, 0, -2147483648 });
            this.nudLowestDischargeTempCutoff.Name = "nudLowestDischargeTempCutoff";
            this.nudLowestDischargeTempCutoff.Size = new System.Drawing.Size(70, 20);
            this.nudLowestDischargeTempCutoff.TabIndex = 96;
            this.nudLowestDischargeTempCutoff.Value = new decimal(new int[] { 10, 0, 0, -2147483648 });
            // 
            // nudHighestDischargeTempWarning
            // 
            this.nudHighestDischargeTempWarning.Location = new System.Drawing.Point(102, 62);
            this.nudHighestDischargeTempWarning.Maximum = new decimal(new int[] { 205, 0, 0, 0 });
            this.nudHighestDischargeTempWarning.Minimum = new decimal(new int[] { 49, 0, 0, -2147483648 });
            this.nudHighestDischargeTempWarning.Name = "nudHighestDischargeTempWarning";
            this.nudHighestDischargeTempWarning.Size = new System.Drawing.Size(70, 20);
            this.nudHighestDischargeTempWarning.TabIndex = 95;
            this.nudHighestDischargeTempWarning.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // nudHighestDischargeTempChug
            // 
            this.nudHighestDischargeTempChug.Location = new System.Drawing.Point(102, 41);
            this.nudHighestDischargeTempChug.Maximum = new decimal(new int[] { 205, 0, 0, 0 });
            this.nudHighestDischargeTempChug.Minimum = new decimal(new int[] { 49, 0, 0, -2147483648 });
            this.nudHighestDischargeTempChug.Name = "nudHighestDischargeTempChug";
            this.nudHighestDischargeTempChug.Size = new System.Drawing.Size(70, 20);
            this.nudHighestDischargeTempChug.TabIndex = 94;
            this.nudHighestDischargeTempChug.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // nudHighestDischargeTempCutoff
            // 
            this.nudHighestDischargeTempCutoff.Location = new System.Drawing.Point(102, 20);
            this.nudHighestDischargeTempCutoff.Maximum = new decimal(new int[] { 205, 0, 0, 0 });
            this.nudHighestDischargeTempCutoff.Minimum = new decimal(new int[] { 49, 0, 0, -2147483648 });
            this.nudHighestDischargeTempCutoff.Name = "nudHighestDischargeTempCutoff";
            this.nudHighestDischargeTempCutoff.Size = new System.Drawing.Size(70, 20);
            this.nudHighestDischargeTempCutoff.TabIndex = 93;
            this.nudHighestDischargeTempCutoff.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // btnSetDischargeTemp
            // 
            this.btnSetDischargeTemp.Location = new System.Drawing.Point(58, 160);
            this.btnSetDischargeTemp.Name = "btnSetDischargeTemp";
            this.btnSetDischargeTemp.Size = new System.Drawing.Size(75, 23);
            this.btnSetDischargeTemp.TabIndex = 92;
            this.btnSetDischargeTemp.Text = "Set";
            this.btnSetDischargeTemp.UseVisualStyleBackColor = true;
            this.btnSetDischargeTemp.Click += new System.EventHandler(this.btnSetDischargeTemp_Click);
            // 
            // lblLowestDischargeTempWarning
            // 
            this.lblLowestDischargeTempWarning.AutoSize = true;
            this.lblLowestDischargeTempWarning.BackColor = System.Drawing.Color.Transparent;
            this.lblLowestDischargeTempWarning.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblLowestDischargeTempWarning.Location = new System.Drawing.Point(12, 129);
            this.lblLowestDischargeTempWarning.Name = "lblLowestDischargeTempWarning";
            this.lblLowestDischargeTempWarning.Size = new System.Drawing.Size(84, 13);
            this.lblLowestDischargeTempWarning.TabIndex = 79;
            this.lblLowestDischargeTempWarning.Tag = "7";
            this.lblLowestDischargeTempWarning.Text = "Lowest Warning";
            // 
            // lblLowestDischargeTempChug
            // 
            this.lblLowestDischargeTempChug.AutoSize = true;
            this.lblLowestDischargeTempChug.BackColor = System.Drawing.Color.Transparent;
            this.lblLowestDischargeTempChug.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblLowestDischargeTempChug.Location = new System.Drawing.Point(12, 108);
            this.lblLowestDischargeTempChug.Name = "lblLowestDischargeTempChug";
            this.lblLowestDischargeTempChug.Size = new System.Drawing.Size(69, 13);
            this.lblLowestDischargeTempChug.TabIndex = 78;
            this.lblLowestDischargeTempChug.Tag = "7";
            this.lblLowestDischargeTempChug.Text = "Lowest Chug";
            // 
            // lblLowestDischargeTempCutoff
            // 
            this.lblLowestDischargeTempCutoff.AutoSize = true;
            this.lblLowestDischargeTempCutoff.BackColor = System.Drawing.Color.Transparent;
            this.lblLowestDischargeTempCutoff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblLowestDischargeTempCutoff.Location = new System.Drawing.Point(12, 87);
            this.lblLowestDischargeTempCutoff.Name = "lblLowestDischargeTempCutoff";
            this.lblLowestDischargeTempCutoff.Size = new System.Drawing.Size(72, 13);
            this.lblLowestDischargeTempCutoff.TabIndex = 77;
            this.lblLowestDischargeTempCutoff.Tag = "7";
            this.lblLowestDischargeTempCutoff.Text = "Lowest Cutoff";
            // 
            // lblHighestDischargeTempWarning
            // 
            this.lblHighestDischargeTempWarning.AutoSize = true;
            this.lblHighestDischargeTempWarning.BackColor = System.Drawing.Color.Transparent;
            this.lblHighestDischargeTempWarning.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblHighestDischargeTempWarning.Location = new System.Drawing.Point(12, 66);
            this.lblHighestDischargeTempWarning.Name = "lblHighestDischargeTempWarning";
            this.lblHighestDischargeTempWarning.Size = new System.Drawing.Size(86, 13);
            this.lblHighestDischargeTempWarning.TabIndex = 76;
            this.lblHighestDischargeTempWarning.Tag = "7";
            this.lblHighestDischargeTempWarning.Text = "Highest Warning";
            // 
            // lblHighestDischargeTempChug
            // 
            this.lblHighestDischargeTempChug.AutoSize = true;
            this.lblHighestDischargeTempChug.BackColor = System.Drawing.Color.Transparent;
            this.lblHighestDischargeTempChug.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblHighestDischargeTempChug.Location = new System.Drawing.Point(12, 45);
            this.lblHighestDischargeTempChug.Name = "lblHighestDischargeTempChug";
            this.lblHighestDischargeTempChug.Size = new System.Drawing.Size(71, 13);
            this.lblHighestDischargeTempChug.TabIndex = 75;
            this.lblHighestDischargeTempChug.Tag = "7";
            this.lblHighestDischargeTempChug.Text = "Highest Chug";
            // 
            // lblHighestDischargeTempCutoff
            // 
            this.lblHighestDischargeTempCutoff.AutoSize = true;
            this.lblHighestDischargeTempCutoff.BackColor = System.Drawing.Color.Transparent;
            this.lblHighestDischargeTempCutoff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblHighestDischargeTempCutoff.Location = new System.Drawing.Point(12, 24);
            this.lblHighestDischargeTempCutoff.Name = "lblHighestDischargeTempCutoff";
            this.lblHighestDischargeTempCutoff.Size = new System.Drawing.Size(74, 13);
            this.lblHighestDischargeTempCutoff.TabIndex = 74;
            this.lblHighestDischargeTempCutoff.Tag = "7";
            this.lblHighestDischargeTempCutoff.Text = "Highest Cutoff";
            // 
            // tempCalTimer
            // 
            this.tempCalTimer.Interval = 500;
            this.tempCalTimer.Tick += new System.EventHandler(this.tempCalTimer_Tick);
            // 
            // TemperatureSettingsUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbThermistorAssignments);
            this.Controls.Add(this.gbThermistorState);
            this.Controls.Add(this.gbTemperatureControlSettings);
            this.Controls.Add(this.gbTempControlState);
            this.Controls.Add(this.gbTempComp);
            this.Controls.Add(this.gbChargeTemp);
            this.Controls.Add(this.gbDischargeTemp);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "TemperatureSettingsUserControl";
            this.Size = new System.Drawing.Size(1322, 817);
            this.gbThermistorAssignments.ResumeLayout(false);
            this.gbThermistorAssignments.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudBms3Slot4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBms3Slot3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBms3Slot2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBms3Slot1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBms2Slot4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBms2Slot3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBms2Slot2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBms2Slot1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBms1Slot4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBms1Slot3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBms1Slot2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBms1Slot1)).EndInit();
            this.gbThermistorState.ResumeLayout(false);
            this.gbThermistorState.PerformLayout();
            this.gbTemperatureControlSettings.ResumeLayout(false);
            this.gbTemperatureControlSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempControlTurnOffSoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChargerOnTurnOffTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChargerOnTurnOnTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeaterTurnOffTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeaterTurnOnTemp)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCoolerOnTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCoolerOffTemp)).EndInit();
            this.gbTempControlState.ResumeLayout(false);
            this.gbTempControlState.PerformLayout();
            this.gbTempComp.ResumeLayout(false);
            this.gbTempComp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempCompIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempCompValue)).EndInit();
            this.gbChargeTemp.ResumeLayout(false);
            this.gbChargeTemp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowestChargeTempWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowestChargeTempChug)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowestChargeTempCutoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighestChargeTempWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighestChargeTempChug)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighestChargeTempCutoff)).EndInit();
            this.gbDischargeTemp.ResumeLayout(false);
            this.gbDischargeTemp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowestDischargeTempWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowestDischargeTempChug)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowestDischargeTempCutoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighestDischargeTempWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighestDischargeTempChug)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighestDischargeTempCutoff)).EndInit();
            this.ResumeLayout(false);

        }

        private GroupBoxControlEx gbChargeTemp;
        private System.Windows.Forms.Label lblLowestChargeTempWarning;
        private System.Windows.Forms.Label lblLowestChargeTempChug;
        private System.Windows.Forms.Label lblLowestChargeTempCutoff;
        private System.Windows.Forms.Label lblHighestChargeTempWarning;
        private System.Windows.Forms.Label lblHighestChargeTempChug;
        private System.Windows.Forms.Label lblHighestChargeTempCutoff;
        private GroupBoxControlEx gbDischargeTemp;
        private System.Windows.Forms.Label lblLowestDischargeTempWarning;
        private System.Windows.Forms.Label lblLowestDischargeTempChug;
        private System.Windows.Forms.Label lblLowestDischargeTempCutoff;
        private System.Windows.Forms.Label lblHighestDischargeTempWarning;
        private System.Windows.Forms.Label lblHighestDischargeTempChug;
        private System.Windows.Forms.Label lblHighestDischargeTempCutoff;
        private System.Windows.Forms.Button btnSetChargeTemp;
        private System.Windows.Forms.Button btnSetDischargeTemp;
        private GroupBoxControlEx gbTempControlState;
        private System.Windows.Forms.Label lblTempControlStateCharge;
        private System.Windows.Forms.Label lblTempControlStateDischarge;
        private System.Windows.Forms.Label lblTempControlState;
        private System.Windows.Forms.NumericUpDown nudHighestDischargeTempCutoff;
        private System.Windows.Forms.NumericUpDown nudLowestChargeTempWarning;
        private System.Windows.Forms.NumericUpDown nudLowestChargeTempChug;
        private System.Windows.Forms.NumericUpDown nudLowestChargeTempCutoff;
        private System.Windows.Forms.NumericUpDown nudHighestChargeTempWarning;
        private System.Windows.Forms.NumericUpDown nudHighestChargeTempChug;
        private System.Windows.Forms.NumericUpDown nudHighestChargeTempCutoff;
        private System.Windows.Forms.NumericUpDown nudLowestDischargeTempWarning;
        private System.Windows.Forms.NumericUpDown nudLowestDischargeTempChug;
        private System.Windows.Forms.NumericUpDown nudLowestDischargeTempCutoff;
        private System.Windows.Forms.NumericUpDown nudHighestDischargeTempWarning;
        private System.Windows.Forms.NumericUpDown nudHighestDischargeTempChug;
        private GroupBoxControlEx gbTemperatureControlSettings;
        private System.Windows.Forms.Label lblTemperatureControlState;
        private System.Windows.Forms.Label lblTurnOffTempC;
        private System.Windows.Forms.Label lblTurnOnTempC;
        private System.Windows.Forms.Label lblTurnOffTempF;
        private System.Windows.Forms.Label lblTurnOnTempF;
        private System.Windows.Forms.Label lblTempControlMode;
        private System.Windows.Forms.Button btnSendTempControlSettingsSettings;
        private System.Windows.Forms.Label lblCbxHeaterMode;
        private System.Windows.Forms.ComboBox cbxTempControlMode;
        private System.Windows.Forms.Label lblHeaterTurnOffTemp;
        private System.Windows.Forms.Label lblHeaterTurnOnTemp;
        private System.Windows.Forms.NumericUpDown nudHeaterTurnOffTemp;
        private System.Windows.Forms.NumericUpDown nudHeaterTurnOnTemp;
        private GroupBoxControlEx gbTempComp;
        private System.Windows.Forms.RichTextBox rtbTempComps;
        private System.Windows.Forms.Button btnReadTempComp;
        private System.Windows.Forms.Button btnSetTempComp;
        private System.Windows.Forms.NumericUpDown nudTempCompIndex;
        private System.Windows.Forms.Label label195;
        private System.Windows.Forms.NumericUpDown nudTempCompValue;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.CheckBox chbTempControlStateCharge;
        private System.Windows.Forms.CheckBox chbTempControlStateDischarge;
        private System.Windows.Forms.CheckBox chbTempControlState;
        private System.Windows.Forms.Button btnFillTempCompTable;
        private System.Windows.Forms.ProgressBar pbFillTable;
        private System.Windows.Forms.NumericUpDown nudTempControlTurnOffSoc;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nudChargerOnTurnOffTemp;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudChargerOnTurnOnTemp;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblTempControlOffSoc;
        private System.Windows.Forms.Label lblChargerOnTurnOffTempC;
        private System.Windows.Forms.Label lblChargerOnTurnOffTempF;
        private System.Windows.Forms.Label lblChargerOnTurnOnTempC;
        private System.Windows.Forms.Label lblChargerOnTurnOnTempF;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chbTempControlStateChargeLow;
        private System.Windows.Forms.CheckBox chbTempControlStateChargeHigh;
        private GroupBoxControlEx gbThermistorState;
        private System.Windows.Forms.CheckBox chbThermistor4;
        private System.Windows.Forms.CheckBox chbThermistor3;
        private System.Windows.Forms.CheckBox chbThermistor2;
        private System.Windows.Forms.CheckBox chbThermistor1;
        private System.Windows.Forms.CheckBox chbThermistor16;
        private System.Windows.Forms.CheckBox chbThermistor15;
        private System.Windows.Forms.CheckBox chbThermistor14;
        private System.Windows.Forms.CheckBox chbThermistor13;
        private System.Windows.Forms.CheckBox chbThermistor12;
        private System.Windows.Forms.CheckBox chbThermistor11;
        private System.Windows.Forms.CheckBox chbThermistor10;
        private System.Windows.Forms.CheckBox chbThermistor9;
        private System.Windows.Forms.CheckBox chbThermistor8;
        private System.Windows.Forms.CheckBox chbThermistor7;
        private System.Windows.Forms.CheckBox chbThermistor6;
        private System.Windows.Forms.CheckBox chbThermistor5;
        private GroupBoxControlEx gbThermistorAssignments;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown nudBms1Slot1;
        private System.Windows.Forms.Label lblBmsId1;
        private System.Windows.Forms.NumericUpDown nudBms3Slot4;
        private System.Windows.Forms.NumericUpDown nudBms3Slot3;
        private System.Windows.Forms.NumericUpDown nudBms3Slot2;
        private System.Windows.Forms.NumericUpDown nudBms3Slot1;
        private System.Windows.Forms.Label lblBmsId3;
        private System.Windows.Forms.NumericUpDown nudBms2Slot4;
        private System.Windows.Forms.NumericUpDown nudBms2Slot3;
        private System.Windows.Forms.NumericUpDown nudBms2Slot2;
        private System.Windows.Forms.NumericUpDown nudBms2Slot1;
        private System.Windows.Forms.Label lblBmsId2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown nudBms1Slot4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown nudBms1Slot3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown nudBms1Slot2;
        private System.Windows.Forms.Button btnSetThermistors;
        private System.Windows.Forms.Label lblBms3Slot4;
        private System.Windows.Forms.Label lblBms3Slot3;
        private System.Windows.Forms.Label lblBms3Slot2;
        private System.Windows.Forms.Label lblBms3Slot1;
        private System.Windows.Forms.Label lblBms2Slot4;
        private System.Windows.Forms.Label lblBms2Slot3;
        private System.Windows.Forms.Label lblBms2Slot2;
        private System.Windows.Forms.Label lblBms2Slot1;
        private System.Windows.Forms.Label lblBms1Slot4;
        private System.Windows.Forms.Label lblBms1Slot3;
        private System.Windows.Forms.Label lblBms1Slot2;
        private System.Windows.Forms.Label lblBms1Slot1;
        private System.Windows.Forms.Button btnCalibrateTempCompTable;
        private System.Windows.Forms.Timer tempCalTimer;
        private System.Windows.Forms.Label lblCoolerOffTempC;
        private System.Windows.Forms.Label lblCoolerOnTempC;
        private System.Windows.Forms.Label lblCoolerOffTempF;
        private System.Windows.Forms.Label lblCoolerOnTempF;
        private System.Windows.Forms.Label lblTempControlSetting;
        private System.Windows.Forms.ComboBox cbxTempControlSetting;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown nudCoolerOffTemp;
        private System.Windows.Forms.NumericUpDown nudCoolerOnTemp;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox2;
    }
}
