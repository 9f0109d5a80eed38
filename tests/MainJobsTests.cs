/*
 * Drives the running monitor through the shared App fixture: feeds CAN frames, presses buttons or
 * calls private handlers by name, then waits for the form or the pack model to change and checks
 * the frames sent. Because the "App" collection shares one form and one pack, each test restores
 * in a finally block what it changes: fed values, connection, global flags, log names and dialog
 * answers. Tests that reconnect wait for ReadDone, so the pack is fully read again before the next
 * test. Log tests write uniquely named files and delete them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SystemMonitor;
using SystemMonitor.Controls;
using Xunit;
using ZedGraph;
using Bcm = ZaltaLia.Bcm;
using Label = System.Windows.Forms.Label;
using CurveTag = SystemMonitor.CyclerGraph.CurveTag;

namespace Tests
{
    /// <summary>
    /// Connect and read, live tables, main page, re-read, shutdown, live graph, log-file plot,
    /// data and CAN logging.
    /// </summary>
    [Collection("App")]
    public class MainJobsTests
    {
        private readonly App _App;

        public MainJobsTests(App app)
        {
            _App = app;
        }

        /// <summary>
        /// Looks the BCM up on every access (450 is 0x1C2, the id in the fed frames), so after a
        /// disconnect and reconnect it returns whatever object the pack then holds.
        /// </summary>
        private Bcm Bcm => Program.Pack.Bcms[450];

        private static string ReadShared(string path)
        {
            // FileShare.ReadWrite | Delete lets the file be opened while the logger still holds it
            // open for writing; File.ReadAllText shares only for reading and can fail with a
            // sharing violation.
            using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
            {
                return new StreamReader(stream).ReadToEnd();
            }
        }

        /// <summary>The read sequence has got to its last request (readCurrentHistogram).</summary>
        private bool ReadDone() => Bcm.CurrentHistogram.Any(h => h.Item1 == 5);

        /// <summary>
        /// GetFullPath makes a relative LogFolder absolute against the current directory; the log
        /// control itself is only given name + ".txt".
        /// </summary>
        private static string LogFile(string name) => Path.Combine(Path.GetFullPath(SystemMonitor.Settings.LogFolder), name + ".txt");

        [Fact]
        public void StartUpReadDecodesSpecsTempCompsAndCurrentHistogram()
        {
            // getBcmSpecs -> 0x7D firmware 2.0.5.1, 0xAD serial 0x00BC614E; readTempCompOffset
            // (on 0x5C2) -> 0x3A (1, -5); readCurrentHistogram -> 0x39 (bucket 1 = 5 A, 32).
            Assert.True(_App.WaitFor(() =>
                ZaltaLia.Extensions.ToFirmwareString(Bcm.FirmwareVersion) == "2.0.5.1" && Bcm.SerialNo == "12345678" &&
                Bcm.TemperatureCompensations.Any(t => t.Item1 == 1 && t.Item2 == -5) &&
                Bcm.CurrentHistogram.Any(h => h.Item1 == 5 && h.Item2 == 32)));
            var modules = _App.Get<DataGridView>(_App.Form, "dataGridView3");
            // The first column of all rows is joined and compared at once, so the wait holds only
            // when exactly these three modules are listed, in this order.
            Assert.True(_App.WaitFor(() => string.Join(",", modules.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value)) == "400,401,402"));
            // After each module and two idle ticks the read sequence ends.
            Assert.True(_App.WaitFor(() => !_App.Get<Timer>(Program.Pack, "_DataReaderTimer").Enabled));
        }

        [Fact]
        public void RunConnectsAndReadsAfterAStartWithNoAdapter()
        {
            var run = _App.Get<Button>(_App.Form, "btnRun");
            // OnClick is protected, so it is fetched by reflection and invoked to raise Click the
            // way a press would.
            var onClick = typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            // Starts from a disconnected pack, so the Run button itself has to connect.
            _App.Ui(() => Program.Pack.Disconnect());
            // With PCAN_BUS cleared the first press is expected to find no adapter; the finally
            // restores App.Bus before any assertion can throw.
            Environment.SetEnvironmentVariable("PCAN_BUS", null);
            // Only messages added after this count are looked at, and Single also requires that
            // exactly one appeared.
            int dialogs = _App.DialogMessages.Count;
            try
            {
                _App.Ui(() => onClick.Invoke(run, new object[] { EventArgs.Empty }));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PCAN_BUS", App.Bus);
            }
            Assert.Equal("No CAN dongle found.", _App.DialogMessages.Skip(dialogs).Single());
            Assert.False(Program.Pack.CanBus.IsConnected);

            // Clearing the sent list lets the A2 check below see only frames from the second
            // press.
            _App.ClearSent();
            _App.Ui(() => onClick.Invoke(run, new object[] { EventArgs.Empty }));
            Assert.True(Program.Pack.CanBus.IsConnected);
            // Substring(4, 2) takes the opcode after the three-digit id and a space: "5C2 A2 00"
            // gives "A2".
            Assert.True(_App.WaitFor(() => _App.Sent.Any(s => s.Substring(4, 2) == "A2")));
            Assert.True(_App.WaitFor(ReadDone));
        }

        [Fact]
        public void ModuleTableShowsCellsSumTemperatureAndMarksTheHighestCell()
        {
            var modules = _App.Get<DataGridView>(_App.Form, "dataGridView3");
            // Looks the row up afresh on every call instead of holding it; the unboxing cast
            // throws if a row reached before 0x401 has a Tag that is not a uint.
            DataGridViewRow Row401() => modules.Rows.Cast<DataGridViewRow>().First(r => (uint)r.Tag == 0x401);
            try
            {
                // 0x401 frame 01: cells 0x015A, 0x015B (3.46, 3.47 V: highest of the pack), temperature 0x55 - 50 = 35 °F = 1 °C.
                _App.Feed("< 401 01 5A 01 5B 55 4B 00 01");
                Assert.True(_App.WaitFor(() => Row401().Cells[3].Value?.ToString() == "3.47"));
                Assert.Equal("3.46", _App.Ui(() => Row401().Cells[2].Value?.ToString()));
                // Module V = 3.46 + 3.47 + 3.34 + 3.32 (frame 02 of example.bus).
                Assert.Equal("13.59", _App.Ui(() => Row401().Cells[1].Value?.ToString()));
                Assert.Equal("1 °C", _App.Ui(() => Row401().Cells[6].Value?.ToString()));
                // The pink back colour on the max-cell column marks 3.47 V as the highest cell in
                // the pack.
                Assert.True(_App.WaitFor(() => Row401().Cells[3].Style.BackColor == Color.LightPink));
            }
            finally
            {
                // Feeds cells 0x014D and 0x014F back; waiting for 3.35 in the max column makes
                // sure the restore was handled before the next test.
                _App.Feed("< 401 01 4D 01 4F 4A 4B 00 01");
                Assert.True(_App.WaitFor(() => Row401().Cells[3].Value?.ToString() == "3.35"));
            }
        }

        [Fact]
        public void MainPageShowsOptoParamsLifetimeAhAndLatestHistogramEntries()
        {
            var currentHistogram = _App.Get<RichTextBox>(_App.Form, "richTextBox2");
            var tempComps = _App.Get<RichTextBox>(_App.Form, "richTextBox3");
            // Waits until the start-up read has filled both collections before the boxes are
            // cleared, so the text checked below comes from a refresh.
            Assert.True(_App.WaitFor(() => Bcm.CurrentHistogram.Any(h => h.Item1 == 5) && Bcm.TemperatureCompensations.Any(t => t.Item1 == 1)));
            _App.Ui(() => { currentHistogram.Clear(); tempComps.Clear(); });
            try
            {
                // 0x92: opto params 100 and 200 (x12/100) and 5; 0x97: lifetime discharge 200,
                // charge 100, shown x0.05 for firmware up to 2.0.7.1.
                _App.Feed("< 1C2 00 64 C8 05 00 00 00 92", "< 1C2 C8 00 00 64 00 00 00 97");
                var label116 = _App.Get<Label>(_App.Form, "label116");
                // Lifetime discharge 200 × 0.05 = 10 here, and charge 100 × 0.05 = 5 in label117.
                Assert.True(_App.WaitFor(() => label116.Text == "10"));
                Assert.Equal("5", _App.Ui(() => _App.Get<Label>(_App.Form, "label117").Text));
                // Opto params are scaled ×12/100: 100 gives 12.0 and 200 gives 24.0.
                Assert.Equal("12.0", _App.Ui(() => _App.Get<TextBox>(_App.Form, "textBox141").Text));
                Assert.Equal("24.0", _App.Ui(() => _App.Get<TextBox>(_App.Form, "textBox142").Text));
                Assert.Equal("5", _App.Ui(() => _App.Get<TextBox>(_App.Form, "textBox143").Text));
                // Each entry is a tab-separated line; only the first line of each box is checked.
                Assert.StartsWith("5\t32\n", _App.Ui(() => currentHistogram.Text));
                Assert.StartsWith("1\t-5\n", _App.Ui(() => tempComps.Text));
            }
            finally
            {
                // Zeroed 0x92 and 0x97 frames reset the values; waiting for label116 to read 0
                // confirms they were handled.
                _App.Feed("< 1C2 00 00 00 00 00 00 00 92", "< 1C2 00 00 00 00 00 00 00 97");
                Assert.True(_App.WaitFor(() => _App.Get<Label>(_App.Form, "label116").Text == "0"));
            }
        }

        [Fact]
        public void ReadValuesSendsTheReadSequenceAndRefillsTheHistograms()
        {
            var admin = _App.Get<AdminUserControl>(_App.Form, "ucAdmin");
            Assert.True(_App.WaitFor(() => Bcm.TemperatureCompensations.Count > 0));
            _App.ClearSent();
            // Calls the admin control's private click handler by name, as the button would.
            _App.Call(admin, "btnReadValues_Click", null, EventArgs.Empty);
            // ReadDataStarted clears the collections at once; the replies fill them again.
            Assert.Empty(_App.Ui(() => Bcm.TemperatureCompensations.ToList()));
            // The 9B request is waited for as the point by which the first four requests have gone
            // out.
            Assert.True(_App.WaitFor(() => _App.Sent.Any(s => s.StartsWith("5C2 9B"))));
            var opcodes = _App.Sent.Select(s => s.Substring(4, 2)).ToList();
            // The order of the first four requests is fixed; later frames in Sent are not checked.
            Assert.Equal(new[] { "A2", "7A", "8C", "9B" }, opcodes.Take(4));
            // The first request goes to 5C2 with 00 as its first data byte.
            Assert.StartsWith("5C2 A2 00", _App.Sent[0]);
            Assert.True(_App.WaitFor(() => Bcm.TemperatureCompensations.Any(t => t.Item1 == 1 && t.Item2 == -5) && Bcm.CurrentHistogram.Any(h => h.Item1 == 5)));
        }

        [Fact]
        public void ClosingAsksWhileTheGraphRunsThenDisconnects()
        {
            var args = new FormClosingEventArgs(CloseReason.UserClosing, false);
            // The fixture's current dialog answer is kept so the finally can restore it.
            var answer = _App.DialogAnswer;
            try
            {
                // With the graph flagged as running the handler has to ask; answering No must
                // cancel the close and keep the bus connected.
                Globals.IsGraphRunning = true;
                _App.DialogAnswer = DialogResult.No;
                _App.Call(_App.Form, "MainForm_FormClosing", null, args);
                Assert.True(args.Cancel);
                Assert.True(Program.Pack.CanBus.IsConnected);
                // The question box has the window title as caption.
                Assert.Contains(_App.Dialogs, d => d.StartsWith(_App.Ui(() => _App.Form.Text) + ":"));

                _App.DialogAnswer = DialogResult.Yes;
                // New args, because the first call left Cancel set to true.
                args = new FormClosingEventArgs(CloseReason.UserClosing, false);
                // The Yes path drops the bus, so the reconnect sits in a finally inside the same
                // Ui call and runs even when an assertion fails.
                _App.Ui(() =>
                {
                    try
                    {
                        _App.Call(_App.Form, "MainForm_FormClosing", null, args);
                        Assert.False(args.Cancel);
                        Assert.Null(Program.Pack.CanBus);
                    }
                    finally
                    {
                        // Connect again as MainForm_Load does, for the other tests.
                        _App.Call(_App.Form, "ConnectAndRead");
                    }
                });
                // The bus must be up again and the re-read finished before later tests use the
                // BCM.
                Assert.True(Program.Pack.CanBus.IsConnected);
                Assert.True(_App.WaitFor(ReadDone));
            }
            finally
            {
                Globals.IsGraphRunning = false;
                _App.DialogAnswer = answer;
            }
        }

        [Fact]
        public void ClosingWithNothingRunningDisconnectsWithoutAsking()
        {
            var args = new FormClosingEventArgs(CloseReason.UserClosing, false);
            // With no graph running the handler must close without adding any dialog, which the
            // count checks afterwards.
            int dialogs = _App.Dialogs.Count;
            _App.Ui(() =>
            {
                try
                {
                    _App.Call(_App.Form, "MainForm_FormClosing", null, args);
                    Assert.False(args.Cancel);
                    Assert.Null(Program.Pack.CanBus);
                }
                finally
                {
                    // Reconnects whether or not the assertions above passed, so later tests have a
                    // bus.
                    _App.Call(_App.Form, "ConnectAndRead");
                }
            });
            Assert.Equal(dialogs, _App.Dialogs.Count);
            Assert.True(_App.WaitFor(ReadDone));
        }

        [Fact]
        public void StartGraphAsksForSpecsAndPlotsLiveSamples()
        {
            var graph = _App.Get<DataGraphUserControl>(_App.Form, "ucDataGraph");
            var zgc = _App.Get<ZedGraphControl>(graph, "_Zgc");
            // _DataPoints is the graph's private store of points per curve, read directly to check
            // plotted values.
            var points = _App.Get<Dictionary<CurveTag, PointPairList>>(Globals.CyclerGraph, "_DataPoints");
            try
            {
                _App.ClearSent();
                _App.Call(graph, "btnStartGraph_Click", null, EventArgs.Empty);
                Assert.True(_App.WaitFor(() => _App.Sent.Any(s => s.StartsWith("5C2 A2"))));
                // At least two points on the current curve means samples kept arriving after the
                // first one.
                Assert.True(_App.WaitFor(() => Globals.IsGraphRunning && points[CurveTag.Current].Count >= 2));
                Assert.Equal(12.5, _App.Ui(() => points[CurveTag.Current][0].Y));
                Assert.Equal(85, _App.Ui(() => points[CurveTag.Soc][0].Y));
                // The SOC curve's Y axis is found by its own axis index, and its title is checked.
                Assert.Equal("State of Charge", _App.Ui(() => zgc.GraphPane.YAxisList[zgc.GraphPane.CurveList["SOC"].YAxisIndex].Title.Text));
                // Module 0x400 cell 1 (0x014F / 100) on the curve of BCM 1C2 module 1.
                Assert.Equal(3.35, _App.Ui(() => points[CurveTag.Bms1C2Bmsm1Cell1][0].Y));
                Assert.StartsWith("Pack SN: 12345678,", _App.Ui(() => zgc.GraphPane.Title.Text));
            }
            finally
            {
                // The graph is stopped and the flag cleared separately, so the next test starts
                // with no graph running.
                _App.Ui(() => Globals.CyclerGraph.Stop());
                Globals.IsGraphRunning = false;
            }
        }

        [Fact]
        public void StartGraphIsRefusedWhileTheSequencerRuns()
        {
            var graph = _App.Get<DataGraphUserControl>(_App.Form, "ucDataGraph");
            int dialogs = _App.Dialogs.Count;
            try
            {
                // Waits for the read sequence to finish first, so none of its frames land in Sent
                // after ClearSent and break the Empty check.
                Assert.True(_App.WaitFor(ReadDone));
                Globals.IsSequencerRunning = true;
                _App.ClearSent();
                _App.Call(graph, "btnStartGraph_Click", null, EventArgs.Empty);
                // The refusal shows exactly one dialog, sends nothing and leaves the graph flag
                // false.
                Assert.Equal(dialogs + 1, _App.Dialogs.Count);
                Assert.Empty(_App.Sent);
                Assert.False(Globals.IsGraphRunning);
            }
            finally
            {
                Globals.IsSequencerRunning = false;
            }
        }

        [Fact]
        public void AxisAndCurveOptionsShowAndHideAndSaveGraphOpensTheSaveDialog()
        {
            var graph = _App.Get<DataGraphUserControl>(_App.Form, "ucDataGraph");
            var zgc = _App.Get<ZedGraphControl>(graph, "_Zgc");
            var tempAxis = _App.Get<CheckBox>(graph, "chbTempAxis");
            var current = _App.Get<CheckBox>(graph, "chbCurrent");
            // Both check states are saved so the finally can put them back after the toggles.
            bool axis = _App.Ui(() => tempAxis.Checked), curve = _App.Ui(() => current.Checked);
            try
            {
                _App.Ui(() => tempAxis.Checked = !axis);
                // Toggling the temperature-axis box sets Y1Axis visibility to match.
                Assert.Equal(!axis, _App.Ui(() => Globals.CyclerGraph.Y1Axis.IsVisible));
                _App.Ui(() => current.Checked = !curve);
                // The Current curve is found by its Tag text, and its visibility must follow the
                // check box.
                Assert.Equal(!curve, _App.Ui(() => zgc.GraphPane.CurveList.First(c => c.Tag.ToString() == "Current").IsVisible));
            }
            finally
            {
                _App.Ui(() => { tempAxis.Checked = axis; current.Checked = curve; });
            }

            // "Save Graph" goes through ZedGraph's SaveFileDialog (the user picks the file); the
            // dialog is answered with Cancel here.
            var answer = _App.DialogAnswer;
            int dialogs = _App.Dialogs.Count;
            try
            {
                _App.DialogAnswer = DialogResult.Cancel;
                _App.Call(graph, "btnSaveDataGraph_Click", null, EventArgs.Empty);
                Assert.Equal(dialogs + 1, _App.Dialogs.Count);
            }
            finally
            {
                _App.DialogAnswer = answer;
            }
        }

        /// <summary>
        /// Runs the action with the log control's file name (box and field) and interval as they
        /// were before, restored afterwards.
        /// </summary>
        private void KeepingLogNames(Action action)
        {
            var logData = _App.Get<LogDataUserControl>(_App.Form, "ucLogData");
            // The text boxes and the private name fields are saved separately, since a box can
            // hold text the field has not taken, as the blank-name test shows.
            var boxes = new[] { "txtHumanReadableLogFileName", "txtCanLogFileName" }.Select(b => _App.Get<TextBox>(logData, b)).ToArray();
            var fields = new[] { "_LoggerHumanReadableLogFileName", "_LoggerCanLogFileName" }.Select(f => logData.GetType().GetField(f, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)).ToArray();
            var interval = _App.Get<NumericUpDown>(logData, "nudLogInterval");
            var texts = _App.Ui(() => boxes.Select(b => b.Text).ToArray());
            var names = fields.Select(f => f.GetValue(logData)).ToArray();
            decimal seconds = _App.Ui(() => interval.Value);
            try
            {
                action();
            }
            finally
            {
                _App.Ui(() =>
                {
                    // Index i pairs each box with its field: 0 is the data log, 1 the CAN log.
                    for (int i = 0; i < 2; i++)
                    {
                        boxes[i].Text = texts[i];
                        fields[i].SetValue(logData, names[i]);
                    }
                    interval.Value = seconds;
                });
            }
        }

        /// <summary>"Log Data" with a 1 s interval until the file has two records.</summary>
        private string WriteDataLog(string name)
        {
            var logData = _App.Get<LogDataUserControl>(_App.Form, "ucLogData");
            var check = _App.Get<CheckBox>(logData, "chbLogData");
            string path = LogFile(name);
            KeepingLogNames(() =>
            {
                _App.Ui(() =>
                {
                    // The name is typed and applied through the set button's handler before
                    // logging is switched on.
                    _App.Get<TextBox>(logData, "txtHumanReadableLogFileName").Text = name + ".txt";
                    _App.Call(logData, "btnSetHumanReadableLogFileName_Click", null, EventArgs.Empty);
                    _App.Get<NumericUpDown>(logData, "nudLogInterval").Value = 1;
                    check.Checked = true;
                });
                try
                {
                    // Three non-blank lines are the header plus two records; at a 1 s interval
                    // this takes a few seconds, so the wait is allowed 20 s.
                    Assert.True(_App.WaitFor(() => File.Exists(path) && ReadShared(path).Split('\n').Count(l => l.Trim().Length > 0) >= 3, 20000));
                }
                finally
                {
                    // Logging is switched off in the finally, so a timeout does not leave the file
                    // being written.
                    _App.Ui(() => check.Checked = false);
                }
            });
            return path;
        }

        [Fact]
        public void DataLogWritesTabSeparatedColumnsInThePlotReadersOrder()
        {
            string path = WriteDataLog("mainjobstests_data_" + Guid.NewGuid().ToString("N"));
            try
            {
                // Splits on '\n' and strips a trailing '\r', so either line ending works.
                string[] lines = ReadShared(path).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.TrimEnd('\r')).ToArray();
                string[] header = lines[0].Split('\t');
                string[] record = lines[1].Split('\t');
                // 107 columns: Timestamp at 0, 100 board columns from 1 to 100, and the six pack
                // columns from 101; each board block is 25 wide, Bms1C2Temp at 1 and Bms102Temp at
                // 26.
                Assert.Equal(107, header.Length);
                Assert.Equal(header.Length, record.Length);
                Assert.Equal(new[] { "Timestamp", "Bms1C2Temp", "Bms1C2Bmsm1Cell1" }, header.Take(3));
                Assert.Equal("Bms102Temp", header[26]);
                Assert.Equal(new[] { "Current", "AmpHours", "StateOfCharge", "CellDifference", "MainContactor", "ChargeContactor" }, header.Skip(101));
                // Parse throws if the first column is not a date, which fails the test.
                DateTime.Parse(record[0]);
                Assert.Equal("3.35", record[2]);
                // Current is trimmed before comparing, so padding around it does not fail the
                // check.
                Assert.Equal("12.5", record[101].Trim());
                Assert.Equal("85", record[103]);
                // Index 105 is ChargeContactor (101 + 5), written as "Closed".
                Assert.Equal("Closed", record[105]);
                // Column 27 is in the 102 board's block and is expected to be written empty.
                Assert.Equal("", record[27]);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void LoadLogFilePlotsTheFileTheDataLogWrote()
        {
            string name = "mainjobstests_plot_" + Guid.NewGuid().ToString("N");
            string path = WriteDataLog(name);
            var points = _App.Get<Dictionary<CurveTag, PointPairList>>(Globals.CyclerGraph, "_DataPoints");
            try
            {
                // PlotFile is given the full path and the bare file name.
                _App.Ui(() => Globals.CyclerGraph.PlotFile(path, name + ".txt"));
                Assert.True(_App.Ui(() => points[CurveTag.Current].Count) >= 2);
                // The first point's X is 0, so time runs from the first record.
                Assert.Equal(0, _App.Ui(() => points[CurveTag.Current][0].X));
                Assert.Equal(12.5, _App.Ui(() => points[CurveTag.Current][0].Y));
                Assert.Equal(85, _App.Ui(() => points[CurveTag.Soc][0].Y));
                // The MainContactor column of the file is plotted as 1 on its curve.
                Assert.Equal(1, _App.Ui(() => points[CurveTag.MainContactor][0].Y));
                Assert.Equal(3.35, _App.Ui(() => points[CurveTag.Bms1C2Bmsm1Cell1][0].Y));
                // No model in the name: module 3 and the other boards are not plotted.
                Assert.Empty(_App.Ui(() => points[CurveTag.Bms1C2Bmsm3Cell1].ToList()));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void CanLogWritesOneLinePerReceivedFrame()
        {
            var logData = _App.Get<LogDataUserControl>(_App.Form, "ucLogData");
            var check = _App.Get<CheckBox>(logData, "chbCanLog");
            string name = "mainjobstests_can_" + Guid.NewGuid().ToString("N");
            string path = LogFile(name);
            KeepingLogNames(() =>
            {
                try
                {
                    _App.Ui(() =>
                    {
                        _App.Get<TextBox>(logData, "txtCanLogFileName").Text = name + ".txt";
                        _App.Call(logData, "btnSetCanLogFileName_Click", null, EventArgs.Empty);
                        check.Checked = true;
                    });
                    // Two frames on 7A5 are fed; the wait is on the second one, "7A5 03".
                    _App.Feed("< 7A5 01 02 0A FF 00 00 00 00", "< 7A5 03 00 00 00 00 00 00 00");
                    Assert.True(_App.WaitFor(() => File.Exists(path) && ReadShared(path).Contains("7A5 03")));
                    // Logging is switched off before the file is read for counting.
                    _App.Ui(() => check.Checked = false);
                    // Lines for other ids may be in the file too, so only " 7A5 " lines are
                    // counted.
                    var lines = ReadShared(path).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Where(l => l.Contains(" 7A5 ")).ToArray();
                    Assert.Equal(2, lines.Length);
                    // Each line ends with the id, a space and the eight data bytes as hex with no
                    // separators.
                    Assert.EndsWith(" 7A5 01020AFF00000000", lines[0].TrimEnd('\r'));
                }
                finally
                {
                    _App.Ui(() => check.Checked = false);
                    // The file is deleted even when an assertion fails, and unique names keep runs
                    // from clashing.
                    File.Delete(path);
                }
            });
        }

        [Fact]
        public void LogFileNamesAreSuggestedFromTypeAndSerialAndMustNotBeBlank()
        {
            var logData = _App.Get<LogDataUserControl>(_App.Form, "ucLogData");
            KeepingLogNames(() =>
            {
                var data = _App.Get<TextBox>(logData, "txtHumanReadableLogFileName");
                var can = _App.Get<TextBox>(logData, "txtCanLogFileName");
                // Both boxes are emptied so the suggested names can be seen filling them.
                _App.Ui(() => { data.Text = ""; can.Text = ""; });
                // 0xAD: serial 0x00BC614E; pack type M24 from the 0x28 frame of getBcmSpecs.
                _App.Feed("< 1C2 00 BC 61 4E 2C 01 14 AD");
                // The data log name joins its prefix, pack type and serial; the CAN log name has
                // only its prefix and serial.
                Assert.True(_App.WaitFor(() => data.Text == "system_monitor_data_log_M24_12345678.txt"));
                Assert.Equal("system_monitor_can_log_12345678.txt", _App.Ui(() => can.Text));

                int dialogs = _App.Dialogs.Count;
                // A name of one space must be refused: one dialog appears and the private field
                // does not take the blank.
                _App.Ui(() => _App.Get<TextBox>(logData, "txtHumanReadableLogFileName").Text = " ");
                _App.Call(logData, "btnSetHumanReadableLogFileName_Click", null, EventArgs.Empty);
                Assert.Equal(dialogs + 1, _App.Dialogs.Count);
                Assert.NotEqual(" ", logData.GetType().GetField("_LoggerHumanReadableLogFileName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(logData));
            });
        }
    }
}
