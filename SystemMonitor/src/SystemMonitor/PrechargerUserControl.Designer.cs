namespace SystemMonitor
{
  partial class PrechargerUserControl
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
      this.components = new System.ComponentModel.Container();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
      this.btnPrechargerStop = new System.Windows.Forms.Button();
      this.btnPrechargerStart = new System.Windows.Forms.Button();
      this.nudStateOfChargeStart = new System.Windows.Forms.NumericUpDown();
      this.nudStateOfChargeImpedance1 = new System.Windows.Forms.NumericUpDown();
      this.nudStateOfChargeImpedance2 = new System.Windows.Forms.NumericUpDown();
      this.nudStateOfChargeImpedance3 = new System.Windows.Forms.NumericUpDown();
      this.nudStateOfChargeEnd = new System.Windows.Forms.NumericUpDown();
      this.PrechargerTimer = new System.Windows.Forms.Timer(this.components);
      this.lblStateOfChargeStart = new System.Windows.Forms.Label();
      this.lblStateOfChargeImpedance1 = new System.Windows.Forms.Label();
      this.lblStateOfChargeImpedance2 = new System.Windows.Forms.Label();
      this.lblStateOfChargeImpedance3 = new System.Windows.Forms.Label();
      this.lblStateOfChargeEnd = new System.Windows.Forms.Label();
      this.chbUseActualSerialNumbers = new System.Windows.Forms.CheckBox();
      this.lblLowestStartVoltage = new System.Windows.Forms.Label();
      this.nudLowestStartVoltage = new System.Windows.Forms.NumericUpDown();
      this.lblHighestEndVoltage = new System.Windows.Forms.Label();
      this.nudHighestEndVoltage = new System.Windows.Forms.NumericUpDown();
      this.LoggerTimer = new System.Windows.Forms.Timer(this.components);
      this.txtSerialNo = new System.Windows.Forms.TextBox();
      this.lblSerialNo = new System.Windows.Forms.Label();
      this.dgvPrechargerCells = new SystemMonitor.PrechargerDataGridView();
      this.PrechargerCellNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.PrechargerSerialNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.PrechargerVoltage = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.PrechargerCurrent = new SpannedDataGridView.DataGridViewTextBoxColumnEx();
      this.PrechargerStateOfCharge = new SpannedDataGridView.DataGridViewTextBoxColumnEx();
      this.PrechargerStatus = new SpannedDataGridView.DataGridViewTextBoxColumnEx();
      this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnEx1 = new SpannedDataGridView.DataGridViewTextBoxColumnEx();
      this.dataGridViewTextBoxColumnEx2 = new SpannedDataGridView.DataGridViewTextBoxColumnEx();
      this.dataGridViewTextBoxColumnEx3 = new SpannedDataGridView.DataGridViewTextBoxColumnEx();
      this.GridTimer = new System.Windows.Forms.Timer(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.nudStateOfChargeStart)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudStateOfChargeImpedance1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudStateOfChargeImpedance2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudStateOfChargeImpedance3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudStateOfChargeEnd)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudLowestStartVoltage)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudHighestEndVoltage)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dgvPrechargerCells)).BeginInit();
      this.SuspendLayout();
      // 
      // btnPrechargerStop
      // 
      this.btnPrechargerStop.Enabled = false;
      this.btnPrechargerStop.Location = new System.Drawing.Point(1007, 222);
      this.btnPrechargerStop.Name = "btnPrechargerStop";
      this.btnPrechargerStop.Size = new System.Drawing.Size(115, 35);
      this.btnPrechargerStop.TabIndex = 24;
      this.btnPrechargerStop.Text = "Stop Precharger";
      this.btnPrechargerStop.UseVisualStyleBackColor = true;
      this.btnPrechargerStop.Click += new System.EventHandler(this.btnPrechargerStop_Click);
      // 
      // btnPrechargerStart
      // 
      this.btnPrechargerStart.Location = new System.Drawing.Point(1007, 169);
      this.btnPrechargerStart.Name = "btnPrechargerStart";
      this.btnPrechargerStart.Size = new System.Drawing.Size(115, 35);
      this.btnPrechargerStart.TabIndex = 22;
      this.btnPrechargerStart.Text = "Start Precharger";
      this.btnPrechargerStart.UseVisualStyleBackColor = true;
      this.btnPrechargerStart.Click += new System.EventHandler(this.btnPrechargerStart_Click);
      // 
      // nudStateOfChargeStart
      // 
      this.nudStateOfChargeStart.Location = new System.Drawing.Point(32, 37);
      this.nudStateOfChargeStart.Name = "nudStateOfChargeStart";
      this.nudStateOfChargeStart.Size = new System.Drawing.Size(120, 20);
      this.nudStateOfChargeStart.TabIndex = 25;
      // 
      // nudStateOfChargeImpedance1
      // 
      this.nudStateOfChargeImpedance1.Location = new System.Drawing.Point(165, 37);
      this.nudStateOfChargeImpedance1.Name = "nudStateOfChargeImpedance1";
      this.nudStateOfChargeImpedance1.Size = new System.Drawing.Size(120, 20);
      this.nudStateOfChargeImpedance1.TabIndex = 26;
      this.nudStateOfChargeImpedance1.Value = new decimal(new int[] { 10, 0, 0, 0 });
      // 
      // nudStateOfChargeImpedance2
      // 
      this.nudStateOfChargeImpedance2.Location = new System.Drawing.Point(298, 37);
      this.nudStateOfChargeImpedance2.Name = "nudStateOfChargeImpedance2";
      this.nudStateOfChargeImpedance2.Size = new System.Drawing.Size(120, 20);
      this.nudStateOfChargeImpedance2.TabIndex = 27;
      this.nudStateOfChargeImpedance2.Value = new decimal(new int[] { 50, 0, 0, 0 });
      // 
      // nudStateOfChargeImpedance3
      // 
      this.nudStateOfChargeImpedance3.Location = new System.Drawing.Point(431, 37);
      this.nudStateOfChargeImpedance3.Name = "nudStateOfChargeImpedance3";
      this.nudStateOfChargeImpedance3.Size = new System.Drawing.Size(120, 20);
      this.nudStateOfChargeImpedance3.TabIndex = 28;
      this.nudStateOfChargeImpedance3.Value = new decimal(new int[] { 90, 0, 0, 0 });
      // 
      // nudStateOfChargeEnd
      // 
      this.nudStateOfChargeEnd.Location = new System.Drawing.Point(569, 37);
      this.nudStateOfChargeEnd.Name = "nudStateOfChargeEnd";
      this.nudStateOfChargeEnd.Size = new System.Drawing.Size(120, 20);
      this.nudStateOfChargeEnd.TabIndex = 29;
      this.nudStateOfChargeEnd.Value = new decimal(new int[] { 100, 0, 0, 0 });
      // 
      // PrechargerTimer
      // 
      this.PrechargerTimer.Tick += new System.EventHandler(this.PrechargerTimer_Tick);
      // 
      // lblStateOfChargeStart
      // 
      this.lblStateOfChargeStart.AutoSize = true;
      this.lblStateOfChargeStart.Location = new System.Drawing.Point(32, 21);
      this.lblStateOfChargeStart.Name = "lblStateOfChargeStart";
      this.lblStateOfChargeStart.Size = new System.Drawing.Size(91, 13);
      this.lblStateOfChargeStart.TabIndex = 30;
      this.lblStateOfChargeStart.Text = "SOC Start Charge";
      // 
      // lblStateOfChargeImpedance1
      // 
      this.lblStateOfChargeImpedance1.AutoSize = true;
      this.lblStateOfChargeImpedance1.Location = new System.Drawing.Point(162, 21);
      this.lblStateOfChargeImpedance1.Name = "lblStateOfChargeImpedance1";
      this.lblStateOfChargeImpedance1.Size = new System.Drawing.Size(94, 13);
      this.lblStateOfChargeImpedance1.TabIndex = 31;
      this.lblStateOfChargeImpedance1.Text = "SOC Impedance 1";
      // 
      // lblStateOfChargeImpedance2
      // 
      this.lblStateOfChargeImpedance2.AutoSize = true;
      this.lblStateOfChargeImpedance2.Location = new System.Drawing.Point(295, 21);
      this.lblStateOfChargeImpedance2.Name = "lblStateOfChargeImpedance2";
      this.lblStateOfChargeImpedance2.Size = new System.Drawing.Size(94, 13);
      this.lblStateOfChargeImpedance2.TabIndex = 32;
      this.lblStateOfChargeImpedance2.Text = "SOC Impedance 2";
      // 
      // lblStateOfChargeImpedance3
      // 
      this.lblStateOfChargeImpedance3.AutoSize = true;
      this.lblStateOfChargeImpedance3.Location = new System.Drawing.Point(428, 21);
      this.lblStateOfChargeImpedance3.Name = "lblStateOfChargeImpedance3";
      this.lblStateOfChargeImpedance3.Size = new System.Drawing.Size(94, 13);
      this.lblStateOfChargeImpedance3.TabIndex = 33;
      this.lblStateOfChargeImpedance3.Text = "SOC Impedance 3";
      // 
      // lblStateOfChargeEnd
      // 
      this.lblStateOfChargeEnd.AutoSize = true;
      this.lblStateOfChargeEnd.Location = new System.Drawing.Point(566, 21);
      this.lblStateOfChargeEnd.Name = "lblStateOfChargeEnd";
      this.lblStateOfChargeEnd.Size = new System.Drawing.Size(88, 13);
      this.lblStateOfChargeEnd.TabIndex = 34;
      this.lblStateOfChargeEnd.Text = "SOC End Charge";
      // 
      // chbUseActualSerialNumbers
      // 
      this.chbUseActualSerialNumbers.AutoSize = true;
      this.chbUseActualSerialNumbers.Checked = true;
      this.chbUseActualSerialNumbers.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chbUseActualSerialNumbers.Location = new System.Drawing.Point(32, 75);
      this.chbUseActualSerialNumbers.Name = "chbUseActualSerialNumbers";
      this.chbUseActualSerialNumbers.Size = new System.Drawing.Size(152, 17);
      this.chbUseActualSerialNumbers.TabIndex = 35;
      this.chbUseActualSerialNumbers.Text = "Use Actual Serial Numbers";
      this.chbUseActualSerialNumbers.UseVisualStyleBackColor = true;
      // 
      // lblLowestStartVoltage
      // 
      this.lblLowestStartVoltage.AutoSize = true;
      this.lblLowestStartVoltage.Location = new System.Drawing.Point(733, 21);
      this.lblLowestStartVoltage.Name = "lblLowestStartVoltage";
      this.lblLowestStartVoltage.Size = new System.Drawing.Size(105, 13);
      this.lblLowestStartVoltage.TabIndex = 37;
      this.lblLowestStartVoltage.Text = "Lowest Start Voltage";
      // 
      // nudLowestStartVoltage
      // 
      this.nudLowestStartVoltage.DecimalPlaces = 2;
      this.nudLowestStartVoltage.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
      this.nudLowestStartVoltage.Location = new System.Drawing.Point(736, 37);
      this.nudLowestStartVoltage.Maximum = new decimal(new int[] { 36, 0, 0, 65536 });
      this.nudLowestStartVoltage.Minimum = new decimal(new int[] { 3, 0, 0, 0 });
      this.nudLowestStartVoltage.Name = "nudLowestStartVoltage";
      this.nudLowestStartVoltage.Size = new System.Drawing.Size(120, 20);
      this.nudLowestStartVoltage.TabIndex = 36;
      this.nudLowestStartVoltage.Value = new decimal(new int[] { 31, 0, 0, 65536 });
      // 
      // lblHighestEndVoltage
      // 
      this.lblHighestEndVoltage.AutoSize = true;
      this.lblHighestEndVoltage.Location = new System.Drawing.Point(862, 21);
      this.lblHighestEndVoltage.Name = "lblHighestEndVoltage";
      this.lblHighestEndVoltage.Size = new System.Drawing.Size(104, 13);
      this.lblHighestEndVoltage.TabIndex = 39;
      this.lblHighestEndVoltage.Text = "Highest End Voltage";
      // 
      // nudHighestEndVoltage
      // 
      this.nudHighestEndVoltage.DecimalPlaces = 2;
      this.nudHighestEndVoltage.Increment = new decimal(new int[] { 10, 0, 0, 131072 });
      this.nudHighestEndVoltage.Location = new System.Drawing.Point(865, 37);
      this.nudHighestEndVoltage.Maximum = new decimal(new int[] { 36, 0, 0, 65536 });
      this.nudHighestEndVoltage.Minimum = new decimal(new int[] { 31, 0, 0, 65536 });
      this.nudHighestEndVoltage.Name = "nudHighestEndVoltage";
      this.nudHighestEndVoltage.Size = new System.Drawing.Size(120, 20);
      this.nudHighestEndVoltage.TabIndex = 38;
      this.nudHighestEndVoltage.Value = new decimal(new int[] { 35, 0, 0, 65536 });
      // 
      // LoggerTimer
      // 
      this.LoggerTimer.Interval = 1000;
      this.LoggerTimer.Tick += new System.EventHandler(this.LoggerTimer_Tick);
      // 
      // txtSerialNo
      // 
      this.txtSerialNo.Location = new System.Drawing.Point(298, 75);
      this.txtSerialNo.MaxLength = 10;
      this.txtSerialNo.Name = "txtSerialNo";
      this.txtSerialNo.Size = new System.Drawing.Size(120, 20);
      this.txtSerialNo.TabIndex = 0;
      // 
      // lblSerialNo
      // 
      this.lblSerialNo.AutoSize = true;
      this.lblSerialNo.Location = new System.Drawing.Point(242, 78);
      this.lblSerialNo.Name = "lblSerialNo";
      this.lblSerialNo.Size = new System.Drawing.Size(53, 13);
      this.lblSerialNo.TabIndex = 41;
      this.lblSerialNo.Text = "Serial No.";
      // 
      // dgvPrechargerCells
      // 
      this.dgvPrechargerCells.AllowUserToAddRows = false;
      this.dgvPrechargerCells.AllowUserToDeleteRows = false;
      this.dgvPrechargerCells.AllowUserToResizeColumns = false;
      this.dgvPrechargerCells.AllowUserToResizeRows = false;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dgvPrechargerCells.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.dgvPrechargerCells.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvPrechargerCells.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PrechargerCellNo,
            this.PrechargerSerialNo,
            this.PrechargerVoltage,
            this.PrechargerCurrent,
            this.PrechargerStateOfCharge,
            this.PrechargerStatus});
      this.dgvPrechargerCells.Location = new System.Drawing.Point(32, 110);
      this.dgvPrechargerCells.Name = "dgvPrechargerCells";
      this.dgvPrechargerCells.RowHeadersVisible = false;
      this.dgvPrechargerCells.Size = new System.Drawing.Size(953, 200);
      this.dgvPrechargerCells.TabIndex = 23;
      // 
      // PrechargerCellNo
      // 
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.PrechargerCellNo.DefaultCellStyle = dataGridViewCellStyle2;
      this.PrechargerCellNo.HeaderText = "Cell #";
      this.PrechargerCellNo.Name = "PrechargerCellNo";
      this.PrechargerCellNo.ReadOnly = true;
      this.PrechargerCellNo.Width = 75;
      // 
      // PrechargerSerialNo
      // 
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.PrechargerSerialNo.DefaultCellStyle = dataGridViewCellStyle3;
      this.PrechargerSerialNo.HeaderText = "Serial #";
      this.PrechargerSerialNo.Name = "PrechargerSerialNo";
      this.PrechargerSerialNo.ReadOnly = true;
      this.PrechargerSerialNo.Width = 225;
      // 
      // PrechargerVoltage
      // 
      dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.PrechargerVoltage.DefaultCellStyle = dataGridViewCellStyle4;
      this.PrechargerVoltage.HeaderText = "Voltage";
      this.PrechargerVoltage.Name = "PrechargerVoltage";
      this.PrechargerVoltage.ReadOnly = true;
      // 
      // PrechargerCurrent
      // 
      dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.PrechargerCurrent.DefaultCellStyle = dataGridViewCellStyle5;
      this.PrechargerCurrent.HeaderText = "Current";
      this.PrechargerCurrent.Name = "PrechargerCurrent";
      this.PrechargerCurrent.ReadOnly = true;
      this.PrechargerCurrent.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.PrechargerCurrent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
      // 
      // PrechargerStateOfCharge
      // 
      dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.PrechargerStateOfCharge.DefaultCellStyle = dataGridViewCellStyle6;
      this.PrechargerStateOfCharge.HeaderText = "State of Charge";
      this.PrechargerStateOfCharge.Name = "PrechargerStateOfCharge";
      this.PrechargerStateOfCharge.ReadOnly = true;
      this.PrechargerStateOfCharge.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.PrechargerStateOfCharge.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
      this.PrechargerStateOfCharge.Width = 200;
      // 
      // PrechargerStatus
      // 
      dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.PrechargerStatus.DefaultCellStyle = dataGridViewCellStyle7;
      this.PrechargerStatus.HeaderText = "Status";
      this.PrechargerStatus.Name = "PrechargerStatus";
      this.PrechargerStatus.ReadOnly = true;
      this.PrechargerStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.PrechargerStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
      this.PrechargerStatus.Width = 250;
      // 
      // dataGridViewTextBoxColumn1
      // 
      dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle8;
      this.dataGridViewTextBoxColumn1.HeaderText = "Cell No.";
      this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
      this.dataGridViewTextBoxColumn1.ReadOnly = true;
      // 
      // dataGridViewTextBoxColumn2
      // 
      dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle9;
      this.dataGridViewTextBoxColumn2.HeaderText = "Serial No.";
      this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
      this.dataGridViewTextBoxColumn2.Width = 200;
      // 
      // dataGridViewTextBoxColumn3
      // 
      dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle10;
      this.dataGridViewTextBoxColumn3.HeaderText = "Voltage";
      this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
      // 
      // dataGridViewTextBoxColumnEx1
      // 
      dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.dataGridViewTextBoxColumnEx1.DefaultCellStyle = dataGridViewCellStyle11;
      this.dataGridViewTextBoxColumnEx1.HeaderText = "Current";
      this.dataGridViewTextBoxColumnEx1.Name = "dataGridViewTextBoxColumnEx1";
      this.dataGridViewTextBoxColumnEx1.ReadOnly = true;
      this.dataGridViewTextBoxColumnEx1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.dataGridViewTextBoxColumnEx1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
      // 
      // dataGridViewTextBoxColumnEx2
      // 
      dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.dataGridViewTextBoxColumnEx2.DefaultCellStyle = dataGridViewCellStyle12;
      this.dataGridViewTextBoxColumnEx2.HeaderText = "State of Charge";
      this.dataGridViewTextBoxColumnEx2.Name = "dataGridViewTextBoxColumnEx2";
      this.dataGridViewTextBoxColumnEx2.ReadOnly = true;
      this.dataGridViewTextBoxColumnEx2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.dataGridViewTextBoxColumnEx2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
      this.dataGridViewTextBoxColumnEx2.Width = 200;
      // 
      // dataGridViewTextBoxColumnEx3
      // 
      dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.dataGridViewTextBoxColumnEx3.DefaultCellStyle = dataGridViewCellStyle13;
      this.dataGridViewTextBoxColumnEx3.HeaderText = "Status";
      this.dataGridViewTextBoxColumnEx3.Name = "dataGridViewTextBoxColumnEx3";
      this.dataGridViewTextBoxColumnEx3.ReadOnly = true;
      this.dataGridViewTextBoxColumnEx3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.dataGridViewTextBoxColumnEx3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
      this.dataGridViewTextBoxColumnEx3.Width = 250;
      // 
      // GridTimer
      // 
      this.GridTimer.Interval = 1000;
      this.GridTimer.Tick += new System.EventHandler(this.GridTimer_Tick);
      // 
      // PrechargerUserControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.lblSerialNo);
      this.Controls.Add(this.txtSerialNo);
      this.Controls.Add(this.lblHighestEndVoltage);
      this.Controls.Add(this.nudHighestEndVoltage);
      this.Controls.Add(this.lblLowestStartVoltage);
      this.Controls.Add(this.nudLowestStartVoltage);
      this.Controls.Add(this.chbUseActualSerialNumbers);
      this.Controls.Add(this.lblStateOfChargeEnd);
      this.Controls.Add(this.lblStateOfChargeImpedance3);
      this.Controls.Add(this.lblStateOfChargeImpedance2);
      this.Controls.Add(this.lblStateOfChargeImpedance1);
      this.Controls.Add(this.lblStateOfChargeStart);
      this.Controls.Add(this.nudStateOfChargeEnd);
      this.Controls.Add(this.nudStateOfChargeImpedance3);
      this.Controls.Add(this.nudStateOfChargeImpedance2);
      this.Controls.Add(this.nudStateOfChargeImpedance1);
      this.Controls.Add(this.nudStateOfChargeStart);
      this.Controls.Add(this.btnPrechargerStop);
      this.Controls.Add(this.dgvPrechargerCells);
      this.Controls.Add(this.btnPrechargerStart);
      this.Name = "PrechargerUserControl";
      this.Size = new System.Drawing.Size(1219, 668);
      ((System.ComponentModel.ISupportInitialize)(this.nudStateOfChargeStart)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudStateOfChargeImpedance1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudStateOfChargeImpedance2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudStateOfChargeImpedance3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudStateOfChargeEnd)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudLowestStartVoltage)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudHighestEndVoltage)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dgvPrechargerCells)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.Button btnPrechargerStop;
    private PrechargerDataGridView dgvPrechargerCells;
    private System.Windows.Forms.Button btnPrechargerStart;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
    private SpannedDataGridView.DataGridViewTextBoxColumnEx dataGridViewTextBoxColumnEx1;
    private SpannedDataGridView.DataGridViewTextBoxColumnEx dataGridViewTextBoxColumnEx2;
    private SpannedDataGridView.DataGridViewTextBoxColumnEx dataGridViewTextBoxColumnEx3;
    private System.Windows.Forms.NumericUpDown nudStateOfChargeStart;
    private System.Windows.Forms.NumericUpDown nudStateOfChargeImpedance1;
    private System.Windows.Forms.NumericUpDown nudStateOfChargeImpedance2;
    private System.Windows.Forms.NumericUpDown nudStateOfChargeImpedance3;
    private System.Windows.Forms.NumericUpDown nudStateOfChargeEnd;
    private System.Windows.Forms.Timer PrechargerTimer;
    private System.Windows.Forms.Label lblStateOfChargeStart;
    private System.Windows.Forms.Label lblStateOfChargeImpedance1;
    private System.Windows.Forms.Label lblStateOfChargeImpedance2;
    private System.Windows.Forms.Label lblStateOfChargeImpedance3;
    private System.Windows.Forms.Label lblStateOfChargeEnd;
    private System.Windows.Forms.CheckBox chbUseActualSerialNumbers;
    private System.Windows.Forms.Label lblLowestStartVoltage;
    private System.Windows.Forms.NumericUpDown nudLowestStartVoltage;
    private System.Windows.Forms.Label lblHighestEndVoltage;
    private System.Windows.Forms.NumericUpDown nudHighestEndVoltage;
    private System.Windows.Forms.Timer LoggerTimer;
    private System.Windows.Forms.DataGridViewTextBoxColumn PrechargerCellNo;
    private System.Windows.Forms.DataGridViewTextBoxColumn PrechargerSerialNo;
    private System.Windows.Forms.DataGridViewTextBoxColumn PrechargerVoltage;
    private SpannedDataGridView.DataGridViewTextBoxColumnEx PrechargerCurrent;
    private SpannedDataGridView.DataGridViewTextBoxColumnEx PrechargerStateOfCharge;
    private SpannedDataGridView.DataGridViewTextBoxColumnEx PrechargerStatus;
    private System.Windows.Forms.TextBox txtSerialNo;
    private System.Windows.Forms.Label lblSerialNo;
    private System.Windows.Forms.Timer GridTimer;
  }
}
