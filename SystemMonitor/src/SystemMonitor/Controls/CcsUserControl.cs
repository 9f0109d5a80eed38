/*
 * Provides the screen for one current sensor in the pack, identified by a fixed key into
 * Program.Pack.Ccses. It sends commands through Program.Pack from button clicks and shows results
 * that come back through the public On* callbacks, which Program.Pack or its owner must call.
 * Timer ticks, task continuations and these callbacks can run off the UI thread, so every control
 * update is marshalled with BeginInvoke. On load it requests the current settings and then the
 * compensation table. It then polls the cached current and board temperature readings on a timer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Timers;

namespace SystemMonitor.Controls {
    public partial class CcsUserControl : UserControl {
        /// <summary>
        /// Index-to-value map parsed from the text box by the Fill Table handler. The send chain
        /// reads it after the handler returns, so it must not be replaced while a fill is running.
        /// </summary>
        private Dictionary<int, int> _TempComps;
        /// <summary>
        /// Key for every lookup in Program.Pack.Ccses. Only the timer tick checks that the key
        /// exists, so every other handler throws KeyNotFoundException if the entry is missing.
        /// </summary>
        private readonly uint CcsId = 452;
        private System.Timers.Timer _CcsUiTimer;
        #region Form Events

        public CcsUserControl() {
            InitializeComponent();
        }

        private void CcsUserControl_Load(object sender, EventArgs e) {
            if (!DesignMode) {
                // The settings request is queued first, then a 50 ms delay runs before the
                // compensation request, so the two commands go out in order and are spaced apart.
                Task.Run(() => {
                    BeginInvoke((Action)(() => {
                        Program.Pack.GetCurrentSensorSettings(Program.Pack.Ccses[CcsId].Id);
                    }));
                }).ContinueWith(t => {
                    return Task.Delay(TimeSpan.FromMilliseconds(50));
                }).Unwrap().ContinueWith(t => {
                    BeginInvoke((Action)(() => {
                        Program.Pack.GetTemperatureCompensations(Program.Pack.Ccses[CcsId].Id);
                    }));
                });
                // System.Timers.Timer raises Elapsed on a thread-pool thread, which is why the
                // tick handler marshals its UI writes.
                _CcsUiTimer = new System.Timers.Timer(Settings.UiUpdateInterval);
                _CcsUiTimer.Elapsed += OnCcsUiTimerTick;
                _CcsUiTimer.Start();
            }
        }
        private void OnCcsUiTimerTick(object sender, ElapsedEventArgs e) {
            if (Program.Pack.Ccses.ContainsKey(CcsId)) {
                BeginInvoke((Action)(() => {
                    txtCurrent.Text = Program.Pack.Ccses[CcsId].Current.ToString("F1");
                    txtCcsTemp.Text = Helpers.Temperature(Program.Pack.Ccses[CcsId].BoardTemperature);
                    txtTempIndex.Text = Program.Pack.Ccses[CcsId].ThermalCalibrationIndex.ToString();
                }));
            }
        }

        #endregion

        #region CCS Events

        /// <summary>
        /// Each recognised response code refreshes one control from values already cached on the
        /// sensor object. Any other code is ignored.
        /// </summary>
        public void OnCcsCommandCompleted(byte responseCode) {
            BeginInvoke((Action)(() => {
                switch (responseCode) {
                    case 0x91:
                        cbxTransducerValue.Text = Program.Pack.Ccses[CcsId].TransducerValue.ToString();
                        break;
                    case 0x93:
                        nudIgnoreCurrent.Value = (decimal)Program.Pack.Ccses[CcsId].IgnoreCurrentLevel;
                        break;
                    case 0xAD:
                        txtSerialNo.Text = Program.Pack.Ccses[CcsId].SerialNo;
                        break;
                    case 0x95:
                        // The numeric polarity is used directly as the combo index, so 0 selects
                        // "Reversed" and 1 selects "Normal".
                        cbxSensorPolarity.SelectedIndex = (int)Program.Pack.Ccses[CcsId].SensorPolarity;
                        break;
                }
            }));
        }

        /// <summary>
        /// The sender carries an (index, value) pair. It is written as "index&lt;TAB&gt;value" on
        /// its own line, the same layout the Fill Table handler parses.
        /// </summary>
        public void OnTemperatureCompensationsItemAdded(object sender, EventArgs e) {
            var element = (Tuple<int, int>)sender;
            BeginInvoke((Action)(() => {
                rtbTempComps.AppendText(element.Item1 + "\t" + element.Item2 + "\n");
            }));
        }

        #endregion

        #region Widget events

        private void btnGetSettings_Click(object sender, EventArgs e) {
            Program.Pack.GetCurrentSensorSettings(Program.Pack.Ccses[CcsId].Id);
        }
        private void btnSerialNo_Click(object sender, EventArgs e) {
            Program.Pack.SetSerialNo(Program.Pack.Ccses[CcsId].Id, Convert.ToUInt32(txtSerialNo.Text));
        }
        private void btnZeroCurrent_Click(object sender, EventArgs e) {
            Program.Pack.ZeroCurrent(Program.Pack.Ccses[CcsId].Id);
        }
        private void btnSetSensorPolarity_Click(object sender, EventArgs e) {
            Program.Pack.SetSensorPolarity(Program.Pack.Ccses[CcsId].Id, cbxSensorPolarity.SelectedIndex);
        }

        private void btnSetTransducerValue_Click(object sender, EventArgs e) {
            // Sends the list position, not the number shown, so "300" is sent as 1.
            Program.Pack.SetTransducerValue(Program.Pack.Ccses[CcsId].Id, cbxTransducerValue.SelectedIndex);
        }

        private void btnSetIgnoreCurrent_Click(object sender, EventArgs e) {
            // The one-decimal amp value is sent in tenths, so 2.0 A becomes 20 and the maximum of
            // 25.5 A becomes 255.
            Program.Pack.SetIgnoreCurrentLevel(Program.Pack.Ccses[CcsId].Id, (int)(nudIgnoreCurrent.Value * 10));
        }

        private void btnReadTempComp_Click(object sender, EventArgs e) {
            // Clears first because replies arrive one row at a time through
            // OnTemperatureCompensationsItemAdded and are appended.
            rtbTempComps.Clear();
            Program.Pack.GetTemperatureCompensations(Program.Pack.Ccses[CcsId].Id);
        }

        private void btnSetTempComp_Click(object sender, EventArgs e) {
            var result = MessageBox.Show(string.Format("Are you sure you want to set the value of index {0} to {1}?", nudTempCompIndex.Value, nudTempCompValue.Value), Settings.AppTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.Yes) {
                Program.Pack.SetTemperatureCompensation(Program.Pack.Ccses[CcsId].Id, (int)nudTempCompIndex.Value, (int)nudTempCompValue.Value);
            }
        }


        private void btnFillTempCompTable_Click(object sender, EventArgs e) {
            try {
                try {
                    // Each non-empty line is split on tabs or spaces, and its first two tokens
                    // become the key and the value. A line with one token, a non-integer token or
                    // a repeated index all throw here and are reported with the same message.
                    _TempComps = rtbTempComps.Text.Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries).Select(r => r.Split(new[] { '\t', ' ' }, StringSplitOptions.RemoveEmptyEntries)).ToDictionary(r => int.Parse(r[0]), r => int.Parse(r[1]));
                } catch {
                    throw new Exception("All indexes and values must be integer.");
                }
                if (_TempComps.Count > 25) {
                    throw new Exception($"Excessive number of items provided. Please provide 25 or less items.");
                }
                // Adds the offset to every value, so a line "3<TAB>100" with an offset of -5 is
                // stored as 3 → 95.
                for (var i = 0; i < _TempComps.Count; i++) {
                    var key = _TempComps.ElementAt(i).Key;
                    _TempComps[key] += (int)nudTempCompsOffset.Value;
                }
                // Aggregate throws on an empty map, so empty text ends in the error box below.
                var comps = _TempComps.Select(t => $"{t.Key}\t{t.Value}").Aggregate((t1, t2) => t1 + "\n" + t2);
                var result = MessageBox.Show($"Are you sure you want to fill the table with the following values?\n{comps}", Settings.AppTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.No) {
                    return;
                }
                // The range checks run after the user confirms. A value must fit a signed 16-bit
                // integer once the offset is added.
                foreach (var temp in _TempComps) {
                    if (temp.Key < 0 || temp.Key > 24) {
                        throw new Exception("All indexes must be between 0 and 24.");
                    }
                    if (temp.Value < short.MinValue || temp.Value > short.MaxValue) {
                        throw new Exception("All values (after the offset) must be between -32768 and 32767.");
                    }
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, Settings.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // After the message is shown, the exception is rethrown out of the click handler.
                throw ex;
            }
            var task = Task.Run(() => {
                BeginInvoke((Action)(() => {
                    pbFillTable2.Show();
                }));
            });
            // The continuations form one sequential chain, with one send per entry and a 50 ms
            // gap. BeginInvoke returns at once, so each gap is counted from when the send is
            // queued, not from when it runs. The progress bar's maximum of 25 matches the item
            // limit.
            foreach (var item in _TempComps) {
                task = task.ContinueWith(t => {
                    BeginInvoke((Action)(() => {
                        Program.Pack.SetTemperatureCompensation(Program.Pack.Ccses[CcsId].Id, item.Key, item.Value);
                        pbFillTable2.Value++;
                    }));
                }).ContinueWith(t => {
                    return Task.Delay(TimeSpan.FromMilliseconds(50));
                }).Unwrap();
            }
            // Resets and hides the progress bar only after the last delay in the chain.
            task.ContinueWith(t => {
                BeginInvoke((Action)(() => {
                    pbFillTable2.Value = 0;
                    pbFillTable2.Hide();
                }));
            });
        }
        #endregion

        /// <summary>
        /// The response code is not used; each call just shows the cached firmware version.
        /// </summary>
        public void OnCcsCommandCompletedShowFirmware(byte responseCode) {
            BeginInvoke((Action)(() => {

                txtFirmware.Text = Extensions.ToFirmwareString(Program.Pack.Ccses[CcsId].FirmwareVersion);
            }));
        }

    }
}
