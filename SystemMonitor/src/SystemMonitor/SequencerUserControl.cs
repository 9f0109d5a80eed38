/*
 * Registers battery packs found on up to seven CAN channels, lists them in the packs grid, and
 * starts or stops the cycling sequence. Registration reconnects the pack connection for each
 * channel, sends setup and spec requests to the current BCM, and turns any reply that carries a
 * serial number into a grid row. Starting chooses the first included pack as _PackIndex and runs
 * SequencerTimer from the Init state. Stopping sets the cycler and sequencer state fields to their
 * end values. All three handlers share _PackIndex, the state fields, Globals.TaskRunning and the
 * enabled or AutoCheck flags of the buttons and checkbox.
 */
using ZaltaLia;
using System;
using System.Windows.Forms;
using static ZaltaLia.Bcm;
using System.Drawing;
using static SystemMonitor.SequencerUserControl;

namespace SystemMonitor
{
    public partial class SequencerUserControl : UserControl
    {
        #region Event Handlers

        /// <summary>
        /// The handler is async void and awaits between CAN commands, so it disables both buttons
        /// first to keep them from being clicked again while a scan is in progress.
        /// </summary>
        private async void btnRegisterPacks_Click(object sender, EventArgs e)
        {
            ResetPhidgets(false);

            btnStartCycler.Enabled = false;
            btnRegisterPacks.Enabled = false;
            dgvPacks.Rows.Clear();
            // _PackIndex counts the rows added during the scan and is set back to 0 once the scan
            // ends.
            _PackIndex = 0;

            // Loop index i selects the channel checkbox and is shown as pack number i + 1, so
            // channel 0 becomes pack 1.
            for (int i = 0; i < 7; i++)
            {
                // Each channel starts from a fresh connection, with a wait after every command.
                Program.Pack.Disconnect();
                await Program.Sleep(Settings.PeakCanCommandTimeout);
                Program.Pack.Connect(Settings.PeakCanReadMessagesInterval, Globals.Baudrate);
                await Program.Sleep(Settings.PeakCanCommandTimeout);
                GetPeakCanChannel(i).Checked = true;
                // The current BCM is reset only when the wait returns true.
                bool resetBcm = await Program.Sleep(Settings.PeakCanCommandTimeout);
                if(resetBcm)
                {
                    Program.Pack.Bcms[Program.Pack.CurrentBcmId].Reset();
                }
                // The EWS mode is written as 0 only when the EWS enable box is unchecked.
                if (!chbEwsEnable.Checked)
                {
                    Program.Pack.WriteToCan("setEwsMode", 0ul);
                }

                resetBcm = await Program.Sleep(Settings.PeakCanCommandTimeout);
                if (resetBcm)
                {
                    Program.Pack.Bcms[Program.Pack.CurrentBcmId].Reset();
                }
                // The flag is passed as 1 for an external CAN bus and 0 otherwise.
                Program.Pack.WriteToCan("getBcmSpecs", Convert.ToUInt32(Program.Pack.CanBus.isExternalCAN));
                // Once the wait ends, the serial number below tells whether the channel answered.
                bool waited = await Program.Sleep(Settings.PeakCanCommandTimeout);
                if (waited)
                {
                    // The channel checkbox is cleared only when the final wait returns true.
                    GetPeakCanChannel(i).Checked = false;
                    if (Program.Pack.Bcms[Program.Pack.CurrentBcmId].SerialNo != null)
                    {
                        // A pack is valid if its capacity passes either the main or the max
                        // capacity check.
                        bool validPackData = Helpers.IsPackMainCapacityValid(Program.Pack.Bcms[Program.Pack.CurrentBcmId].PackCapacity) || Helpers.IsPackMaxCapacityValid(Program.Pack.Bcms[Program.Pack.CurrentBcmId].PackCapacity);

                        var index = dgvPacks.Rows.Add();
                        var row = dgvPacks.Rows[index];
                        // Invalid packs still get a row, but it is read-only and greyed, and
                        // PackIncluded is set to false for it.
                        if (!validPackData)
                        {
                            row.ReadOnly = true;
                            row.DefaultCellStyle.ForeColor = Color.Gray;
                            row.DefaultCellStyle.BackColor = Color.WhiteSmoke;
                        }
                        row.Cells["PackNo"].Value = i + 1;
                        row.Cells["PackSerialNo"].Value = Program.Pack.Bcms[Program.Pack.CurrentBcmId].SerialNo;
                        row.Cells["PackModel"].Value = Helpers.GetPackModelByCapacity(Program.Pack.Bcms[Program.Pack.CurrentBcmId].PackCapacity);
                        row.Cells["PackCapacity"].Value = Program.Pack.Bcms[Program.Pack.CurrentBcmId].PackCapacity;
                        row.Cells["PackSensorPolarity"].Value = Program.Pack.Bcms[Program.Pack.CurrentBcmId].SensorPolarity.ToString();
                        row.Cells["PackTransducerValue"].Value = Program.Pack.Bcms[Program.Pack.CurrentBcmId].TransducerValue;
                        // With manual mode On this shows "Manual"; otherwise it shows "Automatic,
                        // " followed by the latching contactor state.
                        row.Cells["PackMainContactor"].Value = Program.Pack.Bcms[Program.Pack.CurrentBcmId].MainContactorManualMode == State.On ? "Manual" : "Automatic, " + Program.Pack.Bcms[Program.Pack.CurrentBcmId].LatchingContactorState;
                        // The live readings start as the NA display text.
                        row.Cells["PackCurrent"].Value = _EnumDisplay[Generic.NA];
                        row.Cells["PackSoc"].Value = _EnumDisplay[Generic.NA];
                        row.Cells["PackCycleNo"].Value = _EnumDisplay[Generic.NA];
                        row.Cells["PackStatus"].Value = _EnumDisplay[Generic.NA];
                        row.Cells["PackIncluded"].Value = validPackData;
                        _PackIndex++;
                    }
                }
            }
            _PackIndex = 0;
            // Start is enabled only when at least one row was added, while Register is always
            // enabled again.
            if (dgvPacks.RowCount > 0)
            {
                btnStartCycler.Enabled = true;
                chbNoInternal.Enabled = true;
            }
            btnRegisterPacks.Enabled = true;
        }

        private void btnStopCycler_Click(object sender, EventArgs e)
        {
            // No is the default button, so pressing Enter leaves the cycler running.
            DialogResult result = MessageBox.Show("Are you sure you want to stop the Cycler?", this.Text,
            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.No)
            {
                return;
            }

            // Only the state fields and controls change here, and SequencerTimer is not stopped in
            // this method.
            _CyclerState = CyclerState.AllDone;
            _SequencerState = SequencerState.StopAtOnce;
            btnRegisterPacks.Enabled = true;
            btnStartCycler.Enabled = true;
            chbNoInternal.AutoCheck = true;
            btnStopCycler.Enabled = false;
            Globals.TaskRunning = false;
        }

        private void btnStartCycler_Click(object sender, EventArgs e)
        {
            Globals.TaskRunning = true;
            btnRegisterPacks.Enabled = false;
            btnStartCycler.Enabled = false;
            chbNoInternal.AutoCheck = false;
            btnStopCycler.Enabled = true;
            // Internal is true when the No Internal box is unchecked.
            Internal = !chbNoInternal.Checked;
            _PacksLeftToTopOff = 0;

            if (PacksLeftCount() > 0)
            {
                for (int j = 0; j < _PacksCount; j++)
                {
                    if (IsPackInclued(j))
                    {
                        // The first pack for which IsPackInclued returns true becomes the starting
                        // pack, and the loop stops there.
                        _PackIndex = j;
                        _SequencerState = SequencerState.Init;
                        SequencerTimer.Start();
                        Globals.IsSequencerRunning = true;
                        break;
                    }
                }
            }
            else
            {
                // With no packs left, the controls go back to their stopped state and the timer is
                // not started.
                btnRegisterPacks.Enabled = true;
                btnStartCycler.Enabled = true;
                chbNoInternal.AutoCheck = true;
                btnStopCycler.Enabled = false;
                Globals.TaskRunning = false;
                return;
            }
        }

        #endregion Event Handlers
    }
}
