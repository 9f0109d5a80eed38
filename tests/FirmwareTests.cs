/*
 * These tests drive the Firmware tab through reflection on the shared App fixture and judge it by
 * the frames it writes to the sent file and by the dialogs it raises. ByName runs them in
 * method-name order, and that order matters. The two bootloader tests and the cancel test see no
 * bootloader until UpdateProgramsTheHexPairAndPassesEveryStep feeds its script.
 * SaveSettingsWritesThePackSettingsToJsonAndRestoreSendsThemBack writes the settings file that the
 * update test later restores. The constructor waits for the pack's specs and puts the hex files in
 * place before each test. Dispose puts the control's tasks, timers, bus flags and step statuses
 * back, so each test starts from the same state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using SystemMonitor;
using SystemMonitor.Controls;
using SystemMonitor.ViewModels;
using Newtonsoft.Json;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

namespace Tests
{
    /// <summary>
    /// The Firmware tab: update over ISP, settings to and from JSON, bootloader
    /// version, 0x1FF recovery. The bootloader is tests/data/FirmwareTests.bus (fed once, its
    /// triggers stay); the tests that need a silent bootloader run before the update (by name).
    /// </summary>
    [Collection("App")]
    [TestCaseOrderer("Tests.FirmwareTests+ByName", "Tests")]
    public class FirmwareTests : IDisposable
    {
        /// <summary>
        /// The firmware list entry that StartUpdate selects in cbxFirmwares.
        /// </summary>
        private const string Version = "2.0.7.2 1C2";
        /// <summary>
        /// Static because xUnit builds a new instance for each test. Lines appended to the bus file
        /// stay there, so feeding the script a second time would add its triggers again.
        /// </summary>
        private static bool _BootloaderFed;
        private readonly App _App;
        private readonly FirmwareUserControl _Uc;

        /// <summary>
        /// Runs before every test, on the test thread. Every touch of a control goes through
        /// App.Ui.
        /// </summary>
        public FirmwareTests(App app)
        {
            _App = app;
            _Uc = app.Get<FirmwareUserControl>(app.Form, "ucFirmware");
            // The pack has reported its serial and firmware (getBcmSpecs), so commands go to 0x5C2.
            Assert.True(_App.WaitFor(() => Program.Pack.Bcms[0x1C2].SerialNo != null && Program.Pack.Bcms[0x1C2].FirmwareVersion != 0));
            // Only the first test finds this file missing. Later instances skip the copy and the
            // re-listing.
            if (!File.Exists(Path.Combine("HexFiles", "FirmwareTests_2_0_7_2_flash_1C2.hex")))
            {
                // The firmware list is read from HexFiles once; put the pair there and list again.
                foreach (string hex in Directory.GetFiles("data", "FirmwareTests_*.hex"))
                {
                    File.Copy(hex, Path.Combine("HexFiles", Path.GetFileName(hex)), true);
                }
                _App.Ui(() =>
                {
                    // Runs Firmware's static initializer again, so the list it reads from HexFiles
                    // now holds the copied pair. The combo box is cleared first, so that Init
                    // fills it afresh.
                    typeof(Firmware).TypeInitializer.Invoke(null, null);
                    _App.Get<ComboBox>(_Uc, "cbxFirmwares").Items.Clear();
                    _Uc.Init();
                });
            }
        }

        /// <summary>
        /// Waits up to 30 s for any ISP task to end. ContinueWith makes the wait return without
        /// throwing when that task faulted or was cancelled.
        /// </summary>
        public void Dispose()
        {
            // The program restarts after an update; here it goes on, so undo what the update left.
            _App.Get<Task>(_Uc, "_IspTask")?.ContinueWith(t => { }).Wait(30000);
            _App.Ui(() =>
            {
                // Sets both task fields back to null, as they are at start-up, so the next test
                // starts with no leftover task.
                typeof(FirmwareUserControl).GetField("_IspTask", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(_Uc, null);
                typeof(FirmwareUserControl).GetField("_RestoreSettingsTask", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(_Uc, null);
                _App.Get<System.Windows.Forms.Timer>(_Uc, "FirmwareUpdateTimer").Stop();
                _App.Get<System.Windows.Forms.Timer>(_Uc, "BDI_Message").Stop();
                // Sets the flashing flag and the bus filter back, since an update can leave them
                // changed.
                Program.Pack.CanBus.isFlashing = false;
                Program.Pack.CanBus.ResetFilter();
                Globals.TaskRunning = false;
                // Clears status and attempts on every step. Without this, a WaitFor on
                // Steps[1].Status in the next test could match a stale "Failed" or "Passed".
                foreach (var step in Steps)
                {
                    step.Status = null;
                    step.Attempts = 0;
                }
                // Enables both group boxes again, in case the update or restore left them
                // disabled.
                Helpers.EnableControls(new Control[] { _App.Get<GroupBox>(_Uc, "gbFirmware"), _App.Get<GroupBox>(_Uc, "gbRestoreSettings") });
            });
        }

        /// <summary>A click on the button (its Click event, as wired by the designer code).</summary>
        private void Click(string button)
        {
            // Calls the protected Control.OnClick, which raises Click so the designer-wired
            // handler runs. Invoke is synchronous, so the handler has run by the time Click
            // returns.
            var control = _App.Get<Button>(_Uc, button);
            _App.Ui(() => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty }));
        }

        /// <summary>
        /// Read from the private field on each use, so callers see the list the control holds now.
        /// </summary>
        private List<FirmwareUpdateStepViewModel> Steps => _App.Get<List<FirmwareUpdateStepViewModel>>(_Uc, "_FirmwareUpdateSteps");

        /// <summary>
        /// The retries value caps how often a step is tried before it reports "Failed".
        /// </summary>
        private void StartUpdate(int retries)
        {
            _App.Ui(() =>
            {
                _App.Get<NumericUpDown>(_Uc, "nudUpdateFirmwareRetries").Value = retries;
                var firmwares = _App.Get<ComboBox>(_Uc, "cbxFirmwares");
                firmwares.SelectedIndex = 0;
                firmwares.SelectedItem = Version;
            });
            // The node must be heard within 5 s and have its serial and firmware (getBcmSpecs).
            Assert.True(_App.WaitFor(() => Program.Pack.CanBus.MessageTracker.MessageFlowing(0x1C2, 0x7D, TimeSpan.FromSeconds(3))));
            // Clears the sent file just before the click, so Sent then holds only the update's
            // frames.
            _App.ClearSent();
            Click("btnUpdateFirmware");
        }

        /// <summary>
        /// Mono's file dialog ends as Cancel when it is closed from outside (as App answers
        /// dialogs), so the user's "Open" click on the given file is made as the dialog shows.
        /// </summary>
        private void AnswerFileDialog(string path)
        {
            // Mono's CommonDialog keeps its window in the private field "form". The handler below
            // hooks onto that window.
            var dialog = _App.Get<OpenFileDialog>(_Uc, "ofdFirmware");
            var form = (Form)typeof(CommonDialog).GetField("form", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
            EventHandler open = null;
            // Removes itself the first time the window becomes visible, so only the next showing
            // of the dialog is answered.
            open = (s, e) =>
            {
                if (form.Visible)
                {
                    form.VisibleChanged -= open;
                    // Acts as the Open button, with the FileName set beforehand. Call
                    // AnswerFileDialog before the click that shows the dialog.
                    typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { null, EventArgs.Empty });
                }
            };
            _App.Ui(() =>
            {
                dialog.FileName = path;
                form.VisibleChanged += open;
            });
        }

        /// <summary>
        /// Reads Intel HEX data records only (type "00" at characters 7–8). For each one it takes
        /// the byte count from characters 1–2 and the data from character 9 on. Addresses are
        /// ignored. For example, ":087FF80001020304050607085D" gives 01 through 08.
        /// </summary>
        private static byte[] HexBytes(string file) =>
            File.ReadAllLines(Path.Combine("data", file)).Where(l => l.Substring(7, 2) == "00")
                .SelectMany(l => Enumerable.Range(0, Convert.ToInt32(l.Substring(1, 2), 16)).Select(i => Convert.ToByte(l.Substring(9 + 2 * i, 2), 16)))
                .ToArray();

        [Fact]
        public void BootloaderThatDoesNotAnswerFailsTheStep()
        {
            // Runs before the update test feeds the bootloader (tests run by name).
            int dialogs = _App.DialogMessages.Count;
            // Uses one retry, so with no bootloader answering, step 1 fails quickly.
            StartUpdate(1);
            Assert.True(_App.WaitFor(() => Steps[1].Status == "Failed", 20000));
            // Skip(dialogs) looks only at messages raised since the count was taken.
            Assert.True(_App.WaitFor(() => _App.DialogMessages.Skip(dialogs).Any(d => d.Contains("The CAN node cannot be opened."))));
            Assert.Equal("Passed", _App.Ui(() => Steps[0].Status));
            Assert.Contains("000 FF", _App.Sent);
            Assert.DoesNotContain(_App.Sent, l => l.StartsWith("006 "));
        }

        [Fact]
        public void BootloaderVersionIsShownFromTheReplyOn481()
        {
            _App.Feed("> 501 FF 01", "< 481 01 02 03 04 00 00 00 00");
            _App.ClearSent();
            Click("btnGetBootloaderFW");
            var label = _App.Get<Label>(_Uc, "lblExternalCANFVersion");
            Assert.True(_App.WaitFor(() => label.Text == "Bootloader Firmware: 1.2.3.4", 10000), label.Text);
            Assert.Equal(new[] { "5C2 A3 FF 00 00 00 00 00 FB", "501 FF 01 00 00 00 00 00 FB", "501 FF 02 00 00 00 00 00 FB", "5C2 A3 FD 00 00 00 00 00 FB" },
                _App.Sent.Where(l => l.StartsWith("5C2 A3") || l.StartsWith("501")));
        }

        [Fact]
        public void CancelStopsTheUpdateAndMarksTheStepCancelled()
        {
            // Uses two retries so the update is still running when Cancel is clicked. The test
            // then checks that the update timer has stopped.
            StartUpdate(2);
            Assert.True(_App.WaitFor(() => Steps[1].Status != null && Steps[1].Status.StartsWith("Running")));
            Click("btnCancelUpdateFirmware");
            Assert.True(_App.WaitFor(() => Steps[1].Status == "Cancelled"));
            Assert.False(_App.Ui(() => _App.Get<System.Windows.Forms.Timer>(_Uc, "FirmwareUpdateTimer").Enabled));
        }

        [Fact]
        public void Restore1FFChangesTheIdOnlyWhen1C2IsSilent()
        {
            // One 1C2 frame makes 1C2 count as heard within the last 5 s. The first click must
            // then refuse, with exactly one new dialog and no 5FF frame.
            _App.Feed("< 1C2 27 8D 55 4B 00 03 52 08");
            Assert.True(_App.WaitFor(() => Program.Pack.CanBus.MessageTracker.MessageFlowing(0x1C2, TimeSpan.FromSeconds(5))));
            _App.ClearSent();
            int dialogs = _App.DialogMessages.Count;
            Click("btnReset1FF");
            Assert.Contains("Bcm 1C2 is currently reporting", Assert.Single(_App.DialogMessages.Skip(dialogs)));
            Assert.DoesNotContain(_App.Sent, l => l.StartsWith("5FF"));

            // Waits up to 20 s until 1C2 has been silent for 5 s. Only then does the second click
            // send the 5FF frame.
            Assert.True(_App.WaitFor(() => !Program.Pack.CanBus.MessageTracker.MessageFlowing(0x1C2, TimeSpan.FromSeconds(5)), 20000));
            Click("btnReset1FF");
            Assert.Contains("5FF 1F C2 01 00 00 00 00 FB", _App.Sent);
        }

        [Fact]
        public void SaveSettingsWritesThePackSettingsToJsonAndRestoreSendsThemBack()
        {
            // Module 0x400 (1024) sensor 0: 22 degrees, count 11.
            _App.Feed("< 1C2 00 00 00 05 00 00 00 3A", "< 1C2 00 01 00 FB FF 00 00 3A", "< 1C2 00 12 00 0B 00 00 00 3E");
            // Waits until the fed frames are parsed: compensation (1, -5) on the BCM, and a
            // histogram entry of 22 on module 1024.
            Assert.True(_App.WaitFor(() => Program.Pack.Bcms[0x1C2].TemperatureCompensations.Any(t => t.Item1 == 1 && t.Item2 == -5)
                                           && Program.Pack.Bmses[1024].CellTemperatureHistogram.Any(h => h.Item2 == 22)));
            string path = Path.GetFullPath(Path.Combine("logs", "LiftPackFirmwareSettings_2.0.5.1_12345678.json"));
            File.WriteAllText(path, "{}");
            // Snapshot of the .bak files already present, so Except picks out only the one made by
            // this save.
            var baks = Directory.GetFiles("logs", "*.bak");
            Click("btnSaveSettingsToFile");

            // Read right after Click, which returns once the handler has run on the UI thread.
            var saved = JsonConvert.DeserializeObject<FirmwareSettings>(File.ReadAllText(path));
            Assert.Equal("12345678", saved.Bcm.SerialNo);
            Assert.Equal(0x02000501u, saved.Bcm.FirmwareVersion);
            Assert.Contains(Tuple.Create(1, -5), saved.Bcm.TemperatureCompensations);
            // The file already there is kept as a .bak.
            var bak = Assert.Single(Directory.GetFiles("logs", "*.bak").Except(baks));
            Assert.StartsWith(Path.Combine("logs", "LiftPackFirmwareSettings_2.0.5.1_12345678_"), bak);
            Assert.Equal("{}", File.ReadAllText(bak));

            // All restore options are ticked, so every kind of setting is sent back.
            var boxes = new[] { "chbRestoreSerialNo", "chbRestoreTempComps", "chbRestoreCapacity", "chbRestoreHistograms", "chbVref" };
            _App.Ui(() =>
            {
                foreach (var name in boxes)
                {
                    _App.Get<CheckBox>(_Uc, name).Checked = true;
                }
            });
            AnswerFileDialog(path);
            _App.ClearSent();
            // A pack on firmware after 2.0.7.1 takes Vref; no update has run since the start.
            typeof(FirmwareUserControl).GetProperty("_Old_FW_Ver", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(_Uc, null);
            _App.Ui(() => Program.Pack.Bcms[0x1C2].FirmwareVersion = 0x02000702);
            try
            {
                Click("btnRestoreSettings");
            }
            finally
            {
                _App.Ui(() =>
                {
                    Program.Pack.Bcms[0x1C2].FirmwareVersion = 0x02000501;
                    foreach (var name in boxes)
                    {
                        _App.Get<CheckBox>(_Uc, name).Checked = false;
                    }
                });
            }

            var sent = _App.Sent;
            Assert.Contains("5C2 EA 4E 61 BC 00 00 00 FB", sent);
            Assert.NotEmpty(saved.Bcm.TemperatureCompensations);
            // Each compensation goes out as a 16-bit value, low byte first. For (1, -5): -5 & 0xFF
            // = FB and (-5 >> 8) & 0xFF = FF, which gives "5C2 8B 01 FB FF 00 00 00 FB".
            Assert.All(saved.Bcm.TemperatureCompensations, t => Assert.Contains($"5C2 8B {t.Item1:X2} {t.Item2 & 0xFF:X2} {(t.Item2 >> 8) & 0xFF:X2} 00 00 00 FB", sent));
            Assert.Contains($"5C2 22 {saved.Bcm.PackCapacity:X2} 00 00 00 00 00 FB", sent);
            Assert.Contains(sent, l => l.StartsWith("5C2 E7 "));
            // Bytes 12 00 0B come from the third fed frame.
            Assert.Contains("5C2 5E 12 00 0B 00 00 00 FB", sent);

            // A file that is not a settings file: the error is shown and the tab works again.
            string other = Path.GetFullPath(Path.Combine("logs", "NotASettingsFile.json"));
            // Not valid JSON. The restore must show its error dialog and enable both buttons
            // again.
            File.WriteAllText(other, "not a settings file");
            _App.Ui(() => _App.Get<CheckBox>(_Uc, "chbRestoreSerialNo").Checked = true);
            AnswerFileDialog(other);
            try
            {
                Click("btnRestoreSettings");
            }
            finally
            {
                _App.Ui(() => _App.Get<CheckBox>(_Uc, "chbRestoreSerialNo").Checked = false);
            }
            Assert.True(_App.WaitFor(() => _App.DialogMessages.LastOrDefault() == "An unknown error occurred."));
            Assert.True(_App.Ui(() => _App.Get<Button>(_Uc, "btnRestoreSettings").Enabled && _App.Get<Button>(_Uc, "btnSaveSettingsToFile").Enabled));
        }

        /// <summary>
        /// Runs last by name: after the silent-bootloader tests, and after the save test has
        /// written the settings file offered here.
        /// </summary>
        [Fact]
        public void UpdateProgramsTheHexPairAndPassesEveryStep()
        {
            if (!_BootloaderFed)
            {
                _App.Feed(File.ReadAllLines(Path.Combine("data", "FirmwareTests.bus")));
                _BootloaderFed = true;
            }
            string settings = Path.GetFullPath(Path.Combine("logs", "LiftPackFirmwareSettings_2.0.5.1_12345678.json"));
            // The file dialog opens during the update. The assertion at the end shows that the
            // settings in this file are sent back.
            AnswerFileDialog(settings);
            StartUpdate(3);

            // After StartApplication the pack reports again (0x08 at least every second).
            var deadline = DateTime.Now.AddSeconds(60);
            // Polls every 500 ms, for at most 60 s, until the last step passes or any step fails.
            while (DateTime.Now < deadline && !_App.Ui(() => Steps.Last().Status == "Passed" || Steps.Any(s => s.Status == "Failed")))
            {
                // Once the program has written "004 03 01 00 00", the pack's report is fed on
                // every pass, so the node is heard again.
                if (_App.Sent.Contains("004 03 01 00 00"))
                {
                    _App.Feed("< 1C2 27 8D 55 4B 00 03 52 08");
                }
                Thread.Sleep(500);
            }

            Assert.All(_App.Ui(() => Steps.Select(s => s.Step + ": " + s.Status).ToList()), s => Assert.EndsWith(": Passed", s));
            // Joins the data bytes of every 002 frame, without the ID, in the order they were
            // sent.
            var programmed = _App.Sent.Where(l => l.StartsWith("002 ")).SelectMany(l => l.Split(' ').Skip(1).Select(b => Convert.ToByte(b, 16))).ToArray();
            // The programmed bytes must equal the flash hex data followed by the eeprom hex data.
            Assert.Equal(HexBytes("FirmwareTests_2_0_7_2_flash_1C2.hex").Concat(HexBytes("FirmwareTests_2_0_7_2_eeprom_1C2.hex")), programmed);
            // The saved settings are sent back after the update.
            Assert.Contains("5C2 EA 4E 61 BC 00 00 00 FB", _App.Sent);
        }

        [Fact]
        public void HexRecordsAbove8000AreProgrammedAtTheirAddress()
        {
            // A unique temp name, so runs don't collide; the file is deleted once it has been
            // read.
            string path = Path.Combine(Path.GetTempPath(), "FirmwareTests_" + Guid.NewGuid().ToString("N") + ".hex");
            // The records hold 8 bytes at 0x7FF8–0x7FFF and 8 bytes at 0x8008–0x800F, so the image
            // ends at 0x8010. From 0x7FFF it reads 08, then eight zero bytes for the gap
            // 0x8000–0x8007, then 0x11 at 0x8008.
            File.WriteAllLines(path, new[] { ":087FF80001020304050607085D", ":088008001112131415161718CC", ":00000001FF" });
            var bytes = new ZaltaLia.Isp(Program.Pack.CanBus).GetHexFileBytes(path);
            File.Delete(path);
            Assert.Equal(0x8010, bytes.Length);
            Assert.Equal(new byte[] { 8, 0, 0, 0, 0, 0, 0, 0, 0, 0x11 }, bytes.Skip(0x7FFF).Take(10));
        }

        /// <summary>
        /// Orders test cases by method name, which the tests above depend on.
        /// </summary>
        public class ByName : ITestCaseOrderer
        {
            public IEnumerable<TTestCase> OrderTestCases<TTestCase>(IEnumerable<TTestCase> testCases) where TTestCase : ITestCase =>
                testCases.OrderBy(t => t.TestMethod.Method.Name);
        }
    }
}
