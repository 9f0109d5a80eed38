using Phidgets.Events;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Timers;
using System.Windows.Forms;

namespace SystemMonitor
{
    public partial class SequencerUserControl : UserControl
    {
#if DUPLICATE_OF_SEQUENCERUSERCONTROL_ENUMS
        private enum SequencerState
        {
            Ready,
            BmsCommunicationFailed,
            OpenCheckFailed,
            ShortCheckFailed,
            Running,
            TimeTargetsNotMet,
            AbortedByUser
        };
        private enum CyclerState
        {
            DischargeTillImpedance3,
            DischargePauseImpedance3,
            DischargeTillImpedance2,
            DischargePauseImpedance2,
            DischargeTillImpedance1,
            DischargePauseImpedance1,
            KeepGoingTillPopContactor,
            DischargeTillDone,
            ChargeTillImpedance1,
            ChargePauseImpedance1,
            ChargeTillImpedance2,
            ChargePauseImpedance2,
            ChargeTillImpedance3,
            ChargePauseImpedance3,
            PauseForBalance,
            ChargeTillDone,
            CheckCyclesCount
        };
#endif

        private void dgvPacks_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            if (_PackIndex == e.RowIndex)
            {
                if (dgvPacks.Columns["PackCapacity"].Index == e.ColumnIndex)
                {
                    int pv = Convert.ToInt32(dgvPacks[e.ColumnIndex, e.RowIndex].Value);
                    // Green means the capacity is within the main range, orange within the maximum
                    // range, and pink out of range.
                    dgvPacks[e.ColumnIndex, e.RowIndex].Style.BackColor = Helpers.IsPackMainCapacityValid(pv) ? Color.LightGreen : Helpers.IsPackMaxCapacityValid(pv) ? Color.Orange : Color.LightPink;
                }
                else if (dgvPacks.Columns["PackMainContactor"].Index == e.ColumnIndex)
                {
                    if (!dgvPacks.Rows[e.RowIndex].ReadOnly)
                    {
                        string pv = dgvPacks[e.ColumnIndex, e.RowIndex].Value.ToString();
                        // Pink flags a contactor set to manual or open on a row that can still be
                        // edited.
                        dgvPacks[e.ColumnIndex, e.RowIndex].Style.BackColor = (pv.Contains("Manual") || pv.Contains("Open")) ? Color.LightPink : Color.White;
                    }
                }
            }
        }

        private void ScreenTimer_Tick(object sender, EventArgs e)
        {
            // Live BMS readings are copied only while the sequencer is idle and a CAN channel is
            // selected. The pack number is the channel pin plus one.
            if (!SequencerTimer.Enabled && _SelectedCanChannelPin > -1)
            {
                for (int i = 0; i < _PacksCount; i++)
                {
                    if (GetPackNo(i) == _SelectedCanChannelPin + 1)
                    {
                        SetPackCurrent(i, Program.Pack.Bcms[Program.Pack.CurrentBcmId].Current);
                        SetPackSoc(i, Program.Pack.Bcms[Program.Pack.CurrentBcmId].StateOfCharge);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns overall pack progress in percent across all cycles. It returns 0 until the first
        /// cycle has started.
        /// </summary>
        private int GetPackProgress()
        {
            int pv = 0;

            if (_CycleNo > 0)
            {
                // One cycle is 200 units: 100 for discharge SOC and 100 for charge SOC. Pause time
                // is added in minutes, with six impedance pauses, one discharge pause and one
                // balance pause. For example, pauses of 300 s, 600 s and 1200 s give 200 + (1800 +
                // 600 + 1200) / 60 = 260 units per cycle.
                decimal totalUnits = new decimal(200) + (((nudImpedancePause.Value * 6) + nudDischargePause.Value + nudBalancePause.Value) / 60);

                switch (_CyclerState)
                {
                    case CyclerState.DischargeTillImpedance3:
                    case CyclerState.DischargeTillImpedance2:
                    case CyclerState.DischargeTillImpedance1:
                    case CyclerState.DischargeTillDone:
                        // Discharge progress counts SOC already removed, so 100 - SOC runs from 0
                        // up to 100 as the pack empties.
                        _CycleStateProgressUnits[0] = 100 - Program.Pack.Bcms[Program.Pack.CurrentBcmId].StateOfCharge;
                        break;

                    case CyclerState.DischargePauseImpedance3:
                        // Each pause slot fills in minutes as _CycleStatePause counts down from
                        // the configured pause length to zero.
                        _CycleStateProgressUnits[1] = (nudImpedancePause.Value - _CycleStatePause) / 60;
                        break;

                    case CyclerState.DischargePauseImpedance2:
                        _CycleStateProgressUnits[2] = (nudImpedancePause.Value - _CycleStatePause) / 60;
                        break;

                    case CyclerState.DischargePauseImpedance1:
                        _CycleStateProgressUnits[3] = (nudImpedancePause.Value - _CycleStatePause) / 60;
                        break;

                    case CyclerState.KeepGoingTillPopContactor:
                        _CycleStateProgressUnits[4] = (nudDischargePause.Value - _CycleStatePause) / 60;
                        break;

                    case CyclerState.ChargeTillImpedance1:
                    case CyclerState.ChargeTillImpedance2:
                    case CyclerState.ChargeTillImpedance3:
                    case CyclerState.ChargeTillDone:
                        // Charge progress is the SOC itself, 0 to 100. All four charge states
                        // share one slot, as the discharge states do.
                        _CycleStateProgressUnits[5] = Program.Pack.Bcms[Program.Pack.CurrentBcmId].StateOfCharge;
                        break;

                    case CyclerState.ChargePauseImpedance1:
                        _CycleStateProgressUnits[6] = (nudImpedancePause.Value - _CycleStatePause) / 60;
                        break;

                    case CyclerState.ChargePauseImpedance2:
                        _CycleStateProgressUnits[7] = (nudImpedancePause.Value - _CycleStatePause) / 60;
                        break;

                    case CyclerState.ChargePauseImpedance3:
                        _CycleStateProgressUnits[8] = (nudImpedancePause.Value - _CycleStatePause) / 60;
                        break;

                    case CyclerState.PauseForBalance:
                        _CycleStateProgressUnits[9] = (nudBalancePause.Value - _CycleStatePause) / 60;
                        break;

                    case CyclerState.CheckCyclesCount:
                        // The per-state units are cleared at the cycle boundary so that the next
                        // cycle's sum starts from zero. Progress holds at its last value until
                        // then.
                        Array.Clear(_CycleStateProgressUnits, 0, _CycleStateProgressUnits.Length);
                        pv = int.MinValue;
                        break;
                    default:
                        pv = int.MinValue;
                        break;
                }

                // int.MinValue marks a state with no fresh figure, so the last stored
                // _PackProgress is returned unchanged. Otherwise progress is completed cycles plus
                // the units earned in this cycle, over all cycles. For example, cycle 2 of 4 with
                // 130 of 260 units done gives 100 * (260 + 130) / 1040 = 37.
                pv = pv == int.MinValue ? _PackProgress : (int)(100 * ((_CycleNo - 1) * totalUnits + _CycleStateProgressUnits.Sum()) / (totalUnits * _CyclesCount));
            }

            return pv;
        }

        private void SendEmail(string summary, bool attachment = false)
        {
            NameValueCollection content = new NameValueCollection
            {
                {"Subject", "Pack Status - SN: " + _PackSerialNo },
                {"Summary", summary },
                {"Machine", Environment.MachineName },
                {"Serial No.", _PackSerialNo },
                {"Model", _PackModel }
            };

            if (attachment)
            {
                content.Add("Attachment1", _PackReportPath);
                content.Add("Attachment2", _PackGraphPath);
            }

            // A failed send goes to Application.ThreadException.
            try
            {
                Email.Send(content);
            }
            catch (Exception ex)
            {
                Application.OnThreadException(ex);
            }
        }

        private void ChbNoInternal_CheckedChanged(object sender, EventArgs e)
        {
            // Pins 7 to 13 are the contactor channels outside the charge/discharge group. They are
            // locked while chbNoInternal is checked.
            for (int i = 7; i <= 13; i++)
                GetContactorChannel(i).Enabled = !chbNoInternal.Checked;
        }

        private void btnStartPhidgets_Click(object sender, EventArgs e)
        {
            // Only one Phidget manager can exist per run. If another tab has already opened it,
            // this tab must not open a second one.
            if (Program.PhidgetManager.Manager != null)
            {
                MessageBox.Show(string.Format("Phidgets have already started on the {0} tab. You must restart the program to use the Phidgets on this tab.", Program.PhidgetManager.UsedOn), "Phidgets", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            btnStartPhidgets.Enabled = false;

            // The interface kits are created before any attach can arrive, because Manager_Attach
            // opens them by serial number.
            Program.PhidgetManager.Manager = new Phidgets.Manager();
            Program.PhidgetManager.UsedOn = "Sequencer";

            Program.PhidgetManager.Manager.Attach += new AttachEventHandler(Manager_Attach);
            Program.PhidgetManager.Manager.Detach += new DetachEventHandler(Manager_Detach);
            Program.PhidgetManager.Manager.Error += new ErrorEventHandler(Manager_Error);

            try
            {
                _PhidgetContactor = new Phidgets.InterfaceKit();
                _PhidgetPeakCan = new Phidgets.InterfaceKit();

                // Contactor
                _PhidgetContactor.Detach += new DetachEventHandler(PhidgetContactor_Detach);
                _PhidgetContactor.OutputChange += new OutputChangeEventHandler(PhidgetContactor_OutputChange);
                _PhidgetContactor.Error += new ErrorEventHandler(Phidget_Error);

                // Peak CAN
                _PhidgetPeakCan.Detach += new DetachEventHandler(PhidgetPeakCan_Detach);
                _PhidgetPeakCan.OutputChange += new OutputChangeEventHandler(PhidgetPeakCan_OutputChange);
                _PhidgetPeakCan.Error += new ErrorEventHandler(Phidget_Error);
            }
            catch (Phidgets.PhidgetException pe)
            {
                MessageBox.Show(pe.ToString());
            }
            Program.PhidgetManager.Manager.open();

            _BmsUiTimer = new System.Timers.Timer(Settings.UiUpdateInterval);
            _BmsUiTimer.Elapsed += new ElapsedEventHandler(OnBmsUiTimerTick);
            _BmsUiTimer.Start();
        }

        private void Manager_Attach(object sender, AttachEventArgs e)
        {
            string[] row = new string[] { e.Device.Name, e.Device.SerialNumber.ToString(), e.Device.Version.ToString(), e.Device.Attached.ToString() };
            dgvPhidgets.Rows.Add(row);

            // Devices are told apart by numeric ID. 11 is the Peak CAN relay board and 12 is the
            // contactor board, as the inline comments say.
            switch ((int)e.Device.ID)
            {
                case 11: // Peak CAN
                    // The attach handler is added only when the matching device appears, so the
                    // channel checkboxes are enabled only after the board is opened.
                    _PhidgetPeakCan.Attach += new AttachEventHandler(_PhidgetPeakCan_Attach);
                    _PhidgetPeakCan.open(e.Device.SerialNumber);
                    break;

                case 12: // Contactor
                    _PhidgetContactor.Attach += new AttachEventHandler(PhidgetContactor_Attach);
                    _PhidgetContactor.open(e.Device.SerialNumber);
                    break;
            }
        }

        private void Manager_Detach(object sender, DetachEventArgs e)
        {
            foreach (DataGridViewRow row in dgvPhidgets.Rows)
            {
                // Column 1 holds the serial number as text, as added in Manager_Attach. The row
                // must be removed with break, because the collection cannot change during foreach.
                if (row.Cells[1].Value.Equals(e.Device.SerialNumber.ToString()))
                {
                    dgvPhidgets.Rows.Remove(row);
                    break;
                }
            }
        }

        private void Manager_Error(object sender, Phidgets.Events.ErrorEventArgs e)
        {
            throw new Exception(e.Description);
        }

        private void PhidgetContactor_Attach(object sender, AttachEventArgs e)
        {
            Phidgets.InterfaceKit ik = (Phidgets.InterfaceKit)sender;

            for (int i = 0; i < ik.outputs.Count; i++)
                GetContactorChannel(i).Enabled = true;
        }

        private void _PhidgetPeakCan_Attach(object sender, AttachEventArgs e)
        {
            Phidgets.InterfaceKit ik = (Phidgets.InterfaceKit)sender;

            for (int i = 0; i < ik.outputs.Count; i++)
                GetPeakCanChannel(i).Enabled = true;

            // Packs can only be registered once the CAN board is attached, because it selects
            // which pack's BMS is read.
            btnRegisterPacks.Enabled = true;
        }

        private void PhidgetContactor_Detach(object sender, DetachEventArgs e)
        {
            // The log line is prefixed with the sequencer state, and the cycler state when the
            // cycler is running, so a detach can be placed within a run.
            string st = "[]";
            if (SequencerTimer.Enabled)
            {
                st = string.Format("[{0}]", _SequencerState);
                if (CyclerTimer.Enabled)
                {
                    st += string.Format("[{0}]", _CyclerState);
                }
            }

            _ApplicationLogger.Trace(string.Format("{0} (SN={1}): {2} Detached.", st, _PackSerialNo, e.Device.Name));
        }

        private void PhidgetPeakCan_Detach(object sender, DetachEventArgs e)
        {
            string st = "[]";
            if (SequencerTimer.Enabled)
            {
                st = string.Format("[{0}]", _SequencerState);
                if (CyclerTimer.Enabled)
                {
                    st += string.Format("[{0}]", _CyclerState);
                }
            }

            _ApplicationLogger.Trace(string.Format("{0} (SN={1}): {2} Detached.", st, _PackSerialNo, e.Device.Name));
        }

        private void Phidget_Error(object sender, Phidgets.Events.ErrorEventArgs e)
        {
            MessageBox.Show(e.Description);
        }

        private void PhidgetContactor_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chb = (CheckBox)sender;
            int pin = int.Parse((string)chb.Tag);

            _PhidgetContactor.outputs[pin] = chb.Checked;

            // Only one charge/discharge contactor on pins 0 to 6 may be closed at a time. Closing
            // one unchecks the others, which re-enters this handler with Checked false and opens
            // their outputs.
            if (chb.Checked && pin <= 6)
            {
                // For Charge/Dicharge contactors only
                for (int i = 0; i <= 6; i++)
                {
                    if (i != pin && _PhidgetContactor.outputs[i])
                    {
                        GetContactorChannel(i).Checked = false;
                    }
                }
            }
        }

        private void PhidgetPeakCan_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chb = (CheckBox)sender;
            int pin = int.Parse((string)chb.Tag);

            _PhidgetPeakCan.outputs[pin] = chb.Checked;

            // The pack on the channel being left is set to N/A before the selection changes, so a
            // stale current or SOC is not left next to it.
            if (_SelectedCanChannelPin > -1)
            {
                for (int i = 0; i < _PacksCount; i++)
                {
                    if (GetPackNo(i) == _SelectedCanChannelPin + 1)
                    {
                        SetPackCurrent(i, _EnumDisplay[Generic.NA]);
                        SetPackSoc(i, _EnumDisplay[Generic.NA]);
                        break;
                    }
                }
            }

            // Only one CAN channel is routed at a time. The checked pin becomes the channel whose
            // pack is shown on screen.
            if (chb.Checked)
            {
                for (int i = 0; i < _PhidgetPeakCan.outputs.Count; i++)
                {
                    if (i != pin && _PhidgetPeakCan.outputs[i])
                    {
                        GetPeakCanChannel(i).Checked = false;
                    }
                }
                _SelectedCanChannelPin = pin;
            }
            else
            {
                // -1 means no CAN channel is selected, and ScreenTimer_Tick then skips updating
                // any row.
                _SelectedCanChannelPin = -1;
            }
        }

        /// <summary>
        /// The hardware output event keeps both the control checkbox and the display checkbox in
        /// step with the actual relay state.
        /// </summary>
        private void PhidgetContactor_OutputChange(object sender, OutputChangeEventArgs e)
        {
            GetContactorDisplayChannel(e.Index).Checked = e.Value;
            GetContactorChannel(e.Index).Checked = e.Value;
        }

        private void PhidgetPeakCan_OutputChange(object sender, OutputChangeEventArgs e)
        {
            GetPeakCanDisplayChannel(e.Index).Checked = e.Value;
            GetPeakCanChannel(e.Index).Checked = e.Value;
        }

        private CheckBox GetContactorChannel(int pin)
        {
            // Channel checkboxes are found by name plus pin. A missing control gives null, and the
            // caller then throws.
            return (CheckBox)Controls["chkContactor" + pin];
        }

        private CheckBox GetContactorDisplayChannel(int pin)
        {
            return (CheckBox)Controls["chkContactorDisplay" + pin];
        }

        private CheckBox GetPeakCanChannel(int pin)
        {
            return (CheckBox)gbPeakCanMessage.Controls["chkPeakCan" + pin];
        }

        private CheckBox GetPeakCanDisplayChannel(int pin)
        {
            return (CheckBox)gbPeakCanMessage.Controls["chkPeakCanDisplay" + pin];
        }

        /// <summary>
        /// All outputs are driven false first, so the relays open even when close is false and the
        /// boards stay in use.
        /// </summary>
        public void ResetPhidgets(bool close = true)
        {
            if (Program.PhidgetManager.Manager == null)
                return;

            if (_PhidgetContactor != null)
            {
                for (int i = 0; i < _PhidgetContactor.outputs.Count; i++)
                    _PhidgetContactor.outputs[i] = false;

                if (close)
                {
                    _PhidgetContactor.Detach -= new DetachEventHandler(PhidgetContactor_Detach);
                    _PhidgetContactor.Error -= new ErrorEventHandler(Phidget_Error);
                    _PhidgetContactor.OutputChange -= new OutputChangeEventHandler(PhidgetContactor_OutputChange);

                    _PhidgetContactor.close();
                }
            }

            if (_PhidgetPeakCan != null)
            {
                for (int i = 0; i < _PhidgetPeakCan.outputs.Count; i++)
                    _PhidgetPeakCan.outputs[i] = false;

                if (close)
                {
                    _PhidgetPeakCan.Detach -= new DetachEventHandler(PhidgetPeakCan_Detach);
                    _PhidgetPeakCan.Error -= new ErrorEventHandler(Phidget_Error);
                    _PhidgetPeakCan.OutputChange -= new OutputChangeEventHandler(PhidgetPeakCan_OutputChange);

                    _PhidgetPeakCan.close();
                }
            }

            // The manager is closed last, after both kits, and only when a full close is
            // requested.
            if (close)
            {
                Program.PhidgetManager.Manager.Attach -= new AttachEventHandler(Manager_Attach);
                Program.PhidgetManager.Manager.Detach -= new DetachEventHandler(Manager_Detach);
                Program.PhidgetManager.Manager.Error -= new ErrorEventHandler(Manager_Error);
                Program.PhidgetManager.Manager.close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
