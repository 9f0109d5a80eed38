/*
 * Drives the firmware panel for the pack's modules. It shows the selected node's firmware version,
 * lists the firmware and settings files, and holds the ordered update steps that are bound to the
 * progress grid. The pack calls the response callbacks, which move onto the UI thread with
 * BeginInvoke and refresh the version label when response code 125 arrives. Init must run before
 * those callbacks, because it assigns Node, which both callbacks compare with the current CCS id.
 * IdCheck and the 1FF button move a module between bus ids 0x1C2 and 0x1FF with
 * Program.Pack.ChangeId, and they check traffic on the bus to confirm the move.
 */
using ZaltaLia;
using SystemMonitor.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SystemMonitor.Controls
{
    public partial class FirmwareUserControl : UserControl
    {
        private FirmwareUpdateTimerState _FirmwareUpdateTimerState;
        private FirmwareUpdateTimerState _CurrentCombinedState;
        /// <summary>
        /// Init fills this from the retries spinner, whose ValueChanged event is wired to
        /// OnIspCommandMaxAttemptsChanged.
        /// </summary>
        private int _IspCommandMaxAttempts;

        private System.Threading.Tasks.Task _RestoreSettingsTask;
        private System.Threading.Tasks.Task _SaveSettingsTask;
        private System.Threading.Tasks.Task _IspTask;

        private bool _RestoreAllSettings;
        private string _FirmwareSettingsFilePath;
        /// <summary>
        /// The spinner is read on every access, so the value is at least 1 (the spinner's minimum)
        /// and starts at 10.
        /// </summary>
        private int _RestoreMesaageInterval => (int)nudRestroeMessageInterval.Value;
        /// <summary>
        /// These are the standard and spare bus ids. IdCheck and BtnReset1FF_Click swap a module
        /// between them with ChangeId.
        /// </summary>
        private uint BcmId = 0x1c2;
        private uint SpareBcmId = 0x1ff;
        private uint ExternalCANNodeID = 127;
        private string _Old_FW_Ver
        {
            get;set;
        }
        private BDI_Digits state;
        /// <summary>
        /// IdCheck sets this when the internal BDI box is checked and the pack already reports an
        /// internal BDI. Otherwise IdCheck starts the BDI_Message timer instead.
        /// </summary>
        private bool _Send_BDI_Internal = false;
        public FirmwareUserControl()
        {
            InitializeComponent();
            DoubleBuffered = true;
            // Binds the fixed step list to the grid, and the Procedure column shows each step's
            // Step label through its DataPropertyName.
            dgvFirmwareUpdate.DataSource = _FirmwareUpdateSteps;
        }

        private void FirmwareUserControl_Load(object sender, EventArgs e)
        {
            // Skips loading the settings files when the control is hosted in the designer.
            if (DesignMode) { return; }
            try
            {
                // Null entries are skipped. If no files were added, setting SelectedIndex to 0
                // throws, and the empty catch leaves the combo box empty.
                Globals.SettingsCollection.ToList().ForEach(s => { if (s != null) { cobSettingsFiles.Items.Add(s); } });
                cobSettingsFiles.SelectedIndex = 0;
            }
            catch { }
        }

        /// <summary>
        /// Declared dynamic, and Init sets it to the current BCM. Both completion callbacks read
        /// its Id, so Init must run before either of them.
        /// </summary>
        dynamic Node;
        /// <summary>
        /// The order follows the update sequence: flash page 1 (select, erase, blank-check,
        /// program), then flash page 2 without an erase step, then EEPROM, then starting the
        /// application, then restoring settings.
        /// </summary>
        List<FirmwareUpdateStepViewModel> _FirmwareUpdateSteps = new List<FirmwareUpdateStepViewModel> {
            new FirmwareUpdateStepViewModel() { State = FirmwareUpdateTimerState.IspInitialize, Step = "01. Initializing" }, // Step 1
            new FirmwareUpdateStepViewModel() { State = FirmwareUpdateTimerState.IspOpenCanNode, Step = "02. Opening CAN Node" }, // Step 2
            new FirmwareUpdateStepViewModel() { State = FirmwareUpdateTimerState.IspSelectFlashMemory, Step = "03. Selecting Flash Memory Page 1" }, // Step 3
            new FirmwareUpdateStepViewModel() { State = FirmwareUpdateTimerState.IspEraseFlashMemory, Step = "04. Erasing Flash Memory" }, // Step 4
            new FirmwareUpdateStepViewModel() { State = FirmwareUpdateTimerState.IspBlankCheckFlashMemory, Step = "05. Blank-Checking Flash Memory Page 1" }, // Step 5
            new FirmwareUpdateStepViewModel() { State = FirmwareUpdateTimerState.IspProgramFlashMemory, Step = "06. Programming Flash Memory Page 1" }, // Step 6
            new FirmwareUpdateStepViewModel() { State = FirmwareUpdateTimerState.IspSelectFlashMemory2, Step = "07. Selecting Flash Memory Page 2" }, // Step 7
            new FirmwareUpdateStepViewModel() { State = FirmwareUpdateTimerState.IspBlankCheckFlashMemory2, Step = "08. Blank-Checking Flash Memory Page 2" }, // Step 8
            new FirmwareUpdateStepViewModel() { State = FirmwareUpdateTimerState.IspProgramFlashMemory2, Step = "09. Programming Flash Memory Page 2" }, // Step 9
            new FirmwareUpdateStepViewModel() { State = FirmwareUpdateTimerState.IspSelectEeprom, Step = "10. Selecting EEPROM" }, // Step 10
            new FirmwareUpdateStepViewModel() { State = FirmwareUpdateTimerState.IspEraseEeprom, Step = "11. Erasing EEPROM" }, // Step 11
            new FirmwareUpdateStepViewModel() { State = FirmwareUpdateTimerState.IspBlankCheckEeprom, Step = "12. Blank-Checking EEPROM" }, // Step 12
            new FirmwareUpdateStepViewModel() { State = FirmwareUpdateTimerState.IspProgramEeprom, Step = "13. Programming EEPROM" }, // Step 13
            new FirmwareUpdateStepViewModel() { State = FirmwareUpdateTimerState.IspStartApplication, Step = "14. Entering to Application Mode" }, // Step 14
            new FirmwareUpdateStepViewModel() { State = FirmwareUpdateTimerState.RestoreSettingsFromFile, Step = "15. Restoring the BCM Settings" } // Step 15
        };

        public void OnBcmCommandCompleted(byte responseCode)
        {
            // BeginInvoke queues the label update on the UI thread, so a caller on another thread
            // can use this method, and it returns before the label changes.
            BeginInvoke(new Action(() =>
            {
                switch (responseCode)
                {
                    // Only response code 125 refreshes the label; every other code is ignored.
                    case 125:

                        // The BCM version text is shown only when the selected node is not the
                        // current CCS.
                        if (((uint)Node.Id) != Program.Pack.CurrentCcsId)
                        {
                            lblCurrentFirmware.Text = "Current Firmware: " + Program.Pack.Bcms[Program.Pack.CurrentBcmId].FirmwareVersion.ToFirmwareString();
                        }
                        break;
                }
            }));
        }

        public void OnCcsCommandCompleted(byte responseCode)
        {
            BeginInvoke(new Action(() =>
            {
                switch (responseCode)
                {
                    case 125:

                        // This mirrors the BCM case: here the label changes only when the node is
                        // the current CCS.
                        if (((uint)Node.Id) == Program.Pack.CurrentCcsId)
                        {
                            lblCurrentFirmware.Text = "Current Firmware: " + Program.Pack.Ccses[Program.Pack.CurrentCcsId].FirmwareVersion.ToFirmwareString();
                        }
                        break;
                }
            }));
        }

        public void Init()
        {
            Helpers.SetDoubleBuffered(dgvFirmwareUpdate);
            // The placeholder stays at index 0, and the firmware keys follow it in descending
            // order.
            cbxFirmwares.Items.Insert(0, "Select a Firmware");
            cbxFirmwares.Items.AddRange(Firmware.Files.Keys.OrderByDescending(k => k).ToArray());

            _IspCommandMaxAttempts = (int)nudUpdateFirmwareRetries.Value;

            Node = Program.Pack.Bcms[Program.Pack.CurrentBcmId];
        }

        /// <summary>
        /// Frees bus address 0x1C2 for the update: if that module reports on BcmId, it is moved to
        /// SpareBcmId (0x1FF) and the method waits until BcmId goes quiet. Returns false when the
        /// user aborts or 0x1FF is already in use; true lets the update go on.
        /// </summary>
        private bool IdCheck()
        {
            // When the selected BCM already has id 0x1C2, no id move is needed. Only the
            // internal-BDI choice is acted on, and the method returns true.
            if(Program.Pack.CurrentBcmId == BcmId)
            {
                if(chbInternalBDI.Checked)
                {
                    if (Program.Pack.BDI_Int_Detected)
                    {
                        _Send_BDI_Internal = true;
                    }
                    else
                    {
                        BDI_Message.Start();
                    }
                }
                return true;
            }
            // If a module is already sending on 0x1FF within 5 seconds, the spare id cannot take
            // the moved BCM.
            if (Program.Pack.CanBus.MessageTracker.MessageFlowing(SpareBcmId, TimeSpan.FromSeconds(5)))
            {
                MessageBox.Show("Could not find expected Can Ids on Bus found 0x1FF instead. Please check for missing Id.", Settings.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            Program.Pack.ChangeId(BcmId, SpareBcmId);
            // Waits two seconds for the module to change ids before checking whether 0x1C2 still
            // has traffic.
            Helpers.Sleep(2000);
            bool keepLooping = true;
            while (keepLooping)
            {
                // Each pass runs a one-second traffic check. Retry loops again, Abort returns
                // false, and Ignore returns true without starting the BDI timer.
                if (Program.Pack.CanBus.MessageTracker.MessageFlowing(BcmId, TimeSpan.FromSeconds(1)))
                {
                    var changeIdResult = MessageBox.Show("Bcm 1C2 is still reporting. Please select what you would like to do.", Settings.AppTitle, MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Warning);
                    if (changeIdResult == DialogResult.Abort)
                    {
                        return false;
                    }
                    if (changeIdResult == DialogResult.Ignore)
                    {
                        return true;
                    }
                }
                else
                {
                    keepLooping = false;
                }
            }
            if (chbInternalBDI.Checked)
            {
                BDI_Message.Start();
            }
            return true;
        }
        private void BtnReset1FF_Click(object sender, EventArgs e)
        {
            // Moving 0x1FF back to 0x1C2 is refused while 0x1C2 has shown traffic in the last 5
            // seconds, so two modules do not end up on one id.
            if (Program.Pack.CanBus.MessageTracker.MessageFlowing(BcmId, TimeSpan.FromSeconds(5)))
            {
                MessageBox.Show("Bcm 1C2 is currently reporting. Please change to a different Id in order to proceed.", Settings.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Program.Pack.ChangeId(SpareBcmId, BcmId);
        }
    }
}
