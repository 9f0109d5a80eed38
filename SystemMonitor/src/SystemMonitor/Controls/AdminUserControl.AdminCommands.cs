/*
 * Reads values from the admin panel's controls, packs them into one 64-bit unsigned payload and
 * sends it to the selected BCM through Program.Pack.WriteToCan under a command name. Most handlers
 * place each field in its own byte with shifts: byte 0 in bits 0–7, byte 1 in bits 8–15, and so
 * on. A few handlers send two commands in a set order with a pause between them, or read the data
 * back after a write. Values for some defaults come from Program.Pack.Bcms at
 * Program.Pack.CurrentBcmId, and Dispose releases the designer's components container.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZaltaLia;

namespace SystemMonitor.Controls
{
    public partial class AdminUserControl : UserControl
    {
        #region Level 4 (Admin) commands
        private void btnPackCapacity_Click(object sender, EventArgs e)
        {
            // The text is parsed as a 32-bit unsigned integer and widened into the payload; text
            // that is not a number makes Convert.ToUInt32 throw a FormatException.
            ulong data = Convert.ToUInt32(txtPackCapacity.Text);
            Program.Pack.WriteToCan("changePackSize", data);
        }

        private void btnParasiticDrain_Click(object sender, EventArgs e)
        {
            ulong data = Convert.ToUInt32(txtParasiticDrain.Text);
            Program.Pack.WriteToCan("setBmsDrainCurrent", data);
        }

        /// <summary>
        /// Each argument goes into its own byte, with data1 in bits 0–7 and data6 in bits 40–47.
        /// The parts are added, not masked, so each value must fit in a byte to stay in its slot.
        /// Every caller passes 0xFF in five slots and a real value in the sixth.
        /// </summary>
        private void BuildBcmSetupMessage(uint data1, uint data2, uint data3, uint data4, uint data5, uint data6)
        {
            ulong data = data1 + (((UInt64)data2) << 8) + (((UInt64)data3) << 16) + (((UInt64)data4) << 24) + (((UInt64)data5) << 32) + (((UInt64)data6) << 40);
            Program.Pack.WriteToCan("setupBcm", data);
        }

        private void btnWarningCellVoltage_Click(object sender, EventArgs e)
        {
            // Voltages are sent as hundredths of a volt minus 200, so they fit in one byte: 3.65
            // becomes 365 - 200 = 165. The warning voltage goes in the sixth slot, bits 40–47.
            BuildBcmSetupMessage(0xFF, 0xFF, 0xFF, 0xFF, 0xFF, (Convert.ToUInt32(Convert.ToDouble(nudWarningCellVoltage.Value) * 100) - 200));
        }

        private void btnZeroSocCellVoltage_Click(object sender, EventArgs e)
        {
            // Same encoding as above, with the zero-SOC voltage in the fifth slot.
            BuildBcmSetupMessage(0xFF, 0xFF, 0xFF, 0xFF, (Convert.ToUInt32(Convert.ToDouble(nudZeroSocCellVoltage.Value) * 100) - 200), 0xFF);
        }

        private void btnTopOffCellVoltage_Click(object sender, EventArgs e)
        {
            // The top-off voltage goes in the fourth slot.
            BuildBcmSetupMessage(0xFF, 0xFF, 0xFF, (Convert.ToUInt32(Convert.ToDouble(nudTopOffCellVoltage.Value) * 100) - 200), 0xFF, 0xFF);
        }

        private void btn100SocCellVoltage_Click(object sender, EventArgs e)
        {
            // The 100% SOC voltage goes in the third slot.
            BuildBcmSetupMessage(0xFF, 0xFF, (Convert.ToUInt32(Convert.ToDouble(nud100SocCellVoltage.Value) * 100) - 200), 0xFF, 0xFF, 0xFF);
        }

        private void btnMaxCellVoltage_Click(object sender, EventArgs e)
        {
            // The max cell voltage goes in the first slot, bits 0–7.
            BuildBcmSetupMessage((Convert.ToUInt32(Convert.ToDouble(nudMaxCellVoltage.Value) * 100) - 200), 0xFF, 0xFF, 0xFF, 0xFF, 0xFF);
        }

        private void btnBalanceCellVoltage_Click(object sender, EventArgs e)
        {
            // The balance voltage goes in the second slot.
            BuildBcmSetupMessage(0xFF, (Convert.ToUInt32(Convert.ToDouble(nudBalanceVoltage.Value) * 100) - 200), 0xFF, 0xFF, 0xFF, 0xFF);
        }

        private void btnZeroCurrent_Click(object sender, EventArgs e)
        {
            Program.Pack.WriteToCan("zeroCurrent", 0);
        }

        private void btnSensorPolarity_Click(object sender, EventArgs e)
        {
            // The position of the selected list item is sent as the value, so the item order in
            // the combo box must match what the device expects.
            ulong data = (ulong)cobSensorPolarity.SelectedIndex;
            Program.Pack.WriteToCan("setTransducerPolarity", data);
        }

        private void btnTransducerValue_Click(object sender, EventArgs e)
        {
            ulong data = (ulong)cobTransducerValue.SelectedIndex;
            Program.Pack.WriteToCan("changeTransducer", data);
        }

        private void btnSetIgnoreCurrent_Click(object sender, EventArgs e)
        {
            // Sent in tenths; the decimal cast truncates, so 1.55 becomes 15.
            ulong data = (ulong)(nudIgnoreCurrent.Value * 10);
            Program.Pack.WriteToCan("changeIgnoreCurrent", data);
        }

        private void btnLatchZeroSocSet_Click(object sender, EventArgs e)
        {
            if (chbLatch0SOCSet.Checked)
            {
                // Zero is what the unchecked branch sends. A checked box with 0 in the spin box is
                // raised to 1 so that it is not sent as the unchecked value.
                if (nudLatch0SOCSet.Value == 0)
                {
                    nudLatch0SOCSet.Value = 1;
                }
                Program.Pack.WriteToCan("setLatch0SocMincellV", (ulong)nudLatch0SOCSet.Value);
            }
            else
            {
                Program.Pack.WriteToCan("setLatch0SocMincellV", 0);
            }
        }

        private void chbManualModeMainCon_Click(object sender, EventArgs e)
        {
            // Bit 0 carries the manual-mode checkbox state. This command sends only that bit.
            ulong data = 0;

            if (chbMainContactorManualMode.Checked)
            {
                data = 1;
            }

            Program.Pack.WriteToCan("setManualOptoMode", data);
        }

        private void btnSetManualOptoOn_Click(object sender, EventArgs e)
        {
            ulong data = 0;

            if (chbMainContactorManualMode.Checked)
            {
                data = 1;
            }

            // Bit 0 is the manual-mode flag. If the On button is enabled, bit 10 (0x400) is set;
            // otherwise bits 8 and 9 (0x300) are set.
            if (btnSetManualOptoOn.Enabled)
            {
                data |= 0b10000000000;
            }
            else
            {
                data |= 0b1100000000;
            }

            Program.Pack.WriteToCan("setManualOptoMode", data);
        }

        private void btnSetManualOptoOff_Click(object sender, EventArgs e)
        {
            ulong data = 0;

            if (chbMainContactorManualMode.Checked)
            {
                data = 1;
            }

            // If the Off button is enabled, bit 9 (0x200) is set; otherwise bit 8 (0x100) is set.
            if (btnSetManualOptoOff.Enabled)
            {
                data |= 0b1000000000;
            }
            else
            {
                data |= 0b100000000;
            }

            Program.Pack.WriteToCan("setManualOptoMode", data);
        }

        private void BuzzerSetting(object sender, EventArgs e)
        {
            // Duration × 600 goes in bits 0–15, beeps per second × 10 in bits 16–31, the SOC
            // trigger level in bits 32–39, and the buzzer on/off flag in bit 40. For example, a
            // duration of 0.5 gives 300 in the low field.
            ulong data = (ulong)(nudBeeperDuration.Value * 600) + ((ulong)(nudBeepsPerSecond.Value * 10) << 16) + ((ulong)nudSOCtriggerlevel.Value << 32) + ((ulong)(chbBuzzerState.Checked ? 1 : 0) << 40);
            Program.Pack.WriteToCan("setupBeeper", data);
        }

        private void btnReadValues_Click(object sender, EventArgs e)
        {
            Program.Pack.ReadData();
        }

        private void chbManualModeChargeRelay_Click(object sender, EventArgs e)
        {
            ulong data = Convert.ToUInt32(chbChargeRelayManualMode.Checked ? 1 : 0);
            Program.Pack.WriteToCan("setManualChargerOnOff", data);
        }

        private void btnChargeRelayClose_Click(object sender, EventArgs e)
        {
            uint setBit = chbChargeRelayManualMode.Checked ? (uint)1 : (uint)0;
            // Bit 8 (0x100) is added on top of the manual-mode flag in bit 0. The Open handler
            // below sends the flag alone, with bit 8 clear.
            ulong data = setBit + 0b100000000;

            Program.Pack.WriteToCan("setManualChargerOnOff", data);
        }

        private void btnChargeRelayOpen_Click(object sender, EventArgs e)
        {
            uint setBit = chbChargeRelayManualMode.Checked ? (uint)1 : (uint)0;
            ulong data = setBit;

            Program.Pack.WriteToCan("setManualChargerOnOff", data);
        }

        private void btnStateOfCharge_Click(object sender, EventArgs e)
        {
            // The value sent is the capacity already used, not the SOC itself. With a PackCapacity
            // of 600 and a SoC of 75, it sends 600 - 450 = 150. The capacity comes from the
            // currently selected BCM.
            ulong data = (ulong)(Program.Pack.Bcms[Program.Pack.CurrentBcmId].PackCapacity - (float)((float)nudSoC.Value / 100.0 * Program.Pack.Bcms[Program.Pack.CurrentBcmId].PackCapacity));
            Program.Pack.WriteToCan("setCurrentCount", data);
        }

        private void chbTruckAcLockout_Click(object sender, EventArgs e)
        {
            ulong data = Convert.ToUInt32(chbTruckAcLockout.Checked ? 1 : 0);
            Program.Pack.WriteToCan("setTruckAcLockout", data);
        }

        private void chbLowTempOverride_Click(object sender, EventArgs e)
        {
            ulong data = Convert.ToUInt32(chbLowTempOverride.Checked ? 1 : 0);
            Program.Pack.WriteToCan("setLowCellTempOverride", data);
        }

        private void btnSetReporting_Click(object sender, EventArgs e)
        {
            // Bit 0 is the reporting checkbox. The constant sets bits 8 and 16 (0x10100). The
            // selected truck-reporting index starts at bit 24.
            ulong data = Convert.ToUInt32(chbReporting.Checked ? 1 : 0) | 0b10000000100000000 | ((ulong)cobTruckReporting.SelectedIndex << 24);
            Program.Pack.WriteToCan("setReportingMode", data);
        }

        private void btnClearDTC_Click(object sender, EventArgs e)
        {
            Program.Pack.WriteToCan("canSetDtcEepromZero", 0);
        }

        private void btnDynamicShunting_Click(object sender, EventArgs e)
        {
            ulong data = Convert.ToUInt32(cobDynamicShuntingMode.SelectedIndex);
            Program.Pack.WriteToCan("setDynamicShuntingState", data);
        }

        private void SendLedTriggerLevelSettingsButton_Click(object sender, EventArgs e)
        {
            // A parse failure or a failed order check in this block falls through to the catch,
            // which shows the error message.
            try
            {
                // see if all uints
                uint data1 = Convert.ToUInt32(txtLedTriggerLevel1.Text);
                uint data2 = Convert.ToUInt32(txtLedTriggerLevel2.Text);
                uint data3 = Convert.ToUInt32(txtLedTriggerLevel3.Text);
                uint data4 = Convert.ToUInt32(txtLedTriggerLevel4.Text);
                uint data5 = Convert.ToUInt32(txtLedTriggerLevel5.Text);
                uint data6 = Convert.ToUInt32(txtLedTriggerLevel6.Text);
                // Levels must not decrease from level 1 to level 6, and level 6 must be at most
                // 100. Equal neighbours pass this check.
                if (data6 > 100 || data5 > data6 || data4 > data5 || data3 > data4 || data2 > data3 || data1 > data2) { throw new Exception(); }
                // Each level is masked to one byte, with level 1 lowest. The write then runs on a
                // thread-pool task, followed by a delay of Settings.PeakCanCommandTimeout
                // milliseconds, and then getLedTriggerLevels is sent so the device reports its
                // values back. The handler does not wait for this chain, and the catch covers only
                // the parsing and checking above.
                ulong data = (Convert.ToUInt64(data1) & 0xFF) + ((Convert.ToUInt64(data2) & 0xFF) << 8) + ((Convert.ToUInt64(data3) & 0xFF) << 16) + ((Convert.ToUInt64(data4) & 0xFF) << 24) + ((Convert.ToUInt64(data5) & 0xFF) << 32) + ((Convert.ToUInt64(data6) & 0xFF) << 40);

                // set new led trigger levels
                Task.Run(() => Program.Pack.WriteToCan("setLedTriggerLevels", data))
                    .ContinueWith(t => Task.Delay(TimeSpan.FromMilliseconds(Settings.PeakCanCommandTimeout))).Unwrap()

                // retrieve to confirm new led trigger levels were correctly received and used
                .ContinueWith(t => Program.Pack.WriteToCan("getLedTriggerLevels", 0));
            }
            catch (Exception)
            {
                MessageBox.Show("The values must be between 0 and 100, at least one unit apart, and in-order.", Settings.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnWakeUp_Click(object sender, EventArgs e)
        {
            Program.Pack.WriteToCan("setCsmToWake", 0);
        }

        private void btnResetSettings_Click(object sender, EventArgs e)
        {
            // The prompt shows GlobalMessageId in hexadecimal. The reset is sent only if the user
            // answers Yes.
            DialogResult dialogResult = MessageBox.Show("Are you sure you want to reset BCM " + Program.Pack.GlobalMessageId.ToString("X") + " to default settings?", "WARNING",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (dialogResult == DialogResult.Yes)
            {
                Program.Pack.WriteToCan("resetBcmDefault", 0);
            }
        }

        private void BtnPackType_Click(object sender, EventArgs e)
        {
            // Pack types are numbered from 1, so list position 0 is sent as type 1.
            ulong data = Convert.ToUInt32(cobPackType.SelectedIndex + 1);
            Program.Pack.WriteToCan("setPackType", data);
            // Pauses between the pack-type write and the BMS-count write that depends on it.
            Helpers.Sleep(200);
            // Pack types 4 and 5 get a BMS count of 3; every other type gets 2.
            if (cobPackType.SelectedIndex + 1 == 4 || cobPackType.SelectedIndex + 1 == 5)
            {
                Program.Pack.WriteToCan("setBmsCount", 3);
            }
            else
            {
                Program.Pack.WriteToCan("setBmsCount", 2);
            }
        }

        private void BtnSlaveNodes_Click(object sender, EventArgs e)
        {
            ulong slaveNodes = (ulong)nudSlaveNodes.Value;
            Program.Pack.WriteToCan("setSlaveNodes", slaveNodes);
        }

        private void BtnSetCurrentProt_Click(object sender, EventArgs e)
        {
            #region Calculations
            // Each current is scaled by 10 and offset by 10000, so 150 becomes 11500 (0x2CEC).
            // Each 16-bit value is placed high byte first: discharge high in byte 0 and low in
            // byte 1, then charge high in byte 2 and low in byte 3. With 11500, byte 0 is 0x2C and
            // byte 1 is 0xEC.
            ulong chargeValue = Convert.ToUInt64((nudCurrentCharge.Value * 10) + 10000);
            ulong dischargeValue = Convert.ToUInt64((nudCurrentDischarge.Value * 10) + 10000);
            ulong data = ((dischargeValue >> 8) & 0xFF) + ((dischargeValue & 0xFF) << 8) + (((chargeValue >> 8) & 0xFF) << 16) + ((chargeValue & 0xFF) << 24);
            #endregion
            Program.Pack.WriteToCan("setOverCurrent", data);
        }

        private void BtnSetSoftShort_Click(object sender, EventArgs e)
        {
            #region Calculations
            // Same scaling, offset and byte order as setOverCurrent.
            ulong chargeValue = Convert.ToUInt64((nudSoftShortCharge.Value * 10) + 10000);
            ulong dischargeValue = Convert.ToUInt64((nudSoftShortDischarge.Value * 10) + 10000);
            ulong data = ((dischargeValue >> 8) & 0xFF) + ((dischargeValue & 0xFF) << 8) + (((chargeValue >> 8) & 0xFF) << 16) + ((chargeValue & 0xFF) << 24);
            #endregion
            Program.Pack.WriteToCan("setSoftShort", data);
        }

        private void BtnCurrentSensor_Click(object sender, EventArgs e)
        {
            // With no selection, the combo box is set from the stored sensor value's text.
            // SelectedIndex becomes valid only if a matching item exists.
            if (cobCurrentSensor.SelectedIndex < 0)
            {
                cobCurrentSensor.SelectedItem = Program.Pack.Bcms[Program.Pack.CurrentBcmId].CurrentSensor.ToString();
            }
            if (cobCurrentSensorReadValue.SelectedIndex < 0)
            {
                cobCurrentSensorReadValue.SelectedItem = Program.Pack.Bcms[Program.Pack.CurrentBcmId].CurrentSensorReadValue.ToString();
            }

            // The sensor index goes in byte 0 and the read-value index in byte 1.
            ulong data = (ulong)(cobCurrentSensor.SelectedIndex + (cobCurrentSensorReadValue.SelectedIndex << 8));
            Program.Pack.WriteToCan("selectCurrentSensor", data);
        }

        private void BtnOverDischarge_Click(object sender, EventArgs e)
        {
            #region Calculations
            // The voltage is scaled to hundredths and placed high byte first in bytes 0–1. For
            // example, 42.5 gives 4250 (0x109A): byte 0 is 0x10 and byte 1 is 0x9A. Byte 2 stays
            // zero, and timeout × 20 starts at bit 24.
            decimal voltage = (nudOverDischargeVoltage.Value * 100);
            ulong data = (((ulong)voltage >> 8) & 0xFF) + (((ulong)voltage & 0xFF) << 8) + (((ulong)(nudOverDischargeTimeout.Value * (decimal)20)) << 24);
            #endregion
            Program.Pack.WriteToCan("setOverDischarge", data);
        }

        private void chbAcLowOverrides_Click(object sender, EventArgs e)
        {
            // The low-temperature override flag goes in byte 0 and the low-voltage override flag
            // in byte 1.
            ulong data = (ulong)(chbAcLowTempOverride.Checked ? 1 : 0) + (ulong)((chbAcLowVoltOverride.Checked ? 1 : 0) << 8);

            Program.Pack.WriteToCan("setAcOverrides", data);
        }

        private void chbDeltaQRamp_Click(object sender, EventArgs e)
        {
            ulong data = (ulong)(chbDeltaQRamp.Checked ? 1 : 0);

            Program.Pack.WriteToCan("setDeltaQRamp", data);
        }

        private void chbExternalCan_Click(object sender, EventArgs e)
        {
            ulong data = (ulong)(chbExternalCan.Checked ? 1 : 0);

            Program.Pack.WriteToCan("setExternalCan", data);
        }

        private async void chbRawCellVoltageSetting_Click(object sender, EventArgs e)
        {
            ulong data = (ulong)(this.chbRawCellVoltageSetting.Checked ? 1 : 0);
            Program.Pack.WriteToCan("setRawCellVoltageFeature", data);
            // Waits 50 ms after the write, without blocking the handler's caller, before rereading
            // so the refreshed data reflects the new setting.
            await Program.Sleep(50);
            Program.Pack.ReadData();
        }

        private void btnSetDerateSOC_Click(object sender, EventArgs e)
        {
            ulong data = (ulong)nudDerateSOC.Value;
            Program.Pack.WriteToCan("setSocDerating", data);
        }

        private void chbNoACBalanceOverride_Click(object sender, EventArgs e)
        {
            ulong data = (ulong)(chbNoACBalanceOverride.Checked ? 1 : 0);

            Program.Pack.WriteToCan("setBalanceOverride", data);
        }

        private void chbNodeDropoff_Click(object sender, EventArgs e)
        {
            ulong data = (ulong)(chbNodeDropoff.Checked ? 1 : 0);

            Program.Pack.WriteToCan("setNodeDropoff", data);
        }

        private void btnCharger_Click(object sender, EventArgs e)
        {
            ulong data = (ulong)cobCharger.SelectedIndex;
            Program.Pack.WriteToCan("setChargerMode", data);
        }

        private void btnChangeNode_Click(object sender, EventArgs e)
        {
            ulong data = (ulong)nudNodeID.Value;
            Program.Pack.WriteToCan("setFluxTelemetryNode", data);
        }

        private void chargeContactSettings(object sender, EventArgs e)
        {
            // The dry-contact flag goes in byte 0. The temperature is offset by 50 into byte 1, so
            // -20 becomes 30. The charge-contactor flag goes in byte 2.
            ulong data = (ulong)(chbDryContact.Checked ? 1 : 0) + (((ulong)(nudDryTemp.Value + 50)) << 8) + ((ulong)(chbChargeContactor.Checked ? 1 : 0) << 16);

            Program.Pack.WriteToCan("setChargeContactor", data);
        }

        private void btnTestFramework_Click(object sender, EventArgs e)
        {
            // Only one TestFeatures window is kept open. If a form with that name exists, it is
            // restored from minimized and brought to the front instead of creating another.
            if (Application.OpenForms["TestFeatures"] == null)
            {
                TestFeatures testFeatures = new TestFeatures
                {
                    StartPosition = FormStartPosition.CenterParent
                };
                testFeatures.Show();
            }
            else
            {
                Application.OpenForms["TestFeatures"].WindowState = FormWindowState.Normal;
                Application.OpenForms["TestFeatures"].BringToFront();
            }
        }

        private void btnBmsmCount_Click(object sender, EventArgs e)
        {
            ulong data = (ulong)nudBmsmCount.Value;
            Program.Pack.WriteToCan("setBmsCount", data);
        }

        private void BdiSettings(object sender, EventArgs e)
        {
            // The internal flag goes in byte 0 and the external flag in byte 1. The BDI ID is
            // placed high byte first in bytes 2–3, so 0x1234 gives byte 2 = 0x12 and byte 3 =
            // 0x34.
            UInt64 data = Convert.ToUInt64(chbBdiInternal.Checked ? 1 : 0) + (ulong)((chbBdiExternal.Checked ? 1 : 0) << 8) + ((Convert.ToUInt64(nudBdiID.Value) >> 8 & 0xFF) << 16) + ((Convert.ToUInt64(nudBdiID.Value) & 0xFF) << 24);
            Program.Pack.WriteToCan("setBdiReportingSettings", data);
        }

        private void EwsSettings(object sender, EventArgs e)
        {
            // Mode goes in byte 0, integrity signal in byte 1, EWS timeout in byte 2, shutdown
            // timeout in byte 3, and debounce × 20 from bit 32.
            UInt64 data = Convert.ToUInt64(chbEwsMode.Checked ? 1 : 0) + ((ulong)(chbIntegritySignal.Checked ? 1 : 0) << 8) + (Convert.ToUInt64(nudEwsTimeout.Value) << 16) + (Convert.ToUInt64(nudEwsShutdownTimeout.Value) << 24) + (Convert.ToUInt64(nudIntegritySignalDebounce.Value * 20) << 32);
            Program.Pack.WriteToCan("setEwsMode", data);
        }

        private void btnTruckDerate_Click(object sender, EventArgs e)
        {
            // The temperature is offset by 50 so negative values fit in byte 0. The lift-lockout
            // value goes in byte 1 and the limited-operation value in byte 2.
            ulong derateTemp = (ulong)(nudThermalTemp.Value + 50);
            ulong liftLockout = (ulong)nudLiftLockout.Value << 8;

            ulong data = derateTemp + liftLockout + (((ulong)nudLimitedOp.Value << 16));

            Program.Pack.WriteToCan("setTruckDerateParams", data);
        }

        private void btnSlidingVoltages_Click(object sender, EventArgs e)
        {
            // Each voltage uses the hundredths-minus-200 encoding, so 3.40 becomes 140. The
            // voltages fill bytes 1–4, because byte 0 holds the frame number.
            ulong _30f = (ulong)((nud30F.Value * 100) - 200) << 8;
            ulong _38f = (ulong)((nud38F.Value * 100) - 200) << 16;
            ulong _46f = (ulong)((nud46F.Value * 100) - 200) << 24;
            ulong _54f = (ulong)((nud54F.Value * 100) - 200) << 32;
            // Frame 1 starts with value 1 in byte 0 and carries the first four voltages.
            ulong data = 1;

            data += _30f + _38f + _46f + _54f;
            Program.Pack.WriteToCan("setSlidingVoltages", data);

            // Spaces the two setSlidingVoltages frames one second apart.
            Helpers.Sleep(1000);

            ulong _62f = (ulong)((nud62F.Value * 100) - 200) << 8;
            ulong _70f = (ulong)((nud70F.Value * 100) - 200) << 16;
            ulong _78f = (ulong)((nud78F.Value * 100) - 200) << 24;

            // Frame 2 starts with value 2 in byte 0 and carries the remaining three voltages in
            // bytes 1–3.
            data = 2;

            data += _62f + _70f + _78f;
            Program.Pack.WriteToCan("setSlidingVoltages", data);
        }

        private void btnChargerSettings_Click(object sender, EventArgs e)
        {
            // current
            ulong current = Helpers.SwapMsbLsb(nudMaxCurrent.Value * 16);
            // voltage
            ulong voltage = Helpers.SwapMsbLsb(nudMaxVoltage.Value * 1024) << 16;
            // place holder for soc setting
            int SOC = 100;
            ulong setAsOverride = Helpers.SwapMsbLsb(SOC) << 32;
            // The fields are added, so each depends on its shift: current from bit 0, voltage from
            // bit 16, and the fixed SOC of 100 from bit 32.
            ulong data = current + voltage + setAsOverride;

            Program.Pack.WriteToCan("setChargerMaxValues", data);
        }

        private void btnLockoutSettings_Click(object sender, EventArgs e)
        {
            // The AC-detect timer goes in byte 0 and the high-cell timer in byte 1.
            ulong data = (ulong)nudACDetectTimer.Value + ((ulong)nudHighCellTimer.Value << 8);
            Program.Pack.WriteToCan("setLockouts", data);
        }

        private void chbRecovery_Click(object sender, EventArgs e)
        {
            ulong data = (ulong)(chbRecovery.Checked ? 1 : 0);
            Program.Pack.WriteToCan("setRecoveryFeature", data);
        }

        private void chargerDetectSettings(object sender, EventArgs e)
        {
            //set the selected index
            if (cobChargerDetectPolarity.SelectedIndex < 0)
            {
                // With no selection, the polarity is taken from the selected BCM's stored value,
                // as in BtnCurrentSensor_Click.
                cobChargerDetectPolarity.SelectedItem = Program.Pack.Bcms[Program.Pack.CurrentBcmId].ChargerDetectPolarity.ToString();
            }

            // Debounce × 20 goes in byte 0. The level is scaled by 0.047528 / 5 × 1024 and rounded
            // into byte 1, so 24 gives about 233.6, which rounds to 234. The polarity index goes
            // in byte 2 and the enable flag in bit 24.
            ulong data = (ulong)(nudChargerDetectDebounce.Value * 20) + ((ulong)(Math.Round((double)nudChargerDetectLevel.Value * 0.047528 / 5 * 0x400)) << 8) + ((ulong)cobChargerDetectPolarity.SelectedIndex << 16) + ((ulong)(chbChargerDetection.Checked ? 1 : 0) << 24);
            Program.Pack.WriteToCan("setChargerDetectSettings", data);
        }

        private void btnNodeType_Click(object sender, EventArgs e)
        {
            ulong data = (ulong)cobNodeType.SelectedIndex;
            Program.Pack.WriteToCan("setNodeType", data);
        }

        private void chbPwrBtn_Click(object sender, EventArgs e)
        {
            ulong data = (ulong)(chbPwrBtn.Checked ? 1 : 0);
            Program.Pack.WriteToCan("setPwrBtn", data);
        }

        private void chbSoftwarePowerSwitchOverride_Click(object sender, EventArgs e)
        {
            ulong data = (ulong)(chbSoftwarePowerSwitchOverride.Checked ? 1 : 0);

            Program.Pack.WriteToCan("setPowerSwitchOverride", data);
        }

        private void chbZeroSOCAdjustOnOff_Click(object sender, EventArgs e)
        {
            ulong data = (ulong)(chbZeroSOCAdjustOnOff.Checked ? 1 : 0);

            Program.Pack.WriteToCan("setZeroSOCAdjustOnOff", data);
        }

        private void btnExternalCANBaudrate_Click(object sender, EventArgs e)
        {
            ulong data = (ulong)cobExternalCANBaudrate.SelectedIndex;

            Program.Pack.WriteToCan("setExternalCANBaudrate", data);
        }

        private void chbFluxChargeProfileEnabled_Click(object sender, EventArgs e)
        {
            ulong data = (ulong)(chbFluxChargeProfileEnabled.Checked ? 1 : 0);
            Program.Pack.WriteToCan("setFluxChargeProfileEnabled", data);
        }

        private void btnInitial100SOCCell_Click(object sender, EventArgs e)
        {
            // Uses the hundredths-minus-200 voltage encoding and sends the value alone in the low
            // bits of setupBcm2.
            ulong data = (Convert.ToUInt32(Convert.ToDouble(nudInitial100SOCCell.Value) * 100) - 200);
            Program.Pack.WriteToCan("setupBcm2", data);
        }
        #endregion  

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only when called with disposing true, that is,
            // from Dispose rather than a finalizer. The base class is always given its turn
            // afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
