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
            this.tbcFirmwareUpdate = new System.Windows.Forms.TabControl();
            this.tbpFirmwareUpdate = new System.Windows.Forms.TabPage();
            this.chbForceWriteFlashMemory = new System.Windows.Forms.CheckBox();
            this.chbFactory = new System.Windows.Forms.CheckBox();
            this.btnCCSClearAppram = new System.Windows.Forms.Button();
            this.btnCCSCilClear1reset = new System.Windows.Forms.Button();
            this.btnCCSClearAppram6 = new System.Windows.Forms.Button();
            this.cobSettingsFiles = new System.Windows.Forms.ComboBox();
            this.btnResetServo = new System.Windows.Forms.Button();
            this.btnCCSSetAppram = new System.Windows.Forms.Button();
            this.btnCCSSetAppram9 = new System.Windows.Forms.Button();
            this.btnResetBalphate = new System.Windows.Forms.Button();
            this.btnCCSClearAppram7 = new System.Windows.Forms.Button();
            this.btnCCSReset3 = new System.Windows.Forms.Button();
            this.btnCCSClear = new System.Windows.Forms.Button();
            this.btnCCSReset4 = new System.Windows.Forms.Button();
            this.btnCCSReset6 = new System.Windows.Forms.Button();
            this.btnCCSReset8 = new System.Windows.Forms.Button();
            this.btnCCSReset1 = new System.Windows.Forms.Button();
            this.grpProgrammingButtons = new System.Windows.Forms.GroupBox();
            this.grpProgram = new System.Windows.Forms.GroupBox();
            this.btnLoadFromFile = new System.Windows.Forms.Button();
            this.nudSNo = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.nudVer = new System.Windows.Forms.NumericUpDown();
            this.btnLoadManually = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chbPCK1 = new System.Windows.Forms.CheckBox();
            this.chbPCK2 = new System.Windows.Forms.CheckBox();
            this.chbPCK3 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnWriteFlashingMemory = new System.Windows.Forms.Button();
            this.btnClearFlashMemory = new System.Windows.Forms.Button();
            this.btnStshClear = new System.Windows.Forms.Button();
            this.btnResetBalphate1 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.flashingResult_textbox = new System.Windows.Forms.TextBox();
            this.btnTestStsh = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.timerStshPCK = new System.Windows.Forms.Timer(this.components);
            this.timerTextBox = new System.Windows.Forms.Timer(this.components);
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.numResetDelay = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.tbpResult = new System.Windows.Forms.TabPage();
            this.ofdFirmware = new System.Windows.Forms.OpenFileDialog();
            this.dgvFirmwareUpdate = new System.Windows.Forms.DataGridView();
            this.ColumnIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAttempt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbcFirmwareUpdate.SuspendLayout();
            this.tbpFirmwareUpdate.SuspendLayout();
            this.grpProgrammingButtons.SuspendLayout();
            this.grpProgram.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudVer)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numResetDelay)).BeginInit();
            this.tbpResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFirmwareUpdate)).BeginInit();
            this.SuspendLayout();
            // 
            // tbcFirmwareUpdate
            // 
            this.tbcFirmwareUpdate.Controls.Add(this.tbpFirmwareUpdate);
            this.tbcFirmwareUpdate.Controls.Add(this.tbpResult);
            this.tbcFirmwareUpdate.Location = new System.Drawing.Point(3, 3);
            this.tbcFirmwareUpdate.Name = "tbcFirmwareUpdate";
            this.tbcFirmwareUpdate.SelectedIndex = 0;
            this.tbcFirmwareUpdate.Size = new System.Drawing.Size(1238, 661);
            this.tbcFirmwareUpdate.TabIndex = 2;
            this.tbcFirmwareUpdate.Selected += new System.Windows.Forms.TabControlEventHandler(this.tbcFirmwareUpdate_Selected);
            // 
            // tbpFirmwareUpdate
            // 
            this.tbpFirmwareUpdate.Controls.Add(this.chbForceWriteFlashMemory);
            this.tbpFirmwareUpdate.Controls.Add(this.chbFactory);
            this.tbpFirmwareUpdate.Controls.Add(this.btnCCSClearAppram);
            this.tbpFirmwareUpdate.Controls.Add(this.btnCCSCilClear1reset);
            this.tbpFirmwareUpdate.Controls.Add(this.btnCCSClearAppram6);
            this.tbpFirmwareUpdate.Controls.Add(this.cobSettingsFiles);
            this.tbpFirmwareUpdate.Controls.Add(this.btnResetServo);
            this.tbpFirmwareUpdate.Controls.Add(this.btnCCSSetAppram);
            this.tbpFirmwareUpdate.Controls.Add(this.btnCCSSetAppram9);
            this.tbpFirmwareUpdate.Controls.Add(this.btnResetBalphate);
            this.tbpFirmwareUpdate.Controls.Add(this.btnCCSClearAppram7);
            this.tbpFirmwareUpdate.Controls.Add(this.btnCCSReset3);
            this.tbpFirmwareUpdate.Controls.Add(this.btnCCSClear);
            this.tbpFirmwareUpdate.Controls.Add(this.btnCCSReset4);
            this.tbpFirmwareUpdate.Controls.Add(this.btnCCSReset6);
            this.tbpFirmwareUpdate.Controls.Add(this.btnCCSReset8);
            this.tbpFirmwareUpdate.Controls.Add(this.btnCCSReset1);
            this.tbpFirmwareUpdate.Controls.Add(this.grpProgrammingButtons);
            this.tbpFirmwareUpdate.Location = new System.Drawing.Point(4, 22);
            this.tbpFirmwareUpdate.Name = "tbpFirmwareUpdate";
            this.tbpFirmwareUpdate.Padding = new System.Windows.Forms.Padding(3);
            this.tbpFirmwareUpdate.Size = new System.Drawing.Size(1230, 635);
            this.tbpFirmwareUpdate.TabIndex = 0;
            this.tbpFirmwareUpdate.Text = "Firmware Update";
            this.tbpFirmwareUpdate.UseVisualStyleBackColor = true;
            // 
            // chbForceWriteFlashMemory
            // 
            this.chbForceWriteFlashMemory.AutoSize = true;
            this.chbForceWriteFlashMemory.Location = new System.Drawing.Point(193, 25);
            this.chbForceWriteFlashMemory.Name = "chbForceWriteFlashMemory";
            this.chbForceWriteFlashMemory.Size = new System.Drawing.Size(147, 17);
            this.chbForceWriteFlashMemory.TabIndex = 39;
            this.chbForceWriteFlashMemory.Text = "Force Write Flash Memory";
            this.chbForceWriteFlashMemory.UseVisualStyleBackColor = true;
            this.chbForceWriteFlashMemory.CheckedChanged += new System.EventHandler(this.chbForceWriteFlashMemory_CheckedChanged);
            // 
            // chbFactory
            // 
            this.chbFactory.AutoSize = true;
            this.chbFactory.Location = new System.Drawing.Point(11, 599);
            this.chbFactory.Name = "chbFactory";
            this.chbFactory.Size = new System.Drawing.Size(104, 17);
            this.chbFactory.TabIndex = 5;
            this.chbFactory.Text = "Post production";
            this.chbFactory.UseVisualStyleBackColor = true;
            // 
            // btnCCSClearAppram
            // 
            this.btnCCSClearAppram.Location = new System.Drawing.Point(182, 491);
            this.btnCCSClearAppram.Name = "btnCCSClearAppram";
            this.btnCCSClearAppram.Size = new System.Drawing.Size(147, 23);
            this.btnCCSClearAppram.TabIndex = 38;
            this.btnCCSClearAppram.Text = "CCS: RSFD => CLR => APP";
            this.btnCCSClearAppram.UseVisualStyleBackColor = true;
            // 
            // btnCCSCilClear1reset
            // 
            this.btnCCSCilClear1reset.Location = new System.Drawing.Point(182, 522);
            this.btnCCSCilClear1reset.Name = "btnCCSCilClear1reset";
            this.btnCCSCilClear1reset.Size = new System.Drawing.Size(147, 23);
            this.btnCCSCilClear1reset.TabIndex = 38;
            this.btnCCSCilClear1reset.Text = "CCS: CLR @ 004_D100 => RSET";
            this.btnCCSCilClear1reset.UseVisualStyleBackColor = true;
            // 
            // btnCCSClearAppram6
            // 
            this.btnCCSClearAppram6.Location = new System.Drawing.Point(182, 460);
            this.btnCCSClearAppram6.Name = "btnCCSClearAppram6";
            this.btnCCSClearAppram6.Size = new System.Drawing.Size(147, 23);
            this.btnCCSClearAppram6.TabIndex = 38;
            this.btnCCSClearAppram6.Text = "CCS: CLR & CCSVER & CCS2";
            this.btnCCSClearAppram6.UseVisualStyleBackColor = true;
            // 
            // cobSettingsFiles
            // 
            this.cobSettingsFiles.FormattingEnabled = true;
            this.cobSettingsFiles.Location = new System.Drawing.Point(11, 22);
            this.cobSettingsFiles.Name = "cobSettingsFiles";
            this.cobSettingsFiles.Size = new System.Drawing.Size(176, 21);
            this.cobSettingsFiles.TabIndex = 37;
            // 
            // btnResetServo
            // 
            this.btnResetServo.Location = new System.Drawing.Point(11, 553);
            this.btnResetServo.Name = "btnResetServo";
            this.btnResetServo.Size = new System.Drawing.Size(147, 23);
            this.btnResetServo.TabIndex = 35;
            this.btnResetServo.Text = "Reset Servo";
            this.btnResetServo.UseVisualStyleBackColor = true;
            this.btnResetServo.Click += new System.EventHandler(this.btnResetServo_Click);
            // 
            // btnCCSSetAppram
            // 
            this.btnCCSSetAppram.Location = new System.Drawing.Point(182, 553);
            this.btnCCSSetAppram.Name = "btnCCSSetAppram";
            this.btnCCSSetAppram.Size = new System.Drawing.Size(147, 23);
            this.btnCCSSetAppram.TabIndex = 34;
            this.btnCCSSetAppram.Text = "CCS: STE => RSFD => APP";
            this.btnCCSSetAppram.UseVisualStyleBackColor = true;
            // 
            // btnCCSSetAppram9
            // 
            this.btnCCSSetAppram9.Location = new System.Drawing.Point(182, 584);
            this.btnCCSSetAppram9.Name = "btnCCSSetAppram9";
            this.btnCCSSetAppram9.Size = new System.Drawing.Size(147, 23);
            this.btnCCSSetAppram9.TabIndex = 34;
            this.btnCCSSetAppram9.Text = "CCS: STE @ 004_D100 => RSET";
            this.btnCCSSetAppram9.UseVisualStyleBackColor = true;
            // 
            // btnResetBalphate
            // 
            this.btnResetBalphate.Location = new System.Drawing.Point(11, 584);
            this.btnResetBalphate.Name = "btnResetBalphate";
            this.btnResetBalphate.Size = new System.Drawing.Size(147, 23);
            this.btnResetBalphate.TabIndex = 34;
            this.btnResetBalphate.Text = "Reset Balphate Board";
            this.btnResetBalphate.UseVisualStyleBackColor = true;
            this.btnResetBalphate.Click += new System.EventHandler(this.btnResetBalphate_Click);
            // 
            // btnCCSClearAppram7
            // 
            this.btnCCSClearAppram7.Location = new System.Drawing.Point(182, 429);
            this.btnCCSClearAppram7.Name = "btnCCSClearAppram7";
            this.btnCCSClearAppram7.Size = new System.Drawing.Size(147, 23);
            this.btnCCSClearAppram7.TabIndex = 34;
            this.btnCCSClearAppram7.Text = "CCS: CLR & CCSVER";
            this.btnCCSClearAppram7.UseVisualStyleBackColor = true;
            // 
            // btnCCSReset3
            // 
            this.btnCCSReset3.Location = new System.Drawing.Point(11, 522);
            this.btnCCSReset3.Name = "btnCCSReset3";
            this.btnCCSReset3.Size = new System.Drawing.Size(147, 23);
            this.btnCCSReset3.TabIndex = 32;
            this.btnCCSReset3.Text = "CCS: RSET & CCSVER";
            this.btnCCSReset3.UseVisualStyleBackColor = true;
            // 
            // btnCCSClear
            // 
            this.btnCCSClear.Location = new System.Drawing.Point(182, 398);
            this.btnCCSClear.Name = "btnCCSClear";
            this.btnCCSClear.Size = new System.Drawing.Size(147, 23);
            this.btnCCSClear.TabIndex = 36;
            this.btnCCSClear.Text = "CCS: CLR";
            this.btnCCSClear.UseVisualStyleBackColor = true;
            // 
            // btnCCSReset4
            // 
            this.btnCCSReset4.Location = new System.Drawing.Point(11, 491);
            this.btnCCSReset4.Name = "btnCCSReset4";
            this.btnCCSReset4.Size = new System.Drawing.Size(147, 23);
            this.btnCCSReset4.TabIndex = 33;
            this.btnCCSReset4.Text = "CCS: RSET & CCS2";
            this.btnCCSReset4.UseVisualStyleBackColor = true;
            // 
            // btnCCSReset6
            // 
            this.btnCCSReset6.Location = new System.Drawing.Point(11, 429);
            this.btnCCSReset6.Name = "btnCCSReset6";
            this.btnCCSReset6.Size = new System.Drawing.Size(147, 23);
            this.btnCCSReset6.TabIndex = 33;
            this.btnCCSReset6.Text = "CCS: RSET";
            this.btnCCSReset6.UseVisualStyleBackColor = true;
            this.btnCCSReset6.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnCCSReset8
            // 
            this.btnCCSReset8.Location = new System.Drawing.Point(11, 460);
            this.btnCCSReset8.Name = "btnCCSReset8";
            this.btnCCSReset8.Size = new System.Drawing.Size(147, 23);
            this.btnCCSReset8.TabIndex = 33;
            this.btnCCSReset8.Text = "CCS: RSET & CCSVER & CCS2";
            this.btnCCSReset8.UseVisualStyleBackColor = true;
            // 
            // btnCCSReset1
            // 
            this.btnCCSReset1.Location = new System.Drawing.Point(11, 398);
            this.btnCCSReset1.Name = "btnCCSReset1";
            this.btnCCSReset1.Size = new System.Drawing.Size(147, 23);
            this.btnCCSReset1.TabIndex = 31;
            this.btnCCSReset1.Text = "CCS: Delayed RESET";
            this.btnCCSReset1.UseVisualStyleBackColor = true;
            // 
            // grpProgrammingButtons
            // 
            this.grpProgrammingButtons.Controls.Add(this.grpProgram);
            this.grpProgrammingButtons.Controls.Add(this.groupBox2);
            this.grpProgrammingButtons.Controls.Add(this.label1);
            this.grpProgrammingButtons.Controls.Add(this.groupBox1);
            this.grpProgrammingButtons.Controls.Add(this.flashingResult_textbox);
            this.grpProgrammingButtons.Controls.Add(this.btnTestStsh);
            this.grpProgrammingButtons.Controls.Add(this.btnReset);
            this.grpProgrammingButtons.Controls.Add(this.label11);
            this.grpProgrammingButtons.Controls.Add(this.label12);
            this.grpProgrammingButtons.Controls.Add(this.label13);
            this.grpProgrammingButtons.Controls.Add(this.numResetDelay);
            this.grpProgrammingButtons.Controls.Add(this.label15);
            this.grpProgrammingButtons.Controls.Add(this.label16);
            this.grpProgrammingButtons.Location = new System.Drawing.Point(11, 15);
            this.grpProgrammingButtons.Name = "grpProgrammingButtons";
            this.grpProgrammingButtons.Size = new System.Drawing.Size(340, 374);
            this.grpProgrammingButtons.TabIndex = 30;
            this.grpProgrammingButtons.TabStop = false;
            this.grpProgrammingButtons.Text = "Programming Buttons";
            // 
            // grpProgram
            // 
            this.grpProgram.Controls.Add(this.btnLoadFromFile);
            this.grpProgram.Controls.Add(this.nudSNo);
            this.grpProgram.Controls.Add(this.label10);
            this.grpProgram.Controls.Add(this.label9);
            this.grpProgram.Controls.Add(this.nudVer);
            this.grpProgram.Controls.Add(this.btnLoadManually);
            this.grpProgram.Location = new System.Drawing.Point(9, 246);
            this.grpProgram.Name = "grpProgram";
            this.grpProgram.Size = new System.Drawing.Size(320, 98);
            this.grpProgram.TabIndex = 55;
            this.grpProgram.TabStop = false;
            this.grpProgram.Text = "Program";
            // 
            // btnLoadFromFile
            // 
            this.btnLoadFromFile.Location = new System.Drawing.Point(8, 19);
            this.btnLoadFromFile.Name = "btnLoadFromFile";
            this.btnLoadFromFile.Size = new System.Drawing.Size(306, 23);
            this.btnLoadFromFile.TabIndex = 56;
            this.btnLoadFromFile.Text = "Load From File";
            this.btnLoadFromFile.UseVisualStyleBackColor = true;
            // 
            // nudSNo
            // 
            this.nudSNo.Location = new System.Drawing.Point(210, 48);
            this.nudSNo.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudSNo.Name = "nudSNo";
            this.nudSNo.Size = new System.Drawing.Size(104, 20);
            this.nudSNo.TabIndex = 57;
            this.nudSNo.UseHexadecimal = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(15, 75);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(133, 13);
            this.label10.TabIndex = 14;
            this.label10.Text = "Specify Firmware version:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(15, 50);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(174, 13);
            this.label9.TabIndex = 13;
            this.label9.Text = "Specify BCM serial number (hex):";
            // 
            // nudVer
            // 
            this.nudVer.Location = new System.Drawing.Point(210, 73);
            this.nudVer.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudVer.Name = "nudVer";
            this.nudVer.Size = new System.Drawing.Size(104, 20);
            this.nudVer.TabIndex = 58;
            this.nudVer.UseHexadecimal = true;
            // 
            // btnLoadManually
            // 
            this.btnLoadManually.Location = new System.Drawing.Point(8, 100);
            this.btnLoadManually.Name = "btnLoadManually";
            this.btnLoadManually.Size = new System.Drawing.Size(306, 23);
            this.btnLoadManually.TabIndex = 56;
            this.btnLoadManually.Text = "Load with version and serial number";
            this.btnLoadManually.UseVisualStyleBackColor = true;
            this.btnLoadManually.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chbPCK1);
            this.groupBox2.Controls.Add(this.chbPCK2);
            this.groupBox2.Controls.Add(this.chbPCK3);
            this.groupBox2.Location = new System.Drawing.Point(9, 145);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(320, 92);
            this.groupBox2.TabIndex = 54;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Program Checkpoints";
            // 
            // chbPCK1
            // 
            this.chbPCK1.AutoSize = true;
            this.chbPCK1.Location = new System.Drawing.Point(6, 20);
            this.chbPCK1.Name = "chbPCK1";
            this.chbPCK1.Size = new System.Drawing.Size(179, 17);
            this.chbPCK1.TabIndex = 0;
            this.chbPCK1.Text = "Local install flash memory version";
            this.chbPCK1.UseVisualStyleBackColor = true;
            // 
            // chbPCK2
            // 
            this.chbPCK2.AutoSize = true;
            this.chbPCK2.Location = new System.Drawing.Point(6, 42);
            this.chbPCK2.Name = "chbPCK2";
            this.chbPCK2.Size = new System.Drawing.Size(207, 17);
            this.chbPCK2.TabIndex = 0;
            this.chbPCK2.Text = "Local install flash memory CCS version";
            this.chbPCK2.UseVisualStyleBackColor = true;
            // 
            // chbPCK3
            // 
            this.chbPCK3.AutoSize = true;
            this.chbPCK3.Location = new System.Drawing.Point(6, 64);
            this.chbPCK3.Name = "chbPCK3";
            this.chbPCK3.Size = new System.Drawing.Size(168, 17);
            this.chbPCK3.TabIndex = 0;
            this.chbPCK3.Text = "Local install flash memory CRC";
            this.chbPCK3.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 234);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(300, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "To flash the file, please select all relevant checkpoints above.";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnWriteFlashingMemory);
            this.groupBox1.Controls.Add(this.btnClearFlashMemory);
            this.groupBox1.Controls.Add(this.btnStshClear);
            this.groupBox1.Controls.Add(this.btnResetBalphate1);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Location = new System.Drawing.Point(9, 19);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(320, 123);
            this.groupBox1.TabIndex = 53;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Manual Flash (Click once, wait)";
            // 
            // btnWriteFlashingMemory
            // 
            this.btnWriteFlashingMemory.Location = new System.Drawing.Point(9, 16);
            this.btnWriteFlashingMemory.Name = "btnWriteFlashingMemory";
            this.btnWriteFlashingMemory.Size = new System.Drawing.Size(140, 23);
            this.btnWriteFlashingMemory.TabIndex = 0;
            this.btnWriteFlashingMemory.Text = "Write flashing memory";
            this.btnWriteFlashingMemory.UseVisualStyleBackColor = true;
            this.btnWriteFlashingMemory.Click += new System.EventHandler(this.btnWriteFlashingMemory_Click);
            // 
            // btnClearFlashMemory
            // 
            this.btnClearFlashMemory.Location = new System.Drawing.Point(9, 45);
            this.btnClearFlashMemory.Name = "btnClearFlashMemory";
            this.btnClearFlashMemory.Size = new System.Drawing.Size(140, 23);
            this.btnClearFlashMemory.TabIndex = 0;
            this.btnClearFlashMemory.Text = "Clear flash memory";
            this.btnClearFlashMemory.UseVisualStyleBackColor = true;
            this.btnClearFlashMemory.Click += new System.EventHandler(this.btnClearFlashMemory_Click);
            // 
            // btnStshClear
            // 
            this.btnStshClear.Location = new System.Drawing.Point(9, 74);
            this.btnStshClear.Name = "btnStshClear";
            this.btnStshClear.Size = new System.Drawing.Size(140, 23);
            this.btnStshClear.TabIndex = 0;
            this.btnStshClear.Text = "STSH => Clear";
            this.btnStshClear.UseVisualStyleBackColor = true;
            // 
            // btnResetBalphate1
            // 
            this.btnResetBalphate1.Location = new System.Drawing.Point(199, 45);
            this.btnResetBalphate1.Name = "btnResetBalphate1";
            this.btnResetBalphate1.Size = new System.Drawing.Size(106, 23);
            this.btnResetBalphate1.TabIndex = 52;
            this.btnResetBalphate1.Text = "Reset Balphate";
            this.btnResetBalphate1.UseVisualStyleBackColor = true;
            this.btnResetBalphate1.Click += new System.EventHandler(this.btnResetBalphate_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 101);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(259, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Always redo flasing and reset Balphate if flash fails.";
            // 
            // flashingResult_textbox
            // 
            this.flashingResult_textbox.Location = new System.Drawing.Point(6, 155);
            this.flashingResult_textbox.MaximumSize = new System.Drawing.Size(325, 200);
            this.flashingResult_textbox.MinimumSize = new System.Drawing.Size(325, 145);
            this.flashingResult_textbox.Multiline = true;
            this.flashingResult_textbox.Name = "flashingResult_textbox";
            this.flashingResult_textbox.ReadOnly = true;
            this.flashingResult_textbox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.flashingResult_textbox.Size = new System.Drawing.Size(325, 145);
            this.flashingResult_textbox.TabIndex = 4;
            // 
            // btnTestStsh
            // 
            this.btnTestStsh.Location = new System.Drawing.Point(209, 106);
            this.btnTestStsh.Name = "btnTestStsh";
            this.btnTestStsh.Size = new System.Drawing.Size(106, 23);
            this.btnTestStsh.TabIndex = 51;
            this.btnTestStsh.Text = "Test Balphate";
            this.btnTestStsh.UseVisualStyleBackColor = true;
            this.btnTestStsh.Click += new System.EventHandler(this.btnTestStsh_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(209, 335);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(106, 23);
            this.btnReset.TabIndex = 52;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // timerStshPCK
            // 
            this.timerStshPCK.Interval = 400;
            this.timerStshPCK.Tick += new System.EventHandler(this.timerStshPCK_Tick);
            // 
            // timerTextBox
            // 
            this.timerTextBox.Interval = 200;
            this.timerTextBox.Tick += new System.EventHandler(this.timerTextBox_Tick);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(95, 311);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(66, 13);
            this.label11.TabIndex = 34;
            this.label11.Text = "Reset Servo";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 289);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(200, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Servo must be plug in to do a Reset.";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(34, 311);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "Delay";
            // 
            // numResetDelay
            // 
            this.numResetDelay.DecimalPlaces = 1;
            this.numResetDelay.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numResetDelay.Location = new System.Drawing.Point(6, 308);
            this.numResetDelay.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numResetDelay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numResetDelay.Name = "numResetDelay";
            this.numResetDelay.Size = new System.Drawing.Size(80, 20);
            this.numResetDelay.TabIndex = 50;
            this.numResetDelay.Value = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(186, 311);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(120, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "Specify Reset Delay (s)";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(12, 18);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(0, 13);
            this.label16.TabIndex = 0;
            // 
            // tbpResult
            // 
            this.tbpResult.Controls.Add(this.dgvFirmwareUpdate);
            this.tbpResult.Location = new System.Drawing.Point(4, 22);
            this.tbpResult.Name = "tbpResult";
            this.tbpResult.Padding = new System.Windows.Forms.Padding(3);
            this.tbpResult.Size = new System.Drawing.Size(1230, 635);
            this.tbpResult.TabIndex = 1;
            this.tbpResult.Text = "Result";
            this.tbpResult.UseVisualStyleBackColor = true;
            // 
            // ofdFirmware
            // 
            this.ofdFirmware.Filter = "All files (*.*)|*.*";
            this.ofdFirmware.RestoreDirectory = true;
            // 
            // dgvFirmwareUpdate
            // 
            this.dgvFirmwareUpdate.AllowUserToAddRows = false;
            this.dgvFirmwareUpdate.AllowUserToDeleteRows = false;
            this.dgvFirmwareUpdate.AllowUserToResizeColumns = false;
            this.dgvFirmwareUpdate.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFirmwareUpdate.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFirmwareUpdate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvFirmwareUpdate.ColumnHeadersHeight = 55;
            this.dgvFirmwareUpdate.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnIndex,
            this.ColumnName,
            this.ColumnStatus,
            this.ColumnAttempt});
            this.dgvFirmwareUpdate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFirmwareUpdate.GridColor = System.Drawing.SystemColors.Control;
            this.dgvFirmwareUpdate.Location = new System.Drawing.Point(3, 3);
            this.dgvFirmwareUpdate.Name = "dgvFirmwareUpdate";
            this.dgvFirmwareUpdate.ReadOnly = true;
            this.dgvFirmwareUpdate.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFirmwareUpdate.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvFirmwareUpdate.RowHeadersHeightSizeMode = System.Windows.Forms.DataGridViewRowHeadersHeightSizeMode.AutoSizeToDisplayedHeaders;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvFirmwareUpdate.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvFirmwareUpdate.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 23.75F, System.Drawing.FontStyle.Bold);
            this.dgvFirmwareUpdate.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.dgvFirmwareUpdate.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvFirmwareUpdate.RowTemplate.Height = 45;
            this.dgvFirmwareUpdate.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvFirmwareUpdate.Size = new System.Drawing.Size(1224, 629);
            this.dgvFirmwareUpdate.TabIndex = 3;
            // 
            // ColumnIndex
            // 
            this.ColumnIndex.HeaderText = "Column_Index";
            this.ColumnIndex.Name = "ColumnIndex";
            this.ColumnIndex.ReadOnly = true;
            this.ColumnIndex.Visible = false;
            // 
            // ColumnName
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColumnName.DefaultCellStyle = dataGridViewCellStyle1;
            this.ColumnName.HeaderText = "Update";
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.ReadOnly = true;
            this.ColumnName.Width = 600;
            // 
            // ColumnStatus
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColumnStatus.DefaultCellStyle = dataGridViewCellStyle1;
            this.ColumnStatus.HeaderText = "Status";
            this.ColumnStatus.Name = "ColumnStatus";
            this.ColumnStatus.ReadOnly = true;
            this.ColumnStatus.Width = 250;
            // 
            // ColumnAttempt
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColumnAttempt.DefaultCellStyle = dataGridViewCellStyle1;
            this.ColumnAttempt.HeaderText = "Attempt";
            this.ColumnAttempt.Name = "ColumnAttempt";
            this.ColumnAttempt.ReadOnly = true;
            this.ColumnAttempt.Visible = false;
            // 
            // FirmwareUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbcFirmwareUpdate);
            this.Name = "FirmwareUserControl";
            this.Size = new System.Drawing.Size(1244, 667);
            this.Load += new System.EventHandler(this.FirmwareUserControl_Load);
            this.tbcFirmwareUpdate.ResumeLayout(false);
            this.tbpFirmwareUpdate.ResumeLayout(false);
            this.tbpFirmwareUpdate.PerformLayout();
            this.grpProgrammingButtons.ResumeLayout(false);
            this.grpProgrammingButtons.PerformLayout();
            this.grpProgram.ResumeLayout(false);
            this.grpProgram.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudVer)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numResetDelay)).EndInit();
            this.tbpResult.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFirmwareUpdate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TabControl tbcFirmwareUpdate;
        private System.Windows.Forms.TabPage tbpFirmwareUpdate;
        private System.Windows.Forms.DataGridView dgvFirmwareUpdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAttempt;
        private System.Windows.Forms.TabPage tbpResult;
        private System.Windows.Forms.OpenFileDialog ofdFirmware;
        private System.Windows.Forms.Button btnWriteFlashingMemory;
        private System.Windows.Forms.Button btnClearFlashMemory;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown nudVer;
        private System.Windows.Forms.NumericUpDown nudSNo;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox flashingResult_textbox;
        private System.Windows.Forms.Button btnStshClear;
        private System.Windows.Forms.Timer timerStshPCK;
        private System.Windows.Forms.CheckBox chbPCK1;
        private System.Windows.Forms.CheckBox chbPCK2;
        private System.Windows.Forms.CheckBox chbPCK3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Timer timerTextBox;
        private System.Windows.Forms.Button btnTestStsh;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.GroupBox grpProgrammingButtons;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnCCSReset1;
        private System.Windows.Forms.NumericUpDown numResetDelay;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button btnCCSReset3;
        private System.Windows.Forms.Button btnResetServo;
        private System.Windows.Forms.Button btnCCSSetAppram;
        private System.Windows.Forms.Button btnResetBalphate;
        private System.Windows.Forms.Button btnResetBalphate1;
        private System.Windows.Forms.Button btnCCSReset4;
        private System.Windows.Forms.Button btnCCSReset6;
        private System.Windows.Forms.Button btnCCSSetAppram9;
        private System.Windows.Forms.GroupBox grpProgram;
        private System.Windows.Forms.Button btnLoadFromFile;
        private System.Windows.Forms.Button btnLoadManually;
        private System.Windows.Forms.ComboBox cobSettingsFiles;
        private System.Windows.Forms.Button btnCCSClearAppram;
        private System.Windows.Forms.Button btnCCSCilClear1reset;
        private System.Windows.Forms.Button btnCCSClearAppram6;
        private System.Windows.Forms.Button btnCCSClearAppram7;
        private System.Windows.Forms.Button btnCCSClear;
        private System.Windows.Forms.CheckBox chbFactory;
        private System.Windows.Forms.CheckBox chbForceWriteFlashMemory;
    }
}
