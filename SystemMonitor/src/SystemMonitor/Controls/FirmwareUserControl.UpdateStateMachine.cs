/*
 * Updates a node's firmware over CAN as a state machine that advances at most one step per tick of
 * FirmwareUpdateTimer. Each tick reads _FirmwareUpdateTimerState, does that state's work and
 * either stays put to poll again or sets the next state. Long ISP commands run as a task kept in
 * _IspTask, which later ticks poll; when it finishes it is cleared and the command's result is
 * read from Program.Pack.Isp.IspCommandSets. The order is: wait for the settings save, reset to
 * bootloader, set up the bus, flash page 1, flash page 2, write the EEPROM, start the application,
 * confirm traffic, reread data, restore settings and restart. Any exception stops the timer, marks
 * the current step failed, logs it, shows a message box and restarts the program.
 */
#region Usings

using ZaltaLia;
using Microsoft.CSharp.RuntimeBinder;
using Newtonsoft.Json;
using System;
using System.Windows.Forms;

#endregion Usings

namespace SystemMonitor.Controls
{
    public partial class FirmwareUserControl : UserControl
    {
        /// <summary>
        /// The handler is async void, so nothing above it can see its exceptions; the two catch
        /// blocks at the end are the only error path for every state.
        /// </summary>
        private async void FirmwareUpdateTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Each case ends with break or throw, so one tick never runs two states. A state
                // that is waiting on a task breaks without changing _FirmwareUpdateTimerState, so
                // the same case runs again on the next tick.
                switch (_FirmwareUpdateTimerState)
                {
                    case FirmwareUpdateTimerState.Init:
                        // In this handler TaskRunning is set back to false only in the Exit state,
                        // and isFlashing is cleared in IspStartApplication. The catch blocks reset
                        // neither flag and rely on Program.Restart instead.
                        Globals.TaskRunning = true;
                        Program.Pack.CanBus.isFlashing = true;

                        // The setup states report progress under IspInitialize rather than under
                        // their own names, so the view model shows them as a single initialization
                        // step.
                        UpdateFirmwareUpdateViewModel(FirmwareUpdateTimerState.IspInitialize);

                        _FirmwareUpdateTimerState = FirmwareUpdateTimerState.SaveSettingsToFile;
                        break;

                    case FirmwareUpdateTimerState.SaveSettingsToFile:
                        UpdateFirmwareUpdateViewModel(FirmwareUpdateTimerState.IspInitialize);

                        // A null _SaveSettingsTask means no save was started, so the flow moves on
                        // at once. Otherwise this state repeats on every tick until the save task
                        // completes, so the bootloader reset cannot begin while settings are still
                        // being written.
                        if (_SaveSettingsTask == null || _SaveSettingsTask.IsCompleted)
                        {
                            _FirmwareUpdateTimerState = FirmwareUpdateTimerState.ResetBcmToBootloaderMode;
                        }
                        break;

                    case FirmwareUpdateTimerState.ResetBcmToBootloaderMode:
                        UpdateFirmwareUpdateViewModel(FirmwareUpdateTimerState.IspInitialize);

                        // The reset goes to the node chosen in Node, with its Id cast to uint.
                        Program.Pack.ResetToBootloader((uint)Node.Id);

                        _FirmwareUpdateTimerState = FirmwareUpdateTimerState.ExternalCANSetting;
                        break;

                    case FirmwareUpdateTimerState.ExternalCANSetting:
                        // Only external-CAN setups get the extra wait and the
                        // SetExternalCANFlashing call; internal setups pass straight through to
                        // filtering.
                        if (Program.Pack.CanBus.isExternalCAN)
                        {
                            // wait for few secs to make sure BCM is rebooted before talking to the External CAN node
                            await Program.Sleep(1500);
                            Program.Pack.SetExternalCANFlashing();
                        }

                        _FirmwareUpdateTimerState = FirmwareUpdateTimerState.FilterCanBusMessages;
                        break;

                    case FirmwareUpdateTimerState.FilterCanBusMessages: // For both internal and external CANs
                        // BDI_Message is started only when _Send_BDI_Internal is set.
                        // IspStartApplication stops it again if it is still enabled and then sends
                        // the BDI reporting settings.
                        if (_Send_BDI_Internal)
                        {
                            BDI_Message.Start();
                        }

                        UpdateFirmwareUpdateViewModel(FirmwareUpdateTimerState.IspInitialize);
                        // The bus filter is narrowed before any ISP traffic is sent.
                        // IspStartApplication undoes it with ResetFilter once flashing is over.
                        Program.Pack.CanBus.Filter(0x000, 0x006);
                        // Setup is marked Passed here, after the filter call returns, so the UI
                        // shows the initialization step as complete before the first ISP command
                        // starts.
                        UpdateFirmwareUpdateViewModel(FirmwareUpdateTimerState.IspInitialize, Progress.Passed);

                        _FirmwareUpdateTimerState = FirmwareUpdateTimerState.IspOpenCanNode;
                        break;

                    case FirmwareUpdateTimerState.IspOpenCanNode:
                        UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState);

                        // The ISP states share one pattern. The first tick creates the retry task
                        // and breaks. Later ticks break while it runs. When it completes, _IspTask
                        // is cleared and success is read from IspCommandSets. A failure throws
                        // IspException, which the first catch handles.
                        if (_IspTask == null)
                        {
                            // The helper makes up to _IspCommandMaxAttempts attempts spaced one
                            // second apart. Each attempt pushes its attempt number to the view
                            // model, and the callback blocks on .Result so an attempt finishes
                            // before the next one is considered.
                            _IspTask = Helpers.RetryOnException(_IspCommandMaxAttempts, TimeSpan.FromSeconds(1), attempt =>
                            {
                                UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, attempt);

                                return Program.Pack.Isp.OpenCanNode(TimeSpan.FromSeconds(1)).Result;
                            });

                            break;
                        }

                        if (!_IspTask.IsCompleted) break;

                        // _IspTask must be null before the next state runs, because every
                        // following state starts its own command only when it sees _IspTask ==
                        // null. Leaving it set would make the next state treat this finished task
                        // as its own.
                        _IspTask = null;

                        // Success is taken from the command's entry in IspCommandSets, not from
                        // the task, so a task that completed after its last attempt still fails
                        // here if the recorded command did not succeed.
                        if (Program.Pack.Isp.IspCommandSets[IspCommand.OpenCanNode].Succeeded)
                        {
                            UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, Progress.Passed);

                            _FirmwareUpdateTimerState = FirmwareUpdateTimerState.IspSelectFlashMemory;

                            break;
                        }

                        // Throwing IspException sends control to the first catch, which shows this
                        // message with the restart notice added.
                        throw new IspException(IspCommand.OpenCanNode, "The CAN node cannot be opened.");

                    case FirmwareUpdateTimerState.IspSelectFlashMemory:
                        UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState);

                        if (_IspTask == null)
                        {
                            // Flash page 1 is selected with a five-second timeout per attempt,
                            // using Helpers.Retry rather than RetryOnException as the erase,
                            // blank-check and program states do.
                            _IspTask = Helpers.Retry(_IspCommandMaxAttempts, TimeSpan.FromSeconds(1), attempt =>
                            {
                                UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, attempt);

                                return Program.Pack.Isp.SelectMemoryAndPage(IspMemorySpace.Flash, IspPage.Page1, TimeSpan.FromSeconds(5)).Result;
                            });

                            break;
                        }

                        if (!_IspTask.IsCompleted) break;

                        _IspTask = null;

                        if (Program.Pack.Isp.IspCommandSets[IspCommand.SelectMemoryAndPage].Succeeded)
                        {
                            UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, Progress.Passed);

                            _FirmwareUpdateTimerState = FirmwareUpdateTimerState.IspEraseFlashMemory;

                            break;
                        }

                        throw new IspException(IspCommand.SelectMemoryAndPage, "The Flash Memory Page 1 Selection failed.");

                    case FirmwareUpdateTimerState.IspEraseFlashMemory:
                        UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState);

                        if (_IspTask == null)
                        {
                            _IspTask = Helpers.RetryOnException(_IspCommandMaxAttempts, TimeSpan.FromSeconds(1), attempt =>
                            {
                                UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, attempt);

                                // The erase is given ten seconds per attempt, longer than the open
                                // or select commands.
                                return Program.Pack.Isp.EraseMemory(TimeSpan.FromSeconds(10)).Result;
                            });

                            break;
                        }

                        if (!_IspTask.IsCompleted) break;

                        _IspTask = null;

                        // The result of EraseMemory is read from the IspCommand.ClearMemory entry;
                        // this lookup and the exception thrown below both use that key.
                        if (Program.Pack.Isp.IspCommandSets[IspCommand.ClearMemory].Succeeded)
                        {
                            UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, Progress.Passed);

                            _FirmwareUpdateTimerState = FirmwareUpdateTimerState.IspBlankCheckFlashMemory;

                            break;
                        }

                        throw new IspException(IspCommand.ClearMemory, "The Flash Memory Erasing failed.");

                    case FirmwareUpdateTimerState.IspBlankCheckFlashMemory:
                        UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState);

                        if (_IspTask == null)
                        {
                            _IspTask = Helpers.RetryOnException(_IspCommandMaxAttempts, TimeSpan.FromSeconds(1), attempt =>
                            {
                                UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, attempt);

                                // The blank check follows the erase so programming only starts
                                // after the selected page has passed a blank check.
                                return Program.Pack.Isp.BlankCheckMemory(TimeSpan.FromSeconds(10)).Result;
                            });

                            break;
                        }

                        if (!_IspTask.IsCompleted) break;

                        _IspTask = null;

                        if (Program.Pack.Isp.IspCommandSets[IspCommand.BlankCheckMemory].Succeeded)
                        {
                            UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, Progress.Passed);

                            _FirmwareUpdateTimerState = FirmwareUpdateTimerState.IspProgramFlashMemory;

                            break;
                        }

                        throw new IspException(IspCommand.BlankCheckMemory, "The Flash Memory Page 1 Blank-Checking failed.");

                    case FirmwareUpdateTimerState.IspProgramFlashMemory:
                        UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState);

                        if (_IspTask == null)
                        {
                            _IspTask = Helpers.RetryOnException(_IspCommandMaxAttempts, TimeSpan.FromSeconds(1), attempt =>
                            {
                                UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, attempt);

                                // Both flash pages are given the same Firmware.SelectedFile.Flash
                                // image; only the IspPage argument differs between this call and
                                // the one for page 2.
                                return Program.Pack.Isp.ProgramFlash(Firmware.SelectedFile.Flash, TimeSpan.FromSeconds(1), IspPage.Page1).Result;
                            });

                            break;
                        }

                        if (!_IspTask.IsCompleted) break;

                        _IspTask = null;

                        if (Program.Pack.Isp.IspCommandSets[IspCommand.Program].Succeeded)
                        {
                            UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, Progress.Passed);

                            // Page 2 has no erase state of its own: the flow goes select, blank
                            // check, program for it, while page 1 goes select, erase, blank check,
                            // program.
                            _FirmwareUpdateTimerState = FirmwareUpdateTimerState.IspSelectFlashMemory2;

                            break;
                        }

                        throw new IspException(IspCommand.Program, "The Flash Memory Page 1 Programming failed.");

                    case FirmwareUpdateTimerState.IspSelectFlashMemory2:
                        UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState);

                        if (_IspTask == null)
                        {
                            _IspTask = Helpers.Retry(_IspCommandMaxAttempts, TimeSpan.FromSeconds(1), attempt =>
                            {
                                UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, attempt);

                                // The page 2 selection uses the same five-second timeout as page 1
                                // and differs from it only in IspPage.Page2.
                                return Program.Pack.Isp.SelectMemoryAndPage(IspMemorySpace.Flash, IspPage.Page2, TimeSpan.FromSeconds(5)).Result;
                            });

                            break;
                        }

                        if (!_IspTask.IsCompleted) break;

                        _IspTask = null;

                        if (Program.Pack.Isp.IspCommandSets[IspCommand.SelectMemoryAndPage].Succeeded)
                        {
                            UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, Progress.Passed);

                            _FirmwareUpdateTimerState = FirmwareUpdateTimerState.IspBlankCheckFlashMemory2;

                            break;
                        }

                        throw new IspException(IspCommand.SelectMemoryAndPage, "The Flash Memory Page 2 Selection failed.");

                    case FirmwareUpdateTimerState.IspBlankCheckFlashMemory2:
                        UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState);

                        if (_IspTask == null)
                        {
                            _IspTask = Helpers.RetryOnException(_IspCommandMaxAttempts, TimeSpan.FromSeconds(1), attempt =>
                            {
                                UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, attempt);

                                // The same BlankCheckMemory call and the same BlankCheckMemory
                                // result entry are used as for page 1. Only the error text below
                                // tells the two failures apart.
                                return Program.Pack.Isp.BlankCheckMemory(TimeSpan.FromSeconds(10)).Result;
                            });

                            break;
                        }

                        if (!_IspTask.IsCompleted) break;

                        _IspTask = null;

                        if (Program.Pack.Isp.IspCommandSets[IspCommand.BlankCheckMemory].Succeeded)
                        {
                            UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, Progress.Passed);

                            _FirmwareUpdateTimerState = FirmwareUpdateTimerState.IspProgramFlashMemory2;

                            break;
                        }

                        throw new IspException(IspCommand.BlankCheckMemory, "The Flash Memory Page 2 Blank-Checking failed.");

                    case FirmwareUpdateTimerState.IspProgramFlashMemory2:
                        UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState);

                        if (_IspTask == null)
                        {
                            _IspTask = Helpers.RetryOnException(_IspCommandMaxAttempts, TimeSpan.FromSeconds(1), attempt =>
                            {
                                UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, attempt);

                                // Programming page 2 ends the flash work; on success the flow
                                // moves to the EEPROM states.
                                return Program.Pack.Isp.ProgramFlash(Firmware.SelectedFile.Flash, TimeSpan.FromSeconds(1), IspPage.Page2).Result;
                            });

                            break;
                        }

                        if (!_IspTask.IsCompleted) break;

                        _IspTask = null;

                        if (Program.Pack.Isp.IspCommandSets[IspCommand.Program].Succeeded)
                        {
                            UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, Progress.Passed);

                            _FirmwareUpdateTimerState = FirmwareUpdateTimerState.IspSelectEeprom;

                            break;
                        }

                        throw new IspException(IspCommand.Program, "The Flash Memory Page 2 Programming failed.");

                    case FirmwareUpdateTimerState.IspSelectEeprom:
                        UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState);

                        if (_IspTask == null)
                        {
                            _IspTask = Helpers.Retry(_IspCommandMaxAttempts, TimeSpan.FromSeconds(1), attempt =>
                            {
                                UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, attempt);

                                // The EEPROM selection uses IspMemorySpace.Eeprom with a
                                // one-second timeout, shorter than the flash selections.
                                return Program.Pack.Isp.SelectMemoryAndPage(IspMemorySpace.Eeprom, IspPage.Page1, TimeSpan.FromSeconds(1)).Result;
                            });

                            break;
                        }

                        if (!_IspTask.IsCompleted) break;

                        _IspTask = null;

                        if (Program.Pack.Isp.IspCommandSets[IspCommand.SelectMemoryAndPage].Succeeded)
                        {
                            UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, Progress.Passed);

                            _FirmwareUpdateTimerState = FirmwareUpdateTimerState.IspEraseEeprom;

                            break;
                        }

                        throw new IspException(IspCommand.SelectMemoryAndPage, "The EEPROM Memory Selection failed.");

                    case FirmwareUpdateTimerState.IspEraseEeprom:
                        UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState);

                        if (_IspTask == null)
                        {
                            _IspTask = Helpers.RetryOnException(_IspCommandMaxAttempts, TimeSpan.FromSeconds(1), attempt =>
                            {
                                UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, attempt);

                                return Program.Pack.Isp.EraseMemory(TimeSpan.FromSeconds(10)).Result;
                            });

                            break;
                        }

                        if (!_IspTask.IsCompleted) break;

                        _IspTask = null;

                        // As with flash, the EEPROM erase result is read from the ClearMemory
                        // entry.
                        if (Program.Pack.Isp.IspCommandSets[IspCommand.ClearMemory].Succeeded)
                        {
                            UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, Progress.Passed);

                            _FirmwareUpdateTimerState = FirmwareUpdateTimerState.IspBlankCheckEeprom;

                            break;
                        }

                        throw new IspException(IspCommand.ClearMemory, "The EEPROM Memory Erasing failed.");

                    case FirmwareUpdateTimerState.IspBlankCheckEeprom:
                        UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState);

                        if (_IspTask == null)
                        {
                            _IspTask = Helpers.RetryOnException(_IspCommandMaxAttempts, TimeSpan.FromSeconds(1), attempt =>
                            {
                                UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, attempt);

                                return Program.Pack.Isp.BlankCheckMemory(TimeSpan.FromSeconds(10)).Result;
                            });

                            break;
                        }

                        if (!_IspTask.IsCompleted) break;

                        _IspTask = null;

                        if (Program.Pack.Isp.IspCommandSets[IspCommand.BlankCheckMemory].Succeeded)
                        {
                            UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, Progress.Passed);

                            _FirmwareUpdateTimerState = FirmwareUpdateTimerState.IspProgramEeprom;

                            break;
                        }

                        throw new IspException(IspCommand.BlankCheckMemory, "The EEPROM Memory Blank-Checking failed.");

                    case FirmwareUpdateTimerState.IspProgramEeprom:
                        UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState);

                        if (_IspTask == null)
                        {
                            _IspTask = Helpers.RetryOnException(_IspCommandMaxAttempts, TimeSpan.FromSeconds(1), attempt =>
                            {
                                UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, attempt);

                                // The EEPROM image is Firmware.SelectedFile.Eeprom, and its result
                                // is read from the same IspCommand.Program entry that the flash
                                // programming states use.
                                return Program.Pack.Isp.ProgramEeprom(Firmware.SelectedFile.Eeprom, TimeSpan.FromSeconds(10)).Result;
                            });

                            break;
                        }

                        if (!_IspTask.IsCompleted) break;

                        _IspTask = null;

                        if (Program.Pack.Isp.IspCommandSets[IspCommand.Program].Succeeded)
                        {
                            UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, Progress.Passed);

                            _FirmwareUpdateTimerState = FirmwareUpdateTimerState.IspStartApplication;

                            break;
                        }

                        throw new IspException(IspCommand.Program, "The EEPROM Memory Programming failed.");

                    case FirmwareUpdateTimerState.IspStartApplication:
                        // isFlashing is cleared before the application is started, and the filter
                        // is reset right after the start command is sent. The 200 ms sleep that
                        // follows gives the node time before any further messages go out.
                        Program.Pack.CanBus.isFlashing = false;
                        UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState);
                        Program.Pack.Isp.StartApplication();
                        Program.Pack.CanBus.ResetFilter();
                        await Program.Sleep(200);

                        if (Program.Pack.CanBus.isExternalCAN)
                        {
                            // CurrentBcmId is set to 1023 only for the setFluxTelemetryNode write.
                            // It is then set to the node number plus 896; for example, a node
                            // value of 5 gives 901. ExternalCANNodeID keeps the node number for
                            // the communication check in the next state.
                            Program.Pack.CurrentBcmId = 1023;
                            Program.Pack.WriteToCan("setFluxTelemetryNode", (ulong)nudExternalCANNode.Value);
                            ExternalCANNodeID = (uint)nudExternalCANNode.Value;
                            Program.Pack.CurrentBcmId = (uint)nudExternalCANNode.Value + 896;
                            await Program.Sleep(200);

                            // changeBcmId is sent with the internal CAN ID from nudInternalCANID,
                            // followed by another 200 ms pause.
                            Program.Pack.WriteToCan("changeBcmId", (ulong)nudInternalCANID.Value);
                            await Program.Sleep(200);
                        }

                        // Clearing ExternalCANIDs means the external-CAN check in
                        // VerifyBcmCommunication can only succeed on entries added after this
                        // point.
                        Program.Pack.ExternalCANIDs.Clear();

                        if (BDI_Message.Enabled == true)
                        {
                            BDI_Message.Stop();
                            // The payload is the checkbox bit plus two fixed constants: checked
                            // gives 1 + 0x10000 + 0xC000000 = 0xC010001, unchecked gives
                            // 0xC010000.
                            ulong send = (ulong)(chbInternalBDI.Checked ? 1 : 0) + 0x10000ul + 0xC000000ul;
                            Program.Pack.WriteToCan("setBdiReportingSettings", send);
                        }
                        

                        UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, Progress.Passed);

                        _FirmwareUpdateTimerState = FirmwareUpdateTimerState.VerifyBcmCommunication;
                        break;

                    case FirmwareUpdateTimerState.VerifyBcmCommunication:
                        // This state and the two after it all report progress under
                        // RestoreSettingsFromFile.
                        UpdateFirmwareUpdateViewModel(FirmwareUpdateTimerState.RestoreSettingsFromFile);

                        // This ID check runs before the _IspTask test, so ChangeId is called on
                        // every tick in this state while CurrentBcmId differs from BcmId,
                        // including ticks spent waiting on the task.
                        if (Program.Pack.CurrentBcmId != BcmId)
                        {
                            Program.Pack.ChangeId(BcmId, Program.Pack.CurrentBcmId);
                        }

                        if (_IspTask == null)
                        {
                            // The check allows up to 100 attempts one second apart. Each attempt
                            // throws a plain exception when the node shows no sign of life: on
                            // internal CAN, when no 0x008 traffic is seen from Node.Id within one
                            // second; on external CAN, when ExternalCANNodeID has not appeared in
                            // ExternalCANIDs.
                            _IspTask = Helpers.RetryOnException(100, TimeSpan.FromSeconds(1), attempt =>
                            {
                                if (!Program.Pack.CanBus.isExternalCAN)
                                {
                                    if (!Program.Pack.CanBus.MessageTracker.MessageFlowing((uint)Node.Id, 0x008, TimeSpan.FromSeconds(1)))
                                    {
                                        throw new Exception();
                                    }
                                }

                                if (Program.Pack.CanBus.isExternalCAN)
                                {
                                    if (Program.Pack.ExternalCANIDs.ContainsKey(ExternalCANNodeID) == false)
                                    {
                                        throw new Exception();
                                    }
                                }

                                return;
                            });

                            break;
                        }

                        if (!_IspTask.IsCompleted) break;

                        // Unlike the ISP states, this state judges success by the task's
                        // Exception. A faulted task becomes a plain Exception, and the general
                        // catch shows its message because this state is one of the two it names.
                        if (_IspTask.Exception != null)
                        {
                            throw new Exception("No BCM communication. Please try again and if the problem persists restart the application and try again.");
                        }

                        if (Program.Pack.CurrentBcmId != BcmId)
                        {
                            // After traffic is confirmed, a remaining ID mismatch is handled by
                            // calling ChangeId with SpareBcmId and BcmId.
                            Program.Pack.ChangeId(SpareBcmId, BcmId);
                        }

                        await Program.Sleep(100);

                        // _IspTask is cleared only after the checks and the pause, so the later
                        // states start with no pending task.
                        _IspTask = null;

                        _FirmwareUpdateTimerState = FirmwareUpdateTimerState.ReadDataPostFirmwareUpdate;
                        break;


                    case FirmwareUpdateTimerState.ReadDataPostFirmwareUpdate:
                        UpdateFirmwareUpdateViewModel(FirmwareUpdateTimerState.RestoreSettingsFromFile);

                        // Stopwatcher.Instance.Run is keyed by the current state and given a
                        // ten-second span. The second callback is the only code in this handler
                        // that moves the flow from ReadDataPostFirmwareUpdate to
                        // RestoreSettingsFromFile.
                        Stopwatcher.Instance.Run(_FirmwareUpdateTimerState, TimeSpan.FromSeconds(10), () =>
                        {
                            // The current CCS (452) has its settings read by a separate routine.
                            // All other nodes use the pack's normal data read.
                            if((uint)Node.Id != Program.Pack.CurrentCcsId)
                            {
                                // Every node whose Id is not Program.Pack.CurrentCcsId is reread
                                // with ReadData.
                                Program.Pack.ReadData();
                            }
                            else
                            {
                                readCcsSettings();
                            }
                        }, () =>
                        {
                            _FirmwareUpdateTimerState = FirmwareUpdateTimerState.RestoreSettingsFromFile;
                        });
                        break;

                    case FirmwareUpdateTimerState.RestoreSettingsFromFile:
                        UpdateFirmwareUpdateViewModel(FirmwareUpdateTimerState.RestoreSettingsFromFile);

                        // A null _RestoreSettingsTask means this is the first pass through the
                        // state. The settings are read once, and then either the restore task
                        // starts or, when there is nothing to restore, the flow goes straight to
                        // Exit.
                        if (_RestoreSettingsTask == null)
                        {
                            // The timer is paused while ReadSettings runs and is started again
                            // before its result is examined, so ticks go on either way.
                            FirmwareUpdateTimer.Stop();

                            var settings = ReadSettings();

                            FirmwareUpdateTimer.Start();

                            // A null result skips the restore. The step is still marked Passed, so
                            // the UI shows it as complete.
                            if (settings == null)
                            {
                                UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, Progress.Passed);

                                _FirmwareUpdateTimerState = FirmwareUpdateTimerState.Exit;
                            }
                            else
                            {
                                _RestoreSettingsTask = RestoreSettings(settings);
                            }

                            break;
                        }

                        // The restore task is polled on each tick like the ISP tasks, and Exit is
                        // reached only after it completes.
                        if (!_RestoreSettingsTask.IsCompleted) break;

                        UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, Progress.Passed);

                        _FirmwareUpdateTimerState = FirmwareUpdateTimerState.Exit;
                        break;

                    case FirmwareUpdateTimerState.Exit:
                        // TaskRunning is cleared and the timer stopped before the modal message
                        // box, so no further tick runs Exit again while the box is open.
                        Globals.TaskRunning = false;
                        FirmwareUpdateTimer.Stop();
                        MessageBox.Show($"The firmware has been updated successfully. Please wait for a few minutes and click OK to restart the program.", Settings.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // The run ends with a program restart on success and on every failure path
                        // below, so the state machine is never reset to Init inside this handler.
                        Program.Restart();
                        break;
                }
            }
            catch (IspException ex)
            {
                // The timer is stopped first so no new tick starts the state machine while the
                // error box is open. The current state is marked Failed because
                // _FirmwareUpdateTimerState still names the step that threw.
                FirmwareUpdateTimer.Stop();
                UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, Progress.Failed);
                // IspException messages are always shown to the user, with the restart notice
                // appended.
                var message = $"{ex.Message} Please wait for a few minutes and click OK to restart the program.";
                _Logger.Error(ex);
                MessageBox.Show(message, Settings.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Program.Restart();
            }
            catch (Exception ex)
            {
                FirmwareUpdateTimer.Stop();
                UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, Progress.Failed);
                // Other exceptions get a generic message, except in the two states listed below,
                // where the exception's own text is shown instead.
                var message = $"The application has encountered an unknown error. Please wait for a few minutes and click OK to restart the program.";

                // This list covers the state whose failure message is built above, "No BCM
                // communication..." from VerifyBcmCommunication, and failures from
                // RestoreSettingsFromFile.
                if (_FirmwareUpdateTimerState == FirmwareUpdateTimerState.VerifyBcmCommunication
                    || _FirmwareUpdateTimerState == FirmwareUpdateTimerState.RestoreSettingsFromFile)
                {
                    message = $"{ex.Message} Please wait for a few minutes and click OK to restart the program.";
                }

                _Logger.Error(ex);
                MessageBox.Show(message, Settings.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Program.Restart();
            }
        }
    }
}
