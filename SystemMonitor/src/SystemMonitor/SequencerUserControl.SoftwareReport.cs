/*
 * Gathers current readings from two BMS units and the BCM over CAN, lays them out as a fixed-width
 * text report followed by a table of cycler test results, and hands the text to an NLog logger.
 * The report method is async void, so callers cannot await it; its completion is signalled only
 * through _PackSoftwareReportDone, which is false while the report is being built and true after
 * it is logged. The grid handler stops the run when the PackIncluded cell of the pack currently
 * being processed is clicked.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZaltaLia;
using NLog;
using NLog.Fluent;
using LogManager = NLog.LogManager;

namespace SystemMonitor
{
    public partial class SequencerUserControl : UserControl
    {
        #region SoftwareReport
        private async void SavePackSoftwareReport()
        {
            // Cleared first so code polling the flag sees an unfinished report from this point on.
            _PackSoftwareReportDone = false;
            //Getting BMS firmware version
            Program.Pack.CurrentBmsId = 1024;
            // CurrentBmsId is set before each "read", first 1024 and then 1025 (hex 400 and 401,
            // the "CAN 400/401" labels below), so each request goes out with the id that the Bmses
            // lookups later use.
            Program.Pack.WriteToCan("read");
            // The fixed sleep is the only wait for replies; the report reads whatever values
            // Program.Pack holds once the delays end, without checking that fresh data arrived.
            await Program.Sleep(Settings.PeakCanCommandTimeout);
            Program.Pack.CurrentBmsId = 1025;
            Program.Pack.WriteToCan("read");
            await Program.Sleep(Settings.PeakCanCommandTimeout);
            //Getting BCM data (firmware etc)
            Program.Pack.WriteToCan("getBcmSpecs", Convert.ToUInt32(Program.Pack.CanBus.isExternalCAN));
            await Program.Sleep(Settings.PeakCanCommandTimeout);

            var sb = new System.Text.StringBuilder();
            int widthRight = 80;
            int widthLeft = 60;

            // Builds "{0,-60}{1}", which left-aligns the label in 60 characters. Labels are also
            // dot-padded to 60, so "Pack Serial #" (13 characters) gets 47 dots and the value
            // starts at column 61; a label longer than 60 is not cut and pushes its value right.
            string format = "{0," + (-widthLeft) + "}{1}";
            sb.AppendLine("*** Test Report for LiFT Pack ***");
            sb.AppendLine();
            sb.AppendFormat(format, "Parameter", "Value");
            sb.AppendLine();
            // The 80-dash string has no placeholders, so AppendFormat just appends it as a rule
            // line.
            sb.AppendFormat("".PadRight(widthRight, '-'));
            sb.AppendLine();

            // Every BCM row reads the entry selected by CurrentBcmId, while the BMS rows use the
            // fixed keys 1024 and 1025.
            sb.AppendFormat(format, "Pack Model #".PadRight(widthLeft, '.'), Helpers.GetPackModelByCapacity(Program.Pack.Bcms[Program.Pack.CurrentBcmId].PackCapacity));
            sb.AppendLine();
            sb.AppendFormat(format, "Pack Serial #".PadRight(widthLeft, '.'), Program.Pack.Bcms[Program.Pack.CurrentBcmId].SerialNo);
            sb.AppendLine();
            sb.AppendFormat(format, "BMSM CAN 400 Firmware #".PadRight(widthLeft, '.'), Program.Pack.Bmses[1024].FirmwareVersion.ToFirmwareString());
            sb.AppendLine();
            sb.AppendFormat(format, "BMSM CAN 401 Firmware #".PadRight(widthLeft, '.'), Program.Pack.Bmses[1025].FirmwareVersion.ToFirmwareString());
            sb.AppendLine();
            sb.AppendFormat(format, "BCM CAN 450 Firmware #".PadRight(widthLeft, '.'), Program.Pack.Bcms[Program.Pack.CurrentBcmId].FirmwareVersion.ToFirmwareString());
            sb.AppendLine();
            sb.AppendFormat(format, "BMS 400 Offsets".PadRight(widthLeft, '.'), string.Join(" ", Program.Pack.Bmses[1024].CalValues));
            sb.AppendLine();
            sb.AppendFormat(format, "BMS 401 Offsets".PadRight(widthLeft, '.'), string.Join(" ", Program.Pack.Bmses[1025].CalValues));
            sb.AppendLine();
            // The measured-capacity row is written only when the programmed capacity is a valid
            // main capacity; otherwise the line is left out of the report.
            if (Helpers.IsPackMainCapacityValid(Program.Pack.Bcms[Program.Pack.CurrentBcmId].PackCapacity))
            {
                int packMaxCapacity = Helpers.GetPackMaxCapacityByMainCapacity(Program.Pack.Bcms[Program.Pack.CurrentBcmId].PackCapacity);
                // Measured capacity is the model's maximum minus the energy still left at the end
                // of the max test, printed with one decimal, e.g. 100 - 3.2 gives "96.8".
                sb.AppendFormat(format, "Maximum Pack Capacity Measured in Testing".PadRight(widthLeft, '.'), (packMaxCapacity - _EnergyLeftForMaxTestResult).ToString("F1"));
                sb.AppendLine();
            }
            sb.AppendFormat(format, "Pack Capacity Programmed in Current Sensor Config".PadRight(widthLeft, '.'), Program.Pack.Bcms[Program.Pack.CurrentBcmId].PackCapacity.ToString());
            sb.AppendLine();
            sb.AppendFormat(format, "Sensor Polarity Setting".PadRight(widthLeft, '.'), Program.Pack.Bcms[Program.Pack.CurrentBcmId].SensorPolarity);
            sb.AppendLine();
            sb.AppendFormat(format, "Transducer Value".PadRight(widthLeft, '.'), Program.Pack.Bcms[Program.Pack.CurrentBcmId].TransducerValue);
            sb.AppendLine();
            sb.AppendFormat(format, "Parasitic Drain (mA)".PadRight(widthLeft, '.'), Program.Pack.Bcms[Program.Pack.CurrentBcmId].ParasiticDrain);
            sb.AppendLine();
            sb.AppendFormat(format, "0% SOC Cell Voltage".PadRight(widthLeft, '.'), Program.Pack.Bcms[Program.Pack.CurrentBcmId].SocZeroCellVoltage);
            sb.AppendLine();
            sb.AppendFormat(format, "100% SOC Cell Voltage".PadRight(widthLeft, '.'), Program.Pack.Bcms[Program.Pack.CurrentBcmId].Soc100CellVoltage);
            sb.AppendLine();
            sb.AppendFormat(format, "Max Cell Voltage".PadRight(widthLeft, '.'), Program.Pack.Bcms[Program.Pack.CurrentBcmId].MaxCellVoltage);
            sb.AppendLine();
            sb.AppendFormat(format, "Balance Voltage".PadRight(widthLeft, '.'), Program.Pack.Bcms[Program.Pack.CurrentBcmId].BalanceVoltage);
            sb.AppendLine();
            sb.AppendFormat(format, "Min Cell Voltage - Storage".PadRight(widthLeft, '.'), Program.Pack.Bcms[Program.Pack.CurrentBcmId].MinCellVoltage);
            sb.AppendLine();
            // Only the first shunt value of each BMS is reported, with two decimals.
            sb.AppendFormat(format, "CAN ID 400 Shunt Voltage".PadRight(widthLeft, '.'), Program.Pack.Bmses[1024].ShuntValues[0].ToString("F2"));
            sb.AppendLine();
            sb.AppendFormat(format, "Shunt Duty Cycle".PadRight(widthLeft, '.'), Program.Pack.Bmses[1024].DutyCyclePercent);
            sb.AppendLine();
            sb.AppendFormat(format, "CAN ID 401 Shunt Voltage".PadRight(widthLeft, '.'), Program.Pack.Bmses[1025].ShuntValues[0].ToString("F2"));
            sb.AppendLine();
            sb.AppendFormat(format, "Shunt Duty Cycle".PadRight(widthLeft, '.'), Program.Pack.Bmses[1025].DutyCyclePercent);
            sb.AppendLine();
            sb.AppendFormat(format, "Max Cell Voltage After Balancing".PadRight(widthLeft, '.'), Program.Pack.Bcms[Program.Pack.CurrentBcmId].HighestCellVoltage.ToString("F2"));
            sb.AppendLine();
            sb.AppendFormat(format, "Min Cell Voltage After Balancing".PadRight(widthLeft, '.'), Program.Pack.Bcms[Program.Pack.CurrentBcmId].LowestCellVoltage.ToString("F2"));
            sb.AppendLine();
            sb.AppendFormat(format, "State of Charge".PadRight(widthLeft, '.'), Program.Pack.Bcms[Program.Pack.CurrentBcmId].StateOfCharge);
            sb.AppendLine();
            sb.AppendFormat(format, "AC Detection Mode".PadRight(widthLeft, '.'), Program.Pack.Bcms[Program.Pack.CurrentBcmId].AcDetectionMode.ToString());
            sb.AppendLine();
            // Each cell voltage is formatted with two decimals and the values are joined with
            // single spaces.
            sb.AppendFormat(format, "CAN ID 400 Cell Voltages".PadRight(widthLeft, '.'), string.Join(" ", Program.Pack.Bmses[1024].Cells.ToList().ConvertAll(new Converter<double, string>(e => e.ToString("F2")))));
            sb.AppendLine();
            // Three readings go in this row: the two cell temperature values and then the board
            // temperature.
            sb.AppendFormat(format, "CAN ID 400 Cell Temperatures (F)".PadRight(widthLeft, '.'), "" +
                            $"{Program.Pack.Bmses[1024].CellTemperature12.ToString()} " +
                            $"{Program.Pack.Bmses[1024].CellTemperature34.ToString()} " +
                            $"{Program.Pack.Bmses[1024].BoardTemperature.ToString()}");
            sb.AppendLine();
            sb.AppendFormat(format, "CAN ID 401 Cell Voltages".PadRight(widthLeft, '.'), string.Join(" ", Program.Pack.Bmses[1025].Cells.ToList().ConvertAll(new Converter<double, string>(e => e.ToString("F2")))));
            sb.AppendLine();
            sb.AppendFormat(format, "CAN ID 401 Cell Temperatures (F)".PadRight(widthLeft, '.'), "" +
                            $"{Program.Pack.Bmses[1025].CellTemperature12.ToString()} " +
                            $"{Program.Pack.Bmses[1025].CellTemperature34.ToString()} " +
                            $"{Program.Pack.Bmses[1025].BoardTemperature.ToString()}");
            sb.AppendLine();
            int width1 = 21;
            int width2 = 41;
            int width3 = 12;

            // Column widths for the results table are 21, 41 and 12, so the Result column starts
            // 74 characters in.
            format = "{0," + (-width1) + "}{1," + (-width2) + "}{2," + (-width3) + "}{3}";
            sb.AppendLine().AppendFormat(format, "Test", "Values", "Ranges", "Result");
            sb.AppendLine();
            sb.AppendFormat("".PadRight(widthRight, '-'));
            sb.AppendLine();

            if (_CyclerTest.Results.Count > 0)
            {
                // Results are handled as dynamic, so Test, Ranges, IsIgnored, IsValid and Values
                // are bound at run time; a result object lacking one of them throws a binder
                // exception here rather than failing at compile time.
                foreach (dynamic testResult in _CyclerTest.Results.Values)
                {
                    dynamic testEnum = testResult.Test;
                    dynamic testRanges = testResult.Ranges;
                    // Ignored tests show "N/A" instead of a pass/fail verdict.
                    dynamic testPassFail = !testResult.IsIgnored ? Extensions.ToPassFail(testResult.IsValid) : "N/A";

                    foreach (dynamic value in testResult.Values)
                    {
                        sb.AppendFormat(format, testEnum, value, testRanges, testPassFail);
                        sb.AppendLine();

                        // After the first value, the name, range and verdict are blanked so they
                        // appear only on a test's first row and later values sit under them; a
                        // test with no values prints no row at all.
                        testEnum = "";
                        testPassFail = "";
                        testRanges = "";
                    }
                }

                //Grand results
                sb.AppendFormat("".PadRight(widthRight, '-'));
                sb.AppendLine();
                format = "{0," + (-width1) + "}{1," + (-width2) + "}{2," + (-width3) + "}{3}";

                // Ignored tests are left out before All is applied; if every test is ignored, All
                // over the empty set is true, so the grand result is the pass text.
                string grandResults = Extensions.ToPassFail(_CyclerTest.Results.Where(e => !((dynamic)e.Value).IsIgnored).All(e => ((dynamic)e.Value).IsValid));
                // PadLeft(74) right-aligns the label so the grand result lands in the Result
                // column.
                sb.AppendLine("Grand Result: ".PadLeft(width1 + width2 + width3) + grandResults);
                // Legend for the abbreviations that the test names use.
                sb.AppendLine("BAL=Balance, CHG=Charge, D/CHG=Discharge, IM=Impedance")
                    .AppendLine("Temp=Temperature, V=Voltage");
            }
            else
                sb.AppendLine("N/A");

            // The path is stored in _PackReportPath for other code; this method does not write to
            // it itself.
            _PackReportPath = Path.Combine(Settings.LogFolder, $"{_CyclerLoggerFileName}_pack_software_report.txt");

            Logger log = LogManager.GetLogger("SoftwareReportLogger");
            // The report text goes through the "SoftwareReportLogger" logger with the cycler log
            // name attached as the FileName property, which logger configuration can use to pick
            // the target.
            log.Info().Message(sb.ToString()).Property("FileName", _CyclerLoggerFileName).Write();

            // Set only after logging, so an exception anywhere above leaves the flag false.
            _PackSoftwareReportDone = true;
        }

        #endregion

        #region PackList
        /// <summary>
        /// Handles clicks in the pack list; only a click in the running pack's inclusion column has
        /// an effect beyond committing the edit.
        /// </summary>
        private void dgvPacks_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for header clicks, and read-only rows are ignored.
            if (e.RowIndex < 0 || dgvPacks.Rows[e.RowIndex].ReadOnly) return;
            // Commits the pending checkbox edit at once, because the click event fires before the
            // grid commits a checkbox change on its own.
            if (dgvPacks.IsCurrentCellDirty) dgvPacks.CommitEdit(DataGridViewDataErrorContexts.Commit);
            //If currently executing pack
            if (_PackIndex == e.RowIndex && dgvPacks.Columns["PackIncluded"].Index == e.ColumnIndex)
            {
                // Toggling the running pack's PackIncluded cell in either direction ends cycling
                // and stops the sequencer; the new checkbox value is not examined.
                _CyclerState = CyclerState.AllDone;
                _SequencerState = SequencerState.Stop;
            }
        }
        #endregion

    }
}
