/*
 * Positions setting controls, sets their ranges and defaults, and wires click handlers.
 */
using System;
using System.Windows.Forms;

namespace SystemMonitor.Controls
{
    public partial class AdminUserControl : UserControl
    {
        /// <summary>
        /// In each decimal int array the last int holds the scale and sign, so {32,0,0,65536} is
        /// 3.2.
        /// </summary>
        private void InitializeComponentPart4()
        {
            lblHighCellTimer.AutoSize = true;
            lblHighCellTimer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblHighCellTimer.Location = new System.Drawing.Point(134, 23);
            lblHighCellTimer.Name = "lblHighCellTimer";
            lblHighCellTimer.Size = new System.Drawing.Size(35, 13);
            lblHighCellTimer.TabIndex = 291;
            lblHighCellTimer.Text = "N/A s";
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(1, 22);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(78, 13);
            label22.TabIndex = 292;
            label22.Text = "High Cell Timer";
            gbContactorSettings.BackColor = System.Drawing.Color.LightSteelBlue;
            gbContactorSettings.Controls.Add(this.lblDryTemp);
            gbContactorSettings.Controls.Add(this.lblLVolt);
            gbContactorSettings.Controls.Add(this.lblLTemp);
            gbContactorSettings.Controls.Add(this.chbAcLowTempOverride);
            gbContactorSettings.Controls.Add(this.nudDryTemp);
            gbContactorSettings.Controls.Add(this.chbAcLowVoltOverride);
            gbContactorSettings.Controls.Add(this.chbTruckAcLockout);
            gbContactorSettings.Controls.Add(this.lblChargeContactor);
            gbContactorSettings.Controls.Add(this.lblTruckLockout);
            gbContactorSettings.Controls.Add(this.btnDryTemp);
            gbContactorSettings.Controls.Add(this.chbChargeContactor);
            gbContactorSettings.Controls.Add(this.lblDryContact);
            gbContactorSettings.Controls.Add(this.chbDryContact);
            gbContactorSettings.Location = new System.Drawing.Point(359, 202);
            gbContactorSettings.Name = "gbContactorSettings";
            gbContactorSettings.Size = new System.Drawing.Size(194, 148);
            gbContactorSettings.TabIndex = 286;
            gbContactorSettings.TabStop = false;
            gbContactorSettings.Text = "Contactor Settings";
            //
            // lblDryTemp
            //
            this.lblDryTemp.AutoSize = true;
            this.lblDryTemp.Location = new System.Drawing.Point(139, 126);
            this.lblDryTemp.Name = "lblDryTemp";
            this.lblDryTemp.Size = new System.Drawing.Size(36, 13);
            this.lblDryTemp.TabIndex = 165;
            this.lblDryTemp.Text = "N/A F";
            //
            // lblLVolt
            //
            this.lblLVolt.AutoSize = true;
            this.lblLVolt.Location = new System.Drawing.Point(139, 38);
            this.lblLVolt.Name = "lblLVolt";
            this.lblLVolt.Size = new System.Drawing.Size(27, 13);
            this.lblLVolt.TabIndex = 253;
            this.lblLVolt.Text = "N/A";
            //
            // lblLTemp
            //
            this.lblLTemp.AutoSize = true;
            this.lblLTemp.Location = new System.Drawing.Point(139, 19);
            this.lblLTemp.Name = "lblLTemp";
            this.lblLTemp.Size = new System.Drawing.Size(27, 13);
            this.lblLTemp.TabIndex = 252;
            this.lblLTemp.Text = "N/A";
            //
            // chbAcLowTempOverride
            //
            this.chbAcLowTempOverride.AutoSize = true;
            this.chbAcLowTempOverride.Location = new System.Drawing.Point(6, 18);
            this.chbAcLowTempOverride.Name = "chbAcLowTempOverride";
            this.chbAcLowTempOverride.Size = new System.Drawing.Size(127, 17);
            this.chbAcLowTempOverride.TabIndex = 250;
            this.chbAcLowTempOverride.Text = "Ac L.Temp Override -";
            this.chbAcLowTempOverride.UseVisualStyleBackColor = true;
            this.chbAcLowTempOverride.Click += new System.EventHandler(this.chbAcLowOverrides_Click);
            //
            // nudDryTemp
            //
            this.nudDryTemp.Location = new System.Drawing.Point(81, 124);
            this.nudDryTemp.Maximum = new decimal(new int[] { 205, 0, 0, 0 });
            this.nudDryTemp.Minimum = new decimal(new int[] { 50, 0, 0, -2147483648 });
            this.nudDryTemp.Name = "nudDryTemp";
            this.nudDryTemp.Size = new System.Drawing.Size(44, 20);
            this.nudDryTemp.TabIndex = 164;
            this.nudDryTemp.Value = new decimal(new int[] { 112, 0, 0, 0 });
            //
            // chbAcLowVoltOverride
            //
            this.chbAcLowVoltOverride.AutoSize = true;
            this.chbAcLowVoltOverride.Location = new System.Drawing.Point(6, 37);
            this.chbAcLowVoltOverride.Name = "chbAcLowVoltOverride";
            this.chbAcLowVoltOverride.Size = new System.Drawing.Size(118, 17);
            this.chbAcLowVoltOverride.TabIndex = 251;
            this.chbAcLowVoltOverride.Text = "Ac L.Volt Override -";
            this.chbAcLowVoltOverride.UseVisualStyleBackColor = true;
            this.chbAcLowVoltOverride.Click += new System.EventHandler(this.chbAcLowOverrides_Click);
            //
            // chbTruckAcLockout
            //
            this.chbTruckAcLockout.AutoSize = true;
            this.chbTruckAcLockout.Location = new System.Drawing.Point(6, 55);
            this.chbTruckAcLockout.Name = "chbTruckAcLockout";
            this.chbTruckAcLockout.Size = new System.Drawing.Size(119, 17);
            this.chbTruckAcLockout.TabIndex = 136;
            this.chbTruckAcLockout.Text = "Truck AC Lockout -";
            this.chbTruckAcLockout.UseVisualStyleBackColor = true;
            this.chbTruckAcLockout.Click += new System.EventHandler(this.chbTruckAcLockout_Click);
            //
            // lblChargeContactor
            //
            this.lblChargeContactor.AutoSize = true;
            this.lblChargeContactor.Location = new System.Drawing.Point(139, 84);
            this.lblChargeContactor.Name = "lblChargeContactor";
            this.lblChargeContactor.Size = new System.Drawing.Size(27, 13);
            this.lblChargeContactor.TabIndex = 160;
            this.lblChargeContactor.Text = "N/A";
            //
            // lblTruckLockout
            //
            this.lblTruckLockout.AutoSize = true;
            this.lblTruckLockout.Location = new System.Drawing.Point(139, 56);
            this.lblTruckLockout.Name = "lblTruckLockout";
            this.lblTruckLockout.Size = new System.Drawing.Size(27, 13);
            this.lblTruckLockout.TabIndex = 156;
            this.lblTruckLockout.Text = "N/A";
            //
            // btnDryTemp
            //
            this.btnDryTemp.Location = new System.Drawing.Point(6, 122);
            this.btnDryTemp.Name = "btnDryTemp";
            this.btnDryTemp.Size = new System.Drawing.Size(69, 23);
            this.btnDryTemp.TabIndex = 161;
            this.btnDryTemp.Text = "Dry Temp";
            this.btnDryTemp.UseVisualStyleBackColor = true;
            this.btnDryTemp.Click += new System.EventHandler(this.chargeContactSettings);
            //
            // chbChargeContactor
            //
            this.chbChargeContactor.AutoSize = true;
            this.chbChargeContactor.Location = new System.Drawing.Point(6, 83);
            this.chbChargeContactor.Name = "chbChargeContactor";
            this.chbChargeContactor.Size = new System.Drawing.Size(115, 17);
            this.chbChargeContactor.TabIndex = 159;
            this.chbChargeContactor.Text = "Charge Contactor -";
            this.chbChargeContactor.UseVisualStyleBackColor = true;
            this.chbChargeContactor.Click += new System.EventHandler(this.chargeContactSettings);
            //
            // lblDryContact
            //
            this.lblDryContact.AutoSize = true;
            this.lblDryContact.Location = new System.Drawing.Point(139, 104);
            this.lblDryContact.Name = "lblDryContact";
            this.lblDryContact.Size = new System.Drawing.Size(27, 13);
            this.lblDryContact.TabIndex = 158;
            this.lblDryContact.Text = "N/A";
            //
            // chbDryContact
            //
            this.chbDryContact.AutoSize = true;
            this.chbDryContact.Location = new System.Drawing.Point(6, 103);
            this.chbDryContact.Name = "chbDryContact";
            this.chbDryContact.Size = new System.Drawing.Size(88, 17);
            this.chbDryContact.TabIndex = 157;
            this.chbDryContact.Text = "Dry Contact -";
            this.chbDryContact.UseVisualStyleBackColor = true;
            this.chbDryContact.Click += new System.EventHandler(this.chargeContactSettings);
            //
            // groupBoxControlEx4
            //
            this.groupBoxControlEx4.BackColor = System.Drawing.Color.LightSkyBlue;
            this.groupBoxControlEx4.Controls.Add(this.lblDerateSOC);
            this.groupBoxControlEx4.Controls.Add(this.nudDerateSOC);
            this.groupBoxControlEx4.Controls.Add(this.label15);
            this.groupBoxControlEx4.Controls.Add(this.btnSetDerateSOC);
            this.groupBoxControlEx4.Controls.Add(this.lblLatch0SOCSet);
            this.groupBoxControlEx4.Controls.Add(this.chbLatch0SOCSet);
            this.groupBoxControlEx4.Controls.Add(this.btnLatchZeroSocSet);
            this.groupBoxControlEx4.Controls.Add(this.nudLatch0SOCSet);
            this.groupBoxControlEx4.Location = new System.Drawing.Point(6, 185);
            this.groupBoxControlEx4.Name = "groupBoxControlEx4";
            this.groupBoxControlEx4.Size = new System.Drawing.Size(168, 106);
            this.groupBoxControlEx4.TabIndex = 249;
            this.groupBoxControlEx4.TabStop = false;
            this.groupBoxControlEx4.Text = "SOC Settings";
            //
            // lblDerateSOC
            //
            this.lblDerateSOC.AutoSize = true;
            this.lblDerateSOC.Location = new System.Drawing.Point(138, 83);
            this.lblDerateSOC.Name = "lblDerateSOC";
            this.lblDerateSOC.Size = new System.Drawing.Size(27, 13);
            this.lblDerateSOC.TabIndex = 164;
            this.lblDerateSOC.Text = "N/A";
            //
            // nudDerateSOC
            //
            this.nudDerateSOC.Location = new System.Drawing.Point(72, 81);
            this.nudDerateSOC.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudDerateSOC.Name = "nudDerateSOC";
            this.nudDerateSOC.Size = new System.Drawing.Size(60, 20);
            this.nudDerateSOC.TabIndex = 163;
            this.nudDerateSOC.Value = new decimal(new int[] { 10, 0, 0, 0 });
            //
            // label15
            //
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(4, 65);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(135, 13);
            this.label15.TabIndex = 162;
            this.label15.Text = "SOC Warning (0 to disable)";
            //
            // btnSetDerateSOC
            //
            this.btnSetDerateSOC.Location = new System.Drawing.Point(6, 80);
            this.btnSetDerateSOC.Name = "btnSetDerateSOC";
            this.btnSetDerateSOC.Size = new System.Drawing.Size(60, 23);
            this.btnSetDerateSOC.TabIndex = 161;
            this.btnSetDerateSOC.Text = "Set";
            this.btnSetDerateSOC.UseVisualStyleBackColor = true;
            this.btnSetDerateSOC.Click += new System.EventHandler(this.btnSetDerateSOC_Click);
            //
            // lblLatch0SOCSet
            //
            this.lblLatch0SOCSet.AutoSize = true;
            this.lblLatch0SOCSet.Location = new System.Drawing.Point(138, 40);
            this.lblLatch0SOCSet.Name = "lblLatch0SOCSet";
            this.lblLatch0SOCSet.Size = new System.Drawing.Size(27, 13);
            this.lblLatch0SOCSet.TabIndex = 160;
            this.lblLatch0SOCSet.Text = "N/A";
            //
            // chbLatch0SOCSet
            //
            this.chbLatch0SOCSet.AutoSize = true;
            this.chbLatch0SOCSet.Location = new System.Drawing.Point(6, 17);
            this.chbLatch0SOCSet.Name = "chbLatch0SOCSet";
            this.chbLatch0SOCSet.Size = new System.Drawing.Size(164, 17);
            this.chbLatch0SOCSet.TabIndex = 92;
            this.chbLatch0SOCSet.Text = "Latch 0 SOC on Low Voltage";
            this.chbLatch0SOCSet.UseVisualStyleBackColor = true;
            //
            // btnLatchZeroSocSet
            //
            this.btnLatchZeroSocSet.Location = new System.Drawing.Point(6, 37);
            this.btnLatchZeroSocSet.Name = "btnLatchZeroSocSet";
            this.btnLatchZeroSocSet.Size = new System.Drawing.Size(60, 23);
            this.btnLatchZeroSocSet.TabIndex = 93;
            this.btnLatchZeroSocSet.Text = "Set";
            this.btnLatchZeroSocSet.UseVisualStyleBackColor = true;
            this.btnLatchZeroSocSet.Click += new System.EventHandler(this.btnLatchZeroSocSet_Click);
            //
            // nudLatch0SOCSet
            //
            this.nudLatch0SOCSet.Location = new System.Drawing.Point(72, 38);
            this.nudLatch0SOCSet.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudLatch0SOCSet.Name = "nudLatch0SOCSet";
            this.nudLatch0SOCSet.Size = new System.Drawing.Size(60, 20);
            this.nudLatch0SOCSet.TabIndex = 112;
            this.nudLatch0SOCSet.Value = new decimal(new int[] { 10, 0, 0, 0 });
            //
            // gbSleepSettings
            //
            this.gbSleepSettings.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gbSleepSettings.Controls.Add(this.nudSetSleepTimer);
            this.gbSleepSettings.Controls.Add(this.btnWakeUp);
            this.gbSleepSettings.Controls.Add(this.lblSleepTimeoutCounter);
            this.gbSleepSettings.Controls.Add(this.label8);
            this.gbSleepSettings.Controls.Add(this.label6);
            this.gbSleepSettings.Controls.Add(this.label5);
            this.gbSleepSettings.Controls.Add(this.nudSleepTimeoutAboveThreshold);
            this.gbSleepSettings.Controls.Add(this.label4);
            this.gbSleepSettings.Controls.Add(this.label3);
            this.gbSleepSettings.Controls.Add(this.label2);
            this.gbSleepSettings.Controls.Add(this.lblSleepTimeoutBelowThreshold);
            this.gbSleepSettings.Controls.Add(this.lblSleepVoltageThreshold);
            this.gbSleepSettings.Controls.Add(this.lblSleepTimeoutAboveThreshold);
            this.gbSleepSettings.Controls.Add(this.lblPackInUse);
            this.gbSleepSettings.Controls.Add(this.lblSleepModeState);
            this.gbSleepSettings.Controls.Add(this.nudSleepVoltageThreshold);
            this.gbSleepSettings.Controls.Add(this.nudSleepTimeoutBelowThreshold);
            this.gbSleepSettings.Controls.Add(this.btnSendSleepSettings);
            this.gbSleepSettings.Controls.Add(this.cbxSleepModes);
            this.gbSleepSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbSleepSettings.Location = new System.Drawing.Point(359, 6);
            this.gbSleepSettings.Name = "gbSleepSettings";
            this.gbSleepSettings.Size = new System.Drawing.Size(279, 194);
            this.gbSleepSettings.TabIndex = 230;
            this.gbSleepSettings.TabStop = false;
            this.gbSleepSettings.Text = "Sleep Settings";
            //
            // nudSetSleepTimer
            //
            this.nudSetSleepTimer.Location = new System.Drawing.Point(133, 109);
            this.nudSetSleepTimer.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudSetSleepTimer.Name = "nudSetSleepTimer";
            this.nudSetSleepTimer.Size = new System.Drawing.Size(45, 20);
            this.nudSetSleepTimer.TabIndex = 238;
            //
            // btnWakeUp
            //
            this.btnWakeUp.Location = new System.Drawing.Point(17, 161);
            this.btnWakeUp.Name = "btnWakeUp";
            this.btnWakeUp.Size = new System.Drawing.Size(90, 23);
            this.btnWakeUp.TabIndex = 237;
            this.btnWakeUp.Text = "Wake Up";
            this.btnWakeUp.UseVisualStyleBackColor = true;
            this.btnWakeUp.Click += new System.EventHandler(this.btnWakeUp_Click);
            //
            // lblSleepTimeoutCounter
            //
            this.lblSleepTimeoutCounter.AutoSize = true;
            this.lblSleepTimeoutCounter.Location = new System.Drawing.Point(181, 113);
            this.lblSleepTimeoutCounter.Name = "lblSleepTimeoutCounter";
            this.lblSleepTimeoutCounter.Size = new System.Drawing.Size(27, 13);
            this.lblSleepTimeoutCounter.TabIndex = 236;
            this.lblSleepTimeoutCounter.Text = "N/A";
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(4, 113);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(88, 13);
            this.label8.TabIndex = 235;
            this.label8.Text = "Timeout Counter:";
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, 135);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 13);
            this.label6.TabIndex = 233;
            this.label6.Text = "Pack Status:";
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(4, 68);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(129, 13);
            this.label5.TabIndex = 232;
            this.label5.Text = "Timeout Above Threshold";
            //
            // nudSleepTimeoutAboveThreshold
            //
            this.nudSleepTimeoutAboveThreshold.Location = new System.Drawing.Point(133, 64);
            this.nudSleepTimeoutAboveThreshold.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudSleepTimeoutAboveThreshold.Name = "nudSleepTimeoutAboveThreshold";
            this.nudSleepTimeoutAboveThreshold.Size = new System.Drawing.Size(45, 20);
            this.nudSleepTimeoutAboveThreshold.TabIndex = 231;
            this.nudSleepTimeoutAboveThreshold.Value = new decimal(new int[] { 4320, 0, 0, 0 });
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 90);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(127, 13);
            this.label4.TabIndex = 230;
            this.label4.Text = "Timeout Below Threshold";
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 13);
            this.label3.TabIndex = 229;
            this.label3.Text = "Voltage Threshold";
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 228;
            this.label2.Text = "Sleep Mode";
            //
            // lblSleepTimeoutBelowThreshold
            //
            this.lblSleepTimeoutBelowThreshold.AutoSize = true;
            this.lblSleepTimeoutBelowThreshold.Location = new System.Drawing.Point(181, 90);
            this.lblSleepTimeoutBelowThreshold.Name = "lblSleepTimeoutBelowThreshold";
            this.lblSleepTimeoutBelowThreshold.Size = new System.Drawing.Size(47, 13);
            this.lblSleepTimeoutBelowThreshold.TabIndex = 227;
            this.lblSleepTimeoutBelowThreshold.Text = "N/A Min";
            //
            // lblSleepVoltageThreshold
            //
            this.lblSleepVoltageThreshold.AutoSize = true;
            this.lblSleepVoltageThreshold.Location = new System.Drawing.Point(181, 46);
            this.lblSleepVoltageThreshold.Name = "lblSleepVoltageThreshold";
            this.lblSleepVoltageThreshold.Size = new System.Drawing.Size(37, 13);
            this.lblSleepVoltageThreshold.TabIndex = 226;
            this.lblSleepVoltageThreshold.Text = "N/A V";
            //
            // lblSleepTimeoutAboveThreshold
            //
            this.lblSleepTimeoutAboveThreshold.AutoSize = true;
            this.lblSleepTimeoutAboveThreshold.Location = new System.Drawing.Point(181, 68);
            this.lblSleepTimeoutAboveThreshold.Name = "lblSleepTimeoutAboveThreshold";
            this.lblSleepTimeoutAboveThreshold.Size = new System.Drawing.Size(47, 13);
            this.lblSleepTimeoutAboveThreshold.TabIndex = 225;
            this.lblSleepTimeoutAboveThreshold.Text = "N/A Min";
            //
            // lblPackInUse
            //
            this.lblPackInUse.AutoSize = true;
            this.lblPackInUse.Location = new System.Drawing.Point(133, 135);
            this.lblPackInUse.Name = "lblPackInUse";
            this.lblPackInUse.Size = new System.Drawing.Size(27, 13);
            this.lblPackInUse.TabIndex = 223;
            this.lblPackInUse.Text = "N/A";
            //
            // lblSleepModeState
            //
            this.lblSleepModeState.AutoSize = true;
            this.lblSleepModeState.Location = new System.Drawing.Point(181, 23);
            this.lblSleepModeState.Name = "lblSleepModeState";
            this.lblSleepModeState.Size = new System.Drawing.Size(27, 13);
            this.lblSleepModeState.TabIndex = 220;
            this.lblSleepModeState.Text = "N/A";
            //
            // nudSleepVoltageThreshold
            //
            this.nudSleepVoltageThreshold.DecimalPlaces = 2;
            this.nudSleepVoltageThreshold.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudSleepVoltageThreshold.Location = new System.Drawing.Point(133, 42);
            this.nudSleepVoltageThreshold.Maximum = new decimal(new int[] { 38, 0, 0, 65536 });
            this.nudSleepVoltageThreshold.Minimum = new decimal(new int[] { 20, 0, 0, 65536 });
            this.nudSleepVoltageThreshold.Name = "nudSleepVoltageThreshold";
            this.nudSleepVoltageThreshold.Size = new System.Drawing.Size(45, 20);
            this.nudSleepVoltageThreshold.TabIndex = 218;
            this.nudSleepVoltageThreshold.Value = new decimal(new int[] { 32, 0, 0, 65536 });
            //
            // nudSleepTimeoutBelowThreshold
            //
            this.nudSleepTimeoutBelowThreshold.Location = new System.Drawing.Point(133, 86);
            this.nudSleepTimeoutBelowThreshold.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudSleepTimeoutBelowThreshold.Name = "nudSleepTimeoutBelowThreshold";
            this.nudSleepTimeoutBelowThreshold.Size = new System.Drawing.Size(45, 20);
            this.nudSleepTimeoutBelowThreshold.TabIndex = 124;
            this.nudSleepTimeoutBelowThreshold.Value = new decimal(new int[] { 240, 0, 0, 0 });
            //
            // btnSendSleepSettings
            //
            this.btnSendSleepSettings.Location = new System.Drawing.Point(150, 162);
            this.btnSendSleepSettings.Name = "btnSendSleepSettings";
            this.btnSendSleepSettings.Size = new System.Drawing.Size(90, 23);
            this.btnSendSleepSettings.TabIndex = 215;
            this.btnSendSleepSettings.Text = "Send Settings";
            this.btnSendSleepSettings.UseVisualStyleBackColor = true;
            this.btnSendSleepSettings.Click += new System.EventHandler(this.btnSendSleepSettings_Click);
            //
            // cbxSleepModes
            //
            this.cbxSleepModes.FormattingEnabled = true;
            this.cbxSleepModes.Items.AddRange(new object[] {
            "Sleep Disable",
            "---------------------------------",
            "Sleep Now",
            "Sleep On Timeout",
            "Sleep & WK On Timeout",
            "---------------------------------",
            "Sleep Enable"});
            this.cbxSleepModes.Location = new System.Drawing.Point(68, 19);
            this.cbxSleepModes.Name = "cbxSleepModes";
            this.cbxSleepModes.Size = new System.Drawing.Size(110, 21);
            this.cbxSleepModes.TabIndex = 214;
            this.cbxSleepModes.Text = "Sleep Enable";
            //
            // gbBdiSettings
            //
            this.gbBdiSettings.BackColor = System.Drawing.Color.LightGray;
            this.gbBdiSettings.Controls.Add(this.lblBdiExternal);
            this.gbBdiSettings.Controls.Add(this.lblBdiInternal);
            this.gbBdiSettings.Controls.Add(this.lblBdiId);
            this.gbBdiSettings.Controls.Add(this.nudBdiID);
            this.gbBdiSettings.Controls.Add(this.btnBDISettings);
            this.gbBdiSettings.Controls.Add(this.chbBdiExternal);
            this.gbBdiSettings.Controls.Add(this.chbBdiInternal);
            this.gbBdiSettings.Location = new System.Drawing.Point(644, 464);
            this.gbBdiSettings.Name = "gbBdiSettings";
            this.gbBdiSettings.Size = new System.Drawing.Size(179, 109);
            this.gbBdiSettings.TabIndex = 257;
            this.gbBdiSettings.TabStop = false;
            this.gbBdiSettings.Text = "BDI Settings";
            //
            // lblBdiExternal
            //
            this.lblBdiExternal.AutoSize = true;
            this.lblBdiExternal.Location = new System.Drawing.Point(92, 48);
            this.lblBdiExternal.Name = "lblBdiExternal";
            this.lblBdiExternal.Size = new System.Drawing.Size(27, 13);
            this.lblBdiExternal.TabIndex = 170;
            this.lblBdiExternal.Text = "N/A";
            //
            // lblBdiInternal
            //
            this.lblBdiInternal.AutoSize = true;
            this.lblBdiInternal.Location = new System.Drawing.Point(92, 21);
            this.lblBdiInternal.Name = "lblBdiInternal";
            this.lblBdiInternal.Size = new System.Drawing.Size(27, 13);
            this.lblBdiInternal.TabIndex = 169;
            this.lblBdiInternal.Text = "N/A";
            //
            // lblBdiId
            //
            this.lblBdiId.AutoSize = true;
            this.lblBdiId.Location = new System.Drawing.Point(136, 82);
            this.lblBdiId.Name = "lblBdiId";
            this.lblBdiId.Size = new System.Drawing.Size(27, 13);
            this.lblBdiId.TabIndex = 168;
            this.lblBdiId.Text = "N/A";
            //
            // nudBdiID
            //
            this.nudBdiID.Hexadecimal = true;
            this.nudBdiID.Location = new System.Drawing.Point(82, 79);
            this.nudBdiID.Maximum = new decimal(new int[] { 2047, 0, 0, 0 });
            this.nudBdiID.Name = "nudBdiID";
            this.nudBdiID.Size = new System.Drawing.Size(44, 20);
            this.nudBdiID.TabIndex = 167;
            this.nudBdiID.Value = new decimal(new int[] { 268, 0, 0, 0 });
            //
            // btnBDISettings
            //
            this.btnBDISettings.Location = new System.Drawing.Point(5, 77);
            this.btnBDISettings.Name = "btnBDISettings";
            this.btnBDISettings.Size = new System.Drawing.Size(69, 23);
            this.btnBDISettings.TabIndex = 166;
            this.btnBDISettings.Text = "BDI ID";
            this.btnBDISettings.UseVisualStyleBackColor = true;
            this.btnBDISettings.Click += new System.EventHandler(this.BdiSettings);
            //
            // chbBdiExternal
            //
            this.chbBdiExternal.AutoSize = true;
            this.chbBdiExternal.Location = new System.Drawing.Point(6, 47);
            this.chbBdiExternal.Name = "chbBdiExternal";
            this.chbBdiExternal.Size = new System.Drawing.Size(94, 17);
            this.chbBdiExternal.TabIndex = 1;
            this.chbBdiExternal.Text = "BDI External - ";
            this.chbBdiExternal.UseVisualStyleBackColor = true;
            this.chbBdiExternal.Click += new System.EventHandler(this.BdiSettings);
            //
            // chbBdiInternal
            //
            this.chbBdiInternal.AutoSize = true;
            this.chbBdiInternal.Location = new System.Drawing.Point(6, 20);
            this.chbBdiInternal.Name = "chbBdiInternal";
            this.chbBdiInternal.Size = new System.Drawing.Size(91, 17);
            this.chbBdiInternal.TabIndex = 0;
            this.chbBdiInternal.Text = "BDI Internal - ";
            this.chbBdiInternal.UseVisualStyleBackColor = true;
            this.chbBdiInternal.Click += new System.EventHandler(this.BdiSettings);
            //
            // gbTruckDerateSettings
            //
            this.gbTruckDerateSettings.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gbTruckDerateSettings.Controls.Add(this.nudThermalTemp);
            this.gbTruckDerateSettings.Controls.Add(this.nudLimitedOp);
            this.gbTruckDerateSettings.Controls.Add(this.lblLimitedOp);
            this.gbTruckDerateSettings.Controls.Add(this.lblLiftLockout);
            this.gbTruckDerateSettings.Controls.Add(this.lblThermalTemp);
            this.gbTruckDerateSettings.Controls.Add(this.label21);
            this.gbTruckDerateSettings.Controls.Add(this.label20);
            this.gbTruckDerateSettings.Controls.Add(this.label7);
            this.gbTruckDerateSettings.Controls.Add(this.nudLiftLockout);
            this.gbTruckDerateSettings.Controls.Add(this.btnTruckDerate);
            this.gbTruckDerateSettings.Location = new System.Drawing.Point(359, 349);
            this.gbTruckDerateSettings.Name = "gbTruckDerateSettings";
            this.gbTruckDerateSettings.Size = new System.Drawing.Size(194, 115);
            this.gbTruckDerateSettings.TabIndex = 258;
            this.gbTruckDerateSettings.TabStop = false;
            this.gbTruckDerateSettings.Text = "Truck Derate Settings";
            //
            // nudThermalTemp
            //
            this.nudThermalTemp.Location = new System.Drawing.Point(94, 16);
            this.nudThermalTemp.Maximum = new decimal(new int[] { 205, 0, 0, 0 });
            this.nudThermalTemp.Minimum = new decimal(new int[] { 50, 0, 0, -2147483648 });
            this.nudThermalTemp.Name = "nudThermalTemp";
            this.nudThermalTemp.Size = new System.Drawing.Size(44, 20);
            this.nudThermalTemp.TabIndex = 176;
            this.nudThermalTemp.Value = new decimal(new int[] { 113, 0, 0, 0 });
            //
            // nudLimitedOp
            //
            this.nudLimitedOp.Location = new System.Drawing.Point(94, 62);
            this.nudLimitedOp.Name = "nudLimitedOp";
            this.nudLimitedOp.Size = new System.Drawing.Size(44, 20);
            this.nudLimitedOp.TabIndex = 175;
            this.nudLimitedOp.Value = new decimal(new int[] { 2, 0, 0, 0 });
            //
            // lblLimitedOp
            //
            this.lblLimitedOp.AutoSize = true;
            this.lblLimitedOp.Location = new System.Drawing.Point(141, 65);
            this.lblLimitedOp.Name = "lblLimitedOp";
            this.lblLimitedOp.Size = new System.Drawing.Size(38, 13);
            this.lblLimitedOp.TabIndex = 174;
            this.lblLimitedOp.Text = "N/A %";
            //
            // lblLiftLockout
            //
            this.lblLiftLockout.AutoSize = true;
            this.lblLiftLockout.Location = new System.Drawing.Point(141, 41);
            this.lblLiftLockout.Name = "lblLiftLockout";
            this.lblLiftLockout.Size = new System.Drawing.Size(38, 13);
            this.lblLiftLockout.TabIndex = 173;
            this.lblLiftLockout.Text = "N/A %";
            //
            // lblThermalTemp
            //
            this.lblThermalTemp.AutoSize = true;
            this.lblThermalTemp.Location = new System.Drawing.Point(141, 19);
            this.lblThermalTemp.Name = "lblThermalTemp";
            this.lblThermalTemp.Size = new System.Drawing.Size(36, 13);
            this.lblThermalTemp.TabIndex = 172;
            this.lblThermalTemp.Text = "N/A F";
            //
            // label21
            //
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label21.Location = new System.Drawing.Point(6, 65);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(89, 13);
            this.label21.TabIndex = 171;
            this.label21.Text = "Limited Operation";
            //
            // label20
            //
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label20.Location = new System.Drawing.Point(6, 41);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(63, 13);
            this.label20.TabIndex = 170;
            this.label20.Text = "Lift Lockout";
            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(6, 19);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(51, 13);
            this.label7.TabIndex = 169;
            this.label7.Text = "Init Temp";
            //
            // nudLiftLockout
            //
            this.nudLiftLockout.Location = new System.Drawing.Point(94, 39);
            this.nudLiftLockout.Name = "nudLiftLockout";
            this.nudLiftLockout.Size = new System.Drawing.Size(44, 20);
            this.nudLiftLockout.TabIndex = 167;
            this.nudLiftLockout.Value = new decimal(new int[] { 4, 0, 0, 0 });
            //
            // btnTruckDerate
            //
            this.btnTruckDerate.Location = new System.Drawing.Point(83, 87);
            this.btnTruckDerate.Name = "btnTruckDerate";
            this.btnTruckDerate.Size = new System.Drawing.Size(85, 23);
            this.btnTruckDerate.TabIndex = 166;
            this.btnTruckDerate.Text = "Send Settings";
            this.btnTruckDerate.UseVisualStyleBackColor = true;
            this.btnTruckDerate.Click += new System.EventHandler(this.btnTruckDerate_Click);
            //
            // gbSlidingVoltageSettings
            //
            this.gbSlidingVoltageSettings.BackColor = System.Drawing.Color.LightGray;
            this.gbSlidingVoltageSettings.Controls.Add(this.lbl78F);
            this.gbSlidingVoltageSettings.Controls.Add(this.lbl70F);
            this.gbSlidingVoltageSettings.Controls.Add(this.lbl62F);
            this.gbSlidingVoltageSettings.Controls.Add(this.lbl54F);
            this.gbSlidingVoltageSettings.Controls.Add(this.chbLowTempOverride);
            this.gbSlidingVoltageSettings.Controls.Add(this.lbl46F);
            this.gbSlidingVoltageSettings.Controls.Add(this.lbl38F);
            this.gbSlidingVoltageSettings.Controls.Add(this.lbl30F);
            this.gbSlidingVoltageSettings.Controls.Add(this.label34);
            this.gbSlidingVoltageSettings.Controls.Add(this.label33);
            this.gbSlidingVoltageSettings.Controls.Add(this.label32);
            this.gbSlidingVoltageSettings.Controls.Add(this.label30);
            this.gbSlidingVoltageSettings.Controls.Add(this.label1);
            this.gbSlidingVoltageSettings.Controls.Add(this.label23);
            this.gbSlidingVoltageSettings.Controls.Add(this.label25);
            this.gbSlidingVoltageSettings.Controls.Add(this.label29);
            this.gbSlidingVoltageSettings.Controls.Add(this.nud78F);
            this.gbSlidingVoltageSettings.Controls.Add(this.nud30F);
            this.gbSlidingVoltageSettings.Controls.Add(this.nud62F);
            this.gbSlidingVoltageSettings.Controls.Add(this.nud46F);
            this.gbSlidingVoltageSettings.Controls.Add(this.nud70F);
            this.gbSlidingVoltageSettings.Controls.Add(this.nud54F);
            this.gbSlidingVoltageSettings.Controls.Add(this.nud38F);
            this.gbSlidingVoltageSettings.Controls.Add(this.btnSlidingVoltages);
            this.gbSlidingVoltageSettings.Location = new System.Drawing.Point(644, 201);
            this.gbSlidingVoltageSettings.Name = "gbSlidingVoltageSettings";
            this.gbSlidingVoltageSettings.Size = new System.Drawing.Size(194, 265);
            this.gbSlidingVoltageSettings.TabIndex = 285;
            this.gbSlidingVoltageSettings.TabStop = false;
            this.gbSlidingVoltageSettings.Text = "Sliding Voltage Settings";
            //
            // lbl78F
            //
            this.lbl78F.AutoSize = true;
            this.lbl78F.Location = new System.Drawing.Point(129, 205);
            this.lbl78F.Name = "lbl78F";
            this.lbl78F.Size = new System.Drawing.Size(37, 13);
            this.lbl78F.TabIndex = 286;
            this.lbl78F.Tag = "6";
            this.lbl78F.Text = "N/A V";
            //
            // lbl70F
            //
            this.lbl70F.AutoSize = true;
            this.lbl70F.Location = new System.Drawing.Point(129, 182);
            this.lbl70F.Name = "lbl70F";
            this.lbl70F.Size = new System.Drawing.Size(37, 13);
            this.lbl70F.TabIndex = 285;
            this.lbl70F.Tag = "5";
            this.lbl70F.Text = "N/A V";
            //
            // lbl62F
            //
            this.lbl62F.AutoSize = true;
            this.lbl62F.Location = new System.Drawing.Point(129, 159);
            this.lbl62F.Name = "lbl62F";
            this.lbl62F.Size = new System.Drawing.Size(37, 13);
            this.lbl62F.TabIndex = 284;
            this.lbl62F.Tag = "4";
            this.lbl62F.Text = "N/A V";
            //
            // lbl54F
            //
            this.lbl54F.AutoSize = true;
            this.lbl54F.Location = new System.Drawing.Point(129, 136);
            this.lbl54F.Name = "lbl54F";
            this.lbl54F.Size = new System.Drawing.Size(37, 13);
            this.lbl54F.TabIndex = 283;
            this.lbl54F.Tag = "3";
            this.lbl54F.Text = "N/A V";
            //
            // chbLowTempOverride
            //
            this.chbLowTempOverride.AutoSize = true;
            this.chbLowTempOverride.Location = new System.Drawing.Point(6, 18);
            this.chbLowTempOverride.Name = "chbLowTempOverride";
            this.chbLowTempOverride.Size = new System.Drawing.Size(161, 17);
            this.chbLowTempOverride.TabIndex = 169;
            this.chbLowTempOverride.Text = "Low Temp 0% SOC Override";
            this.chbLowTempOverride.UseVisualStyleBackColor = true;
            this.chbLowTempOverride.Click += new System.EventHandler(this.chbLowTempOverride_Click);
            //
            // lbl46F
            //
            this.lbl46F.AutoSize = true;
            this.lbl46F.Location = new System.Drawing.Point(129, 113);
            this.lbl46F.Name = "lbl46F";
            this.lbl46F.Size = new System.Drawing.Size(37, 13);
            this.lbl46F.TabIndex = 282;
            this.lbl46F.Tag = "2";
            this.lbl46F.Text = "N/A V";
            //
            // lbl38F
            //
            this.lbl38F.AutoSize = true;
            this.lbl38F.Location = new System.Drawing.Point(129, 90);
            this.lbl38F.Name = "lbl38F";
            this.lbl38F.Size = new System.Drawing.Size(37, 13);
            this.lbl38F.TabIndex = 281;
            this.lbl38F.Tag = "1";
            this.lbl38F.Text = "N/A V";
            //
            // lbl30F
            //
            this.lbl30F.AutoSize = true;
            this.lbl30F.Location = new System.Drawing.Point(129, 68);
            this.lbl30F.Name = "lbl30F";
            this.lbl30F.Size = new System.Drawing.Size(37, 13);
            this.lbl30F.TabIndex = 280;
            this.lbl30F.Tag = "0";
            this.lbl30F.Text = "N/A V";
            //
            // label34
            //
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(28, 207);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(41, 13);
            this.label34.TabIndex = 279;
            this.label34.Text = "At 78 F";
            //
            // label33
            //
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(28, 184);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(41, 13);
            this.label33.TabIndex = 278;
            this.label33.Text = "At 70 F";
            //
            // label32
            //
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(28, 161);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(41, 13);
            this.label32.TabIndex = 277;
            this.label32.Text = "At 62 F";
            //
            // label30
            //
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(28, 138);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(41, 13);
            this.label30.TabIndex = 276;
            this.label30.Text = "At 54 F";
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 115);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 275;
            this.label1.Text = "At 46 F";
            //
            // label23
            //
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(28, 92);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(41, 13);
            this.label23.TabIndex = 274;
            this.label23.Text = "At 38 F";
            //
            // label25
            //
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(28, 69);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(41, 13);
            this.label25.TabIndex = 273;
            this.label25.Text = "At 30 F";
            //
            // label29
            //
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(8, 43);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(87, 13);
            this.label29.TabIndex = 178;
            this.label29.Text = "Cutoff Values:";
            //
            // nud78F
            //
            this.nud78F.DecimalPlaces = 2;
            this.nud78F.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nud78F.Location = new System.Drawing.Point(75, 204);
            this.nud78F.Maximum = new decimal(new int[] { 455, 0, 0, 131072 });
            this.nud78F.Minimum = new decimal(new int[] { 200, 0, 0, 131072 });
            this.nud78F.Name = "nud78F";
            this.nud78F.Size = new System.Drawing.Size(48, 20);
            this.nud78F.TabIndex = 177;
            this.nud78F.Value = new decimal(new int[] { 281, 0, 0, 131072 });
            //
            // nud30F
            //
            this.nud30F.DecimalPlaces = 2;
            this.nud30F.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nud30F.Location = new System.Drawing.Point(75, 66);
            this.nud30F.Maximum = new decimal(new int[] { 455, 0, 0, 131072 });
            this.nud30F.Minimum = new decimal(new int[] { 200, 0, 0, 131072 });
            this.nud30F.Name = "nud30F";
            this.nud30F.Size = new System.Drawing.Size(48, 20);
            this.nud30F.TabIndex = 176;
            this.nud30F.Value = new decimal(new int[] { 216, 0, 0, 131072 });
            //
            // nud62F
            //
            this.nud62F.DecimalPlaces = 2;
            this.nud62F.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nud62F.Location = new System.Drawing.Point(75, 158);
            this.nud62F.Maximum = new decimal(new int[] { 455, 0, 0, 131072 });
            this.nud62F.Minimum = new decimal(new int[] { 200, 0, 0, 131072 });
            this.nud62F.Name = "nud62F";
            this.nud62F.Size = new System.Drawing.Size(48, 20);
            this.nud62F.TabIndex = 175;
            this.nud62F.Value = new decimal(new int[] { 266, 0, 0, 131072 });
            //
            // nud46F
            //
            this.nud46F.DecimalPlaces = 2;
            this.nud46F.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nud46F.Location = new System.Drawing.Point(75, 112);
            this.nud46F.Maximum = new decimal(new int[] { 455, 0, 0, 131072 });
            this.nud46F.Minimum = new decimal(new int[] { 200, 0, 0, 131072 });
            this.nud46F.Name = "nud46F";
            this.nud46F.Size = new System.Drawing.Size(48, 20);
            this.nud46F.TabIndex = 174;
            this.nud46F.Value = new decimal(new int[] { 245, 0, 0, 131072 });
            //
            // nud70F
            //
            this.nud70F.DecimalPlaces = 2;
            this.nud70F.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nud70F.Location = new System.Drawing.Point(75, 181);
            this.nud70F.Maximum = new decimal(new int[] { 455, 0, 0, 131072 });
            this.nud70F.Minimum = new decimal(new int[] { 200, 0, 0, 131072 });
            this.nud70F.Name = "nud70F";
            this.nud70F.Size = new System.Drawing.Size(48, 20);
            this.nud70F.TabIndex = 173;
            this.nud70F.Value = new decimal(new int[] { 274, 0, 0, 131072 });
            //
            // nud54F
            //
            this.nud54F.DecimalPlaces = 2;
            this.nud54F.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nud54F.Location = new System.Drawing.Point(75, 135);
            this.nud54F.Maximum = new decimal(new int[] { 455, 0, 0, 131072 });
            this.nud54F.Minimum = new decimal(new int[] { 200, 0, 0, 131072 });
            this.nud54F.Name = "nud54F";
            this.nud54F.Size = new System.Drawing.Size(48, 20);
            this.nud54F.TabIndex = 172;
            this.nud54F.Value = new decimal(new int[] { 256, 0, 0, 131072 });
            //
            // nud38F
            //
            this.nud38F.DecimalPlaces = 2;
            this.nud38F.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nud38F.Location = new System.Drawing.Point(75, 89);
            this.nud38F.Maximum = new decimal(new int[] { 455, 0, 0, 131072 });
            this.nud38F.Minimum = new decimal(new int[] { 200, 0, 0, 131072 });
            this.nud38F.Name = "nud38F";
            this.nud38F.Size = new System.Drawing.Size(48, 20);
            this.nud38F.TabIndex = 171;
            this.nud38F.Value = new decimal(new int[] { 232, 0, 0, 131072 });
            //
            // btnSlidingVoltages
            //
            this.btnSlidingVoltages.Location = new System.Drawing.Point(81, 231);
            this.btnSlidingVoltages.Name = "btnSlidingVoltages";
            this.btnSlidingVoltages.Size = new System.Drawing.Size(38, 21);
            this.btnSlidingVoltages.TabIndex = 170;
            this.btnSlidingVoltages.Text = "Set";
            this.btnSlidingVoltages.UseVisualStyleBackColor = true;
            this.btnSlidingVoltages.Click += new System.EventHandler(this.btnSlidingVoltages_Click);
            //
            // gbChargerSettings
            //
            this.gbChargerSettings.BackColor = System.Drawing.Color.LightBlue;
            this.gbChargerSettings.Controls.Add(this.lblRequestedChargeCurrent);
            this.gbChargerSettings.Controls.Add(this.lblFluxChargeProfileEnabled);
            this.gbChargerSettings.Controls.Add(this.chbFluxChargeProfileEnabled);
            this.gbChargerSettings.Controls.Add(this.lblMaxVoltage);
            this.gbChargerSettings.Controls.Add(this.lblMaxCurrent);
            this.gbChargerSettings.Controls.Add(this.nudMaxVoltage);
            this.gbChargerSettings.Controls.Add(this.nudMaxCurrent);
            this.gbChargerSettings.Controls.Add(this.label41);
            this.gbChargerSettings.Controls.Add(this.label40);
            this.gbChargerSettings.Controls.Add(this.btnChargerSettings);
            this.gbChargerSettings.Controls.Add(this.lblDeltaQRamp);
            this.gbChargerSettings.Controls.Add(this.lblExternalCan);
            this.gbChargerSettings.Controls.Add(this.lblCharger);
            this.gbChargerSettings.Controls.Add(this.cobCharger);
            this.gbChargerSettings.Controls.Add(this.btnCharger);
            this.gbChargerSettings.Controls.Add(this.chbExternalCan);
            this.gbChargerSettings.Controls.Add(this.chbDeltaQRamp);
            this.gbChargerSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbChargerSettings.Location = new System.Drawing.Point(844, 6);
            this.gbChargerSettings.Name = "gbChargerSettings";
            this.gbChargerSettings.Size = new System.Drawing.Size(279, 179);
            this.gbChargerSettings.TabIndex = 252;
            this.gbChargerSettings.TabStop = false;
            this.gbChargerSettings.Text = "Charger Settings";
            //
            // lblRequestedChargeCurrent
            //
            this.lblRequestedChargeCurrent.AutoSize = true;
            this.lblRequestedChargeCurrent.Location = new System.Drawing.Point(205, 156);
            this.lblRequestedChargeCurrent.Name = "lblRequestedChargeCurrent";
            this.lblRequestedChargeCurrent.Size = new System.Drawing.Size(37, 13);
            this.lblRequestedChargeCurrent.TabIndex = 285;
            this.lblRequestedChargeCurrent.Text = "N/A A";
            //
            // lblFluxChargeProfileEnabled
            //
            this.lblFluxChargeProfileEnabled.AutoSize = true;
            this.lblFluxChargeProfileEnabled.Location = new System.Drawing.Point(151, 156);
            this.lblFluxChargeProfileEnabled.Name = "lblFluxChargeProfileEnabled";
            this.lblFluxChargeProfileEnabled.Size = new System.Drawing.Size(27, 13);
            this.lblFluxChargeProfileEnabled.TabIndex = 284;
            this.lblFluxChargeProfileEnabled.Text = "N/A";
            //
            // chbFluxChargeProfileEnabled
            //
            this.chbFluxChargeProfileEnabled.AutoSize = true;
            this.chbFluxChargeProfileEnabled.Location = new System.Drawing.Point(6, 154);
            this.chbFluxChargeProfileEnabled.Name = "chbFluxChargeProfileEnabled";
            this.chbFluxChargeProfileEnabled.Size = new System.Drawing.Size(118, 17);
            this.chbFluxChargeProfileEnabled.TabIndex = 283;
            this.chbFluxChargeProfileEnabled.Text = "Flux Charge Profle -";
            this.chbFluxChargeProfileEnabled.UseVisualStyleBackColor = true;
            this.chbFluxChargeProfileEnabled.Click += new System.EventHandler(this.chbFluxChargeProfileEnabled_Click);
            //
            // lblMaxVoltage
            //
            this.lblMaxVoltage.AutoSize = true;
            this.lblMaxVoltage.Location = new System.Drawing.Point(151, 83);
            this.lblMaxVoltage.Name = "lblMaxVoltage";
            this.lblMaxVoltage.Size = new System.Drawing.Size(37, 13);
            this.lblMaxVoltage.TabIndex = 282;
            this.lblMaxVoltage.Text = "N/A V";
            //
            // lblMaxCurrent
            //
            this.lblMaxCurrent.AutoSize = true;
            this.lblMaxCurrent.Location = new System.Drawing.Point(151, 61);
            this.lblMaxCurrent.Name = "lblMaxCurrent";
            this.lblMaxCurrent.Size = new System.Drawing.Size(37, 13);
            this.lblMaxCurrent.TabIndex = 281;
            this.lblMaxCurrent.Text = "N/A A";
            //
            // nudMaxVoltage
            //
            this.nudMaxVoltage.DecimalPlaces = 2;
            this.nudMaxVoltage.Location = new System.Drawing.Point(85, 81);
            this.nudMaxVoltage.Maximum = new decimal(new int[] { 6399, 0, 0, 131072 });
            this.nudMaxVoltage.Name = "nudMaxVoltage";
            this.nudMaxVoltage.Size = new System.Drawing.Size(60, 20);
            this.nudMaxVoltage.TabIndex = 280;
            this.nudMaxVoltage.Value = new decimal(new int[] { 2784, 0, 0, 131072 });
            //
            // nudMaxCurrent
            //
            this.nudMaxCurrent.DecimalPlaces = 1;
            this.nudMaxCurrent.Location = new System.Drawing.Point(85, 58);
            this.nudMaxCurrent.Maximum = new decimal(new int[] { 40959, 0, 0, 65536 });
            this.nudMaxCurrent.Name = "nudMaxCurrent";
            this.nudMaxCurrent.Size = new System.Drawing.Size(60, 20);
            this.nudMaxCurrent.TabIndex = 279;
            this.nudMaxCurrent.Value = new decimal(new int[] { 230, 0, 0, 65536 });
            //
            // label41
            //
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(3, 84);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(66, 13);
            this.label41.TabIndex = 278;
            this.label41.Text = "Max Voltage";
            //
            // label40
            //
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(3, 62);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(64, 13);
            this.label40.TabIndex = 277;
            this.label40.Text = "Max Current";
            //
            // btnChargerSettings
            //
            this.btnChargerSettings.Location = new System.Drawing.Point(218, 69);
            this.btnChargerSettings.Name = "btnChargerSettings";
            this.btnChargerSettings.Size = new System.Drawing.Size(44, 23);
            this.btnChargerSettings.TabIndex = 260;
            this.btnChargerSettings.Text = "Set";
            this.btnChargerSettings.UseVisualStyleBackColor = true;
            this.btnChargerSettings.Click += new System.EventHandler(this.btnChargerSettings_Click);
            //
            // lblDeltaQRamp
            //
            this.lblDeltaQRamp.AutoSize = true;
            this.lblDeltaQRamp.Location = new System.Drawing.Point(151, 138);
            this.lblDeltaQRamp.Name = "lblDeltaQRamp";
            this.lblDeltaQRamp.Size = new System.Drawing.Size(27, 13);
            this.lblDeltaQRamp.TabIndex = 259;
            this.lblDeltaQRamp.Text = "N/A";
            //
            // lblExternalCan
            //
            this.lblExternalCan.AutoSize = true;
            this.lblExternalCan.Location = new System.Drawing.Point(151, 120);
            this.lblExternalCan.Name = "lblExternalCan";
            this.lblExternalCan.Size = new System.Drawing.Size(27, 13);
            this.lblExternalCan.TabIndex = 258;
            this.lblExternalCan.Text = "N/A";
            //
            // lblCharger
            //
            this.lblCharger.AutoSize = true;
            this.lblCharger.Location = new System.Drawing.Point(151, 24);
            this.lblCharger.Name = "lblCharger";
            this.lblCharger.Size = new System.Drawing.Size(27, 13);
            this.lblCharger.TabIndex = 257;
            this.lblCharger.Text = "N/A";
            //
            // cobCharger
            //
            this.cobCharger.FormattingEnabled = true;
            this.cobCharger.Items.AddRange(new object[] {
            "None",
            "Flux",
            "ElconCan",
            "Manual",
            "Wheego",
            "Bassi",
            "XantrexXW",
            "DeltaQ",
            "Enatel",
            "FluxTelemetry",
            "DPI",
            "POSICHARGER",
            "ACT",
            "POWERDESIGNERS"});
            this.cobCharger.Location = new System.Drawing.Point(61, 20);
            this.cobCharger.Name = "cobCharger";
            this.cobCharger.Size = new System.Drawing.Size(84, 21);
            this.cobCharger.TabIndex = 256;
            //
            // btnCharger
            //
            this.btnCharger.Location = new System.Drawing.Point(4, 19);
            this.btnCharger.Name = "btnCharger";
            this.btnCharger.Size = new System.Drawing.Size(52, 23);
            this.btnCharger.TabIndex = 255;
            this.btnCharger.Text = "Charger";
            this.btnCharger.UseVisualStyleBackColor = true;
            this.btnCharger.Click += new System.EventHandler(this.btnCharger_Click);
            //
            // chbExternalCan
            //
            this.chbExternalCan.AutoSize = true;
            this.chbExternalCan.Location = new System.Drawing.Point(6, 118);
            this.chbExternalCan.Name = "chbExternalCan";
            this.chbExternalCan.Size = new System.Drawing.Size(123, 17);
            this.chbExternalCan.TabIndex = 254;
            this.chbExternalCan.Text = "External CAN Msgs -";
            this.chbExternalCan.UseVisualStyleBackColor = true;
            this.chbExternalCan.Click += new System.EventHandler(this.chbExternalCan_Click);
            //
            // chbDeltaQRamp
            //
            this.chbDeltaQRamp.AutoSize = true;
            this.chbDeltaQRamp.Location = new System.Drawing.Point(6, 136);
            this.chbDeltaQRamp.Name = "chbDeltaQRamp";
            this.chbDeltaQRamp.Size = new System.Drawing.Size(133, 17);
            this.chbDeltaQRamp.TabIndex = 252;
            this.chbDeltaQRamp.Text = "DeltaQ Ramp Current -";
            this.chbDeltaQRamp.UseVisualStyleBackColor = true;
            this.chbDeltaQRamp.Click += new System.EventHandler(this.chbDeltaQRamp_Click);
            //
            // groupBoxControlEx5
            //
            this.groupBoxControlEx5.BackColor = System.Drawing.Color.LightSkyBlue;
            this.groupBoxControlEx5.Controls.Add(this.lblFluxTelemetryNodeID);
            this.groupBoxControlEx5.Controls.Add(this.lblRecoveryModeFeature);
            this.groupBoxControlEx5.Controls.Add(this.nudNodeID);
            this.groupBoxControlEx5.Controls.Add(this.chbRecovery);
            this.groupBoxControlEx5.Controls.Add(this.btnChangeNode);
            this.groupBoxControlEx5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxControlEx5.Location = new System.Drawing.Point(6, 353);
            this.groupBoxControlEx5.Name = "groupBoxControlEx5";
            this.groupBoxControlEx5.Size = new System.Drawing.Size(168, 78);
            this.groupBoxControlEx5.TabIndex = 255;
            this.groupBoxControlEx5.TabStop = false;
            this.groupBoxControlEx5.Text = "FluxTelemetry Settings";
            //
            // lblFluxTelemetryNodeID
            //
            this.lblFluxTelemetryNodeID.AutoSize = true;
            this.lblFluxTelemetryNodeID.Location = new System.Drawing.Point(117, 48);
            this.lblFluxTelemetryNodeID.Name = "lblFluxTelemetryNodeID";
            this.lblFluxTelemetryNodeID.Size = new System.Drawing.Size(27, 13);
            this.lblFluxTelemetryNodeID.TabIndex = 165;
            this.lblFluxTelemetryNodeID.Text = "N/A";
            //
            // lblRecoveryModeFeature
            //
            this.lblRecoveryModeFeature.AutoSize = true;
            this.lblRecoveryModeFeature.Location = new System.Drawing.Point(58, 20);
            this.lblRecoveryModeFeature.Name = "lblRecoveryModeFeature";
            this.lblRecoveryModeFeature.Size = new System.Drawing.Size(48, 13);
            this.lblRecoveryModeFeature.TabIndex = 234;
            this.lblRecoveryModeFeature.Text = "Disabled";
            //
            // nudNodeID
            //
            this.nudNodeID.Hexadecimal = true;
            this.nudNodeID.Location = new System.Drawing.Point(72, 46);
            this.nudNodeID.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.nudNodeID.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudNodeID.Name = "nudNodeID";
            this.nudNodeID.Size = new System.Drawing.Size(39, 20);
            this.nudNodeID.TabIndex = 216;
            this.nudNodeID.Value = new decimal(new int[] { 127, 0, 0, 0 });
            //
            // chbRecovery
            //
            this.chbRecovery.AutoSize = true;
            this.chbRecovery.Location = new System.Drawing.Point(6, 19);
            this.chbRecovery.Name = "chbRecovery";
            this.chbRecovery.Size = new System.Drawing.Size(46, 17);
            this.chbRecovery.TabIndex = 233;
            this.chbRecovery.Text = "On -";
            this.chbRecovery.UseVisualStyleBackColor = true;
            this.chbRecovery.Click += new System.EventHandler(this.chbRecovery_Click);
            //
            // btnChangeNode
            //
            this.btnChangeNode.Location = new System.Drawing.Point(6, 42);
            this.btnChangeNode.Name = "btnChangeNode";
            this.btnChangeNode.Size = new System.Drawing.Size(60, 25);
            this.btnChangeNode.TabIndex = 215;
            this.btnChangeNode.Text = "Node ID";
            this.btnChangeNode.UseVisualStyleBackColor = true;
            this.btnChangeNode.Click += new System.EventHandler(this.btnChangeNode_Click);
            //
            // gbReportingMode
            //
            this.gbReportingMode.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbReportingMode.Controls.Add(this.lblTruckReporting);
            this.gbReportingMode.Controls.Add(this.lblReporting);
            this.gbReportingMode.Controls.Add(this.chbReporting);
            this.gbReportingMode.Controls.Add(this.cobTruckReporting);
            this.gbReportingMode.Controls.Add(this.btnSetReporting);
            this.gbReportingMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbReportingMode.Location = new System.Drawing.Point(6, 110);
            this.gbReportingMode.Name = "gbReportingMode";
            this.gbReportingMode.Size = new System.Drawing.Size(168, 75);
            this.gbReportingMode.TabIndex = 235;
            this.gbReportingMode.TabStop = false;
            this.gbReportingMode.Text = "Reporting Mode";
            //
            // lblTruckReporting
            //
            this.lblTruckReporting.AutoSize = true;
            this.lblTruckReporting.Location = new System.Drawing.Point(82, 49);
            this.lblTruckReporting.Name = "lblTruckReporting";
            this.lblTruckReporting.Size = new System.Drawing.Size(27, 13);
            this.lblTruckReporting.TabIndex = 235;
            this.lblTruckReporting.Text = "N/A";
            //
            // lblReporting
            //
            this.lblReporting.AutoSize = true;
            this.lblReporting.Location = new System.Drawing.Point(63, 21);
            this.lblReporting.Name = "lblReporting";
            this.lblReporting.Size = new System.Drawing.Size(48, 13);
            this.lblReporting.TabIndex = 234;
            this.lblReporting.Text = "Disabled";
            //
            // chbReporting
            //
            this.chbReporting.AutoSize = true;
            this.chbReporting.Location = new System.Drawing.Point(11, 20);
            this.chbReporting.Name = "chbReporting";
            this.chbReporting.Size = new System.Drawing.Size(46, 17);
            this.chbReporting.TabIndex = 233;
            this.chbReporting.Text = "On -";
            this.chbReporting.UseVisualStyleBackColor = true;
            //
            // cobTruckReporting
            //
            this.cobTruckReporting.FormattingEnabled = true;
            this.cobTruckReporting.Items.AddRange(new object[] {
            "Off",
            "Crown",
            "Hyg"});
            this.cobTruckReporting.Location = new System.Drawing.Point(11, 46);
            this.cobTruckReporting.Name = "cobTruckReporting";
            this.cobTruckReporting.Size = new System.Drawing.Size(65, 21);
            this.cobTruckReporting.TabIndex = 232;
            this.cobTruckReporting.Text = "Crown";
            //
            // btnSetReporting
            //
            this.btnSetReporting.Location = new System.Drawing.Point(115, 29);
            this.btnSetReporting.Name = "btnSetReporting";
            this.btnSetReporting.Size = new System.Drawing.Size(40, 23);
            this.btnSetReporting.TabIndex = 216;
            this.btnSetReporting.Text = "Set";
            this.btnSetReporting.UseVisualStyleBackColor = true;
            this.btnSetReporting.Click += new System.EventHandler(this.btnSetReporting_Click);
            //
            // groupBoxControlEx1
            //
            this.groupBoxControlEx1.BackColor = System.Drawing.Color.Gainsboro;
            this.groupBoxControlEx1.Controls.Add(this.btnSetSoftShort);
            this.groupBoxControlEx1.Controls.Add(this.btnSetCurrentProt);
            this.groupBoxControlEx1.Controls.Add(this.lblSoftShortDischarge);
            this.groupBoxControlEx1.Controls.Add(this.lblSoftShortCharge);
            this.groupBoxControlEx1.Controls.Add(this.lblCurrentDischarge);
            this.groupBoxControlEx1.Controls.Add(this.lblCurrentCharge);
            this.groupBoxControlEx1.Controls.Add(this.lblDischargeLong);
            this.groupBoxControlEx1.Controls.Add(this.nudSoftShortDischarge);
            this.groupBoxControlEx1.Controls.Add(this.lblChargeLong);
            this.groupBoxControlEx1.Controls.Add(this.nudSoftShortCharge);
            this.groupBoxControlEx1.Controls.Add(this.lblDischarge);
            this.groupBoxControlEx1.Controls.Add(this.nudCurrentDischarge);
            this.groupBoxControlEx1.Controls.Add(this.lblCharge);
            this.groupBoxControlEx1.Controls.Add(this.nudCurrentCharge);
            this.groupBoxControlEx1.Controls.Add(this.lbl2min);
            this.groupBoxControlEx1.Controls.Add(this.lbl10s);
            this.groupBoxControlEx1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxControlEx1.Location = new System.Drawing.Point(180, 202);
            this.groupBoxControlEx1.Name = "groupBoxControlEx1";
            this.groupBoxControlEx1.Size = new System.Drawing.Size(173, 332);
            this.groupBoxControlEx1.TabIndex = 242;
            this.groupBoxControlEx1.TabStop = false;
            this.groupBoxControlEx1.Text = "Current Protetion";
            //
            // btnSetSoftShort
            //
            this.btnSetSoftShort.Location = new System.Drawing.Point(116, 303);
            this.btnSetSoftShort.Name = "btnSetSoftShort";
            this.btnSetSoftShort.Size = new System.Drawing.Size(41, 23);
            this.btnSetSoftShort.TabIndex = 15;
            this.btnSetSoftShort.Text = "Set";
            this.btnSetSoftShort.UseVisualStyleBackColor = true;
            this.btnSetSoftShort.Click += new System.EventHandler(this.BtnSetSoftShort_Click);
            //
            // btnSetCurrentProt
            //
            this.btnSetCurrentProt.Location = new System.Drawing.Point(116, 137);
            this.btnSetCurrentProt.Name = "btnSetCurrentProt";
            this.btnSetCurrentProt.Size = new System.Drawing.Size(41, 23);
            this.btnSetCurrentProt.TabIndex = 14;
            this.btnSetCurrentProt.Text = "Set";
            this.btnSetCurrentProt.UseVisualStyleBackColor = true;
            this.btnSetCurrentProt.Click += new System.EventHandler(this.BtnSetCurrentProt_Click);
            //
            // lblSoftShortDischarge
            //
            this.lblSoftShortDischarge.AutoSize = true;
            this.lblSoftShortDischarge.Location = new System.Drawing.Point(101, 276);
            this.lblSoftShortDischarge.Name = "lblSoftShortDischarge";
            this.lblSoftShortDischarge.Size = new System.Drawing.Size(56, 13);
            this.lblSoftShortDischarge.TabIndex = 13;
            this.lblSoftShortDischarge.Text = "N/A Amps";
            //
            // lblSoftShortCharge
            //
            this.lblSoftShortCharge.AutoSize = true;
            this.lblSoftShortCharge.Location = new System.Drawing.Point(101, 226);
            this.lblSoftShortCharge.Name = "lblSoftShortCharge";
            this.lblSoftShortCharge.Size = new System.Drawing.Size(56, 13);
            this.lblSoftShortCharge.TabIndex = 12;
            this.lblSoftShortCharge.Text = "N/A Amps";
            //
            // lblCurrentDischarge
            //
            this.lblCurrentDischarge.AutoSize = true;
            this.lblCurrentDischarge.Location = new System.Drawing.Point(101, 111);
            this.lblCurrentDischarge.Name = "lblCurrentDischarge";
            this.lblCurrentDischarge.Size = new System.Drawing.Size(56, 13);
            this.lblCurrentDischarge.TabIndex = 11;
            this.lblCurrentDischarge.Text = "N/A Amps";
            //
            // lblCurrentCharge
            //
            this.lblCurrentCharge.AutoSize = true;
            this.lblCurrentCharge.Location = new System.Drawing.Point(101, 67);
            this.lblCurrentCharge.Name = "lblCurrentCharge";
            this.lblCurrentCharge.Size = new System.Drawing.Size(56, 13);
            this.lblCurrentCharge.TabIndex = 10;
            this.lblCurrentCharge.Text = "N/A Amps";
            //
            // lblDischargeLong
            //
            this.lblDischargeLong.AutoSize = true;
            this.lblDischargeLong.Location = new System.Drawing.Point(8, 256);
            this.lblDischargeLong.Name = "lblDischargeLong";
            this.lblDischargeLong.Size = new System.Drawing.Size(55, 13);
            this.lblDischargeLong.TabIndex = 9;
            this.lblDischargeLong.Text = "Discharge";
            //
            // nudSoftShortDischarge
            //
            this.nudSoftShortDischarge.Location = new System.Drawing.Point(8, 274);
            this.nudSoftShortDischarge.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudSoftShortDischarge.Minimum = new decimal(new int[] { 1000, 0, 0, -2147483648 });
            this.nudSoftShortDischarge.Name = "nudSoftShortDischarge";
            this.nudSoftShortDischarge.Size = new System.Drawing.Size(74, 20);
            this.nudSoftShortDischarge.TabIndex = 8;
            this.nudSoftShortDischarge.Value = new decimal(new int[] { 400, 0, 0, -2147483648 });
            //
            // lblChargeLong
            //
            this.lblChargeLong.AutoSize = true;
            this.lblChargeLong.Location = new System.Drawing.Point(8, 206);
            this.lblChargeLong.Name = "lblChargeLong";
            this.lblChargeLong.Size = new System.Drawing.Size(41, 13);
            this.lblChargeLong.TabIndex = 7;
            this.lblChargeLong.Text = "Charge";
            //
            // nudSoftShortCharge
            //
            this.nudSoftShortCharge.Location = new System.Drawing.Point(8, 224);
            this.nudSoftShortCharge.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudSoftShortCharge.Name = "nudSoftShortCharge";
            this.nudSoftShortCharge.Size = new System.Drawing.Size(74, 20);
            this.nudSoftShortCharge.TabIndex = 6;
            this.nudSoftShortCharge.Value = new decimal(new int[] { 400, 0, 0, 0 });
            //
            // lblDischarge
            //
            this.lblDischarge.AutoSize = true;
            this.lblDischarge.Location = new System.Drawing.Point(8, 91);
            this.lblDischarge.Name = "lblDischarge";
            this.lblDischarge.Size = new System.Drawing.Size(55, 13);
            this.lblDischarge.TabIndex = 5;
            this.lblDischarge.Text = "Discharge";
            //
            // nudCurrentDischarge
            //
            this.nudCurrentDischarge.Location = new System.Drawing.Point(8, 109);
            this.nudCurrentDischarge.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
        }
    }
}
