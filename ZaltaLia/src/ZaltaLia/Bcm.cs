/*
 * Holds one battery controller's readings, settings, flags and histograms as public properties
 * that other code reads and writes. The constructor first allocates the collections and then uses
 * reflection to record every public property's value by name in _PropertyValues. Reset reads that
 * record back onto the properties and then calls ClearCollections, so the histograms end up empty
 * even though the restored references point at lists that were filled. Public fields and the
 * constant are not properties, so the snapshot never records them and Reset never touches them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Windows.Threading;

using Peak.Can.Basic;
using static Peak.Can.Basic.PCANBasic;

namespace ZaltaLia
{
    public class Bcm 
    {
        public int RegisteredBatteries { get; set; }
        /// <summary>
        /// Strings start as null and are recorded as null, so Reset sets CurrentTime, CurrentDate
        /// and SerialNo back to null rather than to an empty string.
        /// </summary>
        public string CurrentTime { get; set; }
        public string CurrentDate { get; set; }
        
        /// <summary>
        /// A constant belongs to the type and is compiled into the code that reads it. Reflection
        /// over properties does not see it, so Reset has no effect on it.
        /// </summary>
        public const int ParallelBmsesCount = 0;
        public delegate void CommandCompletedDelegate(byte responseCode);
        /// <summary>
        /// This is a public field, not a property. A handler assigned here is neither recorded in
        /// the snapshot nor cleared by Reset, so the assignment survives a reset. It is null until
        /// some code assigns a handler.
        /// </summary>
        public CommandCompletedDelegate CommandCompleted;
        /// <summary>
        /// Reset gives back this same seven-element collection instance, and ClearCollections does
        /// not touch it. Its elements therefore keep their current values across a reset, and code
        /// that must zero the flags has to write each element.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<bool> NodeDropoffTracker { get; set; }
        /// <summary>
        /// Value-type properties such as this start at their default value: 0, false, or the enum
        /// member whose underlying value is 0. The snapshot stores that default in boxed form, and
        /// Reset writes it back.
        /// </summary>
        public double Current { get; set; }
        public int StateOfCharge { get; set; }
        public double AmpHours { get; set; }
        public int BoardTemperature { get; set; }
        public State MainContactorManualMode { get; set; }
        public State ChargeRelayManualMode { get; set; }
        public int DynamicShuntingState { get; set; }
        public int WattHours { get; set; }
        public bool IsCellHigh { get; set; }
        public bool IsCellOver { get; set; }
        public bool IsCellCharged { get; set; }
        public bool IsCellDrained { get; set; }
        public bool IsCharged { get; set; }
        public bool IsCooldown { get; set; }
        public bool IsCharging { get; set; }
        public bool IsBalance { get; set; }
        public double ShuntValue { get; set; }
        public double HighestCellVoltage { get; set; }
        public double LowestCellVoltage { get; set; }
        public int HighestCellIndex { get; set; }
        public int LowestCellIndex { get; set; }
        public double PackVoltage { get; set; }
        public int TimeToCharge { get; set; }
        public double CellVoltageDifference { get; set; }
        public int HighestTemperatureId { get; set; }
        public int HighestTemperatue { get; set; }
        public int LowestTemperatureId { get; set; }
        public int LowestTemperature { get; set; }
        public int ParallelStrings { get; set; }
        public ContactorState ChargerContactorState { get; set; }
        public ContactorState ControllerRelayState { get; set; }

        public double Initial100CellVoltage { get; set; }
        public double MaxCellVoltage { get; set; }
        public double MinCellVoltage { get; set; }
        public double BalanceVoltage { get; set; }
        public double SocTopOffCellVoltage { get; set; }
        public double Soc100CellVoltage { get; set; }
        public double SocZeroCellVoltage { get; set; }
        public double WarningCellVoltage { get; set; }
        public double MinCellVoltageOverride { get; set; }
        public double OverDischargeVoltageOverride { get; set; }
        public double AdjustedWarningCellVoltage { get; set; }
        public int ShuntHighLevel { get; set; }
        public int ShuntLowLevel { get; set; }
        public int ShuntRange { get; set; }
        public int ShuntNormalLevel { get; set; }
        public int ShuntOffset { get; set; }
        public int BootSoc { get; set; }
        public int OverCurrentCharge { get; set; }
        public int OverCurrentDischarge { get; set; }
        public int SoftShortCharge { get; set; }
        public int SoftShortDischarge { get; set; }
        public PackType PackType { get; set; }
        public int SlaveStrings { get; set; }
        public NodeType NodeType { get; set; }
        public System.Collections.ObjectModel.ObservableCollection<double> SlidingVoltages { get; set; }
        public double RequestedChargeCurrent { get; set; }
        /// <summary>
        /// Each entry is an immutable Tuple, so changing a bucket's count means replacing the entry
        /// rather than editing it. Reset empties this list in place through ClearCollections.
        /// </summary>
        public ObservableList<Tuple<int, uint>> CurrentHistogram { get; set; }
        /// <summary>
        /// Unlike the other histograms, the second item here is a signed int, so negative values
        /// can be stored.
        /// </summary>
        public ObservableList<Tuple<int, int>> TemperatureCompensations { get; set; }
        public ObservableList<Tuple<int, uint>> SocChargeHistogram { get; set; }
        public ObservableList<Tuple<int, uint>> TemperatureHistogram { get; set; }

        public ObservableList<Tuple<int, uint>> SocDischargeHistogram { get; set; }
        public ushort DtcSoc { get; set; }
        public ushort DtcChr { get; set; }
        public ushort DtcHrd { get; set; }
        public ushort DtcTmp { get; set; }
        public ushort DtcCur { get; set; }
        public ushort DtcVlt { get; set; }
        public ObservableList<Tuple<int, uint>> SocLast50ChargeHistogram { get; set; }
        public ObservableList<Tuple<int, uint>> SocLast50DischargeHistogram { get; set; }
        public System.Collections.ObjectModel.ObservableCollection<int> QuantumShuntTimes { get; set; }
        public QuantumState QuantumState { get; set; }
        public System.Collections.ObjectModel.ObservableCollection<double> QuantumImbalVoltage { get; set; }
        public State QuantumBalancing { get; set; }
        public int QuantumCurrentRampDown { get; set; }
        public int QuantumRampDownTimeout { get; set; }
        public System.Collections.ObjectModel.ObservableCollection<int> QuantumMinutes { get; set; }
        public System.Collections.ObjectModel.ObservableCollection<double> QuantumTimeFactor { get; set; }

        /// <summary>
        /// This is nullable and is never assigned in the constructor, so it starts as null, and
        /// Reset sets it back to null. Readers must handle the missing value before they use it.
        /// </summary>
        public TempControlMode? TempControlMode { get; set; }
        public TempControlState? TempControlState { get; set; }
        public int HeaterOnTemperature { get; set; }
        public int HeaterOffTemperature { get; set; }
        public int TemperatureControlOffSoc { get; set; }
        public int ChargerOnHeaterOnTemperature { get; set; }
        public int ChargerOnHeaterOffTemperature { get; set; }
        public int ChargerDetectDebounce { get; set; }
        public double ChargerDetectLevel { get; set; }
        public Polarity ChargerDetectPolarity { get; set; }
        public State ChargerDetectionMode { get; set; }
        public State FluxChargeProfileEnabled { get; set; }
        public TemperatureControlType TemperatureControlFeature { get; set; }
        public int CoolerOnTemp { get; set; }
        public int CoolerOffTemp { get; set; }
        public UInt32 MaxTimeBetweenDischargeCharge { get; set; }
        public ObservableList<Tuple<int, uint>> SocLast50TimeBetweenChargeDischargeHistogram { get; set; }
        public ObservableList<Tuple<int, uint>> SocLast50TimeBetweenDischargeChargeHistogram { get; set; }
        public System.Collections.ObjectModel.ObservableCollection<uint> LedTriggerLevels { get; set; }
        public State EwsMode { get; set; }
        public State IntegritySignal { get; set; }
        public int EwsShutdownTimeout { get; set; }
        public int IntegritySignalDebounce { get; set; }
        public double ChargerMaxCurrent { get; set; }
        public double ChargerMaxVoltage { get; set; }
        public CurrentSensor CurrentSensor { get; set; }
        public CurrentReadValue CurrentSensorReadValue { get; set; }
        public State ContactorOpCheck { get; set; }
        public ContactorOpCheckPolarity ContactorOpCheckPolarity { get; set; }
        public int HighestDischargeTemperatureCutoff { get; set; }
        public int HighestDischargeTemperatureChug { get; set; }
        public int HighestDischargeTemperatureWarning { get; set; }
        public int LowestDischargeTemperatureCutoff { get; set; }
        public int LowestDischargeTemperatureChug { get; set; }
        public int LowestDischargeTemperatureWarning { get; set; }
        public int HighestChargeTemperatureCutoff { get; set; }
        public int HighestChargeTemperatureChug { get; set; }
        public int HighestChargeTemperatureWarning { get; set; }
        public int LowestChargeTemperatureCutoff { get; set; }
        public int LowestChargeTemperatureChug { get; set; }
        public int LowestChargeTemperatureWarning { get; set; }
        public State TemperatureControlState { get; set; }
        public State TemperatureControlStateCharge { get; set; }
        public State TemperatureControlStateDischarge { get; set; }
        public State TemperatureControlStateChargeHigh { get; set; }
        public State TemperatureControlStateChargeLow { get; set; }
        /// <summary>
        /// The array reference is restored by Reset, but its sixteen elements are neither reset nor
        /// cleared, so any states written into it persist.
        /// </summary>
        public State[] ThermistorStates { get; set; }

        public double OverDischargeVoltage { get; set; }
        public Latch OverDischargeLatch { get; set; }
        public int OverDischargeTimeout { get; set; }
        public State NodeDropoff { get; set; }
        public State DryContact { get; set; }
        public int DryContactTemperature { get; set; }
        public State ChargeContactor { get; set; }
        public int Vref { get; set; }
        public State RecoveryMode { get; set; }
        public int ThermalDerateTemp { get; set; }
        public int TruckDerateLiftLockout { get; set; }
        public int TruckDerateLimitedOp { get; set; }
        public System.Collections.ObjectModel.ObservableCollection<int> ThermistorAssignments { get; set; }
        public UInt32 FirmwareVersion { get; set; }
        public int BuzzerSoundEvery { get; set; }
        public State AcDetectionMode { get; set; }
        public int AcDetectLockoutTimer { get; set; }
        public int HighCellLockoutTimer { get; set; }
        public State PwrBtnLed { get; set; }
        public State BuzzerState { get; set; }
        public State DeltaQRamp { get; set; }
        public State ExternalCan { get; set; }
        public State AcLowTempOverride { get; set; }
        public State AcLowVoltOverride  { get; set; }
        public State LowTempVoltageOverride { get; set; }
        public int DerateOnSoc { get; set; }
        public State ZeroSOCAdjustOnOff { get; set; }
        public State BalanceVoltageOverride { get; set; }
        public State SoftwarePowerSwitchOverride { get; set; }
        public State RawCellVoltageEnabled { get; set; }
        public State BdiInternal { get; set; }
        public State BdiExternal { get; set; }
        public System.UInt32 BdiNodeId { get; set; }
        public State Reporting { get; set; }
        public Truck_Reporting TruckReporting { get; set; }
        public System.UInt32 FluxTelemetryNodeID { get; set; }
        public ChargerType ChargerType { get; set; }
        public int PackCapacity { get; set; }
        public int BmsCount { get; set; }
        public int ParasiticDrain { get; set; }
        public bool RegistrationEnabled { get; set; }
        public int ShuntDrain { get; set; }
        public int TransducerValue { get; set; }
        public int BmsStartId { get; set; }
        public double OptoParam1 { get; set; }
        public double OptoParam2 { get; set; }
        public int OptoParam3 { get; set; }
        public double IgnoreCurrentLevel { get; set; }
        public State DynamicShuntingMode { get; set; }
        public int OptoPolarityCharge { get; set; }
        public int OptoPolarityDischarge { get; set; }
        public BaudRate ExternalCANBaudrate { get; set; }
        public int PidLoopParam1 { get; set; }
        public int PidLoopParam2 { get; set; }
        public int PidLoopParam3 { get; set; }
        public bool IsDischargeMode { get; set; }
        public double MaxCellVoltageMainContactor { get; set; }
        public int LatchZeroSocVoltage { get; set; }
        public int SlaveNo { get; set; }
        public Polarity SensorPolarity { get; set; }
        public int ControllerRelay2OffLevelSoc { get; set; }
        public int ControllerRelay { get; set; }
        public int SleepModeDischarge { get; set; }
        public int SleepModeCharge { get; set; }
        public int CrownChargeRelay { get; set; }
        public int ReportingModeParam1 { get; set; }
        public int ReportingModeParam2 { get; set; }
        public int ReportingModeParam3 { get; set; }
        public UInt32 TotalDischargeAmpHours { get; set; }
        public UInt32 TotalChargeAmpHours { get; set; }
        public int BcmCount { get; set; }
        public int PidCurrentParam1 { get; set; }
        public int PidCurrentParam2 { get; set; }
        public int PidCurrentParam3 { get; set; }
        public string SerialNo { get; set; }
        public int BuzzerDuration { get; set; }
        public int BuzzerSocTriggerLevel { get; set; }
        public System.Collections.ObjectModel.ObservableCollection<bool> LedStates { get; set; }
        public UInt32 MainContactorCycleCount { get; set; }
        public int ChargeInRawAdcCount { get; set; }
        public double ChargeInVolts { get; set; }
        public SleepMode SleepModeState { get; set; }
        public bool PackInUse { get; set; }
        public bool BalancingRequired { get; set; }
        public bool CurrentExceeded { get; set; }
        public bool TemperatureExceeded { get; set; }
        public bool ServiceRequired { get; set; }
        public bool ChargingRequired { get; set; }
        public ContactorState MainContactorState { get; set; }
        public ContactorState LatchingContactorState { get; set; }
        public int ThermalCalibrationIndex { get; set; }
        public bool IsAcDetected { get; set; }
        public UInt32 ChargerDetected { get; set; }
        public int SleepTimeoutCounter { get; set; }
        public int SleepTimeoutBelowThreshold { get; set; }
        public int SleepTimeoutAboveThreshold { get; set; }
        public double SleepVoltageThreshold { get; set; }
        public EwsState EwsState { get; set; }
        public bool EwsIntegritySignalPresent { get; set; }
        public int EwsTimeout { get; set; }
        public int EwsTimer { get; set; }

        public System.Collections.ObjectModel.ObservableCollection<bool> ContactorFlags { get; set; }
        public System.Collections.ObjectModel.ObservableCollection<bool> SafetyViolations { get; set; }
        

        public bool EwsActive { get; set; }
        public bool EwsWarning { get; set; }
        public bool EwsFullLoad { get; set; }
        public bool EwsError { get; set; }

        public bool ExternalConnected { get; set; }

        /// <summary>
        /// Reset excludes this property by comparing its name to a string literal. If the property
        /// is renamed without updating that literal, Reset will start restoring it to the
        /// constructor value, which is zero.
        /// </summary>
        public UInt32 Id { get; set; }
        /// <summary>
        /// The constructor allocates this array with three elements. Reset skips it by name, so
        /// both the array instance and the ids in it stay the same after a reset.
        /// </summary>
        public UInt32[] BmsIds { get; set; }
        /// <summary>
        /// This maps a property name to the value that property had at the end of construction.
        /// Reset only reads it, and it is private, so GetProperties does not list it and it cannot
        /// be part of its own snapshot.
        /// </summary>
        Dictionary<string, object> _PropertyValues = new Dictionary<string, object>();
        /// <summary>
        /// Field initializers run before the constructor body, so this list exists by the time the
        /// snapshot loop checks it. Nothing in the constructor adds to it, so at that point every
        /// property is recorded.
        /// </summary>
        List<string> _PropertyValuesIgnoredToReset = new List<string>();
        /// <summary>
        /// Each public property's value right after construction is recorded by name, so Reset can
        /// put the object back into this state. The snapshot has to be taken after every collection
        /// below is allocated, or Reset would set those collections to null.
        /// </summary>
        public Bcm()
        {
            // Fixed sizes: three module ids and sixteen thermistor states. Anything that indexes
            // these relies on the lengths.
            BmsIds = new UInt32[3];
            ThermistorStates = new State[16];
            // The collections are pre-filled with default elements rather than left empty, so
            // indexed writes such as NodeDropoffTracker[6] work at once. That needs 7, 7, 12, 3,
            // 3, 3, 6, 6, 13, 10 and 12 slots in the order below.
            NodeDropoffTracker = new System.Collections.ObjectModel.ObservableCollection<bool>(new bool[7]);
            SlidingVoltages = new System.Collections.ObjectModel.ObservableCollection<double>(new double[7]);
            QuantumShuntTimes = new System.Collections.ObjectModel.ObservableCollection<int>(new int[12]);
            QuantumImbalVoltage = new System.Collections.ObjectModel.ObservableCollection<double>(new double[3]);
            QuantumMinutes = new System.Collections.ObjectModel.ObservableCollection<int>(new int[3]);
            QuantumTimeFactor = new System.Collections.ObjectModel.ObservableCollection<double>(new double[3]);
            LedStates = new System.Collections.ObjectModel.ObservableCollection<bool>(new bool[6]);
            LedTriggerLevels = new System.Collections.ObjectModel.ObservableCollection<uint>(new uint[6]);
            ContactorFlags = new System.Collections.ObjectModel.ObservableCollection<bool>(new bool[13]);
            SafetyViolations = new System.Collections.ObjectModel.ObservableCollection<bool>(new bool[10]);
            ThermistorAssignments = new System.Collections.ObjectModel.ObservableCollection<int>(new int[12]);
            // The histograms start empty and grow as entries are added, unlike the fixed-size
            // collections above.
            CurrentHistogram = new ObservableList<Tuple<int, uint>>();
            TemperatureCompensations = new ObservableList<Tuple<int, int>>();
            SocChargeHistogram = new ObservableList<Tuple<int, uint>>();
            TemperatureHistogram = new ObservableList<Tuple<int, uint>>();
            SocDischargeHistogram = new ObservableList<Tuple<int, uint>>();
            SocLast50ChargeHistogram = new ObservableList<Tuple<int, uint>>();
            SocLast50DischargeHistogram = new ObservableList<Tuple<int, uint>>();
            SocLast50TimeBetweenChargeDischargeHistogram = new ObservableList<Tuple<int, uint>>();
            SocLast50TimeBetweenDischargeChargeHistogram = new ObservableList<Tuple<int, uint>>();

            // For reference types the recorded value is the collection instance itself, not a
            // copy. Reset therefore reassigns the same objects, and whatever they hold at that
            // time is kept.
            var properties = this.GetType().GetProperties();
            for (var i=0; i< properties.Length; i++)
            {
                // A name in the ignore list is never recorded, so Reset gives that property null.
                if (_PropertyValuesIgnoredToReset.Contains(properties[i].Name) == false)
                {
                    // The null index argument is valid because none of these properties is an
                    // indexer. If the property's type is a reference type, the stored object is
                    // the live instance, not a copy of it.
                    _PropertyValues.Add(properties[i].Name, properties[i].GetValue(this, null));
                }
            }
        }
        /// <summary>
        /// Restores every public property to its value at construction, except Id and BmsIds, then
        /// empties the histograms. A nullable or reference property gets null when it has no
        /// recorded value. A value-type property with no recorded value makes SetValue throw.
        /// </summary>
        public void Reset()
        {
            // The order of the properties returned is not guaranteed. Every setter shown here is
            // an auto-property with no side effects, so the order in which they are restored does
            // not change the result.
            var properties = this.GetType().GetProperties();
            for (var i = 0; i < properties.Length; i++)
            {
                // Id and BmsIds identify this controller and its modules, so they survive a reset.
                if ((properties[i].Name == "Id") || (properties[i].Name == "BmsIds")) continue;
                // SetValue needs a public setter, and every Bcm property shown has one. For
                // example, if code had replaced CurrentHistogram with a new list, this line puts
                // back the list created in the constructor and drops the replacement.
                // ClearCollections then empties that original list.
                properties[i].SetValue(this, _PropertyValues.ContainsKey(properties[i].Name) ? _PropertyValues[properties[i].Name] : null);
            }

            // This must come after the property loop. The restored histogram references are the
            // same lists that were filled, so only Clear empties them.
            ClearCollections();
        }

        /// <summary>
        /// Empties the histogram lists in place and keeps the instances, so anything bound to them
        /// keeps its reference. The fixed-size collections are not touched here.
        /// </summary>
        public void ClearCollections()
        {
            // Each of the nine lists cleared here was allocated in the constructor. Replacing one
            // of these properties with null would make this call throw NullReferenceException,
            // both here and inside Reset.
            CurrentHistogram.Clear();
            TemperatureCompensations.Clear();
            SocChargeHistogram.Clear();
            TemperatureHistogram.Clear();
            SocDischargeHistogram.Clear();
            SocLast50ChargeHistogram.Clear();
            SocLast50DischargeHistogram.Clear();
            SocLast50TimeBetweenChargeDischargeHistogram.Clear();
            SocLast50TimeBetweenDischargeChargeHistogram.Clear();
        }

    }
}
