namespace SystemMonitor.Controls
{
    partial class ShuntsUserControl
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
            this.gbBms1 = new GroupBoxControlEx();
            this.lblCellTemp4 = new System.Windows.Forms.Label();
            this.lblCellTemp2 = new System.Windows.Forms.Label();
            this.lblCellTemp3 = new System.Windows.Forms.Label();
            this.lblCellTemp1 = new System.Windows.Forms.Label();
            this.lblCell4 = new System.Windows.Forms.Label();
            this.lblCell3 = new System.Windows.Forms.Label();
            this.lblCell2 = new System.Windows.Forms.Label();
            this.lblCell1 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.nudShuntValue4 = new System.Windows.Forms.NumericUpDown();
            this.nudShuntDutyCycle = new System.Windows.Forms.NumericUpDown();
            this.nudShuntValue3 = new System.Windows.Forms.NumericUpDown();
            this.btnDutyCycle = new System.Windows.Forms.Button();
            this.nudShuntValue2 = new System.Windows.Forms.NumericUpDown();
            this.nudShuntValue1 = new System.Windows.Forms.NumericUpDown();
            this.btnShuntValue = new System.Windows.Forms.Button();
            this.gbBms1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudShuntValue4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShuntDutyCycle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShuntValue3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShuntValue2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShuntValue1)).BeginInit();
            this.SuspendLayout();
            // 
            // gbBms1
            // 
            this.gbBms1.BackColor = System.Drawing.Color.Gainsboro;
            this.gbBms1.Controls.Add(this.lblCellTemp4);
            this.gbBms1.Controls.Add(this.lblCellTemp2);
            this.gbBms1.Controls.Add(this.lblCellTemp3);
            this.gbBms1.Controls.Add(this.lblCellTemp1);
            this.gbBms1.Controls.Add(this.lblCell4);
            this.gbBms1.Controls.Add(this.lblCell3);
            this.gbBms1.Controls.Add(this.lblCell2);
            this.gbBms1.Controls.Add(this.lblCell1);
            this.gbBms1.Controls.Add(this.label49);
            this.gbBms1.Controls.Add(this.label48);
            this.gbBms1.Controls.Add(this.label47);
            this.gbBms1.Controls.Add(this.label46);
            this.gbBms1.Controls.Add(this.nudShuntValue4);
            this.gbBms1.Controls.Add(this.nudShuntDutyCycle);
            this.gbBms1.Controls.Add(this.nudShuntValue3);
            this.gbBms1.Controls.Add(this.btnDutyCycle);
            this.gbBms1.Controls.Add(this.nudShuntValue2);
            this.gbBms1.Controls.Add(this.nudShuntValue1);
            this.gbBms1.Controls.Add(this.btnShuntValue);
            this.gbBms1.Location = new System.Drawing.Point(3, 3);
            this.gbBms1.Name = "gbBms1";
            this.gbBms1.Size = new System.Drawing.Size(331, 120);
            this.gbBms1.TabIndex = 94;
            this.gbBms1.TabStop = false;
            this.gbBms1.Text = "BMSM 400";
            // 
            // lblCellTemp4
            // 
            this.lblCellTemp4.AutoSize = true;
            this.lblCellTemp4.Location = new System.Drawing.Point(287, 78);
            this.lblCellTemp4.Name = "lblCellTemp4";
            this.lblCellTemp4.Size = new System.Drawing.Size(20, 13);
            this.lblCellTemp4.TabIndex = 229;
            this.lblCellTemp4.Text = "T4";
            // 
            // lblCellTemp2
            // 
            this.lblCellTemp2.AutoSize = true;
            this.lblCellTemp2.Location = new System.Drawing.Point(188, 78);
            this.lblCellTemp2.Name = "lblCellTemp2";
            this.lblCellTemp2.Size = new System.Drawing.Size(20, 13);
            this.lblCellTemp2.TabIndex = 228;
            this.lblCellTemp2.Text = "T2";
            // 
            // lblCellTemp3
            // 
            this.lblCellTemp3.AutoSize = true;
            this.lblCellTemp3.Location = new System.Drawing.Point(236, 78);
            this.lblCellTemp3.Name = "lblCellTemp3";
            this.lblCellTemp3.Size = new System.Drawing.Size(20, 13);
            this.lblCellTemp3.TabIndex = 226;
            this.lblCellTemp3.Text = "T3";
            // 
            // lblCellTemp1
            // 
            this.lblCellTemp1.AutoSize = true;
            this.lblCellTemp1.Location = new System.Drawing.Point(137, 78);
            this.lblCellTemp1.Name = "lblCellTemp1";
            this.lblCellTemp1.Size = new System.Drawing.Size(20, 13);
            this.lblCellTemp1.TabIndex = 225;
            this.lblCellTemp1.Text = "T1";
            // 
            // lblCell4
            // 
            this.lblCell4.BackColor = System.Drawing.Color.White;
            this.lblCell4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCell4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell4.Location = new System.Drawing.Point(278, 28);
            this.lblCell4.Name = "lblCell4";
            this.lblCell4.Size = new System.Drawing.Size(46, 22);
            this.lblCell4.TabIndex = 222;
            this.lblCell4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCell3
            // 
            this.lblCell3.BackColor = System.Drawing.Color.White;
            this.lblCell3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCell3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell3.Location = new System.Drawing.Point(227, 28);
            this.lblCell3.Name = "lblCell3";
            this.lblCell3.Size = new System.Drawing.Size(46, 22);
            this.lblCell3.TabIndex = 221;
            this.lblCell3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCell2
            // 
            this.lblCell2.BackColor = System.Drawing.Color.White;
            this.lblCell2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCell2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell2.Location = new System.Drawing.Point(176, 28);
            this.lblCell2.Name = "lblCell2";
            this.lblCell2.Size = new System.Drawing.Size(46, 22);
            this.lblCell2.TabIndex = 220;
            this.lblCell2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCell1
            // 
            this.lblCell1.BackColor = System.Drawing.Color.White;
            this.lblCell1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCell1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell1.Location = new System.Drawing.Point(125, 28);
            this.lblCell1.Name = "lblCell1";
            this.lblCell1.Size = new System.Drawing.Size(46, 22);
            this.lblCell1.TabIndex = 219;
            this.lblCell1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.BackColor = System.Drawing.Color.Transparent;
            this.label49.Location = new System.Drawing.Point(285, 11);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(33, 13);
            this.label49.TabIndex = 219;
            this.label49.Text = "Cell 4";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.BackColor = System.Drawing.Color.Transparent;
            this.label48.Location = new System.Drawing.Point(234, 11);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(33, 13);
            this.label48.TabIndex = 219;
            this.label48.Text = "Cell 3";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.BackColor = System.Drawing.Color.Transparent;
            this.label47.Location = new System.Drawing.Point(183, 11);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(33, 13);
            this.label47.TabIndex = 126;
            this.label47.Text = "Cell 2";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.BackColor = System.Drawing.Color.Transparent;
            this.label46.Location = new System.Drawing.Point(132, 11);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(33, 13);
            this.label46.TabIndex = 125;
            this.label46.Text = "Cell 1";
            // 
            // nudShuntValue4
            // 
            this.nudShuntValue4.DecimalPlaces = 2;
            this.nudShuntValue4.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudShuntValue4.Location = new System.Drawing.Point(279, 53);
            this.nudShuntValue4.Maximum = new decimal(new int[] { 455, 0, 0, 131072 });
            this.nudShuntValue4.Minimum = new decimal(new int[] { 200, 0, 0, 131072 });
            this.nudShuntValue4.Name = "nudShuntValue4";
            this.nudShuntValue4.Size = new System.Drawing.Size(45, 20);
            this.nudShuntValue4.TabIndex = 123;
            this.nudShuntValue4.Value = new decimal(new int[] { 200, 0, 0, 131072 });
            // 
            // nudShuntDutyCycle
            // 
            this.nudShuntDutyCycle.Location = new System.Drawing.Point(95, 92);
            this.nudShuntDutyCycle.Name = "nudShuntDutyCycle";
            this.nudShuntDutyCycle.Size = new System.Drawing.Size(40, 20);
            this.nudShuntDutyCycle.TabIndex = 97;
            // 
            // nudShuntValue3
            // 
            this.nudShuntValue3.DecimalPlaces = 2;
            this.nudShuntValue3.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudShuntValue3.Location = new System.Drawing.Point(228, 53);
            this.nudShuntValue3.Maximum = new decimal(new int[] { 455, 0, 0, 131072 });
            this.nudShuntValue3.Minimum = new decimal(new int[] { 200, 0, 0, 131072 });
            this.nudShuntValue3.Name = "nudShuntValue3";
            this.nudShuntValue3.Size = new System.Drawing.Size(45, 20);
            this.nudShuntValue3.TabIndex = 122;
            this.nudShuntValue3.Value = new decimal(new int[] { 200, 0, 0, 131072 });
            // 
            // btnDutyCycle
            // 
            this.btnDutyCycle.Location = new System.Drawing.Point(6, 91);
            this.btnDutyCycle.Name = "btnDutyCycle";
            this.btnDutyCycle.Size = new System.Drawing.Size(83, 23);
            this.btnDutyCycle.TabIndex = 95;
            this.btnDutyCycle.Text = "Duty Cycle (%)";
            this.btnDutyCycle.UseVisualStyleBackColor = true;
            this.btnDutyCycle.Click += new System.EventHandler(this.btnShuntDutyCycle_Click);
            // 
            // nudShuntValue2
            // 
            this.nudShuntValue2.DecimalPlaces = 2;
            this.nudShuntValue2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudShuntValue2.Location = new System.Drawing.Point(177, 53);
            this.nudShuntValue2.Maximum = new decimal(new int[] { 455, 0, 0, 131072 });
            this.nudShuntValue2.Minimum = new decimal(new int[] { 200, 0, 0, 131072 });
            this.nudShuntValue2.Name = "nudShuntValue2";
            this.nudShuntValue2.Size = new System.Drawing.Size(45, 20);
            this.nudShuntValue2.TabIndex = 121;
            this.nudShuntValue2.Value = new decimal(new int[] { 200, 0, 0, 131072 });
            // 
            // nudShuntValue1
            // 
            this.nudShuntValue1.DecimalPlaces = 2;
            this.nudShuntValue1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudShuntValue1.Location = new System.Drawing.Point(125, 53);
            this.nudShuntValue1.Maximum = new decimal(new int[] { 455, 0, 0, 131072 });
            this.nudShuntValue1.Minimum = new decimal(new int[] { 200, 0, 0, 131072 });
            this.nudShuntValue1.Name = "nudShuntValue1";
            this.nudShuntValue1.Size = new System.Drawing.Size(45, 20);
            this.nudShuntValue1.TabIndex = 120;
            this.nudShuntValue1.Value = new decimal(new int[] { 200, 0, 0, 131072 });
            // 
            // btnShuntValue
            // 
            this.btnShuntValue.Location = new System.Drawing.Point(5, 52);
            this.btnShuntValue.Name = "btnShuntValue";
            this.btnShuntValue.Size = new System.Drawing.Size(117, 23);
            this.btnShuntValue.TabIndex = 94;
            this.btnShuntValue.Text = "Shunt Voltage";
            this.btnShuntValue.UseVisualStyleBackColor = true;
            this.btnShuntValue.Click += new System.EventHandler(this.btnShuntValue_Click);
            // 
            // ShuntsUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbBms1);
            this.Name = "ShuntsUserControl";
            this.Size = new System.Drawing.Size(336, 124);
            this.Load += new System.EventHandler(this.ShuntsUserControl_Load);
            this.gbBms1.ResumeLayout(false);
            this.gbBms1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudShuntValue4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShuntDutyCycle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShuntValue3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShuntValue2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShuntValue1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GroupBoxControlEx gbBms1;
        private System.Windows.Forms.Label lblCellTemp4;
        private System.Windows.Forms.Label lblCellTemp2;
        private System.Windows.Forms.Label lblCellTemp3;
        private System.Windows.Forms.Label lblCellTemp1;
        private System.Windows.Forms.Label lblCell4;
        private System.Windows.Forms.Label lblCell3;
        private System.Windows.Forms.Label lblCell2;
        private System.Windows.Forms.Label lblCell1;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.NumericUpDown nudShuntValue4;
        private System.Windows.Forms.NumericUpDown nudShuntDutyCycle;
        private System.Windows.Forms.NumericUpDown nudShuntValue3;
        private System.Windows.Forms.Button btnDutyCycle;
        private System.Windows.Forms.NumericUpDown nudShuntValue2;
        private System.Windows.Forms.NumericUpDown nudShuntValue1;
        private System.Windows.Forms.Button btnShuntValue;
    }
}
