/*
 * Shows one BMS's four cell voltages, shunt flags and cell temperatures, and sends shunt voltages
 * and a duty cycle for it over CAN. On load it subscribes to that Bms's CommandCompleted event,
 * seeds the up-down controls by calling the same handler with both response codes, then starts a
 * repeating timer whose ticks refresh the labels on the UI thread. Both button handlers set the
 * pack's current BMS id to this control's id before writing to CAN.
 */
using System;
using System.Timers;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using ZaltaLia;
using Timer = System.Timers.Timer;

namespace SystemMonitor.Controls
{
    public partial class ShuntsUserControl : UserControl
    {
        /// <summary>
        /// Key into Program.Pack.Bmses and Program.Pack.Bcms' BmsIds lists for everything this
        /// control reads or sends.
        /// </summary>
        private uint controlId { get; set; }
        private Timer _BmsUiTimer;


        public ShuntsUserControl(uint id)
        {
            controlId = id;
            InitializeComponent();
            // The group box title is the id as three hex digits, e.g. id 26 shows "0x01A".
            gbBms1.Text = "0x" + controlId.ToString("X3");
        }

        private void ShuntsUserControl_Load(object sender, EventArgs e)
        {
            // The handler is unsubscribed when this control is disposed, so the Bms does not keep
            // it reachable.
            Bms.CommandCompletedDelegate bmsCommandCompletedHandler = (byte responseCode) => OnBmsCommandCompleted(Program.Pack.Bmses[controlId], responseCode);
            Bms subscribedBms = Program.Pack.Bmses[controlId];
            subscribedBms.CommandCompleted += bmsCommandCompletedHandler;
            this.Disposed += (s, a) => subscribedBms.CommandCompleted -= bmsCommandCompletedHandler;
            // Calling the handler directly fills the up-down controls with the values already held
            // by the Bms before any command completes.
            OnBmsCommandCompleted(Program.Pack.Bmses[controlId], 0x4B);
            OnBmsCommandCompleted(Program.Pack.Bmses[controlId], 0x87);

            // System.Timers.Timer raises Elapsed on a thread-pool thread, so the tick handler must
            // marshal to the UI thread.
            _BmsUiTimer = new Timer(Settings.UiUpdateInterval)
            {
                AutoReset = true
            };
            _BmsUiTimer.Elapsed += OnBmsUiTimerTick;
            _BmsUiTimer.Start();
        }

        private void OnBmsCommandCompleted(Bms bms, byte responseCode)
        {
            // BeginInvoke queues the update on the control's thread, so this handler can be called
            // from any thread; response codes other than the two below are ignored.
            this.BeginInvoke(new Action(() =>
            {
                switch (responseCode)
                {
                    case 0x87:
                        nudShuntDutyCycle.Value = bms.DutyCyclePercent;
                        break;
                    case 0x4B:
                        // NumericUpDown throws if Value is outside its 2.00 to 4.55 range, so
                        // shunt values must stay within it.
                        nudShuntValue1.Value = (decimal)bms.ShuntValues[0];
                        nudShuntValue2.Value = (decimal)bms.ShuntValues[1];
                        nudShuntValue3.Value = (decimal)bms.ShuntValues[2];
                        nudShuntValue4.Value = (decimal)bms.ShuntValues[3];
                        break;
                }

            }));
        }

        private void OnBmsUiTimerTick(object sender, EventArgs e)
        {
            // InvokeRequired is false when no window handle exists, so the tick is skipped instead
            // of calling BeginInvoke without a handle.
            if (!InvokeRequired)
                return;

            if (!Program.Pack.Bmses.ContainsKey(controlId))
                return;

            this.BeginInvoke(new Action(() =>
            {
                var bms = Program.Pack.Bmses[controlId];
                // Key of the first BCM whose BmsIds lists this BMS, or the key type's default if
                // none does.
                var whichBcm = Program.Pack.Bcms.Where(b => b.Value.BmsIds.Contains(controlId)).Select(i => i.Key).FirstOrDefault();
                // Selects a group 0, 1 or 2 in the BCM's ThermistorStates; e.g. Id 1029 gives 1029
                // % 1024 = 5, 5 % 3 = 2.
                var mod = bms.Id % 1024u % 3u;
                lblCell1.Text = bms.Cells[0].ToString("F2");
                lblCell2.Text = bms.Cells[1].ToString("F2");
                lblCell3.Text = bms.Cells[2].ToString("F2");
                lblCell4.Text = bms.Cells[3].ToString("F2");
                lblCell1.BackColor = bms.ShuntFlags[0] ? Color.LightGreen : Color.White;
                lblCell2.BackColor = bms.ShuntFlags[1] ? Color.LightGreen : Color.White;
                lblCell3.BackColor = bms.ShuntFlags[2] ? Color.LightGreen : Color.White;
                lblCell4.BackColor = bms.ShuntFlags[3] ? Color.LightGreen : Color.White;

                if (Program.Pack.Bcms[Program.Pack.CurrentBcmId].FirmwareVersion.ToFirmwareString().CompareFirmwareTo("1.21.49.1") < 0)
                {
                    lblCellTemp1.Text = lblCellTemp2.Text = Helpers.Temperature(bms.CellTemperature12);
                    lblCellTemp3.Text = lblCellTemp4.Text = Helpers.Temperature(bms.CellTemperature34);
                }
                else if (Program.Pack.Bcms[Program.Pack.CurrentBcmId].FirmwareVersion.ToFirmwareString().CompareFirmwareTo("2.0.3.7") > 0)
                {
                    lblCellTemp1.Text = Program.Pack.Bcms[whichBcm].ThermistorStates[(int)mod * 4] == State.Enabled ? Helpers.Temperature(bms.CellTemperature1) : "N/A";
                    lblCellTemp2.Text = Program.Pack.Bcms[whichBcm].ThermistorStates[(int)mod * 4 + 1] == State.Enabled ? Helpers.Temperature(bms.CellTemperature2) : "N/A";
                    lblCellTemp3.Text = Program.Pack.Bcms[whichBcm].ThermistorStates[(int)mod * 4 + 2] == State.Enabled ? Helpers.Temperature(bms.CellTemperature3) : "N/A";
                    lblCellTemp4.Text = Program.Pack.Bcms[whichBcm].ThermistorStates[(int)mod * 4 + 3] == State.Enabled ? Helpers.Temperature(bms.CellTemperature4) : "N/A";
                }
                else
                {
                    lblCellTemp1.Text = lblCellTemp2.Text = Program.Pack.Bcms[whichBcm].ThermistorStates[(int)mod * 2] == State.Enabled ? Helpers.Temperature(bms.CellTemperature12) : "N/A";
                    lblCellTemp3.Text = lblCellTemp4.Text = Program.Pack.Bcms[whichBcm].ThermistorStates[(int)mod * 2 + 1] == State.Enabled ? Helpers.Temperature(bms.CellTemperature34) : "N/A";
                }

            }));
        }

        #region Event Handlers

        private void btnShuntValue_Click(object sender, EventArgs e)
        {
            // Each voltage becomes one byte, value*100 minus 200, cell n shifted 8*(n-1) bits;
            // 2.00 gives 0, 4.55 gives 255, 3.30 gives 130.
            var data = (ulong)((nudShuntValue1.Value * 100) - 200) + ((ulong)((nudShuntValue2.Value * 100) - 200) << 8) + ((ulong)((nudShuntValue3.Value * 100) - 200) << 16) + ((ulong)((nudShuntValue4.Value * 100) - 200) << 24);
            // Set before WriteToCan so the pack's current BMS is this one.
            Program.Pack.CurrentBmsId = controlId;
            Program.Pack.WriteToCan("setShuntsIndividually", data);
        }

        private void btnShuntDutyCycle_Click(object sender, EventArgs e)
        {
            Program.Pack.CurrentBmsId = controlId;
            ulong dutycycle;
            if ((Program.Pack.Bcms[Program.Pack.CurrentBcmId].FirmwareVersion.ToFirmwareString().CompareFirmwareTo("2.0.4.7") < 0) && Convert.ToUInt64(nudShuntDutyCycle.Value) > 89)
                dutycycle = 89;
            else
                dutycycle = Convert.ToUInt64(nudShuntDutyCycle.Value);

            Program.Pack.WriteToCan("changeDutyCycle", dutycycle);
        }

        #endregion //Event Handlers
    }
}
