/*
 * Drives the running application through its settings and job controls and checks the bus frames
 * they send and what they show from the replies. Each test reaches a control through MainForm's
 * fields by reflection, selects its tab as a user would, sets inputs and raises Click on buttons,
 * then compares the recorded outgoing frames and waits for labels, boxes or charts to reflect fed
 * replies. All tests share one App fixture, so the pack, the selected tab, the dialog answer and
 * offsets carry over from one test to the next; helpers that change them return disposables that
 * put them back. The CCS script is played once per run and reused by every test that needs the
 * CCS.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// CCS, temperature settings and calibration, quantum balancing, shunt tests and
    /// histograms, through the user controls as MainForm hosts them.
    /// </summary>
    [Collection("App")]
    public class SettingsJobsTests
    {
        /// <summary>
        /// Shared App fixture of the "App" collection: the same application, pack and recorded
        /// frames serve every test, so anything a test changes stays for the tests after it unless
        /// it is put back.
        /// </summary>
        private readonly App _App;

        /// <summary>
        /// xUnit builds a new instance for each test, so this wait runs before every test. A test
        /// therefore starts only once the pack answers on the moved ids and the start-up data read
        /// has passed its last request.
        /// </summary>
        public SettingsJobsTests(App app)
        {
            _App = app;
            // The start-up read is answered: the BCM's firmware moves its commands to 0x5C2.
            Assert.True(_App.WaitFor(() => SystemMonitor.Program.Pack.NewTxId));
            // Without this wait, frames from the start-up read could fall between a test's
            // ClearSent and its assertions on Sent.
            WaitForReadData();
        }

        /// <summary>Waits until the ReadData sequence (A2, 7A, 8C, 9B, modules) has passed its last request.</summary>
        private void WaitForReadData() =>
            Assert.True(_App.WaitFor(() => !_App.Get<Timer>(SystemMonitor.Program.Pack, "_DataReaderTimer").Enabled ||
                                           _App.Get<int>(SystemMonitor.Program.Pack, "_DataReaderTimerState") >= 5, 20000));

        /// <summary>
        /// Reads a field of the main form by name, such as a user control or the tab control.
        /// </summary>
        private T Uc<T>(string field) => _App.Get<T>(_App.Form, field);

        /// <summary>Clicks a button or check box of the control as a user does (raises its Click event).</summary>
        private void Click(Control owner, string field)
        {
            // Control.OnClick is protected, hence the reflection. Invoke dispatches virtually, so
            // a check box's own OnClick override runs and toggles its state when AutoCheck is on,
            // as a real click would. It runs on the UI thread because handlers touch controls.
            var control = _App.Get<Control>(owner, field);
            _App.Ui(() => typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty }));
        }

        /// <summary>
        /// Matches by prefix, so a frame can be checked by its first bytes alone.
        /// </summary>
        private bool WasSent(string frame) => _App.Sent.Any(l => l.StartsWith(frame));

        /// <summary>Shows the tab as a user does (its control loads on first showing); Dispose goes back.</summary>
        private IDisposable Show(string tabPage)
        {
            // The previous tab is captured before switching so that disposing the result selects
            // it again, even when the block ends by a failing assertion.
            var tabs = Uc<TabControl>("tabControl1");
            var previous = _App.Ui(() => tabs.SelectedTab);
            _App.Ui(() => tabs.SelectedTab = Uc<TabPage>(tabPage));
            return new Restore(() => _App.Ui(() => tabs.SelectedTab = previous));
        }

        /// <summary>
        /// Runs the given action once on Dispose, letting a using block undo a change on any exit.
        /// </summary>
        private sealed class Restore : IDisposable
        {
            private readonly Action _Action;
            public Restore(Action action) { _Action = action; }
            public void Dispose() => _Action();
        }

        /// <summary>
        /// Static because each test gets a new instance; the CCS script must be played only once in
        /// the run, whichever test reaches CcsTab first.
        /// </summary>
        private static bool _CcsPlayed;

        /// <summary>
        /// A CCS on the bus (2.5 A, 30 °C) answering A2 with its settings (firmware 2.0.1) and 8C
        /// with its table. The first call shows the CCS tab, whose loading reads the CCS.
        /// </summary>
        private Control CcsTab()
        {
            // Later calls skip straight to the control, relying on the CCS the pack already knows.
            if (!_CcsPlayed)
            {
                _CcsPlayed = true;
                // The first frame announces the CCS at 0x1C4. Each "> " line is a request and the
                // "< " lines after it are what the CCS answers, so the answers follow the requests
                // the tab sends.
                _App.Feed("< 1C4 27 29 00 50 00 00 00 08",
                    "> 1C4 A2",
                    "< 1C4 00 00 00 01 2C 00 00 91",
                    "< 1C4 17 00 00 00 00 00 00 93",
                    "< 1C4 00 00 00 00 01 00 00 95",
                    "< 1C4 00 00 30 39 00 00 00 AD",
                    "< 1C4 02 00 01 00 00 00 00 7D",
                    "> 1C4 8C",
                    "< 1C4 00 03 00 F6 FF 00 00 3A",
                    "> 5C4 8C",
                    "< 1C4 00 03 00 F6 FF 00 00 3A");
                // The pack must register the CCS before the tab is shown, or its loading has no
                // CCS to read.
                Assert.True(_App.WaitFor(() => SystemMonitor.Program.Pack.Ccses.ContainsKey(0x1C4)));
                // Clearing here makes Sent hold only the tab's own loading requests.
                _App.ClearSent();
                using (Show("tpCcs"))
                {
                    // Settings first; the table 50 ms later, on 0x5C4 once the firmware reply is in.
                    Assert.True(_App.WaitFor(() => _App.Sent.Length == 2));
                    Assert.Equal("1C4 A2 00 00 00 00 00 00 FB", _App.Sent[0]);
                    // The table request may leave on 0x1C4 or 0x5C4, depending on whether the
                    // firmware reply has been taken by then; the pattern accepts both.
                    Assert.Matches("^[15]C4 8C 00 00 00 00 00 00 FB$", _App.Sent[1]);
                    var table = _App.Get<RichTextBox>(Uc<Control>("ucCcs"), "rtbTempComps");
                    // The table holds one "index tab value" line per entry; entry 3 holds -10.
                    Assert.True(_App.WaitFor(() => table.Text == "3\t-10\n"));
                }
            }
            return Uc<Control>("ucCcs");
        }

        private IDisposable AnswerYes()
        {
            _App.DialogAnswer = DialogResult.Yes;
            return new Restore(() => _App.DialogAnswer = DialogResult.OK);
        }

        [Fact]
        public void CcsTabReadsTheSensorAndSendsItsSettings()
        {
            // CcsTab has already gone back to the previous tab, so the tab is shown again here for
            // this test's own steps.
            var ccs = CcsTab();
            _App.ClearSent();
            using (Show("tpCcs"))
            {
                Assert.True(_App.WaitFor(() => _App.Get<TextBox>(ccs, "txtSerialNo").Text == "12345"));
                Assert.True(_App.WaitFor(() => _App.Get<ComboBox>(ccs, "cbxTransducerValue").Text == "300"));
                // The ignore level, read from the settings reply, is compared on the UI thread
                // because it is a control's value.
                Assert.Equal(2.3m, _App.Ui(() => _App.Get<NumericUpDown>(ccs, "nudIgnoreCurrent").Value));
                Assert.Equal("Normal", _App.Ui(() => _App.Get<ComboBox>(ccs, "cbxSensorPolarity").Text));
                Assert.True(_App.WaitFor(() => _App.Get<TextBox>(ccs, "txtFirmware").Text == "2.0.1.0"));
                Assert.True(_App.WaitFor(() => _App.Get<TextBox>(ccs, "txtCurrent").Text == "2.5"));
                Assert.Equal("-1 °C", _App.Ui(() => _App.Get<TextBox>(ccs, "txtCcsTemp").Text));

                // Firmware above 2.0.0 moves the CCS commands to 0x5C4; zero current and the
                // ignore level stay on 0x1C4.
                _App.Ui(() =>
                {
                    // These inputs give the worked frames below: polarity index 0 → D0 00;
                    // transducer index 2 → B6 02; ignore level 2.0 → DD 14 (0x14 = 20, tenths);
                    // serial 258 = 0x0102 → EA 02 01, low byte first.
                    _App.Get<ComboBox>(ccs, "cbxSensorPolarity").SelectedIndex = 0;
                    _App.Get<ComboBox>(ccs, "cbxTransducerValue").SelectedIndex = 2;
                    _App.Get<NumericUpDown>(ccs, "nudIgnoreCurrent").Value = 2.0m;
                    _App.Get<TextBox>(ccs, "txtSerialNo").Text = "258";
                });
                Click(ccs, "btnSetSensorPolarity");
                Click(ccs, "btnSetTransducerValue");
                Click(ccs, "btnSetIgnoreCurrent");
                Click(ccs, "btnSerialNo");
                // Zero current gets no new inputs; it is asserted on 0x1C4 below.
                Click(ccs, "btnZeroCurrent");
                // Reading the settings back is expected as an A2 request on 0x5C4.
                Click(ccs, "btnGetSettings");
                Assert.True(WasSent("5C4 D0 00 00 00 00 00 00 FB"));
                Assert.True(WasSent("5C4 B6 02 00 00 00 00 00 FB"));
                Assert.True(WasSent("1C4 DD 14 00 00 00 00 00 FB"));
                Assert.True(WasSent("5C4 EA 02 01 00 00 00 00 FB"));
                Assert.True(WasSent("1C4 CE 00 00 00 00 00 00 FB"));
                Assert.True(WasSent("5C4 A2 00 00 00 00 00 00 FB"));
            }
        }

        [Fact]
        public void TempCompTablesAreReadSetAndFilled()
        {
            var temperature = Uc<Control>("ucTemperature");
            var table = _App.Get<RichTextBox>(temperature, "rtbTempComps");
            _App.ClearSent();
            // The fill asks for confirmation, so the dialog answer is Yes inside this block and
            // back to OK after it.
            using (AnswerYes())
            using (Show("tpTemperature"))
            {
                // BCM: the pack answers 8C with (0, 5) and (1, -5).
                Click(temperature, "btnReadTempComp");
                Assert.True(WasSent("5C2 8C 00 00 00 00 00 00 FB"));
                // The pack's table reply gives two entries, written as "index tab value" lines.
                Assert.True(_App.WaitFor(() => table.Text == "0\t5\n1\t-5\n"));

                _App.Ui(() =>
                {
                    _App.Get<NumericUpDown>(temperature, "nudTempCompIndex").Value = 2;
                    _App.Get<NumericUpDown>(temperature, "nudTempCompValue").Value = -300;
                });
                Click(temperature, "btnSetTempComp");
                // Index 2, then -300 as a 16-bit value, low byte first: 65536 − 300 = 0xFED4 → D4
                // FE.
                Assert.True(WasSent("5C2 8B 02 D4 FE 00 00 00 FB"));

                // The second line separates with a space, not a tab; the frames expected below
                // show that it is still sent.
                _App.Ui(() => table.Text = "4\t100\n5 200\n");
                Click(temperature, "btnFillTempCompTable");
                // 200 = 0xC8 at index 5. The wait is on this frame, and the check that follows for
                // index 4 (100 = 0x64) expects it already sent, so rows go in table order.
                Assert.True(_App.WaitFor(() => WasSent("5C2 8B 05 C8 00 00 00 00 FB")));
                Assert.True(WasSent("5C2 8B 04 64 00 00 00 00 FB"));
            }

            // CCS: the fill adds the offset to every value.
            var ccs = CcsTab();
            var ccsTable = _App.Get<RichTextBox>(ccs, "rtbTempComps");
            using (AnswerYes())
            using (Show("tpCcs"))
            {
                // Reads must go on 0x5C4, which follows only once the pack has taken the CCS's new
                // id.
                Assert.True(_App.WaitFor(() => SystemMonitor.Program.Pack.NewTxIdCcs));
                Click(ccs, "btnReadTempComp");
                Assert.True(WasSent("5C4 8C 00 00 00 00 00 00 FB"));
                Assert.True(_App.WaitFor(() => ccsTable.Text == "3\t-10\n"));

                _App.Ui(() =>
                {
                    _App.Get<NumericUpDown>(ccs, "nudTempCompIndex").Value = 7;
                    _App.Get<NumericUpDown>(ccs, "nudTempCompValue").Value = 8;
                    _App.Get<NumericUpDown>(ccs, "nudTempCompsOffset").Value = -5;
                    ccsTable.Text = "6\t100\n";
                });
                // A single set sends the value as typed, 8 at index 7, without the offset.
                Click(ccs, "btnSetTempComp");
                Assert.True(WasSent("5C4 8B 07 08 00 00 00 00 FB"));
                Click(ccs, "btnFillTempCompTable");
                // The fill applies the offset: 100 + (−5) = 95 = 0x5F at index 6.
                Assert.True(_App.WaitFor(() => WasSent("5C4 8B 06 5F 00 00 00 00 FB")));
                // The offset is reset because the fixture is shared and later fills would add it
                // too.
                _App.Ui(() => _App.Get<NumericUpDown>(ccs, "nudTempCompsOffset").Value = 0);
            }
        }

        [Fact]
        public void HeaterAndCoolerSettingsAreSentAndTheStatusLabelsShowTheReplies()
        {
            var temperature = Uc<Control>("ucTemperature");
            // The pack's answers to the two set commands: each reply repeats the bytes the set
            // sends, so the labels show the new values.
            _App.Feed("> 5C2 C4",
                "< 1C2 02 5A 5F 14 08 50 55 65",
                "> 5C2 7B",
                "< 1C2 01 91 8C 00 00 00 00 68");
            _App.ClearSent();
            using (Show("tpTemperature"))
            {
                _App.Ui(() =>
                {
                    // Sent bytes are the box values plus 50: heater on 40 → 5A, off 45 → 5F,
                    // charger 30 → 50 and 35 → 55; the turn-off SOC 20 goes as 0x14 unchanged.
                    // Cooler 95 → 91 and 90 → 8C.
                    _App.Get<ComboBox>(temperature, "cbxTempControlMode").SelectedIndex = 2;
                    _App.Get<NumericUpDown>(temperature, "nudHeaterTurnOnTemp").Value = 40;
                    _App.Get<NumericUpDown>(temperature, "nudHeaterTurnOffTemp").Value = 45;
                    _App.Get<NumericUpDown>(temperature, "nudChargerOnTurnOnTemp").Value = 30;
                    _App.Get<NumericUpDown>(temperature, "nudChargerOnTurnOffTemp").Value = 35;
                    _App.Get<NumericUpDown>(temperature, "nudTempControlTurnOffSoc").Value = 20;
                    _App.Get<ComboBox>(temperature, "cbxTempControlSetting").SelectedIndex = 1;
                    _App.Get<NumericUpDown>(temperature, "nudCoolerOnTemp").Value = 95;
                    _App.Get<NumericUpDown>(temperature, "nudCoolerOffTemp").Value = 90;
                });
                Click(temperature, "btnSendTempControlSettingsSettings");
                // The SOC byte goes last in the frame, after the charger temperatures, although it
                // is set between them on the form.
                Assert.True(WasSent("5C2 C4 02 5A 5F 50 55 14 FB"));
                Assert.True(WasSent("5C2 7B 01 91 8C 00 00 00 FB"));

                // 0x5A − 50 = 40 °F. The Celsius labels convert: off 0x5F − 50 = 45 °F ≈ 7.2 °C
                // shown as "7 °C"; cooler off 0x8C − 50 = 90 °F ≈ 32.2 °C shown as "32 °C".
                Assert.True(_App.WaitFor(() => _App.Get<Label>(temperature, "lblTurnOnTempF").Text == "40 °F"));
                Assert.Equal("Automatic", _App.Ui(() => _App.Get<Label>(temperature, "lblTempControlMode").Text));
                Assert.Equal("On", _App.Ui(() => _App.Get<Label>(temperature, "lblTemperatureControlState").Text));
                Assert.Equal("7 °C", _App.Ui(() => _App.Get<Label>(temperature, "lblTurnOffTempC").Text));
                Assert.Equal("20", _App.Ui(() => _App.Get<Label>(temperature, "lblTempControlOffSoc").Text));
                Assert.Equal("30 °F", _App.Ui(() => _App.Get<Label>(temperature, "lblChargerOnTurnOnTempF").Text));
                Assert.True(_App.WaitFor(() => _App.Get<Label>(temperature, "lblCoolerOnTempF").Text == "95 °F"));
                Assert.Equal("Cooling", _App.Ui(() => _App.Get<Label>(temperature, "lblTempControlSetting").Text));
                Assert.Equal("32 °C", _App.Ui(() => _App.Get<Label>(temperature, "lblCoolerOffTempC").Text));
            }
        }

        [Fact]
        public void ChargeAndDischargeLimitsAreSentAndReadBack()
        {
            var temperature = Uc<Control>("ucTemperature");
            // Local shortcut to the Temperature control's numeric boxes by field name.
            NumericUpDown Nud(string name) => _App.Get<NumericUpDown>(temperature, name);
            // The pack echoes the discharge limits, so the read-back below shows the values just
            // set.
            _App.Feed("> 5C2 75", "< 1C2 6E 69 64 1E 23 28 00 75");
            _App.ClearSent();
            using (Show("tpTemperature"))
            {
                _App.Ui(() =>
                {
                    // Each value is sent plus 50: 60 → 6E, 55 → 69, 50 → 64, −20 → 1E, −15 → 23,
                    // −10 → 28.
                    Nud("nudHighestDischargeTempCutoff").Value = 60;
                    Nud("nudHighestDischargeTempChug").Value = 55;
                    Nud("nudHighestDischargeTempWarning").Value = 50;
                    Nud("nudLowestDischargeTempCutoff").Value = -20;
                    Nud("nudLowestDischargeTempChug").Value = -15;
                    Nud("nudLowestDischargeTempWarning").Value = -10;
                });
                Click(temperature, "btnSetDischargeTemp");
                Assert.True(WasSent("5C2 75 6E 69 64 1E 23 28 FB"));
                Assert.True(_App.WaitFor(() => Nud("nudLowestDischargeTempCutoff").Value == -20 && Nud("nudHighestDischargeTempCutoff").Value == 60));

                // Charge: the set is followed by getBcmSpecs, whose 0x76 reply (40 45 50 / -10 -5 0)
                // the boxes then show.
                _App.Ui(() =>
                {
                    // Sent as 70 → 78, 65 → 73, 60 → 6E, −25 → 19, −20 → 1E, −15 → 23.
                    Nud("nudHighestChargeTempCutoff").Value = 70;
                    Nud("nudHighestChargeTempChug").Value = 65;
                    Nud("nudHighestChargeTempWarning").Value = 60;
                    Nud("nudLowestChargeTempCutoff").Value = -25;
                    Nud("nudLowestChargeTempChug").Value = -20;
                    Nud("nudLowestChargeTempWarning").Value = -15;
                });
                _App.ClearSent();
                Click(temperature, "btnSetChargeTemp");
                // The set is followed at once by a settings read, and only the first two frames
                // are compared because more requests may follow.
                Assert.Equal(new[] { "5C2 76 78 73 6E 19 1E 23 FB", "5C2 A2 00 00 00 00 00 00 FB" }, _App.Sent.Take(2));
                // The boxes end with the reply's values (40 and −10), not the ones typed, so the
                // read-back overwrites the inputs.
                Assert.True(_App.WaitFor(() => Nud("nudHighestChargeTempCutoff").Value == 40 && Nud("nudLowestChargeTempCutoff").Value == -10));
                // The lowest charge warning is 0 from the reply, although −15 was typed.
                Assert.Equal(0, _App.Ui(() => Nud("nudLowestChargeTempWarning").Value));
            }
        }

        [Fact]
        public void TemperatureSettingsOutOfOrderAreCorrectedOrRefused()
        {
            var temperature = Uc<Control>("ucTemperature");
            NumericUpDown Nud(string name) => _App.Get<NumericUpDown>(temperature, name);
            using (Show("tpTemperature"))
            {
                // Heater off not above on: off becomes on + 1, with a warning; cooler on not above
                // off: on becomes off + 2.
                _App.Ui(() =>
                {
                    // Mode index 1 and setting index 0 go into the frames as 01 and 00.
                    _App.Get<ComboBox>(temperature, "cbxTempControlMode").SelectedIndex = 1;
                    _App.Get<ComboBox>(temperature, "cbxTempControlSetting").SelectedIndex = 0;
                    Nud("nudHeaterTurnOnTemp").Value = 40;
                    Nud("nudHeaterTurnOffTemp").Value = 40;
                    Nud("nudChargerOnTurnOnTemp").Value = 30;
                    Nud("nudChargerOnTurnOffTemp").Value = 35;
                    Nud("nudTempControlTurnOffSoc").Value = 20;
                    Nud("nudCoolerOnTemp").Value = 90;
                    Nud("nudCoolerOffTemp").Value = 93;
                });
                // Cleared under the list's own lock, as it is filled from another thread; the
                // counts below then include only this click's dialogs.
                lock (_App.Dialogs) _App.Dialogs.Clear();
                _App.ClearSent();
                Click(temperature, "btnSendTempControlSettingsSettings");
                // Heater off 40 becomes 41 → 5B; cooler on 90 becomes 93 + 2 = 95 → 91, off 93 →
                // 8F. Both frames are still sent, followed by the two warnings.
                Assert.Equal(new[] { "5C2 C4 01 5A 5B 50 55 14 FB", "5C2 7B 00 91 8F 00 00 00 FB" }, _App.Sent);
                Assert.True(_App.WaitFor(() => _App.Dialogs.Count == 2));
                Assert.All(_App.Dialogs, d => Assert.Equal("System Monitor: OK", d));

                // Limits out of order: an error and no frame. Equal neighbours are refused too.
                _App.Ui(() =>
                {
                    // The discharge chug 55 is above its cutoff 50, so the order fails.
                    Nud("nudHighestDischargeTempCutoff").Value = 50;
                    Nud("nudHighestDischargeTempChug").Value = 55;
                    Nud("nudHighestDischargeTempWarning").Value = 45;
                    Nud("nudLowestDischargeTempCutoff").Value = -20;
                    Nud("nudLowestDischargeTempChug").Value = -15;
                    Nud("nudLowestDischargeTempWarning").Value = -10;
                    Nud("nudHighestChargeTempCutoff").Value = 70;
                    Nud("nudHighestChargeTempChug").Value = 65;
                    Nud("nudHighestChargeTempWarning").Value = 60;
                    Nud("nudLowestChargeTempCutoff").Value = -25;
                    Nud("nudLowestChargeTempChug").Value = -20;
                    // The lowest charge chug and warning are both −20, so equal neighbours fail
                    // the order too.
                    Nud("nudLowestChargeTempWarning").Value = -20;
                });
                lock (_App.Dialogs) _App.Dialogs.Clear();
                _App.ClearSent();
                Click(temperature, "btnSetDischargeTemp");
                Assert.True(_App.WaitFor(() => _App.Dialogs.Count == 1));
                Click(temperature, "btnSetChargeTemp");
                Assert.True(_App.WaitFor(() => _App.Dialogs.Count == 2));
                Assert.All(_App.Dialogs, d => Assert.Equal("Temperature Settings: OK", d));
                // Neither refused set sends a frame, and no read follows.
                Assert.Empty(_App.Sent);
            }
        }

        [Fact]
        public void TempCompTablesOutOfRangeAreRefusedWithoutAFrame()
        {
            var temperature = Uc<Control>("ucTemperature");
            var ccs = CcsTab();
            using (AnswerYes())
            {
                lock (_App.Dialogs) _App.Dialogs.Clear();
                _App.ClearSent();
                // The calibration test writes indexes 0 to 24, so 25 is one past the table; index
                // 3 alone is in range, and still nothing is sent.
                _App.Ui(() => _App.Get<RichTextBox>(temperature, "rtbTempComps").Text = "3\t10\n25\t10\n");
                Click(temperature, "btnFillTempCompTable");
                // The confirmation, then the error.
                Assert.True(_App.WaitFor(() => _App.Dialogs.Count == 2));
                // The first dialog is the confirmation answered Yes; the second is the refusal.
                Assert.Equal("System Monitor: OK", _App.Dialogs[1]);

                // CCS: the offset pushes the value past the 16-bit range.
                _App.Ui(() =>
                {
                    // 32760 + 10 = 32770 exceeds the 16-bit signed maximum of 32767.
                    _App.Get<RichTextBox>(ccs, "rtbTempComps").Text = "3\t32760\n";
                    _App.Get<NumericUpDown>(ccs, "nudTempCompsOffset").Value = 10;
                });
                // The test expects this click to throw and still record its two dialogs.
                Assert.ThrowsAny<Exception>(() => Click(ccs, "btnFillTempCompTable"));
                // Reset before the asserts so that a failing assert does not leave the offset set
                // for later tests.
                _App.Ui(() => _App.Get<NumericUpDown>(ccs, "nudTempCompsOffset").Value = 0);
                Assert.True(_App.WaitFor(() => _App.Dialogs.Count == 4));
                Assert.Equal("System Monitor: OK", _App.Dialogs[3]);
                // A set frame carries " 8B " as its command; none may be sent by either refused
                // fill.
                Assert.DoesNotContain(_App.Sent, l => l.Contains(" 8B "));
            }
        }

        [Fact]
        public void TemperatureControlFlagSendsAllFiveStatesAndShowsThePacksReply()
        {
            var temperature = Uc<Control>("ucTemperature");
            var charge = _App.Get<CheckBox>(temperature, "chbTempControlStateCharge");
            var chargeHigh = _App.Get<CheckBox>(temperature, "chbTempControlStateChargeHigh");
            using (Show("tpTemperature"))
            {
                // The pack's 0x77 reports global, discharge, charge high and charge low on, charge off.
                Assert.True(_App.WaitFor(() => chargeHigh.Checked && !charge.Checked));
                _App.ClearSent();
                Click(temperature, "chbTempControlStateCharge");
                // The click turns charge on, so all five flags go as 01 and the charge flag's
                // position as 00 changes to 01 except the last, which stays 00; a settings read
                // follows.
                Assert.Equal(new[] { "5C2 77 01 01 01 01 01 00 FB", "5C2 A2 00 00 00 00 00 00 FB" }, _App.Sent.Take(2));
                // The pack keeps charge off, and the box follows its reply.
                Assert.True(_App.WaitFor(() => !charge.Checked));
                Assert.True(_App.Ui(() => _App.Get<GroupBox>(temperature, "gbTempControlState").Enabled));
            }
        }

        [Fact]
        public void ThermistorEnablesAndAssignmentsAreSentAndShown()
        {
            var temperature = Uc<Control>("ucTemperature");
            var thermistor9 = _App.Get<CheckBox>(temperature, "chbThermistor9");
            // Each of the three requests is answered with the slot values for one index, echoing
            // what the set below sends.
            _App.Feed("> 5C2 7F 00", "< 1C2 00 01 02 03 04 00 00 7C",
                "> 5C2 7F 01", "< 1C2 01 05 06 07 08 00 00 7C",
                "> 5C2 7F 02", "< 1C2 02 09 0A 0B 0C 00 00 7C");
            using (Show("tpTemperature"))
            {
                // The pack's 0x77 has thermistors 1-8 on and 9-16 off.
                Assert.True(_App.WaitFor(() => _App.Get<CheckBox>(temperature, "chbThermistor8").Checked && !thermistor9.Checked));
                _App.ClearSent();
                Click(temperature, "chbThermistor9");
                // 0xFF covers thermistors 1 to 8 and 0x01 in the next byte adds 9, so the click
                // adds 9 to the eight already on.
                Assert.Equal(new[] { "5C2 E4 FF 01 00 00 00 00 FB", "5C2 A2 00 00 00 00 00 00 FB" }, _App.Sent.Take(2));
                Assert.True(_App.WaitFor(() => !thermistor9.Checked));

                // An EC3 pack switches thermistors in pairs: 1 takes 2 with it.
                _App.Feed("< 1C2 0A 01 00 00 00 00 00 28");
                Assert.True(_App.WaitFor(() => SystemMonitor.Program.Pack.Bcms[0x1C2].PackType == ZaltaLia.PackType.EC3));
                var thermistor1 = _App.Get<CheckBox>(temperature, "chbThermistor1");
                _App.ClearSent();
                Click(temperature, "chbThermistor1");
                _App.Feed("< 1C2 02 01 00 00 00 00 00 28");
                // 0xFC is 1 to 8 with bits for 1 and 2 cleared: turning off thermistor 1 on an EC3
                // pack also turns off 2.
                Assert.Equal("5C2 E4 FC 00 00 00 00 00 FB", _App.Sent[0]);
                Assert.True(_App.WaitFor(() => thermistor1.Checked && SystemMonitor.Program.Pack.Bcms[0x1C2].PackType == ZaltaLia.PackType.M24));

                _App.Ui(() =>
                {
                    for (int bms = 1; bms <= 3; bms++)
                        for (int slot = 1; slot <= 4; slot++)
                            _App.Get<NumericUpDown>(temperature, $"nudBms{bms}Slot{slot}").Value = 4 * (bms - 1) + slot;
                });
                _App.ClearSent();
                Click(temperature, "btnSetThermistors");
                // One frame per BMS index 0 to 2, each with its four slot values and exactly three
                // frames in all.
                Assert.Equal(new[] { "5C2 7F 00 01 02 03 04 00 FB", "5C2 7F 01 05 06 07 08 00 FB", "5C2 7F 02 09 0A 0B 0C 00 FB" }, _App.Sent);
                Assert.True(_App.WaitFor(() => _App.Get<Label>(temperature, "lblBms3Slot4").Text == "12"));
                Assert.Equal("6", _App.Ui(() => _App.Get<Label>(temperature, "lblBms2Slot2").Text));

                // Selecting the BCM shows its module ids.
                _App.Ui(() => _App.Form.SelectedBcm("1C2"));
                // The third module id label shows 0x402, the module id the shunt tests also
                // address.
                Assert.True(_App.WaitFor(() => _App.Get<Label>(temperature, "lblBmsId3").Text == "0x402"));
            }
        }

        [Fact]
        public void ThermalCalibrationWritesTheCalibrationEntryToAllIndexes()
        {
            var temperature = Uc<Control>("ucTemperature");
            var table = _App.Get<RichTextBox>(temperature, "rtbTempComps");
            // The BCM reports calibration index 1; its entry in the pack's table is -5.
            _App.Feed("< 2C4 00 00 00 00 00 01 00 00");
            Assert.True(_App.WaitFor(() => SystemMonitor.Program.Pack.Bcms[0x1C2].ThermalCalibrationIndex == 1));
            using (AnswerYes())
            using (Show("tpTemperature"))
            {
                // MainForm's button runs the Temperature tab's calibration.
                WaitForReadData();
                _App.ClearSent();
                Click(_App.Form, "thermal_cal_button");
                // The calibration ends by re-reading the pack (ReadData: A2 ... 9B).
                Assert.True(_App.WaitFor(() => _App.Sent.SkipWhile(l => !l.StartsWith("5C2 8B 18")).Any(l => l.StartsWith("5C2 9B")), 20000));
                var sent = _App.Sent.Where(l => l.StartsWith("5C2 CE") || l.StartsWith("5C2 8C") || l.StartsWith("5C2 8B")).ToList();
                Assert.Equal("5C2 CE 00 00 00 00 00 00 FB", sent[0]);
                Assert.Equal("5C2 8C 00 00 00 00 00 00 FB", sent[1]);
                // −5 as 16 bits, low byte first, is 0xFFFB → FB FF, written to each of the 25
                // indexes 0 to 24 in order.
                Assert.Equal(Enumerable.Range(0, 25).Select(i => $"5C2 8B {i:X2} FB FF 00 00 00 FB"), sent.Skip(2).Take(25));
                // After the 25 writes, the table is read again, this time with no clear between.
                Assert.Equal("5C2 8C 00 00 00 00 00 00 FB", sent[27]);
                // The re-read refreshes the table.
                Assert.True(_App.WaitFor(() => table.Text == "0\t5\n1\t-5\n"));
            }
        }

        [Fact]
        public void QuantumSettingsAreSentAndTheRepliesShown()
        {
            var quantum = Uc<Control>("ucQuantum");
            _App.ClearSent();
            using (Show("tpQuantum"))
            {
                // Each button's frame carries its own sub-command after 55, 00 to 05; the order
                // asserted is the order of the clicks.
                Click(quantum, "btnEnableDisable");
                Click(quantum, "btnSetTrigger2");
                Click(quantum, "btnSetFactor1");
                Click(quantum, "btnSet7");
                Click(quantum, "btnSetCurrent");
                Click(quantum, "btnSetTimeout");
                Assert.Equal(new[]
                {
                    "5C2 55 04 01 00 00 00 00 FB",
                    "5C2 55 00 01 00 9E 00 00 FB",
                    "5C2 55 01 00 00 E1 00 00 FB",
                    "5C2 55 02 06 00 3C 00 00 FB",
                    "5C2 55 03 0A 00 00 00 00 FB",
                    "5C2 55 05 0A 00 00 00 00 FB",
                }, _App.Sent);

                // Four reply frames that fill the Quantum labels; the asserts trace some of their
                // bytes.
                _App.Feed("< 1C2 94 9E A8 00 01 0A 1E 53",
                    "< 1C2 00 3C 00 78 00 B4 00 54",
                    "< 1C2 00 E1 01 C2 13 88 00 55",
                    "< 1C2 00 05 00 06 00 07 02 50");
                // 0x1E = 30 for the timeout; 0x0A = 10 for the current; 0xB4 = 180 for the third
                // minutes value.
                Assert.True(_App.WaitFor(() => _App.Get<Label>(quantum, "lblTimeout").Text == "30 s"));
                Assert.Equal("3.58", _App.Ui(() => _App.Get<Label>(quantum, "lblVoltage2").Text));
                Assert.Equal("10 A", _App.Ui(() => _App.Get<Label>(quantum, "lblCurrent").Text));
                Assert.True(_App.WaitFor(() => _App.Get<Label>(quantum, "lblMinutes3").Text == "180"));
                // Factors are thousandths of a percent: 0x1388 = 5000 → "5%", 0xE1 = 225 →
                // "0.225%".
                Assert.True(_App.WaitFor(() => _App.Get<Label>(quantum, "lblFactor3").Text == "5%"));
                Assert.Equal("0.225%", _App.Ui(() => _App.Get<Label>(quantum, "lblFactor1").Text));
                Assert.True(_App.WaitFor(() => _App.Get<Label>(quantum, "lblCell3").Text == "7"));
            }
        }

        [Fact]
        public void ShuntCurrentTestBleedsEveryCellAndTheShuntPanelShowsTheFlag()
        {
            var quantum = Uc<Control>("ucQuantum");
            var button = _App.Get<Button>(quantum, "btnCurrentTest");
            // While cell 1 bleeds, module 0x400 reports its shunt on.
            _App.Feed("> 5C2 55 02 00 00 02", "< 400 01 4F 01 50 4B 4C 08 01");
            _App.ClearSent();
            // The Admin tab is shown first and then left behind, so its panels exist for the check
            // that follows.
            using (Show("tpAdmin"))
            using (Show("tpQuantum"))
            {
                // A zero sleep keeps the twelve on/off pairs within the wait.
                _App.Ui(() => _App.Get<NumericUpDown>(quantum, "nudCurrentTestSleep").Value = 0);
                Click(quantum, "btnCurrentTest");
                // The button is enabled again only when the test ends.
                Assert.True(_App.WaitFor(() => button.Enabled, 20000));
                var sent = _App.Sent;
                // The three modules get 0x64 before the cells and 0x1E after.
                Assert.Equal(new[] { "400 73 64 00 00 00 00 00 FB", "401 73 64 00 00 00 00 00 FB", "402 73 64 00 00 00 00 00 FB" }, sent.Take(3));
                // Cells 0 to 11 each get an on frame (00 02) and an off frame (00 00), one cell at
                // a time.
                Assert.Equal(Enumerable.Range(0, 12).SelectMany(c => new[] { $"5C2 55 02 {c:X2} 00 02 00 00 FB", $"5C2 55 02 {c:X2} 00 00 00 00 FB" }), sent.Skip(3).Take(24));
                Assert.Equal(new[] { "400 73 1E 00 00 00 00 00 FB", "401 73 1E 00 00 00 00 00 FB", "402 73 1E 00 00 00 00 00 FB" }, sent.Skip(27));
            }
            using (Show("tpAdmin"))
            {
                // The panel for module 0x400 is the child whose text is "0x400" or that holds a
                // child with that text.
                var panel = _App.Ui(() => _App.Get<Control>(Uc<Control>("ucAdmin"), "gbBMSMs").Controls.Cast<Control>().First(c => c.Text == "0x400" || c.Controls.Cast<Control>().Any(g => g.Text == "0x400")));
                Assert.True(_App.WaitFor(() => _App.Get<Label>(panel, "lblCell1").BackColor == System.Drawing.Color.LightGreen));
                _App.Feed("< 400 01 4F 01 50 4B 4C 00 01");
                // A status frame with the shunt byte cleared turns the cell label back to white.
                Assert.True(_App.WaitFor(() => _App.Get<Label>(panel, "lblCell1").BackColor == System.Drawing.Color.White));
            }
        }

        [Fact]
        public void ShuntPowerTestBleedsEachCellUntilTheBoardWarmsBy2()
        {
            var quantum = Uc<Control>("ucQuantum");
            var button = _App.Get<Button>(quantum, "btnPowerTest");
            var bcm = SystemMonitor.Program.Pack.Bcms[0x1C2];
            // The job's timer is read so its interval can be shortened for the run.
            var timer = _App.Get<Timer>(quantum, "powerTestTimer");
            _App.ClearSent();
            using (Show("tpQuantum"))
            using (new Restore(() => _App.Ui(() => timer.Interval = 1000)))
            {
                // A faster clock than the 1 s of the designer keeps the twelve cells within the test time.
                _App.Ui(() => timer.Interval = 250);
                Click(quantum, "btnPowerTest");
                // The pack warms up whenever the test waits for it.
                int temperature = bcm.BoardTemperature;
                Assert.True(SpinWait(() =>
                {
                    // When the job's target rises above the last fed temperature, a status frame
                    // raises the board temperature byte to the target plus 50, so the job sees the
                    // board warm by what it waits for.
                    int target = _App.Get<int>(quantum, "boardTempIncrease");
                    if (target > temperature)
                    {
                        temperature = target;
                        _App.Feed($"< 1C2 27 8D 55 {temperature + 50:X2} 00 03 52 08");
                    }
                    // The loop ends when the button comes back on, which ends the test, or after
                    // 30 s.
                    return _App.Ui(() => button.Enabled);
                }, 30000));
                // Sets the temperature byte back to 4B after the run.
                _App.Feed("< 1C2 27 8D 55 4B 00 03 52 08");
                var sent = _App.Sent;
                // The modules get 0x4D before the cells and 0x1E at the end; the end frames are
                // checked from the end of Sent, since how many frames come between depends on the
                // timing.
                Assert.Equal(new[] { "400 73 4D 00 00 00 00 00 FB", "401 73 4D 00 00 00 00 00 FB", "402 73 4D 00 00 00 00 00 FB" }, sent.Take(3));
                // Each cell is switched on once and off once the board is 2 degrees warmer.
                Assert.Equal(Enumerable.Range(0, 12).SelectMany(c => new[] { $"5C2 55 02 {c:X2} 00 04 00 00 FB", $"5C2 55 02 {c:X2} 00 00 00 00 FB" }), sent.Skip(3).Take(24));
                Assert.Equal(new[] { "400 73 1E 00 00 00 00 00 FB", "401 73 1E 00 00 00 00 00 FB", "402 73 1E 00 00 00 00 00 FB" }, sent.Skip(sent.Length - 3));
            }
        }

        /// <summary>
        /// Sleeps 50 ms before each check; returns false if the condition is still not met when the
        /// time runs out.
        /// </summary>
        private static bool SpinWait(Func<bool> condition, int milliseconds) =>
            System.Threading.SpinWait.SpinUntil(() => { System.Threading.Thread.Sleep(50); return condition(); }, milliseconds);

        [Fact]
        public void HistogramsAreReadAndCharted()
        {
            var soc = Uc<Control>("ucSOCHistograms");
            var currentTemperature = Uc<Control>("ucCurrentTemperatureHistograms");
            var cellVoltage = Uc<Control>("ucCellVoltageHistograms");
            var cellTemperature = Uc<Control>("ucCellTemperatureHistograms");
            // Lists a chart curve's points as "X:Y" separated by spaces, read on the UI thread;
            // curve picks one curve on charts that have more than one.
            string Points(Control owner, string chart, int curve = 0) => _App.Ui(() =>
            {
                var points = _App.Get<ZedGraph.ZedGraphControl>(owner, chart).GraphPane.CurveList[curve].Points;
                return string.Join(" ", Enumerable.Range(0, points.Count).Select(i => $"{points[i].X}:{points[i].Y}"));
            });

            // Waits for any read to finish, clears Sent, runs the click, waits for the histogram
            // request and feeds the same three replies each time, so each read adds the same
            // points.
            void ReadAndFeed(Action read)
            {
                WaitForReadData();
                _App.ClearSent();
                read();
                Assert.True(_App.WaitFor(() => WasSent("5C2 9B 00 00 00 00 00 00 FB")));
                // Cell 1 at bin 7 (1.4 V), module 0x400 sensor 0 at 22 °, last-50 charge SOC 30.
                _App.Feed("< 1C2 01 07 00 09 00 00 00 38",
                    "< 1C2 00 12 00 0B 00 00 00 3E",
                    "< 1C2 00 02 00 1E 00 00 00 43");
            }

            // The SOC button re-reads the whole pack, which clears every chart first.
            ReadAndFeed(() => Click(soc, "btnReadHistograms"));
            // The first read clears every chart, so each chart holds one copy of the points.
            Assert.True(_App.WaitFor(() => Points(cellTemperature, "zgcCell12TempHistogram") == "22:11"));
            Assert.Equal("1.4:9", Points(cellVoltage, "zgCell1"));
            Assert.Equal("0:16 5:32", Points(currentTemperature, "zgcCurrentHistogram"));
            Assert.Equal("26:80", Points(currentTemperature, "zgcTemperatureHistogram"));
            Assert.Equal("10:48", Points(soc, "zgcSocHistogram", 0));
            Assert.Equal("10:64", Points(soc, "zgcSocHistogram", 1));
            Assert.Equal("2:70", Points(soc, "zgcLast50SocHistogram", 0));

            // The cell-voltage button clears and refills its own charts only.
            ReadAndFeed(() => Click(cellVoltage, "btnReadHistograms"));
            // The cell-voltage button clears only its own charts, so the cell temperature chart
            // gets a second copy while cell 1 voltage has one.
            Assert.True(_App.WaitFor(() => Points(cellTemperature, "zgcCell12TempHistogram") == "22:11 22:11"));
            Assert.Equal("1.4:9", Points(cellVoltage, "zgCell1"));

            // MainForm's button159 only asks for the histograms again; the charts add the replies.
            ReadAndFeed(() => Click(_App.Form, "button159"));
            // Three copies: two from the reads above (the second did not clear this chart) plus
            // this one, as button159 clears nothing.
            Assert.True(_App.WaitFor(() => Points(currentTemperature, "zgcCurrentHistogram") == "0:16 5:32 0:16 5:32 0:16 5:32"));

            // Replies that come while the UI thread is busy (as when it paints the charts shown)
            // reach the charts' lists only once the UI thread takes them.
            using (Show("tpCellVoltageHistograms"))
            {
                string Lists() => Points(cellVoltage, "zgCell1") + " | " + Points(soc, "zgcSocHistogram", 0) + " | " +
                    Points(soc, "zgcLast50SocHistogram", 0) + " | " + Points(currentTemperature, "zgcCurrentHistogram");
                string before = Lists();
                // The replies are fed and Lists() is read while the UI thread still runs this
                // lambda, so the lists must not change yet.
                Assert.Equal(before, _App.Ui(() =>
                {
                    _App.Feed("< 1C2 01 07 00 09 00 00 00 38", "< 1C2 00 0A 00 30 00 00 00 3B",
                        "< 1C2 00 02 00 1E 00 00 00 43", "< 1C2 00 01 00 20 00 00 00 39");
                    System.Threading.Thread.Sleep(1000);
                    return Lists();
                }));
                // Once the UI thread is free, the replies reach the charts and the current chart
                // ends with a new pair.
                Assert.True(_App.WaitFor(() => Points(currentTemperature, "zgcCurrentHistogram").EndsWith("5:32 5:32")));
                Assert.NotEqual(before, Lists());
            }
        }

        [Fact]
        public void HistogramImagesAreSavedInTheLogFolder()
        {
            // Files are named with today's date and the BCM's serial number in the log folder.
            string prefix = System.IO.Path.Combine(SystemMonitor.Settings.LogFolder, DateTime.Today.ToString("yyyy-MM-dd") + "_" + SystemMonitor.Program.Pack.Bcms[0x1C2].SerialNo + "_");
            var files = new[] { "SocHistogram.png", "Last50SocHistogram.png", "Cell1VoltageHistogram.png", "Cell12VoltageHistogram.png", "cell12-Temperature-histogram.png", "cell78-Temperature-histogram.png" }.Select(f => prefix + f).ToList();
            // The files are deleted first, so finding them below proves these clicks wrote them.
            files.ForEach(System.IO.File.Delete);
            Click(Uc<Control>("ucSOCHistograms"), "btnSaveHistograms");
            Click(Uc<Control>("ucCellVoltageHistograms"), "btnSaveHistograms");
            Click(Uc<Control>("ucCellTemperatureHistograms"), "btnSaveHistograms");
            // The serial is checked so the prefix above matches the names the controls use.
            Assert.Equal("12345678", SystemMonitor.Program.Pack.Bcms[0x1C2].SerialNo);
            foreach (var file in files)
            {
                Assert.True(System.IO.File.Exists(file), file);
                using (var image = System.Drawing.Image.FromFile(file))
                    Assert.Equal(System.Drawing.Imaging.ImageFormat.Png, image.RawFormat);
            }
            // The images are deleted again, so the log folder is left as it was.
            files.ForEach(System.IO.File.Delete);
        }
    }
}
