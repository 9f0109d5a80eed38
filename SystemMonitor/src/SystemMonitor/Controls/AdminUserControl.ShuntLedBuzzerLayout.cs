/*
 * Lays out the shunting, LED trigger and buzzer controls, wires their click handlers, then resumes
 * layout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SystemMonitor.Controls
{
    public partial class AdminUserControl : UserControl
    {
        /// <summary>
        /// The int.MinValue flag sets the decimal sign bit, so the discharge minimum and value are
        /// -1000.
        /// </summary>
        private void InitializeComponentPart5()
        {
            nudCurrentDischarge.Minimum = new decimal(new int[] { 1000, 0, 0, int.MinValue });
            nudCurrentDischarge.Name = "nudCurrentDischarge";
            nudCurrentDischarge.Size = new Size(74, 20);
            nudCurrentDischarge.TabIndex = 4;
            nudCurrentDischarge.Value = new decimal(new int[] { 1000, 0, 0, int.MinValue });
            // 
            // lblCharge
            // 
            lblCharge.AutoSize = true;
            lblCharge.Location = new Point(8, 46);
            lblCharge.Name = "lblCharge";
            lblCharge.Size = new Size(41, 13);
            lblCharge.TabIndex = 3;
            lblCharge.Text = "Charge";
            // 
            // nudCurrentCharge
            // 
            nudCurrentCharge.Location = new Point(8, 64);
            nudCurrentCharge.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            nudCurrentCharge.Name = "nudCurrentCharge";
            nudCurrentCharge.Size = new Size(74, 20);
            nudCurrentCharge.TabIndex = 2;
            nudCurrentCharge.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            // 
            // lbl2min
            // 
            lbl2min.AutoSize = true;
            lbl2min.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, 0);
            lbl2min.Location = new Point(5, 183);
            lbl2min.Name = "lbl2min";
            lbl2min.Size = new Size(82, 13);
            lbl2min.TabIndex = 1;
            lbl2min.Text = "2min Threshold:";
            // 
            // lbl10s
            // 
            lbl10s.AutoSize = true;
            lbl10s.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, 0);
            lbl10s.Location = new Point(5, 23);
            lbl10s.Name = "lbl10s";
            lbl10s.Size = new Size(77, 13);
            lbl10s.TabIndex = 0;
            lbl10s.Text = "10s Threshold:";
            // 
            // gbDynamicShunting
            // 
            gbDynamicShunting.BackColor = Color.LightGray;
            gbDynamicShunting.Controls.Add(lblDynamicShuntingMode);
            gbDynamicShunting.Controls.Add(lblShuntOffset);
            gbDynamicShunting.Controls.Add(lblShuntNormalL);
            gbDynamicShunting.Controls.Add(lblShuntRange);
            gbDynamicShunting.Controls.Add(lblShuntLowLevel);
            gbDynamicShunting.Controls.Add(lblShuntHighLevel);
            gbDynamicShunting.Controls.Add(btnSendDynamicShuntingSpec);
            gbDynamicShunting.Controls.Add(txtShuntOffset);
            gbDynamicShunting.Controls.Add(txtShuntNormalL);
            gbDynamicShunting.Controls.Add(txtShuntRange);
            gbDynamicShunting.Controls.Add(txtShuntLowLevel);
            gbDynamicShunting.Controls.Add(txtShuntHighLevel);
            gbDynamicShunting.Controls.Add(label79);
            gbDynamicShunting.Controls.Add(label78);
            gbDynamicShunting.Controls.Add(label77);
            gbDynamicShunting.Controls.Add(label76);
            gbDynamicShunting.Controls.Add(label75);
            gbDynamicShunting.Controls.Add(cobDynamicShuntingMode);
            gbDynamicShunting.Controls.Add(btnSetDynamicShunting);
            gbDynamicShunting.Location = new Point(644, 6);
            gbDynamicShunting.Name = "gbDynamicShunting";
            gbDynamicShunting.Size = new Size(194, 194);
            gbDynamicShunting.TabIndex = 237;
            gbDynamicShunting.TabStop = false;
            gbDynamicShunting.Text = "Dynamic Shunting";
            // 
            // lblDynamicShuntingMode
            // 
            lblDynamicShuntingMode.AutoSize = true;
            lblDynamicShuntingMode.Location = new Point(141, 25);
            lblDynamicShuntingMode.Name = "lblDynamicShuntingMode";
            lblDynamicShuntingMode.Size = new Size(27, 13);
            lblDynamicShuntingMode.TabIndex = 116;
            lblDynamicShuntingMode.Text = "N/A";
            // 
            // lblShuntOffset
            // 
            lblShuntOffset.AutoSize = true;
            lblShuntOffset.Location = new Point(155, 145);
            lblShuntOffset.Name = "lblShuntOffset";
            lblShuntOffset.Size = new Size(27, 13);
            lblShuntOffset.TabIndex = 114;
            lblShuntOffset.Text = "N/A";
            // 
            // lblShuntNormalL
            // 
            lblShuntNormalL.AutoSize = true;
            lblShuntNormalL.Location = new Point(155, 122);
            lblShuntNormalL.Name = "lblShuntNormalL";
            lblShuntNormalL.Size = new Size(27, 13);
            lblShuntNormalL.TabIndex = 113;
            lblShuntNormalL.Text = "N/A";
            // 
            // lblShuntRange
            // 
            lblShuntRange.AutoSize = true;
            lblShuntRange.Location = new Point(155, 99);
            lblShuntRange.Name = "lblShuntRange";
            lblShuntRange.Size = new Size(27, 13);
            lblShuntRange.TabIndex = 112;
            lblShuntRange.Text = "N/A";
            // 
            // lblShuntLowLevel
            // 
            lblShuntLowLevel.AutoSize = true;
            lblShuntLowLevel.Location = new Point(155, 76);
            lblShuntLowLevel.Name = "lblShuntLowLevel";
            lblShuntLowLevel.Size = new Size(27, 13);
            lblShuntLowLevel.TabIndex = 111;
            lblShuntLowLevel.Text = "N/A";
            // 
            // lblShuntHighLevel
            // 
            lblShuntHighLevel.AutoSize = true;
            lblShuntHighLevel.Location = new Point(155, 54);
            lblShuntHighLevel.Name = "lblShuntHighLevel";
            lblShuntHighLevel.Size = new Size(27, 13);
            lblShuntHighLevel.TabIndex = 110;
            lblShuntHighLevel.Text = "N/A";
            // 
            // btnSendDynamicShuntingSpec
            // 
            btnSendDynamicShuntingSpec.Location = new Point(116, 167);
            btnSendDynamicShuntingSpec.Name = "btnSendDynamicShuntingSpec";
            btnSendDynamicShuntingSpec.Size = new Size(75, 23);
            btnSendDynamicShuntingSpec.TabIndex = 74;
            btnSendDynamicShuntingSpec.Text = "Send Specs";
            btnSendDynamicShuntingSpec.UseVisualStyleBackColor = true;
            btnSendDynamicShuntingSpec.Click += btnSendDynamicShuntSpec_Click;
            // 
            // txtShuntOffset
            // 
            txtShuntOffset.Location = new Point(116, 142);
            txtShuntOffset.Name = "txtShuntOffset";
            txtShuntOffset.Size = new Size(32, 20);
            txtShuntOffset.TabIndex = 72;
            txtShuntOffset.Text = "2";
            // 
            // txtShuntNormalL
            // 
            txtShuntNormalL.Location = new Point(116, 119);
            txtShuntNormalL.Name = "txtShuntNormalL";
            txtShuntNormalL.Size = new Size(32, 20);
            txtShuntNormalL.TabIndex = 73;
            txtShuntNormalL.Text = "370";
            // 
            // txtShuntRange
            // 
            txtShuntRange.Location = new Point(116, 96);
            txtShuntRange.Name = "txtShuntRange";
            txtShuntRange.Size = new Size(32, 20);
            txtShuntRange.TabIndex = 69;
            txtShuntRange.Text = "6";
            // 
            // txtShuntLowLevel
            // 
            txtShuntLowLevel.Location = new Point(116, 73);
            txtShuntLowLevel.Name = "txtShuntLowLevel";
            txtShuntLowLevel.Size = new Size(32, 20);
            txtShuntLowLevel.TabIndex = 70;
            txtShuntLowLevel.Text = "355";
            // 
            // txtShuntHighLevel
            // 
            txtShuntHighLevel.Location = new Point(116, 50);
            txtShuntHighLevel.Name = "txtShuntHighLevel";
            txtShuntHighLevel.Size = new Size(32, 20);
            txtShuntHighLevel.TabIndex = 71;
            txtShuntHighLevel.Text = "370";
            // 
            // label79
            // 
            label79.AutoSize = true;
            label79.Location = new Point(8, 146);
            label79.Name = "label79";
            label79.Size = new Size(66, 13);
            label79.TabIndex = 67;
            label79.Text = "Shunt Offset";
            // 
            // label78
            // 
            label78.AutoSize = true;
            label78.Location = new Point(8, 123);
            label78.Name = "label78";
            label78.Size = new Size(100, 13);
            label78.TabIndex = 68;
            label78.Text = "Shunt Normal Level";
            // 
            // label77
            // 
            label77.AutoSize = true;
            label77.Location = new Point(8, 100);
            label77.Name = "label77";
            label77.Size = new Size(70, 13);
            label77.TabIndex = 66;
            label77.Text = "Shunt Range";
            // 
            // label76
            // 
            label76.AutoSize = true;
            label76.Location = new Point(8, 77);
            label76.Name = "label76";
            label76.Size = new Size(87, 13);
            label76.TabIndex = 64;
            label76.Text = "Shunt Low Level";
            label76.TextAlign = ContentAlignment.TopCenter;
            // 
            // label75
            // 
            label75.AutoSize = true;
            label75.Location = new Point(8, 54);
            label75.Name = "label75";
            label75.Size = new Size(89, 13);
            label75.TabIndex = 65;
            label75.Text = "Shunt High Level";
            // 
            // cobDynamicShuntingMode
            // 
            cobDynamicShuntingMode.FormattingEnabled = true;
            cobDynamicShuntingMode.Items.AddRange(new object[] { "Disabled", "Enabled" });
            cobDynamicShuntingMode.Location = new Point(8, 21);
            cobDynamicShuntingMode.Name = "cobDynamicShuntingMode";
            cobDynamicShuntingMode.Size = new Size(71, 21);
            cobDynamicShuntingMode.TabIndex = 63;
            // 
            // btnSetDynamicShunting
            // 
            btnSetDynamicShunting.Location = new Point(83, 20);
            btnSetDynamicShunting.Name = "btnSetDynamicShunting";
            btnSetDynamicShunting.Size = new Size(51, 23);
            btnSetDynamicShunting.TabIndex = 62;
            btnSetDynamicShunting.Text = "Set";
            btnSetDynamicShunting.UseVisualStyleBackColor = true;
            btnSetDynamicShunting.Click += btnDynamicShunting_Click;
            // 
            // gbLedTriggerLevels
            // 
            gbLedTriggerLevels.BackColor = Color.Gainsboro;
            gbLedTriggerLevels.Controls.Add(lblLedTriggerLevel5);
            gbLedTriggerLevels.Controls.Add(lblLedTriggerLevel1);
            gbLedTriggerLevels.Controls.Add(lblLedTriggerLevel2);
            gbLedTriggerLevels.Controls.Add(lblLedTriggerLevel3);
            gbLedTriggerLevels.Controls.Add(lblLedTriggerLevel4);
            gbLedTriggerLevels.Controls.Add(lblLedTriggerLevel6);
            gbLedTriggerLevels.Controls.Add(label279);
            gbLedTriggerLevels.Controls.Add(label278);
            gbLedTriggerLevels.Controls.Add(label277);
            gbLedTriggerLevels.Controls.Add(label276);
            gbLedTriggerLevels.Controls.Add(label275);
            gbLedTriggerLevels.Controls.Add(label274);
            gbLedTriggerLevels.Controls.Add(txtLedTriggerLevel1);
            gbLedTriggerLevels.Controls.Add(txtLedTriggerLevel2);
            gbLedTriggerLevels.Controls.Add(txtLedTriggerLevel3);
            gbLedTriggerLevels.Controls.Add(txtLedTriggerLevel4);
            gbLedTriggerLevels.Controls.Add(txtLedTriggerLevel5);
            gbLedTriggerLevels.Controls.Add(txtLedTriggerLevel6);
            gbLedTriggerLevels.Controls.Add(SendLedTriggerLevelSettingsButton);
            gbLedTriggerLevels.Location = new Point(180, 6);
            gbLedTriggerLevels.Name = "gbLedTriggerLevels";
            gbLedTriggerLevels.Size = new Size(173, 194);
            gbLedTriggerLevels.TabIndex = 240;
            gbLedTriggerLevels.TabStop = false;
            gbLedTriggerLevels.Text = "LED SOC Trigger Level Settings";
            // 
            // lblLedTriggerLevel5
            // 
            lblLedTriggerLevel5.AutoSize = true;
            lblLedTriggerLevel5.Location = new Point(118, 47);
            lblLedTriggerLevel5.Name = "lblLedTriggerLevel5";
            lblLedTriggerLevel5.Size = new Size(27, 13);
            lblLedTriggerLevel5.TabIndex = 70;
            lblLedTriggerLevel5.Text = "N/A";
            // 
            // lblLedTriggerLevel1
            // 
            lblLedTriggerLevel1.AutoSize = true;
            lblLedTriggerLevel1.Location = new Point(118, 143);
            lblLedTriggerLevel1.Name = "lblLedTriggerLevel1";
            lblLedTriggerLevel1.Size = new Size(27, 13);
            lblLedTriggerLevel1.TabIndex = 68;
            lblLedTriggerLevel1.Text = "N/A";
            // 
            // lblLedTriggerLevel2
            // 
            lblLedTriggerLevel2.AutoSize = true;
            lblLedTriggerLevel2.Location = new Point(118, 119);
            lblLedTriggerLevel2.Name = "lblLedTriggerLevel2";
            lblLedTriggerLevel2.Size = new Size(27, 13);
            lblLedTriggerLevel2.TabIndex = 67;
            lblLedTriggerLevel2.Text = "N/A";
            // 
            // lblLedTriggerLevel3
            // 
            lblLedTriggerLevel3.AutoSize = true;
            lblLedTriggerLevel3.Location = new Point(118, 95);
            lblLedTriggerLevel3.Name = "lblLedTriggerLevel3";
            lblLedTriggerLevel3.Size = new Size(27, 13);
            lblLedTriggerLevel3.TabIndex = 66;
            lblLedTriggerLevel3.Text = "N/A";
            // 
            // lblLedTriggerLevel4
            // 
            lblLedTriggerLevel4.AutoSize = true;
            lblLedTriggerLevel4.Location = new Point(118, 71);
            lblLedTriggerLevel4.Name = "lblLedTriggerLevel4";
            lblLedTriggerLevel4.Size = new Size(27, 13);
            lblLedTriggerLevel4.TabIndex = 65;
            lblLedTriggerLevel4.Text = "N/A";
            // 
            // lblLedTriggerLevel6
            // 
            lblLedTriggerLevel6.AutoSize = true;
            lblLedTriggerLevel6.Location = new Point(118, 23);
            lblLedTriggerLevel6.Name = "lblLedTriggerLevel6";
            lblLedTriggerLevel6.Size = new Size(27, 13);
            lblLedTriggerLevel6.TabIndex = 63;
            lblLedTriggerLevel6.Text = "N/A";
            // 
            // label279
            // 
            label279.AutoSize = true;
            label279.Location = new Point(28, 143);
            label279.Name = "label279";
            label279.Size = new Size(37, 13);
            label279.TabIndex = 62;
            label279.Text = "LED 1";
            // 
            // label278
            // 
            label278.AutoSize = true;
            label278.Location = new Point(28, 119);
            label278.Name = "label278";
            label278.Size = new Size(37, 13);
            label278.TabIndex = 61;
            label278.Text = "LED 2";
            // 
            // label277
            // 
            label277.AutoSize = true;
            label277.Location = new Point(28, 95);
            label277.Name = "label277";
            label277.Size = new Size(37, 13);
            label277.TabIndex = 60;
            label277.Text = "LED 3";
            // 
            // label276
            // 
            label276.AutoSize = true;
            label276.Location = new Point(28, 71);
            label276.Name = "label276";
            label276.Size = new Size(37, 13);
            label276.TabIndex = 59;
            label276.Text = "LED 4";
            // 
            // label275
            // 
            label275.AutoSize = true;
            label275.Location = new Point(28, 47);
            label275.Name = "label275";
            label275.Size = new Size(37, 13);
            label275.TabIndex = 58;
            label275.Text = "LED 5";
            // 
            // label274
            // 
            label274.AutoSize = true;
            label274.Location = new Point(28, 23);
            label274.Name = "label274";
            label274.Size = new Size(37, 13);
            label274.TabIndex = 53;
            label274.Text = "LED 6";
            // 
            // txtLedTriggerLevel1
            // 
            txtLedTriggerLevel1.Location = new Point(76, 139);
            txtLedTriggerLevel1.Name = "txtLedTriggerLevel1";
            txtLedTriggerLevel1.Size = new Size(31, 20);
            txtLedTriggerLevel1.TabIndex = 57;
            // 
            // txtLedTriggerLevel2
            // 
            txtLedTriggerLevel2.Location = new Point(76, 115);
            txtLedTriggerLevel2.Name = "txtLedTriggerLevel2";
            txtLedTriggerLevel2.Size = new Size(31, 20);
            txtLedTriggerLevel2.TabIndex = 56;
            // 
            // txtLedTriggerLevel3
            // 
            txtLedTriggerLevel3.Location = new Point(76, 91);
            txtLedTriggerLevel3.Name = "txtLedTriggerLevel3";
            txtLedTriggerLevel3.Size = new Size(31, 20);
            txtLedTriggerLevel3.TabIndex = 55;
            // 
            // txtLedTriggerLevel4
            // 
            txtLedTriggerLevel4.Location = new Point(76, 67);
            txtLedTriggerLevel4.Name = "txtLedTriggerLevel4";
            txtLedTriggerLevel4.Size = new Size(31, 20);
            txtLedTriggerLevel4.TabIndex = 54;
            // 
            // txtLedTriggerLevel5
            // 
            txtLedTriggerLevel5.Location = new Point(76, 43);
            txtLedTriggerLevel5.Name = "txtLedTriggerLevel5";
            txtLedTriggerLevel5.Size = new Size(31, 20);
            txtLedTriggerLevel5.TabIndex = 53;
            // 
            // txtLedTriggerLevel6
            // 
            txtLedTriggerLevel6.HideSelection = false;
            txtLedTriggerLevel6.Location = new Point(76, 19);
            txtLedTriggerLevel6.Name = "txtLedTriggerLevel6";
            txtLedTriggerLevel6.Size = new Size(31, 20);
            txtLedTriggerLevel6.TabIndex = 52;
            // 
            // SendLedTriggerLevelSettingsButton
            // 
            SendLedTriggerLevelSettingsButton.Location = new Point(46, 167);
            SendLedTriggerLevelSettingsButton.Name = "SendLedTriggerLevelSettingsButton";
            SendLedTriggerLevelSettingsButton.Size = new Size(90, 23);
            SendLedTriggerLevelSettingsButton.TabIndex = 58;
            SendLedTriggerLevelSettingsButton.Text = "Send Settings";
            SendLedTriggerLevelSettingsButton.UseVisualStyleBackColor = true;
            SendLedTriggerLevelSettingsButton.Click += SendLedTriggerLevelSettingsButton_Click;
            // 
            // gbBuzzerSettings
            // 
            gbBuzzerSettings.BackColor = Color.LightSteelBlue;
            gbBuzzerSettings.Controls.Add(lblBuzzerState);
            gbBuzzerSettings.Controls.Add(chbBuzzerState);
            gbBuzzerSettings.Controls.Add(lblSOCtriggerlevel);
            gbBuzzerSettings.Controls.Add(lblBeepsPerSecond);
            gbBuzzerSettings.Controls.Add(lblBeeperDuration);
            gbBuzzerSettings.Controls.Add(label42);
            gbBuzzerSettings.Controls.Add(nudSOCtriggerlevel);
            gbBuzzerSettings.Controls.Add(label198);
            gbBuzzerSettings.Controls.Add(label197);
            gbBuzzerSettings.Controls.Add(btnBeeperSetting);
            gbBuzzerSettings.Controls.Add(nudBeepsPerSecond);
            gbBuzzerSettings.Controls.Add(nudBeeperDuration);
            gbBuzzerSettings.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            gbBuzzerSettings.Location = new Point(359, 464);
            gbBuzzerSettings.Name = "gbBuzzerSettings";
            gbBuzzerSettings.Size = new Size(194, 142);
            gbBuzzerSettings.TabIndex = 229;
            gbBuzzerSettings.TabStop = false;
            gbBuzzerSettings.Text = "Buzzer Settings";
            // 
            // lblBuzzerState
            // 
            lblBuzzerState.AutoSize = true;
            lblBuzzerState.Location = new Point(63, 20);
            lblBuzzerState.Name = "lblBuzzerState";
            lblBuzzerState.Size = new Size(27, 13);
            lblBuzzerState.TabIndex = 307;
            lblBuzzerState.Text = "N/A";
            // 
            // chbBuzzerState
            // 
            chbBuzzerState.AutoSize = true;
            chbBuzzerState.Location = new Point(8, 19);
            chbBuzzerState.Name = "chbBuzzerState";
            chbBuzzerState.Size = new Size(49, 17);
            chbBuzzerState.TabIndex = 306;
            chbBuzzerState.Text = "On - ";
            chbBuzzerState.UseVisualStyleBackColor = true;
            chbBuzzerState.Click += BuzzerSetting;
            // 
            // lblSOCtriggerlevel
            // 
            lblSOCtriggerlevel.AutoSize = true;
            lblSOCtriggerlevel.Location = new Point(147, 87);
            lblSOCtriggerlevel.Name = "lblSOCtriggerlevel";
            lblSOCtriggerlevel.Size = new Size(38, 13);
            lblSOCtriggerlevel.TabIndex = 77;
            lblSOCtriggerlevel.Text = "N/A %";
            // 
            // lblBeepsPerSecond
            // 
            lblBeepsPerSecond.AutoSize = true;
            lblBeepsPerSecond.Location = new Point(147, 64);
            lblBeepsPerSecond.Name = "lblBeepsPerSecond";
            lblBeepsPerSecond.Size = new Size(35, 13);
            lblBeepsPerSecond.TabIndex = 76;
            lblBeepsPerSecond.Text = "N/A s";
            // 
            // lblBeeperDuration
            // 
            lblBeeperDuration.AutoSize = true;
            lblBeeperDuration.Location = new Point(147, 42);
            lblBeeperDuration.Name = "lblBeeperDuration";
            lblBeeperDuration.Size = new Size(38, 13);
            lblBeeperDuration.TabIndex = 75;
            lblBeeperDuration.Text = "N/A m";
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Location = new Point(7, 85);
            label42.Name = "label42";
            label42.Size = new Size(94, 13);
            label42.TabIndex = 74;
            label42.Text = "SOC Trigger Level";
            // 
            // nudSOCtriggerlevel
            // 
            nudSOCtriggerlevel.Location = new Point(102, 83);
            nudSOCtriggerlevel.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            nudSOCtriggerlevel.Name = "nudSOCtriggerlevel";
            nudSOCtriggerlevel.Size = new Size(38, 20);
            nudSOCtriggerlevel.TabIndex = 73;
            nudSOCtriggerlevel.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // label198
            // 
            label198.AutoSize = true;
            label198.Location = new Point(6, 64);
            label198.Name = "label198";
            label198.Size = new Size(94, 13);
            label198.TabIndex = 72;
            label198.Text = "Sound Every (sec)";
            // 
            // label197
            // 
            label197.AutoSize = true;
            label197.ForeColor = SystemColors.ControlText;
            label197.Location = new Point(6, 43);
            label197.Name = "label197";
            label197.Size = new Size(72, 13);
            label197.TabIndex = 71;
            label197.Text = "Duration (min)";
            // 
            // btnBeeperSetting
            // 
            btnBeeperSetting.Location = new Point(102, 107);
            btnBeeperSetting.Name = "btnBeeperSetting";
            btnBeeperSetting.Size = new Size(43, 21);
            btnBeeperSetting.TabIndex = 70;
            btnBeeperSetting.Text = "Set";
            btnBeeperSetting.UseVisualStyleBackColor = true;
            btnBeeperSetting.Click += BuzzerSetting;
            // 
            // nudBeepsPerSecond
            // 
            nudBeepsPerSecond.Location = new Point(102, 61);
            nudBeepsPerSecond.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            nudBeepsPerSecond.Name = "nudBeepsPerSecond";
            nudBeepsPerSecond.Size = new Size(38, 20);
            nudBeepsPerSecond.TabIndex = 69;
            nudBeepsPerSecond.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // nudBeeperDuration
            // 
            nudBeeperDuration.Location = new Point(102, 39);
            nudBeeperDuration.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            nudBeeperDuration.Name = "nudBeeperDuration";
            nudBeeperDuration.Size = new Size(38, 20);
            nudBeeperDuration.TabIndex = 68;
            nudBeeperDuration.Value = new decimal(new int[] { 30, 0, 0, 0 });
            // 
            // AdminUserControl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            Controls.Add(TabControl);
            Name = "AdminUserControl";
            Size = new Size(1261, 768);
            Load += AdminUserControl_Load;
            groupBoxControllerSettings.ResumeLayout(false);
            groupBoxControllerSettings.PerformLayout();
            ((ISupportInitialize)nudBmsmCount).EndInit();
            ((ISupportInitialize)nudSlaveNodes).EndInit();
            ((ISupportInitialize)nudSerialNo).EndInit();
            pnlBMSMs.ResumeLayout(false);
            pnlBMSMs.PerformLayout();
            gbBMSMs.ResumeLayout(false);
            gbBMSMs.PerformLayout();
            TabControl.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            tabPage2.ResumeLayout(false);
            gbNodeDropoffTracker.ResumeLayout(false);
            gbNodeDropoffTracker.PerformLayout();
            gbTemperatureControlSettings.ResumeLayout(false);
            gbTemperatureControlSettings.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBoxControlEx2.ResumeLayout(false);
            groupBoxControlEx2.PerformLayout();
            ((ISupportInitialize)nudInitial100SOCCell).EndInit();
            ((ISupportInitialize)nudTopOffCellVoltage).EndInit();
            ((ISupportInitialize)nudWarningCellVoltage).EndInit();
            ((ISupportInitialize)nudBalanceVoltage).EndInit();
            ((ISupportInitialize)nudZeroSocCellVoltage).EndInit();
            ((ISupportInitialize)nud100SocCellVoltage).EndInit();
            ((ISupportInitialize)nudMaxCellVoltage).EndInit();
            groupBoxControlEx3.ResumeLayout(false);
            groupBoxControlEx3.PerformLayout();
            ((ISupportInitialize)nudIgnoreCurrent).EndInit();
            groupBoxControlEx8.ResumeLayout(false);
            groupBoxControlEx8.PerformLayout();
            ((ISupportInitialize)nudSoC).EndInit();
            gbEwsSettings.ResumeLayout(false);
            gbEwsSettings.PerformLayout();
            ((ISupportInitialize)nudIntegritySignalDebounce).EndInit();
            ((ISupportInitialize)nudEwsShutdownTimeout).EndInit();
            ((ISupportInitialize)nudEwsTimeout).EndInit();
            gbDischargeSettings.ResumeLayout(false);
            gbDischargeSettings.PerformLayout();
            ((ISupportInitialize)nudOverDischargeTimeout).EndInit();
            ((ISupportInitialize)nudOverDischargeVoltage).EndInit();
            gbMainContactor.ResumeLayout(false);
            gbMainContactor.PerformLayout();
            gbChargeRelay.ResumeLayout(false);
            gbChargeRelay.PerformLayout();
            gbDtcCount.ResumeLayout(false);
            gbDtcCount.PerformLayout();
            gbLeds.ResumeLayout(false);
            gbContactorFlags.ResumeLayout(false);
            gbContactorFlags.PerformLayout();
            gbSafetyViolations.ResumeLayout(false);
            gbSafetyViolations.PerformLayout();
            groupBoxControlEx9.ResumeLayout(false);
            groupBoxControlEx9.PerformLayout();
            gbExternalCANBaudrate.ResumeLayout(false);
            gbExternalCANBaudrate.PerformLayout();
            groupBoxControlEx7.ResumeLayout(false);
            groupBoxControlEx7.PerformLayout();
            gbSoftwarePowerSwitchOverride.ResumeLayout(false);
            gbSoftwarePowerSwitchOverride.PerformLayout();
            groupBoxControlEx6.ResumeLayout(false);
            groupBoxControlEx6.PerformLayout();
            ((ISupportInitialize)nudChargerDetectLevel).EndInit();
            ((ISupportInitialize)nudChargerDetectDebounce).EndInit();
            gbLockouts.ResumeLayout(false);
            gbLockouts.PerformLayout();
            ((ISupportInitialize)nudHighCellTimer).EndInit();
            ((ISupportInitialize)nudACDetectTimer).EndInit();
            gbContactorSettings.ResumeLayout(false);
            gbContactorSettings.PerformLayout();
            ((ISupportInitialize)nudDryTemp).EndInit();
            groupBoxControlEx4.ResumeLayout(false);
            groupBoxControlEx4.PerformLayout();
            ((ISupportInitialize)nudDerateSOC).EndInit();
            ((ISupportInitialize)nudLatch0SOCSet).EndInit();
            gbSleepSettings.ResumeLayout(false);
            gbSleepSettings.PerformLayout();
            ((ISupportInitialize)nudSetSleepTimer).EndInit();
            ((ISupportInitialize)nudSleepTimeoutAboveThreshold).EndInit();
            ((ISupportInitialize)nudSleepVoltageThreshold).EndInit();
            ((ISupportInitialize)nudSleepTimeoutBelowThreshold).EndInit();
            gbBdiSettings.ResumeLayout(false);
            gbBdiSettings.PerformLayout();
            ((ISupportInitialize)nudBdiID).EndInit();
            gbTruckDerateSettings.ResumeLayout(false);
            gbTruckDerateSettings.PerformLayout();
            ((ISupportInitialize)nudThermalTemp).EndInit();
            ((ISupportInitialize)nudLimitedOp).EndInit();
            ((ISupportInitialize)nudLiftLockout).EndInit();
            gbSlidingVoltageSettings.ResumeLayout(false);
            gbSlidingVoltageSettings.PerformLayout();
            ((ISupportInitialize)nud78F).EndInit();
            ((ISupportInitialize)nud30F).EndInit();
            ((ISupportInitialize)nud62F).EndInit();
            ((ISupportInitialize)nud46F).EndInit();
            ((ISupportInitialize)nud70F).EndInit();
            ((ISupportInitialize)nud54F).EndInit();
            ((ISupportInitialize)nud38F).EndInit();
            gbChargerSettings.ResumeLayout(false);
            gbChargerSettings.PerformLayout();
            ((ISupportInitialize)nudMaxVoltage).EndInit();
            ((ISupportInitialize)nudMaxCurrent).EndInit();
            groupBoxControlEx5.ResumeLayout(false);
            groupBoxControlEx5.PerformLayout();
            ((ISupportInitialize)nudNodeID).EndInit();
            gbReportingMode.ResumeLayout(false);
            gbReportingMode.PerformLayout();
            groupBoxControlEx1.ResumeLayout(false);
            groupBoxControlEx1.PerformLayout();
            ((ISupportInitialize)nudSoftShortDischarge).EndInit();
            ((ISupportInitialize)nudSoftShortCharge).EndInit();
            ((ISupportInitialize)nudCurrentDischarge).EndInit();
            ((ISupportInitialize)nudCurrentCharge).EndInit();
            gbDynamicShunting.ResumeLayout(false);
            gbDynamicShunting.PerformLayout();
            gbLedTriggerLevels.ResumeLayout(false);
            gbLedTriggerLevels.PerformLayout();
            gbBuzzerSettings.ResumeLayout(false);
            gbBuzzerSettings.PerformLayout();
            ((ISupportInitialize)nudSOCtriggerlevel).EndInit();
            ((ISupportInitialize)nudBeepsPerSecond).EndInit();
            ((ISupportInitialize)nudBeeperDuration).EndInit();
            ResumeLayout(false);
        }
    }
}
