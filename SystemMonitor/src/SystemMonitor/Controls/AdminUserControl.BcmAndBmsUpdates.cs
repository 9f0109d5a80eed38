/*
 * Keeps an admin panel in step with the controller selected by Program.Pack.CurrentBcmId, and
 * sends a few settings to it. A timer tick reposts the live readings to the UI thread, and
 * OnBcmCommandCompleted refreshes only the settings group named by a response code. Per-module
 * panels are cached in userControls by module id and laid out using bms_location. OnBmsAdded fills
 * that cache, the 0xFF response rebuilds the module group from it, and OnBmsRemoved drops entries
 * from it. The send handlers build command values from the form's inputs and write them through
 * Program.Pack, pausing Settings.PeakCanCommandTimeout milliseconds between commands that go out
 * together.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZaltaLia;

namespace SystemMonitor.Controls
{
    public partial class AdminUserControl : UserControl
    {
        #region update bcm info method
        /// <summary>
        /// Does its work only when called off the UI thread, because it returns at once when
        /// InvokeRequired is false. The label updates are then posted with BeginInvoke, which does
        /// not wait for them to run.
        /// </summary>
        private void OnBcmUiTimerTick(object sender, EventArgs e)
        {
            if (!InvokeRequired)
                return;

            // The controller object is looked up once here and captured. The posted delegate reads
            // its properties when it runs on the UI thread, so it shows the values held at that
            // moment, not at the tick.
            var bcm = Program.Pack.Bcms[Program.Pack.CurrentBcmId];
            BeginInvoke(new Action(() =>
            {
                // Temperatures are shown as stored with an F suffix. The Celsius columns further
                // down pass the same values through Celcius().
                txtBoardTemp.Text = bcm.BoardTemperature + " F";
                lblZeroCurrent.Text = bcm.Current.ToString("F2") + " A";
                lblStateofCharge.Text = bcm.StateOfCharge + " %";
                lblPackVoltage.Text = bcm.PackVoltage.ToString("F2") + " V";
                lblAmpHours.Text = bcm.AmpHours.ToString("F2") + " Ah";
                lblDynamicShuntingState.Text = bcm.DynamicShuntingState.ToString();
                lblWattHours.Text = bcm.WattHours + " W";
                // Each manual-mode box is checked and painted red while its mode is On, and is
                // otherwise unchecked and transparent.
                chbChargeRelayManualMode.Checked = bcm.ChargeRelayManualMode == ZaltaLia.State.On;
                chbChargeRelayManualMode.BackColor = bcm.ChargeRelayManualMode == ZaltaLia.State.On ? Color.Red : Color.Transparent;
                chbMainContactorManualMode.Checked = bcm.MainContactorManualMode == ZaltaLia.State.On;
                chbMainContactorManualMode.BackColor = bcm.MainContactorManualMode == ZaltaLia.State.On ? Color.Red : Color.Transparent;
                lblMainContactorStatus.Text = bcm.MainContactorState.ToString();
                lblMainContactorCycleCountValue.Text = bcm.MainContactorCycleCount.ToString();
                lblChargeRelayManualStatus.Text = bcm.ChargerContactorState.ToString();
                lblDtcSoc.Text = bcm.DtcSoc + " SOC";
                lblDtcChr.Text = bcm.DtcChr + " CHR";
                lblDtcHrd.Text = bcm.DtcHrd + " HRD";
                lblDtcTmp.Text = bcm.DtcTmp + " TMP";
                lblDtcCur.Text = bcm.DtcCur + " CUR";
                lblDtcVlt.Text = bcm.DtcVlt + " VLT";
                // Maps LedStates[0] to LedStates[5] onto lblLed1 to lblLed6, so at least six
                // entries are needed. A set entry paints its label red for the first, yellow for
                // the second and light green for the rest. A clear entry paints it white.
                lblLed1.BackColor = bcm.LedStates[0] ? Color.Red : Color.White;
                lblLed2.BackColor = bcm.LedStates[1] ? Color.Yellow : Color.White;
                lblLed3.BackColor = bcm.LedStates[2] ? Color.LightGreen : Color.White;
                lblLed4.BackColor = bcm.LedStates[3] ? Color.LightGreen : Color.White;
                lblLed5.BackColor = bcm.LedStates[4] ? Color.LightGreen : Color.White;
                lblLed6.BackColor = bcm.LedStates[5] ? Color.LightGreen : Color.White;
                lblChargeInVoltage.Text = bcm.ChargeInVolts.ToString("F2");
                lblSleepVoltageThreshold.Text = bcm.SleepVoltageThreshold.ToString("F2") + " V";
                lblSleepTimeoutBelowThreshold.Text = bcm.SleepTimeoutBelowThreshold + " Min";
                lblSleepTimeoutAboveThreshold.Text = bcm.SleepTimeoutAboveThreshold + " Min";
                lblSleepTimeoutCounter.Text = bcm.SleepTimeoutCounter + " Min";
                lblPackInUse.Text = bcm.PackInUse ? "Pack In Use" : "Pack NOT In Use";
                lblSleepModeState.Text = bcm.SleepModeState.ToDisplayString();
                lblIsAcDetected.Text = bcm.IsAcDetected.ToOnOff(CapStyle.Upper);
                txtThermalCalibrationIndex.Text = bcm.ThermalCalibrationIndex.ToString();
                lblMaxDChrgSocTime.Text = bcm.MaxTimeBetweenDischargeCharge.ToString() + " hrs";
                lblEwsState.Text = bcm.EwsState.ToString().InsertSpaceBeforeCapaitals();
                lblEwsIntegritySignal.Text = bcm.EwsIntegritySignalPresent.ToString();
                lblEwsTimer.Text = bcm.EwsTimer + " ms";
                lblOverDischargeVoltage.Text = bcm.OverDischargeVoltage.ToString("F2") + " V";
                lblOverDischargeTimeout.Text = bcm.OverDischargeTimeout + " s";
                lblOverDischargeLatch.Text = bcm.OverDischargeLatch.ToString();
                lblLowTempOverride.Text = "-> " + bcm.MinCellVoltageOverride.ToString("F2") + " V";
                lblLowTempWarningOverride.Text = "-> " + bcm.AdjustedWarningCellVoltage.ToString("F2") + " V";
                lblOverDischargeOverride.Text = "-> " + bcm.OverDischargeVoltageOverride.ToString("F2") + " V";
                lblTempControlMode.Text = bcm.TempControlMode.ToString();
                lblTemperatureControlSettingMode.Text = bcm.TemperatureControlFeature.ToString();
                lblTempControlState.Text = bcm.TempControlState.ToString();
                lblTurnOnTempF.Text = bcm.HeaterOnTemperature + " °F";
                lblTurnOnTempC.Text = bcm.HeaterOnTemperature.Celcius() + " °C";
                lblTurnOffTempF.Text = bcm.HeaterOffTemperature + " °F";
                lblTurnOffTempC.Text = bcm.HeaterOffTemperature.Celcius() + " °C";
                lblChargerHeaterOffSoc.Text = bcm.TemperatureControlOffSoc.ToString();
                lblChargerOnTurnOnTempF.Text = bcm.ChargerOnHeaterOnTemperature + " °F";
                lblChargerOnTurnOnTempC.Text = bcm.ChargerOnHeaterOnTemperature.Celcius() + " °C";
                lblChargerOnTurnOffTempF.Text = bcm.ChargerOnHeaterOffTemperature + " °F";
                lblChargerOnTurnOffTempC.Text = bcm.ChargerOnHeaterOffTemperature.Celcius() + " °C";
                // Unlike the lines above, these five lines index Program.Pack.Bcms again inside
                // the delegate, using CurrentBcmId as it stands when the delegate runs.
                lblCoolerOnTempF.Text = Program.Pack.Bcms[Program.Pack.CurrentBcmId].CoolerOnTemp + " °F";
                lblCoolerOnTempC.Text = Program.Pack.Bcms[Program.Pack.CurrentBcmId].CoolerOnTemp.Celcius() + " °C";
                lblCoolerTempOffF.Text = Program.Pack.Bcms[Program.Pack.CurrentBcmId].CoolerOffTemp + " °F";
                lblCoolerTempOffC.Text = Program.Pack.Bcms[Program.Pack.CurrentBcmId].CoolerOffTemp.Celcius() + " °C";
                lblRequestedChargeCurrent.Text = Program.Pack.Bcms[Program.Pack.CurrentBcmId].RequestedChargeCurrent.ToString("F1") + " A";
                // Flag i, counted from zero, is paired with the label named lblContactorFlags(i +
                // 1), counted from one. For example, a true ContactorFlags[2] turns
                // lblContactorFlags3 PaleVioletRed, and false turns it LightGreen. First() throws
                // InvalidOperationException when no direct child of the group has that name, so
                // the group needs one label per flag.
                for (var i = 0; i < bcm.ContactorFlags.Count; i++)
                {
                    var lbl = gbContactorFlags.Controls
                        .OfType<Label>().Where(l => l.Name == "lblContactorFlags" + (i + 1)).First();
                    lbl.BackColor = bcm.ContactorFlags[i] ? Color.PaleVioletRed : Color.LightGreen;
                }

                // Same pairing as the contactor flags: SafetyViolations[i] drives
                // lblSafetyViolation(i + 1), and a missing label makes First() throw.
                for (var i = 0; i < bcm.SafetyViolations.Count; i++)
                {
                    var lbl = gbSafetyViolations.Controls.OfType<Label>().Where(l => l.Name == "lblSafetyViolation" + (i + 1)).First();
                    lbl.BackColor = bcm.SafetyViolations[i] ? Color.PaleVioletRed : Color.LightGreen;
                }

                // Same pairing again: NodeDropoffTracker[i] drives lblNodeDropoffTracker(i + 1)
                // inside gbNodeDropoffTracker.
                for (var i = 0; i < bcm.NodeDropoffTracker.Count; i++)
                {
                    var lbl = gbNodeDropoffTracker.Controls.OfType<Label>().Where(l => l.Name == "lblNodeDropoffTracker" + (i + 1)).First();
                    lbl.BackColor = bcm.NodeDropoffTracker[i] ? Color.PaleVioletRed : Color.LightGreen;
                }
            }));
        }

        // update specific bcm info
        public void OnBcmCommandCompleted(byte responseCode)
        {
            // On the UI thread this returns early for every code except 0xFF. Off the UI thread
            // every code goes on, and the work is posted with BeginInvoke.
            if (!InvokeRequired && responseCode != 0xFF)
                return;

            // Captured before posting, so the posted delegate reads this controller even if the
            // current id changes before it runs.
            var bcm = Program.Pack.Bcms[Program.Pack.CurrentBcmId];
            BeginInvoke(new Action(() =>
            {
                // Each case refreshes only the controls for the settings group tied to that
                // response code. A code with no case posts a delegate that changes nothing.
                switch (responseCode)
                {
                    case 35:
                        lblInitial100SOCCell.Text = bcm.Initial100CellVoltage.ToString("F2") + " V";
                        break;
                    case 36:
                        lblMaxCellVoltage.Text = bcm.MaxCellVoltage.ToString("F2") + " V";
                        lblBalanceVoltage.Text = bcm.BalanceVoltage.ToString("F2") + " V";
                        lbl100SocCellVoltage.Text = bcm.Soc100CellVoltage.ToString("F2") + " V";
                        lblTopOffCellVoltage.Text = bcm.SocTopOffCellVoltage.ToString("F2") + " V";
                        lblZeroSocCellVoltage.Text = bcm.SocZeroCellVoltage.ToString("F2") + " V";
                        lblWarningCellVoltage.Text = bcm.WarningCellVoltage.ToString("F2") + " V";
                        break;
                    case 37:
                        lblShuntHighLevel.Text = bcm.ShuntHighLevel.ToString();
                        lblShuntLowLevel.Text = bcm.ShuntLowLevel.ToString();
                        lblShuntRange.Text = bcm.ShuntRange.ToString();
                        lblShuntNormalL.Text = bcm.ShuntNormalLevel.ToString();
                        lblShuntOffset.Text = bcm.ShuntOffset.ToString();
                        break;
                    case 38:
                        lblCurrentCharge.Text = bcm.OverCurrentCharge + " Amps";
                        lblCurrentDischarge.Text = bcm.OverCurrentDischarge + " Amps";
                        break;
                    case 39:
                        lblSoftShortCharge.Text = bcm.SoftShortCharge + " Amps";
                        lblSoftShortDischarge.Text = bcm.SoftShortDischarge + " Amps";
                        break;
                    case 40:
                        lblPackType.Text = bcm.PackType.ToString();
                        lblSlaveNodes.Text = bcm.SlaveStrings.ToString();
                        lblNodeType.Text = bcm.NodeType.ToString();
                        break;
                    case 41:
                        // Only labels in the group with a non-null Tag are refreshed. Each Tag is
                        // converted to an index into SlidingVoltages; for example, a Tag of 3
                        // shows SlidingVoltages[3] as, say, 3.45 V. A Tag that does not convert to
                        // an integer makes Convert.ToInt32 throw.
                        gbSlidingVoltageSettings.Controls.OfType<Label>().Where(l => l.Tag != null).ToList().ForEach(
                            lb => { lb.Text = bcm.SlidingVoltages[Convert.ToInt32(lb.Tag)].ToString("F2") + " V"; });
                        break;
                    case 103:
                        // The debounce is stored as a count of 0.05 s steps, so a raw 20 shows as
                        // 1.00 s.
                        lblChargerDetectDebounce.Text = (bcm.ChargerDetectDebounce * 0.05).ToString("F2") + " s";
                        lblChargerDetectLevel.Text = (bcm.ChargerDetectLevel).ToString("F2") + " V";
                        lblChargerDetectPolarity.Text = bcm.ChargerDetectPolarity.ToString();
                        lblChargerDetection.Text = bcm.ChargerDetectionMode.ToString();
                        chbChargerDetection.Checked = (bcm.ChargerDetectionMode == State.On);
                        lblFluxChargeProfileEnabled.Text = bcm.FluxChargeProfileEnabled.ToString();
                        chbFluxChargeProfileEnabled.Checked = (bcm.FluxChargeProfileEnabled == State.On);
                        break;
                    case 110:
                        lblLedTriggerLevel1.Text = bcm.LedTriggerLevels[0] + "% (Blink/Beep)";
                        lblLedTriggerLevel2.Text = bcm.LedTriggerLevels[1] + "%";
                        lblLedTriggerLevel3.Text = bcm.LedTriggerLevels[2] + "%";
                        lblLedTriggerLevel4.Text = bcm.LedTriggerLevels[3] + "%";
                        lblLedTriggerLevel5.Text = bcm.LedTriggerLevels[4] + "%";
                        lblLedTriggerLevel6.Text = bcm.LedTriggerLevels[5] + "%";
                        break;
                    case 111:
                        chbEwsMode.Checked = (bcm.EwsMode == State.On);
                        lblEwsMode.Text = bcm.EwsMode.ToString();
                        chbIntegritySignal.Checked = (bcm.IntegritySignal == State.On);
                        lblIntegritySignalState.Text = bcm.IntegritySignal.ToString();
                        lblEwsTimeout.Text = bcm.EwsTimeout + " s";
                        // Stored as a count of 50 ms steps, so a raw 4 shows as 200 ms.
                        lblEwsShutdownTimeout.Text = (bcm.EwsShutdownTimeout * 50) + " ms";
                        // Same 0.05 s step as the charger debounce: a raw 10 shows as 0.50 s.
                        lblIntegritySignalDebounce.Text = (bcm.IntegritySignalDebounce * 0.05).ToString("F2") + " s";
                        break;
                    case 112:
                        lblMaxCurrent.Text = (bcm.ChargerMaxCurrent).ToString("F1") + " A";
                        lblMaxVoltage.Text = (bcm.ChargerMaxVoltage).ToString("F2") + " V";
                        break;
                    case 113:
                        lblCurrentSensor.Text = bcm.CurrentSensor.ToString();
                        lblCurrentReadValue.Text = bcm.CurrentSensorReadValue.ToString();
                        break;
                    case 120:
                        // Writes the same three labels the timer tick writes, so these values also
                        // refresh as soon as this response arrives.
                        lblOverDischargeVoltage.Text = (bcm.OverDischargeVoltage).ToString("F2") + " V";
                        lblOverDischargeTimeout.Text = bcm.OverDischargeTimeout + " s";
                        lblOverDischargeLatch.Text = bcm.OverDischargeLatch.ToString();
                        break;
                    case 121:
                        chbNodeDropoff.Checked = (bcm.NodeDropoff == State.On);
                        lblNodeDropoffState.Text = bcm.NodeDropoff.ToString();
                        chbDryContact.Checked = (bcm.DryContact == State.On);
                        lblDryContact.Text = bcm.DryContact.ToString();
                        // A NumericUpDown throws ArgumentOutOfRangeException when given a Value
                        // outside its Minimum to Maximum range. The temperature must therefore fit
                        // the control's limits.
                        nudDryTemp.Value = bcm.DryContactTemperature;
                        lblDryTemp.Text = bcm.DryContactTemperature + " F";
                        chbChargeContactor.Checked = (bcm.ChargeContactor == State.On);
                        lblChargeContactor.Text = bcm.ChargeContactor.ToString();
                        chbRecovery.Checked = (bcm.RecoveryMode == State.On);
                        lblRecoveryModeFeature.Text = bcm.RecoveryMode.ToString();
                        break;
                    case 123:
                        lblThermalTemp.Text = bcm.ThermalDerateTemp + " F";
                        lblLiftLockout.Text = bcm.TruckDerateLiftLockout + " %";
                        lblLimitedOp.Text = bcm.TruckDerateLimitedOp + " %";
                        break;
                    case 125:
                        lblBeepsPerSecond.Text = bcm.BuzzerSoundEvery + " s";
                        chbTruckAcLockout.Checked = (bcm.AcDetectionMode == State.On);
                        lblTruckLockout.Text = bcm.AcDetectionMode.ToString();
                        break;
                    case 126:
                        lblACDetectTimer.Text = bcm.AcDetectLockoutTimer + " s";
                        lblHighCellTimer.Text = bcm.HighCellLockoutTimer + " s";
                        break;
                    case 129:
                        lblPwrBtn.Text = bcm.PwrBtnLed.ToString();
                        chbPwrBtn.Checked = (bcm.PwrBtnLed == State.On);
                        lblBuzzerState.Text = bcm.BuzzerState.ToString();
                        chbBuzzerState.Checked = (bcm.BuzzerState == State.On);
                        break;
                    case 136:
                        chbLowTempOverride.Checked = (bcm.LowTempVoltageOverride == State.On);
                        chbAcLowTempOverride.Checked = (bcm.AcLowTempOverride == State.On);
                        lblLTemp.Text = bcm.AcLowTempOverride.ToString();
                        chbAcLowVoltOverride.Checked = (bcm.AcLowVoltOverride == State.On);
                        lblLVolt.Text = bcm.AcLowVoltOverride.ToString();
                        chbExternalCan.Checked = (bcm.ExternalCan == State.On);
                        lblExternalCan.Text = bcm.ExternalCan.ToString();
                        chbDeltaQRamp.Checked = (bcm.DeltaQRamp == State.On);
                        lblDeltaQRamp.Text = bcm.DeltaQRamp.ToString();
                        lblDerateSOC.Text = bcm.DerateOnSoc.ToString();
                        chbZeroSOCAdjustOnOff.Checked = (bcm.ZeroSOCAdjustOnOff == State.On);
                        lblZeroSOCAdjustOnOff.Text = bcm.ZeroSOCAdjustOnOff.ToString();
                        break;
                    case 137:
                        chbNoACBalanceOverride.Checked = (bcm.BalanceVoltageOverride == State.On);
                        lblBalanceOverride.Text = bcm.BalanceVoltageOverride.ToString();
                        chbSoftwarePowerSwitchOverride.Checked = (bcm.SoftwarePowerSwitchOverride == State.On);
                        lblSoftwarePowerSwitchOverride.Text = bcm.SoftwarePowerSwitchOverride.ToString();
                        chbRawCellVoltageSetting.Checked = (bcm.RawCellVoltageEnabled == State.On);
                        lblRawCellVoltageSetting.Text = bcm.RawCellVoltageEnabled.ToString();
                        break;
                    case 138:
                        chbBdiInternal.Checked = (bcm.BdiInternal == State.On);
                        lblBdiInternal.Text = bcm.BdiInternal.ToString();
                        chbBdiExternal.Checked = (bcm.BdiExternal == State.On);
                        lblBdiExternal.Text = bcm.BdiExternal.ToString();
                        // Formatted as two uppercase hex digits, so a node id of 26 shows as 0x1A.
                        lblBdiId.Text = "0x" + bcm.BdiNodeId.ToString("X2");
                        break;
                    case 139:
                        chbReporting.Checked = (bcm.Reporting == State.On);
                        lblReporting.Text = bcm.Reporting.ToString();
                        lblTruckReporting.Text = bcm.TruckReporting.ToString();
                        // Same two-digit hex form as the BDI node id above.
                        lblFluxTelemetryNodeID.Text = "0x" + bcm.FluxTelemetryNodeID.ToString("X2");
                        break;
                    case 143:
                        lblCharger.Text = bcm.ChargerType.ToString();
                        lblPackCapacity.Text = bcm.PackCapacity + " Ah";
                        lblPackType.Text = bcm.PackType.ToString();
                        break;
                    case 144:
                        lblBmsmCount.Text = bcm.BmsCount.ToString();
                        lblParasiticDrain.Text = bcm.ParasiticDrain + " mA";
                        break;
                    case 145:
                        lblTransducerValue.Text = (bcm.TransducerValue).ToString();
                        break;
                    case 147:
                        lblIgnoreCurrent.Text = "+ - " + bcm.IgnoreCurrentLevel + " Amps";
                        lblDynamicShuntingMode.Text = bcm.DynamicShuntingMode.ToString();
                        // Drops the first character of the value's string form before adding Kbps.
                        // Remove(0, 1) throws ArgumentOutOfRangeException if that string is empty.
                        lblExternalCANBaudrate.Text = bcm.ExternalCANBaudrate.ToString().Remove(0, 1) + " Kbps";
                        break;
                    case 149:
                        lblLatch0SOCSet.Text = bcm.LatchZeroSocVoltage.ToString();
                        lblSensorPolarity.Text = bcm.SensorPolarity.ToString();
                        break;
                    case 0xFF:
                        // Module panels are removed from the last index down, so removing one
                        // never shifts the indexes still to be visited. The dynamic shunt state
                        // labels in the same group stay.
                        for (int i = gbBMSMs.Controls.Count - 1; i >= 0; i--)
                        {
                            // Only module panels are taken out. They stay in userControls, so the
                            // loop below can add the same instances back.
                            if (gbBMSMs.Controls[i] is ShuntsUserControl)
                                gbBMSMs.Controls.RemoveAt(i);
                        }
                        // A panel is added only when the id is both listed by the current
                        // controller and present in Program.Pack.Bmses. userControls must already
                        // hold that id, or the indexer throws KeyNotFoundException.
                        foreach (var id in bcm.BmsIds)
                        {
                            if (Program.Pack.Bmses.ContainsKey(id))
                            {
                                gbBMSMs.Controls.Add(userControls[id]);
                                // Each panel's vertical position is worked out from how far its id
                                // is from the controller's first listed id. For example, with
                                // bms_location {10, 60}, a first id of 8 and id 10, 10 - 8 is 2,
                                // so the panel sits at y = 10 + 60 * 2 = 130.
                                userControls[id].Location = new Point(2,
                                    bms_location[0] + bms_location[1] *
                                    (int)(id - (bcm.BmsIds[0])));
                            }
                        }
                        break;
                    case 173:
                        // SerialNo is already text, so it is shown as received.
                        lblSerialNo.Text = bcm.SerialNo;
                        lblBeeperDuration.Text = bcm.BuzzerDuration.ToString();
                        lblSOCtriggerlevel.Text = bcm.BuzzerSocTriggerLevel.ToString();
                        break;
                }
            }));
        }
        #endregion

        #region Bms methods

        /// <summary>
        /// The sender is the module itself. A ShuntsUserControl is built through reflection,
        /// passing the module id to its constructor. It is built before the duplicate check, so for
        /// an id already cached the new instance is simply dropped. A new id is cached at once, and
        /// placement is posted to the UI thread.
        /// </summary>
        public void OnBmsAdded(object sender, EventArgs e)
        {
            var bms = (Bms)sender;
            var c = (UserControl)Activator.CreateInstance(Type.GetType("SystemMonitor.Controls.ShuntsUserControl"), bms.Id);
            if (!userControls.ContainsKey(bms.Id))
            {
                userControls.Add(bms.Id, c);
                BeginInvoke(new Action(() =>
                {
                    // Checked inside the posted delegate, so it tests against whichever controller
                    // is current when the delegate runs.
                    if (Program.Pack.Bcms[Program.Pack.CurrentBcmId].BmsIds.Contains(bms.Id))
                    {
                        gbBMSMs.Controls.Add(userControls[bms.Id]);
                        // Same placement formula as the 0xFF case: y is bms_location[0] plus
                        // bms_location[1] times the gap between this id and the controller's first
                        // listed id.
                        userControls[bms.Id].Location = new Point(2,
                            bms_location[0] + bms_location[1] *
                            (int)(bms.Id - (Program.Pack.Bcms[Program.Pack.CurrentBcmId].BmsIds[0])));
                    }
                }));
            }
        }

        /// <summary>
        /// Here the sender is the module id as a boxed uint, not the module object, and unboxing
        /// anything else throws InvalidCastException. The panel and its cache entry are removed
        /// only when the id belongs to the current controller; otherwise the cached panel is kept.
        /// </summary>
        public void OnBmsRemoved(object sender, EventArgs e)
        {
            if (Program.Pack.Bcms[Program.Pack.CurrentBcmId].BmsIds.Contains((uint)sender))
            {
                gbBMSMs.Controls.Remove(userControls[(uint)sender]);
                userControls.Remove((uint)sender);
            }
        }
        #endregion


        /// <summary>
        /// Sends three sleep commands in order: mode settings, then sleep parameters, then the
        /// sleep timer. Each step is posted to the UI thread, so the input values are read when
        /// that step runs. The Task.Delay between steps starts once BeginInvoke returns, not once
        /// the posted call has finished. Unwrap makes the next step wait for the delay rather than
        /// for the task that creates it. ContinueWith runs the next step even if the previous one
        /// faulted. For example, with a timeout of 100 ms the steps are posted roughly 0, 100 and
        /// 200 ms apart.
        /// </summary>
        private void btnSendSleepSettings_Click(object sender, EventArgs e)
        {
            Task.Run(() =>
            {
                BeginInvoke(new Action(() =>
                {
                    // With nothing selected, SelectedIndex is -1, and an unchecked cast turns that
                    // into UInt64.MaxValue.
                    Program.Pack.SetSleepModeSettings((ulong)cbxSleepModes.SelectedIndex, (ulong)nudSleepTimeoutBelowThreshold.Value, (double)nudSleepVoltageThreshold.Value);
                }));
            })
            .ContinueWith(t => Task.Delay(TimeSpan.FromMilliseconds(Settings.PeakCanCommandTimeout)))
            .Unwrap()
            .ContinueWith(t =>
            {
                BeginInvoke(new Action(() =>
                {
                    Program.Pack.SetSleepParams((ulong)nudSleepTimeoutBelowThreshold.Value, (ulong)nudSleepTimeoutAboveThreshold.Value, (double)nudSleepVoltageThreshold.Value);
                }));
            })
            .ContinueWith(t => Task.Delay(TimeSpan.FromMilliseconds(Settings.PeakCanCommandTimeout)))
            .Unwrap()
            .ContinueWith(t =>
            {
                BeginInvoke(new Action(() =>
                {
                    Program.Pack.SetSleepTimer(Program.Pack.CurrentBcmId, (ulong)nudSetSleepTimer.Value);
                }));
            });
        }

        private void btnSendDynamicShuntSpec_Click(object sender, EventArgs e)
        {
            // Packs five byte-wide fields from the text boxes, lowest byte first: high level minus
            // 200, low level minus 200, range, normal level minus 200, then offset. For example,
            // 250, 210, 5, 230 and 3 give 0x32, 0x0A, 0x05, 0x1E and 0x03, so the value is
            // 0x031E050A32. Each field is masked to eight bits, so fields never overlap and + acts
            // like OR. A level below 200 wraps and keeps only its low byte; 199 becomes 0xFF. Text
            // that is not a non-negative whole number makes Convert.ToUInt64 throw.
            ulong param = (((Convert.ToUInt64(txtShuntHighLevel.Text) - 200) & 0xFF) + (((Convert.ToUInt64(txtShuntLowLevel.Text) - 200) & 0xFF) << 8) +
                          ((Convert.ToUInt64(txtShuntRange.Text) & 0xFF) << 16) + (((Convert.ToUInt64(txtShuntNormalL.Text) - 200) & 0xFF) << 24) +
                          ((Convert.ToUInt64(txtShuntOffset.Text) & 0xFF) << 32));

            Program.Pack.WriteToCan("setupDynamicShunts", param);
        }

        private void btnSerialNumber_Click(object sender, EventArgs e)
        {
            // Writes the serial number and waits one command timeout before sending the specs
            // request, so the two commands go out that far apart on the bus.
            Program.Pack.WriteToCan("setBcmSerialNumber", (ulong)nudSerialNo.Value);
            Helpers.Sleep(Settings.PeakCanCommandTimeout);
            Program.Pack.WriteToCan("getBcmSpecs", Convert.ToUInt32(Program.Pack.CanBus.isExternalCAN));
        }
    }

}
