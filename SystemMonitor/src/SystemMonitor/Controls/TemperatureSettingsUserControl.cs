/*
 * Drives a user control for one BCM's temperature settings. It shows live heater, cooler and
 * control-state values, and it sends discharge and charge limits, heater and cooler settings,
 * control-state switches, thermistor enables and thermistor slot assignments through Program.Pack.
 * After Init, a System.Timers.Timer refreshes read-only labels on the UI thread.
 * OnBcmCommandCompleted copies values from the current BCM into the editable controls, chosen by
 * response code. The compensation table is read into rtbTempComps as text, can be edited there and
 * is written back by Fill Table. Calibration is a step machine on tempCalTimer that hands off to
 * TemperatureCompensationsItemAdded and setNewTempComp, which clear settingTempCompValues so the
 * timer can stop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using ZaltaLia;

namespace SystemMonitor.Controls
{
    public partial class TemperatureSettingsUserControl : UserControl
    {
        /// <summary>
        /// Index-to-value pairs parsed from rtbTempComps by Fill Table. The task continuations read
        /// it after the click handler returns.
        /// </summary>
        private Dictionary<int, int> _TempComps;
        /// <summary>
        /// Periodic UI refresh timer created in Init. Its Elapsed event is raised on a thread-pool
        /// thread, so the handler must marshal onto the UI thread.
        /// </summary>
        private System.Timers.Timer _BcmUiTimer;
        /// <summary>
        /// Table index captured from ThermalCalibrationIndex in calibration step 0. Only the entry
        /// with this index triggers the table-wide write.
        /// </summary>
        private int tempCompIndex;
        /// <summary>
        /// Value of the calibration index's entry while calibrating. It is reset to 1 once the
        /// write-out finishes.
        /// </summary>
        private int tempCompValue;
        /// <summary>
        /// Current calibration step (0 to 3) run by tempCalTimer_Tick. It advances by one per tick
        /// and is reset to 0 by the Calibrate button.
        /// </summary>
        private int temp_comp_state;
        /// <summary>
        /// True from calibration step 1 until setNewTempComp finishes. While true, incoming table
        /// entries at tempCompIndex start the write-out, and step 3 keeps polling.
        /// </summary>
        private bool settingTempCompValues;

        /// <summary>
        /// Constructor
        /// </summary>
        public TemperatureSettingsUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes the control
        /// </summary>
        public void Init()
        {
            // Resets the calibration state so Init starts with no calibration in progress.
            temp_comp_state = tempCompIndex = tempCompValue = 0;
            settingTempCompValues = false;
            // Init adds an event handler and creates a new timer each time it runs. It must be
            // called once per control, or refreshes and handlers are duplicated.
            Program.Pack.ReadDataStarted += OnReadDataStarted;

            _BcmUiTimer = new System.Timers.Timer(Settings.UiUpdateInterval);
            _BcmUiTimer.Elapsed += OnBcmUiTimerTick;
            _BcmUiTimer.Start();
        }

        /// <summary>
        /// Occurs when BCM data reading starts
        /// </summary>
        private void OnReadDataStarted()
        {
            // Empties the displayed table whenever a data read begins, so rows from an earlier
            // read are not mixed with new ones.
            rtbTempComps.Clear();
        }

        /// <summary>
        /// Occurs at given interval for updating the UI
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBcmUiTimerTick(object sender, EventArgs e)
        {
            // Elapsed arrives off the UI thread, so InvokeRequired is normally true. It is false
            // when the control has no window handle yet, and then the tick is skipped instead of
            // touching controls that are not ready.
            if (!InvokeRequired)
                return;
            // BeginInvoke queues the work on the UI thread without blocking the timer thread.
            // Firmware below 1.21.47 disables the four settings and limits groups. The thermistor
            // state group needs at least 1.21.49.1. Both checks are made again on every tick, so
            // they follow changes of CurrentBcmId.
            BeginInvoke((MethodInvoker)delegate ()
            {
                //check the firmware version to enable controls
                if (Program.Pack.Bcms[Program.Pack.CurrentBcmId].FirmwareVersion.ToFirmwareString().CompareFirmwareTo("1.21.47") < 0)
                {
                    gbTemperatureControlSettings.Enabled = false;
                    gbTempControlState.Enabled = false;
                    gbChargeTemp.Enabled = false;
                    gbDischargeTemp.Enabled = false;
                } //end if
                else
                {
                    gbTemperatureControlSettings.Enabled = true;
                    gbTempControlState.Enabled = true;
                    gbChargeTemp.Enabled = true;
                    gbDischargeTemp.Enabled = true;
                }//end else

                //enable controls based on firmware version in tab update
                if (Program.Pack.Bcms[Program.Pack.CurrentBcmId].FirmwareVersion.ToFirmwareString().CompareFirmwareTo("1.21.49.1") < 0)
                    gbThermistorState.Enabled = false;
                else
                    gbThermistorState.Enabled = true;

                // The heater, charger-on and cooler temperatures are shown twice: the raw value
                // labelled °F, and the result of Celcius() labelled °C.
                lblTempControlMode.Text = Program.Pack.Bcms[Program.Pack.CurrentBcmId].TempControlMode.ToString();
                lblTemperatureControlState.Text = Program.Pack.Bcms[Program.Pack.CurrentBcmId].TempControlState.ToString();
                lblTempControlSetting.Text = Program.Pack.Bcms[Program.Pack.CurrentBcmId].TemperatureControlFeature.ToString();
                lblTurnOnTempF.Text = Program.Pack.Bcms[Program.Pack.CurrentBcmId].HeaterOnTemperature.ToString() + " °F";
                lblTurnOnTempC.Text = Program.Pack.Bcms[Program.Pack.CurrentBcmId].HeaterOnTemperature.Celcius() + " °C";
                lblTurnOffTempF.Text = Program.Pack.Bcms[Program.Pack.CurrentBcmId].HeaterOffTemperature.ToString() + " °F";
                lblTurnOffTempC.Text = Program.Pack.Bcms[Program.Pack.CurrentBcmId].HeaterOffTemperature.Celcius() + " °C";
                lblTempControlOffSoc.Text = Program.Pack.Bcms[Program.Pack.CurrentBcmId].TemperatureControlOffSoc.ToString();
                lblChargerOnTurnOnTempF.Text = Program.Pack.Bcms[Program.Pack.CurrentBcmId].ChargerOnHeaterOnTemperature.ToString() + " °F";
                lblChargerOnTurnOnTempC.Text = Program.Pack.Bcms[Program.Pack.CurrentBcmId].ChargerOnHeaterOnTemperature.Celcius().ToString() + " °C";
                lblChargerOnTurnOffTempF.Text = Program.Pack.Bcms[Program.Pack.CurrentBcmId].ChargerOnHeaterOffTemperature.ToString() + " °F";
                lblChargerOnTurnOffTempC.Text = Program.Pack.Bcms[Program.Pack.CurrentBcmId].ChargerOnHeaterOffTemperature.Celcius().ToString() + " °C";
                lblCoolerOnTempF.Text = Program.Pack.Bcms[Program.Pack.CurrentBcmId].CoolerOnTemp.ToString() + " °F";
                lblCoolerOnTempC.Text = Program.Pack.Bcms[Program.Pack.CurrentBcmId].CoolerOnTemp.Celcius().ToString() + " °C";
                lblCoolerOffTempF.Text = Program.Pack.Bcms[Program.Pack.CurrentBcmId].CoolerOffTemp.ToString() + " °F";
                lblCoolerOffTempC.Text = Program.Pack.Bcms[Program.Pack.CurrentBcmId].CoolerOffTemp.Celcius().ToString() + " °C";
            });
        }

        /// <summary>
        /// Handles all special handling to be done on BCM completing a command
        /// </summary>
        public void OnBcmCommandCompleted(byte responseCode)
        {
            // The BCM is looked up before marshaling, so the delegate fills the controls from the
            // BCM that was current when the command completed, even if the selection changes
            // before the delegate runs.
            var bcm = Program.Pack.Bcms[Program.Pack.CurrentBcmId];
            BeginInvoke((MethodInvoker)delegate ()
            {
                // Each response code refreshes one group of controls. Codes not listed leave the
                // UI unchanged.
                switch (responseCode)
                {
                    case 0x75:
                        // Assigning NumericUpDown.Value throws if the BCM value is outside the
                        // control's range, which is -49 to 205 for these temperature fields.
                        nudHighestDischargeTempCutoff.Value = bcm.HighestDischargeTemperatureCutoff;
                        nudHighestDischargeTempChug.Value = bcm.HighestDischargeTemperatureChug;
                        nudHighestDischargeTempWarning.Value = bcm.HighestDischargeTemperatureWarning;
                        nudLowestDischargeTempCutoff.Value = bcm.LowestDischargeTemperatureCutoff;
                        nudLowestDischargeTempChug.Value = bcm.LowestDischargeTemperatureChug;
                        nudLowestDischargeTempWarning.Value = bcm.LowestDischargeTemperatureWarning;
                        break;
                    // Same as the discharge case, but fills the charge limit fields.
                    case 0x76:
                        nudHighestChargeTempCutoff.Value = bcm.HighestChargeTemperatureCutoff;
                        nudHighestChargeTempChug.Value = bcm.HighestChargeTemperatureChug;
                        nudHighestChargeTempWarning.Value = bcm.HighestChargeTemperatureWarning;
                        nudLowestChargeTempCutoff.Value = bcm.LowestChargeTemperatureCutoff;
                        nudLowestChargeTempChug.Value = bcm.LowestChargeTemperatureChug;
                        nudLowestChargeTempWarning.Value = bcm.LowestChargeTemperatureWarning;
                        break;
                    case 0x77:
                        // Each check box is checked only when the matching BCM state is State.On.
                        // Any other State value unchecks it.
                        chbTempControlState.Checked = bcm.TemperatureControlState == State.On ? true : false;
                        chbTempControlStateDischarge.Checked = bcm.TemperatureControlStateDischarge == State.On ? true : false;
                        chbTempControlStateCharge.Checked = bcm.TemperatureControlStateCharge == State.On ? true : false;
                        chbTempControlStateChargeHigh.Checked = bcm.TemperatureControlStateChargeHigh == State.On ? true : false;
                        chbTempControlStateChargeLow.Checked = bcm.TemperatureControlStateChargeLow == State.On ? true : false;
                        if (bcm.FirmwareVersion.ToFirmwareString().CompareFirmwareTo("1.21.49.1") >= 0)
                        {

                            // ThermistorStates indexes 0 to 15 map in order to check boxes 1 to
                            // 16. The array must hold at least 16 entries.
                            chbThermistor1.Checked = bcm.ThermistorStates[0] == State.On ? true : false;
                            chbThermistor2.Checked = bcm.ThermistorStates[1] == State.On ? true : false;
                            chbThermistor3.Checked = bcm.ThermistorStates[2] == State.On ? true : false;
                            chbThermistor4.Checked = bcm.ThermistorStates[3] == State.On ? true : false;
                            chbThermistor5.Checked = bcm.ThermistorStates[4] == State.On ? true : false;
                            chbThermistor6.Checked = bcm.ThermistorStates[5] == State.On ? true : false;
                            chbThermistor7.Checked = bcm.ThermistorStates[6] == State.On ? true : false;
                            chbThermistor8.Checked = bcm.ThermistorStates[7] == State.On ? true : false;
                            chbThermistor9.Checked = bcm.ThermistorStates[8] == State.On ? true : false;
                            chbThermistor10.Checked = bcm.ThermistorStates[9] == State.On ? true : false;
                            chbThermistor11.Checked = bcm.ThermistorStates[10] == State.On ? true : false;
                            chbThermistor12.Checked = bcm.ThermistorStates[11] == State.On ? true : false;
                            chbThermistor13.Checked = bcm.ThermistorStates[12] == State.On ? true : false;
                            chbThermistor14.Checked = bcm.ThermistorStates[13] == State.On ? true : false;
                            chbThermistor15.Checked = bcm.ThermistorStates[14] == State.On ? true : false;
                            chbThermistor16.Checked = bcm.ThermistorStates[15] == State.On ? true : false;
                        }
                        break;
                    case 0x7C:
                        // The BMS and slot numbers are read from each label name. Character 6 is
                        // the BMS digit and the last character is the slot digit. For lblBms2Slot3
                        // the index is 4*(2-1)+(3-1) = 6, giving indexes 0 to 11 for the twelve
                        // slot labels. Renaming these labels breaks this mapping.
                        gbThermistorAssignments.Controls.OfType<Label>().Where(l => l.Name.Contains("Slot")).ToList().ForEach(lb =>
                        {
                            //0 through 15 array for 16 thermistors
                            int index = (4 * (int.Parse(lb.Name.ElementAt(6).ToString()) - 1)) + (int.Parse(lb.Name.Last().ToString()) - 1);
                            lb.Text = bcm.ThermistorAssignments[index].ToString();
                        });
                        break;
                    case 0xFF:
                        // The last digit of lblBmsId1 to lblBmsId3 selects BmsIds[0] to [2]. Each
                        // is shown as three hex digits, so a value of 1024 becomes "0x400".
                        gbThermistorAssignments.Controls.OfType<Label>().Where(l => l.Name.Contains("BmsId")).ToList().ForEach(lb =>
                        {
                            //0 through 2
                            lb.Text = "0x" + bcm.BmsIds[int.Parse(lb.Name.Last().ToString()) - 1].ToString("X3");
                        });
                        break;
                }
            });
        }

        /// <summary>
        /// Expects sender to be a Tuple of table index and value. Any other sender type makes the
        /// cast throw.
        /// </summary>
        public void TemperatureCompensationsItemAdded(object sender, EventArgs e)
        {
            Tuple<int, int> tempComp = (Tuple<int, int>)sender;
            BeginInvoke((MethodInvoker)delegate ()
            {
                // Each entry is appended as "index<tab>value" on its own line. This is the same
                // layout Fill Table parses back.
                rtbTempComps.AppendText(tempComp.Item1 + "\t" + tempComp.Item2 + "\n");
                // During calibration, the arrival of the entry at the captured calibration index
                // starts writing its value across the whole table. Other entries are only
                // displayed.
                if (tempComp.Item1 == tempCompIndex && settingTempCompValues)
                {
                    Console.WriteLine(tempComp.Item2);
                    tempCompValue = tempComp.Item2;
                    setNewTempComp(tempCompValue);
                }
            });
        }

        /// <summary>
        /// async void runs on the UI thread here because it is started from a BeginInvoke delegate.
        /// Awaiting between writes keeps the UI responsive. All 25 indexes, 0 to 24, get the same
        /// value, taking at least 25 × 50 ms = 1.25 s.
        /// </summary>
        private async void setNewTempComp(int tempcompValue)
        {
            for (int i = 0; i < 25; i++)
            {
                Program.Pack.SetTemperatureCompensation(Program.Pack.Bcms[Program.Pack.CurrentBcmId].Id, i, tempcompValue);
                await Program.Sleep(50);
            }
            // After the writes, a fresh data read is requested. Clearing settingTempCompValues
            // lets calibration step 3 stop the timer on its next tick.
            Program.Pack.ReadData();
            settingTempCompValues = false;
            tempCompValue = 1;
            Console.WriteLine("done");
        }

        /// <summary>
        /// Button event for setting a temperature compensation value
        /// </summary>
        private void btnSetTempComp_Click(object sender, EventArgs e)
        {
            // The decimal control values are cast to int after confirmation. The designer limits
            // the index to 0 to 24 and the value to -32768 to 32767.
            var confirmation = MessageBox.Show(String.Format("Are you sure you want to set the value of index {0} to {1}?", nudTempCompIndex.Value, nudTempCompValue.Value), Settings.AppTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (confirmation == DialogResult.Yes)
                Program.Pack.SetTemperatureCompensation(Program.Pack.Bcms[Program.Pack.CurrentBcmId].Id, (int)nudTempCompIndex.Value, (int)nudTempCompValue.Value);
        }

        /// <summary>
        /// Button event for reading temperature compensation values
        /// </summary>
        private void btnReadTempComp_Click(object sender, EventArgs e)
        {
            // Both the text box and the BCM's cached list are cleared before requesting, so the
            // new read starts from an empty table.
            rtbTempComps.Clear();
            Program.Pack.Bcms[Program.Pack.CurrentBcmId].TemperatureCompensations.Clear();
            Program.Pack.GetTemperatureCompensations(Program.Pack.Bcms[Program.Pack.CurrentBcmId].Id);
        }

        /// <summary>
        /// Button event for filling temperature compensation table with given values
        /// </summary>
        private void btnFillTempCompTable_Click(object sender, EventArgs e)
        {
            var confirmation = MessageBox.Show(String.Format("Are you sure you want to fill the table with the following values?\n{0}", rtbTempComps.Text), Settings.AppTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (confirmation == DialogResult.Yes)
            {
                try
                {
                    try
                    {
                        // Lines are split on both \n and \r, and empty pieces are dropped, so CRLF
                        // and LF text both parse. Each line splits on tabs or spaces. The first
                        // token is the index, the second is the value, and any further tokens are
                        // ignored.
                        _TempComps = rtbTempComps.Text.Split('\n', '\r').Where(r => r != string.Empty)
                                            .Select(r => r.Split('\t', ' ').Where(t => t != string.Empty).ToArray()).ToDictionary(r => int.Parse(r[0]), r => int.Parse(r[1]));
                    } //end try
                    catch
                    {
                        // Every parsing failure lands here with the same message: a non-integer
                        // token, a line with only one token, or a duplicate index (ToDictionary
                        // throws on repeated keys).
                        throw new Exception("All indexes and values must be integer.");
                    } //end catch

                    // The 25-item limit matches pbFillTable.Maximum, so the per-item Value++
                    // cannot exceed the bar's maximum.
                    if (_TempComps.Count() > 25)
                        throw new Exception("Excessive number of items provided. Please provide 25 or less items.");

                    foreach (KeyValuePair<int, int> tempCompInfo in _TempComps)
                    {
                        if (tempCompInfo.Key < 0 || tempCompInfo.Key > 24)
                            throw new Exception("All indexes must be between 0 and 24.");

                        if (tempCompInfo.Value < -32768 || tempCompInfo.Value > 32767)
                            throw new Exception("All values must be between -32768 and 32767.");
                    } //end foreach
                } //end try
                catch (Exception ex)
                {
                    // Any validation failure is shown and nothing is sent, so the table is never
                    // partly written because of bad input.
                    MessageBox.Show(ex.Message, Settings.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                } //end catch

                // The first task only resets and shows the progress bar. The entries are chained
                // after it so the sends happen one after another off the UI thread.
                Task t = Task.Run(() =>
                {
                    BeginInvoke((MethodInvoker)delegate ()
                    {
                        pbFillTable.Value = 0;
                        pbFillTable.Show();
                    });
                });

                // Each entry adds two continuations: a send plus a progress tick, then a pause.
                // The unstarted Task's Wait(100) just times out after about 100 ms. Default
                // ContinueWith runs even if the previous step faulted, so one failed send does not
                // stop the rest. Each iteration captures its own tempCompInfo.
                foreach (KeyValuePair<int, int> tempCompInfo in _TempComps)
                    t = t.ContinueWith((antecedent) =>
                    {
                        Program.Pack.SetTemperatureCompensation(Program.Pack.Bcms[Program.Pack.CurrentBcmId].Id, tempCompInfo.Key, tempCompInfo.Value);

                        BeginInvoke((MethodInvoker)delegate ()
                        {
                            pbFillTable.Value++;
                        });
                    }).ContinueWith((antecedent) => new Task(() => { }).Wait(100));

                // Runs after the last pause and hides the progress bar again.
                t.ContinueWith((antecedent) =>
                {
                    BeginInvoke((MethodInvoker)delegate ()
                    {
                        pbFillTable.Hide();
                    });
                });
            } //end if
        }

        /// <summary>
        /// Calibration starts from step 0 on each confirmed click. tempCalTimer is a Forms timer,
        /// so every step runs on the UI thread, 500 ms apart.
        /// </summary>
        internal void btnCalibrateTempCompTable_Click(object sender, EventArgs e)
        {
            var confirmation = MessageBox.Show("Are you sure you want to calibrate current sensor and fill in temp comp table",
                Settings.AppTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (confirmation == DialogResult.Yes)
            {
                temp_comp_state = 0;
                tempCalTimer.Start();
            }
        }

        private void tempCalTimer_Tick(object sender, EventArgs e)
        {
            switch (temp_comp_state)
            {
                // Step 0: clears the flag so no stray table entry starts a write, records which
                // index to calibrate, and sends the zeroCurrent command.
                case 0:
                    settingTempCompValues = false;
                    tempCompIndex = Program.Pack.Bcms[Program.Pack.CurrentBcmId].ThermalCalibrationIndex;
                    Program.Pack.WriteToCan("zeroCurrent", 0);
                    temp_comp_state++;
                    break;
                // Step 1: sets the flag and clears the cached and displayed table, so the next
                // read only holds fresh entries.
                case 1:
                    settingTempCompValues = true;
                    Program.Pack.Bcms[Program.Pack.CurrentBcmId].TemperatureCompensations.Clear();
                    rtbTempComps.Clear();
                    temp_comp_state++;
                    break;

                // Step 2: requests the table. The entry at tempCompIndex then starts
                // setNewTempComp through TemperatureCompensationsItemAdded.
                case 2:
                    Program.Pack.GetTemperatureCompensations(Program.Pack.Bcms[Program.Pack.CurrentBcmId].Id);
                    temp_comp_state++;
                    break;
                // Step 3: polls each tick until setNewTempComp clears the flag, then stops the
                // timer. The timer keeps running for as long as the flag stays true.
                case 3:
                    if (!settingTempCompValues)
                    {
                        temp_comp_state++;
                        tempCalTimer.Stop();
                    }
                    break;
            }
        }
        private void btnSendTempControlSettings_Click(object sender, EventArgs e)
        {
            // Tracks whether any value was changed, so the warning is shown at most once per
            // group.
            bool on_off = false;
            // The heater off temperature must exceed the on temperature. For example, on 40 and
            // off 40 become off 41, and the adjusted value is written back into the control before
            // sending.
            if (nudHeaterTurnOnTemp.Value >= nudHeaterTurnOffTemp.Value)
            {
                nudHeaterTurnOffTemp.Value = nudHeaterTurnOnTemp.Value + 1;
                on_off = true;
            }
            if (nudChargerOnTurnOnTemp.Value >= nudChargerOnTurnOffTemp.Value)
            {
                nudChargerOnTurnOffTemp.Value = nudChargerOnTurnOnTemp.Value + 1;
                on_off = true;
            }
            if (on_off)
                MessageBox.Show("Settings Adjusted. Off Temperature must be greater than On Temperature ", Settings.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            // The mode is sent as the combo box index: Off 0, On 1, Automatic 2, Inactive 3 in the
            // designer's item order.
            Program.Pack.SetHeaterSettings(cbxTempControlMode.SelectedIndex,
                (int)nudHeaterTurnOnTemp.Value,
                (int)nudHeaterTurnOffTemp.Value, 
                (int)nudChargerOnTurnOnTemp.Value,
                (int)nudChargerOnTurnOffTemp.Value,
                (int)nudTempControlTurnOffSoc.Value);
            // The cooler rule is the reverse of the heater rule: on must exceed off. Off 93 and on
            // 93 become on 95, because the gap forced here is 2, not 1.
            on_off = false;
            if (nudCoolerOffTemp.Value >= nudCoolerOnTemp.Value)
            {
                nudCoolerOnTemp.Value = nudCoolerOffTemp.Value + 2;
                on_off = true;
            }
            if (on_off)
                MessageBox.Show("Settings Adjusted. Cooler On Temperature must be greater than Off Temperature ", Settings.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            // Heating is index 0 and Cooling is index 1 in cbxTempControlSetting.
            Program.Pack.SendCoolerSettings(cbxTempControlSetting.SelectedIndex,
                    (int)nudCoolerOnTemp.Value,
                    (int)nudCoolerOffTemp.Value);
        }

        private void btnSetDischargeTemp_Click(object sender, EventArgs e)
        {
            List<string> errors = new List<string>();
            // Highest values must fall strictly from cutoff to chug to warning. For example, 120,
            // 110, 100 passes, and the designer defaults of 100, 100, 100 fail.
            if (nudHighestDischargeTempCutoff.Value <= nudHighestDischargeTempChug.Value || nudHighestDischargeTempChug.Value <= nudHighestDischargeTempWarning.Value)
                errors.Add("The Discharge Highest Temperature values must be in descending sequence and at least 1 degree apart.");
            // Lowest values must rise strictly from cutoff to chug to warning. For example, -20,
            // -15, -10 passes, and all -10 fails. Both messages can be shown together.
            if (nudLowestDischargeTempCutoff.Value >= nudLowestDischargeTempChug.Value || nudLowestDischargeTempChug.Value >= nudLowestDischargeTempWarning.Value)
                errors.Add("The Discharge Lowest Temperature values must be in ascending sequence and at least 1 degree apart.");

            if (errors.Count > 0)
            {
                MessageBox.Show(string.Join("\n", errors.ToArray()), "Temperature Settings", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Sent only when both rules hold, in the order highest cutoff, chug, warning, then
            // lowest cutoff, chug, warning.
            Program.Pack.SetDischargeTemperatures((int)nudHighestDischargeTempCutoff.Value, (int)nudHighestDischargeTempChug.Value, (int)nudHighestDischargeTempWarning.Value, (int)nudLowestDischargeTempCutoff.Value, (int)nudLowestDischargeTempChug.Value, (int)nudLowestDischargeTempWarning.Value);
        }

        private void btnSetChargeTemp_Click(object sender, EventArgs e)
        {
            List<string> errors = new List<string>();

            // Same ordering rules as the discharge limits, applied to the charge fields.
            if (nudHighestChargeTempCutoff.Value <= nudHighestChargeTempChug.Value || nudHighestChargeTempChug.Value <= nudHighestChargeTempWarning.Value)
                errors.Add("The Charge Highest Temperature values must be in descending sequence and at least 1 degree apart.");
            if (nudLowestChargeTempCutoff.Value >= nudLowestChargeTempChug.Value || nudLowestChargeTempChug.Value >= nudLowestChargeTempWarning.Value)
                errors.Add("The Charge Lowest Temperature values must be in ascending sequence and at least 1 degree apart.");

            if (errors.Count > 0)
            {
                MessageBox.Show(string.Join("\n", errors.ToArray()), "Temperature Settings", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // After sending, the handler waits one CAN command timeout and then requests the BCM
            // specs. isExternalCAN is converted to 0 or 1 as the request argument.
            Program.Pack.SetChargeTemperatures((int)nudHighestChargeTempCutoff.Value, (int)nudHighestChargeTempChug.Value, (int)nudHighestChargeTempWarning.Value, (int)nudLowestChargeTempCutoff.Value, (int)nudLowestChargeTempChug.Value, (int)nudLowestChargeTempWarning.Value);

            Helpers.Sleep(Settings.PeakCanCommandTimeout);

            Program.Pack.WriteToCan("getBcmSpecs", Convert.ToUInt32(Program.Pack.CanBus.isExternalCAN));
        }

        /// <summary>
        /// The group stays disabled from the click until the readback wait ends, which blocks
        /// another click in the middle. All five states are sent, and only this box's new value
        /// replaces the BCM's cached state.
        /// </summary>
        private void chbTempControlState_Click(object sender, EventArgs e)
        {
            //disable
            gbTempControlState.Enabled = false;

            //update
            var onOff = chbTempControlState.Checked ? State.On : State.Off;
            // The other four states come from the BCM's last known values, not from the other
            // check boxes.
            Program.Pack.SetTemperatureControlStates(onOff, Program.Pack.Bcms[Program.Pack.CurrentBcmId].TemperatureControlStateDischarge, Program.Pack.Bcms[Program.Pack.CurrentBcmId].TemperatureControlStateCharge, Program.Pack.Bcms[Program.Pack.CurrentBcmId].TemperatureControlStateChargeHigh, Program.Pack.Bcms[Program.Pack.CurrentBcmId].TemperatureControlStateChargeLow);

            //inject delay
            Helpers.Sleep(100);

            //observe
            Program.Pack.WriteToCan("getBcmSpecs", Convert.ToUInt32(Program.Pack.CanBus.isExternalCAN));

            // Waits one command timeout after the specs request before re-enabling the group.
            Helpers.Sleep(Settings.PeakCanCommandTimeout);

            //enable
            gbTempControlState.Enabled = true;
        }

        /// <summary>
        /// Same send, pause and readback sequence as chbTempControlState_Click. Only the discharge
        /// state is taken from the check box.
        /// </summary>
        private void chbTempControlStateDischarge_Click(object sender, EventArgs e)
        {
            //disable
            gbTempControlState.Enabled = false;

            //update
            var onOff = chbTempControlStateDischarge.Checked ? State.On : State.Off;
            Program.Pack.SetTemperatureControlStates(Program.Pack.Bcms[Program.Pack.CurrentBcmId].TemperatureControlState, onOff, Program.Pack.Bcms[Program.Pack.CurrentBcmId].TemperatureControlStateCharge, Program.Pack.Bcms[Program.Pack.CurrentBcmId].TemperatureControlStateChargeHigh, Program.Pack.Bcms[Program.Pack.CurrentBcmId].TemperatureControlStateChargeLow);

            //inject delay
            Helpers.Sleep(100);

            //observe
            Program.Pack.WriteToCan("getBcmSpecs", Convert.ToUInt32(Program.Pack.CanBus.isExternalCAN));

            Helpers.Sleep(Settings.PeakCanCommandTimeout);

            //enable
            gbTempControlState.Enabled = true;
        }

        /// <summary>
        /// Same sequence, with only the charge state taken from the check box.
        /// </summary>
        private void chbTempControlStateCharge_Click(object sender, EventArgs e)
        {
            //disable
            gbTempControlState.Enabled = false;

            //update
            var onOff = chbTempControlStateCharge.Checked ? State.On : State.Off;
            Program.Pack.SetTemperatureControlStates(Program.Pack.Bcms[Program.Pack.CurrentBcmId].TemperatureControlState, Program.Pack.Bcms[Program.Pack.CurrentBcmId].TemperatureControlStateDischarge, onOff, Program.Pack.Bcms[Program.Pack.CurrentBcmId].TemperatureControlStateChargeHigh, Program.Pack.Bcms[Program.Pack.CurrentBcmId].TemperatureControlStateChargeLow);

            //inject delay
            Helpers.Sleep(100);

            //observe
            Program.Pack.WriteToCan("getBcmSpecs", Convert.ToUInt32(Program.Pack.CanBus.isExternalCAN));

            Helpers.Sleep(Settings.PeakCanCommandTimeout);

            //enable
            gbTempControlState.Enabled = true;
        }
        /// <summary>
        /// Same sequence, with only the charge-high state taken from the check box.
        /// </summary>
        private void chbTempControlStateChargeHigh_Click(object sender, EventArgs e)
        {
            //disable
            gbTempControlState.Enabled = false;

            //update
            var onOff = chbTempControlStateChargeHigh.Checked ? State.On : State.Off;
            Program.Pack.SetTemperatureControlStates(Program.Pack.Bcms[Program.Pack.CurrentBcmId].TemperatureControlState, Program.Pack.Bcms[Program.Pack.CurrentBcmId].TemperatureControlStateDischarge, Program.Pack.Bcms[Program.Pack.CurrentBcmId].TemperatureControlStateCharge, onOff, Program.Pack.Bcms[Program.Pack.CurrentBcmId].TemperatureControlStateChargeLow);

            //inject delay
            Helpers.Sleep(100);

            //observe
            Program.Pack.WriteToCan("getBcmSpecs", Convert.ToUInt32(Program.Pack.CanBus.isExternalCAN));

            Helpers.Sleep(Settings.PeakCanCommandTimeout);

            //enable
            gbTempControlState.Enabled = true;
        }

        /// <summary>
        /// Same sequence, with only the charge-low state taken from the check box.
        /// </summary>
        private void chbTempControlStateChargeLow_Click(object sender, EventArgs e)
        {
            //disable
            gbTempControlState.Enabled = false;

            //update
            var onOff = chbTempControlStateChargeLow.Checked ? State.On : State.Off;
            Program.Pack.SetTemperatureControlStates(Program.Pack.Bcms[Program.Pack.CurrentBcmId].TemperatureControlState, Program.Pack.Bcms[Program.Pack.CurrentBcmId].TemperatureControlStateDischarge,
                Program.Pack.Bcms[Program.Pack.CurrentBcmId].TemperatureControlStateCharge, Program.Pack.Bcms[Program.Pack.CurrentBcmId].TemperatureControlStateChargeHigh, onOff);

            //inject delay
            Helpers.Sleep(100);

            //observe
            Program.Pack.WriteToCan("getBcmSpecs", Convert.ToUInt32(Program.Pack.CanBus.isExternalCAN));

            Helpers.Sleep(Settings.PeakCanCommandTimeout);

            //enable
            gbTempControlState.Enabled = true;
        }
        private void Thermistor_Check(CheckBox cb)
        {
            if (Program.Pack.Bcms[Program.Pack.CurrentBcmId].FirmwareVersion.ToFirmwareString().CompareFirmwareTo("2.0.3.7") > 0)
            {
                //Always command thermistors in pairs for those pack types
                if (Program.Pack.Bcms[Program.Pack.CurrentBcmId].PackType == PackType.EC3 || Program.Pack.Bcms[Program.Pack.CurrentBcmId].PackType == PackType.EC3H)
                {
                    switch (cb.Tag)
                    {
                        case "0":
                            chbThermistor1.Checked = chbThermistor2.Checked = cb.Checked;
                            break;
                        case "1":
                            chbThermistor3.Checked = chbThermistor4.Checked = cb.Checked;
                            break;
                        case "2":
                            chbThermistor5.Checked = chbThermistor6.Checked = cb.Checked;
                            break;
                        case "3":
                            chbThermistor7.Checked = chbThermistor8.Checked = cb.Checked;
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Pairing runs before the state array is built, so any partner box changed by
        /// Thermistor_Check is included in the states sent.
        /// </summary>
        private void chbThermistor_Click(object sender, EventArgs e)
        {
            //disable
            gbThermistorState.Enabled = false;
            Thermistor_Check((CheckBox)sender);
            //update
            var onOffs = new State[16]
            {
                chbThermistor1.Checked ? State.On : State.Off,
                chbThermistor2.Checked ? State.On : State.Off,
                chbThermistor3.Checked ? State.On : State.Off,
                chbThermistor4.Checked ? State.On : State.Off,
                chbThermistor5.Checked ? State.On : State.Off,
                chbThermistor6.Checked ? State.On : State.Off,
                chbThermistor7.Checked ? State.On : State.Off,
                chbThermistor8.Checked ? State.On : State.Off,
                chbThermistor9.Checked ? State.On : State.Off,
                chbThermistor10.Checked ? State.On : State.Off,
                chbThermistor11.Checked ? State.On : State.Off,
                chbThermistor12.Checked ? State.On : State.Off,
                chbThermistor13.Checked ? State.On : State.Off,
                chbThermistor14.Checked ? State.On : State.Off,
                chbThermistor15.Checked ? State.On : State.Off,
                chbThermistor16.Checked ? State.On : State.Off
            };
            // Sends all 16 states in box order 1 to 16. This includes boxes 13 to 16, which the
            // designer disables but whose Checked values still count.
            Program.Pack.SetThermistorState(onOffs);

            //inject delay
            Helpers.Sleep(100);

            //observe
            Program.Pack.WriteToCan("getBcmSpecs", Convert.ToUInt32(Program.Pack.CanBus.isExternalCAN));

            // As with the control-state handlers, the group is re-enabled only after the specs
            // request and one command timeout.
            Helpers.Sleep(Settings.PeakCanCommandTimeout);

            //enable
            gbThermistorState.Enabled = true;
        }

        /// <summary>
        /// Builds one message per BMS, i = 0 to 2. The low byte holds i, and each slot's value is
        /// shifted left by 8 × slot number. For BMS 1's defaults 1, 2, 3, 4, the message is 0x100 +
        /// 0x20000 + 0x3000000 + 0x400000000 = 0x403020100.
        /// </summary>
        private void btnSetThermistors_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 3; i++)
            {
                ulong message = Convert.ToUInt32(i);
                // Character 6 of each NumericUpDown name is its BMS digit, and the last character
                // is its slot digit. Values are at most 16, so each fits its byte.
                gbThermistorAssignments.Controls.OfType<NumericUpDown>().Where(nud => nud.Name.ElementAt(6).ToString() == (i + 1).ToString()).ToList().ForEach(n => { message += (ulong)n.Value << 8 * int.Parse(n.Name.Last().ToString()); });

                Program.Pack.WriteToCan("setThermistorAssign", message);

                // Waits 100 ms between the three assignment writes.
                Helpers.Sleep(100);
            }
        }
    }
}
