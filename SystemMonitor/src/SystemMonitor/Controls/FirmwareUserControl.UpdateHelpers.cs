/*
 * Drives three pieces of firmware-update work: a timer-driven state machine that sends one CAN
 * display frame per tick, a grid view model that shows each update step's status, attempt count
 * and colour, and a JSON save and load of the pack's BCM, BMS and CCS settings.
 * UpdateFirmwareUpdateViewModel stores the current state at once on the calling thread, but does
 * its grid work later on the UI thread. SaveSettings runs in the background, while ReadSettings
 * shows dialogs and must run on the UI thread. ReadSettings also sets _FirmwareSettingsFilePath
 * and replaces Node, which later code reads.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DeepCopyExtensions;
using ZaltaLia;
using Newtonsoft.Json;

namespace SystemMonitor.Controls
{
    public partial class FirmwareUserControl : UserControl
    {
        /// <summary>
        /// Each tick sends one frame and moves the shared state field to the next step. Across the
        /// steps the three display bytes shift one place left, with a new byte coming in on the
        /// right. After Clear the cycle wraps to F, so it repeats for as long as the timer runs.
        /// </summary>
        private void BDI_Message_Tick(object sender, EventArgs e)
        {
            switch (state)
            {
                case BDI_Digits.F:
                    sendBDIMessage(0x80, 0x00, 0x00, 0x47);
                    state = BDI_Digits.FL;
                    break;
                case BDI_Digits.FL:
                    sendBDIMessage(0x90, 0x00, 0x47, 0x0E);
                    state = BDI_Digits.FLA;
                    break;
                case BDI_Digits.FLA:
                    sendBDIMessage(0x80, 0x47, 0x0E, 0x77);
                    state = BDI_Digits.LAS;
                    break;
                case BDI_Digits.LAS:
                    sendBDIMessage(0x90, 0x0E, 0x77, 0x5B);
                    state = BDI_Digits.ASH;
                    break;
                case BDI_Digits.ASH:
                    sendBDIMessage(0x80, 0x77, 0x5B, 0x37);
                    state = BDI_Digits.SHI;
                    break;
                case BDI_Digits.SHI:
                    sendBDIMessage(0x90, 0x5B, 0x37, 0x06);
                    state = BDI_Digits.HIN;
                    break;
                case BDI_Digits.HIN:
                    sendBDIMessage(0x80, 0x37, 0x06, 0x15);
                    state = BDI_Digits.ING;
                    break;
                case BDI_Digits.ING:
                    sendBDIMessage(0x90, 0x06, 0x15, 0x5E);
                    state = BDI_Digits.NG;
                    break;
                case BDI_Digits.NG:
                    sendBDIMessage(0x80, 0x15, 0x5E, 0x00);
                    state = BDI_Digits.G;
                    break;
                case BDI_Digits.G:
                    sendBDIMessage(0x90, 0x5E, 0x00, 0x00);
                    state = BDI_Digits.Clear;
                    break;
                case BDI_Digits.Clear:
                    sendBDIMessage(0x80, 0x00, 0x00, 0x00);
                    state = BDI_Digits.F;
                    break;
            }
        }

        private void sendBDIMessage(int BattOutline, int Disp7Seg1, int Disp7Seg2, int Disp7Seg3)
        {
            // Frame ID 0x20C with an 8-byte payload whose last four bytes are zero. Each int
            // argument is cast to byte, so only its low 8 bits are sent.
            FluxCANMessage message = Program.Pack.CanBus.CreateMessage(0x20C, new byte[] { (byte)BattOutline, (byte)Disp7Seg1, (byte)Disp7Seg2, (byte)Disp7Seg3, 0, 0, 0, 0 });
            Program.Pack.CanBus.WriteMessage(ref message);
        }

        private void UpdateFirmwareUpdateViewModel(FirmwareUpdateTimerState state, params object[] args)
        {
            // This is set before BeginInvoke, so readers see the new state before the grid is
            // updated.
            _CurrentCombinedState = state;
            BeginInvoke(new Action(() =>
            {
                dgvFirmwareUpdate.ClearSelection();
                // Defaults are attempt 1 and Running. Arguments are matched by exact runtime type,
                // a later int or Progress overrides an earlier one, and arguments of other types
                // are ignored.
                int attempt = 1;
                Progress progress = Progress.Running;
                // The state must have a step in _FirmwareUpdateSteps, because FindIndex returns -1
                // when none matches.
                int index = _FirmwareUpdateSteps.FindIndex(s => s.State == state);

                foreach (object arg in args)
                {
                    if (arg.GetType() == typeof(int))
                    {
                        attempt = (int)arg;
                    }
                    else if (arg.GetType() == typeof(Progress))
                    {
                        progress = (Progress)arg;
                    }
                }

                string status = _FirmwareUpdateSteps[index].Status;
                Color color = Color.White;

                switch (progress)
                {
                    case Progress.Running:
                        // The dots cycle through 1, 2 and 3 on repeated Running calls.
                        // "Running..." has 3 dots, so 3 % 3 + 1 gives 1 and the text becomes
                        // "Running.". A null status, or a status such as "Passed" with no dots,
                        // also starts at one dot.
                        int dots = status == null ? 1 : status.Count(c => c == '.') % 3 + 1;
                        status = "Running" + new string('.', dots);
                        break;
                    case Progress.Passed:
                        status = "Passed";
                        color = Color.LightGreen;
                        break;
                    case Progress.Failed:
                        status = "Failed";
                        color = Color.DarkSalmon;
                        break;
                    case Progress.Cancelled:
                        status = "Cancelled";
                        color = Color.Orange;
                        break;
                }

                // The stored attempt count only grows. For example, if 2 is stored and attempt is
                // 1, the count stays 2.
                if (Convert.ToInt32(_FirmwareUpdateSteps[index].Attempts) < attempt)
                {
                    _FirmwareUpdateSteps[index].Attempts = attempt;
                }

                _FirmwareUpdateSteps[index].Status = status;
                // Cells[2] is the row's third cell. Reassigning DataSource and calling Refresh
                // makes the grid show the changed step objects.
                dgvFirmwareUpdate.Rows[index].Cells[2].Style.BackColor = color;
                dgvFirmwareUpdate.DataSource = _FirmwareUpdateSteps;
                dgvFirmwareUpdate.Refresh();
            }));
        }

        private Task SaveSettings(string firmwareSettingsFilePath)
        {
            // The task is created cold and started just before it is returned, so the caller gets
            // a running task it can await.
            Task task = new Task(() =>
            {
                TimeSpan timeout = TimeSpan.FromSeconds(1);

                // This loop polls until message 0x3A for this node is complete, with no upper
                // limit on how long it waits. Waiting on a task that is never started always runs
                // to its timeout, so each pass pauses about one second.
                while (!Program.Pack.CanBus.MessageTracker.MessageCompleted((uint)Node.Id, 0x3A, timeout))
                {
                    new Task(() => { }).Wait(timeout);
                }

                if (File.Exists(firmwareSettingsFilePath))
                {
                    // The existing file is renamed to "<path without .json>_<timestamp>.bak". The
                    // hh in the stamp is a 12-hour hour, and Replace removes every ".json" in the
                    // path, not only the extension.
                    File.Move(firmwareSettingsFilePath, string.Format("{0}_{1:yyyyMMddThhmmss}.bak", firmwareSettingsFilePath.Replace(".json", ""), DateTime.Now));
                }

                using (StreamWriter writer = File.CreateText(firmwareSettingsFilePath))
                {
                    FirmwareSettings settings = new FirmwareSettings();
                    // Deep copies take a snapshot, so pack objects that change later do not change
                    // what is being serialized.
                    settings.Bcm = Program.Pack.Bcms[Program.Pack.CurrentBcmId].DeepCopyByExpressionTree();
                    settings.Bmses = Program.Pack.Bmses.Values.Select(b => b.DeepCopyByExpressionTree()).ToList();
                    // If there is no current CCS, settings.Ccs keeps its default value.
                    if (Program.Pack.Ccses.ContainsKey(Program.Pack.CurrentCcsId))
                    {
                        settings.Ccs = Program.Pack.Ccses[Program.Pack.CurrentCcsId].DeepCopyByExpressionTree();
                    }

                    JsonSerializer serializer = new JsonSerializer();
                    serializer.Formatting = Formatting.Indented;
                    serializer.Serialize(writer, settings);
                }
            });
            task.Start();
            return task;
        }

        private FirmwareSettings ReadSettings()
        {
            FirmwareSettings settings = null;

            MessageBox.Show("Please click OK to provide a Firmware Settings file.", Settings.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);

            if (chbFactory.Checked)
            {
                // The factory marker is written before the file dialog, so it stays written even
                // if the user then cancels. The BCM id is formatted as two hex digits, so an id of
                // 0x1A is written as "1A".
                File.WriteAllText(Globals.FactorySet.Item1, cobSettingsFiles.SelectedItem.ToString() + "/" + Program.Pack.CurrentBcmId.ToString("X2"));
            }

            ofdFirmware.DefaultExt = "json";
            ofdFirmware.InitialDirectory = Settings.LogFolder;
            ofdFirmware.Filter = "JSON File (*.json)|*.json|All files (*.*)|*.*";
            ofdFirmware.FilterIndex = 1;

            if (ofdFirmware.ShowDialog() == DialogResult.OK)
            {
                _FirmwareSettingsFilePath = ofdFirmware.FileName;
            }
            else
            {
                // Cancelling the dialog aborts the load with an exception, and
                // _FirmwareSettingsFilePath keeps its earlier value.
                throw new Exception("No Firmware Settings file provided.");
            }

            using (StreamReader reader = File.OpenText(_FirmwareSettingsFilePath))
            {
                JsonSerializer serializer = new JsonSerializer();
                settings = (FirmwareSettings)serializer.Deserialize(reader, typeof(FirmwareSettings));
            }

            // The current CCS (0x1C4) takes the CCS settings from the file, and any other node takes
            // the BCM settings.
            if ((uint)Node.Id == Program.Pack.CurrentCcsId)
            {
                Node = settings.Ccs;
            }
            else
            {
                Node = settings.Bcm;
            }

            // The prompt shows the firmware version and serial number of whichever node was picked
            // above. Choosing Cancel throws, but by then Node has already been replaced.
            if (MessageBox.Show(string.Format("The program is about to load the BCM settings with Firmware {0} and Serial No. {1}. Please confirm if the information is correct.", Extensions.ToFirmwareString((uint)Node.FirmwareVersion), Node.SerialNo), "Firmware Update", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
            {
                throw new Exception("No Firmware Settings file provided.");
            }

            return settings;
        }
    }
}
