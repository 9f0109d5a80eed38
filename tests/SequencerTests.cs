/*
 * Tests the Sequencer tab by calling its private handlers and reading its private fields through
 * reflection. The constructor shows the Sequencer tab and sets PCAN_BUS if nothing has set it yet.
 * Helpers build on each other: StartPhidgets comes before RegisterPacks, which comes before
 * StartCycle, and timers are driven one tick at a time, with the cycler and logger timers stopped
 * after each tick. Dispose stops any running cycle and resets the Phidget boards. It then puts the
 * earlier tab back, closes the SMTP sink, re-feeds the live frames of example.bus and waits until
 * the pack's serial has been read again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using SystemMonitor;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The Sequencer tab of MainForm, with the Phidget stand-in's two boards
    /// (PHIDGET_BOARDS) and an SMTP sink on the port of app.config. The sequencer's and the
    /// cycler's timers are stopped as they start and their handlers driven directly, so the
    /// shipped pauses (in ticks) do not hold the tests up.
    /// </summary>
    [Collection("App")]
    public class SequencerTests : IDisposable
    {
        /// <summary>
        /// Expected in the registered row, the mail subject and the log names, and read back from
        /// the BCM at the end of Dispose.
        /// </summary>
        private const string Serial = "12345678";

        private readonly App _App;
        private readonly SequencerUserControl _Sequencer;
        private readonly TabControl _Tabs;
        /// <summary>
        /// The tab shown before the test; Dispose selects it again.
        /// </summary>
        private readonly int _Tab;
        /// <summary>
        /// A new instance, and so a new listener on port 25, is made for each test, so Dispose must
        /// stop the previous one first; otherwise TcpListener.Start throws a SocketException
        /// because the port is in use.
        /// </summary>
        private readonly SmtpSink _Smtp = new SmtpSink(25);

        public SequencerTests(App app)
        {
            _App = app;
            _Sequencer = _App.Get<SequencerUserControl>(_App.Form, "ucSequencer");
            _Tabs = _App.Get<TabControl>(_App.Form, "tabControl1");
            _Tab = _App.Ui(() => _Tabs.SelectedIndex);
            _App.Ui(() => _Tabs.SelectedTab = _App.Get<TabPage>(_App.Form, "tpSequencer"));
            // A PCAN_BUS value already set, for example by another test class, is kept.
            if (Environment.GetEnvironmentVariable("PCAN_BUS") == null)
            {
                Environment.SetEnvironmentVariable("PCAN_BUS", App.Bus);
            }
        }

        private T Get<T>(string field) => _App.Get<T>(_Sequencer, field);

        /// <summary>
        /// Reads a private field by name; GetField returns null for a wrong name, so a typo shows
        /// up as a NullReferenceException.
        /// </summary>
        private object State(string field) => typeof(SequencerUserControl)
            .GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_Sequencer);

        private Phidgets.InterfaceKit Contactors => Get<Phidgets.InterfaceKit>("_PhidgetContactor");

        private Phidgets.InterfaceKit PeakCan => Get<Phidgets.InterfaceKit>("_PhidgetPeakCan");

        private DataGridView Packs => Get<DataGridView>("dgvPacks");

        /// <summary>
        /// For example, Log(".txt") gives logs/&lt;today&gt;_12345678.txt under the test's base
        /// directory.
        /// </summary>
        private static string Log(string suffix) =>
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logs", $"{DateTime.Now:yyyy-MM-dd}_{Serial}{suffix}");

        /// <summary>A user's click: the control's own OnClick (a check box toggles first).</summary>
        private void Click(string name) => _App.Ui(() =>
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Get<Control>(name), new object[] { EventArgs.Empty }));

        /// <summary>Starts the boards once for the program (a second start is refused).</summary>
        private void StartPhidgets()
        {
            // A null Manager means no board has been started in this process yet; a second start
            // click only raises a dialog, as the first test checks.
            if (_App.Ui(() => Program.PhidgetManager.Manager == null))
            {
                Environment.SetEnvironmentVariable("PHIDGET_BOARDS", "1001:11,1002:12");
                _App.Call(_Sequencer, "btnStartPhidgets_Click", null, EventArgs.Empty);
            }
            // This holds whether the boards were started just now or by an earlier test.
            Assert.True(_App.WaitFor(() => Get<DataGridView>("dgvPhidgets").RowCount == 2 && Get<Button>("btnRegisterPacks").Enabled));
        }

        /// <summary>
        /// Registers the packs when no registered pack is left to cycle: the bus file answers on
        /// each of the seven channels (four waits of PeakCanCommandTimeout each).
        /// </summary>
        private void RegisterPacks()
        {
            StartPhidgets();
            // Seven rows whose first status is still "N/A" show that an earlier registration is in
            // place and no pack has been cycled since, so registering again is skipped.
            if (_App.Ui(() => Packs.RowCount == 7 && Convert.ToString(Packs.Rows[0].Cells["PackStatus"].Value) == "N/A"))
            {
                return;
            }
            _App.Call(_Sequencer, "btnRegisterPacks_Click", null, EventArgs.Empty);
            // The grid first drops to one row and then grows to four as the channels answer. The
            // 30 s limits leave room for the PeakCanCommandTimeout waits on each channel.
            Assert.True(_App.WaitFor(() => Packs.RowCount == 1));
            Assert.True(_App.WaitFor(() => Packs.RowCount == 4, 30000));
            // A re-enabled Register button marks the end of registration.
            Assert.True(_App.WaitFor(() => Get<Button>("btnRegisterPacks").Enabled, 30000), "the registration did not end");
        }

        /// <summary>
        /// Runs the handler on the UI thread with its own timer as sender. The cycler and logger
        /// timers are then stopped because the handler may start them, and this keeps every tick
        /// under the test's control.
        /// </summary>
        private void Tick(string handler, string timer) => _App.Ui(() =>
        {
            _App.Call(_Sequencer, handler, Get<System.Windows.Forms.Timer>(timer), EventArgs.Empty);
            Get<System.Windows.Forms.Timer>("CyclerTimer").Stop();
            Get<System.Windows.Forms.Timer>("LoggerTimer").Stop();
        });

        /// <summary>Sequencer ticks (their waits are PeakCanCommandTimeout long) until the state.</summary>
        private List<string> TickSequencerUntil(string state)
        {
            var states = new List<string>();
            // Each poll runs one tick, then sleeps 100 ms so the handler's waits can finish. On
            // timeout, the message lists the states seen in order.
            Assert.True(SpinWait.SpinUntil(() =>
            {
                Tick("SequencerTimer_Tick", "SequencerTimer");
                states.Add(_App.Ui(() => State("_SequencerState").ToString()));
                Thread.Sleep(100);
                return states.Last() == state;
            }, 30000), "the sequencer did not reach " + state + ": " + string.Join(" ", states.Distinct()));
            // Distinct keeps each state once, at its first appearance, so the list is the path the
            // sequencer took.
            return states.Distinct().ToList();
        }

        private List<string> TickCyclerUntil(string state)
        {
            var states = new List<string>();
            Assert.True(SpinWait.SpinUntil(() =>
            {
                Tick("CyclerTimer_Tick", "CyclerTimer");
                // Read through reflection as a string, so the comparisons use the enum names
                // without referring to the private enum type.
                states.Add(_App.Ui(() => State("_CyclerState").ToString()));
                Thread.Sleep(50);
                return states.Last() == state;
            }, 30000), "the cycler did not reach " + state + ": " + string.Join(" ", states.Distinct()));
            return states.Distinct().ToList();
        }

        /// <summary>
        /// Only the first pack (channel 0) stays included, then Start Cycler; the sequencer runs
        /// up to its Cycle state and the cycler to the state of charge's stage.
        /// </summary>
        private List<string> StartCycle()
        {
            RegisterPacks();
            _App.Ui(() =>
            {
                // Row 0 is not touched, so channel 0 is the only pack left included.
                for (int i = 1; i < Packs.RowCount; i++)
                {
                    Packs.Rows[i].Cells["PackIncluded"].Value = false;
                }
            });
            // The old log is deleted so that later reads see only this run's lines.
            File.Delete(Log(".txt"));
            _App.ClearSent();
            _App.Ui(() =>
            {
                _App.Call(_Sequencer, "btnStartCycler_Click", null, EventArgs.Empty);
                // Stopped within the same UI call as the click, so the timer never fires by
                // itself; TickSequencerUntil drives it instead.
                Get<System.Windows.Forms.Timer>("SequencerTimer").Stop();
            });
            return TickSequencerUntil("Cycle");
        }

        [Fact]
        public void StartPhidgetsListsBothBoardsAndASecondStartIsRefused()
        {
            StartPhidgets();
            Assert.Equal(2, _App.Ui(() => Get<DataGridView>("dgvPhidgets").Rows.Count));
            Assert.True(_App.Ui(() => Get<CheckBox>("chkPeakCan6").Enabled && Get<CheckBox>("chkContactor15").Enabled));

            _App.Call(_Sequencer, "btnStartPhidgets_Click", null, EventArgs.Empty);
            Assert.Contains(_App.DialogMessages, m => m != null && m.StartsWith("Phidgets have already started on the Sequencer tab"));
        }

        [Fact]
        public void RegisterPacksFillsARowFromThePacksReplyOnEachChannel()
        {
            RegisterPacks();
            var row = _App.Ui(() => string.Join("|", new[] { "PackNo", "PackSerialNo", "PackModel", "PackCapacity", "PackIncluded" }
                .Select(c => Packs.Rows[0].Cells[c].Value)));
            Assert.Equal($"1|{Serial}|M24|100|True", row);
            Assert.Equal("7", _App.Ui(() => Packs.Rows[6].Cells["PackNo"].Value.ToString()));
            Assert.True(_App.Ui(() => Get<Button>("btnStartCycler").Enabled));
        }

        [Fact]
        public void AStartedCycleSetsThePackUpMailsTheStartAndWritesItsLog()
        {
            var sequencer = StartCycle();
            // "Init" is left out of the compared path.
            Assert.Equal(new[] { "CloseCan", "SetCanChannel", "OpenCan", "RegisterBatteries", "SetReportingMode", "DisableAcDetection",
                "GetCurrentSensor", "Start", "Cycle" }, sequencer.Where(s => s != "Init"));
            // Channel 0's PeakCan output and contactor 0 are both on, and the display check box
            // mirrors the contactor.
            Assert.True(_App.Ui(() => PeakCan.outputs[0] && Contactors.outputs[0] && Get<CheckBox>("chkContactorDisplay0").Checked));
            Assert.Contains(_Smtp.Mails, m => m.Contains("Subject: Pack Status - SN: " + Serial) && m.Contains("Pack Started Cycling"));

            // The pack's SOC (85 %) lies between impedance points 2 and 3.
            var cycler = TickCyclerUntil("ChargeTillImpedance3");
            Assert.Equal(new[] { "SetParameters", "ChangeCapacity", "ContactorsOpen", "DetermineState", "ChargeTillImpedance3" }, cycler);
            // One logger tick, driven by hand, writes the line that the log checks below read.
            _App.Call(_Sequencer, "LoggerTimer_Tick", null, EventArgs.Empty);
            var sent = _App.Sent;
            // registerBatteries, setTruckAcLockout 0; the duty cycle 50 to both modules, charge
            // temperature control off, dynamic shunting on, the pack size 110 (M24's max capacity).
            Assert.Equal(new[] { "01E 7A 00 00 00 00 00 00 FB", "5C2 DE 00 00 00 00 00 00 FB", "400 73 32 00 00 00 00 00 FB",
                "401 73 32 00 00 00 00 00 FB", "5C2 77 01 01 00 01 01 00 FB", "5C2 B7 01 00 00 00 00 00 FB", "5C2 22 6E 00 00 00 00 00 FB" },
                sent.Where(s => !s.StartsWith("5C2 A2")));
            var log = File.ReadAllText(Log(".txt"));
            Assert.Contains("StateOfCharge=85", log);
            Assert.Contains("ID400Cell1=", log);
            var states = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logs", "system_monitor_sequencer.log"));
            Assert.Contains($"SerialNo={Serial}", states);
            Assert.Contains("SequencerState=Cycle", states);

            // Charged to 100 % with no current: the internal charger check waits for it.
            _App.Ui(() => Get<NumericUpDown>("nudImpedancePause").Value = 1);
            // The same 0x08 frame as the Precharger tests use, with SOC byte 0x64 = 100 %.
            _App.Feed("< 1C2 27 10 64 4B 00 03 52 08");
            TickCyclerUntil("CheckInternalCharger");
            // Three more ticks show the state holds while the charger gives no current.
            for (int i = 0; i < 3; i++)
            {
                Tick("CyclerTimer_Tick", "CyclerTimer");
            }
            Assert.Equal("CheckInternalCharger", _App.Ui(() => State("_CyclerState").ToString()));
            // 20 A from the internal charger: the balance runs on it, not on the external
            // charger and Anderson relays.
            _App.Feed("< 1C2 27 D8 64 4B 00 03 52 08");
            TickCyclerUntil("PauseForBalance");
            for (int i = 0; i < 3; i++)
            {
                Tick("CyclerTimer_Tick", "CyclerTimer");
            }
            // Relay 7 is on for the internal-charger balance, while relays 14 and 0 are off.
            Assert.True(_App.Ui(() => Contactors.outputs[7] && !Contactors.outputs[14] && !Contactors.outputs[0]));
            _App.Ui(() => Get<NumericUpDown>("nudImpedancePause").Value = 300);
        }

        [Fact]
        public void StopCyclerEndsTheRunWithTheReportTheGraphAndAMail()
        {
            // A pack cycled before left 3.0 Ah at the end of its discharge.
            foreach (var field in new[] { "_EnergyLeftForMaxTest", "_EnergyLeftForMaxTestResult" })
            {
                // Both fields are set before StartCycle, so this earlier value is in place when
                // the run reads them.
                typeof(SequencerUserControl).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(_Sequencer, 3.0);
            }
            StartCycle();
            TickCyclerUntil("ChargeTillImpedance3");
            // The old report is deleted so the ReadAllText below can only find this run's report.
            File.Delete(Log("_pack_software_report.txt"));
            _App.Call(_Sequencer, "btnStopCycler_Click", null, EventArgs.Empty);
            // After Stop, the cycler goes straight from the charge stage to ResetParameters,
            // PackReportDone and Exit.
            Assert.Equal(new[] { "ResetParameters", "PackReportDone", "Exit" }, TickCyclerUntil("Exit"));
            TickSequencerUntil("Exit");
            // One more sequencer tick in Exit, after which the relays, the Start button and the
            // row status are checked.
            Tick("SequencerTimer_Tick", "SequencerTimer");

            Assert.True(_App.Ui(() => !Contactors.outputs[0] && !PeakCan.outputs[0] && Get<Button>("btnStartCycler").Enabled));
            Assert.Equal("Stopped", _App.Ui(() => Packs.Rows[0].Cells["PackStatus"].Value));
            var report = File.ReadAllText(Log("_pack_software_report.txt"));
            Assert.Contains("Grand Result:", report);
            // This pack was stopped before any discharge.
            Assert.Contains("110 105 0.0", report);
            Assert.True(File.Exists(Log(".bmp")));
            var mail = _Smtp.Mails.Last();
            Assert.Contains("Cycler Stopped at Once!", mail);
            Assert.Contains($"{Serial}_pack_software_report.txt", mail);
            Assert.Contains($"{Serial}.bmp", mail);
        }

        [Fact]
        public void UntickingTheRunningPackStopsItAndTheRunEndsEvenWithNoMailServer()
        {
            StartCycle();
            var log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logs", "system_monitor_application.log");
            // Counts the lines of the application log that mention SmtpException, or 0 while the
            // log file does not exist.
            int SmtpErrors() => File.Exists(log) ? File.ReadAllText(log).Split('\n').Count(l => l.Contains("SmtpException")) : 0;
            int errors = SmtpErrors();
            // With the listener stopped, the mail sent on Stop fails, which the count below
            // detects.
            _Smtp.Dispose();
            _App.Ui(() =>
            {
                Packs.Rows[0].Cells["PackIncluded"].Value = false;
                // The cell value is set first and then the handler is called by hand, in the order
                // a user's click in the grid would follow.
                _App.Call(_Sequencer, "dgvPacks_CellContentClick", Packs, new DataGridViewCellEventArgs(Packs.Columns["PackIncluded"].Index, 0));
            });
            TickCyclerUntil("Exit");
            // Stop opens the relays and mails (the failed send is logged), then Next finds no
            // pack left.
            Assert.Equal(new[] { "Next", "Exit" }, TickSequencerUntil("Exit"));

            Assert.Equal("Stopped", _App.Ui(() => Packs.Rows[0].Cells["PackStatus"].Value));
            Assert.True(_App.Ui(() => !Contactors.outputs[0] && !PeakCan.outputs[0]));
            // Waited for rather than checked once, so the logged failure may arrive a little
            // later; exactly one new line is expected.
            Assert.True(_App.WaitFor(() => SmtpErrors() == errors + 1));

            // With no pack left, Start gives the buttons, the internal-charger box and the task back.
            _App.Call(_Sequencer, "btnStartCycler_Click", null, EventArgs.Empty);
            // Start with no included pack ends the task at once instead of running a cycle.
            Assert.True(_App.Ui(() => !Globals.TaskRunning && Get<CheckBox>("chbNoInternal").AutoCheck && Get<Button>("btnStartCycler").Enabled));
        }

        [Fact]
        public void TheRelayAndChannelBoxesSwitchTheBoardsOneAtATime()
        {
            StartPhidgets();
            Click("chkContactor3");
            Click("chkContactor14");
            // Clicking 5 turns 3 off but leaves 14 on, so only part of the relays switch one at a
            // time.
            Click("chkContactor5");
            Assert.True(_App.WaitFor(() => !Contactors.outputs[3] && Contactors.outputs[5] && Contactors.outputs[14]
                && Get<CheckBox>("chkContactorDisplay5").Checked && !Get<CheckBox>("chkContactorDisplay3").Checked));

            Click("chkPeakCan2");
            Click("chkPeakCan4");
            // Channel 4 replaces channel 2, and the control records 4 as the selected pin.
            Assert.True(_App.WaitFor(() => !PeakCan.outputs[2] && PeakCan.outputs[4] && (int)State("_SelectedCanChannelPin") == 4));
        }

        public void Dispose()
        {
            // Any confirmation raised while stopping is answered with OK.
            _App.DialogAnswer = DialogResult.OK;
            _App.Ui(() =>
            {
                foreach (var timer in new[] { "SequencerTimer", "CyclerTimer", "LoggerTimer" })
                {
                    Get<System.Windows.Forms.Timer>(timer).Stop();
                }
                // A run left marked as running is stopped, and its flag is cleared so the next
                // test starts with no run.
                if (Globals.IsSequencerRunning)
                {
                    _App.Call(_Sequencer, "btnStopCycler_Click", null, EventArgs.Empty);
                    Globals.IsSequencerRunning = false;
                }
                _Sequencer.ResetPhidgets(false);
                _Tabs.SelectedIndex = _Tab;
            });
            // Frees port 25 for the next test's sink.
            _Smtp.Dispose();
            // The run reset the BCM: the pack sends its live frames again and the program reads
            // the BCM's data as at start-up.
            _App.Feed(File.ReadLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "example.bus"))
                .TakeWhile(line => !line.StartsWith(">")).Where(line => line.StartsWith("<")).ToArray());
            _App.Ui(() => Program.Pack.ReadData());
            // The BCM's serial read back shows that the pack data has been reloaded.
            Assert.True(_App.WaitFor(() => Program.Pack.Bcms[450].SerialNo == Serial));
        }

        /// <summary>
        /// A minimal SMTP server on 127.0.0.1: 220, 250 to HELO/EHLO/MAIL/RCPT, 354 to DATA, 250
        /// after the ".", 221 to QUIT. Mails holds each message's data.
        /// </summary>
        private sealed class SmtpSink : IDisposable
        {
            private readonly TcpListener _Listener;
            private readonly List<string> _Mails = new List<string>();

            public SmtpSink(int port)
            {
                // Listens on loopback only.
                _Listener = new TcpListener(IPAddress.Loopback, port);
                _Listener.Start();
                // A background thread, so a blocked Accept does not keep the test process alive.
                new Thread(Serve) { IsBackground = true }.Start();
            }

            /// <summary>
            /// Returns a copy taken under the lock, because Serve adds mails from its own thread.
            /// </summary>
            public string[] Mails { get { lock (_Mails) return _Mails.ToArray(); } }

            private void Serve()
            {
                try
                {
                    while (true)
                    {
                        // Serves one client at a time; the next one is accepted only after QUIT or
                        // a disconnect.
                        using (var client = _Listener.AcceptTcpClient())
                        using (var stream = client.GetStream())
                        using (var reader = new StreamReader(stream, Encoding.ASCII))
                        using (var writer = new StreamWriter(stream, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" })
                        {
                            writer.WriteLine("220 sink");
                            string line;
                            while ((line = reader.ReadLine()) != null)
                            {
                                // Upper-cased so that lowercase commands match too.
                                string command = line.ToUpperInvariant();
                                if (command.StartsWith("DATA"))
                                {
                                    writer.WriteLine("354 go on");
                                    var data = new StringBuilder();
                                    // Collects the lines up to a lone "."; the lines are kept as
                                    // sent, so a line starting with ".." keeps both dots.
                                    while ((line = reader.ReadLine()) != null && line != ".")
                                    {
                                        data.AppendLine(line);
                                    }
                                    lock (_Mails) _Mails.Add(data.ToString());
                                    writer.WriteLine("250 ok");
                                }
                                else if (command.StartsWith("QUIT"))
                                {
                                    writer.WriteLine("221 bye");
                                    break;
                                }
                                else
                                {
                                    // Any other command, known or not, gets 250.
                                    writer.WriteLine("250 ok");
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // The listener was stopped.
                }
            }

            /// <summary>
            /// Stopping the listener makes the blocked AcceptTcpClient throw, which ends Serve
            /// through its catch.
            /// </summary>
            public void Dispose() => _Listener.Stop();
        }
    }
}
