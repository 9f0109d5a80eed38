namespace SystemMonitor.Controls
{
    partial class DataGraphUserControl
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
            this.btnLoadLocalLog = new System.Windows.Forms.Button();
            this.btnStartGraph = new System.Windows.Forms.Button();
            this.btnSaveDataGraph = new System.Windows.Forms.Button();
            this.chbVoltageAxis = new System.Windows.Forms.CheckBox();
            this.chbSocAxis = new System.Windows.Forms.CheckBox();
            this.chbChargeContactorAxis = new System.Windows.Forms.CheckBox();
            this.chbAmpHAxis = new System.Windows.Forms.CheckBox();
            this.chbCurrentAxis = new System.Windows.Forms.CheckBox();
            this.chbTempAxis = new System.Windows.Forms.CheckBox();
            this._Zgc = new ZedGraph.ZedGraphControl();
            this.gbYAxes = new System.Windows.Forms.GroupBox();
            this.chbMainContactorAxis = new System.Windows.Forms.CheckBox();
            this.chbCellDiffAxis = new System.Windows.Forms.CheckBox();
            this.chbSoc = new System.Windows.Forms.CheckBox();
            this.chbContactor = new System.Windows.Forms.CheckBox();
            this.chbAmpHours = new System.Windows.Forms.CheckBox();
            this.chbCurrent = new System.Windows.Forms.CheckBox();
            this.gbBmsCellData = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gbBms122 = new System.Windows.Forms.GroupBox();
            this.chbBms122Temp = new System.Windows.Forms.CheckBox();
            this.chbBms122Volt = new System.Windows.Forms.CheckBox();
            this.chbBms122Cell12 = new System.Windows.Forms.CheckBox();
            this.chbBms122Cell11 = new System.Windows.Forms.CheckBox();
            this.chbBms122Cell10 = new System.Windows.Forms.CheckBox();
            this.chbBms122Cell9 = new System.Windows.Forms.CheckBox();
            this.chbBms122Cell8 = new System.Windows.Forms.CheckBox();
            this.chbBms122Cell7 = new System.Windows.Forms.CheckBox();
            this.chbBms122Cell6 = new System.Windows.Forms.CheckBox();
            this.chbBms122Cell5 = new System.Windows.Forms.CheckBox();
            this.chbBms122Cell4 = new System.Windows.Forms.CheckBox();
            this.chbBms122Cell3 = new System.Windows.Forms.CheckBox();
            this.chbBms122Cell2 = new System.Windows.Forms.CheckBox();
            this.chbBms122Cell1 = new System.Windows.Forms.CheckBox();
            this.chbBms122Off = new System.Windows.Forms.CheckBox();
            this.gbBms112 = new System.Windows.Forms.GroupBox();
            this.chbBms112Temp = new System.Windows.Forms.CheckBox();
            this.chbBms112Volt = new System.Windows.Forms.CheckBox();
            this.chbBms112Cell12 = new System.Windows.Forms.CheckBox();
            this.chbBms112Cell11 = new System.Windows.Forms.CheckBox();
            this.chbBms112Cell10 = new System.Windows.Forms.CheckBox();
            this.chbBms112Cell9 = new System.Windows.Forms.CheckBox();
            this.chbBms112Cell8 = new System.Windows.Forms.CheckBox();
            this.chbBms112Cell7 = new System.Windows.Forms.CheckBox();
            this.chbBms112Cell6 = new System.Windows.Forms.CheckBox();
            this.chbBms112Cell5 = new System.Windows.Forms.CheckBox();
            this.chbBms112Cell4 = new System.Windows.Forms.CheckBox();
            this.chbBms112Cell3 = new System.Windows.Forms.CheckBox();
            this.chbBms112Cell2 = new System.Windows.Forms.CheckBox();
            this.chbBms112Cell1 = new System.Windows.Forms.CheckBox();
            this.chbBms112Off = new System.Windows.Forms.CheckBox();
            this.gbBms102 = new System.Windows.Forms.GroupBox();
            this.chbBms102Temp = new System.Windows.Forms.CheckBox();
            this.chbBms102Volt = new System.Windows.Forms.CheckBox();
            this.chbBms102Cell12 = new System.Windows.Forms.CheckBox();
            this.chbBms102Cell11 = new System.Windows.Forms.CheckBox();
            this.chbBms102Cell10 = new System.Windows.Forms.CheckBox();
            this.chbBms102Cell9 = new System.Windows.Forms.CheckBox();
            this.chbBms102Cell8 = new System.Windows.Forms.CheckBox();
            this.chbBms102Cell7 = new System.Windows.Forms.CheckBox();
            this.chbBms102Cell6 = new System.Windows.Forms.CheckBox();
            this.chbBms102Cell5 = new System.Windows.Forms.CheckBox();
            this.chbBms102Cell4 = new System.Windows.Forms.CheckBox();
            this.chbBms102Cell3 = new System.Windows.Forms.CheckBox();
            this.chbBms102Cell2 = new System.Windows.Forms.CheckBox();
            this.chbBms102Cell1 = new System.Windows.Forms.CheckBox();
            this.chbBms102Off = new System.Windows.Forms.CheckBox();
            this.gbBms1C2 = new System.Windows.Forms.GroupBox();
            this.chbBms1C2Temp = new System.Windows.Forms.CheckBox();
            this.chbBms1C2Volt = new System.Windows.Forms.CheckBox();
            this.chbBms1C2Cell12 = new System.Windows.Forms.CheckBox();
            this.chbBms1C2Cell11 = new System.Windows.Forms.CheckBox();
            this.chbBms1C2Cell10 = new System.Windows.Forms.CheckBox();
            this.chbBms1C2Cell9 = new System.Windows.Forms.CheckBox();
            this.chbBms1C2Cell8 = new System.Windows.Forms.CheckBox();
            this.chbBms1C2Cell7 = new System.Windows.Forms.CheckBox();
            this.chbBms1C2Cell6 = new System.Windows.Forms.CheckBox();
            this.chbBms1C2Cell5 = new System.Windows.Forms.CheckBox();
            this.chbBms1C2Cell4 = new System.Windows.Forms.CheckBox();
            this.chbBms1C2Cell3 = new System.Windows.Forms.CheckBox();
            this.chbBms1C2Cell2 = new System.Windows.Forms.CheckBox();
            this.chbBms1C2Off = new System.Windows.Forms.CheckBox();
            this.chbBms1C2Cell1 = new System.Windows.Forms.CheckBox();
            this.gbBms = new System.Windows.Forms.GroupBox();
            this.chbBmsTemps = new System.Windows.Forms.CheckBox();
            this.chbCellDiff = new System.Windows.Forms.CheckBox();
            this.gbYAxes.SuspendLayout();
            this.gbBmsCellData.SuspendLayout();
            this.gbBms122.SuspendLayout();
            this.gbBms112.SuspendLayout();
            this.gbBms102.SuspendLayout();
            this.gbBms1C2.SuspendLayout();
            this.gbBms.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnLoadLocalLog
            // 
            this.btnLoadLocalLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoadLocalLog.Location = new System.Drawing.Point(1052, 511);
            this.btnLoadLocalLog.Name = "btnLoadLocalLog";
            this.btnLoadLocalLog.Size = new System.Drawing.Size(170, 41);
            this.btnLoadLocalLog.TabIndex = 66;
            this.btnLoadLocalLog.Text = "Load Log File";
            this.btnLoadLocalLog.UseVisualStyleBackColor = true;
            this.btnLoadLocalLog.Click += new System.EventHandler(this.btnLoadLocalLog_Click);
            // 
            // btnStartGraph
            // 
            this.btnStartGraph.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStartGraph.Location = new System.Drawing.Point(927, 511);
            this.btnStartGraph.Name = "btnStartGraph";
            this.btnStartGraph.Size = new System.Drawing.Size(110, 41);
            this.btnStartGraph.TabIndex = 65;
            this.btnStartGraph.Text = "Start Graph";
            this.btnStartGraph.UseVisualStyleBackColor = true;
            this.btnStartGraph.Click += new System.EventHandler(this.btnStartGraph_Click);
            // 
            // btnSaveDataGraph
            // 
            this.btnSaveDataGraph.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveDataGraph.Location = new System.Drawing.Point(927, 564);
            this.btnSaveDataGraph.Name = "btnSaveDataGraph";
            this.btnSaveDataGraph.Size = new System.Drawing.Size(110, 41);
            this.btnSaveDataGraph.TabIndex = 64;
            this.btnSaveDataGraph.Text = "Save Graph";
            this.btnSaveDataGraph.UseVisualStyleBackColor = true;
            this.btnSaveDataGraph.Click += new System.EventHandler(this.btnSaveDataGraph_Click);
            // 
            // chbVoltageAxis
            // 
            this.chbVoltageAxis.AutoSize = true;
            this.chbVoltageAxis.Location = new System.Drawing.Point(10, 88);
            this.chbVoltageAxis.Name = "chbVoltageAxis";
            this.chbVoltageAxis.Size = new System.Drawing.Size(62, 17);
            this.chbVoltageAxis.TabIndex = 61;
            this.chbVoltageAxis.Text = "Voltage";
            this.chbVoltageAxis.UseVisualStyleBackColor = false;
            this.chbVoltageAxis.CheckedChanged += new System.EventHandler(this.chbAxis_CheckedChanged);
            // 
            // chbSocAxis
            // 
            this.chbSocAxis.AutoSize = true;
            this.chbSocAxis.Location = new System.Drawing.Point(10, 157);
            this.chbSocAxis.Name = "chbSocAxis";
            this.chbSocAxis.Size = new System.Drawing.Size(48, 17);
            this.chbSocAxis.TabIndex = 60;
            this.chbSocAxis.Text = "SOC";
            this.chbSocAxis.UseVisualStyleBackColor = false;
            this.chbSocAxis.CheckedChanged += new System.EventHandler(this.chbAxis_CheckedChanged);
            // 
            // chbChargeContactorAxis
            // 
            this.chbChargeContactorAxis.AutoSize = true;
            this.chbChargeContactorAxis.Location = new System.Drawing.Point(10, 111);
            this.chbChargeContactorAxis.Name = "chbChargeContactorAxis";
            this.chbChargeContactorAxis.Size = new System.Drawing.Size(109, 17);
            this.chbChargeContactorAxis.TabIndex = 59;
            this.chbChargeContactorAxis.Text = "Charge Contactor";
            this.chbChargeContactorAxis.UseVisualStyleBackColor = false;
            this.chbChargeContactorAxis.CheckedChanged += new System.EventHandler(this.chbAxis_CheckedChanged);
            // 
            // chbAmpHAxis
            // 
            this.chbAmpHAxis.AutoSize = true;
            this.chbAmpHAxis.Location = new System.Drawing.Point(10, 65);
            this.chbAmpHAxis.Name = "chbAmpHAxis";
            this.chbAmpHAxis.Size = new System.Drawing.Size(78, 17);
            this.chbAmpHAxis.TabIndex = 58;
            this.chbAmpHAxis.Text = "Amp Hours";
            this.chbAmpHAxis.UseVisualStyleBackColor = false;
            this.chbAmpHAxis.CheckedChanged += new System.EventHandler(this.chbAxis_CheckedChanged);
            // 
            // chbCurrentAxis
            // 
            this.chbCurrentAxis.AutoSize = true;
            this.chbCurrentAxis.Location = new System.Drawing.Point(10, 42);
            this.chbCurrentAxis.Name = "chbCurrentAxis";
            this.chbCurrentAxis.Size = new System.Drawing.Size(60, 17);
            this.chbCurrentAxis.TabIndex = 57;
            this.chbCurrentAxis.Text = "Current";
            this.chbCurrentAxis.UseVisualStyleBackColor = false;
            this.chbCurrentAxis.CheckedChanged += new System.EventHandler(this.chbAxis_CheckedChanged);
            // 
            // chbTempAxis
            // 
            this.chbTempAxis.AutoSize = true;
            this.chbTempAxis.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbTempAxis.Location = new System.Drawing.Point(10, 19);
            this.chbTempAxis.Name = "chbTempAxis";
            this.chbTempAxis.Size = new System.Drawing.Size(86, 17);
            this.chbTempAxis.TabIndex = 56;
            this.chbTempAxis.Text = "Temperature";
            this.chbTempAxis.UseVisualStyleBackColor = false;
            this.chbTempAxis.CheckedChanged += new System.EventHandler(this.chbAxis_CheckedChanged);
            // 
            // _Zgc
            // 
            this._Zgc.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this._Zgc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._Zgc.IsEnableSelection = true;
            this._Zgc.IsShowPointValues = true;
            this._Zgc.Location = new System.Drawing.Point(32, 18);
            this._Zgc.Name = "_Zgc";
            this._Zgc.ScrollGrace = 0D;
            this._Zgc.ScrollMaxX = 0D;
            this._Zgc.ScrollMaxY = 0D;
            this._Zgc.ScrollMaxY2 = 0D;
            this._Zgc.ScrollMinX = 0D;
            this._Zgc.ScrollMinY = 0D;
            this._Zgc.ScrollMinY2 = 0D;
            this._Zgc.Size = new System.Drawing.Size(1190, 481);
            this._Zgc.TabIndex = 55;
            this._Zgc.UseExtendedPrintDialog = true;
            // 
            // gbYAxes
            // 
            this.gbYAxes.Controls.Add(this.chbMainContactorAxis);
            this.gbYAxes.Controls.Add(this.chbCellDiffAxis);
            this.gbYAxes.Controls.Add(this.chbAmpHAxis);
            this.gbYAxes.Controls.Add(this.chbTempAxis);
            this.gbYAxes.Controls.Add(this.chbCurrentAxis);
            this.gbYAxes.Controls.Add(this.chbChargeContactorAxis);
            this.gbYAxes.Controls.Add(this.chbSocAxis);
            this.gbYAxes.Controls.Add(this.chbVoltageAxis);
            this.gbYAxes.Location = new System.Drawing.Point(32, 505);
            this.gbYAxes.Name = "gbYAxes";
            this.gbYAxes.Size = new System.Drawing.Size(118, 206);
            this.gbYAxes.TabIndex = 68;
            this.gbYAxes.TabStop = false;
            this.gbYAxes.Text = "Y Axes";
            // 
            // chbMainContactorAxis
            // 
            this.chbMainContactorAxis.AutoSize = true;
            this.chbMainContactorAxis.Location = new System.Drawing.Point(10, 134);
            this.chbMainContactorAxis.Name = "chbMainContactorAxis";
            this.chbMainContactorAxis.Size = new System.Drawing.Size(98, 17);
            this.chbMainContactorAxis.TabIndex = 64;
            this.chbMainContactorAxis.Text = "Main Contactor";
            this.chbMainContactorAxis.UseVisualStyleBackColor = false;
            this.chbMainContactorAxis.CheckedChanged += new System.EventHandler(this.chbAxis_CheckedChanged);
            // 
            // chbCellDiffAxis
            // 
            this.chbCellDiffAxis.AutoSize = true;
            this.chbCellDiffAxis.Location = new System.Drawing.Point(10, 180);
            this.chbCellDiffAxis.Name = "chbCellDiffAxis";
            this.chbCellDiffAxis.Size = new System.Drawing.Size(62, 17);
            this.chbCellDiffAxis.TabIndex = 63;
            this.chbCellDiffAxis.Text = "Cell Diff";
            this.chbCellDiffAxis.UseVisualStyleBackColor = false;
            this.chbCellDiffAxis.CheckedChanged += new System.EventHandler(this.chbAxis_CheckedChanged);
            // 
            // chbSoc
            // 
            this.chbSoc.AutoSize = true;
            this.chbSoc.Checked = true;
            this.chbSoc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbSoc.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbSoc.Location = new System.Drawing.Point(6, 88);
            this.chbSoc.Name = "chbSoc";
            this.chbSoc.Size = new System.Drawing.Size(48, 17);
            this.chbSoc.TabIndex = 74;
            this.chbSoc.Text = "SOC";
            this.chbSoc.UseVisualStyleBackColor = false;
            this.chbSoc.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbContactor
            // 
            this.chbContactor.AutoSize = true;
            this.chbContactor.Checked = true;
            this.chbContactor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbContactor.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbContactor.Location = new System.Drawing.Point(6, 111);
            this.chbContactor.Name = "chbContactor";
            this.chbContactor.Size = new System.Drawing.Size(72, 17);
            this.chbContactor.TabIndex = 73;
            this.chbContactor.Text = "Contactor";
            this.chbContactor.UseVisualStyleBackColor = false;
            this.chbContactor.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbAmpHours
            // 
            this.chbAmpHours.AutoSize = true;
            this.chbAmpHours.Checked = true;
            this.chbAmpHours.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbAmpHours.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbAmpHours.Location = new System.Drawing.Point(6, 65);
            this.chbAmpHours.Name = "chbAmpHours";
            this.chbAmpHours.Size = new System.Drawing.Size(78, 17);
            this.chbAmpHours.TabIndex = 72;
            this.chbAmpHours.Text = "Amp Hours";
            this.chbAmpHours.UseVisualStyleBackColor = false;
            this.chbAmpHours.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbCurrent
            // 
            this.chbCurrent.AutoSize = true;
            this.chbCurrent.Checked = true;
            this.chbCurrent.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbCurrent.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbCurrent.Location = new System.Drawing.Point(6, 42);
            this.chbCurrent.Name = "chbCurrent";
            this.chbCurrent.Size = new System.Drawing.Size(60, 17);
            this.chbCurrent.TabIndex = 71;
            this.chbCurrent.Text = "Current";
            this.chbCurrent.UseVisualStyleBackColor = false;
            this.chbCurrent.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // gbBmsCellData
            // 
            this.gbBmsCellData.Controls.Add(this.label1);
            this.gbBmsCellData.Controls.Add(this.gbBms122);
            this.gbBmsCellData.Controls.Add(this.gbBms112);
            this.gbBmsCellData.Controls.Add(this.gbBms102);
            this.gbBmsCellData.Controls.Add(this.gbBms1C2);
            this.gbBmsCellData.Location = new System.Drawing.Point(262, 505);
            this.gbBmsCellData.Name = "gbBmsCellData";
            this.gbBmsCellData.Size = new System.Drawing.Size(659, 197);
            this.gbBmsCellData.TabIndex = 75;
            this.gbBmsCellData.TabStop = false;
            this.gbBmsCellData.Text = "BMS Cell Data";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(93, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 13);
            this.label1.TabIndex = 76;
            this.label1.Text = "*Voltage && Temp";
            // 
            // gbBms122
            // 
            this.gbBms122.Controls.Add(this.chbBms122Temp);
            this.gbBms122.Controls.Add(this.chbBms122Volt);
            this.gbBms122.Controls.Add(this.chbBms122Cell12);
            this.gbBms122.Controls.Add(this.chbBms122Cell11);
            this.gbBms122.Controls.Add(this.chbBms122Cell10);
            this.gbBms122.Controls.Add(this.chbBms122Cell9);
            this.gbBms122.Controls.Add(this.chbBms122Cell8);
            this.gbBms122.Controls.Add(this.chbBms122Cell7);
            this.gbBms122.Controls.Add(this.chbBms122Cell6);
            this.gbBms122.Controls.Add(this.chbBms122Cell5);
            this.gbBms122.Controls.Add(this.chbBms122Cell4);
            this.gbBms122.Controls.Add(this.chbBms122Cell3);
            this.gbBms122.Controls.Add(this.chbBms122Cell2);
            this.gbBms122.Controls.Add(this.chbBms122Cell1);
            this.gbBms122.Controls.Add(this.chbBms122Off);
            this.gbBms122.Location = new System.Drawing.Point(333, 106);
            this.gbBms122.Name = "gbBms122";
            this.gbBms122.Size = new System.Drawing.Size(320, 81);
            this.gbBms122.TabIndex = 62;
            this.gbBms122.TabStop = false;
            this.gbBms122.Text = "Bms 122";
            // 
            // chbBms122Temp
            // 
            this.chbBms122Temp.AutoSize = true;
            this.chbBms122Temp.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms122Temp.Location = new System.Drawing.Point(3, 58);
            this.chbBms122Temp.Name = "chbBms122Temp";
            this.chbBms122Temp.Size = new System.Drawing.Size(70, 17);
            this.chbBms122Temp.TabIndex = 85;
            this.chbBms122Temp.Text = "Temp Off";
            this.chbBms122Temp.UseVisualStyleBackColor = false;
            this.chbBms122Temp.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms122Volt
            // 
            this.chbBms122Volt.AutoSize = true;
            this.chbBms122Volt.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms122Volt.Location = new System.Drawing.Point(3, 35);
            this.chbBms122Volt.Name = "chbBms122Volt";
            this.chbBms122Volt.Size = new System.Drawing.Size(79, 17);
            this.chbBms122Volt.TabIndex = 84;
            this.chbBms122Volt.Text = "Voltage Off";
            this.chbBms122Volt.UseVisualStyleBackColor = false;
            this.chbBms122Volt.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms122Cell12
            // 
            this.chbBms122Cell12.Checked = true;
            this.chbBms122Cell12.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms122Cell12.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms122Cell12.Location = new System.Drawing.Point(259, 58);
            this.chbBms122Cell12.Name = "chbBms122Cell12";
            this.chbBms122Cell12.Size = new System.Drawing.Size(58, 17);
            this.chbBms122Cell12.TabIndex = 83;
            this.chbBms122Cell12.Text = "Cell 12";
            this.chbBms122Cell12.UseVisualStyleBackColor = false;
            this.chbBms122Cell12.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms122Cell11
            // 
            this.chbBms122Cell11.AutoSize = true;
            this.chbBms122Cell11.Checked = true;
            this.chbBms122Cell11.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms122Cell11.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms122Cell11.Location = new System.Drawing.Point(200, 58);
            this.chbBms122Cell11.Name = "chbBms122Cell11";
            this.chbBms122Cell11.Size = new System.Drawing.Size(58, 17);
            this.chbBms122Cell11.TabIndex = 82;
            this.chbBms122Cell11.Text = "Cell 11";
            this.chbBms122Cell11.UseVisualStyleBackColor = false;
            this.chbBms122Cell11.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms122Cell10
            // 
            this.chbBms122Cell10.AutoSize = true;
            this.chbBms122Cell10.Checked = true;
            this.chbBms122Cell10.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms122Cell10.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms122Cell10.Location = new System.Drawing.Point(140, 58);
            this.chbBms122Cell10.Name = "chbBms122Cell10";
            this.chbBms122Cell10.Size = new System.Drawing.Size(58, 17);
            this.chbBms122Cell10.TabIndex = 81;
            this.chbBms122Cell10.Text = "Cell 10";
            this.chbBms122Cell10.UseVisualStyleBackColor = false;
            this.chbBms122Cell10.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms122Cell9
            // 
            this.chbBms122Cell9.AutoSize = true;
            this.chbBms122Cell9.Checked = true;
            this.chbBms122Cell9.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms122Cell9.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms122Cell9.Location = new System.Drawing.Point(82, 58);
            this.chbBms122Cell9.Name = "chbBms122Cell9";
            this.chbBms122Cell9.Size = new System.Drawing.Size(52, 17);
            this.chbBms122Cell9.TabIndex = 80;
            this.chbBms122Cell9.Text = "Cell 9";
            this.chbBms122Cell9.UseVisualStyleBackColor = false;
            this.chbBms122Cell9.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms122Cell8
            // 
            this.chbBms122Cell8.AutoSize = true;
            this.chbBms122Cell8.Checked = true;
            this.chbBms122Cell8.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms122Cell8.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms122Cell8.Location = new System.Drawing.Point(259, 35);
            this.chbBms122Cell8.Name = "chbBms122Cell8";
            this.chbBms122Cell8.Size = new System.Drawing.Size(52, 17);
            this.chbBms122Cell8.TabIndex = 79;
            this.chbBms122Cell8.Text = "Cell 8";
            this.chbBms122Cell8.UseVisualStyleBackColor = false;
            this.chbBms122Cell8.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms122Cell7
            // 
            this.chbBms122Cell7.AutoSize = true;
            this.chbBms122Cell7.Checked = true;
            this.chbBms122Cell7.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms122Cell7.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms122Cell7.Location = new System.Drawing.Point(200, 35);
            this.chbBms122Cell7.Name = "chbBms122Cell7";
            this.chbBms122Cell7.Size = new System.Drawing.Size(52, 17);
            this.chbBms122Cell7.TabIndex = 78;
            this.chbBms122Cell7.Text = "Cell 7";
            this.chbBms122Cell7.UseVisualStyleBackColor = false;
            this.chbBms122Cell7.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms122Cell6
            // 
            this.chbBms122Cell6.AutoSize = true;
            this.chbBms122Cell6.Checked = true;
            this.chbBms122Cell6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms122Cell6.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms122Cell6.Location = new System.Drawing.Point(140, 35);
            this.chbBms122Cell6.Name = "chbBms122Cell6";
            this.chbBms122Cell6.Size = new System.Drawing.Size(52, 17);
            this.chbBms122Cell6.TabIndex = 77;
            this.chbBms122Cell6.Text = "Cell 6";
            this.chbBms122Cell6.UseVisualStyleBackColor = false;
            this.chbBms122Cell6.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms122Cell5
            // 
            this.chbBms122Cell5.AutoSize = true;
            this.chbBms122Cell5.Checked = true;
            this.chbBms122Cell5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms122Cell5.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms122Cell5.Location = new System.Drawing.Point(82, 35);
            this.chbBms122Cell5.Name = "chbBms122Cell5";
            this.chbBms122Cell5.Size = new System.Drawing.Size(52, 17);
            this.chbBms122Cell5.TabIndex = 76;
            this.chbBms122Cell5.Text = "Cell 5";
            this.chbBms122Cell5.UseVisualStyleBackColor = false;
            this.chbBms122Cell5.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms122Cell4
            // 
            this.chbBms122Cell4.AutoSize = true;
            this.chbBms122Cell4.Checked = true;
            this.chbBms122Cell4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms122Cell4.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms122Cell4.Location = new System.Drawing.Point(259, 12);
            this.chbBms122Cell4.Name = "chbBms122Cell4";
            this.chbBms122Cell4.Size = new System.Drawing.Size(52, 17);
            this.chbBms122Cell4.TabIndex = 75;
            this.chbBms122Cell4.Text = "Cell 4";
            this.chbBms122Cell4.UseVisualStyleBackColor = false;
            this.chbBms122Cell4.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms122Cell3
            // 
            this.chbBms122Cell3.AutoSize = true;
            this.chbBms122Cell3.Checked = true;
            this.chbBms122Cell3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms122Cell3.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms122Cell3.Location = new System.Drawing.Point(200, 12);
            this.chbBms122Cell3.Name = "chbBms122Cell3";
            this.chbBms122Cell3.Size = new System.Drawing.Size(52, 17);
            this.chbBms122Cell3.TabIndex = 74;
            this.chbBms122Cell3.Text = "Cell 3";
            this.chbBms122Cell3.UseVisualStyleBackColor = false;
            this.chbBms122Cell3.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms122Cell2
            // 
            this.chbBms122Cell2.AutoSize = true;
            this.chbBms122Cell2.Checked = true;
            this.chbBms122Cell2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms122Cell2.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms122Cell2.Location = new System.Drawing.Point(140, 12);
            this.chbBms122Cell2.Name = "chbBms122Cell2";
            this.chbBms122Cell2.Size = new System.Drawing.Size(52, 17);
            this.chbBms122Cell2.TabIndex = 73;
            this.chbBms122Cell2.Text = "Cell 2";
            this.chbBms122Cell2.UseVisualStyleBackColor = false;
            this.chbBms122Cell2.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms122Cell1
            // 
            this.chbBms122Cell1.AutoSize = true;
            this.chbBms122Cell1.Checked = true;
            this.chbBms122Cell1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms122Cell1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms122Cell1.Location = new System.Drawing.Point(82, 12);
            this.chbBms122Cell1.Name = "chbBms122Cell1";
            this.chbBms122Cell1.Size = new System.Drawing.Size(52, 17);
            this.chbBms122Cell1.TabIndex = 72;
            this.chbBms122Cell1.Text = "Cell 1";
            this.chbBms122Cell1.UseVisualStyleBackColor = false;
            this.chbBms122Cell1.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms122Off
            // 
            this.chbBms122Off.AutoSize = true;
            this.chbBms122Off.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms122Off.Location = new System.Drawing.Point(3, 12);
            this.chbBms122Off.Name = "chbBms122Off";
            this.chbBms122Off.Size = new System.Drawing.Size(54, 17);
            this.chbBms122Off.TabIndex = 59;
            this.chbBms122Off.Text = "All Off";
            this.chbBms122Off.UseVisualStyleBackColor = false;
            this.chbBms122Off.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // gbBms112
            // 
            this.gbBms112.Controls.Add(this.chbBms112Temp);
            this.gbBms112.Controls.Add(this.chbBms112Volt);
            this.gbBms112.Controls.Add(this.chbBms112Cell12);
            this.gbBms112.Controls.Add(this.chbBms112Cell11);
            this.gbBms112.Controls.Add(this.chbBms112Cell10);
            this.gbBms112.Controls.Add(this.chbBms112Cell9);
            this.gbBms112.Controls.Add(this.chbBms112Cell8);
            this.gbBms112.Controls.Add(this.chbBms112Cell7);
            this.gbBms112.Controls.Add(this.chbBms112Cell6);
            this.gbBms112.Controls.Add(this.chbBms112Cell5);
            this.gbBms112.Controls.Add(this.chbBms112Cell4);
            this.gbBms112.Controls.Add(this.chbBms112Cell3);
            this.gbBms112.Controls.Add(this.chbBms112Cell2);
            this.gbBms112.Controls.Add(this.chbBms112Cell1);
            this.gbBms112.Controls.Add(this.chbBms112Off);
            this.gbBms112.Location = new System.Drawing.Point(7, 106);
            this.gbBms112.Name = "gbBms112";
            this.gbBms112.Size = new System.Drawing.Size(320, 81);
            this.gbBms112.TabIndex = 61;
            this.gbBms112.TabStop = false;
            this.gbBms112.Text = "Bms 112";
            // 
            // chbBms112Temp
            // 
            this.chbBms112Temp.AutoSize = true;
            this.chbBms112Temp.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms112Temp.Location = new System.Drawing.Point(3, 58);
            this.chbBms112Temp.Name = "chbBms112Temp";
            this.chbBms112Temp.Size = new System.Drawing.Size(70, 17);
            this.chbBms112Temp.TabIndex = 85;
            this.chbBms112Temp.Text = "Temp Off";
            this.chbBms112Temp.UseVisualStyleBackColor = false;
            this.chbBms112Temp.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms112Volt
            // 
            this.chbBms112Volt.AutoSize = true;
            this.chbBms112Volt.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms112Volt.Location = new System.Drawing.Point(3, 35);
            this.chbBms112Volt.Name = "chbBms112Volt";
            this.chbBms112Volt.Size = new System.Drawing.Size(79, 17);
            this.chbBms112Volt.TabIndex = 84;
            this.chbBms112Volt.Text = "Voltage Off";
            this.chbBms112Volt.UseVisualStyleBackColor = false;
            this.chbBms112Volt.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms112Cell12
            // 
            this.chbBms112Cell12.Checked = true;
            this.chbBms112Cell12.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms112Cell12.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms112Cell12.Location = new System.Drawing.Point(260, 58);
            this.chbBms112Cell12.Name = "chbBms112Cell12";
            this.chbBms112Cell12.Size = new System.Drawing.Size(58, 17);
            this.chbBms112Cell12.TabIndex = 83;
            this.chbBms112Cell12.Text = "Cell 12";
            this.chbBms112Cell12.UseVisualStyleBackColor = false;
            this.chbBms112Cell12.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms112Cell11
            // 
            this.chbBms112Cell11.AutoSize = true;
            this.chbBms112Cell11.Checked = true;
            this.chbBms112Cell11.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms112Cell11.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms112Cell11.Location = new System.Drawing.Point(201, 58);
            this.chbBms112Cell11.Name = "chbBms112Cell11";
            this.chbBms112Cell11.Size = new System.Drawing.Size(58, 17);
            this.chbBms112Cell11.TabIndex = 82;
            this.chbBms112Cell11.Text = "Cell 11";
            this.chbBms112Cell11.UseVisualStyleBackColor = false;
            this.chbBms112Cell11.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms112Cell10
            // 
            this.chbBms112Cell10.AutoSize = true;
            this.chbBms112Cell10.Checked = true;
            this.chbBms112Cell10.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms112Cell10.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms112Cell10.Location = new System.Drawing.Point(141, 58);
            this.chbBms112Cell10.Name = "chbBms112Cell10";
            this.chbBms112Cell10.Size = new System.Drawing.Size(58, 17);
            this.chbBms112Cell10.TabIndex = 81;
            this.chbBms112Cell10.Text = "Cell 10";
            this.chbBms112Cell10.UseVisualStyleBackColor = false;
            this.chbBms112Cell10.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms112Cell9
            // 
            this.chbBms112Cell9.AutoSize = true;
            this.chbBms112Cell9.Checked = true;
            this.chbBms112Cell9.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms112Cell9.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms112Cell9.Location = new System.Drawing.Point(83, 58);
            this.chbBms112Cell9.Name = "chbBms112Cell9";
            this.chbBms112Cell9.Size = new System.Drawing.Size(52, 17);
            this.chbBms112Cell9.TabIndex = 80;
            this.chbBms112Cell9.Text = "Cell 9";
            this.chbBms112Cell9.UseVisualStyleBackColor = false;
            this.chbBms112Cell9.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms112Cell8
            // 
            this.chbBms112Cell8.AutoSize = true;
            this.chbBms112Cell8.Checked = true;
            this.chbBms112Cell8.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms112Cell8.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms112Cell8.Location = new System.Drawing.Point(260, 35);
            this.chbBms112Cell8.Name = "chbBms112Cell8";
            this.chbBms112Cell8.Size = new System.Drawing.Size(52, 17);
            this.chbBms112Cell8.TabIndex = 79;
            this.chbBms112Cell8.Text = "Cell 8";
            this.chbBms112Cell8.UseVisualStyleBackColor = false;
            this.chbBms112Cell8.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms112Cell7
            // 
            this.chbBms112Cell7.AutoSize = true;
            this.chbBms112Cell7.Checked = true;
            this.chbBms112Cell7.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms112Cell7.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms112Cell7.Location = new System.Drawing.Point(201, 35);
            this.chbBms112Cell7.Name = "chbBms112Cell7";
            this.chbBms112Cell7.Size = new System.Drawing.Size(52, 17);
            this.chbBms112Cell7.TabIndex = 78;
            this.chbBms112Cell7.Text = "Cell 7";
            this.chbBms112Cell7.UseVisualStyleBackColor = false;
            this.chbBms112Cell7.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms112Cell6
            // 
            this.chbBms112Cell6.AutoSize = true;
            this.chbBms112Cell6.Checked = true;
            this.chbBms112Cell6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms112Cell6.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms112Cell6.Location = new System.Drawing.Point(141, 35);
            this.chbBms112Cell6.Name = "chbBms112Cell6";
            this.chbBms112Cell6.Size = new System.Drawing.Size(52, 17);
            this.chbBms112Cell6.TabIndex = 77;
            this.chbBms112Cell6.Text = "Cell 6";
            this.chbBms112Cell6.UseVisualStyleBackColor = false;
            this.chbBms112Cell6.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms112Cell5
            // 
            this.chbBms112Cell5.AutoSize = true;
            this.chbBms112Cell5.Checked = true;
            this.chbBms112Cell5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms112Cell5.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms112Cell5.Location = new System.Drawing.Point(83, 35);
            this.chbBms112Cell5.Name = "chbBms112Cell5";
            this.chbBms112Cell5.Size = new System.Drawing.Size(52, 17);
            this.chbBms112Cell5.TabIndex = 76;
            this.chbBms112Cell5.Text = "Cell 5";
            this.chbBms112Cell5.UseVisualStyleBackColor = false;
            this.chbBms112Cell5.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms112Cell4
            // 
            this.chbBms112Cell4.AutoSize = true;
            this.chbBms112Cell4.Checked = true;
            this.chbBms112Cell4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms112Cell4.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms112Cell4.Location = new System.Drawing.Point(260, 12);
            this.chbBms112Cell4.Name = "chbBms112Cell4";
            this.chbBms112Cell4.Size = new System.Drawing.Size(52, 17);
            this.chbBms112Cell4.TabIndex = 75;
            this.chbBms112Cell4.Text = "Cell 4";
            this.chbBms112Cell4.UseVisualStyleBackColor = false;
            this.chbBms112Cell4.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms112Cell3
            // 
            this.chbBms112Cell3.AutoSize = true;
            this.chbBms112Cell3.Checked = true;
            this.chbBms112Cell3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms112Cell3.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms112Cell3.Location = new System.Drawing.Point(201, 12);
            this.chbBms112Cell3.Name = "chbBms112Cell3";
            this.chbBms112Cell3.Size = new System.Drawing.Size(52, 17);
            this.chbBms112Cell3.TabIndex = 74;
            this.chbBms112Cell3.Text = "Cell 3";
            this.chbBms112Cell3.UseVisualStyleBackColor = false;
            this.chbBms112Cell3.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms112Cell2
            // 
            this.chbBms112Cell2.AutoSize = true;
            this.chbBms112Cell2.Checked = true;
            this.chbBms112Cell2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms112Cell2.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms112Cell2.Location = new System.Drawing.Point(141, 12);
            this.chbBms112Cell2.Name = "chbBms112Cell2";
            this.chbBms112Cell2.Size = new System.Drawing.Size(52, 17);
            this.chbBms112Cell2.TabIndex = 73;
            this.chbBms112Cell2.Text = "Cell 2";
            this.chbBms112Cell2.UseVisualStyleBackColor = false;
            this.chbBms112Cell2.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms112Cell1
            // 
            this.chbBms112Cell1.AutoSize = true;
            this.chbBms112Cell1.Checked = true;
            this.chbBms112Cell1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms112Cell1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms112Cell1.Location = new System.Drawing.Point(83, 12);
            this.chbBms112Cell1.Name = "chbBms112Cell1";
            this.chbBms112Cell1.Size = new System.Drawing.Size(52, 17);
            this.chbBms112Cell1.TabIndex = 72;
            this.chbBms112Cell1.Text = "Cell 1";
            this.chbBms112Cell1.UseVisualStyleBackColor = false;
            this.chbBms112Cell1.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms112Off
            // 
            this.chbBms112Off.AutoSize = true;
            this.chbBms112Off.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms112Off.Location = new System.Drawing.Point(3, 12);
            this.chbBms112Off.Name = "chbBms112Off";
            this.chbBms112Off.Size = new System.Drawing.Size(54, 17);
            this.chbBms112Off.TabIndex = 59;
            this.chbBms112Off.Text = "All Off";
            this.chbBms112Off.UseVisualStyleBackColor = false;
            this.chbBms112Off.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // gbBms102
            // 
            this.gbBms102.Controls.Add(this.chbBms102Temp);
            this.gbBms102.Controls.Add(this.chbBms102Volt);
            this.gbBms102.Controls.Add(this.chbBms102Cell12);
            this.gbBms102.Controls.Add(this.chbBms102Cell11);
            this.gbBms102.Controls.Add(this.chbBms102Cell10);
            this.gbBms102.Controls.Add(this.chbBms102Cell9);
            this.gbBms102.Controls.Add(this.chbBms102Cell8);
            this.gbBms102.Controls.Add(this.chbBms102Cell7);
            this.gbBms102.Controls.Add(this.chbBms102Cell6);
            this.gbBms102.Controls.Add(this.chbBms102Cell5);
            this.gbBms102.Controls.Add(this.chbBms102Cell4);
            this.gbBms102.Controls.Add(this.chbBms102Cell3);
            this.gbBms102.Controls.Add(this.chbBms102Cell2);
            this.gbBms102.Controls.Add(this.chbBms102Cell1);
            this.gbBms102.Controls.Add(this.chbBms102Off);
            this.gbBms102.Location = new System.Drawing.Point(333, 19);
            this.gbBms102.Name = "gbBms102";
            this.gbBms102.Size = new System.Drawing.Size(320, 81);
            this.gbBms102.TabIndex = 60;
            this.gbBms102.TabStop = false;
            this.gbBms102.Text = "Bms 102";
            // 
            // chbBms102Temp
            // 
            this.chbBms102Temp.AutoSize = true;
            this.chbBms102Temp.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms102Temp.Location = new System.Drawing.Point(3, 58);
            this.chbBms102Temp.Name = "chbBms102Temp";
            this.chbBms102Temp.Size = new System.Drawing.Size(70, 17);
            this.chbBms102Temp.TabIndex = 85;
            this.chbBms102Temp.Text = "Temp Off";
            this.chbBms102Temp.UseVisualStyleBackColor = false;
            this.chbBms102Temp.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms102Volt
            // 
            this.chbBms102Volt.AutoSize = true;
            this.chbBms102Volt.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms102Volt.Location = new System.Drawing.Point(3, 35);
            this.chbBms102Volt.Name = "chbBms102Volt";
            this.chbBms102Volt.Size = new System.Drawing.Size(79, 17);
            this.chbBms102Volt.TabIndex = 84;
            this.chbBms102Volt.Text = "Voltage Off";
            this.chbBms102Volt.UseVisualStyleBackColor = false;
            this.chbBms102Volt.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms102Cell12
            // 
            this.chbBms102Cell12.Checked = true;
            this.chbBms102Cell12.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms102Cell12.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms102Cell12.Location = new System.Drawing.Point(259, 58);
            this.chbBms102Cell12.Name = "chbBms102Cell12";
            this.chbBms102Cell12.Size = new System.Drawing.Size(58, 17);
            this.chbBms102Cell12.TabIndex = 83;
            this.chbBms102Cell12.Text = "Cell 12";
            this.chbBms102Cell12.UseVisualStyleBackColor = false;
            this.chbBms102Cell12.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms102Cell11
            // 
            this.chbBms102Cell11.AutoSize = true;
            this.chbBms102Cell11.Checked = true;
            this.chbBms102Cell11.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms102Cell11.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms102Cell11.Location = new System.Drawing.Point(200, 58);
            this.chbBms102Cell11.Name = "chbBms102Cell11";
            this.chbBms102Cell11.Size = new System.Drawing.Size(58, 17);
            this.chbBms102Cell11.TabIndex = 82;
            this.chbBms102Cell11.Text = "Cell 11";
            this.chbBms102Cell11.UseVisualStyleBackColor = false;
            this.chbBms102Cell11.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms102Cell10
            // 
            this.chbBms102Cell10.AutoSize = true;
            this.chbBms102Cell10.Checked = true;
            this.chbBms102Cell10.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms102Cell10.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms102Cell10.Location = new System.Drawing.Point(140, 58);
            this.chbBms102Cell10.Name = "chbBms102Cell10";
            this.chbBms102Cell10.Size = new System.Drawing.Size(58, 17);
            this.chbBms102Cell10.TabIndex = 81;
            this.chbBms102Cell10.Text = "Cell 10";
            this.chbBms102Cell10.UseVisualStyleBackColor = false;
            this.chbBms102Cell10.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms102Cell9
            // 
            this.chbBms102Cell9.AutoSize = true;
            this.chbBms102Cell9.Checked = true;
            this.chbBms102Cell9.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms102Cell9.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms102Cell9.Location = new System.Drawing.Point(82, 58);
            this.chbBms102Cell9.Name = "chbBms102Cell9";
            this.chbBms102Cell9.Size = new System.Drawing.Size(52, 17);
            this.chbBms102Cell9.TabIndex = 80;
            this.chbBms102Cell9.Text = "Cell 9";
            this.chbBms102Cell9.UseVisualStyleBackColor = false;
            this.chbBms102Cell9.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms102Cell8
            // 
            this.chbBms102Cell8.AutoSize = true;
            this.chbBms102Cell8.Checked = true;
            this.chbBms102Cell8.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms102Cell8.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms102Cell8.Location = new System.Drawing.Point(259, 35);
            this.chbBms102Cell8.Name = "chbBms102Cell8";
            this.chbBms102Cell8.Size = new System.Drawing.Size(52, 17);
            this.chbBms102Cell8.TabIndex = 79;
            this.chbBms102Cell8.Text = "Cell 8";
            this.chbBms102Cell8.UseVisualStyleBackColor = false;
            this.chbBms102Cell8.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms102Cell7
            // 
            this.chbBms102Cell7.AutoSize = true;
            this.chbBms102Cell7.Checked = true;
            this.chbBms102Cell7.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms102Cell7.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms102Cell7.Location = new System.Drawing.Point(200, 35);
            this.chbBms102Cell7.Name = "chbBms102Cell7";
            this.chbBms102Cell7.Size = new System.Drawing.Size(52, 17);
            this.chbBms102Cell7.TabIndex = 78;
            this.chbBms102Cell7.Text = "Cell 7";
            this.chbBms102Cell7.UseVisualStyleBackColor = false;
            this.chbBms102Cell7.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms102Cell6
            // 
            this.chbBms102Cell6.AutoSize = true;
            this.chbBms102Cell6.Checked = true;
            this.chbBms102Cell6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms102Cell6.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms102Cell6.Location = new System.Drawing.Point(140, 35);
            this.chbBms102Cell6.Name = "chbBms102Cell6";
            this.chbBms102Cell6.Size = new System.Drawing.Size(52, 17);
            this.chbBms102Cell6.TabIndex = 77;
            this.chbBms102Cell6.Text = "Cell 6";
            this.chbBms102Cell6.UseVisualStyleBackColor = false;
            this.chbBms102Cell6.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms102Cell5
            // 
            this.chbBms102Cell5.AutoSize = true;
            this.chbBms102Cell5.Checked = true;
            this.chbBms102Cell5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms102Cell5.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms102Cell5.Location = new System.Drawing.Point(82, 35);
            this.chbBms102Cell5.Name = "chbBms102Cell5";
            this.chbBms102Cell5.Size = new System.Drawing.Size(52, 17);
            this.chbBms102Cell5.TabIndex = 76;
            this.chbBms102Cell5.Text = "Cell 5";
            this.chbBms102Cell5.UseVisualStyleBackColor = false;
            this.chbBms102Cell5.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms102Cell4
            // 
            this.chbBms102Cell4.AutoSize = true;
            this.chbBms102Cell4.Checked = true;
            this.chbBms102Cell4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms102Cell4.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms102Cell4.Location = new System.Drawing.Point(259, 12);
            this.chbBms102Cell4.Name = "chbBms102Cell4";
            this.chbBms102Cell4.Size = new System.Drawing.Size(52, 17);
            this.chbBms102Cell4.TabIndex = 75;
            this.chbBms102Cell4.Text = "Cell 4";
            this.chbBms102Cell4.UseVisualStyleBackColor = false;
            this.chbBms102Cell4.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms102Cell3
            // 
            this.chbBms102Cell3.AutoSize = true;
            this.chbBms102Cell3.Checked = true;
            this.chbBms102Cell3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms102Cell3.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms102Cell3.Location = new System.Drawing.Point(200, 12);
            this.chbBms102Cell3.Name = "chbBms102Cell3";
            this.chbBms102Cell3.Size = new System.Drawing.Size(52, 17);
            this.chbBms102Cell3.TabIndex = 74;
            this.chbBms102Cell3.Text = "Cell 3";
            this.chbBms102Cell3.UseVisualStyleBackColor = false;
            this.chbBms102Cell3.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms102Cell2
            // 
            this.chbBms102Cell2.AutoSize = true;
            this.chbBms102Cell2.Checked = true;
            this.chbBms102Cell2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms102Cell2.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms102Cell2.Location = new System.Drawing.Point(140, 12);
            this.chbBms102Cell2.Name = "chbBms102Cell2";
            this.chbBms102Cell2.Size = new System.Drawing.Size(52, 17);
            this.chbBms102Cell2.TabIndex = 73;
            this.chbBms102Cell2.Text = "Cell 2";
            this.chbBms102Cell2.UseVisualStyleBackColor = false;
            this.chbBms102Cell2.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms102Cell1
            // 
            this.chbBms102Cell1.AutoSize = true;
            this.chbBms102Cell1.Checked = true;
            this.chbBms102Cell1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms102Cell1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms102Cell1.Location = new System.Drawing.Point(82, 12);
            this.chbBms102Cell1.Name = "chbBms102Cell1";
            this.chbBms102Cell1.Size = new System.Drawing.Size(52, 17);
            this.chbBms102Cell1.TabIndex = 72;
            this.chbBms102Cell1.Text = "Cell 1";
            this.chbBms102Cell1.UseVisualStyleBackColor = false;
            this.chbBms102Cell1.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms102Off
            // 
            this.chbBms102Off.AutoSize = true;
            this.chbBms102Off.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms102Off.Location = new System.Drawing.Point(3, 12);
            this.chbBms102Off.Name = "chbBms102Off";
            this.chbBms102Off.Size = new System.Drawing.Size(54, 17);
            this.chbBms102Off.TabIndex = 59;
            this.chbBms102Off.Text = "All Off";
            this.chbBms102Off.UseVisualStyleBackColor = false;
            this.chbBms102Off.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // gbBms1C2
            // 
            this.gbBms1C2.Controls.Add(this.chbBms1C2Temp);
            this.gbBms1C2.Controls.Add(this.chbBms1C2Volt);
            this.gbBms1C2.Controls.Add(this.chbBms1C2Cell12);
            this.gbBms1C2.Controls.Add(this.chbBms1C2Cell11);
            this.gbBms1C2.Controls.Add(this.chbBms1C2Cell10);
            this.gbBms1C2.Controls.Add(this.chbBms1C2Cell9);
            this.gbBms1C2.Controls.Add(this.chbBms1C2Cell8);
            this.gbBms1C2.Controls.Add(this.chbBms1C2Cell7);
            this.gbBms1C2.Controls.Add(this.chbBms1C2Cell6);
            this.gbBms1C2.Controls.Add(this.chbBms1C2Cell5);
            this.gbBms1C2.Controls.Add(this.chbBms1C2Cell4);
            this.gbBms1C2.Controls.Add(this.chbBms1C2Cell3);
            this.gbBms1C2.Controls.Add(this.chbBms1C2Cell2);
            this.gbBms1C2.Controls.Add(this.chbBms1C2Off);
            this.gbBms1C2.Controls.Add(this.chbBms1C2Cell1);
            this.gbBms1C2.Location = new System.Drawing.Point(7, 19);
            this.gbBms1C2.Name = "gbBms1C2";
            this.gbBms1C2.Size = new System.Drawing.Size(320, 81);
            this.gbBms1C2.TabIndex = 59;
            this.gbBms1C2.TabStop = false;
            this.gbBms1C2.Text = "Bms 1C2";
            // 
            // chbBms1C2Temp
            // 
            this.chbBms1C2Temp.AutoSize = true;
            this.chbBms1C2Temp.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms1C2Temp.Location = new System.Drawing.Point(3, 58);
            this.chbBms1C2Temp.Name = "chbBms1C2Temp";
            this.chbBms1C2Temp.Size = new System.Drawing.Size(70, 17);
            this.chbBms1C2Temp.TabIndex = 73;
            this.chbBms1C2Temp.Text = "Temp Off";
            this.chbBms1C2Temp.UseVisualStyleBackColor = false;
            this.chbBms1C2Temp.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms1C2Volt
            // 
            this.chbBms1C2Volt.AutoSize = true;
            this.chbBms1C2Volt.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms1C2Volt.Location = new System.Drawing.Point(3, 35);
            this.chbBms1C2Volt.Name = "chbBms1C2Volt";
            this.chbBms1C2Volt.Size = new System.Drawing.Size(79, 17);
            this.chbBms1C2Volt.TabIndex = 72;
            this.chbBms1C2Volt.Text = "Voltage Off";
            this.chbBms1C2Volt.UseVisualStyleBackColor = false;
            this.chbBms1C2Volt.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms1C2Cell12
            // 
            this.chbBms1C2Cell12.Checked = true;
            this.chbBms1C2Cell12.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms1C2Cell12.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms1C2Cell12.Location = new System.Drawing.Point(260, 58);
            this.chbBms1C2Cell12.Name = "chbBms1C2Cell12";
            this.chbBms1C2Cell12.Size = new System.Drawing.Size(58, 17);
            this.chbBms1C2Cell12.TabIndex = 71;
            this.chbBms1C2Cell12.Text = "Cell 12";
            this.chbBms1C2Cell12.UseVisualStyleBackColor = false;
            this.chbBms1C2Cell12.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms1C2Cell11
            // 
            this.chbBms1C2Cell11.AutoSize = true;
            this.chbBms1C2Cell11.Checked = true;
            this.chbBms1C2Cell11.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms1C2Cell11.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms1C2Cell11.Location = new System.Drawing.Point(201, 58);
            this.chbBms1C2Cell11.Name = "chbBms1C2Cell11";
            this.chbBms1C2Cell11.Size = new System.Drawing.Size(58, 17);
            this.chbBms1C2Cell11.TabIndex = 70;
            this.chbBms1C2Cell11.Text = "Cell 11";
            this.chbBms1C2Cell11.UseVisualStyleBackColor = false;
            this.chbBms1C2Cell11.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms1C2Cell10
            // 
            this.chbBms1C2Cell10.AutoSize = true;
            this.chbBms1C2Cell10.Checked = true;
            this.chbBms1C2Cell10.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms1C2Cell10.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms1C2Cell10.Location = new System.Drawing.Point(141, 58);
            this.chbBms1C2Cell10.Name = "chbBms1C2Cell10";
            this.chbBms1C2Cell10.Size = new System.Drawing.Size(58, 17);
            this.chbBms1C2Cell10.TabIndex = 69;
            this.chbBms1C2Cell10.Text = "Cell 10";
            this.chbBms1C2Cell10.UseVisualStyleBackColor = false;
            this.chbBms1C2Cell10.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms1C2Cell9
            // 
            this.chbBms1C2Cell9.AutoSize = true;
            this.chbBms1C2Cell9.Checked = true;
            this.chbBms1C2Cell9.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms1C2Cell9.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms1C2Cell9.Location = new System.Drawing.Point(83, 58);
            this.chbBms1C2Cell9.Name = "chbBms1C2Cell9";
            this.chbBms1C2Cell9.Size = new System.Drawing.Size(52, 17);
            this.chbBms1C2Cell9.TabIndex = 68;
            this.chbBms1C2Cell9.Text = "Cell 9";
            this.chbBms1C2Cell9.UseVisualStyleBackColor = false;
            this.chbBms1C2Cell9.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms1C2Cell8
            // 
            this.chbBms1C2Cell8.AutoSize = true;
            this.chbBms1C2Cell8.Checked = true;
            this.chbBms1C2Cell8.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms1C2Cell8.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms1C2Cell8.Location = new System.Drawing.Point(260, 35);
            this.chbBms1C2Cell8.Name = "chbBms1C2Cell8";
            this.chbBms1C2Cell8.Size = new System.Drawing.Size(52, 17);
            this.chbBms1C2Cell8.TabIndex = 67;
            this.chbBms1C2Cell8.Text = "Cell 8";
            this.chbBms1C2Cell8.UseVisualStyleBackColor = false;
            this.chbBms1C2Cell8.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms1C2Cell7
            // 
            this.chbBms1C2Cell7.AutoSize = true;
            this.chbBms1C2Cell7.Checked = true;
            this.chbBms1C2Cell7.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms1C2Cell7.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms1C2Cell7.Location = new System.Drawing.Point(201, 35);
            this.chbBms1C2Cell7.Name = "chbBms1C2Cell7";
            this.chbBms1C2Cell7.Size = new System.Drawing.Size(52, 17);
            this.chbBms1C2Cell7.TabIndex = 66;
            this.chbBms1C2Cell7.Text = "Cell 7";
            this.chbBms1C2Cell7.UseVisualStyleBackColor = false;
            this.chbBms1C2Cell7.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms1C2Cell6
            // 
            this.chbBms1C2Cell6.AutoSize = true;
            this.chbBms1C2Cell6.Checked = true;
            this.chbBms1C2Cell6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms1C2Cell6.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms1C2Cell6.Location = new System.Drawing.Point(141, 35);
            this.chbBms1C2Cell6.Name = "chbBms1C2Cell6";
            this.chbBms1C2Cell6.Size = new System.Drawing.Size(52, 17);
            this.chbBms1C2Cell6.TabIndex = 65;
            this.chbBms1C2Cell6.Text = "Cell 6";
            this.chbBms1C2Cell6.UseVisualStyleBackColor = false;
            this.chbBms1C2Cell6.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms1C2Cell5
            // 
            this.chbBms1C2Cell5.AutoSize = true;
            this.chbBms1C2Cell5.Checked = true;
            this.chbBms1C2Cell5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms1C2Cell5.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms1C2Cell5.Location = new System.Drawing.Point(83, 35);
            this.chbBms1C2Cell5.Name = "chbBms1C2Cell5";
            this.chbBms1C2Cell5.Size = new System.Drawing.Size(52, 17);
            this.chbBms1C2Cell5.TabIndex = 64;
            this.chbBms1C2Cell5.Text = "Cell 5";
            this.chbBms1C2Cell5.UseVisualStyleBackColor = false;
            this.chbBms1C2Cell5.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms1C2Cell4
            // 
            this.chbBms1C2Cell4.AutoSize = true;
            this.chbBms1C2Cell4.Checked = true;
            this.chbBms1C2Cell4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms1C2Cell4.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms1C2Cell4.Location = new System.Drawing.Point(260, 12);
            this.chbBms1C2Cell4.Name = "chbBms1C2Cell4";
            this.chbBms1C2Cell4.Size = new System.Drawing.Size(52, 17);
            this.chbBms1C2Cell4.TabIndex = 63;
            this.chbBms1C2Cell4.Text = "Cell 4";
            this.chbBms1C2Cell4.UseVisualStyleBackColor = false;
            this.chbBms1C2Cell4.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms1C2Cell3
            // 
            this.chbBms1C2Cell3.AutoSize = true;
            this.chbBms1C2Cell3.Checked = true;
            this.chbBms1C2Cell3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms1C2Cell3.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms1C2Cell3.Location = new System.Drawing.Point(201, 12);
            this.chbBms1C2Cell3.Name = "chbBms1C2Cell3";
            this.chbBms1C2Cell3.Size = new System.Drawing.Size(52, 17);
            this.chbBms1C2Cell3.TabIndex = 61;
            this.chbBms1C2Cell3.Text = "Cell 3";
            this.chbBms1C2Cell3.UseVisualStyleBackColor = false;
            this.chbBms1C2Cell3.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms1C2Cell2
            // 
            this.chbBms1C2Cell2.AutoSize = true;
            this.chbBms1C2Cell2.Checked = true;
            this.chbBms1C2Cell2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms1C2Cell2.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms1C2Cell2.Location = new System.Drawing.Point(141, 12);
            this.chbBms1C2Cell2.Name = "chbBms1C2Cell2";
            this.chbBms1C2Cell2.Size = new System.Drawing.Size(52, 17);
            this.chbBms1C2Cell2.TabIndex = 60;
            this.chbBms1C2Cell2.Text = "Cell 2";
            this.chbBms1C2Cell2.UseVisualStyleBackColor = false;
            this.chbBms1C2Cell2.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms1C2Off
            // 
            this.chbBms1C2Off.AutoSize = true;
            this.chbBms1C2Off.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms1C2Off.Location = new System.Drawing.Point(3, 12);
            this.chbBms1C2Off.Name = "chbBms1C2Off";
            this.chbBms1C2Off.Size = new System.Drawing.Size(54, 17);
            this.chbBms1C2Off.TabIndex = 59;
            this.chbBms1C2Off.Text = "All Off";
            this.chbBms1C2Off.UseVisualStyleBackColor = false;
            this.chbBms1C2Off.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms1C2Cell1
            // 
            this.chbBms1C2Cell1.AutoSize = true;
            this.chbBms1C2Cell1.Checked = true;
            this.chbBms1C2Cell1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms1C2Cell1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms1C2Cell1.Location = new System.Drawing.Point(83, 12);
            this.chbBms1C2Cell1.Name = "chbBms1C2Cell1";
            this.chbBms1C2Cell1.Size = new System.Drawing.Size(52, 17);
            this.chbBms1C2Cell1.TabIndex = 58;
            this.chbBms1C2Cell1.Text = "Cell 1";
            this.chbBms1C2Cell1.UseVisualStyleBackColor = false;
            this.chbBms1C2Cell1.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // gbBms
            // 
            this.gbBms.Controls.Add(this.chbBmsTemps);
            this.gbBms.Controls.Add(this.chbCellDiff);
            this.gbBms.Controls.Add(this.chbSoc);
            this.gbBms.Controls.Add(this.chbCurrent);
            this.gbBms.Controls.Add(this.chbAmpHours);
            this.gbBms.Controls.Add(this.chbContactor);
            this.gbBms.Location = new System.Drawing.Point(156, 505);
            this.gbBms.Name = "gbBms";
            this.gbBms.Size = new System.Drawing.Size(100, 174);
            this.gbBms.TabIndex = 71;
            this.gbBms.TabStop = false;
            this.gbBms.Text = "BMS";
            // 
            // chbBmsTemps
            // 
            this.chbBmsTemps.AutoSize = true;
            this.chbBmsTemps.Checked = true;
            this.chbBmsTemps.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBmsTemps.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBmsTemps.Location = new System.Drawing.Point(6, 19);
            this.chbBmsTemps.Name = "chbBmsTemps";
            this.chbBmsTemps.Size = new System.Drawing.Size(91, 17);
            this.chbBmsTemps.TabIndex = 77;
            this.chbBmsTemps.Text = "Temperatures";
            this.chbBmsTemps.UseVisualStyleBackColor = false;
            this.chbBmsTemps.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbCellDiff
            // 
            this.chbCellDiff.AutoSize = true;
            this.chbCellDiff.Checked = true;
            this.chbCellDiff.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbCellDiff.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbCellDiff.Location = new System.Drawing.Point(6, 134);
            this.chbCellDiff.Name = "chbCellDiff";
            this.chbCellDiff.Size = new System.Drawing.Size(62, 17);
            this.chbCellDiff.TabIndex = 76;
            this.chbCellDiff.Text = "Cell Diff";
            this.chbCellDiff.UseVisualStyleBackColor = false;
            this.chbCellDiff.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // DataGraphUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbBmsCellData);
            this.Controls.Add(this.gbYAxes);
            this.Controls.Add(this.btnLoadLocalLog);
            this.Controls.Add(this.btnStartGraph);
            this.Controls.Add(this.btnSaveDataGraph);
            this.Controls.Add(this._Zgc);
            this.Controls.Add(this.gbBms);
            this.Name = "DataGraphUserControl";
            this.Size = new System.Drawing.Size(1270, 798);
            this.gbYAxes.ResumeLayout(false);
            this.gbYAxes.PerformLayout();
            this.gbBmsCellData.ResumeLayout(false);
            this.gbBmsCellData.PerformLayout();
            this.gbBms122.ResumeLayout(false);
            this.gbBms122.PerformLayout();
            this.gbBms112.ResumeLayout(false);
            this.gbBms112.PerformLayout();
            this.gbBms102.ResumeLayout(false);
            this.gbBms102.PerformLayout();
            this.gbBms1C2.ResumeLayout(false);
            this.gbBms1C2.PerformLayout();
            this.gbBms.ResumeLayout(false);
            this.gbBms.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnLoadLocalLog;
        private System.Windows.Forms.Button btnStartGraph;
        private System.Windows.Forms.Button btnSaveDataGraph;
        private System.Windows.Forms.CheckBox chbVoltageAxis;
        private System.Windows.Forms.CheckBox chbSocAxis;
        private System.Windows.Forms.CheckBox chbChargeContactorAxis;
        private System.Windows.Forms.CheckBox chbAmpHAxis;
        private System.Windows.Forms.CheckBox chbCurrentAxis;
        private System.Windows.Forms.CheckBox chbTempAxis;
        private ZedGraph.ZedGraphControl _Zgc;
        private System.Windows.Forms.GroupBox gbYAxes;
        private System.Windows.Forms.CheckBox chbCurrent;
        private System.Windows.Forms.CheckBox chbAmpHours;
        private System.Windows.Forms.CheckBox chbContactor;
        private System.Windows.Forms.CheckBox chbSoc;
        private System.Windows.Forms.GroupBox gbBmsCellData;
        private System.Windows.Forms.CheckBox chbBms1C2Cell1;
        private System.Windows.Forms.GroupBox gbBms;
        private System.Windows.Forms.CheckBox chbCellDiffAxis;
        private System.Windows.Forms.CheckBox chbCellDiff;
        private System.Windows.Forms.CheckBox chbMainContactorAxis;
        private System.Windows.Forms.GroupBox gbBms122;
        private System.Windows.Forms.CheckBox chbBms122Off;
        private System.Windows.Forms.GroupBox gbBms112;
        private System.Windows.Forms.CheckBox chbBms112Off;
        private System.Windows.Forms.GroupBox gbBms102;
        private System.Windows.Forms.GroupBox gbBms1C2;
        private System.Windows.Forms.CheckBox chbBms1C2Cell6;
        private System.Windows.Forms.CheckBox chbBms1C2Cell5;
        private System.Windows.Forms.CheckBox chbBms1C2Cell4;
        private System.Windows.Forms.CheckBox chbBms1C2Cell3;
        private System.Windows.Forms.CheckBox chbBms1C2Cell2;
        private System.Windows.Forms.CheckBox chbBms1C2Off;
        private System.Windows.Forms.CheckBox chbBmsTemps;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chbBms122Cell12;
        private System.Windows.Forms.CheckBox chbBms122Cell11;
        private System.Windows.Forms.CheckBox chbBms122Cell10;
        private System.Windows.Forms.CheckBox chbBms122Cell9;
        private System.Windows.Forms.CheckBox chbBms122Cell8;
        private System.Windows.Forms.CheckBox chbBms122Cell7;
        private System.Windows.Forms.CheckBox chbBms122Cell6;
        private System.Windows.Forms.CheckBox chbBms122Cell5;
        private System.Windows.Forms.CheckBox chbBms122Cell4;
        private System.Windows.Forms.CheckBox chbBms122Cell3;
        private System.Windows.Forms.CheckBox chbBms122Cell2;
        private System.Windows.Forms.CheckBox chbBms122Cell1;
        private System.Windows.Forms.CheckBox chbBms112Cell12;
        private System.Windows.Forms.CheckBox chbBms112Cell11;
        private System.Windows.Forms.CheckBox chbBms112Cell10;
        private System.Windows.Forms.CheckBox chbBms112Cell9;
        private System.Windows.Forms.CheckBox chbBms112Cell8;
        private System.Windows.Forms.CheckBox chbBms112Cell7;
        private System.Windows.Forms.CheckBox chbBms112Cell6;
        private System.Windows.Forms.CheckBox chbBms112Cell5;
        private System.Windows.Forms.CheckBox chbBms112Cell4;
        private System.Windows.Forms.CheckBox chbBms112Cell3;
        private System.Windows.Forms.CheckBox chbBms112Cell2;
        private System.Windows.Forms.CheckBox chbBms112Cell1;
        private System.Windows.Forms.CheckBox chbBms102Cell12;
        private System.Windows.Forms.CheckBox chbBms102Cell11;
        private System.Windows.Forms.CheckBox chbBms102Cell10;
        private System.Windows.Forms.CheckBox chbBms102Cell9;
        private System.Windows.Forms.CheckBox chbBms102Cell8;
        private System.Windows.Forms.CheckBox chbBms102Cell7;
        private System.Windows.Forms.CheckBox chbBms102Cell6;
        private System.Windows.Forms.CheckBox chbBms102Cell5;
        private System.Windows.Forms.CheckBox chbBms102Cell4;
        private System.Windows.Forms.CheckBox chbBms102Cell3;
        private System.Windows.Forms.CheckBox chbBms102Cell2;
        private System.Windows.Forms.CheckBox chbBms102Cell1;
        private System.Windows.Forms.CheckBox chbBms102Off;
        private System.Windows.Forms.CheckBox chbBms1C2Cell12;
        private System.Windows.Forms.CheckBox chbBms1C2Cell11;
        private System.Windows.Forms.CheckBox chbBms1C2Cell10;
        private System.Windows.Forms.CheckBox chbBms1C2Cell9;
        private System.Windows.Forms.CheckBox chbBms1C2Cell8;
        private System.Windows.Forms.CheckBox chbBms1C2Cell7;
        private System.Windows.Forms.CheckBox chbBms122Temp;
        private System.Windows.Forms.CheckBox chbBms122Volt;
        private System.Windows.Forms.CheckBox chbBms112Temp;
        private System.Windows.Forms.CheckBox chbBms112Volt;
        private System.Windows.Forms.CheckBox chbBms102Temp;
        private System.Windows.Forms.CheckBox chbBms102Volt;
        private System.Windows.Forms.CheckBox chbBms1C2Temp;
        private System.Windows.Forms.CheckBox chbBms1C2Volt;
    }
}
