/*
 * Sets the layout, captions, ranges and click handlers for the contactor, relay, flag, violation
 * and settings group boxes of this admin control.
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
        /// In each decimal array, bits 16 to 23 of the last int hold the scale: 131072 means scale
        /// 2, so a maximum of 65535 reads as 655.35.
        /// </summary>
        private void InitializeComponentPart3()
        {
            // 
            // nudOverDischargeTimeout
            // 
            this.nudOverDischargeTimeout.Size = new System.Drawing.Size(63, 20);
            this.nudOverDischargeTimeout.TabIndex = 311;
            // 
            // nudOverDischargeVoltage
            // 
            this.nudOverDischargeVoltage.DecimalPlaces = 2;
            this.nudOverDischargeVoltage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudOverDischargeVoltage.Location = new System.Drawing.Point(72, 16);
            this.nudOverDischargeVoltage.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            131072});
            this.nudOverDischargeVoltage.Name = "nudOverDischargeVoltage";
            this.nudOverDischargeVoltage.Size = new System.Drawing.Size(63, 20);
            this.nudOverDischargeVoltage.TabIndex = 312;
            // 
            // gbMainContactor
            // 
            this.gbMainContactor.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbMainContactor.Controls.Add(this.lblMainContactorCycleCountValue);
            this.gbMainContactor.Controls.Add(this.lblMainContactorCycleCount);
            this.gbMainContactor.Controls.Add(this.lblMainContactorStatus);
            this.gbMainContactor.Controls.Add(this.btnSetManualOptoOff);
            this.gbMainContactor.Controls.Add(this.btnSetManualOptoOn);
            this.gbMainContactor.Controls.Add(this.chbMainContactorManualMode);
            this.gbMainContactor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbMainContactor.Location = new System.Drawing.Point(657, 6);
            this.gbMainContactor.Name = "gbMainContactor";
            this.gbMainContactor.Size = new System.Drawing.Size(171, 96);
            this.gbMainContactor.TabIndex = 313;
            this.gbMainContactor.TabStop = false;
            this.gbMainContactor.Text = "Main Contactor";
            // 
            // lblMainContactorCycleCountValue
            // 
            this.lblMainContactorCycleCountValue.AutoSize = true;
            this.lblMainContactorCycleCountValue.Location = new System.Drawing.Point(100, 73);
            this.lblMainContactorCycleCountValue.Name = "lblMainContactorCycleCountValue";
            this.lblMainContactorCycleCountValue.Size = new System.Drawing.Size(27, 13);
            this.lblMainContactorCycleCountValue.TabIndex = 314;
            this.lblMainContactorCycleCountValue.Text = "N/A";
            // 
            // lblMainContactorCycleCount
            // 
            this.lblMainContactorCycleCount.AutoSize = true;
            this.lblMainContactorCycleCount.Location = new System.Drawing.Point(6, 73);
            this.lblMainContactorCycleCount.Name = "lblMainContactorCycleCount";
            this.lblMainContactorCycleCount.Size = new System.Drawing.Size(69, 13);
            this.lblMainContactorCycleCount.TabIndex = 315;
            this.lblMainContactorCycleCount.Text = "Cycle Count:";
            // 
            // lblMainContactorStatus
            // 
            this.lblMainContactorStatus.AutoSize = true;
            this.lblMainContactorStatus.Location = new System.Drawing.Point(100, 21);
            this.lblMainContactorStatus.Name = "lblMainContactorStatus";
            this.lblMainContactorStatus.Size = new System.Drawing.Size(27, 13);
            this.lblMainContactorStatus.TabIndex = 316;
            this.lblMainContactorStatus.Text = "N/A";
            // 
            // btnSetManualOptoOff
            // 
            this.btnSetManualOptoOff.Location = new System.Drawing.Point(87, 42);
            this.btnSetManualOptoOff.Name = "btnSetManualOptoOff";
            this.btnSetManualOptoOff.Size = new System.Drawing.Size(75, 23);
            this.btnSetManualOptoOff.TabIndex = 317;
            this.btnSetManualOptoOff.Text = "Open";
            this.btnSetManualOptoOff.UseVisualStyleBackColor = true;
            this.btnSetManualOptoOff.Click += new System.EventHandler(this.btnSetManualOptoOff_Click);
            // 
            // btnSetManualOptoOn
            // 
            this.btnSetManualOptoOn.Location = new System.Drawing.Point(6, 42);
            this.btnSetManualOptoOn.Name = "btnSetManualOptoOn";
            this.btnSetManualOptoOn.Size = new System.Drawing.Size(75, 23);
            this.btnSetManualOptoOn.TabIndex = 318;
            this.btnSetManualOptoOn.Text = "Close";
            this.btnSetManualOptoOn.UseVisualStyleBackColor = true;
            this.btnSetManualOptoOn.Click += new System.EventHandler(this.btnSetManualOptoOn_Click);
            // 
            // chbMainContactorManualMode
            // 
            this.chbMainContactorManualMode.AutoSize = true;
            this.chbMainContactorManualMode.Location = new System.Drawing.Point(6, 19);
            this.chbMainContactorManualMode.Name = "chbMainContactorManualMode";
            this.chbMainContactorManualMode.Size = new System.Drawing.Size(88, 17);
            this.chbMainContactorManualMode.TabIndex = 319;
            this.chbMainContactorManualMode.Text = "Manual Mode";
            this.chbMainContactorManualMode.UseVisualStyleBackColor = true;
            this.chbMainContactorManualMode.Click += new System.EventHandler(this.chbManualModeMainCon_Click);
            // 
            // gbChargeRelay
            // 
            this.gbChargeRelay.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbChargeRelay.Controls.Add(this.label80);
            this.gbChargeRelay.Controls.Add(this.lblChargeInVoltage);
            this.gbChargeRelay.Controls.Add(this.lblIsAcDetected);
            this.gbChargeRelay.Controls.Add(this.label74);
            this.gbChargeRelay.Controls.Add(this.lblChargeRelayManualStatus);
            this.gbChargeRelay.Controls.Add(this.btnChargeRelayOpen);
            this.gbChargeRelay.Controls.Add(this.btnChargeRelayClose);
            this.gbChargeRelay.Controls.Add(this.chbChargeRelayManualMode);
            this.gbChargeRelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbChargeRelay.Location = new System.Drawing.Point(356, 213);
            this.gbChargeRelay.Name = "gbChargeRelay";
            this.gbChargeRelay.Size = new System.Drawing.Size(155, 113);
            this.gbChargeRelay.TabIndex = 320;
            this.gbChargeRelay.TabStop = false;
            this.gbChargeRelay.Text = "Charge Relay";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(6, 91);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(75, 13);
            this.label80.TabIndex = 321;
            this.label80.Text = "Charge In (V):";
            // 
            // lblChargeInVoltage
            // 
            this.lblChargeInVoltage.AutoSize = true;
            this.lblChargeInVoltage.Location = new System.Drawing.Point(100, 91);
            this.lblChargeInVoltage.Name = "lblChargeInVoltage";
            this.lblChargeInVoltage.Size = new System.Drawing.Size(27, 13);
            this.lblChargeInVoltage.TabIndex = 322;
            this.lblChargeInVoltage.Text = "N/A";
            // 
            // lblIsAcDetected
            // 
            this.lblIsAcDetected.AutoSize = true;
            this.lblIsAcDetected.Location = new System.Drawing.Point(100, 71);
            this.lblIsAcDetected.Name = "lblIsAcDetected";
            this.lblIsAcDetected.Size = new System.Drawing.Size(27, 13);
            this.lblIsAcDetected.TabIndex = 323;
            this.lblIsAcDetected.Text = "N/A";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(6, 71);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(70, 13);
            this.label74.TabIndex = 324;
            this.label74.Text = "AC Detected:";
            // 
            // lblChargeRelayManualStatus
            // 
            this.lblChargeRelayManualStatus.AutoSize = true;
            this.lblChargeRelayManualStatus.Location = new System.Drawing.Point(100, 21);
            this.lblChargeRelayManualStatus.Name = "lblChargeRelayManualStatus";
            this.lblChargeRelayManualStatus.Size = new System.Drawing.Size(27, 13);
            this.lblChargeRelayManualStatus.TabIndex = 325;
            this.lblChargeRelayManualStatus.Text = "N/A";
            // 
            // btnChargeRelayOpen
            // 
            this.btnChargeRelayOpen.Location = new System.Drawing.Point(80, 42);
            this.btnChargeRelayOpen.Name = "btnChargeRelayOpen";
            this.btnChargeRelayOpen.Size = new System.Drawing.Size(68, 23);
            this.btnChargeRelayOpen.TabIndex = 326;
            this.btnChargeRelayOpen.Text = "Open";
            this.btnChargeRelayOpen.UseVisualStyleBackColor = true;
            this.btnChargeRelayOpen.Click += new System.EventHandler(this.btnChargeRelayOpen_Click);
            // 
            // btnChargeRelayClose
            // 
            this.btnChargeRelayClose.Location = new System.Drawing.Point(6, 42);
            this.btnChargeRelayClose.Name = "btnChargeRelayClose";
            this.btnChargeRelayClose.Size = new System.Drawing.Size(68, 23);
            this.btnChargeRelayClose.TabIndex = 327;
            this.btnChargeRelayClose.Text = "Close";
            this.btnChargeRelayClose.UseVisualStyleBackColor = true;
            this.btnChargeRelayClose.Click += new System.EventHandler(this.btnChargeRelayClose_Click);
            // 
            // chbChargeRelayManualMode
            // 
            this.chbChargeRelayManualMode.AutoSize = true;
            this.chbChargeRelayManualMode.Location = new System.Drawing.Point(6, 19);
            this.chbChargeRelayManualMode.Name = "chbChargeRelayManualMode";
            this.chbChargeRelayManualMode.Size = new System.Drawing.Size(88, 17);
            this.chbChargeRelayManualMode.TabIndex = 328;
            this.chbChargeRelayManualMode.Text = "Manual Mode";
            this.chbChargeRelayManualMode.UseVisualStyleBackColor = true;
            this.chbChargeRelayManualMode.Click += new System.EventHandler(this.chbManualModeChargeRelay_Click);
            // 
            // gbDtcCount
            // 
            this.gbDtcCount.BackColor = System.Drawing.Color.Gainsboro;
            this.gbDtcCount.Controls.Add(this.btnClearDtcs);
            this.gbDtcCount.Controls.Add(this.lblDtcVlt);
            this.gbDtcCount.Controls.Add(this.lblDtcCur);
            this.gbDtcCount.Controls.Add(this.lblDtcTmp);
            this.gbDtcCount.Controls.Add(this.lblDtcHrd);
            this.gbDtcCount.Controls.Add(this.lblDtcSoc);
            this.gbDtcCount.Controls.Add(this.lblDtcChr);
            this.gbDtcCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbDtcCount.Location = new System.Drawing.Point(356, 331);
            this.gbDtcCount.Name = "gbDtcCount";
            this.gbDtcCount.Size = new System.Drawing.Size(155, 103);
            this.gbDtcCount.TabIndex = 329;
            this.gbDtcCount.TabStop = false;
            this.gbDtcCount.Text = "DTC Count";
            // 
            // btnClearDtcs
            // 
            this.btnClearDtcs.Location = new System.Drawing.Point(6, 74);
            this.btnClearDtcs.Name = "btnClearDtcs";
            this.btnClearDtcs.Size = new System.Drawing.Size(90, 23);
            this.btnClearDtcs.TabIndex = 330;
            this.btnClearDtcs.Text = "Clear DTCs";
            this.btnClearDtcs.UseVisualStyleBackColor = true;
            this.btnClearDtcs.Click += new System.EventHandler(this.btnClearDTC_Click);
            // 
            // lblDtcVlt
            // 
            this.lblDtcVlt.AutoSize = true;
            this.lblDtcVlt.Location = new System.Drawing.Point(80, 55);
            this.lblDtcVlt.Name = "lblDtcVlt";
            this.lblDtcVlt.Size = new System.Drawing.Size(48, 13);
            this.lblDtcVlt.TabIndex = 331;
            this.lblDtcVlt.Text = "N/A VLT";
            // 
            // lblDtcCur
            // 
            this.lblDtcCur.AutoSize = true;
            this.lblDtcCur.Location = new System.Drawing.Point(6, 55);
            this.lblDtcCur.Name = "lblDtcCur";
            this.lblDtcCur.Size = new System.Drawing.Size(49, 13);
            this.lblDtcCur.TabIndex = 332;
            this.lblDtcCur.Text = "N/A CUR";
            // 
            // lblDtcTmp
            // 
            this.lblDtcTmp.AutoSize = true;
            this.lblDtcTmp.Location = new System.Drawing.Point(80, 37);
            this.lblDtcTmp.Name = "lblDtcTmp";
            this.lblDtcTmp.Size = new System.Drawing.Size(49, 13);
            this.lblDtcTmp.TabIndex = 333;
            this.lblDtcTmp.Text = "N/A TMP";
            // 
            // lblDtcHrd
            // 
            this.lblDtcHrd.AutoSize = true;
            this.lblDtcHrd.Location = new System.Drawing.Point(6, 37);
            this.lblDtcHrd.Name = "lblDtcHrd";
            this.lblDtcHrd.Size = new System.Drawing.Size(50, 13);
            this.lblDtcHrd.TabIndex = 334;
            this.lblDtcHrd.Text = "N/A HRD";
            // 
            // lblDtcSoc
            // 
            this.lblDtcSoc.AutoSize = true;
            this.lblDtcSoc.Location = new System.Drawing.Point(6, 19);
            this.lblDtcSoc.Name = "lblDtcSoc";
            this.lblDtcSoc.Size = new System.Drawing.Size(49, 13);
            this.lblDtcSoc.TabIndex = 335;
            this.lblDtcSoc.Text = "N/A SOC";
            // 
            // lblDtcChr
            // 
            this.lblDtcChr.AutoSize = true;
            this.lblDtcChr.Location = new System.Drawing.Point(80, 19);
            this.lblDtcChr.Name = "lblDtcChr";
            this.lblDtcChr.Size = new System.Drawing.Size(50, 13);
            this.lblDtcChr.TabIndex = 336;
            this.lblDtcChr.Text = "N/A CHR";
            // 
            // gbLeds
            // 
            this.gbLeds.BackColor = System.Drawing.Color.Gainsboro;
            this.gbLeds.Controls.Add(this.lblLed1);
            this.gbLeds.Controls.Add(this.lblLed2);
            this.gbLeds.Controls.Add(this.lblLed3);
            this.gbLeds.Controls.Add(this.lblLed4);
            this.gbLeds.Controls.Add(this.lblLed5);
            this.gbLeds.Controls.Add(this.lblLed6);
            this.gbLeds.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbLeds.Location = new System.Drawing.Point(657, 106);
            this.gbLeds.Name = "gbLeds";
            this.gbLeds.Size = new System.Drawing.Size(171, 50);
            this.gbLeds.TabIndex = 337;
            this.gbLeds.TabStop = false;
            this.gbLeds.Text = "LEDs";
            // 
            // lblLed1
            // 
            this.lblLed1.BackColor = System.Drawing.Color.White;
            this.lblLed1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLed1.Location = new System.Drawing.Point(10, 20);
            this.lblLed1.Name = "lblLed1";
            this.lblLed1.Size = new System.Drawing.Size(20, 20);
            this.lblLed1.TabIndex = 338;
            this.lblLed1.Text = "1";
            this.lblLed1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLed2
            // 
            this.lblLed2.BackColor = System.Drawing.Color.White;
            this.lblLed2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLed2.Location = new System.Drawing.Point(36, 20);
            this.lblLed2.Name = "lblLed2";
            this.lblLed2.Size = new System.Drawing.Size(20, 20);
            this.lblLed2.TabIndex = 339;
            this.lblLed2.Text = "2";
            this.lblLed2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLed3
            // 
            this.lblLed3.BackColor = System.Drawing.Color.White;
            this.lblLed3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLed3.Location = new System.Drawing.Point(62, 20);
            this.lblLed3.Name = "lblLed3";
            this.lblLed3.Size = new System.Drawing.Size(20, 20);
            this.lblLed3.TabIndex = 340;
            this.lblLed3.Text = "3";
            this.lblLed3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLed4
            // 
            this.lblLed4.BackColor = System.Drawing.Color.White;
            this.lblLed4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLed4.Location = new System.Drawing.Point(88, 20);
            this.lblLed4.Name = "lblLed4";
            this.lblLed4.Size = new System.Drawing.Size(20, 20);
            this.lblLed4.TabIndex = 341;
            this.lblLed4.Text = "4";
            this.lblLed4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLed5
            // 
            this.lblLed5.BackColor = System.Drawing.Color.White;
            this.lblLed5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLed5.Location = new System.Drawing.Point(114, 20);
            this.lblLed5.Name = "lblLed5";
            this.lblLed5.Size = new System.Drawing.Size(20, 20);
            this.lblLed5.TabIndex = 342;
            this.lblLed5.Text = "5";
            this.lblLed5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLed6
            // 
            this.lblLed6.BackColor = System.Drawing.Color.White;
            this.lblLed6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLed6.Location = new System.Drawing.Point(140, 20);
            this.lblLed6.Name = "lblLed6";
            this.lblLed6.Size = new System.Drawing.Size(20, 20);
            this.lblLed6.TabIndex = 343;
            this.lblLed6.Text = "6";
            this.lblLed6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbContactorFlags
            // 
            this.gbContactorFlags.BackColor = System.Drawing.Color.LightBlue;
            this.gbContactorFlags.Controls.Add(this.lblContactorFlags1);
            this.gbContactorFlags.Controls.Add(this.lblCommFlag);
            this.gbContactorFlags.Controls.Add(this.lblContactorFlags2);
            this.gbContactorFlags.Controls.Add(this.lblSoCFlag);
            this.gbContactorFlags.Controls.Add(this.lblContactorFlags3);
            this.gbContactorFlags.Controls.Add(this.lblTempFlag);
            this.gbContactorFlags.Controls.Add(this.lblContactorFlags4);
            this.gbContactorFlags.Controls.Add(this.lblVoltHighFlag);
            this.gbContactorFlags.Controls.Add(this.lblContactorFlags5);
            this.gbContactorFlags.Controls.Add(this.lblCurrentFlag);
            this.gbContactorFlags.Controls.Add(this.lblContactorFlags6);
            this.gbContactorFlags.Controls.Add(this.lblChargingFlag);
            this.gbContactorFlags.Controls.Add(this.lblContactorFlags7);
            this.gbContactorFlags.Controls.Add(this.lblHardwareFlag);
            this.gbContactorFlags.Controls.Add(this.lblContactorFlags8);
            this.gbContactorFlags.Controls.Add(this.lblACFlag);
            this.gbContactorFlags.Controls.Add(this.lblContactorFlags9);
            this.gbContactorFlags.Controls.Add(this.lblSleepFlag);
            this.gbContactorFlags.Controls.Add(this.lblContactorFlags10);
            this.gbContactorFlags.Controls.Add(this.lblVoltLowFlag);
            this.gbContactorFlags.Controls.Add(this.lblContactorFlags11);
            this.gbContactorFlags.Controls.Add(this.lblVoltageHighMax);
            this.gbContactorFlags.Controls.Add(this.lblContactorFlags12);
            this.gbContactorFlags.Controls.Add(this.lblIntegritySignal);
            this.gbContactorFlags.Controls.Add(this.lblContactorFlags13);
            this.gbContactorFlags.Controls.Add(this.lblEwsLatched);
            this.gbContactorFlags.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbContactorFlags.Location = new System.Drawing.Point(758, 250);
            this.gbContactorFlags.Name = "gbContactorFlags";
            this.gbContactorFlags.Size = new System.Drawing.Size(155, 273);
            this.gbContactorFlags.TabIndex = 344;
            this.gbContactorFlags.TabStop = false;
            this.gbContactorFlags.Text = "Contactor Flags";
            // 
            // lblContactorFlags1
            // 
            this.lblContactorFlags1.BackColor = System.Drawing.Color.White;
            this.lblContactorFlags1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblContactorFlags1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContactorFlags1.Location = new System.Drawing.Point(10, 20);
            this.lblContactorFlags1.Name = "lblContactorFlags1";
            this.lblContactorFlags1.Size = new System.Drawing.Size(15, 15);
            this.lblContactorFlags1.TabIndex = 345;
            this.lblContactorFlags1.Text = "0";
            this.lblContactorFlags1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCommFlag
            // 
            this.lblCommFlag.AutoSize = true;
            this.lblCommFlag.Location = new System.Drawing.Point(29, 21);
            this.lblCommFlag.Name = "lblCommFlag";
            this.lblCommFlag.Size = new System.Drawing.Size(26, 13);
            this.lblCommFlag.TabIndex = 346;
            this.lblCommFlag.Text = "Comm";
            // 
            // lblContactorFlags2
            // 
            this.lblContactorFlags2.BackColor = System.Drawing.Color.White;
            this.lblContactorFlags2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblContactorFlags2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContactorFlags2.Location = new System.Drawing.Point(10, 39);
            this.lblContactorFlags2.Name = "lblContactorFlags2";
            this.lblContactorFlags2.Size = new System.Drawing.Size(15, 15);
            this.lblContactorFlags2.TabIndex = 347;
            this.lblContactorFlags2.Text = "1";
            this.lblContactorFlags2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSoCFlag
            // 
            this.lblSoCFlag.AutoSize = true;
            this.lblSoCFlag.Location = new System.Drawing.Point(29, 40);
            this.lblSoCFlag.Name = "lblSoCFlag";
            this.lblSoCFlag.Size = new System.Drawing.Size(20, 13);
            this.lblSoCFlag.TabIndex = 348;
            this.lblSoCFlag.Text = "SoC";
            // 
            // lblContactorFlags3
            // 
            this.lblContactorFlags3.BackColor = System.Drawing.Color.White;
            this.lblContactorFlags3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblContactorFlags3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContactorFlags3.Location = new System.Drawing.Point(10, 58);
            this.lblContactorFlags3.Name = "lblContactorFlags3";
            this.lblContactorFlags3.Size = new System.Drawing.Size(15, 15);
            this.lblContactorFlags3.TabIndex = 349;
            this.lblContactorFlags3.Text = "2";
            this.lblContactorFlags3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTempFlag
            // 
            this.lblTempFlag.AutoSize = true;
            this.lblTempFlag.Location = new System.Drawing.Point(29, 59);
            this.lblTempFlag.Name = "lblTempFlag";
            this.lblTempFlag.Size = new System.Drawing.Size(26, 13);
            this.lblTempFlag.TabIndex = 350;
            this.lblTempFlag.Text = "Temp";
            // 
            // lblContactorFlags4
            // 
            this.lblContactorFlags4.BackColor = System.Drawing.Color.White;
            this.lblContactorFlags4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblContactorFlags4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContactorFlags4.Location = new System.Drawing.Point(10, 77);
            this.lblContactorFlags4.Name = "lblContactorFlags4";
            this.lblContactorFlags4.Size = new System.Drawing.Size(15, 15);
            this.lblContactorFlags4.TabIndex = 351;
            this.lblContactorFlags4.Text = "3";
            this.lblContactorFlags4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVoltHighFlag
            // 
            this.lblVoltHighFlag.AutoSize = true;
            this.lblVoltHighFlag.Location = new System.Drawing.Point(29, 78);
            this.lblVoltHighFlag.Name = "lblVoltHighFlag";
            this.lblVoltHighFlag.Size = new System.Drawing.Size(54, 13);
            this.lblVoltHighFlag.TabIndex = 352;
            this.lblVoltHighFlag.Text = "Volt High";
            // 
            // lblContactorFlags5
            // 
            this.lblContactorFlags5.BackColor = System.Drawing.Color.White;
            this.lblContactorFlags5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblContactorFlags5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContactorFlags5.Location = new System.Drawing.Point(10, 96);
            this.lblContactorFlags5.Name = "lblContactorFlags5";
            this.lblContactorFlags5.Size = new System.Drawing.Size(15, 15);
            this.lblContactorFlags5.TabIndex = 353;
            this.lblContactorFlags5.Text = "4";
            this.lblContactorFlags5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCurrentFlag
            // 
            this.lblCurrentFlag.AutoSize = true;
            this.lblCurrentFlag.Location = new System.Drawing.Point(29, 97);
            this.lblCurrentFlag.Name = "lblCurrentFlag";
            this.lblCurrentFlag.Size = new System.Drawing.Size(43, 13);
            this.lblCurrentFlag.TabIndex = 354;
            this.lblCurrentFlag.Text = "Current";
            // 
            // lblContactorFlags6
            // 
            this.lblContactorFlags6.BackColor = System.Drawing.Color.White;
            this.lblContactorFlags6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblContactorFlags6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContactorFlags6.Location = new System.Drawing.Point(10, 115);
            this.lblContactorFlags6.Name = "lblContactorFlags6";
            this.lblContactorFlags6.Size = new System.Drawing.Size(15, 15);
            this.lblContactorFlags6.TabIndex = 355;
            this.lblContactorFlags6.Text = "5";
            this.lblContactorFlags6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblChargingFlag
            // 
            this.lblChargingFlag.AutoSize = true;
            this.lblChargingFlag.Location = new System.Drawing.Point(29, 116);
            this.lblChargingFlag.Name = "lblChargingFlag";
            this.lblChargingFlag.Size = new System.Drawing.Size(48, 13);
            this.lblChargingFlag.TabIndex = 356;
            this.lblChargingFlag.Text = "Charging";
            // 
            // lblContactorFlags7
            // 
            this.lblContactorFlags7.BackColor = System.Drawing.Color.White;
            this.lblContactorFlags7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblContactorFlags7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContactorFlags7.Location = new System.Drawing.Point(10, 134);
            this.lblContactorFlags7.Name = "lblContactorFlags7";
            this.lblContactorFlags7.Size = new System.Drawing.Size(15, 15);
            this.lblContactorFlags7.TabIndex = 357;
            this.lblContactorFlags7.Text = "6";
            this.lblContactorFlags7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblHardwareFlag
            // 
            this.lblHardwareFlag.AutoSize = true;
            this.lblHardwareFlag.Location = new System.Drawing.Point(29, 135);
            this.lblHardwareFlag.Name = "lblHardwareFlag";
            this.lblHardwareFlag.Size = new System.Drawing.Size(48, 13);
            this.lblHardwareFlag.TabIndex = 358;
            this.lblHardwareFlag.Text = "Hardware";
            // 
            // lblContactorFlags8
            // 
            this.lblContactorFlags8.BackColor = System.Drawing.Color.White;
            this.lblContactorFlags8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblContactorFlags8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContactorFlags8.Location = new System.Drawing.Point(10, 153);
            this.lblContactorFlags8.Name = "lblContactorFlags8";
            this.lblContactorFlags8.Size = new System.Drawing.Size(15, 15);
            this.lblContactorFlags8.TabIndex = 359;
            this.lblContactorFlags8.Text = "7";
            this.lblContactorFlags8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblACFlag
            // 
            this.lblACFlag.AutoSize = true;
            this.lblACFlag.Location = new System.Drawing.Point(29, 154);
            this.lblACFlag.Name = "lblACFlag";
            this.lblACFlag.Size = new System.Drawing.Size(15, 13);
            this.lblACFlag.TabIndex = 360;
            this.lblACFlag.Text = "AC";
            // 
            // lblContactorFlags9
            // 
            this.lblContactorFlags9.BackColor = System.Drawing.Color.White;
            this.lblContactorFlags9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblContactorFlags9.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContactorFlags9.Location = new System.Drawing.Point(10, 172);
            this.lblContactorFlags9.Name = "lblContactorFlags9";
            this.lblContactorFlags9.Size = new System.Drawing.Size(15, 15);
            this.lblContactorFlags9.TabIndex = 361;
            this.lblContactorFlags9.Text = "8";
            this.lblContactorFlags9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSleepFlag
            // 
            this.lblSleepFlag.AutoSize = true;
            this.lblSleepFlag.Location = new System.Drawing.Point(29, 173);
            this.lblSleepFlag.Name = "lblSleepFlag";
            this.lblSleepFlag.Size = new System.Drawing.Size(32, 13);
            this.lblSleepFlag.TabIndex = 362;
            this.lblSleepFlag.Text = "Sleep";
            // 
            // lblContactorFlags10
            // 
            this.lblContactorFlags10.BackColor = System.Drawing.Color.White;
            this.lblContactorFlags10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblContactorFlags10.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContactorFlags10.Location = new System.Drawing.Point(10, 191);
            this.lblContactorFlags10.Name = "lblContactorFlags10";
            this.lblContactorFlags10.Size = new System.Drawing.Size(15, 15);
            this.lblContactorFlags10.TabIndex = 363;
            this.lblContactorFlags10.Text = "9";
            this.lblContactorFlags10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVoltLowFlag
            // 
            this.lblVoltLowFlag.AutoSize = true;
            this.lblVoltLowFlag.Location = new System.Drawing.Point(29, 192);
            this.lblVoltLowFlag.Name = "lblVoltLowFlag";
            this.lblVoltLowFlag.Size = new System.Drawing.Size(48, 13);
            this.lblVoltLowFlag.TabIndex = 364;
            this.lblVoltLowFlag.Text = "Volt Low";
            // 
            // lblContactorFlags11
            // 
            this.lblContactorFlags11.BackColor = System.Drawing.Color.White;
            this.lblContactorFlags11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblContactorFlags11.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContactorFlags11.Location = new System.Drawing.Point(10, 210);
            this.lblContactorFlags11.Name = "lblContactorFlags11";
            this.lblContactorFlags11.Size = new System.Drawing.Size(15, 15);
            this.lblContactorFlags11.TabIndex = 365;
            this.lblContactorFlags11.Text = "10";
            this.lblContactorFlags11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVoltageHighMax
            // 
            this.lblVoltageHighMax.AutoSize = true;
            this.lblVoltageHighMax.Location = new System.Drawing.Point(29, 211);
            this.lblVoltageHighMax.Name = "lblVoltageHighMax";
            this.lblVoltageHighMax.Size = new System.Drawing.Size(93, 13);
            this.lblVoltageHighMax.TabIndex = 366;
            this.lblVoltageHighMax.Text = "Voltage High Max";
            // 
            // lblContactorFlags12
            // 
            this.lblContactorFlags12.BackColor = System.Drawing.Color.White;
            this.lblContactorFlags12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblContactorFlags12.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContactorFlags12.Location = new System.Drawing.Point(10, 229);
            this.lblContactorFlags12.Name = "lblContactorFlags12";
            this.lblContactorFlags12.Size = new System.Drawing.Size(15, 15);
            this.lblContactorFlags12.TabIndex = 367;
            this.lblContactorFlags12.Text = "11";
            this.lblContactorFlags12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblIntegritySignal
            // 
            this.lblIntegritySignal.AutoSize = true;
            this.lblIntegritySignal.Location = new System.Drawing.Point(29, 230);
            this.lblIntegritySignal.Name = "lblIntegritySignal";
            this.lblIntegritySignal.Size = new System.Drawing.Size(93, 13);
            this.lblIntegritySignal.TabIndex = 368;
            this.lblIntegritySignal.Text = "Integrity Signal";
            // 
            // lblContactorFlags13
            // 
            this.lblContactorFlags13.BackColor = System.Drawing.Color.White;
            this.lblContactorFlags13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblContactorFlags13.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContactorFlags13.Location = new System.Drawing.Point(10, 248);
            this.lblContactorFlags13.Name = "lblContactorFlags13";
            this.lblContactorFlags13.Size = new System.Drawing.Size(15, 15);
            this.lblContactorFlags13.TabIndex = 369;
            this.lblContactorFlags13.Text = "12";
            this.lblContactorFlags13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblEwsLatched
            // 
            this.lblEwsLatched.AutoSize = true;
            this.lblEwsLatched.Location = new System.Drawing.Point(29, 249);
            this.lblEwsLatched.Name = "lblEwsLatched";
            this.lblEwsLatched.Size = new System.Drawing.Size(65, 13);
            this.lblEwsLatched.TabIndex = 370;
            this.lblEwsLatched.Text = "EWS Latched";
            // 
            // gbSafetyViolations
            // 
            this.gbSafetyViolations.BackColor = System.Drawing.Color.LightBlue;
            this.gbSafetyViolations.Controls.Add(this.lblSafetyViolation1);
            this.gbSafetyViolations.Controls.Add(this.lblDivBy0);
            this.gbSafetyViolations.Controls.Add(this.lblSafetyViolation2);
            this.gbSafetyViolations.Controls.Add(this.lblWeldedContact);
            this.gbSafetyViolations.Controls.Add(this.lblSafetyViolation3);
            this.gbSafetyViolations.Controls.Add(this.lblFlashCRCFail);
            this.gbSafetyViolations.Controls.Add(this.lblSafetyViolation4);
            this.gbSafetyViolations.Controls.Add(this.lblVolatileMem);
            this.gbSafetyViolations.Controls.Add(this.lblSafetyViolation5);
            this.gbSafetyViolations.Controls.Add(this.lblStackOverrun);
            this.gbSafetyViolations.Controls.Add(this.lblSafetyViolation6);
            this.gbSafetyViolations.Controls.Add(this.lblCrystalError);
            this.gbSafetyViolations.Controls.Add(this.lblSafetyViolation7);
            this.gbSafetyViolations.Controls.Add(this.lblFlashCRCAddrInvalid);
            this.gbSafetyViolations.Controls.Add(this.lblSafetyViolation8);
            this.gbSafetyViolations.Controls.Add(this.lblNodeDropoff);
            this.gbSafetyViolations.Controls.Add(this.lblSafetyViolation9);
            this.gbSafetyViolations.Controls.Add(this.lblOverDischarged);
            this.gbSafetyViolations.Controls.Add(this.lblSafetyViolation10);
            this.gbSafetyViolations.Controls.Add(this.label43);
            this.gbSafetyViolations.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbSafetyViolations.Location = new System.Drawing.Point(919, 250);
            this.gbSafetyViolations.Name = "gbSafetyViolations";
            this.gbSafetyViolations.Size = new System.Drawing.Size(170, 216);
            this.gbSafetyViolations.TabIndex = 371;
            this.gbSafetyViolations.TabStop = false;
            this.gbSafetyViolations.Text = "Safety Violations";
            // 
            // lblSafetyViolation1
            // 
            this.lblSafetyViolation1.BackColor = System.Drawing.Color.White;
            this.lblSafetyViolation1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSafetyViolation1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSafetyViolation1.Location = new System.Drawing.Point(10, 20);
            this.lblSafetyViolation1.Name = "lblSafetyViolation1";
            this.lblSafetyViolation1.Size = new System.Drawing.Size(15, 15);
            this.lblSafetyViolation1.TabIndex = 372;
            this.lblSafetyViolation1.Text = "0";
            this.lblSafetyViolation1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDivBy0
            // 
            this.lblDivBy0.AutoSize = true;
            this.lblDivBy0.Location = new System.Drawing.Point(29, 21);
            this.lblDivBy0.Name = "lblDivBy0";
            this.lblDivBy0.Size = new System.Drawing.Size(48, 13);
            this.lblDivBy0.TabIndex = 373;
            this.lblDivBy0.Text = "Div By 0";
            // 
            // lblSafetyViolation2
            // 
            this.lblSafetyViolation2.BackColor = System.Drawing.Color.White;
            this.lblSafetyViolation2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSafetyViolation2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSafetyViolation2.Location = new System.Drawing.Point(10, 39);
            this.lblSafetyViolation2.Name = "lblSafetyViolation2";
            this.lblSafetyViolation2.Size = new System.Drawing.Size(15, 15);
            this.lblSafetyViolation2.TabIndex = 374;
            this.lblSafetyViolation2.Text = "1";
            this.lblSafetyViolation2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblWeldedContact
            // 
            this.lblWeldedContact.AutoSize = true;
            this.lblWeldedContact.Location = new System.Drawing.Point(29, 40);
            this.lblWeldedContact.Name = "lblWeldedContact";
            this.lblWeldedContact.Size = new System.Drawing.Size(82, 13);
            this.lblWeldedContact.TabIndex = 375;
            this.lblWeldedContact.Text = "Welded Contact";
            // 
            // lblSafetyViolation3
            // 
            this.lblSafetyViolation3.BackColor = System.Drawing.Color.White;
            this.lblSafetyViolation3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSafetyViolation3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSafetyViolation3.Location = new System.Drawing.Point(10, 58);
            this.lblSafetyViolation3.Name = "lblSafetyViolation3";
            this.lblSafetyViolation3.Size = new System.Drawing.Size(15, 15);
            this.lblSafetyViolation3.TabIndex = 376;
            this.lblSafetyViolation3.Text = "2";
            this.lblSafetyViolation3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFlashCRCFail
            // 
            this.lblFlashCRCFail.AutoSize = true;
            this.lblFlashCRCFail.Location = new System.Drawing.Point(29, 59);
            this.lblFlashCRCFail.Name = "lblFlashCRCFail";
            this.lblFlashCRCFail.Size = new System.Drawing.Size(82, 13);
            this.lblFlashCRCFail.TabIndex = 377;
            this.lblFlashCRCFail.Text = "Flash CRC Fail";
            // 
            // lblSafetyViolation4
            // 
            this.lblSafetyViolation4.BackColor = System.Drawing.Color.White;
            this.lblSafetyViolation4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSafetyViolation4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSafetyViolation4.Location = new System.Drawing.Point(10, 77);
            this.lblSafetyViolation4.Name = "lblSafetyViolation4";
            this.lblSafetyViolation4.Size = new System.Drawing.Size(15, 15);
            this.lblSafetyViolation4.TabIndex = 378;
            this.lblSafetyViolation4.Text = "3";
            this.lblSafetyViolation4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVolatileMem
            // 
            this.lblVolatileMem.AutoSize = true;
            this.lblVolatileMem.Location = new System.Drawing.Point(29, 78);
            this.lblVolatileMem.Name = "lblVolatileMem";
            this.lblVolatileMem.Size = new System.Drawing.Size(71, 13);
            this.lblVolatileMem.TabIndex = 379;
            this.lblVolatileMem.Text = "Volatile Mem";
            // 
            // lblSafetyViolation5
            // 
            this.lblSafetyViolation5.BackColor = System.Drawing.Color.White;
            this.lblSafetyViolation5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSafetyViolation5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSafetyViolation5.Location = new System.Drawing.Point(10, 96);
            this.lblSafetyViolation5.Name = "lblSafetyViolation5";
            this.lblSafetyViolation5.Size = new System.Drawing.Size(15, 15);
            this.lblSafetyViolation5.TabIndex = 380;
            this.lblSafetyViolation5.Text = "4";
            this.lblSafetyViolation5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblStackOverrun
            // 
            this.lblStackOverrun.AutoSize = true;
            this.lblStackOverrun.Location = new System.Drawing.Point(29, 97);
            this.lblStackOverrun.Name = "lblStackOverrun";
            this.lblStackOverrun.Size = new System.Drawing.Size(76, 13);
            this.lblStackOverrun.TabIndex = 381;
            this.lblStackOverrun.Text = "Stack Overrun";
            // 
            // lblSafetyViolation6
            // 
            this.lblSafetyViolation6.BackColor = System.Drawing.Color.White;
            this.lblSafetyViolation6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSafetyViolation6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSafetyViolation6.Location = new System.Drawing.Point(10, 115);
            this.lblSafetyViolation6.Name = "lblSafetyViolation6";
            this.lblSafetyViolation6.Size = new System.Drawing.Size(15, 15);
            this.lblSafetyViolation6.TabIndex = 382;
            this.lblSafetyViolation6.Text = "5";
            this.lblSafetyViolation6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCrystalError
            // 
            this.lblCrystalError.AutoSize = true;
            this.lblCrystalError.Location = new System.Drawing.Point(29, 116);
            this.lblCrystalError.Name = "lblCrystalError";
            this.lblCrystalError.Size = new System.Drawing.Size(76, 13);
            this.lblCrystalError.TabIndex = 383;
            this.lblCrystalError.Text = "Crystal Error";
            // 
            // lblSafetyViolation7
            // 
            this.lblSafetyViolation7.BackColor = System.Drawing.Color.White;
            this.lblSafetyViolation7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSafetyViolation7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSafetyViolation7.Location = new System.Drawing.Point(10, 134);
            this.lblSafetyViolation7.Name = "lblSafetyViolation7";
            this.lblSafetyViolation7.Size = new System.Drawing.Size(15, 15);
            this.lblSafetyViolation7.TabIndex = 384;
            this.lblSafetyViolation7.Text = "6";
            this.lblSafetyViolation7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFlashCRCAddrInvalid
            // 
            this.lblFlashCRCAddrInvalid.AutoSize = true;
            this.lblFlashCRCAddrInvalid.Location = new System.Drawing.Point(29, 135);
            this.lblFlashCRCAddrInvalid.Name = "lblFlashCRCAddrInvalid";
            this.lblFlashCRCAddrInvalid.Size = new System.Drawing.Size(127, 13);
            this.lblFlashCRCAddrInvalid.TabIndex = 385;
            this.lblFlashCRCAddrInvalid.Text = "Flash CRC Addr Invalid";
            // 
            // lblSafetyViolation8
            // 
            this.lblSafetyViolation8.BackColor = System.Drawing.Color.White;
            this.lblSafetyViolation8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSafetyViolation8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSafetyViolation8.Location = new System.Drawing.Point(10, 153);
            this.lblSafetyViolation8.Name = "lblSafetyViolation8";
            this.lblSafetyViolation8.Size = new System.Drawing.Size(15, 15);
            this.lblSafetyViolation8.TabIndex = 386;
            this.lblSafetyViolation8.Text = "7";
            this.lblSafetyViolation8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNodeDropoff
            // 
            this.lblNodeDropoff.AutoSize = true;
            this.lblNodeDropoff.Location = new System.Drawing.Point(29, 154);
            this.lblNodeDropoff.Name = "lblNodeDropoff";
            this.lblNodeDropoff.Size = new System.Drawing.Size(71, 13);
            this.lblNodeDropoff.TabIndex = 387;
            this.lblNodeDropoff.Text = "Node Dropoff";
            // 
            // lblSafetyViolation9
            // 
            this.lblSafetyViolation9.BackColor = System.Drawing.Color.White;
            this.lblSafetyViolation9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSafetyViolation9.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSafetyViolation9.Location = new System.Drawing.Point(10, 172);
            this.lblSafetyViolation9.Name = "lblSafetyViolation9";
            this.lblSafetyViolation9.Size = new System.Drawing.Size(15, 15);
            this.lblSafetyViolation9.TabIndex = 388;
            this.lblSafetyViolation9.Text = "8";
            this.lblSafetyViolation9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOverDischarged
            // 
            this.lblOverDischarged.AutoSize = true;
            this.lblOverDischarged.Location = new System.Drawing.Point(29, 173);
            this.lblOverDischarged.Name = "lblOverDischarged";
            this.lblOverDischarged.Size = new System.Drawing.Size(88, 13);
            this.lblOverDischarged.TabIndex = 389;
            this.lblOverDischarged.Text = "Over Discharged";
            // 
            // lblSafetyViolation10
            // 
            this.lblSafetyViolation10.BackColor = System.Drawing.Color.White;
            this.lblSafetyViolation10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSafetyViolation10.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSafetyViolation10.Location = new System.Drawing.Point(10, 191);
            this.lblSafetyViolation10.Name = "lblSafetyViolation10";
            this.lblSafetyViolation10.Size = new System.Drawing.Size(15, 15);
            this.lblSafetyViolation10.TabIndex = 390;
            this.lblSafetyViolation10.Text = "9";
            this.lblSafetyViolation10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(29, 192);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(71, 13);
            this.label43.TabIndex = 391;
            this.label43.Text = "Violation 10";
            // 
            // groupBoxControlEx6
            // 
            this.groupBoxControlEx6.BackColor = System.Drawing.Color.LightBlue;
            this.groupBoxControlEx6.Controls.Add(this.lblChargerDetection);
            this.groupBoxControlEx6.Controls.Add(this.chbChargerDetection);
            this.groupBoxControlEx6.Controls.Add(this.lblChargerDetectPolarity);
            this.groupBoxControlEx6.Controls.Add(this.lblChargerDetectLevel);
            this.groupBoxControlEx6.Controls.Add(this.lblChargerDetectDebounce);
            this.groupBoxControlEx6.Controls.Add(this.cobChargerDetectPolarity);
            this.groupBoxControlEx6.Controls.Add(this.nudChargerDetectLevel);
            this.groupBoxControlEx6.Controls.Add(this.nudChargerDetectDebounce);
            this.groupBoxControlEx6.Controls.Add(this.label45);
            this.groupBoxControlEx6.Controls.Add(this.label44);
            this.groupBoxControlEx6.Controls.Add(this.label39);
            this.groupBoxControlEx6.Controls.Add(this.btnSendChargerDetectSettings);
            this.groupBoxControlEx6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxControlEx6.Location = new System.Drawing.Point(844, 191);
            this.groupBoxControlEx6.Name = "groupBoxControlEx6";
            this.groupBoxControlEx6.Size = new System.Drawing.Size(279, 150);
            this.groupBoxControlEx6.TabIndex = 392;
            this.groupBoxControlEx6.TabStop = false;
            this.groupBoxControlEx6.Text = "Charger Detect Settings";
            // 
            // lblChargerDetection
            // 
            this.lblChargerDetection.AutoSize = true;
            this.lblChargerDetection.Location = new System.Drawing.Point(151, 20);
            this.lblChargerDetection.Name = "lblChargerDetection";
            this.lblChargerDetection.Size = new System.Drawing.Size(27, 13);
            this.lblChargerDetection.TabIndex = 393;
            this.lblChargerDetection.Text = "N/A";
            // 
            // chbChargerDetection
            // 
            this.chbChargerDetection.AutoSize = true;
            this.chbChargerDetection.Location = new System.Drawing.Point(6, 18);
            this.chbChargerDetection.Name = "chbChargerDetection";
            this.chbChargerDetection.Size = new System.Drawing.Size(123, 17);
            this.chbChargerDetection.TabIndex = 394;
            this.chbChargerDetection.Text = "Charger Detection -";
            this.chbChargerDetection.UseVisualStyleBackColor = true;
            this.chbChargerDetection.Click += new System.EventHandler(this.chargerDetectSettings);
            // 
            // lblChargerDetectPolarity
            // 
            this.lblChargerDetectPolarity.AutoSize = true;
            this.lblChargerDetectPolarity.Location = new System.Drawing.Point(151, 47);
            this.lblChargerDetectPolarity.Name = "lblChargerDetectPolarity";
            this.lblChargerDetectPolarity.Size = new System.Drawing.Size(27, 13);
            this.lblChargerDetectPolarity.TabIndex = 395;
            this.lblChargerDetectPolarity.Text = "N/A";
            // 
            // lblChargerDetectLevel
            // 
            this.lblChargerDetectLevel.AutoSize = true;
            this.lblChargerDetectLevel.Location = new System.Drawing.Point(151, 73);
            this.lblChargerDetectLevel.Name = "lblChargerDetectLevel";
            this.lblChargerDetectLevel.Size = new System.Drawing.Size(37, 13);
            this.lblChargerDetectLevel.TabIndex = 396;
            this.lblChargerDetectLevel.Text = "N/A V";
            // 
            // lblChargerDetectDebounce
            // 
            this.lblChargerDetectDebounce.AutoSize = true;
            this.lblChargerDetectDebounce.Location = new System.Drawing.Point(151, 99);
            this.lblChargerDetectDebounce.Name = "lblChargerDetectDebounce";
            this.lblChargerDetectDebounce.Size = new System.Drawing.Size(35, 13);
            this.lblChargerDetectDebounce.TabIndex = 397;
            this.lblChargerDetectDebounce.Text = "N/A s";
            // 
            // cobChargerDetectPolarity
            // 
            this.cobChargerDetectPolarity.FormattingEnabled = true;
            this.cobChargerDetectPolarity.Items.AddRange(new object[] {
            "Reversed",
            "Normal"});
            this.cobChargerDetectPolarity.Location = new System.Drawing.Point(80, 44);
            this.cobChargerDetectPolarity.Name = "cobChargerDetectPolarity";
            this.cobChargerDetectPolarity.Size = new System.Drawing.Size(65, 21);
            this.cobChargerDetectPolarity.TabIndex = 398;
            // 
            // nudChargerDetectLevel
            // 
            this.nudChargerDetectLevel.DecimalPlaces = 1;
            this.nudChargerDetectLevel.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudChargerDetectLevel.Location = new System.Drawing.Point(80, 71);
            this.nudChargerDetectLevel.Maximum = new decimal(new int[] {
            262,
            0,
            0,
            65536});
            this.nudChargerDetectLevel.Name = "nudChargerDetectLevel";
            this.nudChargerDetectLevel.Size = new System.Drawing.Size(65, 20);
            this.nudChargerDetectLevel.TabIndex = 399;
            // 
            // nudChargerDetectDebounce
            // 
            this.nudChargerDetectDebounce.DecimalPlaces = 2;
            this.nudChargerDetectDebounce.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.nudChargerDetectDebounce.Location = new System.Drawing.Point(80, 97);
            this.nudChargerDetectDebounce.Maximum = new decimal(new int[] {
            1275,
            0,
            0,
            131072});
            this.nudChargerDetectDebounce.Name = "nudChargerDetectDebounce";
            this.nudChargerDetectDebounce.Size = new System.Drawing.Size(65, 20);
            this.nudChargerDetectDebounce.TabIndex = 400;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(6, 47);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(44, 13);
            this.label45.TabIndex = 401;
            this.label45.Text = "Polarity";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(6, 73);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(53, 13);
            this.label44.TabIndex = 402;
            this.label44.Text = "Level (V)";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(6, 99);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(71, 13);
            this.label39.TabIndex = 403;
            this.label39.Text = "Debounce (s)";
            // 
            // btnSendChargerDetectSettings
            // 
            this.btnSendChargerDetectSettings.Location = new System.Drawing.Point(80, 121);
            this.btnSendChargerDetectSettings.Name = "btnSendChargerDetectSettings";
            this.btnSendChargerDetectSettings.Size = new System.Drawing.Size(65, 23);
            this.btnSendChargerDetectSettings.TabIndex = 404;
            this.btnSendChargerDetectSettings.Text = "Set";
            this.btnSendChargerDetectSettings.UseVisualStyleBackColor = true;
            this.btnSendChargerDetectSettings.Click += new System.EventHandler(this.chargerDetectSettings);
            // 
            // gbLockouts
            // 
            this.gbLockouts.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gbLockouts.Controls.Add(this.btnLockoutSettings);
            this.gbLockouts.Controls.Add(this.nudHighCellTimer);
            this.gbLockouts.Controls.Add(this.lblACDetectTimer);
            this.gbLockouts.Controls.Add(this.nudACDetectTimer);
            this.gbLockouts.Controls.Add(this.label13);
            this.gbLockouts.Controls.Add(this.lblHighCellTimer);
            this.gbLockouts.Controls.Add(this.label22);
            this.gbLockouts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbLockouts.Location = new System.Drawing.Point(844, 347);
            this.gbLockouts.Name = "gbLockouts";
            this.gbLockouts.Size = new System.Drawing.Size(279, 102);
            this.gbLockouts.TabIndex = 405;
            this.gbLockouts.TabStop = false;
            this.gbLockouts.Text = "Lockout Settings";
            // 
            // btnLockoutSettings
            // 
            this.btnLockoutSettings.Location = new System.Drawing.Point(85, 71);
            this.btnLockoutSettings.Name = "btnLockoutSettings";
            this.btnLockoutSettings.Size = new System.Drawing.Size(48, 23);
            this.btnLockoutSettings.TabIndex = 406;
            this.btnLockoutSettings.Text = "Set";
            this.btnLockoutSettings.UseVisualStyleBackColor = true;
            this.btnLockoutSettings.Click += new System.EventHandler(this.btnLockoutSettings_Click);
            // 
            // nudHighCellTimer
            // 
            this.nudHighCellTimer.Location = new System.Drawing.Point(85, 20);
            this.nudHighCellTimer.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudHighCellTimer.Name = "nudHighCellTimer";
            this.nudHighCellTimer.Size = new System.Drawing.Size(45, 20);
            this.nudHighCellTimer.TabIndex = 407;
            // 
            // lblACDetectTimer
            // 
            this.lblACDetectTimer.AutoSize = true;
            this.lblACDetectTimer.Location = new System.Drawing.Point(134, 49);
            this.lblACDetectTimer.Name = "lblACDetectTimer";
            this.lblACDetectTimer.Size = new System.Drawing.Size(35, 13);
            this.lblACDetectTimer.TabIndex = 408;
            this.lblACDetectTimer.Text = "N/A s";
            // 
            // nudACDetectTimer
            // 
            this.nudACDetectTimer.Location = new System.Drawing.Point(85, 46);
            this.nudACDetectTimer.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudACDetectTimer.Name = "nudACDetectTimer";
            this.nudACDetectTimer.Size = new System.Drawing.Size(45, 20);
            this.nudACDetectTimer.TabIndex = 409;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(1, 48);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(83, 13);
            this.label13.TabIndex = 410;
            this.label13.Text = "AC Detect Timer";
            // 
            // gbExternalCANBaudrate
            // 
            this.gbExternalCANBaudrate.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbExternalCANBaudrate.Controls.Add(this.lblExternalCANBaudrate);
            this.gbExternalCANBaudrate.Controls.Add(this.cobExternalCANBaudrate);
            this.gbExternalCANBaudrate.Controls.Add(this.btnExternalCANBaudrate);
            this.gbExternalCANBaudrate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbExternalCANBaudrate.Location = new System.Drawing.Point(844, 455);
            this.gbExternalCANBaudrate.Name = "gbExternalCANBaudrate";
            this.gbExternalCANBaudrate.Size = new System.Drawing.Size(279, 50);
            this.gbExternalCANBaudrate.TabIndex = 411;
            this.gbExternalCANBaudrate.TabStop = false;
            this.gbExternalCANBaudrate.Text = "External CAN Baudrate";
            // 
            // lblExternalCANBaudrate
            // 
            this.lblExternalCANBaudrate.AutoSize = true;
            this.lblExternalCANBaudrate.Location = new System.Drawing.Point(151, 24);
            this.lblExternalCANBaudrate.Name = "lblExternalCANBaudrate";
            this.lblExternalCANBaudrate.Size = new System.Drawing.Size(27, 13);
            this.lblExternalCANBaudrate.TabIndex = 412;
            this.lblExternalCANBaudrate.Text = "N/A";
            // 
            // cobExternalCANBaudrate
            // 
            this.cobExternalCANBaudrate.FormattingEnabled = true;
            this.cobExternalCANBaudrate.Items.AddRange(new object[] {
            "100 Kbps",
            "250 Kbps",
            "500 Kbps",
            "125 Kbps",
            "1000 Kbps"});
            this.cobExternalCANBaudrate.Location = new System.Drawing.Point(62, 20);
            this.cobExternalCANBaudrate.Name = "cobExternalCANBaudrate";
            this.cobExternalCANBaudrate.Size = new System.Drawing.Size(83, 21);
            this.cobExternalCANBaudrate.TabIndex = 413;
            // 
            // btnExternalCANBaudrate
            // 
            this.btnExternalCANBaudrate.Location = new System.Drawing.Point(4, 19);
            this.btnExternalCANBaudrate.Name = "btnExternalCANBaudrate";
            this.btnExternalCANBaudrate.Size = new System.Drawing.Size(52, 23);
            this.btnExternalCANBaudrate.TabIndex = 414;
            this.btnExternalCANBaudrate.Text = "Set";
            this.btnExternalCANBaudrate.UseVisualStyleBackColor = true;
            this.btnExternalCANBaudrate.Click += new System.EventHandler(this.btnExternalCANBaudrate_Click);
            // 
            // groupBoxControlEx9
            // 
            this.groupBoxControlEx9.BackColor = System.Drawing.Color.Gainsboro;
            this.groupBoxControlEx9.Controls.Add(this.lblRawCellVoltageSetting);
            this.groupBoxControlEx9.Controls.Add(this.chbRawCellVoltageSetting);
            this.groupBoxControlEx9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxControlEx9.Location = new System.Drawing.Point(844, 511);
            this.groupBoxControlEx9.Name = "groupBoxControlEx9";
            this.groupBoxControlEx9.Size = new System.Drawing.Size(279, 45);
            this.groupBoxControlEx9.TabIndex = 415;
            this.groupBoxControlEx9.TabStop = false;
            this.groupBoxControlEx9.Text = "Raw Cell Voltage";
            // 
            // lblRawCellVoltageSetting
            // 
            this.lblRawCellVoltageSetting.AutoSize = true;
            this.lblRawCellVoltageSetting.Location = new System.Drawing.Point(151, 20);
            this.lblRawCellVoltageSetting.Name = "lblRawCellVoltageSetting";
            this.lblRawCellVoltageSetting.Size = new System.Drawing.Size(27, 13);
            this.lblRawCellVoltageSetting.TabIndex = 416;
            this.lblRawCellVoltageSetting.Text = "N/A";
            // 
            // chbRawCellVoltageSetting
            // 
            this.chbRawCellVoltageSetting.AutoSize = true;
            this.chbRawCellVoltageSetting.Location = new System.Drawing.Point(6, 18);
            this.chbRawCellVoltageSetting.Name = "chbRawCellVoltageSetting";
            this.chbRawCellVoltageSetting.Size = new System.Drawing.Size(118, 17);
            this.chbRawCellVoltageSetting.TabIndex = 417;
            this.chbRawCellVoltageSetting.Text = "Raw Cell Voltage -";
            this.chbRawCellVoltageSetting.UseVisualStyleBackColor = true;
            this.chbRawCellVoltageSetting.Click += new System.EventHandler(this.chbRawCellVoltageSetting_Click);
            // 
            // groupBoxControlEx7
            // 
            this.groupBoxControlEx7.BackColor = System.Drawing.Color.Gainsboro;
            this.groupBoxControlEx7.Controls.Add(this.lblZeroSOCAdjustOnOff);
            this.groupBoxControlEx7.Controls.Add(this.chbZeroSOCAdjustOnOff);
            this.groupBoxControlEx7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxControlEx7.Location = new System.Drawing.Point(844, 562);
            this.groupBoxControlEx7.Name = "groupBoxControlEx7";
            this.groupBoxControlEx7.Size = new System.Drawing.Size(279, 45);
            this.groupBoxControlEx7.TabIndex = 418;
            this.groupBoxControlEx7.TabStop = false;
            this.groupBoxControlEx7.Text = "Zero SOC Adjust";
            // 
            // lblZeroSOCAdjustOnOff
            // 
            this.lblZeroSOCAdjustOnOff.AutoSize = true;
            this.lblZeroSOCAdjustOnOff.Location = new System.Drawing.Point(151, 20);
            this.lblZeroSOCAdjustOnOff.Name = "lblZeroSOCAdjustOnOff";
            this.lblZeroSOCAdjustOnOff.Size = new System.Drawing.Size(27, 13);
            this.lblZeroSOCAdjustOnOff.TabIndex = 419;
            this.lblZeroSOCAdjustOnOff.Text = "N/A";
            // 
            // chbZeroSOCAdjustOnOff
            // 
            this.chbZeroSOCAdjustOnOff.AutoSize = true;
            this.chbZeroSOCAdjustOnOff.Location = new System.Drawing.Point(6, 18);
            this.chbZeroSOCAdjustOnOff.Name = "chbZeroSOCAdjustOnOff";
            this.chbZeroSOCAdjustOnOff.Size = new System.Drawing.Size(112, 17);
            this.chbZeroSOCAdjustOnOff.TabIndex = 420;
            this.chbZeroSOCAdjustOnOff.Text = "Zero SOC Adjust -";
            this.chbZeroSOCAdjustOnOff.UseVisualStyleBackColor = true;
            this.chbZeroSOCAdjustOnOff.Click += new System.EventHandler(this.chbZeroSOCAdjustOnOff_Click);
            // 
            // gbSoftwarePowerSwitchOverride
            // 
            this.gbSoftwarePowerSwitchOverride.BackColor = System.Drawing.Color.Gainsboro;
            this.gbSoftwarePowerSwitchOverride.Controls.Add(this.lblSoftwarePowerSwitchOverride);
            this.gbSoftwarePowerSwitchOverride.Controls.Add(this.chbSoftwarePowerSwitchOverride);
            this.gbSoftwarePowerSwitchOverride.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbSoftwarePowerSwitchOverride.Location = new System.Drawing.Point(844, 613);
            this.gbSoftwarePowerSwitchOverride.Name = "gbSoftwarePowerSwitchOverride";
            this.gbSoftwarePowerSwitchOverride.Size = new System.Drawing.Size(279, 45);
            this.gbSoftwarePowerSwitchOverride.TabIndex = 421;
            this.gbSoftwarePowerSwitchOverride.TabStop = false;
            this.gbSoftwarePowerSwitchOverride.Text = "Software Power Switch Override";
            // 
            // lblSoftwarePowerSwitchOverride
            // 
            this.lblSoftwarePowerSwitchOverride.AutoSize = true;
            this.lblSoftwarePowerSwitchOverride.Location = new System.Drawing.Point(151, 20);
            this.lblSoftwarePowerSwitchOverride.Name = "lblSoftwarePowerSwitchOverride";
            this.lblSoftwarePowerSwitchOverride.Size = new System.Drawing.Size(27, 13);
            this.lblSoftwarePowerSwitchOverride.TabIndex = 422;
            this.lblSoftwarePowerSwitchOverride.Text = "N/A";
            // 
            // chbSoftwarePowerSwitchOverride
            // 
            this.chbSoftwarePowerSwitchOverride.AutoSize = true;
            this.chbSoftwarePowerSwitchOverride.Location = new System.Drawing.Point(6, 18);
            this.chbSoftwarePowerSwitchOverride.Name = "chbSoftwarePowerSwitchOverride";
            this.chbSoftwarePowerSwitchOverride.Size = new System.Drawing.Size(139, 17);
            this.chbSoftwarePowerSwitchOverride.TabIndex = 423;
            this.chbSoftwarePowerSwitchOverride.Text = "Power Switch Override -";
            this.chbSoftwarePowerSwitchOverride.UseVisualStyleBackColor = true;
            this.chbSoftwarePowerSwitchOverride.Click += new System.EventHandler(this.chbSoftwarePowerSwitchOverride_Click);
        }
        #endregion
    }
}
