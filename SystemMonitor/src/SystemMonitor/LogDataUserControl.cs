/*
 * Writes two NLog streams: each received CAN frame, and a periodic snapshot of pack readings.
 * OnBcmCommandCompleted builds default file names from the Bcms entry keyed 0x1C2, and the Set
 * buttons replace them with edited text. Each logged event carries the current name in its
 * FileName property. Until one of these sets a name, that field is null. CAN logging runs whenever
 * chbCanLog is checked, and snapshot logging runs on LogTimer while chbLogData is checked.
 */
using ZaltaLia;
using NLog;
using System;
using System.Linq;
using System.Windows.Forms;

namespace SystemMonitor
{
    public partial class LogDataUserControl : UserControl
    {
        private Logger _DataLogger = LogManager.GetLogger("DataLogger");
        private Logger _CanLogger = LogManager.GetLogger("CanLogger");
        private string _LoggerHumanReadableLogFileName;
        private string _LoggerCanLogFileName;

        public LogDataUserControl()
        {
            InitializeComponent();

        }

        public void OnBcmCommandCompleted(byte responseCode)
        {
            // Only response codes 0xAD and 0x28 rebuild the names. BeginInvoke queues the work on
            // the control's UI thread, so this method can be called from another thread.
            if (responseCode == 0xAD || responseCode == 0x28)
            {
                BeginInvoke(new Action(() => {
                    // Serial number 1234 gives "system_monitor_can_log_1234". The box shows it
                    // with ".txt", which the Set button strips again.
                    _LoggerCanLogFileName = string.Format(
                    "system_monitor_can_log_{0}",
                    Program.Pack.Bcms[0x1C2].SerialNo);
                    txtCanLogFileName.Text = _LoggerCanLogFileName + ".txt";

                    _LoggerHumanReadableLogFileName = string.Format(
                    "system_monitor_data_log_{0}_{1}",
                    Program.Pack.Bcms[0x1C2].PackType,
                    Program.Pack.Bcms[0x1C2].SerialNo);
                    txtHumanReadableLogFileName.Text = _LoggerHumanReadableLogFileName + ".txt";
                }));
            }

        }

        public void OnMessageRecieved(FluxCANMessage message)
        {
            if (chbCanLog.Checked)
            {
                var eventInfo = new LogEventInfo { Level = LogLevel.Info };
                // Formats the ID as three uppercase hex digits, e.g. 0x1C2 gives "1C2". The data
                // bytes become two hex digits each, joined, e.g. {0x0A, 0xFF} gives "0AFF".
                eventInfo.Properties["ID"] = message.ID.ToString("X3");
                eventInfo.Properties["Data"] = string.Concat(
                    Array.ConvertAll(message.Data, x => x.ToString("X2")));
                eventInfo.Properties["FileName"] = _LoggerCanLogFileName;
                _CanLogger.Log(eventInfo);
            }
        }

        private void chbLogData_CheckedChanged(object sender, EventArgs e)
        {
            var checkBox = (CheckBox)sender;
            if (checkBox.Checked)
            {
                // The interval is read only when logging is switched on, so a later change to
                // nudLogInterval takes effect only after the box is unchecked and checked again.
                // For example, 2 gives 2000 ms.
                LogTimer.Interval = (int)nudLogInterval.Value * 1000;
                LogTimer.Start();
            }
            else
            {
                LogTimer.Stop();
            }
        }

        private void LoggerTimer_Tick(object sender, EventArgs e)
        {
            // All readings go into one event per tick, keyed by BCM id.
            var eventInfo = new LogEventInfo { Level = LogLevel.Info };

            foreach (Bcm bcm in Program.Pack.Bcms.Values)
            {
                var idString = "Bms" + bcm.Id.ToString("X3");

                // For BCM 0x1C2 with pack type Fts, only the board temperature is logged and its
                // module list is skipped.
                if (bcm.Id == 0x1C2 && bcm.PackType == PackType.Fts)
                {
                    eventInfo.Properties[idString + "Temp"] = bcm.BoardTemperature;
                    continue;
                }

                eventInfo.Properties[idString + "Temp"] = bcm.BoardTemperature;

                // Counts only ids found in Bmses, so a missing module leaves no gap. With ids A,
                // B, C and B missing, C is logged as Bmsm2. A key looks like "Bms1C2Bmsm2Cell3".
                int bmsNumber = 1;
                foreach (uint bmsId in bcm.BmsIds)
                {
                    var bmsString = idString + "Bmsm" + bmsNumber;
                    if (Program.Pack.Bmses.ContainsKey(bmsId))
                    {
                        var bms = Program.Pack.Bmses[bmsId];
                        eventInfo.Properties[bmsString + "Cell1"] = bms.Cells[0];
                        eventInfo.Properties[bmsString + "Cell2"] = bms.Cells[1];
                        eventInfo.Properties[bmsString + "Cell3"] = bms.Cells[2];
                        eventInfo.Properties[bmsString + "Cell4"] = bms.Cells[3];
                        eventInfo.Properties[bmsString + "Temp1"] = bms.CellTemperature1;
                        eventInfo.Properties[bmsString + "Temp2"] = bms.CellTemperature2;
                        eventInfo.Properties[bmsString + "Temp3"] = bms.CellTemperature3;
                        eventInfo.Properties[bmsString + "Temp4"] = bms.CellTemperature4;
                        bmsNumber++;
                    }
                }
            }

            // Right-aligns the value in six characters with one decimal, e.g. 12.34 gives "
            // 12.3". AmpHours below uses a width of five.
            eventInfo.Properties["Current"] = string.Format("{0,6:###0.0}", Program.Pack.Bcms[0x1C2].Current);
            eventInfo.Properties["AmpHours"] = string.Format("{0,5:###0.0}", Program.Pack.Bcms[0x1C2].AmpHours);
            eventInfo.Properties["StateOfCharge"] = Program.Pack.Bcms[0x1C2].StateOfCharge;
            // Takes the largest cell voltage difference across every BCM.
            eventInfo.Properties["CellDifference"] = Program.Pack.Bcms.Select(b => b.Value.CellVoltageDifference).Max();
            eventInfo.Properties["MainContactor"] = Program.Pack.Bcms[0x1C2].ControllerRelayState;
            eventInfo.Properties["ChargeContactor"] = Program.Pack.Bcms[0x1C2].ChargerContactorState;
            eventInfo.Properties["FileName"] = _LoggerHumanReadableLogFileName;
            _DataLogger.Log(eventInfo);
        }

        private void btnSetHumanReadableLogFileName_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrWhiteSpace(txtHumanReadableLogFileName.Text))
            {
                MessageBox.Show("The provided value is invalid.");
                return;
            }
            // Lowercases first, so ".TXT" is also matched, then removes every ".txt", e.g.
            // "Run1.TXT" gives "run1".
            _LoggerHumanReadableLogFileName = txtHumanReadableLogFileName.Text.ToLower().Replace(".txt", "");
        }

        private void btnSetCanLogFileName_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrWhiteSpace(txtCanLogFileName.Text))
            {
                MessageBox.Show("The provided value is invalid.");
                return;
            }
            _LoggerCanLogFileName = txtCanLogFileName.Text.ToLower().Replace(".txt", "");
        }
    }
}
