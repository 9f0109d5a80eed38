using ZaltaLia;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SystemMonitor.Controls
{
    public partial class FirmwareUserControl : UserControl
    {
        #region Methods

        /// <summary>
        /// User has request to cancel a firmware install, interrupting the BQT process.
        /// </summary>
        private void btnCancelUpdateFirmware_Click(object sender, EventArgs e)
        {
            BeginInvoke(new Action(() => {
                // The timer only runs while an update is in progress; when it is stopped the
                // controls are still re-enabled and the program restarted.
                if (FirmwareUpdateTimer.Enabled)
                {
                    FirmwareUpdateTimer.Stop();
                    UpdateFirmwareUpdateViewModel(_CurrentCombinedState, new object[] { Progress.Cancelled });
                    MessageBox.Show("Operation is Cancelling. Restarting GUI.", Settings.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                // Use helper method to enable all controls and set all settings again
                Control[] exculudeControlsGb = { gbFirmware, gbRestoreSettings };
                Helpers.EnableControls(exculudeControlsGb);
                btnGetBootloaderFW.Enabled = true;
                // Restart runs on every cancel, whether or not an update was running.
                Program.Restart();
            }));
        }

        /// <summary>
        /// Retry number has changed. Update it.
        /// </summary>
        private void nudUpdateFirmwareRetries_ValueChanged(object sender, EventArgs e)
        {
            _IspCommandMaxAttempts = (int)nudUpdateFirmwareRetries.Value;
        }

        /// <summary>
        /// Firmware combobox value has changed. If required, read some more settings off the BQT.
        /// </summary>
        private void cbxFirmwares_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 and "no selection" (-1) are ignored, so no node is chosen or read for them.
            if (cbxFirmwares.SelectedIndex <= 0)
                return;

            var selectedFirmware = (string)cbxFirmwares.SelectedItem;
            Firmware.SelectedVersion = selectedFirmware;
            Firmware.SelectedFile = new FirmwareFile()
            {
                // Clone the file to break link between the source dictionary
                Flash = Firmware.Files[selectedFirmware].Flash,
                Eeprom = Firmware.Files[selectedFirmware].Eeprom
            };

            // Items are expected to hold at least two space-separated words; the second picks the
            // node type. A one-word item throws IndexOutOfRange here.
            var selection = cbxFirmwares.SelectedItem.ToString().Split(' ');
            // Any other second word leaves Node unchanged and reads nothing.
            switch (selection[1])
            {
                case "1C2":
                    Node = Program.Pack.Bcms[Program.Pack.CurrentBcmId];
                    Program.Pack.ReadData();
                    break;
                case "1C4":
                    Node = Program.Pack.Ccses[Program.Pack.CurrentCcsId];
                    readCcsSettings(); // Read settings from this CCS' memory
                    break;
            }
        }

        /// <summary>
        /// Read CCS settings for the selected CCS.
        /// </summary>
        private void readCcsSettings()
        {
            // Sensor settings are requested first, then after a 50 ms gap the temperature
            // compensations. Both requests are marshalled to the UI thread with BeginInvoke, so
            // the Task.Run itself only queues the first request.
            Task.Run(() => { BeginInvoke(new Action(() => Program.Pack.GetCurrentSensorSettings(Program.Pack.CurrentCcsId))); })
                .ContinueWith(t => { return Task.Delay(TimeSpan.FromMilliseconds(50)); })
                .Unwrap()
                .ContinueWith(t => { BeginInvoke(new Action(() => Program.Pack.GetTemperatureCompensations(Program.Pack.CurrentCcsId))); });
        }

        /// <summary>
        /// Restore the settings.
        /// </summary>
        private void btnRestoreSettingsToPack_Click(object sender, EventArgs e)
        {
            // Restoring needs a live CAN bus; without one the user is sent to start it first.
            if (Program.Pack.CanBus == null || !Program.Pack.CanBus.IsConnected)
            {
                MessageBox.Show("Please go to the 'Pack Information' tab, click on the 'Run' button, and try again.", Settings.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Show a warning message if no checkboxes are checked
            var nothingToRestore = gbRestoreSettings.Controls.OfType<CheckBox>().All(c => !c.Checked);
            // Returning here leaves every control enabled, because nothing has been disabled yet.
            if (nothingToRestore)
            {
                MessageBox.Show("All checkboxes are unchecked. Please check one and try again.", Settings.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            var btnText = btnRestoreSettings.Text;
            // Use helper method to disable all controls
            Control[] exculudeControlsGb = { gbFirmware, gbRestoreSettings };
            Helpers.DisableControls(exculudeControlsGb);

            ofdFirmware.DefaultExt = "json";
            ofdFirmware.InitialDirectory = Settings.LogFolder;
            ofdFirmware.Filter = "JSON File (*.json)|*.json|All files (*.*)|*.*";
            ofdFirmware.FilterIndex = 1;
            var result = ofdFirmware.ShowDialog();
            // Cancelling the file dialog re-enables the controls and keeps the previous settings
            // path.
            if (result == DialogResult.OK )
                _FirmwareSettingsFilePath = ofdFirmware.FileName;
            else // Abort
            {
                // Use helper method to enable all controls and set all settings again
                btnRestoreSettings.Text = btnText;
                Helpers.EnableControls(exculudeControlsGb);
                return;
            }
            
            try
            {
                // The selected version, and the firmware that Vref is checked against, are taken
                // from the live BCM, not from the file, so the file's version is only shown for the
                // user to confirm.
                _Old_FW_Ver = Firmware.SelectedVersion = Program.Pack.Bcms[Program.Pack.CurrentBcmId].FirmwareVersion.ToFirmwareString();
                FirmwareSettings data;

                using (var file = File.OpenText(_FirmwareSettingsFilePath))
                {
                    var serializer = new Newtonsoft.Json.JsonSerializer();
                    data = (FirmwareSettings)serializer.Deserialize(file, typeof(FirmwareSettings));
                }

                var res = MessageBox.Show(
                    $"The program is about to restore the BCM settings with Firmware {data.Bcm.FirmwareVersion.ToFirmwareString()} and Serial No. {data.Bcm.SerialNo}. Please confirm if the information is correct.",
                    Settings.AppTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);

                // Declining restores the button text and controls, since they were disabled above.
                if (res == DialogResult.Cancel)
                {
                    btnRestoreSettings.Text = btnText;
                    Helpers.EnableControls(exculudeControlsGb);
                    return;
                }

                var task = RestoreSettings(data);
                var length = TimeSpan.FromMilliseconds(500);
                var e2 = 0;
                while (!task.IsCompleted)
                {
                    // Text cycles through 1, 2, 3, 0 dots as e2 counts up (1 % 4 = 1 ... 4 % 4 =
                    // 0), so the button animates while the restore runs.
                    btnRestoreSettings.Text = btnText + string.Concat(Enumerable.Repeat(".", ++e2 % 4));
                    // Blocks the UI thread for 500 ms per loop pass. Anything in RestoreSettings
                    // that marshals back onto this thread cannot run until the loop ends.
                    new Task(() => { }).Wait(length);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An unknown error occurred.", Settings.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The error is logged, and the controls are re-enabled below.
                _Logger.Error(ex);
            }

            // Use helper method to enable all controls and set all settings again
            btnRestoreSettings.Text = btnText;
            Helpers.EnableControls(exculudeControlsGb);
        }

        /// <summary>
        /// Save the current settings to a file.
        /// </summary>
        private void btnSaveSettingsToFile_Click(object sender, EventArgs e)
        {
            if (Program.Pack.CanBus == null || !Program.Pack.CanBus.IsConnected)
            {
                MessageBox.Show("Please go to the 'Pack Information' tab, click on the 'Run' button, and try again.", Settings.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Use helper method to disable all controls
            Control[] exculudeControlsGb = { gbFirmware, gbRestoreSettings };
            Helpers.DisableControls(exculudeControlsGb);
            var btnText = btnSaveSettingsToFile.Text;

            try
            {
                // File name holds the BCM firmware version and serial number, so saving again for
                // the same pack overwrites the earlier file.
                var path = Path.Combine(Settings.LogFolder, $"LiftPackFirmwareSettings_{Program.Pack.Bcms[Program.Pack.CurrentBcmId].FirmwareVersion.ToFirmwareString()}_{Program.Pack.Bcms[Program.Pack.CurrentBcmId].SerialNo}.json");
                var task = SaveSettings(path);
                var length = TimeSpan.FromMilliseconds(500);
                var i = 0;
                while (!task.IsCompleted)
                {
                    // Same dot animation and UI-thread blocking as in the restore handler.
                    btnSaveSettingsToFile.Text = btnText + string.Concat(Enumerable.Repeat(".", ++i % 4));
                    new Task(() => { }).Wait(length);
                }
                if (task.IsFaulted)
                    MessageBox.Show("The settings file was not written: " + task.Exception.GetBaseException().Message, Settings.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show("An unknown error occurred.", Settings.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                _Logger.Error(ex);
            }

            // Use helper method to enable all controls and set all settings again
            btnSaveSettingsToFile.Text = btnText;
            Helpers.EnableControls(exculudeControlsGb);
        }

        /// <summary>
        /// User has requested to reboot external CAN from bootloader
        /// </summary>
        private async void btnGetBootloaderFW_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Are you sure you want to check the Bootloader version? \nCould cause BMS to get stuck in bootloader","Warning",MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (result == DialogResult.OK)
            {
                // Node ID is the BCM ID less 0x380, but only when ExternalCANIDs holds it;
                // otherwise 127 is used. For example, BCM 0x385 gives node 5 if key 5 exists.
                ExternalCANNodeID = (uint)(Program.Pack.ExternalCANIDs.ContainsKey(Program.Pack.CurrentBcmId - 0x380) ? Program.Pack.CurrentBcmId - 0x380 : 127);
                lblExternalCANFVersion.Text = "Bootloader Firmware: N/A";
                
                // Reset BMS Variable to make sure the bootloader fw version isn't being reused
                Program.Pack.BootloaderFirmwareVersion = 0;
                // Order matters: reset into the bootloader, wait 2 s, query the version, wait,
                // leave the bootloader, then send 253. Shorter waits may query a node that has not
                // yet entered the bootloader.
                Program.Pack.WriteToCan("resetBcmToBootloader", 255);
                await Program.Sleep(2000);
                Program.Pack.GetBootloaderVersion();
                await Program.Sleep(500);
                Program.Pack.GetOutOfBootloader();
                await Program.Sleep(1000);
                Program.Pack.WriteToCan("resetBcmToBootloader", 253);
                // Shows whatever BootloaderFirmwareVersion holds after the waits; if no reply came
                // it is still 0.
                lblExternalCANFVersion.Text = "Bootloader Firmware: " + Program.Pack.BootloaderFirmwareVersion.ToFirmwareString();
            }
        }

        /// <summary>
        /// Gets the hex address as a string (via radio button UI interface) and converts to decimal for the nud UI interface
        /// </summary>
        /// <param name="id">4 byte id via ExternalCANSettingsUserControl_RadioButtonChange</param>
        public void Change_nud_id(string id)
        {
            // Parses a hex string such as "385" into 0x385 and subtracts 0x380, giving 5.
            // Convert.ToUInt16 throws on text that is not hex or exceeds 0xFFFF.
            uint idHex = (uint)Convert.ToUInt16(id, 16) -0x380;
            // Falls back to 127 when the derived ID is not a known external CAN ID, the same rule
            // the bootloader button uses.
            nudExternalCANNode.Value = Program.Pack.ExternalCANIDs.ContainsKey(idHex) ? idHex : 127;
        }

#if DUPLICATE_OF_FIRMWAREUSERCONTROL_DESIGNER
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
#endif

        #endregion
    }
}
