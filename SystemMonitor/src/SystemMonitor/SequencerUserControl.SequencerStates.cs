/*
 * Advances a battery-pack cycling run one step per SequencerTimer tick, as a state machine over
 * _SequencerState. For each included pack it rebuilds the PCAN link (CloseCan, SetCanChannel,
 * OpenCan), sends setup commands, and waits for a serial number. When more than one pack is left
 * it tops the packs off in turn, then enables CyclerTimer and watches CAN traffic while the pack
 * cycles. The cycle ends in Complete or one of the stop states, which open the contactors and wait
 * for the cycler to finish; Next then picks another pack, or Exit ends the run. _CyclerState, the
 * retry counter and the _Pack* display strings carry over between ticks, and every tick ends with
 * a logged snapshot.
 */
using ZaltaLia;
using NLog;
using Peak.Can.Basic;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace SystemMonitor
{
    public partial class SequencerUserControl : UserControl
    {
        /// <summary>
        /// Only the case for the current _SequencerState runs on a tick; any state it assigns runs
        /// on the following tick. States that need to wait leave _SequencerState unchanged, so the
        /// same case runs again: GetCurrentSensor retrying, Start counting down the top-off pause,
        /// and the stop states waiting on the cycler. Whichever case ran, the tick ends by writing
        /// the snapshot log event below the switch.
        /// </summary>
        private void SequencerTimer_Tick(object sender, EventArgs e)
        {
            switch (_SequencerState)
            {
                case SequencerState.Init:
                    {
                        // Per-pack setup clears the external-charge flag and, for internal
                        // charging, unchecks the _NextIntCharge control if there is one, before
                        // deciding where this pack goes.
                        _ExtCharge = false;
                        if (_NextIntCharge != null && Internal)
                        {
                            _NextIntCharge.Checked = false;
                        }
                        _CycleStatus = CycleStatus.Initiated;
                        // With zero packs the run goes straight to Exit. A pack that isn't
                        // included goes through Next, which advances _PackIndex. Otherwise the CAN
                        // link is rebuilt for this pack, starting with CloseCan.
                        if (_PacksCount == 0)
                        {
                            _SequencerState = SequencerState.Exit;
                        }
                        else if (!_PackIncluded)
                        {
                            _SequencerState = SequencerState.Next;
                        }
                        else
                        {
                            _SequencerState = SequencerState.CloseCan;
                        }
                    }
                    break;
                case SequencerState.CloseCan:
                    {
                        // Each CAN setup step passes Stopwatcher.Instance.Run the current state, a
                        // timeout from Settings.PeakCanCommandTimeout, the work to do, and a
                        // second callback that assigns the next state. The state changes only when
                        // that callback is invoked.
                        Stopwatcher.Instance.Run(_SequencerState, TimeSpan.FromMilliseconds(Settings.PeakCanCommandTimeout),
                        () =>
                        {
                            // The old connection is closed before the channel is switched, so the
                            // Connect in OpenCan starts from a disconnected bus.
                            Program.Pack.Disconnect();
                        },
                        () =>
                        {
                            _SequencerState = SequencerState.SetCanChannel;
                        });
                    }
                    break;
                case SequencerState.SetCanChannel:
                    {
                        Stopwatcher.Instance.Run(_SequencerState, TimeSpan.FromMilliseconds(Settings.PeakCanCommandTimeout),
                        () =>
                        {
                            // The current BCM object is reset before the PCAN channel box for this
                            // pack's pin is checked.
                            Program.Pack.Bcms[Program.Pack.CurrentBcmId].Reset();
                            GetPeakCanChannel(_PeakCanPin).Checked = true;
                        },
                        () =>
                        {
                            _SequencerState = SequencerState.OpenCan;
                        });
                    }
                    break;
                case SequencerState.OpenCan:
                    {
                        // _PackStatus shows the display text that _EnumDisplay holds for the state
                        // being run.
                        _PackStatus = _EnumDisplay[_SequencerState];
                        Stopwatcher.Instance.Run(_SequencerState, TimeSpan.FromMilliseconds(Settings.PeakCanCommandTimeout),
                        () =>
                        {
                            // OpenCan uses the same read interval and Globals.Baudrate as the bus
                            // reset in Cycle's communication recovery.
                            Program.Pack.Connect(Settings.PeakCanReadMessagesInterval, Globals.Baudrate);
                        },
                        () =>
                        {
                            _SequencerState = SequencerState.RegisterBatteries;
                        });
                    }
                    break;
                case SequencerState.RegisterBatteries:
                    {
                        _PackStatus = _EnumDisplay[_SequencerState];
                        Stopwatcher.Instance.Run(_SequencerState, TimeSpan.FromMilliseconds(Settings.PeakCanCommandTimeout),
                        () =>
                        {
                            // Convert.ToUInt32 turns the isExternalCAN flag into 1 for true and 0
                            // for false, and that number is sent with the registerBatteries
                            // command.
                            Program.Pack.WriteToCan("registerBatteries", Convert.ToUInt32(Program.Pack.CanBus.isExternalCAN));
                        },
                        () =>
                        {
                            _SequencerState = SequencerState.SetReportingMode;
                        });
                    }
                    break;
                case SequencerState.SetReportingMode:
                    {
                        _PackStatus = _EnumDisplay[_SequencerState];
                        // SetReportingMode sends nothing; its single callback only moves the
                        // sequencer on to DisableAcDetection.
                        Stopwatcher.Instance.Run(_SequencerState, TimeSpan.FromMilliseconds(Settings.PeakCanCommandTimeout),
                        () =>
                        {
                            _SequencerState = SequencerState.DisableAcDetection;
                        });
                    }
                    break;
                case SequencerState.DisableAcDetection:
                    {
                        _PackStatus = _EnumDisplay[_SequencerState];
                        // This command is written once without Stopwatcher, so GetCurrentSensor
                        // follows on the very next tick. The retry counter is zeroed here because
                        // GetCurrentSensor counts its attempts in it.
                        Program.Pack.WriteToCan("setTruckAcLockout", 0);
                        _PackCommunicationTimeoutRetry = 0;
                        _SequencerState = SequencerState.GetCurrentSensor;
                    }
                    break;
                case SequencerState.GetCurrentSensor:
                    {
                        _PackStatus = _EnumDisplay[_SequencerState];
                        Stopwatcher.Instance.Run(_SequencerState, TimeSpan.FromMilliseconds(Settings.PeakCanCommandTimeout),
                        () =>
                        {
                            // getBcmSpecs carries the same 0/1 external-CAN flag as
                            // registerBatteries.
                            Program.Pack.WriteToCan("getBcmSpecs", Convert.ToUInt32(Program.Pack.CanBus.isExternalCAN));
                        },
                        () =>
                        {
                            // While the BCM has no serial number, the state stays GetCurrentSensor
                            // and the request is repeated. For example, with
                            // PackCommunicationTimeoutRetry = 3, attempts 1 to 3 keep retrying,
                            // and the fourth marks the pack as skipped and moves to Next.
                            if (Program.Pack.Bcms[Program.Pack.CurrentBcmId].SerialNo == null)
                            {
                                _ApplicationLogger.Trace($"{_SequencerState} (SN={_PackSerialNo}): No SN Detected. Skipped to the next pack if any.");
                                if (++_PackCommunicationTimeoutRetry > Settings.PackCommunicationTimeoutRetry)
                                {
                                    _PackStatus = "Skipped (No SN Detected)";
                                    _SequencerState = SequencerState.Next;
                                }
                            }
                            else
                            {
                                // The top-off countdown is loaded from nudTopOffPause on each pass
                                // through here, because Start decrements it on every tick.
                                _CycleStatePause = (int)nudTopOffPause.Value;
                                _SequencerState = SequencerState.Start;
                            }
                        });
                    }
                    break;
                case SequencerState.Start:
                    {
                        // The contactor column shows "Manual" when manual mode is ON, and
                        // otherwise "Automatic, " followed by the latching contactor state.
                        _PackMainContactor = Program.Pack.Bcms[Program.Pack.CurrentBcmId].MainContactorManualMode == State.ON ? "Manual" :
                            "Automatic, " + Program.Pack.Bcms[Program.Pack.CurrentBcmId].LatchingContactorState;
                        _PackCurrent = Program.Pack.Bcms[Program.Pack.CurrentBcmId].Current.ToString("F1");
                        _PackSoc = Program.Pack.Bcms[Program.Pack.CurrentBcmId].StateOfCharge.ToString();
                        //see if 2+ battery packs and there is a topping off pause timer set
                        if (PacksLeftCount() > 1)
                        {
                            // The pause is decremented before it is shown and tested. A value of 5
                            // from nudTopOffPause gives four top-off ticks (4, 3, 2, 1), and the
                            // fifth tick, at 0, takes the else branch. packReady decides whether
                            // this tick falls through to start cycling.
                            _PackStatus = _EnumDisplay[CycleStatus.PausedTopOff].Replace("${PAUSE}", (--_CycleStatePause).ToString());
                            var packReady = false;
                            if (_CycleStatePause > 0)
                            {
                                // While the countdown runs, the PCAN channel and, for internal
                                // charging, the charger contactor are switched on again on every
                                // tick.
                                GetPeakCanChannel(_PeakCanPin).Checked = true;
                                if (Internal)
                                {
                                    GetContactorChannel(_InternalChargerPin).Checked = true;
                                }
                                //start topping off all other cells that have less than topping off cell volatage
                                List<double> CellVoltages = Helpers.GetCellVoltages(Program.Pack.Bmses);

                                // Topping off ends early once every cell is at or above
                                // PackTopOffCellVoltageMin. LINQ All also returns true for an
                                // empty list, so a pack that reports no cell voltages counts as
                                // ready.
                                if (CellVoltages.All(v => v >= Settings.PackTopOffCellVoltageMin))
                                {
                                    //end topping off if all cells are above minimum cell voltage
                                    packReady = true;
                                }
                                //else topping off
                            }
                            else
                            {
                                if (Internal)
                                {
                                    GetContactorChannel(_InternalChargerPin).Checked = false;
                                }
                                // _PacksLeftToTopOff counts packs whose pause has run out. If
                                // PacksLeftCount() returns 3 each time, the first two packs reach
                                // 1 and 2, which are below 3, and go to Next so the following pack
                                // can top off. The third pack reaches 3 and is the one that starts
                                // cycling.
                                if (++_PacksLeftToTopOff < PacksLeftCount())
                                {
                                    _PackStatus = _EnumDisplay[Generic.NA];
                                    _SequencerState = SequencerState.Next;
                                }
                                else
                                {
                                    packReady = true;
                                }
                            }
                            // A pack that is still topping off, or has just been sent to Next,
                            // leaves Start here without starting to cycle.
                            if (!packReady)
                                break;
                        }
                        //only one pack that needs to cycle this round or all packs topped off, start cycling
                        GetContactorChannel(_InternalChargerPin).Checked = false;
                        // From here the run is committed to cycling this pack. The top-off count
                        // is cleared for the next round, and the line above opens the charger
                        // contactor whether or not Internal is set.
                        _PacksLeftToTopOff = 0;
                        SendEmail("Pack Started Cycling:", false);
                        // A new CyclerTest and zeroed energy totals start this pack's results.
                        // _CyclesCount and _CyclesLeft both take the value of nudCyclesCount.
                        _CyclerTest = new CyclerTest();
                        _EnergyLeftForMaxTest = _EnergyLeftForMaxTestResult = 0;
                        _CyclerState = CyclerState.SetParameters;
                        _CycleContactorState = 0;
                        _CyclesCount = _CyclesLeft = (int)nudCyclesCount.Value;
                        _MaxMeasurmentOn = true;

                        // The Anderson contactor is closed and CyclerTimer is enabled only after
                        // the cycler state and counters above are reset. From here Cycle only
                        // watches communication and _CyclerState.
                        GetContactorChannel(_AndersonPin).Checked = true;
                        CyclerTimer.Enabled = true;
                        _PackCommunicationTimeoutRetry = 0;
                        _SequencerState = SequencerState.Cycle;
                    }
                    break;
                case SequencerState.Cycle:
                    {
                        // The display fields are refreshed on every tick from the current BCM and
                        // the cycler state; ${PAUSE} in the cycler-state text is replaced by
                        // _CycleStatePause.
                        _PackMainContactor = Program.Pack.Bcms[Program.Pack.CurrentBcmId].MainContactorManualMode == State.ON ? "Manual" :
                            "Automatic, " + Program.Pack.Bcms[Program.Pack.CurrentBcmId].LatchingContactorState;
                        _PackCurrent = Program.Pack.Bcms[Program.Pack.CurrentBcmId].Current.ToString("F1");
                        _PackSoc = Program.Pack.Bcms[Program.Pack.CurrentBcmId].StateOfCharge.ToString();
                        _PackCycleNo = _CycleNo.ToString();
                        _PackStatus = _EnumDisplay[_CyclerState].Replace("${PAUSE}", _CycleStatePause.ToString());
                        _PackProgress = GetPackProgress();

                        // Communication counts as lost when no message at all has arrived within
                        // PackCommunicationTimeout. It also counts as lost when none of the five
                        // listed values has flowed in the last 5 seconds; any one of the five
                        // flowing is enough.
                        if (!Program.Pack.CanBus.MessageTracker.MessageFlowing(TimeSpan.FromMilliseconds(Settings.PackCommunicationTimeout)) ||
                            !(Program.Pack.CanBus.MessageTracker.MessageFlowing(450, TimeSpan.FromSeconds(5)) ||
                             Program.Pack.CanBus.MessageTracker.MessageFlowing(1024, TimeSpan.FromSeconds(5)) ||
                             Program.Pack.CanBus.MessageTracker.MessageFlowing(1025, TimeSpan.FromSeconds(5)) ||
                             Program.Pack.CanBus.MessageTracker.MessageFlowing(1280, TimeSpan.FromSeconds(5)) ||
                             Program.Pack.CanBus.MessageTracker.MessageFlowing(1281, TimeSpan.FromSeconds(5))))
                        {
                            // A tick that finds communication lost passes Stopwatcher a CAN bus
                            // reset: log the bus status and errors, disconnect, reconnect, and
                            // check the PCAN channel again. A second callback counts the failures.
                            Stopwatcher.Instance.Run(_SequencerState, TimeSpan.FromMilliseconds(Settings.PackCommunicationTimeout),
                            () =>
                            {
                                _ApplicationLogger.Trace($"{_SequencerState} (SN={_PackSerialNo}): CanBusStatus={Program.Pack.CanBus.CanBusStatus}, Errors: {String.Join(";", Program.Pack.CanBus.CanBusErrors.Select(x => $"{x.Key}={x.Value}").ToArray())}");
                                _ApplicationLogger.Trace($"{_SequencerState} (SN={_PackSerialNo}): Reset the CAN Bus.");
                                Program.Pack.Disconnect();
                                // The reconnect uses Globals.Baudrate, the same baud rate as
                                // OpenCan.
                                Program.Pack.Connect(Settings.PeakCanReadMessagesInterval, Globals.Baudrate);
                                _ApplicationLogger.Trace($"{_SequencerState} (SN={_PackSerialNo}): Maintain the PCAN channel.");
                                GetPeakCanChannel(_PeakCanPin).Checked = true;
                            },
                            () =>
                            {
                                // After more than PackCommunicationTimeoutRetry failed recoveries,
                                // the counter is cleared and the pack is stopped. For example,
                                // with a limit of 2, the third failure leads to
                                // StopNoCommunication.
                                if (++_PackCommunicationTimeoutRetry > Settings.PackCommunicationTimeoutRetry)
                                {
                                    _PackCommunicationTimeoutRetry = 0;
                                    _SequencerState = SequencerState.StopNoCommunication;
                                }
                            }
                        );
                        }
                        else
                        {
                            // A tick with healthy traffic clears the failure count and resets the
                            // Stopwatcher entry for Cycle, so failures add up toward the limit
                            // only while no healthy tick comes between them.
                            _PackCommunicationTimeoutRetry = 0;
                            Stopwatcher.Instance.Reset(_SequencerState);
                        }
                        // Cycle is left once _CyclerState reaches Exit. The StopNoCommunication
                        // check keeps a communication stop chosen earlier in this tick from being
                        // overwritten by Complete.
                        if (_SequencerState != SequencerState.StopNoCommunication && _CyclerState == CyclerState.Exit)
                        {
                            _SequencerState = SequencerState.Complete;
                        }
                    }
                    break;
                case SequencerState.StopContactorIssue:
                    {
                        // Comparing _CycleStatus lets the shutdown block run only on the first
                        // tick in this state. It opens channels 14 and 15 (logged below as
                        // ExternalCharger and ExternalDischarger), the Anderson contactor and, for
                        // internal charging, the charger. It also sets the displays to the NA text
                        // and _CyclerState to AllDone.
                        if (_CycleStatus != CycleStatus.StoppedContactorIssue)
                        {
                            _CycleStatus = CycleStatus.StoppedContactorIssue;
                            GetContactorChannel(14).Checked = false;
                            GetContactorChannel(15).Checked = false;
                            GetContactorChannel(_AndersonPin).Checked = false;
                            if (Internal)
                            {
                                GetContactorChannel(_InternalChargerPin).Checked = false;
                            }
                            _PackMainContactor = _EnumDisplay[Generic.NA];
                            _PackCurrent = _EnumDisplay[Generic.NA];
                            _PackSoc = _EnumDisplay[Generic.NA];
                            _PackCycleNo = _EnumDisplay[Generic.NA];
                            _PackStatus = _EnumDisplay[_CycleStatus];
                            _CyclerState = SequencerUserControl.CyclerState.AllDone;
                        }
                        // Later ticks wait for _CyclerState to become Exit before the email goes
                        // out, the PCAN channel is switched off and the run moves on to the next
                        // pack.
                        if (_CyclerState == SequencerUserControl.CyclerState.Exit)
                        {
                            SendEmail("Pack Stopped Cycling Due to Charge/Discharge Contactor Issue:", true);
                            // Turn off peak CAN channel before moving next device (motor)
                            GetPeakCanChannel(_PeakCanPin).Checked = false;

                            _SequencerState = SequencerUserControl.SequencerState.Next;
                        }
                    }
                    break;
                case SequencerState.StopTemperatureIssue:
                    {
                        // This is the same one-time shutdown as StopContactorIssue, guarded by
                        // StoppedTemperatureIssue, with its own email subject.
                        if (_CycleStatus != CycleStatus.StoppedTemperatureIssue)
                        {
                            _CycleStatus = CycleStatus.StoppedTemperatureIssue;
                            GetContactorChannel(14).Checked = false;
                            GetContactorChannel(15).Checked = false;
                            GetContactorChannel(_AndersonPin).Checked = false;
                            if (Internal)
                            {
                                GetContactorChannel(_InternalChargerPin).Checked = false;
                            }
                            _PackMainContactor = _EnumDisplay[Generic.NA];
                            _PackCurrent = _EnumDisplay[Generic.NA];
                            _PackSoc = _EnumDisplay[Generic.NA];
                            _PackCycleNo = _EnumDisplay[Generic.NA];
                            _PackStatus = _EnumDisplay[_CycleStatus];
                            _CyclerState = SequencerUserControl.CyclerState.AllDone;
                        }
                        if (_CyclerState == SequencerUserControl.CyclerState.Exit)
                        {
                            SendEmail("Pack Stopped Cycling Due to Excessive Cell Temperature Difference:", true);
                            // Turn off peak CAN channel before moving next device (motor)
                            GetPeakCanChannel(_PeakCanPin).Checked = false;

                            _SequencerState = SequencerUserControl.SequencerState.Next;
                        }
                    }
                    break;
                case SequencerState.StopNoCommunication:
                    {
                        // This is the same one-time shutdown, guarded by StoppedNoCommunication,
                        // which Cycle sets once its recovery retries run out.
                        if (_CycleStatus != CycleStatus.StoppedNoCommunication)
                        {
                            _CycleStatus = CycleStatus.StoppedNoCommunication;
                            GetContactorChannel(14).Checked = false;
                            GetContactorChannel(15).Checked = false;
                            GetContactorChannel(_AndersonPin).Checked = false;
                            if (Internal)
                            {
                                GetContactorChannel(_InternalChargerPin).Checked = false;
                            }
                            _PackMainContactor = _EnumDisplay[Generic.NA];
                            _PackCurrent = _EnumDisplay[Generic.NA];
                            _PackSoc = _EnumDisplay[Generic.NA];
                            _PackCycleNo = _EnumDisplay[Generic.NA];
                            _PackStatus = _EnumDisplay[_CycleStatus];
                            _CyclerState = SequencerUserControl.CyclerState.AllDone;
                        }
                        if (_CyclerState == SequencerUserControl.CyclerState.Exit)
                        {
                            SendEmail("Pack Stopped Cycling Due to Loss of Communication:", true);
                            // Turn off peak CAN channel before moving next device (motor)
                            GetPeakCanChannel(_PeakCanPin).Checked = false;

                            _SequencerState = SequencerUserControl.SequencerState.Next;
                        }
                    }
                    break;
                case SequencerState.Stop:
                    {
                        // Unlike the issue stops, Stop has no one-time guard. It opens the
                        // contactors and rewrites the displays on every tick until CyclerTimer is
                        // disabled, then moves on to the next pack.
                        GetContactorChannel(14).Checked = false;
                        GetContactorChannel(15).Checked = false;
                        GetContactorChannel(_AndersonPin).Checked = false;
                        if (Internal)
                        {
                            GetContactorChannel(_InternalChargerPin).Checked = false;
                        }
                        _PackMainContactor = _EnumDisplay[Generic.NA];
                        _PackCurrent = _EnumDisplay[Generic.NA];
                        _PackSoc = _EnumDisplay[Generic.NA];
                        _PackCycleNo = _EnumDisplay[Generic.NA];
                        _PackStatus = _EnumDisplay[CycleStatus.Stopped];
                        // The email depends on _CyclerState being Exit, while leaving this state
                        // depends on CyclerTimer being disabled.
                        if (_CyclerState == CyclerState.Exit)
                        {
                            SendEmail("Pack Stopped Cycling:", true);
                        }
                        if (!CyclerTimer.Enabled)
                        {
                            // Turn off peak CAN channel before moving next device (motor)
                            GetPeakCanChannel(_PeakCanPin).Checked = false;

                            _SequencerState = SequencerUserControl.SequencerState.Next;
                        }
                    }
                    break;
                case SequencerState.StopAtOnce:
                    {
                        // StopAtOnce mirrors Stop, but it ends the whole run in Exit instead of
                        // moving on to the next pack.
                        GetContactorChannel(14).Checked = false;
                        GetContactorChannel(15).Checked = false;
                        GetContactorChannel(_AndersonPin).Checked = false;
                        if (Internal)
                        {
                            GetContactorChannel(_InternalChargerPin).Checked = false;
                        }
                        _PackMainContactor = _EnumDisplay[Generic.NA];
                        _PackCurrent = _EnumDisplay[Generic.NA];
                        _PackSoc = _EnumDisplay[Generic.NA];
                        _PackCycleNo = _EnumDisplay[Generic.NA];
                        _PackStatus = _EnumDisplay[CycleStatus.Stopped];
                        if (_CyclerState == CyclerState.Exit)
                        {
                            SendEmail("Cycler Stopped at Once!", true);
                        }
                        if (!CyclerTimer.Enabled)
                        {
                            // Turn off peak CAN channel before moving next device (motor)
                            GetPeakCanChannel(_PeakCanPin).Checked = false;

                            _SequencerState = SequencerUserControl.SequencerState.Exit;
                        }
                    }
                    break;
                case SequencerState.Complete:
                    {
                        GetContactorChannel(14).Checked = false;
                        GetContactorChannel(15).Checked = false;
                        GetContactorChannel(_AndersonPin).Checked = false;
                        if (Internal)
                        {
                            GetContactorChannel(_InternalChargerPin).Checked = false;
                        }
                        _PackMainContactor = _EnumDisplay[Generic.NA];
                        _PackCurrent = _EnumDisplay[Generic.NA];
                        _PackSoc = _EnumDisplay[Generic.NA];
                        _PackCycleNo = _EnumDisplay[Generic.NA];
                        _PackStatus = _EnumDisplay[CycleStatus.Completed];
                        // Progress is set to 100 for the completed pack. The move to Next waits
                        // for _CyclerState to be Exit, which Cycle already required before
                        // choosing Complete.
                        _PackProgress = 100;
                        if (_CyclerState == CyclerState.Exit)
                        {
                            SendEmail("Pack Completed Cycling:", true);
                            // Turn off peak CAN channel before moving next device (motor)
                            GetPeakCanChannel(_PeakCanPin).Checked = false;

                            _SequencerState = SequencerState.Next;
                        }
                    }
                    break;
                case SequencerState.Next:
                    {
                        // The run ends when PacksLeftCount() reports no packs left. Otherwise
                        // _PackIndex steps forward and wraps around; for example, with 4 packs,
                        // index 3 becomes 0.
                        if (PacksLeftCount() == 0)
                        {
                            _SequencerState = SequencerState.Exit;
                        }
                        else
                        {
                            var packIndex = (_PackIndex + 1) % _PacksCount;
                            // An excluded index is stored but the state stays Next, so each
                            // following tick steps one more index until an included pack is found
                            // and Init runs for it.
                            if (IsPackInclued(packIndex))
                            {
                                _SequencerState = SequencerState.Init;
                            }
                            _PackIndex = packIndex;
                        }
                    }
                    break;
                case SequencerState.Exit:
                    {
                        // This stops the sequencer timer and clears the global running flags, then
                        // restores the buttons so a new run can be started or packs registered
                        // again.
                        SequencerTimer.Stop();
                        Globals.IsSequencerRunning = false;
                        Globals.TaskRunning = false;
                        btnStartCycler.Enabled = true;
                        btnStopCycler.Enabled = false;
                        btnRegisterPacks.Enabled = true;
                    }
                    break;
            }
            // A snapshot is logged on every tick after the switch, so SequencerState records the
            // state chosen for the next tick. All pack values come from the BCM at
            // Program.Pack.CurrentBcmId.
            LogEventInfo logEvent = new LogEventInfo { Level = LogLevel.Info };
            logEvent.Properties["CyclesLeft"] = _CyclesLeft;
            logEvent.Properties["SerialNo"] = Program.Pack.Bcms[Program.Pack.CurrentBcmId].SerialNo;
            logEvent.Properties["Capacity"] = Program.Pack.Bcms[Program.Pack.CurrentBcmId].PackCapacity;
            // The model is derived from the pack capacity the BCM reports.
            logEvent.Properties["Model"] = Helpers.GetPackModelByCapacity(Program.Pack.Bcms[Program.Pack.CurrentBcmId].PackCapacity);
            logEvent.Properties["StateOfCharge"] = Program.Pack.Bcms[Program.Pack.CurrentBcmId].StateOfCharge;
            logEvent.Properties["LowestCellVoltage"] = Program.Pack.Bcms[Program.Pack.CurrentBcmId].LowestCellVoltage;
            logEvent.Properties["HighestCellVoltage"] = Program.Pack.Bcms[Program.Pack.CurrentBcmId].HighestCellVoltage;
            logEvent.Properties["PackVoltage"] = Program.Pack.Bcms[Program.Pack.CurrentBcmId].PackVoltage;
            logEvent.Properties["Current"] = Program.Pack.Bcms[Program.Pack.CurrentBcmId].Current;
            logEvent.Properties["MaxMeasurementOn"] = _MaxMeasurmentOn;
            logEvent.Properties["DynamicShuntingEnabled"] = Program.Pack.Bcms[Program.Pack.CurrentBcmId].DynamicShuntingMode;
            logEvent.Properties["SequencerState"] = _SequencerState;
            logEvent.Properties["CyclerState"] = Enum.GetName(typeof(CyclerState), _CyclerState);
            logEvent.Properties["ContactorState"] = _CycleContactorState;
            logEvent.Properties["CycleStatePause"] = _CycleStatePause;
            logEvent.Properties["MainContactorManualMode"] = Program.Pack.Bcms[Program.Pack.CurrentBcmId].MainContactorManualMode;
            logEvent.Properties["AndersonContactor"] = GetContactorChannel(_AndersonPin).Checked;
            // InternalCharger is logged only when Internal is set; the Anderson, channel 14,
            // channel 15 and PCAN states are always written.
            if (Internal)
            {
                logEvent.Properties["InternalCharger"] = GetContactorChannel(_InternalChargerPin).Checked;
            }
            logEvent.Properties["ExternalCharger"] = GetContactorChannel(14).Checked;
            logEvent.Properties["ExternalDischarger"] = GetContactorChannel(15).Checked;
            logEvent.Properties["PeakCan"] = GetPeakCanChannel(_PeakCanPin).Checked;
            _SequencerLogger.Log(logEvent);
        }
    }
}
