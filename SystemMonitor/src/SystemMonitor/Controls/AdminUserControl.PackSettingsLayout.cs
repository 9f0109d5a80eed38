/*
 * Sets up part of the admin control's layout: it places the pack status, temperature, voltage,
 * current, EWS and over-discharge groups, sets their ranges and defaults, and wires their clicks
 * to handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using NLog;

namespace SystemMonitor.Controls
{
    public partial class AdminUserControl : UserControl
    {      
        #region MethodDefinitions

        /// <summary>
        /// In the decimal arrays, a last element of 131072 sets the scale to 2, so 455 means 4.55;
        /// 65536 sets the scale to 1.
        /// </summary>
        private void InitializeComponentPart2()
        {
            //
            // lblNodeDropoffTracker2
            //
            this.lblNodeDropoffTracker2.Location = new System.Drawing.Point(10, 44);
            this.lblNodeDropoffTracker2.Name = "lblNodeDropoffTracker2";
            this.lblNodeDropoffTracker2.Size = new System.Drawing.Size(15, 15);
            this.lblNodeDropoffTracker2.TabIndex = 230;
            this.lblNodeDropoffTracker2.Text = "1";
            this.lblNodeDropoffTracker2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lblNodeDropoffTracker1
            //
            this.lblNodeDropoffTracker1.BackColor = System.Drawing.Color.White;
            this.lblNodeDropoffTracker1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblNodeDropoffTracker1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNodeDropoffTracker1.Location = new System.Drawing.Point(10, 20);
            this.lblNodeDropoffTracker1.Name = "lblNodeDropoffTracker1";
            this.lblNodeDropoffTracker1.Size = new System.Drawing.Size(15, 15);
            this.lblNodeDropoffTracker1.TabIndex = 229;
            this.lblNodeDropoffTracker1.Text = "0";
            this.lblNodeDropoffTracker1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(29, 165);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(46, 13);
            this.label62.TabIndex = 73;
            this.label62.Text = "EV ARC";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(29, 141);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(66, 13);
            this.label63.TabIndex = 72;
            this.label63.Text = "External BDI";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(29, 117);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(28, 13);
            this.label64.TabIndex = 71;
            this.label64.Text = "CCS";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(29, 93);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(63, 13);
            this.label65.TabIndex = 70;
            this.label65.Text = "Internal BDI";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(29, 69);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(51, 13);
            this.label66.TabIndex = 69;
            this.label66.Text = "BMS 122";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(29, 45);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(51, 13);
            this.label67.TabIndex = 68;
            this.label67.Text = "BMS 112";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(29, 21);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(51, 13);
            this.label68.TabIndex = 67;
            this.label68.Text = "BMS 102";
            // 
            // gbTemperatureControlSettings
            // 
            this.gbTemperatureControlSettings.BackColor = System.Drawing.Color.Gainsboro;
            this.gbTemperatureControlSettings.Controls.Add(this.lblTemperatureControlSettingMode);
            this.gbTemperatureControlSettings.Controls.Add(this.label50);
            this.gbTemperatureControlSettings.Controls.Add(this.groupBox2);
            this.gbTemperatureControlSettings.Controls.Add(this.lblChargerHeaterOffSoc);
            this.gbTemperatureControlSettings.Controls.Add(this.label28);
            this.gbTemperatureControlSettings.Controls.Add(this.lblTempControlState);
            this.gbTemperatureControlSettings.Controls.Add(this.lblTurnOffTempC);
            this.gbTemperatureControlSettings.Controls.Add(this.lblTurnOnTempC);
            this.gbTemperatureControlSettings.Controls.Add(this.lblTurnOffTempF);
            this.gbTemperatureControlSettings.Controls.Add(this.lblTurnOnTempF);
            this.gbTemperatureControlSettings.Controls.Add(this.lblTempControlMode);
            this.gbTemperatureControlSettings.Controls.Add(this.lblCbxHeaterMode);
            this.gbTemperatureControlSettings.Controls.Add(this.lblHeaterTurnOffTemp);
            this.gbTemperatureControlSettings.Controls.Add(this.lblHeaterTurnOnTemp);
            this.gbTemperatureControlSettings.Controls.Add(this.groupBox1);
            this.gbTemperatureControlSettings.Location = new System.Drawing.Point(515, 213);
            this.gbTemperatureControlSettings.Name = "gbTemperatureControlSettings";
            this.gbTemperatureControlSettings.Size = new System.Drawing.Size(237, 247);
            this.gbTemperatureControlSettings.TabIndex = 280;
            this.gbTemperatureControlSettings.TabStop = false;
            this.gbTemperatureControlSettings.Text = "Temperature Control Settings";
            // 
            // lblTemperatureControlSettingMode
            // 
            this.lblTemperatureControlSettingMode.AutoSize = true;
            this.lblTemperatureControlSettingMode.Location = new System.Drawing.Point(99, 14);
            this.lblTemperatureControlSettingMode.Name = "lblTemperatureControlSettingMode";
            this.lblTemperatureControlSettingMode.Size = new System.Drawing.Size(34, 13);
            this.lblTemperatureControlSettingMode.TabIndex = 77;
            this.lblTemperatureControlSettingMode.Text = "Mode";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.Location = new System.Drawing.Point(6, 14);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(55, 13);
            this.label50.TabIndex = 76;
            this.label50.Text = "Setting -";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblCoolerOnTempF);
            this.groupBox2.Controls.Add(this.lblCoolerTempOffC);
            this.groupBox2.Controls.Add(this.label48);
            this.groupBox2.Controls.Add(this.label49);
            this.groupBox2.Controls.Add(this.lblCoolerOnTempC);
            this.groupBox2.Controls.Add(this.lblCoolerTempOffF);
            this.groupBox2.Location = new System.Drawing.Point(6, 175);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(220, 70);
            this.groupBox2.TabIndex = 75;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Cooler Settings";
            // 
            // lblCoolerOnTempF
            // 
            this.lblCoolerOnTempF.AutoSize = true;
            this.lblCoolerOnTempF.Location = new System.Drawing.Point(95, 20);
            this.lblCoolerOnTempF.Name = "lblCoolerOnTempF";
            this.lblCoolerOnTempF.Size = new System.Drawing.Size(43, 13);
            this.lblCoolerOnTempF.TabIndex = 69;
            this.lblCoolerOnTempF.Text = "Temp F";
            // 
            // lblCoolerTempOffC
            // 
            this.lblCoolerTempOffC.AutoSize = true;
            this.lblCoolerTempOffC.Location = new System.Drawing.Point(163, 45);
            this.lblCoolerTempOffC.Name = "lblCoolerTempOffC";
            this.lblCoolerTempOffC.Size = new System.Drawing.Size(44, 13);
            this.lblCoolerTempOffC.TabIndex = 72;
            this.lblCoolerTempOffC.Text = "Temp C";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.Location = new System.Drawing.Point(12, 20);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(61, 13);
            this.label48.TabIndex = 63;
            this.label48.Text = "Turn On -";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.Location = new System.Drawing.Point(12, 45);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(62, 13);
            this.label49.TabIndex = 65;
            this.label49.Text = "Turn Off -";
            // 
            // lblCoolerOnTempC
            // 
            this.lblCoolerOnTempC.AutoSize = true;
            this.lblCoolerOnTempC.Location = new System.Drawing.Point(163, 20);
            this.lblCoolerOnTempC.Name = "lblCoolerOnTempC";
            this.lblCoolerOnTempC.Size = new System.Drawing.Size(44, 13);
            this.lblCoolerOnTempC.TabIndex = 70;
            this.lblCoolerOnTempC.Text = "Temp C";
            // 
            // lblCoolerTempOffF
            // 
            this.lblCoolerTempOffF.AutoSize = true;
            this.lblCoolerTempOffF.Location = new System.Drawing.Point(95, 45);
            this.lblCoolerTempOffF.Name = "lblCoolerTempOffF";
            this.lblCoolerTempOffF.Size = new System.Drawing.Size(43, 13);
            this.lblCoolerTempOffF.TabIndex = 71;
            this.lblCoolerTempOffF.Text = "Temp F";
            // 
            // lblChargerHeaterOffSoc
            // 
            this.lblChargerHeaterOffSoc.AutoSize = true;
            this.lblChargerHeaterOffSoc.Location = new System.Drawing.Point(99, 95);
            this.lblChargerHeaterOffSoc.Name = "lblChargerHeaterOffSoc";
            this.lblChargerHeaterOffSoc.Size = new System.Drawing.Size(29, 13);
            this.lblChargerHeaterOffSoc.TabIndex = 73;
            this.lblChargerHeaterOffSoc.Text = "SOC";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(6, 95);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(91, 13);
            this.label28.TabIndex = 67;
            this.label28.Text = "Turn Off SOC -";
            // 
            // lblTempControlState
            // 
            this.lblTempControlState.AutoSize = true;
            this.lblTempControlState.Location = new System.Drawing.Point(167, 34);
            this.lblTempControlState.Name = "lblTempControlState";
            this.lblTempControlState.Size = new System.Drawing.Size(32, 13);
            this.lblTempControlState.TabIndex = 62;
            this.lblTempControlState.Text = "State";
            // 
            // lblTurnOffTempC
            // 
            this.lblTurnOffTempC.AutoSize = true;
            this.lblTurnOffTempC.Location = new System.Drawing.Point(167, 75);
            this.lblTurnOffTempC.Name = "lblTurnOffTempC";
            this.lblTurnOffTempC.Size = new System.Drawing.Size(44, 13);
            this.lblTurnOffTempC.TabIndex = 61;
            this.lblTurnOffTempC.Text = "Temp C";
            // 
            // lblTurnOnTempC
            // 
            this.lblTurnOnTempC.AutoSize = true;
            this.lblTurnOnTempC.Location = new System.Drawing.Point(167, 54);
            this.lblTurnOnTempC.Name = "lblTurnOnTempC";
            this.lblTurnOnTempC.Size = new System.Drawing.Size(44, 13);
            this.lblTurnOnTempC.TabIndex = 60;
            this.lblTurnOnTempC.Text = "Temp C";
            // 
            // lblTurnOffTempF
            // 
            this.lblTurnOffTempF.AutoSize = true;
            this.lblTurnOffTempF.Location = new System.Drawing.Point(99, 75);
            this.lblTurnOffTempF.Name = "lblTurnOffTempF";
            this.lblTurnOffTempF.Size = new System.Drawing.Size(43, 13);
            this.lblTurnOffTempF.TabIndex = 58;
            this.lblTurnOffTempF.Text = "Temp F";
            // 
            // lblTurnOnTempF
            // 
            this.lblTurnOnTempF.AutoSize = true;
            this.lblTurnOnTempF.Location = new System.Drawing.Point(99, 54);
            this.lblTurnOnTempF.Name = "lblTurnOnTempF";
            this.lblTurnOnTempF.Size = new System.Drawing.Size(43, 13);
            this.lblTurnOnTempF.TabIndex = 57;
            this.lblTurnOnTempF.Text = "Temp F";
            // 
            // lblTempControlMode
            // 
            this.lblTempControlMode.AutoSize = true;
            this.lblTempControlMode.Location = new System.Drawing.Point(99, 34);
            this.lblTempControlMode.Name = "lblTempControlMode";
            this.lblTempControlMode.Size = new System.Drawing.Size(34, 13);
            this.lblTempControlMode.TabIndex = 56;
            this.lblTempControlMode.Text = "Mode";
            // 
            // lblCbxHeaterMode
            // 
            this.lblCbxHeaterMode.AutoSize = true;
            this.lblCbxHeaterMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCbxHeaterMode.Location = new System.Drawing.Point(6, 34);
            this.lblCbxHeaterMode.Name = "lblCbxHeaterMode";
            this.lblCbxHeaterMode.Size = new System.Drawing.Size(46, 13);
            this.lblCbxHeaterMode.TabIndex = 5;
            this.lblCbxHeaterMode.Text = "Mode -";
            // 
            // lblHeaterTurnOffTemp
            // 
            this.lblHeaterTurnOffTemp.AutoSize = true;
            this.lblHeaterTurnOffTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeaterTurnOffTemp.Location = new System.Drawing.Point(6, 75);
            this.lblHeaterTurnOffTemp.Name = "lblHeaterTurnOffTemp";
            this.lblHeaterTurnOffTemp.Size = new System.Drawing.Size(62, 13);
            this.lblHeaterTurnOffTemp.TabIndex = 3;
            this.lblHeaterTurnOffTemp.Text = "Turn Off -";
            // 
            // lblHeaterTurnOnTemp
            // 
            this.lblHeaterTurnOnTemp.AutoSize = true;
            this.lblHeaterTurnOnTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeaterTurnOnTemp.Location = new System.Drawing.Point(6, 54);
            this.lblHeaterTurnOnTemp.Name = "lblHeaterTurnOnTemp";
            this.lblHeaterTurnOnTemp.Size = new System.Drawing.Size(61, 13);
            this.lblHeaterTurnOnTemp.TabIndex = 2;
            this.lblHeaterTurnOnTemp.Text = "Turn On -";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblChargerOnTurnOnTempF);
            this.groupBox1.Controls.Add(this.lblChargerOnTurnOffTempC);
            this.groupBox1.Controls.Add(this.label31);
            this.groupBox1.Controls.Add(this.label36);
            this.groupBox1.Controls.Add(this.lblChargerOnTurnOnTempC);
            this.groupBox1.Controls.Add(this.lblChargerOnTurnOffTempF);
            this.groupBox1.Location = new System.Drawing.Point(6, 109);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(220, 70);
            this.groupBox1.TabIndex = 74;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Charger On";
            // 
            // lblChargerOnTurnOnTempF
            // 
            this.lblChargerOnTurnOnTempF.AutoSize = true;
            this.lblChargerOnTurnOnTempF.Location = new System.Drawing.Point(95, 20);
            this.lblChargerOnTurnOnTempF.Name = "lblChargerOnTurnOnTempF";
            this.lblChargerOnTurnOnTempF.Size = new System.Drawing.Size(43, 13);
            this.lblChargerOnTurnOnTempF.TabIndex = 69;
            this.lblChargerOnTurnOnTempF.Text = "Temp F";
            // 
            // lblChargerOnTurnOffTempC
            // 
            this.lblChargerOnTurnOffTempC.AutoSize = true;
            this.lblChargerOnTurnOffTempC.Location = new System.Drawing.Point(163, 45);
            this.lblChargerOnTurnOffTempC.Name = "lblChargerOnTurnOffTempC";
            this.lblChargerOnTurnOffTempC.Size = new System.Drawing.Size(44, 13);
            this.lblChargerOnTurnOffTempC.TabIndex = 72;
            this.lblChargerOnTurnOffTempC.Text = "Temp C";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(12, 20);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(61, 13);
            this.label31.TabIndex = 63;
            this.label31.Text = "Turn On -";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(12, 45);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(62, 13);
            this.label36.TabIndex = 65;
            this.label36.Text = "Turn Off -";
            // 
            // lblChargerOnTurnOnTempC
            // 
            this.lblChargerOnTurnOnTempC.AutoSize = true;
            this.lblChargerOnTurnOnTempC.Location = new System.Drawing.Point(163, 20);
            this.lblChargerOnTurnOnTempC.Name = "lblChargerOnTurnOnTempC";
            this.lblChargerOnTurnOnTempC.Size = new System.Drawing.Size(44, 13);
            this.lblChargerOnTurnOnTempC.TabIndex = 70;
            this.lblChargerOnTurnOnTempC.Text = "Temp C";
            // 
            // lblChargerOnTurnOffTempF
            // 
            this.lblChargerOnTurnOffTempF.AutoSize = true;
            this.lblChargerOnTurnOffTempF.Location = new System.Drawing.Point(95, 45);
            this.lblChargerOnTurnOffTempF.Name = "lblChargerOnTurnOffTempF";
            this.lblChargerOnTurnOffTempF.Size = new System.Drawing.Size(43, 13);
            this.lblChargerOnTurnOffTempF.TabIndex = 71;
            this.lblChargerOnTurnOffTempF.Text = "Temp F";
            // 
            // groupBoxControlEx2
            // 
            this.groupBoxControlEx2.BackColor = System.Drawing.Color.LightSkyBlue;
            this.groupBoxControlEx2.Controls.Add(this.lblInitial100SOCCell);
            this.groupBoxControlEx2.Controls.Add(this.nudInitial100SOCCell);
            this.groupBoxControlEx2.Controls.Add(this.btnInitial100SOCCell);
            this.groupBoxControlEx2.Controls.Add(this.lblLowTempWarningOverride);
            this.groupBoxControlEx2.Controls.Add(this.lblBalanceOverride);
            this.groupBoxControlEx2.Controls.Add(this.chbNoACBalanceOverride);
            this.groupBoxControlEx2.Controls.Add(this.lblLowTempOverride);
            this.groupBoxControlEx2.Controls.Add(this.lblTopOffCellVoltage);
            this.groupBoxControlEx2.Controls.Add(this.lblMaxCellVoltage);
            this.groupBoxControlEx2.Controls.Add(this.lblBalanceVoltage);
            this.groupBoxControlEx2.Controls.Add(this.lbl100SocCellVoltage);
            this.groupBoxControlEx2.Controls.Add(this.lblWarningCellVoltage);
            this.groupBoxControlEx2.Controls.Add(this.lblZeroSocCellVoltage);
            this.groupBoxControlEx2.Controls.Add(this.nudTopOffCellVoltage);
            this.groupBoxControlEx2.Controls.Add(this.btnTopOffCellVoltage);
            this.groupBoxControlEx2.Controls.Add(this.btnWarningCellVoltage);
            this.groupBoxControlEx2.Controls.Add(this.nudWarningCellVoltage);
            this.groupBoxControlEx2.Controls.Add(this.nudBalanceVoltage);
            this.groupBoxControlEx2.Controls.Add(this.nudZeroSocCellVoltage);
            this.groupBoxControlEx2.Controls.Add(this.nud100SocCellVoltage);
            this.groupBoxControlEx2.Controls.Add(this.nudMaxCellVoltage);
            this.groupBoxControlEx2.Controls.Add(this.btnBalanceVoltage);
            this.groupBoxControlEx2.Controls.Add(this.btnMaxCellVoltage);
            this.groupBoxControlEx2.Controls.Add(this.btn100SocCellVoltage);
            this.groupBoxControlEx2.Controls.Add(this.btnZeroSocCellVoltage);
            this.groupBoxControlEx2.Location = new System.Drawing.Point(8, 415);
            this.groupBoxControlEx2.Name = "groupBoxControlEx2";
            this.groupBoxControlEx2.Size = new System.Drawing.Size(345, 213);
            this.groupBoxControlEx2.TabIndex = 248;
            this.groupBoxControlEx2.TabStop = false;
            this.groupBoxControlEx2.Text = "Voltage Settings";
            // 
            // lblInitial100SOCCell
            // 
            this.lblInitial100SOCCell.AutoSize = true;
            this.lblInitial100SOCCell.Location = new System.Drawing.Point(203, 92);
            this.lblInitial100SOCCell.Name = "lblInitial100SOCCell";
            this.lblInitial100SOCCell.Size = new System.Drawing.Size(37, 13);
            this.lblInitial100SOCCell.TabIndex = 261;
            this.lblInitial100SOCCell.Text = "N/A V";
            // 
            // nudInitial100SOCCell
            // 
            this.nudInitial100SOCCell.DecimalPlaces = 2;
            this.nudInitial100SOCCell.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudInitial100SOCCell.Location = new System.Drawing.Point(140, 88);
            this.nudInitial100SOCCell.Maximum = new decimal(new int[] {
            455,
            0,
            0,
            131072});
            this.nudInitial100SOCCell.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            131072});
            this.nudInitial100SOCCell.Name = "nudInitial100SOCCell";
            this.nudInitial100SOCCell.Size = new System.Drawing.Size(48, 20);
            this.nudInitial100SOCCell.TabIndex = 260;
            this.nudInitial100SOCCell.Value = new decimal(new int[] {
            337,
            0,
            0,
            131072});
            // 
            // btnInitial100SOCCell
            // 
            this.btnInitial100SOCCell.Location = new System.Drawing.Point(6, 87);
            this.btnInitial100SOCCell.Name = "btnInitial100SOCCell";
            this.btnInitial100SOCCell.Size = new System.Drawing.Size(119, 23);
            this.btnInitial100SOCCell.TabIndex = 259;
            this.btnInitial100SOCCell.Text = "Initial 100% SOC Cell";
            this.btnInitial100SOCCell.UseVisualStyleBackColor = true;
            this.btnInitial100SOCCell.Click += new System.EventHandler(this.btnInitial100SOCCell_Click);
            // 
            // lblLowTempWarningOverride
            // 
            this.lblLowTempWarningOverride.AutoSize = true;
            this.lblLowTempWarningOverride.Location = new System.Drawing.Point(246, 140);
            this.lblLowTempWarningOverride.Name = "lblLowTempWarningOverride";
            this.lblLowTempWarningOverride.Size = new System.Drawing.Size(49, 13);
            this.lblLowTempWarningOverride.TabIndex = 254;
            this.lblLowTempWarningOverride.Text = "-> N/A V";
            // 
            // lblBalanceOverride
            // 
            this.lblBalanceOverride.AutoSize = true;
            this.lblBalanceOverride.Location = new System.Drawing.Point(106, 189);
            this.lblBalanceOverride.Name = "lblBalanceOverride";
            this.lblBalanceOverride.Size = new System.Drawing.Size(27, 13);
            this.lblBalanceOverride.TabIndex = 253;
            this.lblBalanceOverride.Text = "N/A";
            // 
            // chbNoACBalanceOverride
            // 
            this.chbNoACBalanceOverride.AutoSize = true;
            this.chbNoACBalanceOverride.Location = new System.Drawing.Point(6, 188);
            this.chbNoACBalanceOverride.Name = "chbNoACBalanceOverride";
            this.chbNoACBalanceOverride.Size = new System.Drawing.Size(105, 17);
            this.chbNoACBalanceOverride.TabIndex = 173;
            this.chbNoACBalanceOverride.Text = "No AC Balance -";
            this.chbNoACBalanceOverride.UseVisualStyleBackColor = true;
            this.chbNoACBalanceOverride.Click += new System.EventHandler(this.chbNoACBalanceOverride_Click);
            // 
            // lblLowTempOverride
            // 
            this.lblLowTempOverride.AutoSize = true;
            this.lblLowTempOverride.Location = new System.Drawing.Point(246, 164);
            this.lblLowTempOverride.Name = "lblLowTempOverride";
            this.lblLowTempOverride.Size = new System.Drawing.Size(49, 13);
            this.lblLowTempOverride.TabIndex = 170;
            this.lblLowTempOverride.Text = "-> N/A V";
            // 
            // lblTopOffCellVoltage
            // 
            this.lblTopOffCellVoltage.AutoSize = true;
            this.lblTopOffCellVoltage.Location = new System.Drawing.Point(203, 20);
            this.lblTopOffCellVoltage.Name = "lblTopOffCellVoltage";
            this.lblTopOffCellVoltage.Size = new System.Drawing.Size(37, 13);
            this.lblTopOffCellVoltage.TabIndex = 168;
            this.lblTopOffCellVoltage.Text = "N/A V";
            // 
            // lblMaxCellVoltage
            // 
            this.lblMaxCellVoltage.AutoSize = true;
            this.lblMaxCellVoltage.Location = new System.Drawing.Point(203, 44);
            this.lblMaxCellVoltage.Name = "lblMaxCellVoltage";
            this.lblMaxCellVoltage.Size = new System.Drawing.Size(37, 13);
            this.lblMaxCellVoltage.TabIndex = 167;
            this.lblMaxCellVoltage.Text = "N/A V";
            // 
            // lblBalanceVoltage
            // 
            this.lblBalanceVoltage.AutoSize = true;
            this.lblBalanceVoltage.Location = new System.Drawing.Point(203, 68);
            this.lblBalanceVoltage.Name = "lblBalanceVoltage";
            this.lblBalanceVoltage.Size = new System.Drawing.Size(37, 13);
            this.lblBalanceVoltage.TabIndex = 166;
            this.lblBalanceVoltage.Text = "N/A V";
            // 
            // lbl100SocCellVoltage
            // 
            this.lbl100SocCellVoltage.AutoSize = true;
            this.lbl100SocCellVoltage.Location = new System.Drawing.Point(203, 116);
            this.lbl100SocCellVoltage.Name = "lbl100SocCellVoltage";
            this.lbl100SocCellVoltage.Size = new System.Drawing.Size(37, 13);
            this.lbl100SocCellVoltage.TabIndex = 165;
            this.lbl100SocCellVoltage.Text = "N/A V";
            // 
            // lblWarningCellVoltage
            // 
            this.lblWarningCellVoltage.AutoSize = true;
            this.lblWarningCellVoltage.Location = new System.Drawing.Point(203, 140);
            this.lblWarningCellVoltage.Name = "lblWarningCellVoltage";
            this.lblWarningCellVoltage.Size = new System.Drawing.Size(37, 13);
            this.lblWarningCellVoltage.TabIndex = 164;
            this.lblWarningCellVoltage.Text = "N/A V";
            // 
            // lblZeroSocCellVoltage
            // 
            this.lblZeroSocCellVoltage.AutoSize = true;
            this.lblZeroSocCellVoltage.Location = new System.Drawing.Point(203, 164);
            this.lblZeroSocCellVoltage.Name = "lblZeroSocCellVoltage";
            this.lblZeroSocCellVoltage.Size = new System.Drawing.Size(37, 13);
            this.lblZeroSocCellVoltage.TabIndex = 163;
            this.lblZeroSocCellVoltage.Text = "N/A V";
            // 
            // nudTopOffCellVoltage
            // 
            this.nudTopOffCellVoltage.DecimalPlaces = 2;
            this.nudTopOffCellVoltage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTopOffCellVoltage.Location = new System.Drawing.Point(140, 16);
            this.nudTopOffCellVoltage.Maximum = new decimal(new int[] {
            455,
            0,
            0,
            131072});
            this.nudTopOffCellVoltage.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            131072});
            this.nudTopOffCellVoltage.Name = "nudTopOffCellVoltage";
            this.nudTopOffCellVoltage.Size = new System.Drawing.Size(48, 20);
            this.nudTopOffCellVoltage.TabIndex = 162;
            this.nudTopOffCellVoltage.Value = new decimal(new int[] {
            340,
            0,
            0,
            131072});
            // 
            // btnTopOffCellVoltage
            // 
            this.btnTopOffCellVoltage.Location = new System.Drawing.Point(6, 15);
            this.btnTopOffCellVoltage.Name = "btnTopOffCellVoltage";
            this.btnTopOffCellVoltage.Size = new System.Drawing.Size(119, 23);
            this.btnTopOffCellVoltage.TabIndex = 161;
            this.btnTopOffCellVoltage.Text = "Top-Off Cell";
            this.btnTopOffCellVoltage.UseVisualStyleBackColor = true;
            this.btnTopOffCellVoltage.Click += new System.EventHandler(this.btnTopOffCellVoltage_Click);
            // 
            // btnWarningCellVoltage
            // 
            this.btnWarningCellVoltage.Location = new System.Drawing.Point(6, 135);
            this.btnWarningCellVoltage.Name = "btnWarningCellVoltage";
            this.btnWarningCellVoltage.Size = new System.Drawing.Size(119, 23);
            this.btnWarningCellVoltage.TabIndex = 160;
            this.btnWarningCellVoltage.Text = "Warning Cell";
            this.btnWarningCellVoltage.UseVisualStyleBackColor = true;
            this.btnWarningCellVoltage.Click += new System.EventHandler(this.btnWarningCellVoltage_Click);
            // 
            // nudWarningCellVoltage
            // 
            this.nudWarningCellVoltage.DecimalPlaces = 2;
            this.nudWarningCellVoltage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudWarningCellVoltage.Location = new System.Drawing.Point(140, 136);
            this.nudWarningCellVoltage.Maximum = new decimal(new int[] {
            455,
            0,
            0,
            131072});
            this.nudWarningCellVoltage.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            131072});
            this.nudWarningCellVoltage.Name = "nudWarningCellVoltage";
            this.nudWarningCellVoltage.Size = new System.Drawing.Size(48, 20);
            this.nudWarningCellVoltage.TabIndex = 159;
            this.nudWarningCellVoltage.Value = new decimal(new int[] {
            295,
            0,
            0,
            131072});
            // 
            // nudBalanceVoltage
            // 
            this.nudBalanceVoltage.DecimalPlaces = 2;
            this.nudBalanceVoltage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudBalanceVoltage.Location = new System.Drawing.Point(140, 64);
            this.nudBalanceVoltage.Maximum = new decimal(new int[] {
            455,
            0,
            0,
            131072});
            this.nudBalanceVoltage.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            131072});
            this.nudBalanceVoltage.Name = "nudBalanceVoltage";
            this.nudBalanceVoltage.Size = new System.Drawing.Size(48, 20);
            this.nudBalanceVoltage.TabIndex = 158;
            this.nudBalanceVoltage.Value = new decimal(new int[] {
            358,
            0,
            0,
            131072});
            // 
            // nudZeroSocCellVoltage
            // 
            this.nudZeroSocCellVoltage.DecimalPlaces = 2;
            this.nudZeroSocCellVoltage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudZeroSocCellVoltage.Location = new System.Drawing.Point(140, 160);
            this.nudZeroSocCellVoltage.Maximum = new decimal(new int[] {
            455,
            0,
            0,
            131072});
            this.nudZeroSocCellVoltage.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            131072});
            this.nudZeroSocCellVoltage.Name = "nudZeroSocCellVoltage";
            this.nudZeroSocCellVoltage.Size = new System.Drawing.Size(48, 20);
            this.nudZeroSocCellVoltage.TabIndex = 157;
            this.nudZeroSocCellVoltage.Value = new decimal(new int[] {
            280,
            0,
            0,
            131072});
            // 
            // nud100SocCellVoltage
            // 
            this.nud100SocCellVoltage.DecimalPlaces = 2;
            this.nud100SocCellVoltage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nud100SocCellVoltage.Location = new System.Drawing.Point(140, 112);
            this.nud100SocCellVoltage.Maximum = new decimal(new int[] {
            455,
            0,
            0,
            131072});
            this.nud100SocCellVoltage.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            131072});
            this.nud100SocCellVoltage.Name = "nud100SocCellVoltage";
            this.nud100SocCellVoltage.Size = new System.Drawing.Size(48, 20);
            this.nud100SocCellVoltage.TabIndex = 156;
            this.nud100SocCellVoltage.Value = new decimal(new int[] {
            342,
            0,
            0,
            131072});
            // 
            // nudMaxCellVoltage
            // 
            this.nudMaxCellVoltage.DecimalPlaces = 2;
            this.nudMaxCellVoltage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudMaxCellVoltage.Location = new System.Drawing.Point(140, 40);
            this.nudMaxCellVoltage.Maximum = new decimal(new int[] {
            455,
            0,
            0,
            131072});
            this.nudMaxCellVoltage.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            131072});
            this.nudMaxCellVoltage.Name = "nudMaxCellVoltage";
            this.nudMaxCellVoltage.Size = new System.Drawing.Size(48, 20);
            this.nudMaxCellVoltage.TabIndex = 152;
            this.nudMaxCellVoltage.Value = new decimal(new int[] {
            365,
            0,
            0,
            131072});
            // 
            // btnBalanceVoltage
            // 
            this.btnBalanceVoltage.Location = new System.Drawing.Point(6, 63);
            this.btnBalanceVoltage.Name = "btnBalanceVoltage";
            this.btnBalanceVoltage.Size = new System.Drawing.Size(119, 23);
            this.btnBalanceVoltage.TabIndex = 155;
            this.btnBalanceVoltage.Text = "Balance";
            this.btnBalanceVoltage.UseVisualStyleBackColor = true;
            this.btnBalanceVoltage.Click += new System.EventHandler(this.btnBalanceCellVoltage_Click);
            // 
            // btnMaxCellVoltage
            // 
            this.btnMaxCellVoltage.Location = new System.Drawing.Point(6, 39);
            this.btnMaxCellVoltage.Name = "btnMaxCellVoltage";
            this.btnMaxCellVoltage.Size = new System.Drawing.Size(119, 23);
            this.btnMaxCellVoltage.TabIndex = 154;
            this.btnMaxCellVoltage.Text = "Max Cell";
            this.btnMaxCellVoltage.UseVisualStyleBackColor = true;
            this.btnMaxCellVoltage.Click += new System.EventHandler(this.btnMaxCellVoltage_Click);
            // 
            // btn100SocCellVoltage
            // 
            this.btn100SocCellVoltage.Location = new System.Drawing.Point(6, 111);
            this.btn100SocCellVoltage.Name = "btn100SocCellVoltage";
            this.btn100SocCellVoltage.Size = new System.Drawing.Size(119, 23);
            this.btn100SocCellVoltage.TabIndex = 153;
            this.btn100SocCellVoltage.Text = "100% SOC Cell";
            this.btn100SocCellVoltage.UseVisualStyleBackColor = true;
            this.btn100SocCellVoltage.Click += new System.EventHandler(this.btn100SocCellVoltage_Click);
            // 
            // btnZeroSocCellVoltage
            // 
            this.btnZeroSocCellVoltage.Location = new System.Drawing.Point(6, 159);
            this.btnZeroSocCellVoltage.Name = "btnZeroSocCellVoltage";
            this.btnZeroSocCellVoltage.Size = new System.Drawing.Size(119, 23);
            this.btnZeroSocCellVoltage.TabIndex = 151;
            this.btnZeroSocCellVoltage.Text = "0% SOC Cell";
            this.btnZeroSocCellVoltage.UseVisualStyleBackColor = true;
            this.btnZeroSocCellVoltage.Click += new System.EventHandler(this.btnZeroSocCellVoltage_Click);
            // 
            // groupBoxControlEx3
            // 
            this.groupBoxControlEx3.BackColor = System.Drawing.Color.LightSkyBlue;
            this.groupBoxControlEx3.Controls.Add(this.btnCurrentReadValue);
            this.groupBoxControlEx3.Controls.Add(this.lblCurrentReadValue);
            this.groupBoxControlEx3.Controls.Add(this.cobCurrentSensorReadValue);
            this.groupBoxControlEx3.Controls.Add(this.lblTransducerValue);
            this.groupBoxControlEx3.Controls.Add(this.btnSensorPolarity);
            this.groupBoxControlEx3.Controls.Add(this.lblSensorPolarity);
            this.groupBoxControlEx3.Controls.Add(this.cobSensorPolarity);
            this.groupBoxControlEx3.Controls.Add(this.lblCurrentSensor);
            this.groupBoxControlEx3.Controls.Add(this.btnTransducerValue);
            this.groupBoxControlEx3.Controls.Add(this.cobTransducerValue);
            this.groupBoxControlEx3.Controls.Add(this.btnSetIgnoreCurrent);
            this.groupBoxControlEx3.Controls.Add(this.nudIgnoreCurrent);
            this.groupBoxControlEx3.Controls.Add(this.lblIgnoreCurrent);
            this.groupBoxControlEx3.Controls.Add(this.cobCurrentSensor);
            this.groupBoxControlEx3.Controls.Add(this.btnCurrentSensor);
            this.groupBoxControlEx3.Location = new System.Drawing.Point(6, 247);
            this.groupBoxControlEx3.Name = "groupBoxControlEx3";
            this.groupBoxControlEx3.Size = new System.Drawing.Size(347, 154);
            this.groupBoxControlEx3.TabIndex = 249;
            this.groupBoxControlEx3.TabStop = false;
            this.groupBoxControlEx3.Text = "Current Settings";
            // 
            // btnCurrentReadValue
            // 
            this.btnCurrentReadValue.Location = new System.Drawing.Point(6, 45);
            this.btnCurrentReadValue.Name = "btnCurrentReadValue";
            this.btnCurrentReadValue.Size = new System.Drawing.Size(144, 23);
            this.btnCurrentReadValue.TabIndex = 160;
            this.btnCurrentReadValue.Text = "Current Read Value";
            this.btnCurrentReadValue.UseVisualStyleBackColor = true;
            this.btnCurrentReadValue.Click += new System.EventHandler(this.BtnCurrentSensor_Click);
            // 
            // lblCurrentReadValue
            // 
            this.lblCurrentReadValue.AutoSize = true;
            this.lblCurrentReadValue.Location = new System.Drawing.Point(257, 49);
            this.lblCurrentReadValue.Name = "lblCurrentReadValue";
            this.lblCurrentReadValue.Size = new System.Drawing.Size(27, 13);
            this.lblCurrentReadValue.TabIndex = 162;
            this.lblCurrentReadValue.Text = "N/A";
            // 
            // cobCurrentSensorReadValue
            // 
            this.cobCurrentSensorReadValue.FormattingEnabled = true;
            this.cobCurrentSensorReadValue.Items.AddRange(new object[] {
            "Full",
            "Half"});
            this.cobCurrentSensorReadValue.Location = new System.Drawing.Point(162, 46);
            this.cobCurrentSensorReadValue.Name = "cobCurrentSensorReadValue";
            this.cobCurrentSensorReadValue.Size = new System.Drawing.Size(89, 21);
            this.cobCurrentSensorReadValue.TabIndex = 161;
            // 
            // lblTransducerValue
            // 
            this.lblTransducerValue.AutoSize = true;
            this.lblTransducerValue.Location = new System.Drawing.Point(257, 101);
            this.lblTransducerValue.Name = "lblTransducerValue";
            this.lblTransducerValue.Size = new System.Drawing.Size(27, 13);
            this.lblTransducerValue.TabIndex = 159;
            this.lblTransducerValue.Text = "N/A";
            // 
            // btnSensorPolarity
            // 
            this.btnSensorPolarity.Location = new System.Drawing.Point(6, 71);
            this.btnSensorPolarity.Name = "btnSensorPolarity";
            this.btnSensorPolarity.Size = new System.Drawing.Size(144, 23);
            this.btnSensorPolarity.TabIndex = 86;
            this.btnSensorPolarity.Text = "Sensor Polarity";
            this.btnSensorPolarity.UseVisualStyleBackColor = true;
            this.btnSensorPolarity.Click += new System.EventHandler(this.btnSensorPolarity_Click);
            // 
            // lblSensorPolarity
            // 
            this.lblSensorPolarity.AutoSize = true;
            this.lblSensorPolarity.Location = new System.Drawing.Point(257, 75);
            this.lblSensorPolarity.Name = "lblSensorPolarity";
            this.lblSensorPolarity.Size = new System.Drawing.Size(27, 13);
            this.lblSensorPolarity.TabIndex = 158;
            this.lblSensorPolarity.Text = "N/A";
            // 
            // cobSensorPolarity
            // 
            this.cobSensorPolarity.FormattingEnabled = true;
            this.cobSensorPolarity.Items.AddRange(new object[] {
            "Reversed",
            "Normal"});
            this.cobSensorPolarity.Location = new System.Drawing.Point(162, 72);
            this.cobSensorPolarity.Name = "cobSensorPolarity";
            this.cobSensorPolarity.Size = new System.Drawing.Size(89, 21);
            this.cobSensorPolarity.TabIndex = 88;
            // 
            // lblCurrentSensor
            // 
            this.lblCurrentSensor.AutoSize = true;
            this.lblCurrentSensor.Location = new System.Drawing.Point(257, 23);
            this.lblCurrentSensor.Name = "lblCurrentSensor";
            this.lblCurrentSensor.Size = new System.Drawing.Size(27, 13);
            this.lblCurrentSensor.TabIndex = 157;
            this.lblCurrentSensor.Text = "N/A";
            // 
            // btnTransducerValue
            // 
            this.btnTransducerValue.Location = new System.Drawing.Point(6, 97);
            this.btnTransducerValue.Name = "btnTransducerValue";
            this.btnTransducerValue.Size = new System.Drawing.Size(144, 23);
            this.btnTransducerValue.TabIndex = 87;
            this.btnTransducerValue.Text = "Transducer Value";
            this.btnTransducerValue.UseVisualStyleBackColor = true;
            this.btnTransducerValue.Click += new System.EventHandler(this.btnTransducerValue_Click);
            // 
            // cobTransducerValue
            // 
            this.cobTransducerValue.FormattingEnabled = true;
            this.cobTransducerValue.Items.AddRange(new object[] {
            "200",
            "300",
            "500"});
            this.cobTransducerValue.Location = new System.Drawing.Point(162, 98);
            this.cobTransducerValue.Name = "cobTransducerValue";
            this.cobTransducerValue.Size = new System.Drawing.Size(89, 21);
            this.cobTransducerValue.TabIndex = 89;
            // 
            // btnSetIgnoreCurrent
            // 
            this.btnSetIgnoreCurrent.Location = new System.Drawing.Point(6, 126);
            this.btnSetIgnoreCurrent.Name = "btnSetIgnoreCurrent";
            this.btnSetIgnoreCurrent.Size = new System.Drawing.Size(144, 23);
            this.btnSetIgnoreCurrent.TabIndex = 108;
            this.btnSetIgnoreCurrent.Text = "Ignore Current level";
            this.btnSetIgnoreCurrent.UseVisualStyleBackColor = true;
            this.btnSetIgnoreCurrent.Click += new System.EventHandler(this.btnSetIgnoreCurrent_Click);
            // 
            // nudIgnoreCurrent
            // 
            this.nudIgnoreCurrent.DecimalPlaces = 1;
            this.nudIgnoreCurrent.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudIgnoreCurrent.Location = new System.Drawing.Point(162, 127);
            this.nudIgnoreCurrent.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            65536});
            this.nudIgnoreCurrent.Name = "nudIgnoreCurrent";
            this.nudIgnoreCurrent.Size = new System.Drawing.Size(60, 20);
            this.nudIgnoreCurrent.TabIndex = 109;
            // 
            // lblIgnoreCurrent
            // 
            this.lblIgnoreCurrent.AutoSize = true;
            this.lblIgnoreCurrent.Location = new System.Drawing.Point(227, 130);
            this.lblIgnoreCurrent.Name = "lblIgnoreCurrent";
            this.lblIgnoreCurrent.Size = new System.Drawing.Size(71, 13);
            this.lblIgnoreCurrent.TabIndex = 110;
            this.lblIgnoreCurrent.Text = "+ - N/A Amps";
            // 
            // cobCurrentSensor
            // 
            this.cobCurrentSensor.FormattingEnabled = true;
            this.cobCurrentSensor.Items.AddRange(new object[] {
            "HASS",
            "Internal",
            "CCS",
            "ISB"});
            this.cobCurrentSensor.Location = new System.Drawing.Point(162, 20);
            this.cobCurrentSensor.Name = "cobCurrentSensor";
            this.cobCurrentSensor.Size = new System.Drawing.Size(89, 21);
            this.cobCurrentSensor.TabIndex = 144;
            // 
            // btnCurrentSensor
            // 
            this.btnCurrentSensor.Location = new System.Drawing.Point(6, 19);
            this.btnCurrentSensor.Name = "btnCurrentSensor";
            this.btnCurrentSensor.Size = new System.Drawing.Size(144, 23);
            this.btnCurrentSensor.TabIndex = 143;
            this.btnCurrentSensor.Text = "Current Sensor";
            this.btnCurrentSensor.UseVisualStyleBackColor = true;
            this.btnCurrentSensor.Click += new System.EventHandler(this.BtnCurrentSensor_Click);
            // 
            // groupBoxControlEx8
            // 
            this.groupBoxControlEx8.BackColor = System.Drawing.Color.Gainsboro;
            this.groupBoxControlEx8.Controls.Add(this.nudSoC);
            this.groupBoxControlEx8.Controls.Add(this.btnStateOfCharge);
            this.groupBoxControlEx8.Controls.Add(this.label37);
            this.groupBoxControlEx8.Controls.Add(this.lblStateofCharge);
            this.groupBoxControlEx8.Controls.Add(this.label35);
            this.groupBoxControlEx8.Controls.Add(this.lblPackVoltage);
            this.groupBoxControlEx8.Controls.Add(this.label14);
            this.groupBoxControlEx8.Controls.Add(this.btnZeroCurrent);
            this.groupBoxControlEx8.Controls.Add(this.label24);
            this.groupBoxControlEx8.Controls.Add(this.txtThermalCalibrationIndex);
            this.groupBoxControlEx8.Controls.Add(this.label26);
            this.groupBoxControlEx8.Controls.Add(this.lblAmpHours);
            this.groupBoxControlEx8.Controls.Add(this.label27);
            this.groupBoxControlEx8.Controls.Add(this.txtBoardTemp);
            this.groupBoxControlEx8.Controls.Add(this.lblWattHours);
            this.groupBoxControlEx8.Controls.Add(this.lblMaxDChrgSocTime);
            this.groupBoxControlEx8.Controls.Add(this.lblZeroCurrent);
            this.groupBoxControlEx8.Location = new System.Drawing.Point(356, 6);
            this.groupBoxControlEx8.Name = "groupBoxControlEx8";
            this.groupBoxControlEx8.Size = new System.Drawing.Size(295, 201);
            this.groupBoxControlEx8.TabIndex = 278;
            this.groupBoxControlEx8.TabStop = false;
            this.groupBoxControlEx8.Text = "Pack Status";
            // 
            // nudSoC
            // 
            this.nudSoC.Location = new System.Drawing.Point(84, 167);
            this.nudSoC.Name = "nudSoC";
            this.nudSoC.Size = new System.Drawing.Size(48, 20);
            this.nudSoC.TabIndex = 284;
            this.nudSoC.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // btnStateOfCharge
            // 
            this.btnStateOfCharge.Location = new System.Drawing.Point(6, 167);
            this.btnStateOfCharge.Name = "btnStateOfCharge";
            this.btnStateOfCharge.Size = new System.Drawing.Size(71, 23);
            this.btnStateOfCharge.TabIndex = 283;
            this.btnStateOfCharge.Text = "Set SoC (%)";
            this.btnStateOfCharge.UseVisualStyleBackColor = true;
            this.btnStateOfCharge.Click += new System.EventHandler(this.btnStateOfCharge_Click);
            // 
            // label37
            // 
            this.label37.BackColor = System.Drawing.Color.Gainsboro;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(6, 43);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(102, 23);
            this.label37.TabIndex = 281;
            this.label37.Text = "State of Charge";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStateofCharge
            // 
            this.lblStateofCharge.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblStateofCharge.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStateofCharge.Location = new System.Drawing.Point(162, 43);
            this.lblStateofCharge.Name = "lblStateofCharge";
            this.lblStateofCharge.Size = new System.Drawing.Size(60, 22);
            this.lblStateofCharge.TabIndex = 282;
            this.lblStateofCharge.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label35
            // 
            this.label35.BackColor = System.Drawing.Color.Gainsboro;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(6, 16);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(91, 23);
            this.label35.TabIndex = 279;
            this.label35.Text = "Pack Voltage";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPackVoltage
            // 
            this.lblPackVoltage.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblPackVoltage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPackVoltage.Location = new System.Drawing.Point(162, 16);
            this.lblPackVoltage.Name = "lblPackVoltage";
            this.lblPackVoltage.Size = new System.Drawing.Size(60, 22);
            this.lblPackVoltage.TabIndex = 280;
            this.lblPackVoltage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Gainsboro;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(6, 72);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(140, 23);
            this.label14.TabIndex = 274;
            this.label14.Text = "Remaining Capacity";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnZeroCurrent
            // 
            this.btnZeroCurrent.Location = new System.Drawing.Point(6, 132);
            this.btnZeroCurrent.Name = "btnZeroCurrent";
            this.btnZeroCurrent.Size = new System.Drawing.Size(76, 25);
            this.btnZeroCurrent.TabIndex = 268;
            this.btnZeroCurrent.Text = "Zero Current";
            this.btnZeroCurrent.UseVisualStyleBackColor = true;
            this.btnZeroCurrent.Click += new System.EventHandler(this.btnZeroCurrent_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(193, 129);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(25, 13);
            this.label24.TabIndex = 273;
            this.label24.Text = "IDX";
            // 
            // txtThermalCalibrationIndex
            // 
            this.txtThermalCalibrationIndex.Location = new System.Drawing.Point(220, 125);
            this.txtThermalCalibrationIndex.Name = "txtThermalCalibrationIndex";
            this.txtThermalCalibrationIndex.Size = new System.Drawing.Size(28, 20);
            this.txtThermalCalibrationIndex.TabIndex = 272;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(181, 148);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(37, 13);
            this.label26.TabIndex = 271;
            this.label26.Text = "TEMP";
            // 
            // lblAmpHours
            // 
            this.lblAmpHours.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblAmpHours.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAmpHours.Location = new System.Drawing.Point(162, 72);
            this.lblAmpHours.Name = "lblAmpHours";
            this.lblAmpHours.Size = new System.Drawing.Size(60, 22);
            this.lblAmpHours.TabIndex = 121;
            this.lblAmpHours.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.Gainsboro;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(6, 99);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(140, 23);
            this.label27.TabIndex = 277;
            this.label27.Text = "Max D/Chg SOC Time";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBoardTemp
            // 
            this.txtBoardTemp.Location = new System.Drawing.Point(220, 145);
            this.txtBoardTemp.Name = "txtBoardTemp";
            this.txtBoardTemp.Size = new System.Drawing.Size(28, 20);
            this.txtBoardTemp.TabIndex = 270;
            // 
            // lblWattHours
            // 
            this.lblWattHours.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblWattHours.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblWattHours.Location = new System.Drawing.Point(229, 72);
            this.lblWattHours.Name = "lblWattHours";
            this.lblWattHours.Size = new System.Drawing.Size(60, 22);
            this.lblWattHours.TabIndex = 125;
            this.lblWattHours.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMaxDChrgSocTime
            // 
            this.lblMaxDChrgSocTime.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblMaxDChrgSocTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMaxDChrgSocTime.Location = new System.Drawing.Point(162, 100);
            this.lblMaxDChrgSocTime.Name = "lblMaxDChrgSocTime";
            this.lblMaxDChrgSocTime.Size = new System.Drawing.Size(60, 22);
            this.lblMaxDChrgSocTime.TabIndex = 137;
            this.lblMaxDChrgSocTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblZeroCurrent
            // 
            this.lblZeroCurrent.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblZeroCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZeroCurrent.Location = new System.Drawing.Point(88, 132);
            this.lblZeroCurrent.Name = "lblZeroCurrent";
            this.lblZeroCurrent.Size = new System.Drawing.Size(89, 25);
            this.lblZeroCurrent.TabIndex = 269;
            this.lblZeroCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbEwsSettings
            // 
            this.gbEwsSettings.BackColor = System.Drawing.Color.LightGray;
            this.gbEwsSettings.Controls.Add(this.nudIntegritySignalDebounce);
            this.gbEwsSettings.Controls.Add(this.label233);
            this.gbEwsSettings.Controls.Add(this.lblIntegritySignalDebounce);
            this.gbEwsSettings.Controls.Add(this.label9);
            this.gbEwsSettings.Controls.Add(this.label10);
            this.gbEwsSettings.Controls.Add(this.label16);
            this.gbEwsSettings.Controls.Add(this.label12);
            this.gbEwsSettings.Controls.Add(this.label11);
            this.gbEwsSettings.Controls.Add(this.lblEwsState);
            this.gbEwsSettings.Controls.Add(this.lblEwsShutdownTimeout);
            this.gbEwsSettings.Controls.Add(this.lblEwsIntegritySignal);
            this.gbEwsSettings.Controls.Add(this.nudEwsShutdownTimeout);
            this.gbEwsSettings.Controls.Add(this.lblEwsTimer);
            this.gbEwsSettings.Controls.Add(this.nudEwsTimeout);
            this.gbEwsSettings.Controls.Add(this.btnEwsTimeout);
            this.gbEwsSettings.Controls.Add(this.chbIntegritySignal);
            this.gbEwsSettings.Controls.Add(this.chbEwsMode);
            this.gbEwsSettings.Controls.Add(this.lblIntegritySignalState);
            this.gbEwsSettings.Controls.Add(this.lblEwsMode);
            this.gbEwsSettings.Controls.Add(this.lblEwsTimeout);
            this.gbEwsSettings.Location = new System.Drawing.Point(834, 6);
            this.gbEwsSettings.Name = "gbEwsSettings";
            this.gbEwsSettings.Size = new System.Drawing.Size(237, 238);
            this.gbEwsSettings.TabIndex = 241;
            this.gbEwsSettings.TabStop = false;
            this.gbEwsSettings.Text = "EWS Settings";
            // 
            // nudIntegritySignalDebounce
            // 
            this.nudIntegritySignalDebounce.DecimalPlaces = 2;
            this.nudIntegritySignalDebounce.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.nudIntegritySignalDebounce.Location = new System.Drawing.Point(98, 151);
            this.nudIntegritySignalDebounce.Maximum = new decimal(new int[] {
            51,
            0,
            0,
            65536});
            this.nudIntegritySignalDebounce.Name = "nudIntegritySignalDebounce";
            this.nudIntegritySignalDebounce.Size = new System.Drawing.Size(42, 20);
            this.nudIntegritySignalDebounce.TabIndex = 275;
            this.nudIntegritySignalDebounce.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // label233
            // 
            this.label233.AutoSize = true;
            this.label233.Location = new System.Drawing.Point(42, 151);
            this.label233.Name = "label233";
            this.label233.Size = new System.Drawing.Size(57, 13);
            this.label233.TabIndex = 274;
            this.label233.Text = "Debounce";
            // 
            // lblIntegritySignalDebounce
            // 
            this.lblIntegritySignalDebounce.AutoSize = true;
            this.lblIntegritySignalDebounce.Location = new System.Drawing.Point(145, 151);
            this.lblIntegritySignalDebounce.Name = "lblIntegritySignalDebounce";
            this.lblIntegritySignalDebounce.Size = new System.Drawing.Size(35, 13);
            this.lblIntegritySignalDebounce.TabIndex = 272;
            this.lblIntegritySignalDebounce.Text = "N/A s";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(11, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 13);
            this.label9.TabIndex = 259;
            this.label9.Text = "EWS State -";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(11, 40);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(147, 13);
            this.label10.TabIndex = 260;
            this.label10.Text = "Integrity Signal Present -";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(42, 181);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(55, 13);
            this.label16.TabIndex = 271;
            this.label16.Text = "Shutdown";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(11, 61);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(78, 13);
            this.label12.TabIndex = 261;
            this.label12.Text = "EWS Timer -";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(42, 127);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(45, 13);
            this.label11.TabIndex = 270;
            this.label11.Text = "Timeout";
            // 
            // lblEwsState
            // 
            this.lblEwsState.AutoSize = true;
            this.lblEwsState.Location = new System.Drawing.Point(164, 20);
            this.lblEwsState.Name = "lblEwsState";
            this.lblEwsState.Size = new System.Drawing.Size(27, 13);
            this.lblEwsState.TabIndex = 262;
            this.lblEwsState.Text = "N/A";
            // 
            // lblEwsShutdownTimeout
            // 
            this.lblEwsShutdownTimeout.AutoSize = true;
            this.lblEwsShutdownTimeout.Location = new System.Drawing.Point(145, 179);
            this.lblEwsShutdownTimeout.Name = "lblEwsShutdownTimeout";
            this.lblEwsShutdownTimeout.Size = new System.Drawing.Size(43, 13);
            this.lblEwsShutdownTimeout.TabIndex = 269;
            this.lblEwsShutdownTimeout.Text = "N/A ms";
            // 
            // lblEwsIntegritySignal
            // 
            this.lblEwsIntegritySignal.AutoSize = true;
            this.lblEwsIntegritySignal.Location = new System.Drawing.Point(164, 40);
            this.lblEwsIntegritySignal.Name = "lblEwsIntegritySignal";
            this.lblEwsIntegritySignal.Size = new System.Drawing.Size(27, 13);
            this.lblEwsIntegritySignal.TabIndex = 263;
            this.lblEwsIntegritySignal.Text = "N/A";
            // 
            // nudEwsShutdownTimeout
            // 
            this.nudEwsShutdownTimeout.Location = new System.Drawing.Point(98, 177);
            this.nudEwsShutdownTimeout.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudEwsShutdownTimeout.Name = "nudEwsShutdownTimeout";
            this.nudEwsShutdownTimeout.Size = new System.Drawing.Size(42, 20);
            this.nudEwsShutdownTimeout.TabIndex = 268;
            // 
            // lblEwsTimer
            // 
            this.lblEwsTimer.AutoSize = true;
            this.lblEwsTimer.Location = new System.Drawing.Point(164, 61);
            this.lblEwsTimer.Name = "lblEwsTimer";
            this.lblEwsTimer.Size = new System.Drawing.Size(43, 13);
            this.lblEwsTimer.TabIndex = 264;
            this.lblEwsTimer.Text = "N/A ms";
            // 
            // nudEwsTimeout
            // 
            this.nudEwsTimeout.Location = new System.Drawing.Point(98, 125);
            this.nudEwsTimeout.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudEwsTimeout.Name = "nudEwsTimeout";
            this.nudEwsTimeout.Size = new System.Drawing.Size(42, 20);
            this.nudEwsTimeout.TabIndex = 267;
            this.nudEwsTimeout.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // btnEwsTimeout
            // 
            this.btnEwsTimeout.Location = new System.Drawing.Point(76, 203);
            this.btnEwsTimeout.Name = "btnEwsTimeout";
            this.btnEwsTimeout.Size = new System.Drawing.Size(85, 23);
            this.btnEwsTimeout.TabIndex = 266;
            this.btnEwsTimeout.Text = "Send Settings";
            this.btnEwsTimeout.UseVisualStyleBackColor = true;
            this.btnEwsTimeout.Click += new System.EventHandler(this.EwsSettings);
            // 
            // chbIntegritySignal
            // 
            this.chbIntegritySignal.AutoSize = true;
            this.chbIntegritySignal.Location = new System.Drawing.Point(46, 104);
            this.chbIntegritySignal.Name = "chbIntegritySignal";
            this.chbIntegritySignal.Size = new System.Drawing.Size(101, 17);
            this.chbIntegritySignal.TabIndex = 265;
            this.chbIntegritySignal.Text = "Integrity Signal -";
            this.chbIntegritySignal.UseVisualStyleBackColor = true;
            this.chbIntegritySignal.Click += new System.EventHandler(this.EwsSettings);
            // 
            // chbEwsMode
            // 
            this.chbEwsMode.AutoSize = true;
            this.chbEwsMode.Location = new System.Drawing.Point(46, 84);
            this.chbEwsMode.Name = "chbEwsMode";
            this.chbEwsMode.Size = new System.Drawing.Size(59, 17);
            this.chbEwsMode.TabIndex = 264;
            this.chbEwsMode.Text = "Mode -";
            this.chbEwsMode.UseVisualStyleBackColor = true;
            this.chbEwsMode.Click += new System.EventHandler(this.EwsSettings);
            // 
            // lblIntegritySignalState
            // 
            this.lblIntegritySignalState.AutoSize = true;
            this.lblIntegritySignalState.Location = new System.Drawing.Point(145, 106);
            this.lblIntegritySignalState.Name = "lblIntegritySignalState";
            this.lblIntegritySignalState.Size = new System.Drawing.Size(27, 13);
            this.lblIntegritySignalState.TabIndex = 263;
            this.lblIntegritySignalState.Text = "N/A";
            // 
            // lblEwsMode
            // 
            this.lblEwsMode.AutoSize = true;
            this.lblEwsMode.Location = new System.Drawing.Point(145, 85);
            this.lblEwsMode.Name = "lblEwsMode";
            this.lblEwsMode.Size = new System.Drawing.Size(27, 13);
            this.lblEwsMode.TabIndex = 262;
            this.lblEwsMode.Text = "N/A";
            // 
            // lblEwsTimeout
            // 
            this.lblEwsTimeout.AutoSize = true;
            this.lblEwsTimeout.Location = new System.Drawing.Point(145, 130);
            this.lblEwsTimeout.Name = "lblEwsTimeout";
            this.lblEwsTimeout.Size = new System.Drawing.Size(35, 13);
            this.lblEwsTimeout.TabIndex = 67;
            this.lblEwsTimeout.Text = "N/A s";
            // 
            // gbDischargeSettings
            // 
            this.gbDischargeSettings.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbDischargeSettings.Controls.Add(this.lblOverDischargeLatch);
            this.gbDischargeSettings.Controls.Add(this.lblOverDischargeTimeout);
            this.gbDischargeSettings.Controls.Add(this.lblOverDischargeOverride);
            this.gbDischargeSettings.Controls.Add(this.lblOverDischargeVoltage);
            this.gbDischargeSettings.Controls.Add(this.label17);
            this.gbDischargeSettings.Controls.Add(this.label18);
            this.gbDischargeSettings.Controls.Add(this.label19);
            this.gbDischargeSettings.Controls.Add(this.btnOverDischarge);
            this.gbDischargeSettings.Controls.Add(this.nudOverDischargeTimeout);
            this.gbDischargeSettings.Controls.Add(this.nudOverDischargeVoltage);
            this.gbDischargeSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbDischargeSettings.Location = new System.Drawing.Point(8, 630);
            this.gbDischargeSettings.Name = "gbDischargeSettings";
            this.gbDischargeSettings.Size = new System.Drawing.Size(279, 103);
            this.gbDischargeSettings.TabIndex = 245;
            this.gbDischargeSettings.TabStop = false;
            this.gbDischargeSettings.Text = "Over Discharge Settings";
            // 
            // lblOverDischargeLatch
            // 
            this.lblOverDischargeLatch.AutoSize = true;
            this.lblOverDischargeLatch.Location = new System.Drawing.Point(69, 61);
            this.lblOverDischargeLatch.Name = "lblOverDischargeLatch";
            this.lblOverDischargeLatch.Size = new System.Drawing.Size(27, 13);
            this.lblOverDischargeLatch.TabIndex = 237;
            this.lblOverDischargeLatch.Text = "N/A";
            // 
            // lblOverDischargeTimeout
            // 
            this.lblOverDischargeTimeout.AutoSize = true;
            this.lblOverDischargeTimeout.Location = new System.Drawing.Point(141, 40);
            this.lblOverDischargeTimeout.Name = "lblOverDischargeTimeout";
            this.lblOverDischargeTimeout.Size = new System.Drawing.Size(35, 13);
            this.lblOverDischargeTimeout.TabIndex = 228;
            this.lblOverDischargeTimeout.Text = "N/A s";
            // 
            // lblOverDischargeOverride
            // 
            this.lblOverDischargeOverride.AutoSize = true;
            this.lblOverDischargeOverride.Location = new System.Drawing.Point(181, 18);
            this.lblOverDischargeOverride.Name = "lblOverDischargeOverride";
            this.lblOverDischargeOverride.Size = new System.Drawing.Size(49, 13);
            this.lblOverDischargeOverride.TabIndex = 172;
            this.lblOverDischargeOverride.Text = "-> N/A V";
            // 
            // lblOverDischargeVoltage
            // 
            this.lblOverDischargeVoltage.AutoSize = true;
            this.lblOverDischargeVoltage.Location = new System.Drawing.Point(141, 18);
            this.lblOverDischargeVoltage.Name = "lblOverDischargeVoltage";
            this.lblOverDischargeVoltage.Size = new System.Drawing.Size(37, 13);
            this.lblOverDischargeVoltage.TabIndex = 227;
            this.lblOverDischargeVoltage.Text = "N/A V";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(7, 61);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(34, 13);
            this.label17.TabIndex = 74;
            this.label17.Text = "Latch";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 40);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(59, 13);
            this.label18.TabIndex = 72;
            this.label18.Text = "Timeout (s)";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 19);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(43, 13);
            this.label19.TabIndex = 71;
            this.label19.Text = "Voltage";
            // 
            // btnOverDischarge
            // 
            this.btnOverDischarge.Location = new System.Drawing.Point(122, 77);
            this.btnOverDischarge.Name = "btnOverDischarge";
            this.btnOverDischarge.Size = new System.Drawing.Size(38, 21);
            this.btnOverDischarge.TabIndex = 70;
            this.btnOverDischarge.Text = "Set";
            this.btnOverDischarge.UseVisualStyleBackColor = true;
            this.btnOverDischarge.Click += new System.EventHandler(this.BtnOverDischarge_Click);
            // 
            // nudOverDischargeTimeout
            // 
            this.nudOverDischargeTimeout.Location = new System.Drawing.Point(72, 38);
            this.nudOverDischargeTimeout.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.nudOverDischargeTimeout.Name = "nudOverDischargeTimeout";
        }
        #endregion
    }
}
