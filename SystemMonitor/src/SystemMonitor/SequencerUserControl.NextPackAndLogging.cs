/*
 * Picks the next pack to work on and maps it to its charger contactor checkbox, and writes
 * periodic log records of the pack's readings through NLog. `StartLogging` reloads the logging
 * configuration, fixes the log file name from today's date and the current BCM's serial number,
 * then starts `LoggerTimer`. Each tick then builds one event from cell voltages, current, amp
 * hours, temperatures and contactor states. Captured `_CycleVoltages` are used once and then
 * cleared, so later ticks read live BMS cells until they are refilled.
 */
using System;
using System.Windows.Forms;

using ZaltaLia;
using NLog;

namespace SystemMonitor
{
    public partial class SequencerUserControl : UserControl
    {
        private int GetNextPackIndex()
        {
            // With one pack or fewer, or with no packs left, there is no next pack, so -1 is
            // returned before the search.
            if (_PacksCount <= 1 || PacksLeftCount() == 0) return -1;

            // The following packs are checked in turn, wrapping round; the first included one is
            // returned, or -1 when none is included.
            for (int k = 1; k < _PacksCount; k++)
            {
                // The current pack is never re-checked; e.g. with `_PackIndex` 2 and 4 packs the
                // order is 3, 0, 1.
                int i = (_PackIndex + k) % _PacksCount;
                if (IsPackInclued(i)) return i;
            }
            return -1;
        }

        private CheckBox GetNextPackInternalCharger()
        {
            int i = GetNextPackIndex();
            // No next pack means no contactor, so callers must handle null.
            if (i == -1) return null;

            // The pack number is taken as one-based here, so pack number 1 selects contactor
            // channel 7, pack 2 channel 8, and so on.
            int PackNo = GetPackNo(i) - 1;
            return GetContactorChannel(7 + PackNo);
        }

        void StartLogging()
        {
            // The configuration is reloaded and existing loggers are reconfigured so loggers
            // created before this point pick up the reloaded settings.
            NLog.LogManager.Configuration = NLog.LogManager.Configuration.Reload();
            NLog.LogManager.ReconfigExistingLoggers();

            // The name is fixed once per start, so a run that crosses midnight keeps its starting
            // date.
            _CyclerLoggerFileName = string.Format("{0}_{1}",
                DateTime.Now.ToString("yyyy-MM-dd"), Program.Pack.Bcms[Program.Pack.CurrentBcmId].SerialNo);
            LoggerTimer.Start();
        }

        void LoggerTimer_Tick(object sender, EventArgs e)
        {
            LogEventInfo theEvent = new LogEventInfo { Level = LogLevel.Info };

            // Captured voltages are used only when all eight cells are present; otherwise live
            // readings from both BMS entries are logged.
            if (_CycleVoltages != null && _CycleVoltages.Count >= 8)
            {
                theEvent.Properties["ID400Cell1"] = _CycleVoltages[0].ToString("0.00");
                theEvent.Properties["ID400Cell2"] = _CycleVoltages[1].ToString("0.00");
                theEvent.Properties["ID400Cell3"] = _CycleVoltages[2].ToString("0.00");
                theEvent.Properties["ID400Cell4"] = _CycleVoltages[3].ToString("0.00");

                theEvent.Properties["ID401Cell1"] = _CycleVoltages[4].ToString("0.00");
                theEvent.Properties["ID401Cell2"] = _CycleVoltages[5].ToString("0.00");
                theEvent.Properties["ID401Cell3"] = _CycleVoltages[6].ToString("0.00");
                theEvent.Properties["ID401Cell4"] = _CycleVoltages[7].ToString("0.00");

                // Clearing makes each captured set appear in exactly one record.
                _CycleVoltages = null;
            }
            else
            {
                Bms bms = Program.Pack.Bmses[1024u];
                theEvent.Properties["ID400Cell1"] = bms.Cells[0].ToString("0.00");
                theEvent.Properties["ID400Cell2"] = bms.Cells[1].ToString("0.00");
                theEvent.Properties["ID400Cell3"] = bms.Cells[2].ToString("0.00");
                theEvent.Properties["ID400Cell4"] = bms.Cells[3].ToString("0.00");
                bms = Program.Pack.Bmses[1025u];
                theEvent.Properties["ID401Cell1"] = bms.Cells[0].ToString("0.00");
                theEvent.Properties["ID401Cell2"] = bms.Cells[1].ToString("0.00");
                theEvent.Properties["ID401Cell3"] = bms.Cells[2].ToString("0.00");
                theEvent.Properties["ID401Cell4"] = bms.Cells[3].ToString("0.00");
            }
            // Right-aligned to width 6 with one decimal, e.g. 12.345 becomes "  12.3"; amp hours
            // use width 5, e.g. 3.21 becomes "  3.2".
            theEvent.Properties["Current"] = string.Format("{0,6:###0.0}",
                Program.Pack.Bcms[Program.Pack.CurrentBcmId].Current);
            theEvent.Properties["AmpHours"] = string.Format("{0,5:###0.0}",
                Program.Pack.Bcms[Program.Pack.CurrentBcmId].AmpHours);

            // Temperatures and states are stored as raw values, not formatted strings like the
            // voltages.
            theEvent.Properties["BCMTemp"] = Program.Pack.Bcms[Program.Pack.CurrentBcmId].BoardTemperature;

            theEvent.Properties["ID400CellTemp1"] = Program.Pack.Bmses[1024u].CellTemperature12;
            theEvent.Properties["ID400CellTemp2"] = Program.Pack.Bmses[1024u].CellTemperature34;
            theEvent.Properties["ID400BoardTemp"] = Program.Pack.Bmses[1024u].BoardTemperature;

            theEvent.Properties["ID401CellTemp1"] = Program.Pack.Bmses[1025u].CellTemperature12;
            theEvent.Properties["ID401CellTemp2"] = Program.Pack.Bmses[1025u].CellTemperature34;
            theEvent.Properties["ID401BoardTemp"] = Program.Pack.Bmses[1025u].BoardTemperature;

            theEvent.Properties["Contactor1"] = Program.Pack.Bcms[Program.Pack.CurrentBcmId].ChargerContactorState;
            theEvent.Properties["Contactor2"] = Program.Pack.Bcms[Program.Pack.CurrentBcmId].ControllerRelayState;
            theEvent.Properties["LatchContactor"] = Program.Pack.Bcms[Program.Pack.CurrentBcmId].LatchingContactorState;
            theEvent.Properties["ChargeInVolts"] = Program.Pack.Bcms[Program.Pack.CurrentBcmId].ChargeInVolts;
            theEvent.Properties["DynamicShuntState"] = Program.Pack.Bcms[Program.Pack.CurrentBcmId].DynamicShuntingState;
            theEvent.Properties["StateOfCharge"] = Program.Pack.Bcms[Program.Pack.CurrentBcmId].StateOfCharge;

            // The file name is attached to every event rather than set on the logger.
            theEvent.Properties["FileName"] = _CyclerLoggerFileName;

            _CyclerLogger.Log(theEvent);
        }
    }
}
