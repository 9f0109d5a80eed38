/*
 * Shows and edits the quantum charge balancing settings of the board picked by
 * Program.Pack.CurrentBcmId, and runs two shunt tests across its modules. Button handlers scale
 * NumericUpDown values to integers and send them with Program.Pack.SetQuantumValues or WriteToCan.
 * When OnBcmCommandCompleted is called with a reply code, it copies that code's group of values
 * from Program.Pack.Bcms into labels, while a thread-pool timer started on Load refreshes the
 * twelve cell time labels and the state label. Button Tag values and btnSet names serve as array
 * indexes, so they must stay in step with the arrays built in the constructor. Both tests set
 * Program.Pack.CurrentBmsId before each module write, and the power test keeps its progress in
 * power_shunt_state and boardTempIncrease between ticks of powerTestTimer.
 */
using System;
using System.Windows.Forms;
using SystemMonitor.Controls;
using ZaltaLia;
using System.Timers;

namespace SystemMonitor.Controls
{
    /// <summary>
    /// A user control for the quantum charge balancing on a BCM board
    /// </summary>
    public class QuantumUserControl : UserControl
    {
        //Settings
        System.Timers.Timer _BcmUiTimer;
        /// <summary>
        /// The first index is the module row (button Tag 0–2) and the second is the cell within
        /// that module (0–3).
        /// </summary>
        NumericUpDown[,] BleedOffNUD;
        /// <summary>
        /// Indexed by the trigger buttons' Tag (0–2). The same index is the slot number passed to
        /// SetQuantumValues, so position i is trigger i on the board.
        /// </summary>
        NumericUpDown[] TriggerNUD;
        /// <summary>
        /// Indexed by the factor buttons' Tag (0–2), which is also the slot number sent to the
        /// board.
        /// </summary>
        NumericUpDown[] FactorNUD;
        /// <summary>
        /// These labels are indexed 0–11 by the absolute cell number.
        /// </summary>
        Label[] CellTimeLbl;

        //power test
        PowerShuntTest power_shunt_state;
        /// <summary>
        /// This holds the target board temperature while a cell is on, and is 0 between cells.
        /// </summary>
        int boardTempIncrease;

        /// <summary>
        /// The arrays are built from designer fields, and those fields stay null until
        /// InitializeComponent has created the controls.
        /// </summary>
        public QuantumUserControl()
        {
            // Must run before the array setup below, or every array slot would hold null and the
            // first click or tick would fail.
            InitializeComponent();
            // The order in these arrays must match the button Tag values, because the Tags are
            // used as indexes.
            TriggerNUD = new NumericUpDown[] { nudTrigger1, nudTrigger2, nudTrigger3 };
            FactorNUD = new NumericUpDown[] { nudFactor1, nudFactor2, nudFactor3 };
            // BleedOffNUD[row, col] is nudBleedoff(row * 4 + col + 1). For example, [1, 2] is
            // nudBleedoff7, the third cell of the second module.
            BleedOffNUD = new NumericUpDown[,] { { nudBleedoff1, nudBleedoff2, nudBleedoff3, nudBleedoff4 }, { nudBleedoff5, nudBleedoff6, nudBleedoff7, nudBleedoff8 }, { nudBleedoff9, nudBleedoff10, nudBleedoff11, nudBleedoff12 } };
            // CellTimeLbl[i] is lblCell(i + 1), in the same cell order that SetQuantumValues uses
            // for the bleed-off table.
            CellTimeLbl = new Label[] { lblCell1, lblCell2, lblCell3, lblCell4, lblCell5, lblCell6, lblCell7, lblCell8, lblCell9, lblCell10, lblCell11, lblCell12 };
        }

        /// <summary>
        /// The timer is created here, not in the constructor, because DesignMode is only reliable
        /// once the control is sited.
        /// </summary>
        private void QuantumUserControl_Load(object sender, EventArgs e)
        {
            // The DesignMode check keeps the polling timer from starting inside the designer.
            if (!this.DesignMode)
            {
                // The interval comes from Settings.UiUpdateInterval in milliseconds.
                // System.Timers.Timer repeats by default, so the labels refresh on every interval
                // until the timer is stopped.
                _BcmUiTimer = new System.Timers.Timer(Settings.UiUpdateInterval);
                // Elapsed fires on a thread-pool thread, so the handler posts its label updates to
                // the UI thread.
                _BcmUiTimer.Elapsed += OnBcmUiTimerTick;
                // Nothing in this control stops _BcmUiTimer, so ticks continue for as long as the
                // timer object lives.
                _BcmUiTimer.Start();
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread, so it must not touch controls directly. All of its work is
        /// done inside the posted delegate.
        /// </summary>
        private void OnBcmUiTimerTick(object sender, EventArgs e)
        {
            // Off the UI thread InvokeRequired is true and the update is posted. When the method
            // runs on the UI thread, it does nothing.
            if (InvokeRequired)
            {
                // BeginInvoke queues the delegate and returns at once, so a slow UI thread never
                // blocks the timer thread.
                BeginInvoke((Action)(() =>
                {
                    // Twelve is three modules of four cells, the length of CellTimeLbl.
                    // QuantumShuntTimes must have at least twelve entries, or the loop throws.
                    for (int i = 0; i < 12; i++)
                    {
                        // CurrentBcmId is read on every tick, so the labels follow whichever board
                        // is selected.
                        CellTimeLbl[i].Text = Program.Pack.Bcms[Program.Pack.CurrentBcmId].QuantumShuntTimes[i].ToString();
                    }
                    // The state enum name is spaced out for display.
                    lblStateMachine.Text = Extensions.InsertSpaceBeforeCapaitals(Program.Pack.Bcms[Program.Pack.CurrentBcmId].QuantumState.ToString());
                }
                ));
                return;
            }
        }

        /// <summary>
        /// After command has finished sending, updates values based on reply
        /// </summary>
        /// <param name="responseCode"></param>
        public void OnBcmCommandCompleted(byte responseCode)
        {
            // This may be called from the communication side, so the updates are always posted to
            // the UI thread.
            BeginInvoke((Action)(() =>
            {
                // The values are read from Program.Pack at the moment the posted delegate runs,
                // not when the reply arrived.
                switch (responseCode)
                {
                    // Each reply code refreshes only its own group of values, and any other code
                    // is ignored. 0x53 carries the voltages, enable state and ramp-down values,
                    // 0x54 the chart minutes, and 0x55 the time factors.
                    case 0x53:
                        // The three imbalance voltages fill the Voltage Chart labels in slot order
                        // 0–2, matching the three trigger slots.
                        lblVoltage1.Text = Program.Pack.Bcms[Program.Pack.CurrentBcmId].QuantumImbalVoltage[0].ToString();
                        lblVoltage2.Text = Program.Pack.Bcms[Program.Pack.CurrentBcmId].QuantumImbalVoltage[1].ToString();
                        lblVoltage3.Text = Program.Pack.Bcms[Program.Pack.CurrentBcmId].QuantumImbalVoltage[2].ToString();
                        // BtnEnableDisable reads the same QuantumBalancing value to pick the
                        // opposite state, so this label shows what the next toggle will reverse.
                        lblEnabled.Text = Program.Pack.Bcms[Program.Pack.CurrentBcmId].QuantumBalancing.ToString();
                        // Units are appended only for display: amps for current here, seconds for
                        // the timeout on the next line.
                        lblCurrent.Text = Program.Pack.Bcms[Program.Pack.CurrentBcmId].QuantumCurrentRampDown.ToString() + " A";
                        lblTimeout.Text = Program.Pack.Bcms[Program.Pack.CurrentBcmId].QuantumRampDownTimeout.ToString() + " s";
                        break;
                    case 0x54:
                        // The three values fill the Time Quanta labels 1–3 in index order.
                        lblMinutes1.Text = Program.Pack.Bcms[Program.Pack.CurrentBcmId].QuantumMinutes[0].ToString();
                        lblMinutes2.Text = Program.Pack.Bcms[Program.Pack.CurrentBcmId].QuantumMinutes[1].ToString();
                        lblMinutes3.Text = Program.Pack.Bcms[Program.Pack.CurrentBcmId].QuantumMinutes[2].ToString();
                        break;
                    case 0x55:
                        // A percent sign is added after each time factor value.
                        lblFactor1.Text = Program.Pack.Bcms[Program.Pack.CurrentBcmId].QuantumTimeFactor[0].ToString() + "%";
                        lblFactor2.Text = Program.Pack.Bcms[Program.Pack.CurrentBcmId].QuantumTimeFactor[1].ToString() + "%";
                        lblFactor3.Text = Program.Pack.Bcms[Program.Pack.CurrentBcmId].QuantumTimeFactor[2].ToString() + "%";
                        break;
                }
            }));
        }

        /// <summary>
        /// Sets all the cell balancing times for the selected board
        /// </summary>
        private void BtnBleedoffTime_Click(object sender, EventArgs e)
        {
            // The Tag holds the module row ("0", "1" or "2"), which indexes the first dimension of
            // BleedOffNUD.
            int bleedOffRow = int.Parse(((Button)sender).Tag.ToString());
            // Each row has four cells, so a full row is four separate writes.
            for (int i = 0; i < 4; i++)
            {
                // Each row holds four cells, so row 1 with i = 2 writes cell 6. The first argument
                // 2 selects the bleed-off time table.
                Program.Pack.SetQuantumValues(2, (bleedOffRow * 4) + i, (int)BleedOffNUD[bleedOffRow, i].Value);
                // This spaces the four writes 100 ms apart instead of sending them back to back.
                Helpers.Sleep(100);
            }
        }

        /// <summary>
        ///  Sets one cell balancing time for the selected board
        /// </summary>
        private void BtnSet_Click(object sender, EventArgs e)
        {
            // Both the Tag and the name of the clicked button are read, so both must be set
            // correctly in the designer.
            Button DN = (Button)sender;
            // The Tag picks the first index of BleedOffNUD. It must agree with the cell number in
            // the button name, because the two are used together.
            int bleedOffRow = int.Parse(DN.Tag.ToString());
            // The cell number is the text after the last 't' in the button name, minus one. For
            // example, "btnSet7" gives cell 6. Button names must keep that form.
            int Cell = int.Parse(DN.Name.Substring(DN.Name.LastIndexOf('t') + 1)) - 1;
            // The Tag gives the module row and Cell % 4 gives the column. For btnSet7, that is row
            // 1, column 2.
            Program.Pack.SetQuantumValues(2, Cell, (int)BleedOffNUD[bleedOffRow, Cell % 4].Value);
        }

        /// <summary>
        /// Sends a toggle based on the last value read. If no read has happened yet,
        /// QuantumBalancing holds whatever state the board object starts with.
        /// </summary>
        private void BtnEnableDisable_Click(object sender, EventArgs e)
        {
            // 0 means switch off and 1 means switch on, taken from the state last read rather than
            // from the board's live state.
            int SetReg03 = Program.Pack.Bcms[Program.Pack.CurrentBcmId].QuantumBalancing == State.On ? 0 : 1;
            // The low byte 0x04 selects the enable sub-command and the next byte carries the new
            // state. The value is the opposite of what was last read, so a board that is On gets
            // 0x004 and any other state gets 0x104. The displayed state only changes after Read
            // Values.
            ulong oVal = 0x04 + (ulong)(SetReg03 << 8);
            // setQuantumBalancing also carries the ramp-down current (sub-command 3) and timeout
            // (sub-command 5). Only the low byte tells them apart.
            Program.Pack.WriteToCan("setQuantumBalancing", oVal);
        }

        /// <summary>
        /// Reads values from the board
        /// </summary>
        private void BtnRead_Click(object sender, EventArgs e)
        {
            // The values shown in the chart labels change only when OnBcmCommandCompleted is
            // called with a reply code.
            Program.Pack.ReadData();
        }

        /// <summary>
        /// Sets voltage triggers
        /// </summary>
        private void BtnSetTriggers_Click(object sender, EventArgs e)
        {
            // The first argument 0 is used for every trigger write, and i is the slot number 0–2.
            for (int i = 0; i < 3; i++)
            {
                // Triggers are sent as hundredths of a volt offset by 2.00 V. For example, 3.48 V
                // becomes 348 - 200 = 148. The control's 2.00–4.00 V range gives 0–200 on the
                // wire.
                Program.Pack.SetQuantumValues(0, i, (int)((TriggerNUD[i].Value * 100) - 200));
                // Spaces the three trigger writes 100 ms apart, as the bleed-off and factor loops
                // do.
                Helpers.Sleep(100);
            }
        }

        /// <summary>
        /// Sets one voltage trigger
        /// </summary>
        private void BtnSetTrigger_Click(object sender, EventArgs e)
        {
            // int.Parse throws if the Tag is missing or not a number, so every trigger button
            // needs a numeric Tag.
            int TriggerLevel = int.Parse(((Button)sender).Tag.ToString());
            // The Tag ("0".."2") picks both the trigger slot and its NumericUpDown, so the Tag
            // values must stay in step with the order of TriggerNUD.
            Program.Pack.SetQuantumValues(0, TriggerLevel, (int)((TriggerNUD[TriggerLevel].Value * 100) - 200));
        }

        /// <summary>
        /// Sets factors
        /// </summary>
        private void BtnSetFactors_Click(object sender, EventArgs e)
        {
            // The first argument 1 is used for every factor write, with slots 0–2.
            for (int i = 0; i < 3; i++)
            {
                // Factors are sent as thousandths. For example, 0.225 becomes 225, and the control
                // maximum of 65 becomes 65000. The (int) cast drops any digits below 0.001.
                Program.Pack.SetQuantumValues(1, i, (int)(FactorNUD[i].Value * 1000));
                // The same 100 ms gap between writes used by the other bulk setters.
                Helpers.Sleep(100);
            }
        }

        /// <summary>
        /// Sets one factor
        /// </summary>
        private void BtnSetFactor_Click(object sender, EventArgs e)
        {
            // The Tag must parse to 0–2, because it indexes FactorNUD.
            int FactorLevel = int.Parse(((Button)sender).Tag.ToString());
            // The Tag ("0".."2") picks both the factor slot and its NumericUpDown, which must
            // match the order of FactorNUD.
            Program.Pack.SetQuantumValues(1, FactorLevel, (int)(FactorNUD[FactorLevel].Value * 1000));
        }

        /// <summary>
        /// Sets ramp down current
        /// </summary>
        private void btnSetCurrent_Click(object sender, EventArgs e)
        {
            // The low byte 3 selects the ramp-down-current sub-command and the amps go in the next
            // byte. For example, 10 A becomes 0x0A03. The control caps the value at 255, so it
            // fits one byte.
            ulong SetValue = 3 + ((ulong)nudCurrent.Value << 8);
            // For the control's default of 10 A, the value sent is 0x0A03.
            Program.Pack.WriteToCan("setQuantumBalancing", SetValue);
        }

        /// <summary>
        /// Sets ramp down timeout
        /// </summary>
        private void btnSetTimeout_Click(object sender, EventArgs e)
        {
            // The low byte 5 selects the ramp-down-timeout sub-command and the seconds go in the
            // next byte. For example, 10 s becomes 0x0A05. The value is capped at 255.
            ulong SetValue = 5 + ((ulong)nudTimeout.Value << 8);
            // For the default of 10 s, the value sent is 0x0A05.
            Program.Pack.WriteToCan("setQuantumBalancing", SetValue);
        }

        /// <summary>
        /// Runs as an async void handler on the UI thread. Each await returns control to the UI, so
        /// the window keeps responding during the test, which lasts several seconds per cell.
        /// </summary>
        private async void btnCurrentTest_Click(object sender, EventArgs e)
        {
            // Disabling the button first is what stops a second click from starting a parallel
            // run.
            btnCurrentTest.Enabled = false;
            // The "M36 Board" box sends a module count of 3 before the test starts.
            if (chkbM36Board.Checked) { Program.Pack.WriteToCan("setBmsCount", 3); };

            int DutyCycleValue = Program.Pack.Bcms[Program.Pack.CurrentBcmId].FirmwareVersion.ToFirmwareString().CompareFirmwareTo("2.0.4.6") > 0 ? 100 : 77;
            // CurrentBmsId chooses which module the next WriteToCan addresses, so it must be set
            // before every write.
            Program.Pack.CurrentBmsId = 0x400;
            // Converting to a string and back yields the same number as an unsigned 64-bit value.
            // For example, 100 is sent as 100.
            Program.Pack.WriteToCan("changeDutyCycle", Convert.ToUInt64((DutyCycleValue).ToString()));
            // Gives the module 100 ms before the next module is addressed.
            await Program.Sleep(100);
            // The second module's duty cycle is always set, with no presence check.
            Program.Pack.CurrentBmsId = 0x401;
            Program.Pack.WriteToCan("changeDutyCycle", Convert.ToUInt64((DutyCycleValue).ToString()));
            await Program.Sleep(100);

            // The third module gets a command only if it is present in Bmses.
            if (Program.Pack.Bmses.ContainsKey(0x402))
            {
                // Only the third module is checked for presence. Modules 0x400 and 0x401 are
                // written to regardless.
                Program.Pack.CurrentBmsId = 0x402;
                Program.Pack.WriteToCan("changeDutyCycle", Convert.ToUInt64((DutyCycleValue).ToString()));
                await Program.Sleep(100);
            }
            // Four cells per module. This matches the second dimension of BleedOffNUD.
            int BmsCellCount = 4;
            // Every cell of every present module is tested in turn, four per module. Each cell
            // gets bleed-off time 2 for the chosen number of seconds and is then set back to 0
            // before the next one starts.
            for (int cell = 0; cell < Program.Pack.Bmses.Count * BmsCellCount; cell++)
            {
                // Each cell starts 100 ms after the previous cell was switched off.
                await Program.Sleep(100);
                Program.Pack.SetQuantumValues(2, cell, 2);
                // The wait comes from nudCurrentTestSleep in seconds. For example, the default of
                // 5 waits 5000 ms.
                await Program.Sleep((int)nudCurrentTestSleep.Value * 1000);
                // Writing 0 ends this cell's bleed-off before the loop moves on. With two modules,
                // cells 0–7 run; with three, cells 0–11 run.
                Program.Pack.SetQuantumValues(2, cell, 0);
            }
            // Module 0x400 is readdressed here because the last duty-cycle write earlier in the
            // test may have left CurrentBmsId at 0x401 or 0x402.
            Program.Pack.CurrentBmsId = 0x400;
            // At the end, every module's duty cycle is set back to 30.
            Program.Pack.WriteToCan("changeDutyCycle", Convert.ToUInt64((30).ToString()));
            await Program.Sleep(100);
            Program.Pack.CurrentBmsId = 0x401;
            Program.Pack.WriteToCan("changeDutyCycle", Convert.ToUInt64((30).ToString()));
            // No wait follows the last restore write before the button is re-enabled.
            if (Program.Pack.Bmses.ContainsKey(0x402))
            {
                await Program.Sleep(100);
                Program.Pack.CurrentBmsId = 0x402;
                Program.Pack.WriteToCan("changeDutyCycle", Convert.ToUInt64((30).ToString()));
            }
            // The button is re-enabled only after the whole sequence has finished, which prevents
            // overlapping runs.
            btnCurrentTest.Enabled = true;
        }

        /// <summary>
        /// Only sets up the duty cycles and the starting state. The per-cell work happens in
        /// powerTestTimer_Tick_1.
        /// </summary>
        private async void btnPowerTest_Click(object sender, EventArgs e)
        {
            // The button stays disabled until the finished or default state in the tick handler
            // turns it back on.
            btnPowerTest.Enabled = false;
            // Same module-count setup as the current test.
            if (chkbM36Board.Checked) { Program.Pack.WriteToCan("setBmsCount", 3);  };


            // Unlike the current test, the duty cycle here is a fixed 77 whatever the firmware
            // version.
            Program.Pack.CurrentBmsId = 0x400;
            Program.Pack.WriteToCan("changeDutyCycle", Convert.ToUInt64((77).ToString()));
            await Program.Sleep(100);
            Program.Pack.CurrentBmsId = 0x401;
            Program.Pack.WriteToCan("changeDutyCycle", Convert.ToUInt64((77).ToString()));
            await Program.Sleep(100);
            // The third module is written to only when it is present, as in the current test.
            if (Program.Pack.Bmses.ContainsKey(0x402))
            {
                Program.Pack.CurrentBmsId = 0x402;
                Program.Pack.WriteToCan("changeDutyCycle", Convert.ToUInt64((77).ToString()));
                await Program.Sleep(100);
            }

            // From here on, powerTestTimer (1000 ms) drives the test. Each tick advances one step
            // of the per-cell state machine below.
            power_shunt_state = PowerShuntTest.shuntcell1on;
            // Cleared so that no target left over from an earlier run is compared before cell 1
            // sets its own.
            boardTempIncrease = 0;
            // With the 1000 ms interval set in InitializeComponent, the first step runs about one
            // second from now.
            powerTestTimer.Enabled = true;
        }

        /// <summary>
        /// Runs on the UI thread, because powerTestTimer is a Windows Forms timer. It can set
        /// controls and CurrentBmsId directly. Every cell uses the same pair of states: an on state
        /// sets the target and starts the cell, then a wait state polls until the target is
        /// reached.
        /// </summary>
        private async void powerTestTimer_Tick_1(object sender, EventArgs e)
        {
            // States go cell1on, wait1, cell2on, wait2, and so on up to cell 12, then finished.
            // Each tick performs at most one transition.
            switch (power_shunt_state)
            {
                // Cell n uses index n − 1 in SetQuantumValues, so cell 1 is index 0.
                case PowerShuntTest.shuntcell1on:
                    // The target is the board temperature at switch-on plus 2. The matching wait
                    // state turns the cell off once the board reaches it.
                    boardTempIncrease = Program.Pack.Bcms[Program.Pack.CurrentBcmId].BoardTemperature + 2;
                    // This 100 ms wait is far shorter than the 1000 ms tick interval, so the step
                    // completes before the next tick.
                    await Program.Sleep(100);
                    // The first argument 2 is the bleed-off time table, and 4 is the time given to
                    // the cell under test.
                    Program.Pack.SetQuantumValues(2, 0, 4);
                    // The state changes only after the cell has been switched on. A tick that ran
                    // earlier would repeat this step.
                    power_shunt_state = PowerShuntTest.waitforcell1tempincrease;
                    break;

                case PowerShuntTest.waitforcell1tempincrease:
                    // Until the temperature reaches the target, each tick leaves the state
                    // unchanged. No step has a time limit, so the test waits as long as the board
                    // stays below target.
                    if (Program.Pack.Bcms[Program.Pack.CurrentBcmId].BoardTemperature >= boardTempIncrease)
                    {
                        // Setting the cell's bleed-off time to 0 switches it off before the next
                        // cell starts, so only one cell is on at a time.
                        Program.Pack.SetQuantumValues(2, 0, 0);
                        // For example, if the board read 30 at switch-on, the target was 32. Any
                        // reading of 32 or more reaches this point, and the target is then
                        // cleared.
                        boardTempIncrease = 0;
                        power_shunt_state = PowerShuntTest.shuntcell2on;
                    }
                    break;

                // Cell 2, index 1. The steps match cell 1.
                case PowerShuntTest.shuntcell2on:
                    boardTempIncrease = Program.Pack.Bcms[Program.Pack.CurrentBcmId].BoardTemperature + 2;
                    await Program.Sleep(100);
                    Program.Pack.SetQuantumValues(2, 1, 4);
                    power_shunt_state = PowerShuntTest.waitforcell2tempincrease;
                    break;

                // Compares against the target set by shuntcell2on. Each tick below the target
                // changes nothing.
                case PowerShuntTest.waitforcell2tempincrease:
                    if (Program.Pack.Bcms[Program.Pack.CurrentBcmId].BoardTemperature >= boardTempIncrease)
                    {
                        Program.Pack.SetQuantumValues(2, 1, 0);
                        boardTempIncrease = 0;
                        power_shunt_state = PowerShuntTest.shuntcell3on;
                    }
                    break;

                // Cell 3, index 2.
                case PowerShuntTest.shuntcell3on:
                    boardTempIncrease = Program.Pack.Bcms[Program.Pack.CurrentBcmId].BoardTemperature + 2;
                    await Program.Sleep(100);
                    Program.Pack.SetQuantumValues(2, 2, 4);
                    power_shunt_state = PowerShuntTest.waitforcell3tempincrease;
                    break;

                // Cell 3 waits the same way as cells 1 and 2.
                case PowerShuntTest.waitforcell3tempincrease:
                    if (Program.Pack.Bcms[Program.Pack.CurrentBcmId].BoardTemperature >= boardTempIncrease)
                    {
                        Program.Pack.SetQuantumValues(2, 2, 0);
                        boardTempIncrease = 0;
                        power_shunt_state = PowerShuntTest.shuntcell4on;
                    }
                    break;

                // Cell 4, index 3, the last cell of the first module row.
                case PowerShuntTest.shuntcell4on:
                    boardTempIncrease = Program.Pack.Bcms[Program.Pack.CurrentBcmId].BoardTemperature + 2;
                    await Program.Sleep(100);
                    Program.Pack.SetQuantumValues(2, 3, 4);
                    power_shunt_state = PowerShuntTest.waitforcell4tempincrease;
                    break;

                case PowerShuntTest.waitforcell4tempincrease:
                    if (Program.Pack.Bcms[Program.Pack.CurrentBcmId].BoardTemperature >= boardTempIncrease)
                    {
                        Program.Pack.SetQuantumValues(2, 3, 0);
                        boardTempIncrease = 0;
                        // Cell 5 begins the second module's cells (index 4) with no extra pause.
                        power_shunt_state = PowerShuntTest.shuntcell5on;
                    }
                    break;

                // Cell 5, index 4.
                case PowerShuntTest.shuntcell5on:
                    boardTempIncrease = Program.Pack.Bcms[Program.Pack.CurrentBcmId].BoardTemperature + 2;
                    await Program.Sleep(100);
                    Program.Pack.SetQuantumValues(2, 4, 4);
                    power_shunt_state = PowerShuntTest.waitforcell5tempincrease;
                    break;

                case PowerShuntTest.waitforcell5tempincrease:
                    if (Program.Pack.Bcms[Program.Pack.CurrentBcmId].BoardTemperature >= boardTempIncrease)
                    {
                        Program.Pack.SetQuantumValues(2, 4, 0);
                        boardTempIncrease = 0;
                        power_shunt_state = PowerShuntTest.shuntcell6on;
                    }
                    break;

                // Cell 6, index 5.
                case PowerShuntTest.shuntcell6on:
                    boardTempIncrease = Program.Pack.Bcms[Program.Pack.CurrentBcmId].BoardTemperature + 2;
                    await Program.Sleep(100);
                    Program.Pack.SetQuantumValues(2, 5, 4);
                    power_shunt_state = PowerShuntTest.waitforcell6tempincrease;
                    break;

                case PowerShuntTest.waitforcell6tempincrease:
                    if (Program.Pack.Bcms[Program.Pack.CurrentBcmId].BoardTemperature >= boardTempIncrease)
                    {
                        Program.Pack.SetQuantumValues(2, 5, 0);
                        boardTempIncrease = 0;
                        power_shunt_state = PowerShuntTest.shuntcell7on;
                    }
                    break;

                case PowerShuntTest.shuntcell7on:
                    // Cells 7 and 8 get an extra 5 s pause before their starting temperature is
                    // taken. The timer is stopped meanwhile, so no tick re-enters this step.
                    powerTestTimer.Stop();
                    // During this await the timer is stopped, so the state cannot move. Ticks
                    // resume once the 5 s pause ends.
                    await Program.Sleep(5000);
                    // Restarting before the target is read means the next tick can fall during the
                    // following 100 ms wait. By then the state is still shuntcell7on only if that
                    // wait has not yet finished.
                    powerTestTimer.Start();
                    boardTempIncrease = Program.Pack.Bcms[Program.Pack.CurrentBcmId].BoardTemperature + 2;
                    await Program.Sleep(100);
                    Program.Pack.SetQuantumValues(2, 6, 4);
                    power_shunt_state = PowerShuntTest.waitforcell7tempincrease;
                    break;

                case PowerShuntTest.waitforcell7tempincrease:
                    if (Program.Pack.Bcms[Program.Pack.CurrentBcmId].BoardTemperature >= boardTempIncrease)
                    {
                        Program.Pack.SetQuantumValues(2, 6, 0);
                        boardTempIncrease = 0;
                        power_shunt_state = PowerShuntTest.shuntcell8on;
                    }
                    break;

                // Cell 8 gets the same 5 s stopped-timer pause as cell 7.
                case PowerShuntTest.shuntcell8on:
                    powerTestTimer.Stop();
                    await Program.Sleep(5000);
                    powerTestTimer.Start();
                    boardTempIncrease = Program.Pack.Bcms[Program.Pack.CurrentBcmId].BoardTemperature + 2;
                    await Program.Sleep(100);
                    Program.Pack.SetQuantumValues(2, 7, 4);
                    power_shunt_state = PowerShuntTest.waitforcell8tempincrease;
                    break;

                // After cell 8 the test branches on whether the third module is present, because
                // cells 9–12 (indexes 8–11) belong to it.
                case PowerShuntTest.waitforcell8tempincrease:
                    if (Program.Pack.Bcms[Program.Pack.CurrentBcmId].BoardTemperature >= boardTempIncrease)
                    {
                        Program.Pack.SetQuantumValues(2, 7, 0);
                        boardTempIncrease = 0;
                        // Cells 9 to 12 run only when the third module (0x402) is present.
                        // Otherwise the test ends after cell 8.
                        if (Program.Pack.Bmses.ContainsKey(0x402)) { power_shunt_state = PowerShuntTest.shuntcell9on; }
                        else { power_shunt_state = PowerShuntTest.finished; }
                    }
                    break;

                // Cell 9, index 8, the first cell of the third module row.
                case PowerShuntTest.shuntcell9on:
                    boardTempIncrease = Program.Pack.Bcms[Program.Pack.CurrentBcmId].BoardTemperature + 2;
                    await Program.Sleep(100);
                    Program.Pack.SetQuantumValues(2, 8, 4);
                    power_shunt_state = PowerShuntTest.waitforcell9tempincrease;
                    break;

                case PowerShuntTest.waitforcell9tempincrease:
                    if (Program.Pack.Bcms[Program.Pack.CurrentBcmId].BoardTemperature >= boardTempIncrease)
                    {
                        Program.Pack.SetQuantumValues(2, 8, 0);
                        boardTempIncrease = 0;
                        power_shunt_state = PowerShuntTest.shuntcell10on;
                    }
                    break;

                // Cell 10, index 9.
                case PowerShuntTest.shuntcell10on:
                    boardTempIncrease = Program.Pack.Bcms[Program.Pack.CurrentBcmId].BoardTemperature + 2;
                    await Program.Sleep(100);
                    Program.Pack.SetQuantumValues(2, 9, 4);
                    power_shunt_state = PowerShuntTest.waitforcell10tempincrease;
                    break;

                case PowerShuntTest.waitforcell10tempincrease:
                    if (Program.Pack.Bcms[Program.Pack.CurrentBcmId].BoardTemperature >= boardTempIncrease)
                    {
                        Program.Pack.SetQuantumValues(2, 9, 0);
                        boardTempIncrease = 0;
                        power_shunt_state = PowerShuntTest.shuntcell11on;
                    }
                    break;

                // Cell 11, index 10.
                case PowerShuntTest.shuntcell11on:
                    boardTempIncrease = Program.Pack.Bcms[Program.Pack.CurrentBcmId].BoardTemperature + 2;
                    await Program.Sleep(100);
                    Program.Pack.SetQuantumValues(2, 10, 4);
                    power_shunt_state = PowerShuntTest.waitforcell11tempincrease;
                    break;

                case PowerShuntTest.waitforcell11tempincrease:
                    if (Program.Pack.Bcms[Program.Pack.CurrentBcmId].BoardTemperature >= boardTempIncrease)
                    {
                        Program.Pack.SetQuantumValues(2, 10, 0);
                        boardTempIncrease = 0;
                        power_shunt_state = PowerShuntTest.shuntcell12on;
                    }
                    break;

                // Cell 12, index 11, the last cell the test can reach.
                case PowerShuntTest.shuntcell12on:
                    boardTempIncrease = Program.Pack.Bcms[Program.Pack.CurrentBcmId].BoardTemperature + 2;
                    await Program.Sleep(100);
                    Program.Pack.SetQuantumValues(2, 11, 4);
                    power_shunt_state = PowerShuntTest.waitforcell12tempincrease;
                    break;

                // Once cell 12 reaches its target, every cell of all three modules has been run,
                // and the test moves to finished.
                case PowerShuntTest.waitforcell12tempincrease:
                    if (Program.Pack.Bcms[Program.Pack.CurrentBcmId].BoardTemperature >= boardTempIncrease)
                    {
                        Program.Pack.SetQuantumValues(2, 11, 0);
                        boardTempIncrease = 0;
                        power_shunt_state = PowerShuntTest.finished;
                    }
                    break;

                case PowerShuntTest.finished:
                    // The timer is stopped first so no further tick runs while the duty-cycle
                    // restore below is awaiting.
                    powerTestTimer.Stop();
                    // Module 0x400 is addressed first. Any earlier duty-cycle write may have left
                    // CurrentBmsId pointing at another module.
                    Program.Pack.CurrentBmsId = 0x400;
                    // All modules are set back to duty cycle 30, the same value the current test
                    // uses to finish.
                    Program.Pack.WriteToCan("changeDutyCycle", Convert.ToUInt64((30).ToString()));
                    await Program.Sleep(100);
                    Program.Pack.CurrentBmsId = 0x401;
                    Program.Pack.WriteToCan("changeDutyCycle", Convert.ToUInt64((30).ToString()));
                    await Program.Sleep(100);
                    if (Program.Pack.Bmses.ContainsKey(0x402))
                    {
                        Program.Pack.CurrentBmsId = 0x402;
                        Program.Pack.WriteToCan("changeDutyCycle", Convert.ToUInt64((30).ToString()));
                        await Program.Sleep(100);
                    }
                    // Turning the button back on allows a new run only after the restore writes
                    // are done.
                    btnPowerTest.Enabled = true;
                    // Setting Enabled to false matches the Stop above. It leaves the timer off for
                    // the next btnPowerTest_Click to turn back on.
                    powerTestTimer.Enabled = false;
                    break;

                // Any unexpected state ends the test without restoring the duty cycles.
                default:
                    // Re-enables the button and stops the timer without sending any module write.
                    btnPowerTest.Enabled = true;
                    powerTestTimer.Enabled = false;
                    break;
            }

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds powerTestTimer, which was created with this.components, so
            // disposing it here disposes that timer with the control.
            if (disposing && (components != null))
            {
                // Only the components in the container are disposed here. Child controls are
                // handled by base.Dispose.
                components.Dispose();
            }
            // Must still run when disposing is false, so the base control can release its own
            // resources.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places every control and wires every Click, Tick and Load handler. Tags "0",
        /// "1" and "2" give the module row or slot, and btnSet1–btnSet12 carry their cell number in
        /// the name. The decimal constructors use a scale in the high bits: 65536, 131072 and
        /// 196608 mean 1, 2 and 3 decimal places. So 348 with scale 2 is 3.48, and 5 with scale 3
        /// is an increment of 0.005.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuantumUserControl));
            this.btnEnableDisable = new System.Windows.Forms.Button();
            this.lblEnabled = new System.Windows.Forms.Label();
            this.btnRead = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.lblStateMachine = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gbBms1 = new GroupBoxControlEx();
            this.btnSet4 = new System.Windows.Forms.Button();
            this.btnSet3 = new System.Windows.Forms.Button();
            this.btnSet2 = new System.Windows.Forms.Button();
            this.btnSet1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lblCell4 = new System.Windows.Forms.Label();
            this.lblCell3 = new System.Windows.Forms.Label();
            this.lblCell2 = new System.Windows.Forms.Label();
            this.lblCell1 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.nudBleedoff4 = new System.Windows.Forms.NumericUpDown();
            this.nudBleedoff3 = new System.Windows.Forms.NumericUpDown();
            this.nudBleedoff2 = new System.Windows.Forms.NumericUpDown();
            this.nudBleedoff1 = new System.Windows.Forms.NumericUpDown();
            this.btnBleedoffTime1 = new System.Windows.Forms.Button();
            this.groupBoxControlEx1 = new GroupBoxControlEx();
            this.btnSet8 = new System.Windows.Forms.Button();
            this.btnSet7 = new System.Windows.Forms.Button();
            this.btnSet6 = new System.Windows.Forms.Button();
            this.btnSet5 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.lblCell8 = new System.Windows.Forms.Label();
            this.lblCell7 = new System.Windows.Forms.Label();
            this.lblCell6 = new System.Windows.Forms.Label();
            this.lblCell5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.nudBleedoff8 = new System.Windows.Forms.NumericUpDown();
            this.nudBleedoff7 = new System.Windows.Forms.NumericUpDown();
            this.nudBleedoff6 = new System.Windows.Forms.NumericUpDown();
            this.nudBleedoff5 = new System.Windows.Forms.NumericUpDown();
            this.btnBleedoffTime2 = new System.Windows.Forms.Button();
            this.groupBoxControlEx2 = new GroupBoxControlEx();
            this.btnSet12 = new System.Windows.Forms.Button();
            this.btnSet11 = new System.Windows.Forms.Button();
            this.btnSet10 = new System.Windows.Forms.Button();
            this.btnSet9 = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.lblCell12 = new System.Windows.Forms.Label();
            this.lblCell11 = new System.Windows.Forms.Label();
            this.lblCell10 = new System.Windows.Forms.Label();
            this.lblCell9 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.nudBleedoff12 = new System.Windows.Forms.NumericUpDown();
            this.nudBleedoff11 = new System.Windows.Forms.NumericUpDown();
            this.nudBleedoff10 = new System.Windows.Forms.NumericUpDown();
            this.nudBleedoff9 = new System.Windows.Forms.NumericUpDown();
            this.btnBleedoffTime3 = new System.Windows.Forms.Button();
            this.btnCurrentTest = new System.Windows.Forms.Button();
            this.btnPowerTest = new System.Windows.Forms.Button();
            this.nudCurrentTestSleep = new System.Windows.Forms.NumericUpDown();
            this.label26 = new System.Windows.Forms.Label();
            this.powerTestTimer = new System.Windows.Forms.Timer(this.components);
            this.groupBoxControlEx5 = new GroupBoxControlEx();
            this.btnSetFactor3 = new System.Windows.Forms.Button();
            this.nudFactor3 = new System.Windows.Forms.NumericUpDown();
            this.btnSetFactor2 = new System.Windows.Forms.Button();
            this.nudFactor2 = new System.Windows.Forms.NumericUpDown();
            this.btnSetFactor1 = new System.Windows.Forms.Button();
            this.nudFactor1 = new System.Windows.Forms.NumericUpDown();
            this.btnSetFactors = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.lblFactor2 = new System.Windows.Forms.Label();
            this.lblFactor3 = new System.Windows.Forms.Label();
            this.lblFactor1 = new System.Windows.Forms.Label();
            this.groupBoxControlEx4 = new GroupBoxControlEx();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lblMinutes2 = new System.Windows.Forms.Label();
            this.lblMinutes3 = new System.Windows.Forms.Label();
            this.lblMinutes1 = new System.Windows.Forms.Label();
            this.groupBoxControlEx3 = new GroupBoxControlEx();
            this.btnSetTrigger3 = new System.Windows.Forms.Button();
            this.nudTrigger3 = new System.Windows.Forms.NumericUpDown();
            this.btnSetTrigger2 = new System.Windows.Forms.Button();
            this.nudTrigger2 = new System.Windows.Forms.NumericUpDown();
            this.btnSetTrigger1 = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.nudTrigger1 = new System.Windows.Forms.NumericUpDown();
            this.btnSetTriggers = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblVoltage2 = new System.Windows.Forms.Label();
            this.lblVoltage3 = new System.Windows.Forms.Label();
            this.lblVoltage1 = new System.Windows.Forms.Label();
            this.chkbM36Board = new System.Windows.Forms.CheckBox();
            this.groupBoxControlEx6 = new GroupBoxControlEx();
            this.btnSetTimeout = new System.Windows.Forms.Button();
            this.nudTimeout = new System.Windows.Forms.NumericUpDown();
            this.btnSetCurrent = new System.Windows.Forms.Button();
            this.nudCurrent = new System.Windows.Forms.NumericUpDown();
            this.label30 = new System.Windows.Forms.Label();
            this.lblTimeout = new System.Windows.Forms.Label();
            this.lblCurrent = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.gbBms1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudBleedoff4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBleedoff3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBleedoff2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBleedoff1)).BeginInit();
            this.groupBoxControlEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudBleedoff8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBleedoff7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBleedoff6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBleedoff5)).BeginInit();
            this.groupBoxControlEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudBleedoff12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBleedoff11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBleedoff10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBleedoff9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCurrentTestSleep)).BeginInit();
            this.groupBoxControlEx5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFactor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFactor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFactor1)).BeginInit();
            this.groupBoxControlEx4.SuspendLayout();
            this.groupBoxControlEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTrigger3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTrigger2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTrigger1)).BeginInit();
            this.groupBoxControlEx6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCurrent)).BeginInit();
            this.SuspendLayout();
            // 
            // btnEnableDisable
            // 
            this.btnEnableDisable.Location = new System.Drawing.Point(22, 71);
            this.btnEnableDisable.Name = "btnEnableDisable";
            this.btnEnableDisable.Size = new System.Drawing.Size(91, 29);
            this.btnEnableDisable.TabIndex = 236;
            this.btnEnableDisable.Text = "Enable/Disable";
            this.btnEnableDisable.UseVisualStyleBackColor = true;
            this.btnEnableDisable.Click += new System.EventHandler(this.BtnEnableDisable_Click);
            // 
            // lblEnabled
            // 
            this.lblEnabled.AutoSize = true;
            this.lblEnabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnabled.Location = new System.Drawing.Point(119, 79);
            this.lblEnabled.Name = "lblEnabled";
            this.lblEnabled.Size = new System.Drawing.Size(30, 13);
            this.lblEnabled.TabIndex = 237;
            this.lblEnabled.Text = "N/A";
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(22, 23);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(122, 42);
            this.btnRead.TabIndex = 238;
            this.btnRead.Text = "Read Values";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.BtnRead_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(206, 79);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(127, 13);
            this.label3.TabIndex = 241;
            this.label3.Text = "State Machine State:";
            // 
            // lblStateMachine
            // 
            this.lblStateMachine.AutoSize = true;
            this.lblStateMachine.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStateMachine.Location = new System.Drawing.Point(335, 79);
            this.lblStateMachine.Name = "lblStateMachine";
            this.lblStateMachine.Size = new System.Drawing.Size(30, 13);
            this.lblStateMachine.TabIndex = 242;
            this.lblStateMachine.Text = "N/A";
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label24.Location = new System.Drawing.Point(28, 386);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(290, 270);
            this.label24.TabIndex = 243;
            this.label24.Text = resources.GetString("label24.Text");
            // 
            // label25
            // 
            this.label25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(147, 23);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(166, 42);
            this.label25.TabIndex = 244;
            this.label25.Text = "*NOTE: To Update enabled state and chart values, Read Values is required.";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gbBms1);
            this.groupBox1.Controls.Add(this.groupBoxControlEx1);
            this.groupBox1.Controls.Add(this.groupBoxControlEx2);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(22, 106);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1151, 148);
            this.groupBox1.TabIndex = 245;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Manual Setting of Bleedoff Timers";
            // 
            // gbBms1
            // 
            this.gbBms1.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbBms1.Controls.Add(this.btnSet4);
            this.gbBms1.Controls.Add(this.btnSet3);
            this.gbBms1.Controls.Add(this.btnSet2);
            this.gbBms1.Controls.Add(this.btnSet1);
            this.gbBms1.Controls.Add(this.label1);
            this.gbBms1.Controls.Add(this.lblCell4);
            this.gbBms1.Controls.Add(this.lblCell3);
            this.gbBms1.Controls.Add(this.lblCell2);
            this.gbBms1.Controls.Add(this.lblCell1);
            this.gbBms1.Controls.Add(this.label49);
            this.gbBms1.Controls.Add(this.label48);
            this.gbBms1.Controls.Add(this.label47);
            this.gbBms1.Controls.Add(this.label46);
            this.gbBms1.Controls.Add(this.nudBleedoff4);
            this.gbBms1.Controls.Add(this.nudBleedoff3);
            this.gbBms1.Controls.Add(this.nudBleedoff2);
            this.gbBms1.Controls.Add(this.nudBleedoff1);
            this.gbBms1.Controls.Add(this.btnBleedoffTime1);
            this.gbBms1.Location = new System.Drawing.Point(5, 19);
            this.gbBms1.Name = "gbBms1";
            this.gbBms1.Size = new System.Drawing.Size(376, 121);
            this.gbBms1.TabIndex = 95;
            this.gbBms1.TabStop = false;
            this.gbBms1.Text = "BMSM 400";
            // 
            // btnSet4
            // 
            this.btnSet4.Location = new System.Drawing.Point(312, 80);
            this.btnSet4.Name = "btnSet4";
            this.btnSet4.Size = new System.Drawing.Size(54, 23);
            this.btnSet4.TabIndex = 234;
            this.btnSet4.Tag = "0";
            this.btnSet4.Text = "Set";
            this.btnSet4.UseVisualStyleBackColor = true;
            this.btnSet4.Click += new System.EventHandler(this.BtnSet_Click);
            // 
            // btnSet3
            // 
            this.btnSet3.Location = new System.Drawing.Point(250, 80);
            this.btnSet3.Name = "btnSet3";
            this.btnSet3.Size = new System.Drawing.Size(54, 23);
            this.btnSet3.TabIndex = 233;
            this.btnSet3.Tag = "0";
            this.btnSet3.Text = "Set";
            this.btnSet3.UseVisualStyleBackColor = true;
            this.btnSet3.Click += new System.EventHandler(this.BtnSet_Click);
            // 
            // btnSet2
            // 
            this.btnSet2.Location = new System.Drawing.Point(187, 80);
            this.btnSet2.Name = "btnSet2";
            this.btnSet2.Size = new System.Drawing.Size(54, 23);
            this.btnSet2.TabIndex = 232;
            this.btnSet2.Tag = "0";
            this.btnSet2.Text = "Set";
            this.btnSet2.UseVisualStyleBackColor = true;
            this.btnSet2.Click += new System.EventHandler(this.BtnSet_Click);
            // 
            // btnSet1
            // 
            this.btnSet1.Location = new System.Drawing.Point(125, 80);
            this.btnSet1.Name = "btnSet1";
            this.btnSet1.Size = new System.Drawing.Size(54, 23);
            this.btnSet1.TabIndex = 231;
            this.btnSet1.Tag = "0";
            this.btnSet1.Text = "Set";
            this.btnSet1.UseVisualStyleBackColor = true;
            this.btnSet1.Click += new System.EventHandler(this.BtnSet_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(67, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 230;
            this.label1.Text = "Minutes:";
            // 
            // lblCell4
            // 
            this.lblCell4.BackColor = System.Drawing.Color.White;
            this.lblCell4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCell4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell4.Location = new System.Drawing.Point(312, 28);
            this.lblCell4.Name = "lblCell4";
            this.lblCell4.Size = new System.Drawing.Size(54, 22);
            this.lblCell4.TabIndex = 222;
            this.lblCell4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCell3
            // 
            this.lblCell3.BackColor = System.Drawing.Color.White;
            this.lblCell3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCell3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell3.Location = new System.Drawing.Point(250, 28);
            this.lblCell3.Name = "lblCell3";
            this.lblCell3.Size = new System.Drawing.Size(54, 22);
            this.lblCell3.TabIndex = 221;
            this.lblCell3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCell2
            // 
            this.lblCell2.BackColor = System.Drawing.Color.White;
            this.lblCell2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCell2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell2.Location = new System.Drawing.Point(187, 28);
            this.lblCell2.Name = "lblCell2";
            this.lblCell2.Size = new System.Drawing.Size(54, 22);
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
            this.lblCell1.Size = new System.Drawing.Size(54, 22);
            this.lblCell1.TabIndex = 219;
            this.lblCell1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.BackColor = System.Drawing.Color.Transparent;
            this.label49.Location = new System.Drawing.Point(319, 11);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(39, 13);
            this.label49.TabIndex = 219;
            this.label49.Text = "Cell 4";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.BackColor = System.Drawing.Color.Transparent;
            this.label48.Location = new System.Drawing.Point(257, 11);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(39, 13);
            this.label48.TabIndex = 219;
            this.label48.Text = "Cell 3";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.BackColor = System.Drawing.Color.Transparent;
            this.label47.Location = new System.Drawing.Point(194, 11);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(39, 13);
            this.label47.TabIndex = 126;
            this.label47.Text = "Cell 2";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.BackColor = System.Drawing.Color.Transparent;
            this.label46.Location = new System.Drawing.Point(132, 11);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(39, 13);
            this.label46.TabIndex = 125;
            this.label46.Text = "Cell 1";
            // 
            // nudBleedoff4
            // 
            this.nudBleedoff4.Location = new System.Drawing.Point(313, 53);
            this.nudBleedoff4.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudBleedoff4.Name = "nudBleedoff4";
            this.nudBleedoff4.Size = new System.Drawing.Size(53, 20);
            this.nudBleedoff4.TabIndex = 123;
            this.nudBleedoff4.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // nudBleedoff3
            // 
            this.nudBleedoff3.Location = new System.Drawing.Point(251, 53);
            this.nudBleedoff3.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudBleedoff3.Name = "nudBleedoff3";
            this.nudBleedoff3.Size = new System.Drawing.Size(53, 20);
            this.nudBleedoff3.TabIndex = 122;
            this.nudBleedoff3.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // nudBleedoff2
            // 
            this.nudBleedoff2.Location = new System.Drawing.Point(188, 53);
            this.nudBleedoff2.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudBleedoff2.Name = "nudBleedoff2";
            this.nudBleedoff2.Size = new System.Drawing.Size(53, 20);
            this.nudBleedoff2.TabIndex = 121;
            this.nudBleedoff2.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // nudBleedoff1
            // 
            this.nudBleedoff1.Location = new System.Drawing.Point(125, 53);
            this.nudBleedoff1.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudBleedoff1.Name = "nudBleedoff1";
            this.nudBleedoff1.Size = new System.Drawing.Size(54, 20);
            this.nudBleedoff1.TabIndex = 120;
            this.nudBleedoff1.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // btnBleedoffTime1
            // 
            this.btnBleedoffTime1.Location = new System.Drawing.Point(5, 52);
            this.btnBleedoffTime1.Name = "btnBleedoffTime1";
            this.btnBleedoffTime1.Size = new System.Drawing.Size(117, 23);
            this.btnBleedoffTime1.TabIndex = 94;
            this.btnBleedoffTime1.Tag = "0";
            this.btnBleedoffTime1.Text = "Set Bleedoff Time";
            this.btnBleedoffTime1.UseVisualStyleBackColor = true;
            this.btnBleedoffTime1.Click += new System.EventHandler(this.BtnBleedoffTime_Click);
            // 
            // groupBoxControlEx1
            // 
            this.groupBoxControlEx1.BackColor = System.Drawing.Color.LightSkyBlue;
            this.groupBoxControlEx1.Controls.Add(this.btnSet8);
            this.groupBoxControlEx1.Controls.Add(this.btnSet7);
            this.groupBoxControlEx1.Controls.Add(this.btnSet6);
            this.groupBoxControlEx1.Controls.Add(this.btnSet5);
            this.groupBoxControlEx1.Controls.Add(this.label2);
            this.groupBoxControlEx1.Controls.Add(this.lblCell8);
            this.groupBoxControlEx1.Controls.Add(this.lblCell7);
            this.groupBoxControlEx1.Controls.Add(this.lblCell6);
            this.groupBoxControlEx1.Controls.Add(this.lblCell5);
            this.groupBoxControlEx1.Controls.Add(this.label7);
            this.groupBoxControlEx1.Controls.Add(this.label8);
            this.groupBoxControlEx1.Controls.Add(this.label9);
            this.groupBoxControlEx1.Controls.Add(this.label10);
            this.groupBoxControlEx1.Controls.Add(this.nudBleedoff8);
            this.groupBoxControlEx1.Controls.Add(this.nudBleedoff7);
            this.groupBoxControlEx1.Controls.Add(this.nudBleedoff6);
            this.groupBoxControlEx1.Controls.Add(this.nudBleedoff5);
            this.groupBoxControlEx1.Controls.Add(this.btnBleedoffTime2);
            this.groupBoxControlEx1.Location = new System.Drawing.Point(387, 19);
            this.groupBoxControlEx1.Name = "groupBoxControlEx1";
            this.groupBoxControlEx1.Size = new System.Drawing.Size(376, 121);
            this.groupBoxControlEx1.TabIndex = 96;
            this.groupBoxControlEx1.TabStop = false;
            this.groupBoxControlEx1.Text = "BMSM 401";
            // 
            // btnSet8
            // 
            this.btnSet8.Location = new System.Drawing.Point(312, 80);
            this.btnSet8.Name = "btnSet8";
            this.btnSet8.Size = new System.Drawing.Size(54, 23);
            this.btnSet8.TabIndex = 234;
            this.btnSet8.Tag = "1";
            this.btnSet8.Text = "Set";
            this.btnSet8.UseVisualStyleBackColor = true;
            this.btnSet8.Click += new System.EventHandler(this.BtnSet_Click);
            // 
            // btnSet7
            // 
            this.btnSet7.Location = new System.Drawing.Point(250, 80);
            this.btnSet7.Name = "btnSet7";
            this.btnSet7.Size = new System.Drawing.Size(54, 23);
            this.btnSet7.TabIndex = 233;
            this.btnSet7.Tag = "1";
            this.btnSet7.Text = "Set";
            this.btnSet7.UseVisualStyleBackColor = true;
            this.btnSet7.Click += new System.EventHandler(this.BtnSet_Click);
            // 
            // btnSet6
            // 
            this.btnSet6.Location = new System.Drawing.Point(188, 80);
            this.btnSet6.Name = "btnSet6";
            this.btnSet6.Size = new System.Drawing.Size(54, 23);
            this.btnSet6.TabIndex = 232;
            this.btnSet6.Tag = "1";
            this.btnSet6.Text = "Set";
            this.btnSet6.UseVisualStyleBackColor = true;
            this.btnSet6.Click += new System.EventHandler(this.BtnSet_Click);
            // 
            // btnSet5
            // 
            this.btnSet5.Location = new System.Drawing.Point(125, 80);
            this.btnSet5.Name = "btnSet5";
            this.btnSet5.Size = new System.Drawing.Size(54, 23);
            this.btnSet5.TabIndex = 231;
            this.btnSet5.Tag = "1";
            this.btnSet5.Text = "Set";
            this.btnSet5.UseVisualStyleBackColor = true;
            this.btnSet5.Click += new System.EventHandler(this.BtnSet_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(67, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 230;
            this.label2.Text = "Minutes:";
            // 
            // lblCell8
            // 
            this.lblCell8.BackColor = System.Drawing.Color.White;
            this.lblCell8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCell8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell8.Location = new System.Drawing.Point(312, 28);
            this.lblCell8.Name = "lblCell8";
            this.lblCell8.Size = new System.Drawing.Size(54, 22);
            this.lblCell8.TabIndex = 222;
            this.lblCell8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCell7
            // 
            this.lblCell7.BackColor = System.Drawing.Color.White;
            this.lblCell7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCell7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell7.Location = new System.Drawing.Point(250, 28);
            this.lblCell7.Name = "lblCell7";
            this.lblCell7.Size = new System.Drawing.Size(54, 22);
            this.lblCell7.TabIndex = 221;
            this.lblCell7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCell6
            // 
            this.lblCell6.BackColor = System.Drawing.Color.White;
            this.lblCell6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCell6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell6.Location = new System.Drawing.Point(188, 28);
            this.lblCell6.Name = "lblCell6";
            this.lblCell6.Size = new System.Drawing.Size(54, 22);
            this.lblCell6.TabIndex = 220;
            this.lblCell6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCell5
            // 
            this.lblCell5.BackColor = System.Drawing.Color.White;
            this.lblCell5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCell5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell5.Location = new System.Drawing.Point(125, 28);
            this.lblCell5.Name = "lblCell5";
            this.lblCell5.Size = new System.Drawing.Size(54, 22);
            this.lblCell5.TabIndex = 219;
            this.lblCell5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(319, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(39, 13);
            this.label7.TabIndex = 219;
            this.label7.Text = "Cell 4";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(257, 11);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 13);
            this.label8.TabIndex = 219;
            this.label8.Text = "Cell 3";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(195, 11);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(39, 13);
            this.label9.TabIndex = 126;
            this.label9.Text = "Cell 2";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(132, 11);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(39, 13);
            this.label10.TabIndex = 125;
            this.label10.Text = "Cell 1";
            // 
            // nudBleedoff8
            // 
            this.nudBleedoff8.Location = new System.Drawing.Point(313, 53);
            this.nudBleedoff8.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudBleedoff8.Name = "nudBleedoff8";
            this.nudBleedoff8.Size = new System.Drawing.Size(53, 20);
            this.nudBleedoff8.TabIndex = 123;
            this.nudBleedoff8.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // nudBleedoff7
            // 
            this.nudBleedoff7.Location = new System.Drawing.Point(251, 53);
            this.nudBleedoff7.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudBleedoff7.Name = "nudBleedoff7";
            this.nudBleedoff7.Size = new System.Drawing.Size(53, 20);
            this.nudBleedoff7.TabIndex = 122;
            this.nudBleedoff7.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // nudBleedoff6
            // 
            this.nudBleedoff6.Location = new System.Drawing.Point(189, 53);
            this.nudBleedoff6.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudBleedoff6.Name = "nudBleedoff6";
            this.nudBleedoff6.Size = new System.Drawing.Size(53, 20);
            this.nudBleedoff6.TabIndex = 121;
            this.nudBleedoff6.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // nudBleedoff5
            // 
            this.nudBleedoff5.Location = new System.Drawing.Point(125, 53);
            this.nudBleedoff5.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudBleedoff5.Name = "nudBleedoff5";
            this.nudBleedoff5.Size = new System.Drawing.Size(54, 20);
            this.nudBleedoff5.TabIndex = 120;
            this.nudBleedoff5.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // btnBleedoffTime2
            // 
            this.btnBleedoffTime2.Location = new System.Drawing.Point(5, 52);
            this.btnBleedoffTime2.Name = "btnBleedoffTime2";
            this.btnBleedoffTime2.Size = new System.Drawing.Size(117, 23);
            this.btnBleedoffTime2.TabIndex = 94;
            this.btnBleedoffTime2.Tag = "1";
            this.btnBleedoffTime2.Text = "Set Bleedoff Time";
            this.btnBleedoffTime2.UseVisualStyleBackColor = true;
            this.btnBleedoffTime2.Click += new System.EventHandler(this.BtnBleedoffTime_Click);
            // 
            // groupBoxControlEx2
            // 
            this.groupBoxControlEx2.BackColor = System.Drawing.Color.LightSkyBlue;
            this.groupBoxControlEx2.Controls.Add(this.btnSet12);
            this.groupBoxControlEx2.Controls.Add(this.btnSet11);
            this.groupBoxControlEx2.Controls.Add(this.btnSet10);
            this.groupBoxControlEx2.Controls.Add(this.btnSet9);
            this.groupBoxControlEx2.Controls.Add(this.label11);
            this.groupBoxControlEx2.Controls.Add(this.lblCell12);
            this.groupBoxControlEx2.Controls.Add(this.lblCell11);
            this.groupBoxControlEx2.Controls.Add(this.lblCell10);
            this.groupBoxControlEx2.Controls.Add(this.lblCell9);
            this.groupBoxControlEx2.Controls.Add(this.label16);
            this.groupBoxControlEx2.Controls.Add(this.label17);
            this.groupBoxControlEx2.Controls.Add(this.label18);
            this.groupBoxControlEx2.Controls.Add(this.label19);
            this.groupBoxControlEx2.Controls.Add(this.nudBleedoff12);
            this.groupBoxControlEx2.Controls.Add(this.nudBleedoff11);
            this.groupBoxControlEx2.Controls.Add(this.nudBleedoff10);
            this.groupBoxControlEx2.Controls.Add(this.nudBleedoff9);
            this.groupBoxControlEx2.Controls.Add(this.btnBleedoffTime3);
            this.groupBoxControlEx2.Location = new System.Drawing.Point(769, 19);
            this.groupBoxControlEx2.Name = "groupBoxControlEx2";
            this.groupBoxControlEx2.Size = new System.Drawing.Size(376, 121);
            this.groupBoxControlEx2.TabIndex = 235;
            this.groupBoxControlEx2.TabStop = false;
            this.groupBoxControlEx2.Text = "BMSM 402";
            // 
            // btnSet12
            // 
            this.btnSet12.Location = new System.Drawing.Point(312, 80);
            this.btnSet12.Name = "btnSet12";
            this.btnSet12.Size = new System.Drawing.Size(54, 23);
            this.btnSet12.TabIndex = 234;
            this.btnSet12.Tag = "2";
            this.btnSet12.Text = "Set";
            this.btnSet12.UseVisualStyleBackColor = true;
            this.btnSet12.Click += new System.EventHandler(this.BtnSet_Click);
            // 
            // btnSet11
            // 
            this.btnSet11.Location = new System.Drawing.Point(250, 80);
            this.btnSet11.Name = "btnSet11";
            this.btnSet11.Size = new System.Drawing.Size(54, 23);
            this.btnSet11.TabIndex = 233;
            this.btnSet11.Tag = "2";
            this.btnSet11.Text = "Set";
            this.btnSet11.UseVisualStyleBackColor = true;
            this.btnSet11.Click += new System.EventHandler(this.BtnSet_Click);
            // 
            // btnSet10
            // 
            this.btnSet10.Location = new System.Drawing.Point(187, 80);
            this.btnSet10.Name = "btnSet10";
            this.btnSet10.Size = new System.Drawing.Size(54, 23);
            this.btnSet10.TabIndex = 232;
            this.btnSet10.Tag = "2";
            this.btnSet10.Text = "Set";
            this.btnSet10.UseVisualStyleBackColor = true;
            this.btnSet10.Click += new System.EventHandler(this.BtnSet_Click);
            // 
            // btnSet9
            // 
            this.btnSet9.Location = new System.Drawing.Point(125, 80);
            this.btnSet9.Name = "btnSet9";
            this.btnSet9.Size = new System.Drawing.Size(54, 23);
            this.btnSet9.TabIndex = 231;
            this.btnSet9.Tag = "2";
            this.btnSet9.Text = "Set";
            this.btnSet9.UseVisualStyleBackColor = true;
            this.btnSet9.Click += new System.EventHandler(this.BtnSet_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(67, 34);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(55, 13);
            this.label11.TabIndex = 230;
            this.label11.Text = "Minutes:";
            // 
            // lblCell12
            // 
            this.lblCell12.BackColor = System.Drawing.Color.White;
            this.lblCell12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCell12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell12.Location = new System.Drawing.Point(312, 28);
            this.lblCell12.Name = "lblCell12";
            this.lblCell12.Size = new System.Drawing.Size(54, 22);
            this.lblCell12.TabIndex = 222;
            this.lblCell12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCell11
            // 
            this.lblCell11.BackColor = System.Drawing.Color.White;
            this.lblCell11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCell11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell11.Location = new System.Drawing.Point(250, 28);
            this.lblCell11.Name = "lblCell11";
            this.lblCell11.Size = new System.Drawing.Size(54, 22);
            this.lblCell11.TabIndex = 221;
            this.lblCell11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCell10
            // 
            this.lblCell10.BackColor = System.Drawing.Color.White;
            this.lblCell10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCell10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell10.Location = new System.Drawing.Point(187, 28);
            this.lblCell10.Name = "lblCell10";
            this.lblCell10.Size = new System.Drawing.Size(54, 22);
            this.lblCell10.TabIndex = 220;
            this.lblCell10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCell9
            // 
            this.lblCell9.BackColor = System.Drawing.Color.White;
            this.lblCell9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCell9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell9.Location = new System.Drawing.Point(125, 28);
            this.lblCell9.Name = "lblCell9";
            this.lblCell9.Size = new System.Drawing.Size(54, 22);
            this.lblCell9.TabIndex = 219;
            this.lblCell9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(319, 11);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(39, 13);
            this.label16.TabIndex = 219;
            this.label16.Text = "Cell 4";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(257, 11);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(39, 13);
            this.label17.TabIndex = 219;
            this.label17.Text = "Cell 3";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(194, 11);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(39, 13);
            this.label18.TabIndex = 126;
            this.label18.Text = "Cell 2";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Location = new System.Drawing.Point(132, 11);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(39, 13);
            this.label19.TabIndex = 125;
            this.label19.Text = "Cell 1";
            // 
            // nudBleedoff12
            // 
            this.nudBleedoff12.Location = new System.Drawing.Point(313, 53);
            this.nudBleedoff12.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudBleedoff12.Name = "nudBleedoff12";
            this.nudBleedoff12.Size = new System.Drawing.Size(53, 20);
            this.nudBleedoff12.TabIndex = 123;
            this.nudBleedoff12.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // nudBleedoff11
            // 
            this.nudBleedoff11.Location = new System.Drawing.Point(251, 53);
            this.nudBleedoff11.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudBleedoff11.Name = "nudBleedoff11";
            this.nudBleedoff11.Size = new System.Drawing.Size(53, 20);
            this.nudBleedoff11.TabIndex = 122;
            this.nudBleedoff11.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // nudBleedoff10
            // 
            this.nudBleedoff10.Location = new System.Drawing.Point(188, 53);
            this.nudBleedoff10.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudBleedoff10.Name = "nudBleedoff10";
            this.nudBleedoff10.Size = new System.Drawing.Size(53, 20);
            this.nudBleedoff10.TabIndex = 121;
            this.nudBleedoff10.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // nudBleedoff9
            // 
            this.nudBleedoff9.Location = new System.Drawing.Point(125, 53);
            this.nudBleedoff9.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudBleedoff9.Name = "nudBleedoff9";
            this.nudBleedoff9.Size = new System.Drawing.Size(54, 20);
            this.nudBleedoff9.TabIndex = 120;
            this.nudBleedoff9.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // btnBleedoffTime3
            // 
            this.btnBleedoffTime3.Location = new System.Drawing.Point(5, 52);
            this.btnBleedoffTime3.Name = "btnBleedoffTime3";
            this.btnBleedoffTime3.Size = new System.Drawing.Size(117, 23);
            this.btnBleedoffTime3.TabIndex = 94;
            this.btnBleedoffTime3.Tag = "2";
            this.btnBleedoffTime3.Text = "Set Bleedoff Time";
            this.btnBleedoffTime3.UseVisualStyleBackColor = true;
            this.btnBleedoffTime3.Click += new System.EventHandler(this.BtnBleedoffTime_Click);
            // 
            // btnCurrentTest
            // 
            this.btnCurrentTest.Location = new System.Drawing.Point(576, 74);
            this.btnCurrentTest.Name = "btnCurrentTest";
            this.btnCurrentTest.Size = new System.Drawing.Size(75, 23);
            this.btnCurrentTest.TabIndex = 246;
            this.btnCurrentTest.Text = "Current Test";
            this.btnCurrentTest.UseVisualStyleBackColor = true;
            this.btnCurrentTest.Click += new System.EventHandler(this.btnCurrentTest_Click);
            // 
            // btnPowerTest
            // 
            this.btnPowerTest.Location = new System.Drawing.Point(658, 74);
            this.btnPowerTest.Name = "btnPowerTest";
            this.btnPowerTest.Size = new System.Drawing.Size(75, 23);
            this.btnPowerTest.TabIndex = 236;
            this.btnPowerTest.Text = "Power Test";
            this.btnPowerTest.UseVisualStyleBackColor = true;
            this.btnPowerTest.Click += new System.EventHandler(this.btnPowerTest_Click);
            // 
            // nudCurrentTestSleep
            // 
            this.nudCurrentTestSleep.Location = new System.Drawing.Point(760, 77);
            this.nudCurrentTestSleep.Name = "nudCurrentTestSleep";
            this.nudCurrentTestSleep.Size = new System.Drawing.Size(42, 20);
            this.nudCurrentTestSleep.TabIndex = 247;
            this.nudCurrentTestSleep.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(739, 58);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(79, 13);
            this.label26.TabIndex = 248;
            this.label26.Text = "Test Wait Time";
            // 
            // powerTestTimer
            // 
            this.powerTestTimer.Interval = 1000;
            this.powerTestTimer.Tick += new System.EventHandler(this.powerTestTimer_Tick_1);
            // 
            // groupBoxControlEx5
            // 
            this.groupBoxControlEx5.BackColor = System.Drawing.Color.Gainsboro;
            this.groupBoxControlEx5.Controls.Add(this.btnSetFactor3);
            this.groupBoxControlEx5.Controls.Add(this.nudFactor3);
            this.groupBoxControlEx5.Controls.Add(this.btnSetFactor2);
            this.groupBoxControlEx5.Controls.Add(this.nudFactor2);
            this.groupBoxControlEx5.Controls.Add(this.btnSetFactor1);
            this.groupBoxControlEx5.Controls.Add(this.nudFactor1);
            this.groupBoxControlEx5.Controls.Add(this.btnSetFactors);
            this.groupBoxControlEx5.Controls.Add(this.label23);
            this.groupBoxControlEx5.Controls.Add(this.label15);
            this.groupBoxControlEx5.Controls.Add(this.label20);
            this.groupBoxControlEx5.Controls.Add(this.label21);
            this.groupBoxControlEx5.Controls.Add(this.lblFactor2);
            this.groupBoxControlEx5.Controls.Add(this.lblFactor3);
            this.groupBoxControlEx5.Controls.Add(this.lblFactor1);
            this.groupBoxControlEx5.Location = new System.Drawing.Point(409, 262);
            this.groupBoxControlEx5.Name = "groupBoxControlEx5";
            this.groupBoxControlEx5.Size = new System.Drawing.Size(376, 110);
            this.groupBoxControlEx5.TabIndex = 235;
            this.groupBoxControlEx5.TabStop = false;
            this.groupBoxControlEx5.Text = "Factor Chart";
            // 
            // btnSetFactor3
            // 
            this.btnSetFactor3.Location = new System.Drawing.Point(275, 81);
            this.btnSetFactor3.Name = "btnSetFactor3";
            this.btnSetFactor3.Size = new System.Drawing.Size(61, 23);
            this.btnSetFactor3.TabIndex = 240;
            this.btnSetFactor3.Tag = "2";
            this.btnSetFactor3.Text = "Set";
            this.btnSetFactor3.UseVisualStyleBackColor = true;
            this.btnSetFactor3.Click += new System.EventHandler(this.BtnSetFactor_Click);
            // 
            // nudFactor3
            // 
            this.nudFactor3.DecimalPlaces = 3;
            this.nudFactor3.Increment = new decimal(new int[] { 5, 0, 0, 196608 });
            this.nudFactor3.Location = new System.Drawing.Point(275, 55);
            this.nudFactor3.Maximum = new decimal(new int[] { 65, 0, 0, 0 });
            this.nudFactor3.Name = "nudFactor3";
            this.nudFactor3.Size = new System.Drawing.Size(61, 20);
            this.nudFactor3.TabIndex = 239;
            this.nudFactor3.Value = new decimal(new int[] { 5, 0, 0, 65536 });
            // 
            // btnSetFactor2
            // 
            this.btnSetFactor2.Location = new System.Drawing.Point(200, 81);
            this.btnSetFactor2.Name = "btnSetFactor2";
            this.btnSetFactor2.Size = new System.Drawing.Size(61, 23);
            this.btnSetFactor2.TabIndex = 238;
            this.btnSetFactor2.Tag = "1";
            this.btnSetFactor2.Text = "Set";
            this.btnSetFactor2.UseVisualStyleBackColor = true;
            this.btnSetFactor2.Click += new System.EventHandler(this.BtnSetFactor_Click);
            // 
            // nudFactor2
            // 
            this.nudFactor2.DecimalPlaces = 3;
            this.nudFactor2.Increment = new decimal(new int[] { 5, 0, 0, 196608 });
            this.nudFactor2.Location = new System.Drawing.Point(200, 55);
            this.nudFactor2.Maximum = new decimal(new int[] { 65, 0, 0, 0 });
            this.nudFactor2.Name = "nudFactor2";
            this.nudFactor2.Size = new System.Drawing.Size(61, 20);
            this.nudFactor2.TabIndex = 237;
            this.nudFactor2.Value = new decimal(new int[] { 45, 0, 0, 131072 });
            // 
            // btnSetFactor1
            // 
            this.btnSetFactor1.Location = new System.Drawing.Point(125, 81);
            this.btnSetFactor1.Name = "btnSetFactor1";
            this.btnSetFactor1.Size = new System.Drawing.Size(61, 23);
            this.btnSetFactor1.TabIndex = 236;
            this.btnSetFactor1.Tag = "0";
            this.btnSetFactor1.Text = "Set";
            this.btnSetFactor1.UseVisualStyleBackColor = true;
            this.btnSetFactor1.Click += new System.EventHandler(this.BtnSetFactor_Click);
            // 
            // nudFactor1
            // 
            this.nudFactor1.DecimalPlaces = 3;
            this.nudFactor1.Increment = new decimal(new int[] { 5, 0, 0, 196608 });
            this.nudFactor1.Location = new System.Drawing.Point(125, 55);
            this.nudFactor1.Maximum = new decimal(new int[] { 65, 0, 0, 0 });
            this.nudFactor1.Name = "nudFactor1";
            this.nudFactor1.Size = new System.Drawing.Size(61, 20);
            this.nudFactor1.TabIndex = 235;
            this.nudFactor1.Value = new decimal(new int[] { 225, 0, 0, 196608 });
            // 
            // btnSetFactors
            // 
            this.btnSetFactors.Location = new System.Drawing.Point(5, 55);
            this.btnSetFactors.Name = "btnSetFactors";
            this.btnSetFactors.Size = new System.Drawing.Size(117, 23);
            this.btnSetFactors.TabIndex = 234;
            this.btnSetFactors.Text = "Set Time Factors";
            this.btnSetFactors.UseVisualStyleBackColor = true;
            this.btnSetFactors.Click += new System.EventHandler(this.BtnSetFactors_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(131, 13);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(46, 13);
            this.label23.TabIndex = 229;
            this.label23.Text = "Factor 1";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(281, 13);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(46, 13);
            this.label15.TabIndex = 228;
            this.label15.Text = "Factor 3";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(208, 13);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(46, 13);
            this.label20.TabIndex = 227;
            this.label20.Text = "Factor 2";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(26, 34);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(96, 13);
            this.label21.TabIndex = 226;
            this.label21.Text = "Time Percentages:";
            // 
            // lblFactor2
            // 
            this.lblFactor2.BackColor = System.Drawing.Color.Transparent;
            this.lblFactor2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFactor2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFactor2.Location = new System.Drawing.Point(200, 28);
            this.lblFactor2.Name = "lblFactor2";
            this.lblFactor2.Size = new System.Drawing.Size(61, 22);
            this.lblFactor2.TabIndex = 225;
            this.lblFactor2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFactor3
            // 
            this.lblFactor3.BackColor = System.Drawing.Color.Transparent;
            this.lblFactor3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFactor3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFactor3.Location = new System.Drawing.Point(275, 28);
            this.lblFactor3.Name = "lblFactor3";
            this.lblFactor3.Size = new System.Drawing.Size(61, 22);
            this.lblFactor3.TabIndex = 224;
            this.lblFactor3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFactor1
            // 
            this.lblFactor1.BackColor = System.Drawing.Color.Transparent;
            this.lblFactor1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFactor1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFactor1.Location = new System.Drawing.Point(125, 28);
            this.lblFactor1.Name = "lblFactor1";
            this.lblFactor1.Size = new System.Drawing.Size(61, 22);
            this.lblFactor1.TabIndex = 223;
            this.lblFactor1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxControlEx4
            // 
            this.groupBoxControlEx4.BackColor = System.Drawing.Color.Gainsboro;
            this.groupBoxControlEx4.Controls.Add(this.label12);
            this.groupBoxControlEx4.Controls.Add(this.label13);
            this.groupBoxControlEx4.Controls.Add(this.label14);
            this.groupBoxControlEx4.Controls.Add(this.lblMinutes2);
            this.groupBoxControlEx4.Controls.Add(this.lblMinutes3);
            this.groupBoxControlEx4.Controls.Add(this.lblMinutes1);
            this.groupBoxControlEx4.Location = new System.Drawing.Point(791, 262);
            this.groupBoxControlEx4.Name = "groupBoxControlEx4";
            this.groupBoxControlEx4.Size = new System.Drawing.Size(164, 110);
            this.groupBoxControlEx4.TabIndex = 240;
            this.groupBoxControlEx4.TabStop = false;
            this.groupBoxControlEx4.Text = "Chart Minutes";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(9, 85);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(80, 13);
            this.label12.TabIndex = 228;
            this.label12.Text = "Time Quanta 3:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(9, 54);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(80, 13);
            this.label13.TabIndex = 227;
            this.label13.Text = "Time Quanta 2:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(9, 23);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(80, 13);
            this.label14.TabIndex = 226;
            this.label14.Text = "Time Quanta 1:";
            // 
            // lblMinutes2
            // 
            this.lblMinutes2.BackColor = System.Drawing.Color.Transparent;
            this.lblMinutes2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMinutes2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinutes2.Location = new System.Drawing.Point(94, 48);
            this.lblMinutes2.Name = "lblMinutes2";
            this.lblMinutes2.Size = new System.Drawing.Size(61, 22);
            this.lblMinutes2.TabIndex = 225;
            this.lblMinutes2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMinutes3
            // 
            this.lblMinutes3.BackColor = System.Drawing.Color.Transparent;
            this.lblMinutes3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMinutes3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinutes3.Location = new System.Drawing.Point(94, 79);
            this.lblMinutes3.Name = "lblMinutes3";
            this.lblMinutes3.Size = new System.Drawing.Size(61, 22);
            this.lblMinutes3.TabIndex = 224;
            this.lblMinutes3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMinutes1
            // 
            this.lblMinutes1.BackColor = System.Drawing.Color.Transparent;
            this.lblMinutes1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMinutes1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinutes1.Location = new System.Drawing.Point(94, 17);
            this.lblMinutes1.Name = "lblMinutes1";
            this.lblMinutes1.Size = new System.Drawing.Size(61, 22);
            this.lblMinutes1.TabIndex = 223;
            this.lblMinutes1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxControlEx3
            // 
            this.groupBoxControlEx3.BackColor = System.Drawing.Color.Gainsboro;
            this.groupBoxControlEx3.Controls.Add(this.btnSetTrigger3);
            this.groupBoxControlEx3.Controls.Add(this.nudTrigger3);
            this.groupBoxControlEx3.Controls.Add(this.btnSetTrigger2);
            this.groupBoxControlEx3.Controls.Add(this.nudTrigger2);
            this.groupBoxControlEx3.Controls.Add(this.btnSetTrigger1);
            this.groupBoxControlEx3.Controls.Add(this.label22);
            this.groupBoxControlEx3.Controls.Add(this.nudTrigger1);
            this.groupBoxControlEx3.Controls.Add(this.btnSetTriggers);
            this.groupBoxControlEx3.Controls.Add(this.label6);
            this.groupBoxControlEx3.Controls.Add(this.label5);
            this.groupBoxControlEx3.Controls.Add(this.label4);
            this.groupBoxControlEx3.Controls.Add(this.lblVoltage2);
            this.groupBoxControlEx3.Controls.Add(this.lblVoltage3);
            this.groupBoxControlEx3.Controls.Add(this.lblVoltage1);
            this.groupBoxControlEx3.Location = new System.Drawing.Point(27, 262);
            this.groupBoxControlEx3.Name = "groupBoxControlEx3";
            this.groupBoxControlEx3.Size = new System.Drawing.Size(376, 110);
            this.groupBoxControlEx3.TabIndex = 239;
            this.groupBoxControlEx3.TabStop = false;
            this.groupBoxControlEx3.Text = "Voltage Chart";
            // 
            // btnSetTrigger3
            // 
            this.btnSetTrigger3.Location = new System.Drawing.Point(275, 81);
            this.btnSetTrigger3.Name = "btnSetTrigger3";
            this.btnSetTrigger3.Size = new System.Drawing.Size(61, 23);
            this.btnSetTrigger3.TabIndex = 233;
            this.btnSetTrigger3.Tag = "2";
            this.btnSetTrigger3.Text = "Set";
            this.btnSetTrigger3.UseVisualStyleBackColor = true;
            this.btnSetTrigger3.Click += new System.EventHandler(this.BtnSetTrigger_Click);
            // 
            // nudTrigger3
            // 
            this.nudTrigger3.DecimalPlaces = 2;
            this.nudTrigger3.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.nudTrigger3.Location = new System.Drawing.Point(275, 55);
            this.nudTrigger3.Maximum = new decimal(new int[] { 400, 0, 0, 131072 });
            this.nudTrigger3.Minimum = new decimal(new int[] { 200, 0, 0, 131072 });
            this.nudTrigger3.Name = "nudTrigger3";
            this.nudTrigger3.Size = new System.Drawing.Size(61, 20);
            this.nudTrigger3.TabIndex = 232;
            this.nudTrigger3.Value = new decimal(new int[] { 368, 0, 0, 131072 });
            // 
            // btnSetTrigger2
            // 
            this.btnSetTrigger2.Location = new System.Drawing.Point(200, 81);
            this.btnSetTrigger2.Name = "btnSetTrigger2";
            this.btnSetTrigger2.Size = new System.Drawing.Size(61, 23);
            this.btnSetTrigger2.TabIndex = 231;
            this.btnSetTrigger2.Tag = "1";
            this.btnSetTrigger2.Text = "Set";
            this.btnSetTrigger2.UseVisualStyleBackColor = true;
            this.btnSetTrigger2.Click += new System.EventHandler(this.BtnSetTrigger_Click);
            // 
            // nudTrigger2
            // 
            this.nudTrigger2.DecimalPlaces = 2;
            this.nudTrigger2.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.nudTrigger2.Location = new System.Drawing.Point(200, 55);
            this.nudTrigger2.Maximum = new decimal(new int[] { 400, 0, 0, 131072 });
            this.nudTrigger2.Minimum = new decimal(new int[] { 200, 0, 0, 131072 });
            this.nudTrigger2.Name = "nudTrigger2";
            this.nudTrigger2.Size = new System.Drawing.Size(61, 20);
            this.nudTrigger2.TabIndex = 230;
            this.nudTrigger2.Value = new decimal(new int[] { 358, 0, 0, 131072 });
            // 
            // btnSetTrigger1
            // 
            this.btnSetTrigger1.Location = new System.Drawing.Point(125, 81);
            this.btnSetTrigger1.Name = "btnSetTrigger1";
            this.btnSetTrigger1.Size = new System.Drawing.Size(61, 23);
            this.btnSetTrigger1.TabIndex = 229;
            this.btnSetTrigger1.Tag = "0";
            this.btnSetTrigger1.Text = "Set";
            this.btnSetTrigger1.UseVisualStyleBackColor = true;
            this.btnSetTrigger1.Click += new System.EventHandler(this.BtnSetTrigger_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(131, 14);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(49, 13);
            this.label22.TabIndex = 228;
            this.label22.Text = "Trigger 1";
            // 
            // nudTrigger1
            // 
            this.nudTrigger1.DecimalPlaces = 2;
            this.nudTrigger1.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.nudTrigger1.Location = new System.Drawing.Point(125, 55);
            this.nudTrigger1.Maximum = new decimal(new int[] { 400, 0, 0, 131072 });
            this.nudTrigger1.Minimum = new decimal(new int[] { 200, 0, 0, 131072 });
            this.nudTrigger1.Name = "nudTrigger1";
            this.nudTrigger1.Size = new System.Drawing.Size(61, 20);
            this.nudTrigger1.TabIndex = 227;
            this.nudTrigger1.Value = new decimal(new int[] { 348, 0, 0, 131072 });
            // 
            // btnSetTriggers
            // 
            this.btnSetTriggers.Location = new System.Drawing.Point(5, 55);
            this.btnSetTriggers.Name = "btnSetTriggers";
            this.btnSetTriggers.Size = new System.Drawing.Size(117, 23);
            this.btnSetTriggers.TabIndex = 226;
            this.btnSetTriggers.Text = "Set Voltage Triggers";
            this.btnSetTriggers.UseVisualStyleBackColor = true;
            this.btnSetTriggers.Click += new System.EventHandler(this.BtnSetTriggers_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(281, 14);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 13);
            this.label6.TabIndex = 225;
            this.label6.Text = "Trigger 3";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(206, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 224;
            this.label5.Text = "Trigger 2";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(68, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 13);
            this.label4.TabIndex = 223;
            this.label4.Text = "Voltages:";
            // 
            // lblVoltage2
            // 
            this.lblVoltage2.BackColor = System.Drawing.Color.Transparent;
            this.lblVoltage2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblVoltage2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVoltage2.Location = new System.Drawing.Point(200, 30);
            this.lblVoltage2.Name = "lblVoltage2";
            this.lblVoltage2.Size = new System.Drawing.Size(61, 22);
            this.lblVoltage2.TabIndex = 222;
            this.lblVoltage2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVoltage3
            // 
            this.lblVoltage3.BackColor = System.Drawing.Color.Transparent;
            this.lblVoltage3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblVoltage3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVoltage3.Location = new System.Drawing.Point(275, 30);
            this.lblVoltage3.Name = "lblVoltage3";
            this.lblVoltage3.Size = new System.Drawing.Size(61, 22);
            this.lblVoltage3.TabIndex = 221;
            this.lblVoltage3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVoltage1
            // 
            this.lblVoltage1.BackColor = System.Drawing.Color.Transparent;
            this.lblVoltage1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblVoltage1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVoltage1.Location = new System.Drawing.Point(125, 30);
            this.lblVoltage1.Name = "lblVoltage1";
            this.lblVoltage1.Size = new System.Drawing.Size(61, 22);
            this.lblVoltage1.TabIndex = 220;
            this.lblVoltage1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkbM36Board
            // 
            this.chkbM36Board.AutoSize = true;
            this.chkbM36Board.Location = new System.Drawing.Point(827, 77);
            this.chkbM36Board.Name = "chkbM36Board";
            this.chkbM36Board.Size = new System.Drawing.Size(78, 17);
            this.chkbM36Board.TabIndex = 249;
            this.chkbM36Board.Text = "M36 Board";
            this.chkbM36Board.UseVisualStyleBackColor = true;
            // 
            // groupBoxControlEx6
            // 
            this.groupBoxControlEx6.BackColor = System.Drawing.Color.Gainsboro;
            this.groupBoxControlEx6.Controls.Add(this.label28);
            this.groupBoxControlEx6.Controls.Add(this.btnSetTimeout);
            this.groupBoxControlEx6.Controls.Add(this.nudTimeout);
            this.groupBoxControlEx6.Controls.Add(this.btnSetCurrent);
            this.groupBoxControlEx6.Controls.Add(this.nudCurrent);
            this.groupBoxControlEx6.Controls.Add(this.label30);
            this.groupBoxControlEx6.Controls.Add(this.lblTimeout);
            this.groupBoxControlEx6.Controls.Add(this.lblCurrent);
            this.groupBoxControlEx6.Location = new System.Drawing.Point(961, 262);
            this.groupBoxControlEx6.Name = "groupBoxControlEx6";
            this.groupBoxControlEx6.Size = new System.Drawing.Size(212, 110);
            this.groupBoxControlEx6.TabIndex = 240;
            this.groupBoxControlEx6.TabStop = false;
            this.groupBoxControlEx6.Text = "Ramp Down Values";
            // 
            // btnSetTimeout
            // 
            this.btnSetTimeout.Location = new System.Drawing.Point(156, 76);
            this.btnSetTimeout.Name = "btnSetTimeout";
            this.btnSetTimeout.Size = new System.Drawing.Size(40, 23);
            this.btnSetTimeout.TabIndex = 231;
            this.btnSetTimeout.Tag = "1";
            this.btnSetTimeout.Text = "Set";
            this.btnSetTimeout.UseVisualStyleBackColor = true;
            this.btnSetTimeout.Click += new System.EventHandler(this.btnSetTimeout_Click);
            // 
            // nudTimeout
            // 
            this.nudTimeout.Location = new System.Drawing.Point(56, 77);
            this.nudTimeout.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudTimeout.Name = "nudTimeout";
            this.nudTimeout.Size = new System.Drawing.Size(47, 20);
            this.nudTimeout.TabIndex = 230;
            this.nudTimeout.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // btnSetCurrent
            // 
            this.btnSetCurrent.Location = new System.Drawing.Point(156, 36);
            this.btnSetCurrent.Name = "btnSetCurrent";
            this.btnSetCurrent.Size = new System.Drawing.Size(40, 23);
            this.btnSetCurrent.TabIndex = 229;
            this.btnSetCurrent.Tag = "0";
            this.btnSetCurrent.Text = "Set";
            this.btnSetCurrent.UseVisualStyleBackColor = true;
            this.btnSetCurrent.Click += new System.EventHandler(this.btnSetCurrent_Click);
            // 
            // nudCurrent
            // 
            this.nudCurrent.Location = new System.Drawing.Point(56, 37);
            this.nudCurrent.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudCurrent.Name = "nudCurrent";
            this.nudCurrent.Size = new System.Drawing.Size(47, 20);
            this.nudCurrent.TabIndex = 227;
            this.nudCurrent.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 39);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(44, 13);
            this.label30.TabIndex = 223;
            this.label30.Text = "Current:";
            // 
            // lblTimeout
            // 
            this.lblTimeout.BackColor = System.Drawing.Color.Transparent;
            this.lblTimeout.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTimeout.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimeout.Location = new System.Drawing.Point(109, 76);
            this.lblTimeout.Name = "lblTimeout";
            this.lblTimeout.Size = new System.Drawing.Size(41, 22);
            this.lblTimeout.TabIndex = 222;
            this.lblTimeout.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCurrent
            // 
            this.lblCurrent.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrent.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrent.Location = new System.Drawing.Point(109, 36);
            this.lblCurrent.Name = "lblCurrent";
            this.lblCurrent.Size = new System.Drawing.Size(41, 22);
            this.lblCurrent.TabIndex = 220;
            this.lblCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 79);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(48, 13);
            this.label28.TabIndex = 232;
            this.label28.Text = "Timeout:";
            // 
            // QuantumUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxControlEx6);
            this.Controls.Add(this.chkbM36Board);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.nudCurrentTestSleep);
            this.Controls.Add(this.btnPowerTest);
            this.Controls.Add(this.btnCurrentTest);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.lblStateMachine);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.groupBoxControlEx5);
            this.Controls.Add(this.groupBoxControlEx4);
            this.Controls.Add(this.groupBoxControlEx3);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.lblEnabled);
            this.Controls.Add(this.btnEnableDisable);
            this.Name = "QuantumUserControl";
            this.Size = new System.Drawing.Size(1193, 768);
            this.Load += new System.EventHandler(this.QuantumUserControl_Load);
            this.groupBox1.ResumeLayout(false);
            this.gbBms1.ResumeLayout(false);
            this.gbBms1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudBleedoff4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBleedoff3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBleedoff2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBleedoff1)).EndInit();
            this.groupBoxControlEx1.ResumeLayout(false);
            this.groupBoxControlEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudBleedoff8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBleedoff7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBleedoff6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBleedoff5)).EndInit();
            this.groupBoxControlEx2.ResumeLayout(false);
            this.groupBoxControlEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudBleedoff12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBleedoff11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBleedoff10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBleedoff9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCurrentTestSleep)).EndInit();
            this.groupBoxControlEx5.ResumeLayout(false);
            this.groupBoxControlEx5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFactor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFactor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFactor1)).EndInit();
            this.groupBoxControlEx4.ResumeLayout(false);
            this.groupBoxControlEx4.PerformLayout();
            this.groupBoxControlEx3.ResumeLayout(false);
            this.groupBoxControlEx3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTrigger3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTrigger2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTrigger1)).EndInit();
            this.groupBoxControlEx6.ResumeLayout(false);
            this.groupBoxControlEx6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCurrent)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Owns powerTestTimer. It is created before the timer and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GroupBoxControlEx gbBms1;
        private System.Windows.Forms.Label lblCell4;
        private System.Windows.Forms.Label lblCell3;
        private System.Windows.Forms.Label lblCell2;
        private System.Windows.Forms.Label lblCell1;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label46;
        /// <summary>
        /// nudBleedoff1–4 form row 0 of BleedOffNUD, the first module's cells. Each allows 0–65535
        /// and starts at 60.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudBleedoff4;
        private System.Windows.Forms.NumericUpDown nudBleedoff3;
        private System.Windows.Forms.NumericUpDown nudBleedoff2;
        private System.Windows.Forms.NumericUpDown nudBleedoff1;
        private System.Windows.Forms.Button btnBleedoffTime1;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// The digits at the end of these names are parsed in BtnSet_Click, so renaming these
        /// buttons changes which cell they write.
        /// </summary>
        private System.Windows.Forms.Button btnSet4;
        private System.Windows.Forms.Button btnSet3;
        private System.Windows.Forms.Button btnSet2;
        private System.Windows.Forms.Button btnSet1;
        private GroupBoxControlEx groupBoxControlEx1;
        private System.Windows.Forms.Button btnSet8;
        private System.Windows.Forms.Button btnSet7;
        private System.Windows.Forms.Button btnSet6;
        private System.Windows.Forms.Button btnSet5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblCell8;
        private System.Windows.Forms.Label lblCell7;
        private System.Windows.Forms.Label lblCell6;
        private System.Windows.Forms.Label lblCell5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown nudBleedoff8;
        private System.Windows.Forms.NumericUpDown nudBleedoff7;
        private System.Windows.Forms.NumericUpDown nudBleedoff6;
        private System.Windows.Forms.NumericUpDown nudBleedoff5;
        private System.Windows.Forms.Button btnBleedoffTime2;
        private GroupBoxControlEx groupBoxControlEx2;
        private System.Windows.Forms.Button btnSet12;
        private System.Windows.Forms.Button btnSet11;
        private System.Windows.Forms.Button btnSet10;
        private System.Windows.Forms.Button btnSet9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblCell12;
        private System.Windows.Forms.Label lblCell11;
        private System.Windows.Forms.Label lblCell10;
        private System.Windows.Forms.Label lblCell9;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown nudBleedoff12;
        private System.Windows.Forms.NumericUpDown nudBleedoff11;
        private System.Windows.Forms.NumericUpDown nudBleedoff10;
        private System.Windows.Forms.NumericUpDown nudBleedoff9;
        private System.Windows.Forms.Button btnBleedoffTime3;
        private System.Windows.Forms.Button btnEnableDisable;
        /// <summary>
        /// Updated only by a 0x53 reply, not by the polling timer.
        /// </summary>
        private System.Windows.Forms.Label lblEnabled;
        private System.Windows.Forms.Button btnRead;
        private GroupBoxControlEx groupBoxControlEx3;
        private GroupBoxControlEx groupBoxControlEx4;
        private GroupBoxControlEx groupBoxControlEx5;
        private System.Windows.Forms.Label lblVoltage2;
        private System.Windows.Forms.Label lblVoltage3;
        private System.Windows.Forms.Label lblVoltage1;
        private System.Windows.Forms.Label lblMinutes2;
        private System.Windows.Forms.Label lblMinutes3;
        private System.Windows.Forms.Label lblMinutes1;
        private System.Windows.Forms.Label lblFactor2;
        private System.Windows.Forms.Label lblFactor3;
        private System.Windows.Forms.Label lblFactor1;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Refreshed by the polling timer with the board's state name, spaced out at capital
        /// letters.
        /// </summary>
        private System.Windows.Forms.Label lblStateMachine;
        private System.Windows.Forms.Button btnSetFactor3;
        private System.Windows.Forms.NumericUpDown nudFactor3;
        private System.Windows.Forms.Button btnSetFactor2;
        private System.Windows.Forms.NumericUpDown nudFactor2;
        private System.Windows.Forms.Button btnSetFactor1;
        /// <summary>
        /// The factor controls accept 0–65 in steps of 0.005. The defaults are 0.225, 0.45 and 0.5,
        /// which are sent as 225, 450 and 500.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudFactor1;
        private System.Windows.Forms.Button btnSetFactors;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button btnSetTrigger3;
        private System.Windows.Forms.NumericUpDown nudTrigger3;
        private System.Windows.Forms.Button btnSetTrigger2;
        private System.Windows.Forms.NumericUpDown nudTrigger2;
        private System.Windows.Forms.Button btnSetTrigger1;
        private System.Windows.Forms.Label label22;
        /// <summary>
        /// The trigger controls accept 2.00–4.00 in steps of 0.05. The defaults are 3.48, 3.58 and
        /// 3.68, which are sent as 148, 158 and 168.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudTrigger1;
        private System.Windows.Forms.Button btnSetTriggers;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Its text is loaded from the control's resources, not set in code.
        /// </summary>
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnCurrentTest;
        private System.Windows.Forms.Button btnPowerTest;
        /// <summary>
        /// Sets the seconds each cell stays on during the current test. With the default range of
        /// 0–100, it gives waits of 0 to 100000 ms.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudCurrentTestSleep;
        private System.Windows.Forms.Label label26;
        /// <summary>
        /// A Windows Forms timer, unlike _BcmUiTimer, so its Tick runs on the UI thread. It drives
        /// the power test state machine once per second.
        /// </summary>
        private System.Windows.Forms.Timer powerTestTimer;
        /// <summary>
        /// Read at the start of both tests. When checked, they send setBmsCount 3 before any
        /// duty-cycle change.
        /// </summary>
        private System.Windows.Forms.CheckBox chkbM36Board;
        private GroupBoxControlEx groupBoxControlEx6;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Button btnSetTimeout;
        private System.Windows.Forms.NumericUpDown nudTimeout;
        private System.Windows.Forms.Button btnSetCurrent;
        /// <summary>
        /// Capped at 255 so the amps fit the single byte above the sub-command byte. nudTimeout has
        /// the same cap for seconds.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudCurrent;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label lblTimeout;
        private System.Windows.Forms.Label lblCurrent;
    }
}
