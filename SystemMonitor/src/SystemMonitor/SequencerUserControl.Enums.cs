/*
 * Declares the state, status and pin enumerations for the sequencer control; because they are
 * nested in the partial class with no access modifier, they are private to it.
 */
using System.Windows.Forms;

using ZaltaLia;

namespace SystemMonitor {
    public partial class SequencerUserControl : UserControl {
        /// <summary>
        /// Unknown has value zero, so a default or uninitialized SequencerState reads as Unknown.
        /// </summary>
        enum SequencerState { Unknown, Init, CloseCan, SetCanChannel, OpenCan, RegisterBatteries, SetReportingMode, DisableAcDetection, GetCurrentSensor, Start, Cycle, StopContactorIssue, StopTemperatureIssue, StopNoCommunication, Stop,  StopAtOnce, Complete, Next, Exit };
        enum CyclerState { SetParameters, ChangeCapacity, ContactorsOpen, DetermineState, ChargeTillImpedance1, ChargePauseImpedance1, ChargeTillImpedance2, ChargePauseImpedance2, ChargeTillImpedance3, ChargePauseImpedance3, ChargeTillDone, CheckInternalCharger, PauseForBalance, ContactorsOpenPostBalance, CheckCyclesCount, AllDone, DischargeTillImpedance3, DischargePauseImpedance3, DischargeTillImpedance2, DischargePauseImpedance2, DischargeTillImpedance1, DischargePauseImpedance1, DischargeTillDone, KeepGoingTillPopContactor, ResetParameters, RevertCapacity, PackReportDone, Exit };
        enum CycleStatus { Initiated, PausedTopOff, StoppedContactorIssue, StoppedTemperatureIssue, StoppedNoCommunication, Stopped, Completed };
        /// <summary>
        /// Implicit values follow declaration order: AndersonP1–P7 are 0–6, InternalChargerP1–P7
        /// are 7–13, ExternalCharger is 14 and ExternalDischarger is 15, so reordering changes any
        /// number cast from these.
        /// </summary>
        enum ContactorPin { AndersonP1, AndersonP2, AndersonP3, AndersonP4, AndersonP5, AndersonP6, AndersonP7, InternalChargerP1, InternalChargerP2, InternalChargerP3, InternalChargerP4, InternalChargerP5, InternalChargerP6, InternalChargerP7, ExternalCharger, ExternalDischarger };
        enum Generic { NA };
    }
}
