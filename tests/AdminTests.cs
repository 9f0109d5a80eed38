/*
 * Drives the Admin page of the main window and checks, for each setting, the frames written and
 * the values shown. A test sets controls with Set or Tick and presses buttons with Click, and
 * Sends asserts that the listed frames turn up in _App.Sent. Most frames written start with 5C2,
 * while the pack's answers come in as "<" lines under 1C2 through Reply, or under other
 * identifiers through _App.Feed. Shows then waits until a label or box matches. Tests that change
 * the pack's state feed zeros back at their end, and Dispose replays the start-up and settings
 * frames of example.bus.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SystemMonitor;
using SystemMonitor.Controls;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The Admin page (Control Panel and Settings) as MainForm hosts it: each job presses its
    /// buttons or ticks its boxes, checks the frame written and the value shown from the reply.
    /// </summary>
    [Collection("App")]
    public class AdminTests : IDisposable
    {
        /// <summary>
        /// The App comes in through the constructor and belongs to the "App" collection, whose
        /// tests xUnit runs one after another. Whatever one test leaves on the window or the pack
        /// is therefore seen by the next.
        /// </summary>
        private readonly App _App;
        private readonly AdminUserControl _Admin;
        private readonly TabControl _Tabs;
        /// <summary>
        /// The tab selected before the test, so that Dispose can show it again.
        /// </summary>
        private readonly int _Tab;

        public AdminTests(App app)
        {
            _App = app;
            _Admin = _App.Get<AdminUserControl>(_App.Form, "ucAdmin");
            _Tabs = _App.Get<TabControl>(_App.Form, "tabControl1");
            _Tab = _App.Ui(() => _Tabs.SelectedIndex);
            // In the wait below, 450 is 0x1C2, the identifier under which Reply feeds the pack's
            // frames.
            _App.Ui(() => _Tabs.SelectedTab = _App.Get<TabPage>(_App.Form, "tpAdmin"));
            // The start-up read is over once the pack has told its firmware and serial number.
            Assert.True(_App.WaitFor(() => _App.Get<System.Timers.Timer>(_Admin, "_BcmUiTimer") != null
                && Program.Pack.NewTxId && Program.Pack.Bcms[450].SerialNo == "12345678", 30000), "the Admin page did not load");
        }

        public void Dispose()
        {
            // Later dialogs get OK again, whichever answer this test set; ResetSettings sets both
            // No and Yes.
            _App.DialogAnswer = DialogResult.OK;
            _App.Ui(() => _Tabs.SelectedIndex = _Tab);
            // The pack plays its start-up frames and its settings again, so the next test sees
            // the values of stubs/example.bus.
            var bus = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "example.bus"));
            // The settings block is the lines after the "> 1C2 A2" line, up to the next line that
            // starts with ">".
            var settings = bus.SkipWhile(l => !l.StartsWith("> 1C2 A2")).Skip(1).TakeWhile(l => !l.StartsWith(">"));
            // The start-up part is every line before the first ">" line. Only the "<" lines of
            // both parts are fed, so the state is restored from incoming frames alone.
            _App.Feed(bus.TakeWhile(l => !l.StartsWith(">")).Concat(settings).Where(l => l.StartsWith("<")).ToArray());
        }

        /// <summary>
        /// Finds a control by name inside the Admin user control. Main below searches the whole
        /// form instead, for the matching controls on the other tabs.
        /// </summary>
        private T C<T>(string name) => _App.Get<T>(_Admin, name);

        private string Text(string name) => _App.Ui(() => C<Control>(name).Text);

        /// <summary>A user's click: the control's own OnClick (a check box toggles first).</summary>
        private static void Click(Control control) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });

        /// <summary>
        /// The protected OnClick raises Click directly, without the visibility and enabled checks
        /// that a real mouse click passes through, so controls on tabs that are not shown can still
        /// be pressed.
        /// </summary>
        private void Click(string name) => _App.Ui(() => Click(C<Control>(name)));

        /// <summary>Clicks a check box so that it ends up ticked or not.</summary>
        private void Tick(string name, bool value) => _App.Ui(() =>
        {
            var box = C<CheckBox>(name);
            // Checked is first set to the opposite so that the click's toggle lands on value. That
            // first set can itself run the box's handlers; Sends only checks that its frames
            // appear, not that nothing else went out.
            box.Checked = !value;
            Click(box);
        });

        private void Set(string name, object value) => _App.Ui(() => Set(C<Control>(name), value));

        /// <summary>
        /// The control's type decides what is set. A NumericUpDown takes an int or decimal through
        /// Convert.ToDecimal, a ComboBox needs a boxed int (-1 clears the choice), a CheckBox a
        /// bool, and any other control a string as its Text. A value of another type throws
        /// InvalidCastException. A value outside a NumericUpDown's range throws
        /// ArgumentOutOfRangeException. This raises the controls' change events, but it is not a
        /// click.
        /// </summary>
        private static void Set(Control control, object value)
        {
            switch (control)
            {
                case NumericUpDown n: n.Value = Convert.ToDecimal(value); break;
                case ComboBox c: c.SelectedIndex = (int)value; break;
                case CheckBox k: k.Checked = (bool)value; break;
                default: control.Text = (string)value; break;
            }
        }

        /// <summary>Runs the action and waits until every frame has been written.</summary>
        private void Sends(Action action, params string[] frames)
        {
            // Clearing first keeps frames from earlier steps from satisfying the check.
            _App.ClearSent();
            action();
            // The frames may arrive in any order, and other frames may go out as well. On failure
            // the message lists everything that was sent.
            Assert.True(_App.WaitFor(() => frames.All(_App.Sent.Contains)),
                "expected " + string.Join(" | ", frames) + "; sent " + string.Join(" | ", _App.Sent));
        }

        /// <summary>Frames the BCM 0x1C2 sends.</summary>
        private void Reply(params string[] frames) => _App.Feed(frames.Select(f => "< 1C2 " + f).ToArray());

        /// <summary>
        /// A reply is not shown at once, so the text is polled with WaitFor until it matches. The
        /// failure message reads the label once more through Text.
        /// </summary>
        private void Shows(string label, string text) =>
            Assert.True(_App.WaitFor(() => C<Control>(label).Text == text), label + " shows '" + Text(label) + "', not '" + text + "'");

        /// <summary>
        /// Replies drive the ticks as well: several tests feed an all-zero reply and then expect a
        /// clear box.
        /// </summary>
        private void Shows(string box, bool isChecked) =>
            Assert.True(_App.WaitFor(() => C<CheckBox>(box).Checked == isChecked), box + " is not " + (isChecked ? "ticked" : "clear"));

        private Control Main(string name) => _App.Get<Control>(_App.Form, name);

        [Fact]
        public void StartUpReadFillsTheTabBeforeItIsShown()
        {
            // This is the serial number the constructor waits for on 0x1C2, compared with what App
            // kept from the start-up.
            Assert.Equal("12345678", _App.AdminSerialAfterStart);
        }

        [Fact]
        public void ZeroCurrentSendsCeAndShowsTheCurrentFromThePack()
        {
            // The Admin button and button21 on another tab of the main form send the same frame.
            // Two separate Sends make each button produce it on its own.
            Sends(() => Click("btnZeroCurrent"), "5C2 CE 00 00 00 00 00 00 FB");
            Sends(() => _App.Ui(() => Click(Main("button21"))), "5C2 CE 00 00 00 00 00 00 FB");

            Reply("27 10 55 4B 00 03 52 08");
            Shows("lblZeroCurrent", "0.00 A");
        }

        [Fact]
        public void OptoOutputsAndControllerRelayAreSentAndReadBack()
        {
            // The three text boxes are read when button68 is pressed. 6 and 12 go as 0x32 and 0x64
            // and 3 as 0x03, and the reply holding those bytes shows 6.0, 12.0 and 3.
            Sends(() => _App.Ui(() =>
            {
                Set(Main("textBox141"), "6");
                Set(Main("textBox142"), "12");
                Set(Main("textBox143"), "3");
                Click(Main("button68"));
            }), "5C2 E8 32 64 03 00 00 00 FB");
            // The frame carries 0x03, then comboBox11's index 2 as 0x02, then 20 as 0x14.
            Sends(() => _App.Ui(() =>
            {
                Set(Main("comboBox14"), 1);
                Set(Main("comboBox15"), 1);
                Set(Main("comboBox11"), 2);
                Set(Main("numericUpDown6"), 20);
                Click(Main("button72"));
            }), "5C2 CB 03 02 14 00 00 00 FB");

            Reply("00 32 64 03 00 00 00 92");
            Assert.True(_App.WaitFor(() => Main("textBox141").Text == "6.0" && Main("textBox142").Text == "12.0" && Main("textBox143").Text == "3"));
        }

        [Fact]
        public void ManualContactorAndChargeRelayCommandsFollowTheManualModeThePackReports()
        {
            // Main contactor: the pack reports manual mode on; Close and Open keep bit 0.
            Reply("01 2C 01 00 32 00 00 09");
            Shows("chbMainContactorManualMode", true);
            // The red back colour follows the reply's manual-mode byte, not a click.
            Assert.Equal(Color.Red, _App.Ui(() => C<CheckBox>("chbMainContactorManualMode").BackColor));
            // Read low byte first, 01 04 is 0x0401 = 1025: the manual bit 0 plus 1024 for Close.
            // Open's 01 02 is 0x0201 = 513, bit 0 plus 512.
            Sends(() => Click("btnSetManualOptoOn"), "5C2 D8 01 04 00 00 00 00 FB");
            Sends(() => Click("btnSetManualOptoOff"), "5C2 D8 01 02 00 00 00 00 FB");
            // The contactor status comes from a 0x2C3 frame, not from the 0x1C2 replies.
            _App.Feed("< 2C3 06 00 00 00 00 00 00 00");
            Shows("lblMainContactorStatus", "Open");
            // Clicking the ticked box sends 00 with no bits. The tick shown afterwards follows the
            // next reply, whose third byte is 00.
            Sends(() => Click("chbMainContactorManualMode"), "5C2 D8 00 00 00 00 00 00 FB");
            Reply("01 2C 00 00 32 00 00 09");
            Shows("chbMainContactorManualMode", false);

            // Charge relay: Close sets bit 8, Open sends only the manual-mode bit.
            Reply("01 2C 00 01 32 00 00 09");
            Shows("chbChargeRelayManualMode", true);
            // Read low byte first, 01 01 is 0x0101 = 257: bit 0 and bit 8.
            Sends(() => Click("btnChargeRelayClose"), "5C2 C2 01 01 00 00 00 00 FB");
            Sends(() => Click("btnChargeRelayOpen"), "5C2 C2 01 00 00 00 00 00 FB");
            // The manual status label is filled from another reply, the frame ending 0x0D.
            Reply("02 4D 05 47 00 00 00 0D");
            Shows("lblChargeRelayManualStatus", "Open");
            Sends(() => Click("chbChargeRelayManualMode"), "5C2 C2 00 00 00 00 00 00 FB");
            Reply("01 2C 00 00 32 00 00 09");
            Shows("chbChargeRelayManualMode", false);

            // The main page's boxes: manual mode, close (+1024) and open (+512).
            Sends(() => _App.Ui(() =>
            {
                // Each box sends its frame as soon as it is set, so the three Set calls give three
                // frames: manual mode alone, then with 1024, then with 512.
                Set(Main("checkBox24"), true);
                Set(Main("checkBox25"), true);
                Set(Main("checkBox26"), true);
            }), "5C2 D8 01 00 00 00 00 00 FB", "5C2 D8 01 04 00 00 00 00 FB", "5C2 D8 01 02 00 00 00 00 FB");
            // Cleared in the reverse order without checking frames, so later tests start with
            // these boxes clear.
            _App.Ui(() =>
            {
                Set(Main("checkBox25"), false);
                Set(Main("checkBox26"), false);
                Set(Main("checkBox24"), false);
            });
        }

        [Fact]
        public void StateOfChargeSendsTheAmpHoursUsedAndBootSocItsValue()
        {
            // Capacity 100 Ah (reply 0x8F), 80 % left: 20 Ah used.
            Sends(() => _App.Ui(() => { Set(C<Control>("nudSoC"), 80); Click(C<Control>("btnStateOfCharge")); }), "5C2 CF 14 00 00 00 00 00 FB");
            // button117 on the main form sends numericUpDown2's 50 as 0x32 in a 0xFA frame.
            Sends(() => _App.Ui(() => { Set(Main("numericUpDown2"), 50); Click(Main("button117")); }), "5C2 FA 32 00 00 00 00 00 FB");

            // The byte 0x50 in the reply is the 80 shown.
            Reply("27 8D 50 4B 00 03 52 08");
            Shows("lblStateofCharge", "80 %");
        }

        [Fact]
        public void ReportingModeIsSentAndItsReplyShown()
        {
            // The Admin page sends the check box and the combo box together in one 0xC9 frame. The
            // main form's three combo boxes fill the same frame, with different bytes.
            Sends(() => _App.Ui(() =>
            {
                Set(C<Control>("chbReporting"), true);
                Set(C<Control>("cobTruckReporting"), 1);
                Click(C<Control>("btnSetReporting"));
            }), "5C2 C9 01 01 01 01 00 00 FB");
            Sends(() => _App.Ui(() =>
            {
                Set(Main("comboBox22"), 1);
                Set(Main("comboBox27"), 0);
                Set(Main("comboBox32"), 1);
                Click(Main("button155"));
            }), "5C2 C9 01 00 01 01 01 00 FB");

            // One reply fills three labels; the telemetry node ID is shown in hex as 0x0A.
            Reply("01 02 0A 00 00 00 00 8B");
            Shows("lblReporting", "Enabled");
            Shows("lblTruckReporting", "Hyg");
            Shows("lblFluxTelemetryNodeID", "0x0A");
            // An all-zero reply clears the check box too, and leaves reporting off for the next
            // tests.
            Reply("00 00 00 00 00 00 00 8B");
            Shows("chbReporting", false);
        }

        [Fact]
        public void BuzzerSettingsAndBuzzerOptoAreSentAndRead()
        {
            // The three boxes are set without a click. Ticking chbBuzzerState then sends the whole
            // 0xE9 frame with their values, which is the same frame btnBeeperSetting sends; 20 is
            // its 0x14 byte.
            _App.Ui(() =>
            {
                Set(C<Control>("nudBeeperDuration"), 2);
                Set(C<Control>("nudBeepsPerSecond"), 3);
                Set(C<Control>("nudSOCtriggerlevel"), 20);
            });
            Sends(() => Tick("chbBuzzerState", true), "5C2 E9 B0 04 1E 00 14 01 FB");
            Sends(() => Click("btnBeeperSetting"), "5C2 E9 B0 04 1E 00 14 01 FB");
            // button215 and button216 on the main form switch the buzzer output, 01 for on and 00
            // for off.
            Sends(() => _App.Ui(() => Click(Main("button215"))), "5C2 DA 01 00 00 00 00 00 FB");
            Sends(() => _App.Ui(() => Click(Main("button216"))), "5C2 DA 00 00 00 00 00 00 FB");

            Reply("00 BC 61 4E B0 04 14 AD", "02 00 05 01 1E 00 01 7D", "00 01 00 00 00 00 00 81");
            Shows("lblBeeperDuration", "2");
            Shows("lblSOCtriggerlevel", "20");
            Shows("lblBeepsPerSecond", "3 s");
            Shows("lblBuzzerState", "Enabled");
            // All zeros turn the buzzer state off again for the next tests.
            Reply("00 00 00 00 00 00 00 81");
            Shows("chbBuzzerState", false);
        }

        [Fact]
        public void SerialNumberIsWrittenThenTheSpecsReadBack()
        {
            // 87654321 is 0x05397FB1 and goes low byte first as B1 7F 39 05. A 0xA2 frame follows
            // it.
            Sends(() => _App.Ui(() => { Set(C<Control>("nudSerialNo"), 87654321); Click(C<Control>("btnSerialNo")); }),
                "5C2 EA B1 7F 39 05 00 00 FB", "5C2 A2 00 00 00 00 00 00 FB");
            Sends(() => _App.Ui(() => Click(Main("button218"))), "5C2 EA 01 00 00 00 00 00 FB");

            // The reply holds the same number high byte first, 05 39 7F B1.
            Reply("05 39 7F B1 20 1C 0A AD");
            Shows("lblSerialNo", "87654321");
        }

        [Fact]
        public void ControlPanelShowsLedsFlagsAndDtcsAndClearsTheDtcs()
        {
            // The fourth byte of the 0x2C1 frame, 07, is the cycle count 7 checked below.
            _App.Feed("< 2C1 A8 00 00 07 00 00 00 00", "< 2C8 00 00 00 00 00 05 00 02");
            // The fourth byte of the reply ending 0x42 is the HRD count: 05 here shows "5 HRD",
            // and the 00 below shows "0 HRD".
            Reply("00 02 00 05 00 00 00 42", "00 00 00 04 00 00 00 0F");
            Assert.True(_App.WaitFor(() => C<Control>("lblLed1").BackColor == Color.Red && C<Control>("lblLed2").BackColor == Color.White
                && C<Control>("lblLed3").BackColor == Color.LightGreen && C<Control>("lblLed6").BackColor == Color.White));
            Shows("lblMainContactorCycleCountValue", "7");
            Shows("lblDtcHrd", "5 HRD");
            Assert.True(_App.WaitFor(() => C<Control>("lblContactorFlags1").BackColor == Color.PaleVioletRed
                && C<Control>("lblContactorFlags2").BackColor == Color.LightGreen && C<Control>("lblContactorFlags3").BackColor == Color.PaleVioletRed
                && C<Control>("lblSafetyViolation2").BackColor == Color.PaleVioletRed && C<Control>("lblSafetyViolation1").BackColor == Color.LightGreen
                && C<Control>("lblNodeDropoffTracker3").BackColor == Color.PaleVioletRed));

            // The button only sends 0x6F; the count on the label drops once the next reply says
            // so.
            Sends(() => Click("btnClearDtcs"), "5C2 6F 00 00 00 00 00 00 FB");
            Reply("00 02 00 00 00 00 00 42");
            Shows("lblDtcHrd", "0 HRD");
            // All-zero frames clear the flags again for the tests that follow.
            _App.Feed("< 2C8 00 00 00 00 00 00 00 00");
            Reply("00 00 00 00 00 00 00 0F");
        }

        [Fact]
        public void PackIdentityAndTopologyAreSentAndRead()
        {
            // 600 = 0x0258 goes low byte first as 58 02; the reply below carries it high byte
            // first, 02 58.
            Sends(() => _App.Ui(() => { Set(C<Control>("txtPackCapacity"), "600"); Click(C<Control>("btnPackCapacity")); }), "5C2 22 58 02 00 00 00 00 FB");
            // Pack type index 3 sends two frames: 0x17 with 04, and 0xF7 with 03.
            Sends(() => _App.Ui(() => { Set(C<Control>("cobPackType"), 3); Click(C<Control>("btnPackType")); }), "5C2 17 04 00 00 00 00 00 FB", "5C2 F7 03 00 00 00 00 00 FB");
            Sends(() => _App.Ui(() => { Set(C<Control>("nudSlaveNodes"), 2); Click(C<Control>("btnSlaveNodes")); }), "5C2 CC 02 00 00 00 00 00 FB");
            Sends(() => _App.Ui(() => { Set(C<Control>("nudBmsmCount"), 2); Click(C<Control>("btnBmsmCount")); }), "5C2 F7 02 00 00 00 00 00 FB");
            Sends(() => _App.Ui(() => { Set(C<Control>("cobNodeType"), 1); Click(C<Control>("btnNodeType")); }), "5C2 18 01 00 00 00 00 00 FB");
            // 70 mA goes as 0x46.
            Sends(() => _App.Ui(() => { Set(C<Control>("txtParasiticDrain"), "70"); Click(C<Control>("btnParasiticDrain")); }), "5C2 C3 46 00 00 00 00 00 FB");

            Reply("01 00 00 00 00 02 58 8F", "04 02 00 01 00 00 00 28", "02 00 00 00 00 00 46 90");
            Shows("lblPackCapacity", "600 Ah");
            Shows("lblCharger", "Flux");
            Shows("lblPackType", "M36");
            Shows("lblSlaveNodes", "2");
            Shows("lblNodeType", "TwoNode");
            Shows("lblBmsmCount", "2");
            Shows("lblParasiticDrain", "70 mA");
        }

        [Fact]
        public void CellVoltageThresholdsGoOneSlotAtATimeAndAreReadBack()
        {
            // Every value is set before any click, because each button below sends only its own
            // slot.
            _App.Ui(() =>
            {
                Set(C<Control>("nudMaxCellVoltage"), 3.70m);
                Set(C<Control>("nudBalanceVoltage"), 3.55m);
                Set(C<Control>("nud100SocCellVoltage"), 3.45m);
                Set(C<Control>("nudTopOffCellVoltage"), 3.35m);
                Set(C<Control>("nudZeroSocCellVoltage"), 2.75m);
                Set(C<Control>("nudWarningCellVoltage"), 2.90m);
                Set(C<Control>("nudInitial100SOCCell"), 3.30m);
                Set(C<Control>("nudLatch0SOCSet"), 0);
            });
            // Each threshold goes as hundredths of a volt above 2.00, so 3.70 is 170 = 0xAA and
            // 2.75 is 75 = 0x4B. The slots that are not being set go as 0xFF.
            Sends(() => Click("btnMaxCellVoltage"), "5C2 A9 AA FF FF FF FF FF FB");
            Sends(() => Click("btnBalanceVoltage"), "5C2 A9 FF 9B FF FF FF FF FB");
            Sends(() => Click("btn100SocCellVoltage"), "5C2 A9 FF FF 91 FF FF FF FB");
            Sends(() => Click("btnTopOffCellVoltage"), "5C2 A9 FF FF FF 87 FF FF FB");
            Sends(() => Click("btnZeroSocCellVoltage"), "5C2 A9 FF FF FF FF 4B FF FB");
            Sends(() => Click("btnWarningCellVoltage"), "5C2 A9 FF FF FF FF FF 5A FB");
            // 3.30 goes as 0x82 = 130, in a 0xAC frame of its own.
            Sends(() => Click("btnInitial100SOCCell"), "5C2 AC 82 00 00 00 00 00 FB");
            // An enabled latch is never sent as 0.
            Sends(() => _App.Ui(() => { Set(C<Control>("chbLatch0SOCSet"), true); Click(C<Control>("btnLatchZeroSocSet")); }), "5C2 F9 01 00 00 00 00 00 FB");
            // Unticked, the latch goes as 00.
            Sends(() => _App.Ui(() => { Set(C<Control>("chbLatch0SOCSet"), false); Click(C<Control>("btnLatchZeroSocSet")); }), "5C2 F9 00 00 00 00 00 00 FB");

            // The first reply carries all six slots in the order they are sent. lblLatch0SOCSet
            // shows "1" from the third frame.
            Reply("AA 9B 91 87 4B 5A 00 24", "82 00 00 00 00 00 00 23", "00 01 00 00 01 00 00 95");
            Shows("lblMaxCellVoltage", "3.70 V");
            Shows("lblBalanceVoltage", "3.55 V");
            Shows("lbl100SocCellVoltage", "3.45 V");
            Shows("lblTopOffCellVoltage", "3.35 V");
            Shows("lblZeroSocCellVoltage", "2.75 V");
            Shows("lblWarningCellVoltage", "2.90 V");
            Shows("lblInitial100SOCCell", "3.30 V");
            Shows("lblLatch0SOCSet", "1");
        }

        [Fact]
        public void CurrentSensorSettingsAreSentAndRead()
        {
            Sends(() => _App.Ui(() => { Set(C<Control>("cobSensorPolarity"), 0); Click(C<Control>("btnSensorPolarity")); }), "5C2 D0 00 00 00 00 00 00 FB");
            Sends(() => _App.Ui(() => { Set(C<Control>("cobTransducerValue"), 2); Click(C<Control>("btnTransducerValue")); }), "5C2 B6 02 00 00 00 00 00 FB");
            // 2.5 A goes as 0x19 = 25, tenths of an amp.
            Sends(() => _App.Ui(() => { Set(C<Control>("nudIgnoreCurrent"), 2.5m); Click(C<Control>("btnSetIgnoreCurrent")); }), "5C2 DD 19 00 00 00 00 00 FB");
            _App.Ui(() => { Set(C<Control>("cobCurrentSensor"), 2); Set(C<Control>("cobCurrentSensorReadValue"), 1); });
            // Both buttons send one 0xAA frame holding both combo boxes, sensor 02 and read value
            // 01, so they give the same bytes.
            Sends(() => Click("btnCurrentSensor"), "5C2 AA 00 00 00 00 02 01 FB");
            Sends(() => Click("btnCurrentReadValue"), "5C2 AA 00 00 00 00 02 01 FB");

            Reply("00 00 00 00 02 01 00 71", "01 00 00 01 F4 01 90 91", "19 00 00 00 00 00 00 93", "00 00 00 00 00 00 00 95");
            Shows("lblCurrentSensor", "CCS");
            Shows("lblCurrentReadValue", "Half");
            Shows("lblTransducerValue", "500");
            Shows("lblIgnoreCurrent", "+ - 2.5 Amps");
            Shows("lblSensorPolarity", "Reversed");

            // With nothing picked, the combo boxes take the pack's own values first.
            Sends(() => _App.Ui(() =>
            {
                // With both combo boxes cleared to -1, the click first copies in what the reply
                // showed (CCS and Half), so the frame matches the earlier one.
                Set(C<Control>("cobCurrentSensor"), -1);
                Set(C<Control>("cobCurrentSensorReadValue"), -1);
                Click(C<Control>("btnCurrentSensor"));
            }), "5C2 AA 00 00 00 00 02 01 FB");
            Assert.Equal("CCS", Text("cobCurrentSensor"));
        }

        [Fact]
        public void CurrentProtectionsAndOverDischargeAreSentBigEndianAndRead()
        {
            // Each value goes high byte first, and the four here fit 10000 less ten times the
            // amps. 500 gives 0x1388 = 5000, -500 gives 0x3A98 = 15000, 400 gives 0x1770 = 6000,
            // and -400 gives 0x36B0 = 14000.
            Sends(() => _App.Ui(() =>
            {
                Set(C<Control>("nudCurrentCharge"), 500);
                Set(C<Control>("nudCurrentDischarge"), -500);
                Click(C<Control>("btnSetCurrentProt"));
            }), "5C2 E5 13 88 3A 98 00 00 FB");
            Sends(() => _App.Ui(() =>
            {
                Set(C<Control>("nudSoftShortCharge"), 400);
                Set(C<Control>("nudSoftShortDischarge"), -400);
                Click(C<Control>("btnSetSoftShort"));
            }), "5C2 E6 17 70 36 B0 00 00 FB");
            // 40 V goes as 0x0FA0 = 4000, hundredths of a volt, and the timeout of 2 goes as
            // 0x0028 = 40.
            Sends(() => _App.Ui(() =>
            {
                Set(C<Control>("nudOverDischargeVoltage"), 40m);
                Set(C<Control>("nudOverDischargeTimeout"), 2);
                Click(C<Control>("btnOverDischarge"));
            }), "5C2 AD 0F A0 00 28 00 00 FB");

            // The replies repeat those bytes in the same high-byte-first order.
            Reply("13 88 3A 98 00 00 00 26", "17 70 36 B0 00 00 00 27", "0F A0 00 28 00 00 00 78");
            Shows("lblCurrentCharge", "500 Amps");
            Shows("lblCurrentDischarge", "-500 Amps");
            Shows("lblSoftShortCharge", "400 Amps");
            Shows("lblSoftShortDischarge", "-400 Amps");
            Shows("lblOverDischargeVoltage", "40.00 V");
            Shows("lblOverDischargeTimeout", "2 s");
        }

        [Fact]
        public void SleepSettingsGoInThreeFramesAndWakeUpInOne()
        {
            // Here 240 = 0x00F0, 4320 = 0x10E0, 2.3 V = 0xE6 = 230, and 300 = 0x012C.
            _App.Ui(() =>
            {
                Set(C<Control>("cbxSleepModes"), 3);
                Set(C<Control>("nudSleepTimeoutBelowThreshold"), 240);
                Set(C<Control>("nudSleepTimeoutAboveThreshold"), 4320);
                Set(C<Control>("nudSleepVoltageThreshold"), 2.3m);
                Set(C<Control>("nudSetSleepTimer"), 300);
            });
            // The 0xD9 frame carries the mode, 240 low byte first (F0 00), and 230. 0xDC repeats
            // the timeouts high byte first (00 F0, 10 E0) with 00 E6, and 0xED carries the sleep
            // timer high byte first.
            Sends(() => Click("btnSendSleepSettings"),
                "5C2 D9 03 F0 00 E6 00 00 FB", "5C2 DC 00 F0 10 E0 00 E6 FB", "5C2 ED 01 2C 00 00 00 00 FB");
            Sends(() => Click("btnWakeUp"), "5C2 DB 00 00 00 00 00 00 FB");

            // The 0x2C5 frame fills the counter and the three settings: 05 is 5 minutes, 0x00F0 =
            // 240, 0x10E0 = 4320, and 0x00E6 = 230 is shown as 2.30 V.
            _App.Feed("< 2C5 00 05 00 F0 10 E0 00 E6");
            Shows("lblSleepTimeoutCounter", "5 Min");
            Shows("lblSleepTimeoutBelowThreshold", "240 Min");
            Shows("lblSleepTimeoutAboveThreshold", "4320 Min");
            Shows("lblSleepVoltageThreshold", "2.30 V");
            // Zeros leave no sleep values for the tests after this one.
            _App.Feed("< 2C5 00 00 00 00 00 00 00 00");
        }

        [Fact]
        public void ChargerIntegrationSettingsAreSentAndRead()
        {
            // Charger index 7 goes as 07, and the reply's 07 shows as DeltaQ.
            Sends(() => _App.Ui(() => { Set(C<Control>("cobCharger"), 7); Click(C<Control>("btnCharger")); }), "5C2 16 07 00 00 00 00 00 FB");
            // A×16 and V×1024, each high byte first, and the SoC placeholder 100.
            Sends(() => _App.Ui(() =>
            {
                // 23 × 16 = 368 = 0x0170, and 27.84 × 1024 = 28508.16, which goes as 0x6F5C =
                // 28508.
                Set(C<Control>("nudMaxCurrent"), 23m);
                Set(C<Control>("nudMaxVoltage"), 27.84m);
                Click(C<Control>("btnChargerSettings"));
            }), "5C2 BF 01 70 6F 5C 00 64 FB");
            _App.Ui(() =>
            {
                Set(C<Control>("cobChargerDetectPolarity"), 1);
                Set(C<Control>("nudChargerDetectLevel"), 24m);
                Set(C<Control>("nudChargerDetectDebounce"), 1m);
            });
            // Ticking chbChargerDetection sends the whole 0xEF frame with the three boxes set
            // above, the same frame that the Send button writes.
            Sends(() => Tick("chbChargerDetection", true), "5C2 EF 14 EA 01 01 00 00 FB");
            Sends(() => Click("btnSendChargerDetectSettings"), "5C2 EF 14 EA 01 01 00 00 FB");
            // Each of these three boxes has a frame of its own, with 01 for ticked.
            Sends(() => Tick("chbFluxChargeProfileEnabled", true), "5C2 57 01 00 00 00 00 00 FB");
            Sends(() => Tick("chbDeltaQRamp", true), "5C2 52 01 00 00 00 00 00 FB");
            Sends(() => Tick("chbExternalCan", true), "5C2 53 01 00 00 00 00 00 FB");

            Reply("07 00 00 00 00 00 64 8F", "00 01 70 6F 5C 00 00 70", "14 EA 01 01 01 00 00 67", "01 01 00 00 00 00 00 88");
            Shows("lblCharger", "DeltaQ");
            Shows("lblMaxCurrent", "23.0 A");
            Shows("lblMaxVoltage", "27.84 V");
            Shows("lblChargerDetectDebounce", "1.00 s");
            Shows("lblChargerDetectLevel", "24.00 V");
            Shows("lblChargerDetectPolarity", "Normal");
            Shows("lblChargerDetection", "Enabled");
            Shows("lblFluxChargeProfileEnabled", "Enabled");
            Shows("lblDeltaQRamp", "Enabled");
            Shows("lblExternalCan", "Enabled");
            // With no polarity picked, the click first takes the pack's "Normal" into the combo
            // box, so the frame stays the same.
            Sends(() => _App.Ui(() => { Set(C<Control>("cobChargerDetectPolarity"), -1); Click(C<Control>("btnSendChargerDetectSettings")); }), "5C2 EF 14 EA 01 01 00 00 FB");
            Assert.Equal("Normal", Text("cobChargerDetectPolarity"));
            // Zeros turn detection and the features off again for the next tests.
            Reply("00 00 00 00 00 00 00 67", "00 00 00 00 00 00 00 88");
        }

        [Fact]
        public void OverridesLockoutsAndFeaturesAreSentAndRead()
        {
            // One 0x54 frame carries two overrides, low temperature in its second byte and low
            // voltage in its third. Ticking the second after the first therefore gives 01 01.
            Sends(() => _App.Ui(() => { Set(C<Control>("chbAcLowVoltOverride"), false); Tick("chbAcLowTempOverride", true); }), "5C2 54 01 00 00 00 00 00 FB");
            Sends(() => Tick("chbAcLowVoltOverride", true), "5C2 54 01 01 00 00 00 00 FB");
            Sends(() => Tick("chbNoACBalanceOverride", true), "5C2 4E 01 00 00 00 00 00 FB");
            Sends(() => Tick("chbLowTempOverride", true), "5C2 51 01 00 00 00 00 00 FB");
            // Tick with false clears the lockout box, which sends 00.
            Sends(() => Tick("chbTruckAcLockout", false), "5C2 DE 00 00 00 00 00 00 FB");
            // 30 and 60 go as 0x1E and 0x3C.
            Sends(() => _App.Ui(() =>
            {
                Set(C<Control>("nudACDetectTimer"), 30);
                Set(C<Control>("nudHighCellTimer"), 60);
                Click(C<Control>("btnLockoutSettings"));
            }), "5C2 A7 1E 3C 00 00 00 00 FB");
            Sends(() => _App.Ui(() => { Set(C<Control>("nudDerateSOC"), 15); Click(C<Control>("btnSetDerateSOC")); }), "5C2 50 0F 00 00 00 00 00 FB");
            Sends(() => Tick("chbZeroSOCAdjustOnOff", true), "5C2 C7 01 00 00 00 00 00 FB");
            Sends(() => Tick("chbRecovery", true), "5C2 EC 01 00 00 00 00 00 FB");
            Sends(() => Tick("chbNodeDropoff", true), "5C2 4F 01 00 00 00 00 00 FB");
            Sends(() => Tick("chbSoftwarePowerSwitchOverride", true), "5C2 A8 01 00 00 00 00 00 FB");
            Sends(() => Tick("chbPwrBtn", true), "5C2 EE 01 00 00 00 00 00 FB");

            // Together the six replies fill every label below. The all-zero replies at the end
            // undo them for later tests.
            Reply("00 00 01 01 01 0F 01 88", "01 01 00 00 00 00 00 89", "01 00 4B 00 13 88 01 79",
                "02 00 05 01 0A 00 00 7D", "1E 3C 00 00 00 00 00 7E", "01 00 00 00 00 00 00 81");
            Shows("lblLTemp", "Enabled");
            Shows("lblLVolt", "Enabled");
            Shows("chbLowTempOverride", true);
            Shows("lblDerateSOC", "15");
            Shows("lblZeroSOCAdjustOnOff", "Enabled");
            Shows("lblBalanceOverride", "Enabled");
            Shows("lblSoftwarePowerSwitchOverride", "Enabled");
            Shows("lblNodeDropoffState", "Enabled");
            Shows("lblRecoveryModeFeature", "Enabled");
            Shows("lblTruckLockout", "Disabled");
            Shows("lblACDetectTimer", "30 s");
            Shows("lblHighCellTimer", "60 s");
            Shows("lblPwrBtn", "Enabled");
            Reply("00 00 00 00 00 00 00 88", "00 00 00 00 00 00 00 89", "00 00 00 00 00 00 00 7E", "00 00 00 00 00 00 00 81");
        }

        [Fact]
        public void ChargeContactorAndDryContactAreSentAndRead()
        {
            // The charge contactor box is cleared first, so ticking dry contact sends 00 in its
            // byte. 30 goes as 0x50 = 80, and -10 in TruckDerate goes as 0x28 = 40; both are 50
            // higher.
            _App.Ui(() => { Set(C<Control>("nudDryTemp"), 30); Set(C<Control>("chbChargeContactor"), false); });
            // The box, the temperature and the contactor share one 0x79 frame, so each of the
            // three actions sends it whole.
            Sends(() => Tick("chbDryContact", true), "5C2 79 01 50 00 00 00 00 FB");
            Sends(() => Tick("chbChargeContactor", true), "5C2 79 01 50 01 00 00 00 FB");
            Sends(() => Click("btnDryTemp"), "5C2 79 01 50 01 00 00 00 FB");

            Reply("00 01 50 01 13 88 00 79");
            Shows("lblDryContact", "Enabled");
            Shows("lblDryTemp", "30 F");
            Shows("lblChargeContactor", "Enabled");
        }

        [Fact]
        public void DynamicShuntingStateAndSpecAreSentAndRead()
        {
            Sends(() => _App.Ui(() => { Set(C<Control>("cobDynamicShuntingMode"), 1); Click(C<Control>("btnSetDynamicShunting")); }), "5C2 B7 01 00 00 00 00 00 FB");
            // The levels go 200 lower, so 370 is 0xAA = 170 and 355 is 0x9B = 155. The range and
            // the offset go as they are.
            Sends(() => _App.Ui(() =>
            {
                Set(C<Control>("txtShuntHighLevel"), "370");
                Set(C<Control>("txtShuntLowLevel"), "355");
                Set(C<Control>("txtShuntRange"), "6");
                Set(C<Control>("txtShuntNormalL"), "370");
                Set(C<Control>("txtShuntOffset"), "2");
                Click(C<Control>("btnSendDynamicShuntingSpec"));
            }), "5C2 C1 AA 9B 06 AA 02 00 FB");

            Reply("AA 9B 06 AA 02 32 00 25", "05 01 00 00 00 00 00 93");
            Shows("lblShuntHighLevel", "370");
            Shows("lblShuntLowLevel", "355");
            Shows("lblShuntRange", "6");
            Shows("lblShuntNormalL", "370");
            Shows("lblShuntOffset", "2");
            Shows("lblDynamicShuntingMode", "Enabled");
        }

        [Fact]
        public void LedTriggerLevelsAreSentThenReadBackAndRefusedOutOfOrder()
        {
            // Six rising levels go in one 0xE3 frame, 10 as 0x0A up to 100 as 0x64, followed by a
            // 0xE2 frame.
            string[] levels = { "10", "20", "30", "40", "50", "100" };
            _App.Ui(() => { for (var i = 0; i < 6; i++) Set(C<Control>("txtLedTriggerLevel" + (i + 1)), levels[i]); });
            Sends(() => Click("SendLedTriggerLevelSettingsButton"), "5C2 E3 0A 14 1E 28 32 64 FB", "5C2 E2 00 00 00 00 00 00 FB");
            Reply("0A 14 1E 28 32 64 00 6E");
            // Level 1 carries its own suffix for blinking and beeping; the other levels show only
            // the percent.
            Shows("lblLedTriggerLevel1", "10% (Blink/Beep)");
            Shows("lblLedTriggerLevel4", "40%");
            Shows("lblLedTriggerLevel6", "100%");

            // Dialogs is locked around each use and cleared here, so only a dialog from this click
            // counts.
            lock (_App.Dialogs) _App.Dialogs.Clear();
            _App.ClearSent();
            // 50 ahead of level 2's 20 is out of order. The click must raise a dialog titled with
            // the app title and send no 0xE3 frame.
            _App.Ui(() => Set(C<Control>("txtLedTriggerLevel1"), "50"));
            // Not wrapped in Sends, since no frame is expected. Waiting for the dialog first gives
            // the click time to have sent anything before the check below.
            Click("SendLedTriggerLevelSettingsButton");
            Assert.True(_App.WaitFor(() => { lock (_App.Dialogs) return _App.Dialogs.Any(d => d.StartsWith(SystemMonitor.Settings.AppTitle + ":")); }));
            Assert.DoesNotContain(_App.Sent, f => f.StartsWith("5C2 E3"));
        }

        [Fact]
        public void EwsSettingsAreSentAndShown()
        {
            _App.Ui(() =>
            {
                // The integrity signal starts clear, so ticking EWS mode sends 00 in its byte. 10,
                // 4 and 0.5 s go as 0x0A, 0x04 and 0x0A.
                Set(C<Control>("chbIntegritySignal"), false);
                Set(C<Control>("nudEwsTimeout"), 10);
                Set(C<Control>("nudEwsShutdownTimeout"), 4);
                Set(C<Control>("nudIntegritySignalDebounce"), 0.5m);
            });
            Sends(() => Tick("chbEwsMode", true), "5C2 EB 01 00 0A 04 0A 00 FB");
            Sends(() => Tick("chbIntegritySignal", true), "5C2 EB 01 01 0A 04 0A 00 FB");
            Sends(() => Click("btnEwsTimeout"), "5C2 EB 01 01 0A 04 0A 00 FB");

            // The reply shows 4 as 200 ms and 0x0A as 0.50 s, both in steps of 50 ms. The 0x2C6
            // frame gives the live EWS state, signal and timer.
            Reply("01 01 0A 04 0A 00 00 6F");
            _App.Feed("< 2C6 11 00 00 00 00 0A 00 64");
            Shows("lblEwsMode", "Enabled");
            Shows("lblIntegritySignalState", "Enabled");
            Shows("lblEwsShutdownTimeout", "200 ms");
            Shows("lblIntegritySignalDebounce", "0.50 s");
            Shows("lblEwsState", "Waiting");
            Shows("lblEwsIntegritySignal", "True");
            Shows("lblEwsTimer", "100 ms");
            // Zeros undo both of them for the next tests.
            Reply("00 00 00 00 00 00 00 6F");
            _App.Feed("< 2C6 00 00 00 00 00 00 00 00");
        }

        [Fact]
        public void BdiTelemetryNodeAndExternalCanBaudrateAreSentAndRead()
        {
            // 268 = 0x10C goes high byte first as 01 0C and is shown as 0x10C. BDI external starts
            // clear, so the first tick sends 00 for it.
            _App.Ui(() => { Set(C<Control>("chbBdiExternal"), false); Set(C<Control>("nudBdiID"), 268); });
            Sends(() => Tick("chbBdiInternal", true), "5C2 56 01 00 01 0C 00 00 FB");
            Sends(() => Tick("chbBdiExternal", true), "5C2 56 01 01 01 0C 00 00 FB");
            Sends(() => Click("btnBDISettings"), "5C2 56 01 01 01 0C 00 00 FB");
            // Node ID 10 goes as 0x0A.
            Sends(() => _App.Ui(() => { Set(C<Control>("nudNodeID"), 10); Click(C<Control>("btnChangeNode")); }), "5C2 94 0A 00 00 00 00 00 FB");
            // Baud rate index 2 goes as 02 and shows as 500 Kbps from the reply.
            Sends(() => _App.Ui(() => { Set(C<Control>("cobExternalCANBaudrate"), 2); Click(C<Control>("btnExternalCANBaudrate")); }), "5C2 BC 02 00 00 00 00 00 FB");

            Reply("01 01 01 0C 00 00 00 8A", "00 00 0A 00 00 00 00 8B", "05 00 00 02 00 00 00 93");
            Shows("lblBdiInternal", "Enabled");
            Shows("lblBdiExternal", "Enabled");
            Shows("lblBdiId", "0x10C");
            Shows("lblFluxTelemetryNodeID", "0x0A");
            Shows("lblExternalCANBaudrate", "500 Kbps");
            Reply("00 00 00 00 00 00 00 8A");
        }

        [Fact]
        public void TruckDerateIsSentAndRead()
        {
            Sends(() => _App.Ui(() =>
            {
                // -10 goes as 0x28 = 40; 4 and 2 go as they are.
                Set(C<Control>("nudThermalTemp"), -10);
                Set(C<Control>("nudLiftLockout"), 4);
                Set(C<Control>("nudLimitedOp"), 2);
                Click(C<Control>("btnTruckDerate"));
            }), "5C2 7D 28 04 02 00 00 00 FB");

            Reply("28 04 02 00 00 00 00 7B");
            Shows("lblThermalTemp", "-10 F");
            Shows("lblLiftLockout", "4 %");
            Shows("lblLimitedOp", "2 %");
        }

        [Fact]
        public void SlidingVoltagesGoInTwoFramesAndAreRead()
        {
            // Each voltage goes as hundredths above 2.00, so 2.16 is 0x10 = 16 and 2.81 is 0x51 =
            // 81. The first four go in frame 01 of 0xAE and the last three in frame 02.
            decimal[] volts = { 2.16m, 2.32m, 2.45m, 2.56m, 2.66m, 2.74m, 2.81m };
            string[] names = { "30F", "38F", "46F", "54F", "62F", "70F", "78F" };
            _App.Ui(() => { for (var i = 0; i < 7; i++) Set(C<Control>("nud" + names[i]), volts[i]); });
            Sends(() => Click("btnSlidingVoltages"), "5C2 AE 01 10 20 2D 38 00 FB", "5C2 AE 02 42 4A 51 00 00 FB");

            // One reply carries all seven bytes, and each label shows the same volts with two
            // decimals.
            Reply("10 20 2D 38 42 4A 51 29");
            for (var i = 0; i < 7; i++)
            {
                Shows("lbl" + names[i], volts[i].ToString("F2") + " V");
            }
        }

        [Fact]
        public void RawCellVoltageModeIsSentThenTheCellsShowFiveDecimals()
        {
            // Cell rows carry the frame identifier in their Tag. The 0x400 row's third column is
            // the value read here.
            var cells = _App.Get<DataGridView>(_App.Form, "dataGridView3");
            Func<string> cell1 = () => cells.Rows.Cast<DataGridViewRow>().Where(r => (uint)r.Tag == 0x400).Select(r => r.Cells[2].Value?.ToString()).FirstOrDefault();
            try
            {
                // Ticking the box sends 0x19 with 01 and then a 0xA2 frame; the label follows the
                // reply below.
                Sends(() => Tick("chbRawCellVoltageSetting", true), "5C2 19 01 00 00 00 00 00 FB", "5C2 A2 00 00 00 00 00 00 FB");
                Reply("00 00 01 00 00 00 00 89");
                Shows("lblRawCellVoltageSetting", "Enabled");
                // Vref 5000 mV (reply 0x79): 0x4000 counts are 5 V × 0x4000 / 65535.
                _App.Feed("< 400 40 00 01 50 4B 4C 00 01");
                // 5 × 16384 / 65535 = 1.250019, which is 1.25002 to five places.
                Assert.True(_App.WaitFor(() => cell1() == "1.25002"), "cell 1 shows " + _App.Ui(cell1));

                Sends(() => Tick("chbRawCellVoltageSetting", false), "5C2 19 00 00 00 00 00 00 FB");
            }
            finally
            {
                // In finally, raw mode is switched off even if an assertion failed, so later tests
                // see volts.
                Reply("00 00 00 00 00 00 00 89");
            }
            // Back in normal mode, 0x014F = 335 shows as 3.35, hundredths of a volt.
            _App.Feed("< 400 01 4F 01 50 4B 4C 00 01");
            Assert.True(_App.WaitFor(() => cell1() == "3.35"), "cell 1 shows " + _App.Ui(cell1));
        }

        [Fact]
        public void ResetSettingsAsksFirstAndSendsOnlyOnYes()
        {
            // The dialogs of both clicks are counted at the end, so the list starts empty.
            lock (_App.Dialogs) _App.Dialogs.Clear();
            _App.ClearSent();
            _App.DialogAnswer = DialogResult.No;
            Click("btnResetSettings");
            // With No, Sent is read right after the click and must hold no 0x0E frame.
            Assert.DoesNotContain(_App.Sent, f => f.StartsWith("5C2 0E"));

            _App.DialogAnswer = DialogResult.Yes;
            Sends(() => Click("btnResetSettings"), "5C2 0E 00 00 00 00 00 00 FB");
            // Each click shows one warning, including the refused one, so there are two.
            lock (_App.Dialogs) Assert.Equal(2, _App.Dialogs.Count(d => d.StartsWith("WARNING:")));
        }

        [Fact]
        public void ShuntsPanelSetsItsModuleAndShowsItsReplies()
        {
            // The panel stored under 0x401 in userControls; its frames go out under 401.
            var panel = _App.Get<Dictionary<uint, UserControl>>(_Admin, "userControls")[0x401];
            // The panel sets its own module as the current BMS, so the old one is kept here and
            // put back in finally.
            var bms = _App.Ui(() => Program.Pack.CurrentBmsId);
            try
            {
                _App.Ui(() =>
                {
                    // The values 3.40 to 3.43 go as 0x8C to 0x8F, hundredths above 2.00.
                    for (var i = 1; i <= 4; i++) Set(_App.Get<Control>(panel, "nudShuntValue" + i), 3.39m + i / 100m);
                    Set(_App.Get<Control>(panel, "nudShuntDutyCycle"), 90);
                });
                Sends(() => _App.Ui(() => Click(_App.Get<Control>(panel, "btnShuntValue"))), "401 0F 8C 8D 8E 8F 00 00 FB");
                // Firmware 2.0.5.1 takes more than 89 %.
                Sends(() => _App.Ui(() => Click(_App.Get<Control>(panel, "btnDutyCycle"))), "401 73 5A 00 00 00 00 00 FB");

                // The replies set the boxes back: 0x91 to 0x94 are 3.45 to 3.48, and 0x46 is 70 %.
                _App.Feed("< 401 91 92 93 94 00 00 00 4B", "< 401 00 00 00 46 04 00 00 87");
                Assert.True(_App.WaitFor(() => ((NumericUpDown)_App.Get<Control>(panel, "nudShuntValue1")).Value == 3.45m
                    && ((NumericUpDown)_App.Get<Control>(panel, "nudShuntValue4")).Value == 3.48m
                    && ((NumericUpDown)_App.Get<Control>(panel, "nudShuntDutyCycle")).Value == 70));

                // Firmware older than 2.0.4.7 takes at most 89 %.
                Reply("02 00 04 05 1E 00 01 7D");
                // The frame ending 0x7D changes the firmware read from Bcms[450]; its first four
                // bytes, 02 00 04 05, are 2.0.4.5.
                Assert.True(_App.WaitFor(() => ZaltaLia.Extensions.ToFirmwareString(Program.Pack.Bcms[450].FirmwareVersion) == "2.0.4.5"));
                _App.Ui(() => Set(_App.Get<Control>(panel, "nudShuntDutyCycle"), 90));
                // With this firmware, 90 goes as 89 = 0x59.
                Sends(() => _App.Ui(() => Click(_App.Get<Control>(panel, "btnDutyCycle"))), "401 73 59 00 00 00 00 00 FB");
            }
            finally
            {
                Reply("02 00 05 01 0A 00 01 7D");
                Assert.True(_App.WaitFor(() => ZaltaLia.Extensions.ToFirmwareString(Program.Pack.Bcms[450].FirmwareVersion) == "2.0.5.1"));
                _App.Ui(() => Program.Pack.CurrentBmsId = bms);
            }
        }

        [Fact]
        public void ModulePanelsAreRebuiltForTheSelectedBcmAndTheShuntStateStays()
        {
            // Selecting 0x1C2 rebuilds the panels in gbBMSMs. Three are expected, at Top 30, 156
            // and 282, which is 126 pixels apart.
            var group = _App.Get<GroupBox>(_Admin, "gbBMSMs");
            _App.Ui(() => _App.Form.SelectedBcm("1C2"));
            Assert.True(_App.WaitFor(() => group.Controls.OfType<ShuntsUserControl>().Count() == 3), "module panels: " + _App.Ui(() => group.Controls.Count));
            Assert.Equal(new[] { 30, 156, 282 }, _App.Ui(() => group.Controls.OfType<ShuntsUserControl>().Select(c => c.Top).OrderBy(y => y).ToArray()));
            // The rebuild must leave lblDynamicShuntingState in the group.
            Assert.True(_App.Ui(() => group.Controls.Contains(C<Control>("lblDynamicShuntingState"))), "the dynamic shunt state is gone from the page");
        }

        [Fact]
        public void TestFrameworkInjectsValuesIntoTheTickedBcm()
        {
            Click("btnTestFramework");
            // The Test Framework window is looked up by its Name in Application.OpenForms.
            Assert.True(_App.WaitFor(() => Application.OpenForms["TestFeatures"] != null), "the Test Framework window did not open");
            var form = _App.Ui(() => Application.OpenForms["TestFeatures"]);
            // Finds a control on that window, as C does on the Admin page.
            Control F(string name) => _App.Get<Control>(form, name);
            try
            {
                _App.Ui(() =>
                {
                    // "All BCMs" and "All Cells" start ticked; untick all BCMs, then tick 0x1C2
                    // and cell 1 alone.
                    Click(F("chbAll"));
                    Click(F("chb1C2"));
                    Click(F("chbCell1"));
                    Set(F("chbRepeatCurrentMessage"), false);
                    Set(F("nudVoltage"), 3.50m);
                    Set(F("nudTemperature"), 30);
                    Set(F("nudAnalog"), 300);
                    Set(F("nudCurrent"), 12.5m);
                });
                // Only the ticked 0x1C2 gets the on frame; Assert.Single checks that no second F3
                // 00 frame went out.
                Sends(() => _App.Ui(() => Click(F("btnOn"))), "1C2 F3 00 01 00 00 00 00 FB");
                Assert.Single(_App.Sent, f => f.StartsWith("1C2 F3 00"));
                // 3.50 V goes as 0x015E = 350, 30 as 0x50 = 80 (50 higher), and 300 as 0x012C.
                Sends(() => _App.Ui(() => Click(F("btnVoltage"))), "1C2 F3 01 00 00 01 5E 00 FB");
                Sends(() => _App.Ui(() => Click(F("btnTemperature"))), "1C2 F3 02 00 00 50 00 00 FB");
                Sends(() => _App.Ui(() => Click(F("btnAnalog"))), "1C2 F3 03 05 01 2C 00 00 FB");
                // The current goes out under 1C4, not 1C2.
                Sends(() => _App.Ui(() => Click(F("btnCurrent"))), "1C4 27 8D 00 00 00 00 00 08");

                // Repeat: the current frame goes out every 100 ms while the pack is on, and stops
                // with Off.
                _App.ClearSent();
                _App.Ui(() => Set(F("chbRepeatCurrentMessage"), true));
                // Three or more copies show that the repeat is running.
                Assert.True(_App.WaitFor(() => _App.Sent.Count(f => f == "1C4 27 8D 00 00 00 00 00 08") >= 3));
                Sends(() => _App.Ui(() => Click(F("btnOff"))), "1C2 F3 00 00 00 00 00 00 FB");
                // The count is taken after Off and again 500 ms later; an equal count means the
                // repeat stopped.
                var count = _App.Sent.Count(f => f.StartsWith("1C4"));
                System.Threading.Thread.Sleep(500);
                Assert.Equal(count, _App.Sent.Count(f => f.StartsWith("1C4")));

                // The slider follows the numeric box.
                Assert.Equal(350, _App.Ui(() => ((TrackBar)F("tbrVoltage")).Value));
            }
            finally
            {
                // Closed in finally so the window does not stay open for later tests.
                _App.Ui(() => form.Close());
            }
        }
    }
}
