/*
 * Runs a battery pack through charge and discharge cycles as a tick-driven state machine, where
 * each call of CyclerTimer_Tick runs one step of the state held in _CyclerState. A run writes pack
 * settings and possibly a larger pack size, opens the relays, picks a charge stage from the state
 * of charge, and charges upward through up to three impedance pauses until nudDischargeSoc is
 * reached. It then balances, and while _CyclesLeft is above zero it discharges back down through
 * three more pauses and returns to charging. Relays are the checkbox channels from
 * GetContactorChannel, switched one per tick through _CycleContactorState, while _CycleStatePause
 * counts pause ticks. Measurements and checks go to _CyclerTest, failed checks set
 * _SequencerState, and the last pass ends in AllDone, ResetParameters and PackReportDone.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using DeepCopyExtensions;
using ZaltaLia;

namespace SystemMonitor
{
    public partial class SequencerUserControl : UserControl
    {
        #region Cycler 

        #region Timer Tick

        /// <summary>
        /// Called once per timer tick, this advances the cycler state machine by exactly one step.
        /// Each state keeps its progress in _CycleContactorState, so relays switch one at a time on
        /// successive ticks rather than all at once. Pauses are counted in ticks through
        /// _CycleStatePause, so every pause value below is a number of ticks, and its length in
        /// real time depends on the timer interval.
        /// </summary>
        private void CyclerTimer_Tick(object sender, EventArgs e)
        {
            // The relay channels are looked up again on every tick. The charge channel is offset
            // by 7 from the au channel, so both move together when _PeakCanPin changes.
            var au = GetContactorChannel(_PeakCanPin);
            var charge = GetContactorChannel(7 + _PeakCanPin);
            // Discharge and u2 sit on the fixed channels 14 and 15, so unlike au and charge they
            // do not move when _PeakCanPin changes.
            var discharge = GetContactorChannel(14);
            var u2 = GetContactorChannel(15); // switch detect

            // With the internal charger in use, the next internal charge channel is re-evaluated
            // every tick. States that touch _NextIntCharge therefore act on whatever
            // GetNextPackInternalCharger returns now. A null result means there is nothing to
            // switch, so every use of it is guarded.
            if (Internal)
            {
                _NextIntCharge = GetNextPackInternalCharger();
            }

            // The loop body always ends with the break after the outer switch, so it runs exactly
            // once per tick. A break inside a case only leaves the switch, not the loop, and the
            // next state runs on the next tick.
            for (; ; )
            {
                // A state with no case below, such as Exit, matches nothing, so a tick in that
                // state changes no relay, sends no write and leaves the state as it is.
                switch (_CyclerState)
                {
                    // SetParameters spends five ticks, one for each of its steps 0 to 4, and hands
                    // over to ChangeCapacity from step 4.
                    case CyclerState.SetParameters:
                        {
                            switch (_CycleContactorState)
                            {
                                // Each pack setting goes out on its own tick so the CAN writes are
                                // spaced apart. CurrentBmsId has to be set before WriteToCan
                                // because it selects which slave receives the duty cycle, so steps
                                // 0 and 1 send the same start value to 1024 and then 1025.
                                case 0:
                                    {
                                        Program.Pack.CurrentBmsId = 1024u;
                                        Program.Pack.WriteToCan("changeDutyCycle", Settings.PackShuntingDutyCycleStart);

                                        // Advancing the step is what moves the sequence on to the
                                        // next write; a case that left it unchanged would resend
                                        // the same write on every tick.
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 1:
                                    {
                                        Program.Pack.CurrentBmsId = 1025u;
                                        Program.Pack.WriteToCan("changeDutyCycle", Settings.PackShuntingDutyCycleStart);

                                        _CycleContactorState++;
                                    }
                                    break;
                                case 2:
                                    {
                                        // Temperature control is applied with the third flag Off
                                        // for the whole cycling run. ResetParameters sets all five
                                        // flags back to On at the end.
                                        Program.Pack.SetTemperatureControlStates(State.On, State.On, State.Off, State.On,
                                            State.On);
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 3:
                                    {
                                        // Dynamic shunting is switched on here only when the
                                        // setting allows it. ResetParameters later writes 1
                                        // unconditionally.
                                        if (Settings.PackEnableDynamicShunting)
                                        {
                                            Program.Pack.WriteToCan("setDynamicShuntingState", 1);
                                        }

                                        _CycleContactorState++;
                                    }
                                    break;
                                case 4:
                                    {
                                        // The bool isExternalCAN is sent as 1 when true and 0 when
                                        // false.
                                        Program.Pack.WriteToCan("getBcmSpecs", Convert.ToUInt32(Program.Pack.CanBus.isExternalCAN));
                                        // The step is reset before the state changes because every
                                        // state reads its own steps from 0; a value carried over
                                        // from here would skip the early steps of ChangeCapacity.
                                        _CycleContactorState = 0;
                                        _CyclerState = CyclerState.ChangeCapacity;
                                    }
                                    break;
                            }
                        }
                        break;

                    // ChangeCapacity takes two ticks, an optional pack size write and then a specs
                    // request, before the relays are opened.
                    case CyclerState.ChangeCapacity:
                        {
                            switch (_CycleContactorState)
                            {
                                case 0:
                                    {
                                        // The pack size is switched to the max capacity only while
                                        // the max measurement is still pending and the reported
                                        // capacity is a valid main capacity. RevertCapacity
                                        // converts it back after the first full discharge.
                                        if (_MaxMeasurmentOn && Helpers.IsPackMainCapacityValid(Program.Pack.Bcms[Program.Pack.CurrentBcmId].PackCapacity))
                                            Program.Pack.WriteToCan("changePackSize", (ulong)Helpers.GetPackMaxCapacityByMainCapacity(Program.Pack.Bcms[Program.Pack.CurrentBcmId].PackCapacity));

                                        // The step advances whether or not the size was written,
                                        // so ChangeCapacity keeps the same two-tick timing in both
                                        // cases.
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 1:
                                    {
                                        // Unlike the other getBcmSpecs requests, this one always
                                        // sends 0, whatever bus is in use.
                                        Program.Pack.WriteToCan("getBcmSpecs", 0);
                                        _CycleContactorState = 0;
                                        // From here the relays are opened first, and only then is
                                        // the charge stage chosen from the state of charge.
                                        _CyclerState = CyclerState.ContactorsOpen;
                                    }
                                    break;
                            }
                        }
                        break;

                    // ContactorsOpen takes four ticks, steps 0 to 3, so the three relays open on
                    // three separate ticks after one idle tick.
                    case CyclerState.ContactorsOpen:
                        {
                            switch (_CycleContactorState)
                            {
                                // Step 0 does nothing and only spends one tick before the first
                                // relay opens.
                                case 0:
                                    {
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 1:
                                    {
                                        // The relays open in a fixed order, u2 first, then
                                        // discharge, then charge. Charge is opened only with the
                                        // internal charger, so with an external charger that relay
                                        // is left as it is.
                                        u2.Checked = false;
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 2:
                                    {
                                        // Discharge opens one tick after u2, and charge one tick
                                        // after that.
                                        discharge.Checked = false;
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 3:
                                    {
                                        if (Internal)
                                        {
                                            charge.Checked = false;
                                        }

                                        _CycleContactorState = 0;
                                        // The step is left at 0 here, and DetermineState never
                                        // changes it, so whichever stage it picks begins at its
                                        // own step 0.
                                        _CyclerState = CyclerState.DetermineState;
                                    }
                                    break;
                            }
                        }
                        break;

                    // The state is chosen from the pack's current state of charge, testing the
                    // highest threshold first so that the furthest stage already reached wins. If
                    // no threshold matches, for example when the SOC is below nudChargeSoc, the
                    // state stays here and is checked again on the next tick. Logging is started
                    // if needed and the graph is plotted on every such tick.
                    case CyclerState.DetermineState:
                        {
                            // StartLogging is called only while LoggerTimer is not enabled, so
                            // once that timer runs, the repeated ticks spent waiting in this state
                            // skip the call.
                            if (!LoggerTimer.Enabled)
                            {
                                StartLogging();
                            }

                            Globals.CyclerGraph.Plot(null);

                            // With an external charger, a pack whose lowest cell is already at
                            // ChargedVoltage skips charging entirely and goes straight into the
                            // first discharge pause.
                            if (!Internal && Program.Pack.Bcms[Program.Pack.CurrentBcmId].LowestCellVoltage >= ChargedVoltage)
                            {
                                // The break leaves the state switch, so none of the SOC tests
                                // below run for this pack; with the step still at 0,
                                // DischargePauseImpedance3 begins at its own step 0.
                                _CyclerState = CyclerState.DischargePauseImpedance3;
                                break;
                            }

                            // Example, with nudChargeSoc and the three impedance thresholds set to
                            // 20, 40, 60 and 80: an SOC of 65 fails the 80 test, passes the 60
                            // test and goes to ChargeTillImpedance3, while an SOC of 10 passes
                            // none and stays here.
                            if (Program.Pack.Bcms[Program.Pack.CurrentBcmId].StateOfCharge >=
                                (int)nudImpedance3Soc.Value)
                            {
                                // A pack already at or above the third impedance threshold skips
                                // every charge impedance pause and goes straight to
                                // ChargeTillDone.
                                _CyclerState = CyclerState.ChargeTillDone;
                                break;
                            }

                            if (Program.Pack.Bcms[Program.Pack.CurrentBcmId].StateOfCharge >=
                                (int)nudImpedance2Soc.Value)
                            {
                                _CyclerState = CyclerState.ChargeTillImpedance3;
                                break;
                            }

                            if (Program.Pack.Bcms[Program.Pack.CurrentBcmId].StateOfCharge >=
                                (int)nudImpedance1Soc.Value)
                            {
                                _CyclerState = CyclerState.ChargeTillImpedance2;
                                break;
                            }

                            if (Program.Pack.Bcms[Program.Pack.CurrentBcmId].StateOfCharge >=
                                (int)nudChargeSoc.Value)
                            {
                                _CyclerState = CyclerState.ChargeTillImpedance1;
                                break;
                            }
                        }
                        // When no test matched, the state is unchanged, so the logging check, the
                        // plot and the SOC tests all run again on the next tick.
                        break;

                    // This charge stage and the three that follow share one pattern. Step 0 clears
                    // the recorded charge currents and opens the next internal charge channel, and
                    // step 1 opens u2. Discharge then closes at step 11, and charge closes at step
                    // 21 when Internal. Every step without its own case falls to default, which
                    // re-asserts one relay per tick in rotation, so the relays keep being driven
                    // for as long as the stage lasts.
                    case CyclerState.ChargeTillImpedance1:
                        {
                            switch (_CycleContactorState)
                            {
                                case 0:
                                    {
                                        // This runs on the stage's first tick, before any
                                        // ValidateChargeCurrentFlow call in the default case
                                        // below.
                                        _CyclerTest.ClearChargeCurrents();
                                        // Only null is tested here, not Internal, as also in
                                        // ChargeTillImpedance2; _NextIntCharge is refreshed at the
                                        // top of the tick only when Internal is set, so with an
                                        // external charger it holds whatever value it last had.
                                        if (_NextIntCharge != null) _NextIntCharge.Checked = false;
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 1:
                                    {
                                        // u2 is opened on the second tick of the stage, before any
                                        // relay is closed by this stage.
                                        u2.Checked = false;
                                        _CycleContactorState++;
                                    }
                                    break;
                                // Steps 2 to 10 and 12 to 20 are handled by default, so discharge
                                // and charge are already being driven in rotation before their
                                // dedicated steps.
                                case 11:
                                    {
                                        // At step 11, the twelfth tick of the stage, discharge
                                        // gets its own close; the default rotation has already
                                        // driven it closed at steps 4, 7 and 10.
                                        discharge.Checked = true;
                                        _CycleContactorState++;
                                    }
                                    break;
                                // At step 21 charge is closed only when Internal is set; with an
                                // external charger the step still advances and the charge relay is
                                // left as it is.
                                case 21:
                                    {
                                        if (Internal)
                                        {
                                            charge.Checked = true;
                                        }
                                        _CycleContactorState++;
                                    }
                                    break;
                                // Start temperatures are recorded only in this stage and only for
                                // cycles 1 and 2. Any later cycle records nothing here.
                                case 22:
                                    {
                                        // Step 22 runs once, on the twenty-third tick of the
                                        // stage, and only if the SOC test below has not already
                                        // ended the stage earlier.
                                        switch (_CycleNo)
                                        {
                                            case 1:
                                                _CyclerTest.SaveTemperatures(Checkpoint.Charge1StartTemperatures);
                                                break;
                                            case 2:
                                                _CyclerTest.SaveTemperatures(Checkpoint.Charge2StartTemperatures);
                                                break;
                                        }
                                        _CycleContactorState++;
                                    }
                                    break;
                                // The rotation goes by step modulo 3. For example, step 23 gives
                                // 23 % 3 = 2, which drives charge, step 24 drives au, and step 25
                                // drives discharge.
                                default:
                                    {
                                        // The charge current flow is only checked once both relays
                                        // report closed. A failed check sets the sequencer state,
                                        // but the cycler still finishes this tick.
                                        if (charge.Checked && discharge.Checked)
                                        {
                                            if (!_CyclerTest.ValidateChargeCurrentFlow())
                                            {
                                                // Setting _SequencerState does not stop the cycler
                                                // here: the rotation below still runs and the step
                                                // still advances, and this method never reads
                                                // _SequencerState, so any stop has to come from
                                                // whatever acts on that field.
                                                _SequencerState = SequencerState.StopContactorIssue;
                                            }
                                        }

                                        switch (_CycleContactorState % 3)
                                        {
                                            case 0:
                                                au.Checked = true;
                                                break;
                                            case 1:
                                                discharge.Checked = true;
                                                break;
                                            case 2:
                                                if (Internal)
                                                {
                                                    charge.Checked = true;
                                                }
                                                break;
                                        }
                                        // The step keeps rising for as long as the stage lasts, so
                                        // from step 23 on every tick lands in this default case.
                                        _CycleContactorState++;
                                    }
                                    break;
                            }

                            // The SOC threshold is checked on every tick, whatever step the relay
                            // sequence has reached, so the stage can end before step 21 is ever
                            // reached.
                            if (Program.Pack.Bcms[Program.Pack.CurrentBcmId].StateOfCharge >= (int)nudImpedance1Soc.Value)
                            {
                                // The relay step is reset and the pause counter loaded in the same
                                // tick, so the pause starts its relay opening from step 0 on the
                                // next tick.
                                _CyclerState = CyclerState.ChargePauseImpedance1;
                                _CycleContactorState = 0;
                                _CycleStatePause = (int)nudImpedancePause.Value;
                            }
                        }
                        break;

                    // This is the impedance pause. It opens the next internal charger, then
                    // discharge, then charge, then u2, one per tick. With an external charger,
                    // step 1 adds 2 instead of 1 so that charge is skipped. Once the step reaches
                    // 4, no case matches and the relays stay open for the rest of the pause.
                    case CyclerState.ChargePauseImpedance1:
                        {
                            switch (_CycleContactorState)
                            {
                                case 0:
                                    {
                                        if (_NextIntCharge != null)
                                        {
                                            // The channel is opened here without testing Internal,
                                            // unlike the later charge pauses, which test both
                                            // Internal and null.
                                            _NextIntCharge.Checked = false;
                                        }

                                        _CycleContactorState++;
                                    }
                                    break;
                                case 1:
                                    {
                                        discharge.Checked = false;
                                        // Trace: with Internal the steps run 0, 1, 2, 3 and reach
                                        // 4 after four ticks; with an external charger they run 0,
                                        // 1, 3 and reach 4 after three ticks, so this pause never
                                        // opens charge.
                                        _CycleContactorState += Internal ? 1 : 2;
                                    }
                                    break;
                                case 2:
                                    {
                                        charge.Checked = false;
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 3:
                                    {
                                        // u2 is opened last, after the charge path, and the step
                                        // then sits at 4 for the rest of the countdown.
                                        u2.Checked = false;
                                        _CycleContactorState++;
                                    }
                                    break;
                            }

                            // The pause counts down once per tick from nudImpedancePause, so a
                            // value of 30 keeps the relays open for 30 ticks. The counter is
                            // reloaded for the next stage before that stage begins.
                            if (--_CycleStatePause <= 0)
                            {
                                // The step goes back to 0 so the next charge stage replays its own
                                // clearing at step 0 and its relay order from the start.
                                _CyclerState = CyclerState.ChargeTillImpedance2;
                                _CycleContactorState = 0;
                                // ChargeTillImpedance2 does not read this counter; it loads the
                                // counter again itself when it hands over to
                                // ChargePauseImpedance2.
                                _CycleStatePause = (int)nudImpedancePause.Value;
                            }
                        }
                        break;

                    // Same relay pattern as ChargeTillImpedance1, but without the step 22
                    // temperature record, so every step from 22 on goes to default; in the first
                    // cycle charge voltages are also checked on every tick.
                    case CyclerState.ChargeTillImpedance2:
                        {
                            switch (_CycleContactorState)
                            {
                                case 0:
                                    {
                                        _CyclerTest.ClearChargeCurrents();
                                        // As in ChargeTillImpedance1, only null is tested before
                                        // opening the next internal charge channel.
                                        if (_NextIntCharge != null) _NextIntCharge.Checked = false;
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 1:
                                    {
                                        u2.Checked = false;
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 11:
                                    {
                                        discharge.Checked = true;
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 21:
                                    {
                                        if (Internal)
                                        {
                                            charge.Checked = true;
                                        }
                                        _CycleContactorState++;
                                    }
                                    break;
                                default:
                                    {
                                        if (charge.Checked && discharge.Checked)
                                        {
                                            if (!_CyclerTest.ValidateChargeCurrentFlow())
                                            {
                                                _SequencerState = SequencerState.StopContactorIssue;
                                            }
                                        }

                                        switch (_CycleContactorState%3)
                                        {
                                            case 0:
                                                au.Checked = true;
                                                break;
                                            case 1:
                                                discharge.Checked = true;
                                                break;
                                            case 2:
                                                if (Internal)
                                                {
                                                    charge.Checked = true;
                                                }
                                                break;
                                        }
                                        _CycleContactorState++;
                                    }
                                    break;
                            }

                            // Charge voltages are checked on every tick of this stage, but only
                            // during the first cycle.
                            if (_CycleNo == 1)
                            {
                                // The voltage check runs after the relay step on each tick of the
                                // first cycle, including the early ticks before discharge and
                                // charge have been closed.
                                _CyclerTest.ValidateVoltages(CyclerTestType.ChargeVoltagesTolerance);
                            }

                            // Example: with nudImpedance2Soc at 60, an SOC of 59 keeps charging
                            // and an SOC of 60 moves to the pause, since the test is >=.
                            if (Program.Pack.Bcms[Program.Pack.CurrentBcmId].StateOfCharge >=
                                (int)nudImpedance2Soc.Value)
                            {
                                _CyclerState = CyclerState.ChargePauseImpedance2;
                                _CycleContactorState = 0;
                                _CycleStatePause = (int)nudImpedancePause.Value;
                            }
                        }
                        break;

                    // Same opening order and countdown as ChargePauseImpedance1, ending in
                    // ChargeTillImpedance3 when the counter runs out.
                    case CyclerState.ChargePauseImpedance2:
                        {
                            switch (_CycleContactorState)
                            {
                                case 0:
                                    {
                                        // Unlike ChargePauseImpedance1, this step opens the next
                                        // internal charge channel only when Internal is set.
                                        if (Internal && _NextIntCharge != null) 
                                            _NextIntCharge.Checked = false;
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 1:
                                    {
                                        discharge.Checked = false;
                                        // As in the first charge pause, an external charger skips
                                        // step 2, so charge is not opened by this pause.
                                        _CycleContactorState+= Internal ? 1 : 2;
                                    }
                                    break;
                                case 2:
                                    {
                                        charge.Checked = false;
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 3:
                                    {
                                        u2.Checked = false;
                                        _CycleContactorState++;
                                    }
                                    break;
                            }

                            // The counter is decremented before the test, so a pause of 1 ends on
                            // the first tick, and a pause of 0 does too, with the counter dropping
                            // to -1.
                            if (--_CycleStatePause <= 0)
                            {
                                _CyclerState = CyclerState.ChargeTillImpedance3;
                                _CycleContactorState = 0;
                                _CycleStatePause = (int)nudImpedancePause.Value;
                            }
                        }
                        break;

                    // Same pattern again, but here step 0 tests Internal as well as null before
                    // opening the next internal charge channel.
                    case CyclerState.ChargeTillImpedance3:
                        {
                            switch (_CycleContactorState)
                            {
                                case 0:
                                    {
                                        _CyclerTest.ClearChargeCurrents();
                                        if (Internal && _NextIntCharge != null)
                                            _NextIntCharge.Checked = false;
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 1:
                                    {
                                        u2.Checked = false;
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 11:
                                    {
                                        discharge.Checked = true;
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 21:
                                    {
                                        if (Internal)
                                            charge.Checked = true;
                                        _CycleContactorState++;
                                    }
                                    break;
                                default:
                                    {
                                        if (charge.Checked && discharge.Checked)
                                        {
                                            if (!_CyclerTest.ValidateChargeCurrentFlow())
                                            {
                                                _SequencerState = SequencerState.StopContactorIssue;
                                            }
                                        }

                                        switch (_CycleContactorState % 3)
                                        {
                                            case 0:
                                                au.Checked = true;
                                                break;
                                            case 1:
                                                discharge.Checked = true;
                                                break;
                                            case 2:
                                                if (Internal)
                                                {
                                                    charge.Checked = true;
                                                }
                                                break;
                                        }
                                        _CycleContactorState++;
                                    }
                                    break;
                            }

                            if (_CycleNo == 1)
                            {
                                _CyclerTest.ValidateVoltages(CyclerTestType.ChargeVoltagesTolerance);
                            }

                            // Reaching the third threshold leads to the last charge pause and,
                            // after its countdown, to ChargeTillDone.
                            if (Program.Pack.Bcms[Program.Pack.CurrentBcmId].StateOfCharge >=
                                (int)nudImpedance3Soc.Value)
                            {
                                _CyclerState = CyclerState.ChargePauseImpedance3;
                                _CycleContactorState = 0;
                                _CycleStatePause = (int)nudImpedancePause.Value;
                            }
                        }
                        break;

                    // Third charge pause, with the same steps as the second; when its countdown
                    // ends, charging resumes in ChargeTillDone.
                    case CyclerState.ChargePauseImpedance3:
                        {
                            switch (_CycleContactorState)
                            {
                                case 0:
                                    {
                                        if (Internal && _NextIntCharge != null)
                                            _NextIntCharge.Checked = false;
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 1:
                                    {
                                        discharge.Checked = false;
                                        _CycleContactorState += Internal ? 1 : 2;
                                    }
                                    break;
                                case 2:
                                    {
                                        charge.Checked = false;
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 3:
                                    {
                                        u2.Checked = false;
                                        _CycleContactorState++;
                                    }
                                    break;
                            }

                            if (--_CycleStatePause <= 0)
                            {
                                _CyclerState = CyclerState.ChargeTillDone;
                                _CycleContactorState = 0;
                                // The counter is loaded with the balance pause here, but
                                // ChargeTillDone overwrites it before PauseForBalance ever reads
                                // it.
                                _CycleStatePause = (int)nudBalancePause.Value;
                            }
                        }
                        break;

                    // Charging continues until the SOC reaches nudDischargeSoc, which is the point
                    // where the discharge part of the cycle begins.
                    case CyclerState.ChargeTillDone:
                        {
                            // The final charge stage follows the same relay pattern as the
                            // impedance stages, but records no start temperatures and checks no
                            // charge voltages.
                            switch (_CycleContactorState)
                            {
                                case 0:
                                    {
                                        _CyclerTest.ClearChargeCurrents();
                                        if (Internal && _NextIntCharge != null) _NextIntCharge.Checked = false;
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 1:
                                    {
                                        u2.Checked = false;
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 11:
                                    {
                                        discharge.Checked = true;
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 21:
                                    {
                                        if (Internal)
                                            charge.Checked = true;
                                        _CycleContactorState++;
                                    }
                                    break;
                                default:
                                    {
                                        if (charge.Checked && discharge.Checked)
                                        {
                                            if (!_CyclerTest.ValidateChargeCurrentFlow())
                                            {
                                                _SequencerState = SequencerState.StopContactorIssue;
                                            }
                                        }

                                        switch (_CycleContactorState % 3)
                                        {
                                            case 0:
                                                au.Checked = true;
                                                break;
                                            case 1:
                                                discharge.Checked = true;
                                                break;
                                            case 2:
                                                if (Internal)
                                                {
                                                    charge.Checked = true;
                                                }
                                                break;
                                        }
                                        _CycleContactorState++;
                                    }
                                    break;
                            }

                            if (Program.Pack.Bcms[Program.Pack.CurrentBcmId].StateOfCharge >= (int)nudDischargeSoc.Value)
                            {
                                // End-of-charge temperatures are recorded and validated only for
                                // cycles 1 and 2.
                                switch (_CycleNo)
                                {
                                    case 1:
                                        _CyclerTest.SaveTemperatures(Checkpoint.Charge1EndTemperatures);
                                        _CyclerTest.ValidateTemperatures(CyclerTestType.Charge1TemperatureRange);
                                        break;
                                    case 2:
                                        _CyclerTest.SaveTemperatures(Checkpoint.Charge2EndTemperatures);
                                        _CyclerTest.ValidateTemperatures(CyclerTestType.Charge2TemperatureRange);
                                        break;
                                }

                                // Only the internal charger gets a check on its own before
                                // balancing; with an external charger the balance pause starts
                                // directly and _ExtCharge is not changed on this path.
                                if (Internal)
                                {
                                    _CyclerState = CyclerState.CheckInternalCharger;
                                    // The timeout setting is divided by 1000 to turn it into a
                                    // tick count for the countdown. For example, 30000 gives 30
                                    // ticks.
                                    _CycleStatePause = Settings.CyclerTestInternalChargerOnlyTimeout / 1000;
                                }
                                else
                                {
                                    _CyclerState = CyclerState.PauseForBalance;
                                    _CycleStatePause = (int)nudBalancePause.Value;
                                }

                                // The step is reset in both branches, so whichever state follows
                                // begins at step 0.
                                _CycleContactorState = 0;
                            }
                        }
                        break;

                    // Each tick, this state forces the relays into a charge-only arrangement and
                    // waits for the internal charger check to pass. If the countdown runs out
                    // first, _ExtCharge is set, and PauseForBalance then drives discharge and au
                    // instead of charge.
                    case CyclerState.CheckInternalCharger:
                        {
                            // These writes repeat on every tick of the state, so the relays are
                            // held in the charge-only arrangement for the whole check rather than
                            // set once.
                            discharge.Checked = false;
                            // _ExtCharge is cleared at the start of every tick, so it ends up true
                            // only when the tick that leaves this state is the timeout tick.
                            _ExtCharge = false;
                            charge.Checked = true;
                            if (_NextIntCharge != null) 
                                _NextIntCharge.Checked = false;

                            // allDoen becomes true either on timeout or on a successful check, and
                            // both lead to the balance pause. Only the timeout sets _ExtCharge.
                            var allDoen = false;
                            // The timeout is tested first, so on the tick the counter reaches 0
                            // ValidateInternalCharger is not called. Example: a timeout of 2500
                            // gives 2 ticks by integer division, the first tick validates and the
                            // second times out; a timeout under 1000 gives 0 and times out on the
                            // first tick.
                            if (--_CycleStatePause <= 0)
                            {
                                _ExtCharge = true;
                                allDoen = true;
                            }
                            else if (_CyclerTest.ValidateInternalCharger())
                            {
                                allDoen = true;
                            }

                            if (allDoen)
                            {
                                // Both outcomes lead to the balance pause; only _ExtCharge
                                // differs, and it selects the relay arrangement held there.
                                _CyclerState = CyclerState.PauseForBalance;
                                _CycleContactorState = 0;
                                _CycleStatePause = (int)nudBalancePause.Value;
                            }
                        }
                        break;

                    case CyclerState.PauseForBalance:
                        {
                            // With Internal set, the next internal charge channel is opened on
                            // every tick of the balance pause.
                            if (Internal && _NextIntCharge != null) 
                                _NextIntCharge.Checked = false;
                            // One relay is driven per tick in rotation. Charge follows the inverse
                            // of _ExtCharge, while discharge and au follow it directly, so only
                            // one of the two charging arrangements is held closed.
                            switch (_CycleContactorState % 3)
                            {
                                // With an external charger, charge is not touched here, and
                                // discharge and au follow whatever _ExtCharge held when the state
                                // was entered, since this method sets _ExtCharge only in
                                // CheckInternalCharger.
                                case 0:
                                    {
                                        if (Internal)
                                        {
                                            charge.Checked = !_ExtCharge;
                                        }
                                    }
                                    break;
                                case 1:
                                    {
                                        discharge.Checked = _ExtCharge;
                                    }
                                    break;
                                case 2:
                                    {
                                        au.Checked = _ExtCharge;
                                    }
                                    break;
                            }

                            // No case here resets the rotation step, so it keeps counting from 0
                            // until the state is left, and each relay is re-driven every third
                            // tick.
                            _CycleContactorState++;
                            // Balancing ends when the countdown runs out or when every cell
                            // voltage has reached PackBalancedCellVoltageMin. An empty voltage
                            // list satisfies All and ends the pause at once.
                            var list = Helpers.GetCellVoltages(Program.Pack.Bmses);

                            // The countdown is the left operand, so it is decremented on every
                            // tick, and All is evaluated only while the counter is still above 0.
                            // Example: a balance pause of 120 ends after at most 120 ticks, or
                            // sooner if all cells reach the minimum.
                            if (--_CycleStatePause <= 0 || 
                                list.All(v=>v>= Settings.PackBalancedCellVoltageMin))
                            {
                                // A deep copy is taken so the stored balance voltages stay as they
                                // were at this moment, even if the source list changes later.
                                _CycleVoltages = list.DeepCopyByExpressionTree();
                                // Balance voltages are validated only after the last cycle.
                                if (_CycleNo == _CyclesCount)
                                {
                                    _CyclerTest.ValidateBalanceVoltages();
                                }

                                _CyclerState = CyclerState.ContactorsOpenPostBalance;
                                _CycleContactorState = 0;
                                // ContactorsOpenPostBalance and CheckCyclesCount do not read this
                                // counter.
                                _CycleStatePause = (int)nudImpedancePause.Value;
                            }
                        }
                        break;

                    // The relays open in the same order as in the impedance pauses. The last step
                    // sets the next state directly instead of waiting on a countdown.
                    case CyclerState.ContactorsOpenPostBalance:
                        {
                            // One relay opens per tick, and step 3 sends the state to
                            // CheckCyclesCount directly instead of waiting on a countdown.
                            switch (_CycleContactorState)
                            {
                                case 0:
                                    {
                                        if (Internal && _NextIntCharge != null)
                                            _NextIntCharge.Checked = false;

                                        _CycleContactorState++;
                                    }
                                    break;
                                case 1:
                                    {
                                        discharge.Checked = false;
                                        // With an external charger, step 2 is skipped, so charge
                                        // is not opened here.
                                        _CycleContactorState += Internal ? 1 : 2;
                                    }
                                    break;
                                case 2:
                                    {
                                        charge.Checked = false;
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 3:
                                    {
                                        u2.Checked = false;
                                        _CycleContactorState = 0;
                                        _CyclerState = CyclerState.CheckCyclesCount;
                                    }
                                    break;
                            }
                        }
                        break;

                    case CyclerState.CheckCyclesCount:
                        {
                            switch (_CycleContactorState)
                            {
                                case 0:
                                    {
                                        if (Internal && _NextIntCharge != null)
                                            _NextIntCharge.Checked = false;
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 1:
                                    {
                                        u2.Checked = false;
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 2:
                                    {
                                        discharge.Checked = false;
                                        _CycleContactorState += Internal ? 1 : 2;
                                    }
                                    break;
                                case 3:
                                    {
                                        charge.Checked = false;
                                        _CycleContactorState++;
                                    }
                                    break;
                            }
                            // The cycle count is decided on the first tick of this state, so only
                            // step 0 of the relay sequence runs before the state changes. The
                            // remaining steps are left to the following states.
                            if (_CyclesLeft > 0)
                            {
                                // Example: with _CyclesLeft at 2, the first visit leaves 1 and
                                // starts a discharge, the second leaves 0 and starts another, and
                                // the third visit goes to AllDone, so two discharges follow the
                                // first charge.
                                _CyclerState = CyclerState.DischargeTillImpedance3;
                                _CycleContactorState = 0;
                                _CyclesLeft--;
                            }
                            else
                            {
                                // When no cycles are left, the lockout write is sent once on the
                                // way to AllDone.
                                Program.Pack.WriteToCan("setTruckAcLockout", 1);
                                _CycleContactorState = 0;
                                // The step is reset before AllDone, although AllDone does not read
                                // it.
                                _CyclerState = CyclerState.AllDone;
                            }
                        }
                        break;

                    case CyclerState.AllDone:
                        {
                            // AllDone does all of its work in a single tick and then moves to
                            // ResetParameters.
                            if (Internal && _NextIntCharge != null)
                                _NextIntCharge.Checked = false;
                            // Graph and logging stop before the capacity check and the report, so
                            // both of them see the final data. The capacity check uses the amp
                            // hours taken at the end of the max measurement discharge.
                            Globals.CyclerGraph.Stop();
                            LoggerTimer.Stop();
                            _CyclerTest.ValidateCapacity(_EnergyLeftForMaxTestResult);
                            // The software report is requested before the graph is saved;
                            // PackReportDone later waits for _PackSoftwareReportDone before the
                            // timer is stopped.
                            SavePackSoftwareReport();

                            // The file name is built from the year, month, day and serial number,
                            // for example 2024-03-07_<serial>.bmp. A second run of the same pack
                            // on the same day therefore writes to the same path.
                            _PackGraphPath = Path.Combine(Settings.LogFolder, 
                                $"{DateTime.Now.Year:00}-{DateTime.Now.Month:00}-{DateTime.Now.Day:00}_{Program.Pack.Bcms[Program.Pack.CurrentBcmId].SerialNo}.bmp");
                            Globals.CyclerGraph.Save(_PackGraphPath);
                            _CycleContactorState = 0;
                            // ResetParameters starts at its step 0 on the next tick.
                            _CyclerState = CyclerState.ResetParameters;
                        }
                        break;

                    // This discharge stage and the three that follow share one pattern. Step 0
                    // clears the recorded discharge currents, step 1 opens discharge, and step 2
                    // opens charge only when Internal. Step 3 closes u2, and step 4 closes the
                    // next internal charge channel. After that, default drives au, u2 and the
                    // internal charger in rotation.
                    case CyclerState.DischargeTillImpedance3:
                        {
                            switch (_CycleContactorState)
                            {
                                case 0:
                                    {
                                        // This runs on the first tick of the discharge stage,
                                        // before any ValidateDischargeCurrentFlow call in the
                                        // default case.
                                        _CyclerTest.ClearDischargeCurrents();
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 1:
                                    {
                                        discharge.Checked = false;
                                        // Trace: with Internal the steps go 0, 1, 2, 3; with an
                                        // external charger they go 0, 1, 3, so charge is opened
                                        // here only when the internal charger is used.
                                        _CycleContactorState += Internal ? 1 : 2;
                                    }
                                    break;
                                case 2:
                                    {
                                        charge.Checked = false;
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 3:
                                    {
                                        u2.Checked = true;
                                        // Discharge start temperatures are recorded only in this
                                        // stage and only for cycles 1 and 2, on the same tick that
                                        // u2 closes.
                                        switch (_CycleNo)
                                        {
                                            case 1:
                                                _CyclerTest.SaveTemperatures(Checkpoint.Discharge1StartTemperatures);
                                                break;
                                            case 2:
                                                _CyclerTest.SaveTemperatures(Checkpoint.Discharge2StartTemperatures);
                                                break;
                                        }

                                        _CycleContactorState++;
                                    }
                                    break;
                                case 4:
                                    {
                                        // Step 4 closes the next internal charge channel, the last
                                        // relay of the discharge arrangement, and default takes
                                        // over from step 5.
                                        if (Internal && _NextIntCharge != null)
                                        {
                                            _NextIntCharge.Checked = true;
                                        }

                                        _CycleContactorState++;
                                    }
                                    break;
                                default:
                                    {
                                        // During the first cycle, a cell temperature spread
                                        // outside tolerance stops the sequencer with a temperature
                                        // issue. The discharge current range is also checked on
                                        // every tick.
                                        if (_CycleNo == 1)
                                        {
                                            if (!_CyclerTest.ValidateCellTemperatureDiffrenceTolerance())
                                            {
                                                // The temperature issue is set, but the range check,
                                                // the flow check and the rotation below still run on
                                                // this tick.
                                                _SequencerState = SequencerState.StopTemperatureIssue;
                                            }

                                            // Range 1 is checked on every default tick of the
                                            // first cycle, whether or not au and u2 are closed
                                            // yet.
                                            _CyclerTest.ValidateDischargeCurrentRange(
                                                CyclerTestType.DischargeCurrentRange1);
                                        }

                                        // The discharge current flow is only checked once au and
                                        // u2 both report closed.
                                        if (au.Checked && u2.Checked)
                                        {
                                            if (!_CyclerTest.ValidateDischargeCurrentFlow())
                                            {
                                                _SequencerState = SequencerState.StopContactorIssue;
                                            }
                                        }

                                        // Example: step 5 gives 5 % 3 = 2 and drives the internal
                                        // charge channel, step 6 drives au, and step 7 drives u2.
                                        switch (_CycleContactorState % 3)
                                        {
                                            case 0:
                                                au.Checked = true;
                                                break;
                                            case 1:
                                                u2.Checked = true;
                                                break;
                                            case 2:
                                                {
                                                    if (Internal && _NextIntCharge != null)
                                                    {
                                                        _NextIntCharge.Checked = true;
                                                    }
                                                }
                                                break;
                                        }

                                        _CycleContactorState++;
                                    }
                                    break;
                            }
                            // Discharge thresholds use <=, the mirror of the >= tests used while
                            // charging.
                            if (Program.Pack.Bcms[Program.Pack.CurrentBcmId].StateOfCharge <= (int)nudImpedance3Soc.Value)
                            {
                                // Example: with nudImpedance3Soc at 80, an SOC of 81 keeps
                                // discharging and an SOC of 80 starts the pause.
                                _CyclerState = CyclerState.DischargePauseImpedance3;
                                _CycleContactorState = 0;
                                _CycleStatePause = (int)nudImpedancePause.Value;
                            }
                        }
                        break;

                    case CyclerState.DischargePauseImpedance3:
                        {
                            switch (_CycleContactorState)
                            {
                                // During the first cycle, impedance voltages are captured at three
                                // points: before the relays open (phase 1), after they have opened
                                // (phase 2), and when the pause ends (phase 3). The relaxation
                                // check compares these captured values.
                                case 0:
                                    {
                                        // Phase 1 is saved on the pause's first tick, while u2 is
                                        // still closed.
                                        if (_CycleNo == 1)
                                        {
                                            _CyclerTest.SaveImpedanceVoltages(Checkpoint.ImpedanceVoltagesPhase1);
                                        }
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 1:
                                    {
                                        // On discharge, u2 opens first, whereas the charge pauses
                                        // open it last.
                                        u2.Checked = false;
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 2:
                                    {
                                        discharge.Checked = false;
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 3:
                                    {
                                        // Here step 2 always advances by one and charge is opened
                                        // only when Internal is set, instead of skipping a step as
                                        // the charge pauses do.
                                        if (Internal)
                                        {
                                            charge.Checked = false;
                                        }

                                        if (_CycleNo == 1)
                                        {
                                            // Phase 2 voltages and phase 1 temperatures are taken
                                            // on the tick the last relay opens, three ticks after
                                            // phase 1.
                                            _CyclerTest.SaveImpedanceVoltages(Checkpoint.ImpedanceVoltagesPhase2);

                                            _CyclerTest.SaveTemperatures(Checkpoint.ImpedanceTemperaturesPhase1);
                                        }
                                        _CycleContactorState++;
                                    }
                                    break;
                                // Step 4 does not advance the step, so during the rest of the
                                // pause the next internal charge channel is driven closed on every
                                // tick.
                                case 4:
                                    {
                                        if (Internal && _NextIntCharge != null)
                                        {
                                            _NextIntCharge.Checked = true;
                                        }
                                    }
                                    break;
                            }
                            // Phase 3 voltages are taken only when the pause runs out, after the
                            // pack has rested for the whole nudImpedancePause count.
                            if (--_CycleStatePause <= 0)
                            {
                                _CyclerState = CyclerState.DischargeTillImpedance2;
                                _CycleContactorState = 0;
                                // DischargeTillImpedance2 does not read this counter; it loads the
                                // counter again when it hands over to its own pause.
                                _CycleStatePause = (int)nudImpedancePause.Value;


                                if (_CycleNo == 1)
                                {
                                    // Phase 3 is saved and the relaxation checked on the same tick
                                    // that leaves the pause, and only in the first cycle.
                                    _CyclerTest.SaveImpedanceVoltages(Checkpoint.ImpedanceVoltagesPhase3);
                                    _CyclerTest.ValidateImpedanceVoltages(
                                        CyclerTestType.Impedance3VoltagesRelaxation);
                                }
                            }
                        }
                        break;

                    // Same relay pattern as DischargeTillImpedance3, with the impedance
                    // temperature check at step 3 and current range 2 in the default case.
                    case CyclerState.DischargeTillImpedance2:
                        {
                            switch (_CycleContactorState)
                            {
                                case 0:
                                    {
                                        _CyclerTest.ClearDischargeCurrents();
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 1:
                                    {
                                        discharge.Checked = false;
                                        _CycleContactorState += Internal ? 1 : 2;
                                    }
                                    break;
                                case 2:
                                    {
                                        charge.Checked = false;
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 3:
                                    {
                                        u2.Checked = true;

                                        // The impedance temperature pair is completed here, phase
                                        // 1 from the pause and phase 2 at the start of the next
                                        // discharge, and then validated.
                                        if (_CycleNo == 1)
                                        {
                                            _CyclerTest.SaveTemperatures(Checkpoint.ImpedanceTemperaturesPhase2);
                                            _CyclerTest.ValidateImpedanceTemperatures(
                                                CyclerTestType.Impedance3TemperaturesTolerance);
                                        }
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 4:
                                    {
                                        // Step 4 closes the internal charge channel, which the
                                        // preceding pause was already driving closed; default then
                                        // takes over from step 5.
                                        if (Internal && _NextIntCharge != null)
                                        {
                                            _NextIntCharge.Checked = true;
                                        }

                                        _CycleContactorState++;
                                    }
                                    break;
                                default:
                                    {
                                        // During the first cycle, discharge current range 2 and
                                        // the voltage tolerance are checked on every tick of this
                                        // stage.
                                        if (_CycleNo == 1)
                                        {
                                            _CyclerTest.ValidateDischargeCurrentRange(
                                                CyclerTestType.DischargeCurrentRange2);
                                            _CyclerTest.ValidateVoltages(CyclerTestType.DischargeVoltagesTolerance);
                                        }
                                        if (au.Checked && u2.Checked)
                                        {
                                            if (!_CyclerTest.ValidateDischargeCurrentFlow())
                                            {
                                                _SequencerState = SequencerState.StopContactorIssue;
                                            }
                                        }

                                        switch (_CycleContactorState % 3)
                                        {
                                            case 0:
                                                {
                                                    au.Checked = true;
                                                }
                                                break;
                                            case 1:
                                                {
                                                    u2.Checked = true;
                                                }
                                                break;
                                            case 2:
                                                {
                                                    if (Internal && _NextIntCharge != null)
                                                    {
                                                        _NextIntCharge.Checked = true;
                                                    }
                                                }
                                                break;
                                        }

                                        _CycleContactorState++;
                                    }
                                    break;
                            }
                            // Example: with nudImpedance2Soc at 60, the pause starts on the first
                            // tick the SOC reads 60 or lower.
                            if (Program.Pack.Bcms[Program.Pack.CurrentBcmId].StateOfCharge <= (int)nudImpedance2Soc.Value)
                            {
                                _CyclerState = CyclerState.DischargePauseImpedance2;
                                _CycleContactorState = 0;
                                _CycleStatePause = (int)nudImpedancePause.Value;
                            }
                        }
                        break;

                    // Second discharge pause, with the same capture and opening steps as
                    // DischargePauseImpedance3, leading to DischargeTillImpedance1.
                    case CyclerState.DischargePauseImpedance2:
                        {
                            switch (_CycleContactorState)
                            {
                                case 0:
                                    {
                                        if (_CycleNo == 1)
                                        {
                                            _CyclerTest.SaveImpedanceVoltages(Checkpoint.ImpedanceVoltagesPhase1);
                                        }
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 1:
                                    {
                                        u2.Checked = false;
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 2:
                                    {
                                        discharge.Checked = false;
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 3:
                                    {
                                        if (Internal)
                                        {
                                            charge.Checked = false;
                                        }

                                        if (_CycleNo == 1)
                                        {
                                            _CyclerTest.SaveImpedanceVoltages(Checkpoint.ImpedanceVoltagesPhase2);

                                            _CyclerTest.SaveTemperatures(Checkpoint.ImpedanceTemperaturesPhase1);
                                        }
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 4:
                                    {
                                        if (Internal && _NextIntCharge != null)
                                        {
                                            _NextIntCharge.Checked = true;
                                        }
                                    }
                                    break;
                            }
                            // Example: with nudImpedancePause at 30, the pause lasts 30 ticks in
                            // all, and the four relay steps run inside that countdown rather than
                            // before it.
                            if (--_CycleStatePause <= 0)
                            {
                                _CyclerState = CyclerState.DischargeTillImpedance1;
                                _CycleContactorState = 0;
                                _CycleStatePause = (int)nudImpedancePause.Value;

                                // Phase 3 and the relaxation check for this pause use
                                // Impedance2VoltagesRelaxation, with phases 1 and 2 saved earlier
                                // in the same pause.
                                if (_CycleNo == 1)
                                {
                                    _CyclerTest.SaveImpedanceVoltages(Checkpoint.ImpedanceVoltagesPhase3);
                                    _CyclerTest.ValidateImpedanceVoltages(
                                        CyclerTestType.Impedance2VoltagesRelaxation);
                                }
                            }
                        }
                        break;

                    // Third discharge stage; the temperature pair begun in the previous pause is
                    // completed at step 3 and checked against Impedance2TemperaturesTolerance.
                    case CyclerState.DischargeTillImpedance1:
                        {
                            switch (_CycleContactorState)
                            {
                                case 0:
                                    {
                                        _CyclerTest.ClearDischargeCurrents();
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 1:
                                    {
                                        discharge.Checked = false;
                                        _CycleContactorState += Internal ? 1 : 2;
                                    }
                                    break;
                                case 2:
                                    {
                                        charge.Checked = false;
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 3:
                                    {
                                        u2.Checked = true;
                                        _CycleContactorState++;

                                        if (_CycleNo == 1)
                                        {
                                            _CyclerTest.SaveTemperatures(Checkpoint.ImpedanceTemperaturesPhase2);
                                            _CyclerTest.ValidateImpedanceTemperatures(
                                                CyclerTestType.Impedance2TemperaturesTolerance);
                                        }
                                    }
                                    break;
                                case 4:
                                    {
                                        if (Internal && _NextIntCharge != null)
                                        {
                                            _NextIntCharge.Checked = true;
                                        }

                                        _CycleContactorState++;
                                    }
                                    break;
                                default:
                                    {
                                        // During the first cycle, discharge current range 3 and
                                        // the voltage tolerance are checked on every tick of this
                                        // stage.
                                        if (_CycleNo == 1)
                                        {
                                            // Range 3 is checked here, after ranges 1 and 2 in the
                                            // earlier discharge stages.
                                            _CyclerTest.ValidateDischargeCurrentRange(
                                                CyclerTestType.DischargeCurrentRange3);
                                            _CyclerTest.ValidateVoltages(CyclerTestType.DischargeVoltagesTolerance);
                                        }
                                        if (au.Checked && u2.Checked)
                                        {
                                            if (!_CyclerTest.ValidateDischargeCurrentFlow())
                                            {
                                                _SequencerState = SequencerState.StopContactorIssue;
                                            }
                                        }

                                        switch (_CycleContactorState % 3)
                                        {
                                            case 0:
                                                {
                                                    au.Checked = true;
                                                }
                                                break;
                                            case 1:
                                                {
                                                    u2.Checked = true;
                                                }
                                                break;
                                            case 2:
                                                {
                                                    if (Internal && _NextIntCharge != null)
                                                    {
                                                        _NextIntCharge.Checked = true;
                                                    }
                                                }
                                                break;
                                        }

                                        _CycleContactorState++;
                                    }
                                    break;
                            }

                            // Example: with nudImpedance1Soc at 40, an SOC of 40 moves to the last
                            // discharge pause.
                            if (Program.Pack.Bcms[Program.Pack.CurrentBcmId].StateOfCharge <= (int)nudImpedance1Soc.Value)
                            {
                                _CyclerState = CyclerState.DischargePauseImpedance1;
                                _CycleContactorState = 0;
                                _CycleStatePause = (int)nudImpedancePause.Value;
                            }
                        }
                        break;

                    // Last discharge pause; when it ends, the pack goes on to DischargeTillDone.
                    case CyclerState.DischargePauseImpedance1:
                        {
                            switch (_CycleContactorState)
                            {
                                case 0:
                                    {
                                        if (_CycleNo == 1)
                                        {
                                            _CyclerTest.SaveImpedanceVoltages(Checkpoint.ImpedanceVoltagesPhase1);
                                        }
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 1:
                                    {
                                        u2.Checked = false;
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 2:
                                    {
                                        discharge.Checked = false;
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 3:
                                    {
                                        if (Internal)
                                        {
                                            charge.Checked = false;
                                        }

                                        if (_CycleNo == 1)
                                        {
                                            _CyclerTest.SaveImpedanceVoltages(Checkpoint.ImpedanceVoltagesPhase2);

                                            _CyclerTest.SaveTemperatures(Checkpoint.ImpedanceTemperaturesPhase1);
                                        }
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 4:
                                    {
                                        if (Internal && _NextIntCharge != null)
                                        {
                                            _NextIntCharge.Checked = true;
                                        }
                                    }
                                    break;
                            }
                            if (--_CycleStatePause <= 0)
                            {
                                _CyclerState = CyclerState.DischargeTillDone;
                                _CycleContactorState = 0;
                                // The counter loaded here is reloaded by DischargeTillDone before
                                // it is used, with the same nudDischargePause value.
                                _CycleStatePause = (int)nudDischargePause.Value;

                                // Phase 3 and the Impedance1 relaxation check run on the tick the
                                // pause ends, in the first cycle only.
                                if (_CycleNo == 1)
                                {
                                    _CyclerTest.SaveImpedanceVoltages(Checkpoint.ImpedanceVoltagesPhase3);
                                    _CyclerTest.ValidateImpedanceVoltages(
                                        CyclerTestType.Impedance1VoltagesRelaxation);
                                }
                            }
                        }
                        break;

                    // Final discharge stage, with the same relay steps; step 3 completes the
                    // temperature pair begun in DischargePauseImpedance1.
                    case CyclerState.DischargeTillDone:
                        {
                            switch (_CycleContactorState)
                            {
                                case 0:
                                    {
                                        _CyclerTest.ClearDischargeCurrents();
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 1:
                                    {
                                        discharge.Checked = false;
                                        _CycleContactorState += Internal ? 1 : 2;
                                    }
                                    break;
                                case 2:
                                    {
                                        charge.Checked = false;
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 3:
                                    {
                                        u2.Checked = true;
                                        _CycleContactorState++;

                                        if (_CycleNo == 1)
                                        {
                                            _CyclerTest.SaveTemperatures(Checkpoint.ImpedanceTemperaturesPhase2);
                                            _CyclerTest.ValidateImpedanceTemperatures(
                                                CyclerTestType.Impedance1TemperaturesTolerance);
                                        }
                                    }
                                    break;
                                case 4:
                                    {
                                        if (Internal && _NextIntCharge != null)
                                        {
                                            _NextIntCharge.Checked = true;
                                        }

                                        _CycleContactorState++;
                                    }
                                    break;
                                default:
                                    {
                                        // Unlike the other discharge stages, the default case runs
                                        // no first-cycle range or voltage checks; only the flow
                                        // check remains.
                                        if (au.Checked && u2.Checked)
                                        {
                                            if (!_CyclerTest.ValidateDischargeCurrentFlow())
                                            {
                                                _SequencerState = SequencerState.StopContactorIssue;
                                            }
                                        }

                                        switch (_CycleContactorState % 3)
                                        {
                                            case 0:
                                                {
                                                    au.Checked = true;
                                                }
                                                break;
                                            case 1:
                                                {
                                                    u2.Checked = true;
                                                }
                                                break;
                                            case 2:
                                                {
                                                    if (Internal && _NextIntCharge != null)
                                                    {
                                                        _NextIntCharge.Checked = true;
                                                    }
                                                }
                                                break;
                                        }

                                        _CycleContactorState++;
                                    }
                                    break;
                            }

                            // Discharge ends when the SOC falls to nudChargeSoc. With an external
                            // charger, it also ends when the lowest cell voltage reaches
                            // DischargedVoltage, whichever happens first.
                            var socReached = Program.Pack.Bcms[Program.Pack.CurrentBcmId].StateOfCharge <=
                                             (int) nudChargeSoc.Value;

                            // Example with an external charger: nudChargeSoc at 20, an SOC of 35
                            // and the lowest cell at or below DischargedVoltage give socReached
                            // from the voltage test; with Internal the voltage is never consulted.
                            if (!Internal && !socReached)
                            {
                                socReached = Program.Pack.Bcms[Program.Pack.CurrentBcmId].LowestCellVoltage <=
                                             DischargedVoltage; 
                            }


                            if (socReached)
                            {
                                // The step is reset so the rotation in KeepGoingTillPopContactor
                                // starts with au.
                                _CyclerState = CyclerState.KeepGoingTillPopContactor;
                                _CycleContactorState = 0;
                                _CycleStatePause = (int)nudDischargePause.Value;
                            }
                            else
                            {
                                // Amp hours are sampled on every tick until the end condition is
                                // met, so the stored value is the reading from the last tick
                                // before discharge stopped.
                                _EnergyLeftForMaxTest = Program.Pack.Bcms[Program.Pack.CurrentBcmId].AmpHours;
                            }
                        }
                        break;

                    // After the end condition is met, discharge carries on for nudDischargePause
                    // more ticks with au, u2 and the internal charger still being driven. Only
                    // then does u2 open.
                    case CyclerState.KeepGoingTillPopContactor:
                        {
                            // With the pre-decrement, a pause of N runs N-1 rotation ticks and
                            // opens u2 on the N-th; for example 3 gives two rotation ticks and
                            // opens u2 on the third.
                            if (--_CycleStatePause <= 0)
                            {
                                // Only u2 is opened here; the other relays are left as they are.
                                u2.Checked = false;

                                // End-of-discharge temperatures are recorded and validated only
                                // for cycles 1 and 2.
                                switch (_CycleNo)
                                {
                                    case 1:
                                        _CyclerTest.SaveTemperatures(Checkpoint.Discharge1EndTemperatures);
                                        _CyclerTest.ValidateTemperatures(CyclerTestType.Discharge1TemperatureRange);
                                        break;
                                    case 2:
                                        _CyclerTest.SaveTemperatures(Checkpoint.Discharge2EndTemperatures);
                                        _CyclerTest.ValidateTemperatures(CyclerTestType.Discharge2TemperatureRange);
                                        break;
                                }

                                _CycleContactorState = 0;
                                // RevertCapacity and ChargeTillImpedance1 do not read this
                                // counter; ChargeTillImpedance1 loads it again when it hands over
                                // to its pause.
                                _CycleStatePause = (int)nudImpedancePause.Value;
                                _CyclerState = CyclerState.RevertCapacity;
                            }
                            else
                            {
                                // Example: starting from step 0, the ticks drive au, then u2, then
                                // the internal charge channel, and repeat in that order.
                                switch (_CycleContactorState % 3)
                                {
                                    case 0:
                                        {
                                            au.Checked = true;
                                        }
                                        break;
                                    case 1:
                                        {
                                            u2.Checked = true;
                                        }
                                        break;
                                    case 2:
                                        {
                                            if (Internal && _NextIntCharge != null)
                                            {
                                                _NextIntCharge.Checked = true;
                                            }
                                        }
                                        break;
                                }
                                _CycleContactorState++;
                            }
                        }
                        break;

                    // After every discharge, the state machine goes back to charging. Capacity is
                    // reverted only on the first pass, because clearing _MaxMeasurmentOn prevents
                    // it from running again. The amp hours from that first discharge become the
                    // result that AllDone validates.
                    case CyclerState.RevertCapacity:
                        {
                            switch (_CycleContactorState)
                            {
                                case 0:
                                    {
                                        if (_MaxMeasurmentOn)
                                        {
                                            _MaxMeasurmentOn = false;
                                            // _EnergyLeftForMaxTest holds the amp hours from the
                                            // last tick before DischargeTillDone ended; copying it
                                            // here fixes the value AllDone validates, even though
                                            // later discharges keep overwriting
                                            // _EnergyLeftForMaxTest.
                                            _EnergyLeftForMaxTestResult = _EnergyLeftForMaxTest;

                                            // The pack size is converted back only when the
                                            // current capacity is recognised as a valid max
                                            // capacity. Otherwise the pack size is left unchanged.
                                            if (Helpers.IsPackMaxCapacityValid(Program.Pack.Bcms[Program.Pack.CurrentBcmId].PackCapacity))
                                                Program.Pack.WriteToCan("changePackSize", (ulong)Helpers.GetPackMainCapacityByMaxCapacity(Program.Pack.Bcms[Program.Pack.CurrentBcmId].PackCapacity));
                                        }

                                        // The next internal charge channel is opened before
                                        // charging restarts.
                                        if (Internal && _NextIntCharge != null) _NextIntCharge.Checked = false;
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 1:
                                    {
                                        // This refreshes the pack specs after a possible size
                                        // change, using the same bus flag as SetParameters.
                                        Program.Pack.WriteToCan("getBcmSpecs", Convert.ToUInt32(Program.Pack.CanBus.isExternalCAN));
                                        _CycleContactorState = 0;
                                        // The loop returns straight to ChargeTillImpedance1 rather
                                        // than DetermineState, so later cycles charge through all
                                        // three impedance pauses from the first stage.
                                        _CyclerState = CyclerState.ChargeTillImpedance1;
                                    }
                                    break;
                            }
                        }
                        break;

                    case CyclerState.ResetParameters:
                        {
                            switch (_CycleContactorState)
                            {
                                case 0:
                                    {
                                        // All five temperature controls are turned back on,
                                        // undoing the Off set in SetParameters.
                                        Program.Pack.SetTemperatureControlStates(State.On, State.On, State.On, State.On,
                                            State.On);

                                        // The next internal charge channel is opened while the
                                        // settings are being restored.
                                        if (Internal && _NextIntCharge != null) _NextIntCharge.Checked = false;
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 1:
                                    {
                                        // As in SetParameters, the target BMS is selected before
                                        // each write. Here the end duty cycle goes to 1024 and
                                        // then to 1025.
                                        Program.Pack.CurrentBmsId = 1024u;
                                        Program.Pack.WriteToCan("changeDutyCycle", Settings.PackShuntingDutyCycleEnd);
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 2:
                                    {
                                        Program.Pack.CurrentBmsId = 1025u; //second slave
                                        Program.Pack.WriteToCan("changeDutyCycle", Settings.PackShuntingDutyCycleEnd);
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 3:
                                    {
                                        Program.Pack.WriteToCan("setDynamicShuntingState", 1);
                                        _CycleContactorState++;
                                    }
                                    break;
                                case 4:
                                    {
                                        Program.Pack.WriteToCan("getBcmSpecs", Convert.ToUInt32(Program.Pack.CanBus.isExternalCAN));

                                        _CycleContactorState++;
                                    }
                                    break;
                                // Step 5 only spends one tick after the getBcmSpecs request before
                                // the state moves on.
                                case 5:
                                    {
                                        _CycleContactorState = 0;
                                        // PackReportDone is reached six ticks after
                                        // ResetParameters starts, one tick per step from 0 to 5.
                                        _CyclerState = CyclerState.PackReportDone;
                                    }
                                    break;
                            }
                        }
                        break;
                    // The cycler waits here on every tick until the pack software report is marked
                    // done. Only then is the timer disabled and the state set to Exit.
                    case CyclerState.PackReportDone:
                        {
                            if (_PackSoftwareReportDone)
                            {
                                // Disabling CyclerTimer ends the ticks; Exit has no case above, so
                                // a tick that still arrives does nothing.
                                CyclerTimer.Enabled = false;
                                _CyclerState = CyclerState.Exit;
                            }

                        }
                        break;
                }
                break;
            }
        }

        #endregion
        #endregion
    }
}
