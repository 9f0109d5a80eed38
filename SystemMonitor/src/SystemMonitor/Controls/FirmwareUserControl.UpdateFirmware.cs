/*
 * Handles the firmware-update button by resetting the update flags, then queueing a chain of
 * checks and confirmation dialogs on the UI thread. The checks cover the firmware selection, the
 * CAN connection, the target node ID and, when the node has been heard recently, its serial number
 * and firmware version. Once they pass, the current settings are saved in the background, the
 * firmware and restore-settings controls are locked, and the update timer is started in its Init
 * state. Returning early from any check leaves the flags that were reset at the top cleared.
 */
using Newtonsoft.Json;
using NLog;
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using LinqToDB.Data;
using Form = System.Windows.Forms.Form;
using ZaltaLia;

namespace SystemMonitor.Controls
{
    public partial class FirmwareUserControl : UserControl
    {
        private void btnUpdateFirmware_Click(object sender, EventArgs e)
        {
            Program.Pack.BDI_Int_Detected = false;
            // Subtracting 0x380 from the current BCM ID gives a node ID (0x385 gives 5). That ID
            // is used only if ExternalCANIDs contains it; otherwise the node ID falls back to 127.
            if (Program.Pack.ExternalCANIDs.ContainsKey(Program.Pack.CurrentBcmId - 0x380))
            {
                ExternalCANNodeID = (uint)((int)Program.Pack.CurrentBcmId - 0x380);
            }
            else
            {
                ExternalCANNodeID = 127;
            }

            // These flags and the digit state are reset before any dialog is shown, so they stay
            // reset even if the user then cancels.
            _RestoreAllSettings = true;
            _Send_BDI_Internal = false;
            state = BDI_Digits.Clear;

            // BeginInvoke queues the dialogs and checks on the UI thread, so they run after this
            // handler has returned.
            BeginInvoke(new Action(() =>
            {
                // Index 0 counts as no selection, so both -1 and the first entry are rejected.
                if (cbxFirmwares.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please select a firmware from the Firmware dropdown.",
                        Settings.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                DialogResult result =
                    MessageBox.Show("Are you sure you want to update the Pack with the new Firmware?",
                        Settings.AppTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.No)
                {
                    return;
                }

                if (Program.Pack.CanBus == null || !Program.Pack.CanBus.IsConnected)
                {
                    MessageBox.Show(
                        "Please go to the 'Pack Information' tab, click on the 'Run' button, and try again.",
                        Settings.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Record the old firmware version
                try
                {
                    _Old_FW_Ver = ((uint)Node.FirmwareVersion).ToFirmwareString();
                }
                catch (System.NullReferenceException)
                {
                    _Old_FW_Ver = "0.0.0.0"; // In case somethign weird happens, try to continue anyway
                }

                // Making sure node ID is on the bus
                if (!(Program.Pack.ExternalCANIDs.ContainsKey((uint)nudExternalCANNode.Value)) && (Program.Pack.CanBus.isExternalCAN))
                {
                    // This prompt appears only on an external CAN bus, when the value chosen in
                    // nudExternalCANNode is not among the IDs currently seen on the bus.
                    result =
                    MessageBox.Show(String.Format("Node ID {0} is not on the CAN bus. Are you sure you want to update the Pack and set to this node ID?", (uint)nudExternalCANNode.Value),
                        Settings.AppTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (result == DialogResult.No)
                    {
                        return;
                    }
                }

                MessageTracker messageTracker = Program.Pack.CanBus.MessageTracker;
                // If the node has sent nothing within 5 seconds, the serial, version and
                // same-firmware checks are all skipped, and _FirmwareSettingsFilePath keeps
                // whatever value it had before.
                bool isMessageFlowing = messageTracker.MessageFlowing((uint)Node.Id, TimeSpan.FromSeconds(5));
                if (isMessageFlowing)
                {
                    if (Node.SerialNo == null)
                    {
                        MessageBox.Show(
                            "The Pack is not ready yet. Please wait for a few seconds and try again and if the problem persists restart the application and try again.",
                            Settings.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    if (Node.FirmwareVersion == 0)
                    {
                        MessageBox.Show(
                            "The Pack is not ready yet. Please wait for a few seconds and try again and if the problem persists restart the application and try again.",
                            Settings.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    var temp = cbxFirmwares.SelectedItem.ToString().Split(' ')[0];
                    if (((uint)Node.FirmwareVersion).ToFirmwareString() == temp)
                    {
                        var q = "The current Firmware Version is {0}. Are you sure you want to update the Pack with the same Firmware?";
                        result =
                            MessageBox.Show(string.Format(q, ((uint)Node.FirmwareVersion).ToFirmwareString()),
                            Settings.AppTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (result == DialogResult.No)
                        {
                            return;
                        }
                    }

                    if (chbFactory.Checked)
                    {
                        result = MessageBox.Show($"Are you sure you want to use {cobSettingsFiles.SelectedItem.ToString()} to set Factory Settings?",
                            Settings.AppTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (result == DialogResult.No)
                        {
                            return;
                        }
                    }


                    _FirmwareSettingsFilePath = Path.Combine(Settings.LogFolder,
                        string.Format("LiftPackFirmwareSettings_{0}_{1}.json", ((uint)Node.FirmwareVersion).ToFirmwareString(), Node.SerialNo));
                }
                Console.WriteLine("Hex: {0:X}", Node.Id);


                // IdCheck runs only on a non-external bus, and a false result ends the handler
                // before anything is saved or disabled.
                if (!Program.Pack.CanBus.isExternalCAN && !IdCheck())
                {
                    return;
                }
                
                // Settings are saved only when the node was heard within the last 5 seconds, since
                // only then is _FirmwareSettingsFilePath built from the live node; a path
                // containing the default serial number is skipped.
                if (isMessageFlowing && !_FirmwareSettingsFilePath.Contains(Pack.DefaultSerialNo))
                {
                    // The task is kept in _SaveSettingsTask instead of being awaited, so the timer
                    // below starts without waiting for the save to finish.
                    _SaveSettingsTask = SaveSettings(_FirmwareSettingsFilePath);
                }

                // Both group boxes are disabled except btnCancelUpdateFirmware, so the update can
                // still be cancelled while the timer runs.
                Helpers.DisableControls(new Control[] { gbFirmware, gbRestoreSettings },
                    new Control[] { gbFirmware.Controls[nameof(btnCancelUpdateFirmware)] });
                btnGetBootloaderFW.Enabled = false;

                // The state is set to Init before Start, so the first tick sees the beginning of
                // the update sequence.
                _FirmwareUpdateTimerState = FirmwareUpdateTimerState.Init;
                FirmwareUpdateTimer.Start();
            }));
        }
    }
}
