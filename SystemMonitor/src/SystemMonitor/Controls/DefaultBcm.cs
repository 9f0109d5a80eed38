/*
 * Holds the Bcm section of a factory-settings template as plain settable properties, one per
 * controller setting, so a JSON reader can fill it in one pass. Values stay in the template's own
 * units, and convert is the per-property hook for unit changes that leaves every property as it
 * is. ZaltaLia enums type the mode and state settings. Nullable types mark settings a template may
 * leave out. String-keyed dictionaries hold the settings that come as per-item groups.
 */
using System.Collections.Generic;
using ZaltaLia;

namespace SystemMonitor.Controls
{
    /// <summary>
    /// The Bcm part of a factory-settings template (Templates/*.json), in the template's units.
    /// </summary>
    public class DefaultBcm
    {
        /// <summary>
        /// Version text that is not parsed here, so comparing it with a number the controller
        /// reports needs a conversion first.
        /// </summary>
        public string Firmware { get; set; }
        public CurrentSensor CurrentSensor { get; set; }
        /// <summary>
        /// The six LED trigger levels are unsigned, so they cannot hold a negative level.
        /// </summary>
        public uint Led1TriggerLevel { get; set; }
        public uint Led2TriggerLevel { get; set; }
        public uint Led3TriggerLevel { get; set; }
        public uint Led4TriggerLevel { get; set; }
        public uint Led5TriggerLevel { get; set; }
        public uint Led6TriggerLevel { get; set; }
        /// <summary>
        /// A plain int rather than an enum, so any number the template gives is held here without
        /// being checked against valid rates.
        /// </summary>
        public int ExternalCANBaudrate { get; set; }
        public int BoardTemperatureMax { get; set; }
        public int ThermalCalibrationOffsetTolerance { get; set; }
        public PackType PackType { get; set; }
        public NodeType NodeType { get; set; }
        public int PackCapacity { get; set; }
        public int BmsCount { get; set; }
        public ChargerType ChargerType { get; set; }
        public int ParasiticDrain { get; set; }
        /// <summary>
        /// Cell-voltage thresholds are doubles so fractional volts survive. No ordering between
        /// them, such as SocZero below Soc100, is enforced here.
        /// </summary>
        public double MaxCellVoltage { get; set; }
        public double BalanceVoltage { get; set; }
        public double Soc100CellVoltage { get; set; }
        public double SocTopOffCellVoltage { get; set; }
        public double SocZeroCellVoltage { get; set; }
        public double WarningCellVoltage { get; set; }
        public double Initial100CellVoltage { get; set; }
        public int LatchZeroSocVoltage { get; set; }
        public Polarity SensorPolarity { get; set; }
        public int TransducerValue { get; set; }
        public double IgnoreCurrentLevel { get; set; }
        public int OverCurrentDischarge { get; set; }
        public int OverCurrentCharge { get; set; }
        public int SoftShortDischarge { get; set; }
        public int SoftShortCharge { get; set; }
        /// <summary>
        /// Nullable, unlike the enums before it, so a template without a sleep mode leaves null
        /// instead of the enum's value 0.
        /// </summary>
        public SleepMode? SleepMode { get; set; }
        public int SleepTimeoutBelowThreshold { get; set; }
        public int SleepTimeoutAboveThreshold { get; set; }
        public double SleepVoltageThreshold { get; set; }
        public int BuzzerDuration { get; set; }
        public int BuzzerSoundEvery { get; set; }
        public int BuzzerSocTriggerLevel { get; set; }
        /// <summary>
        /// A non-nullable State that is not set keeps the enum's default value 0. Read from the
        /// object, it cannot be told apart from a template that set that value.
        /// </summary>
        public State BuzzerState { get; set; }
        public State DynamicShuntingMode { get; set; }
        public int ShuntHighLevel { get; set; }
        public int ShuntLowLevel { get; set; }
        public int ShuntRange { get; set; }
        public int ShuntNormalLevel { get; set; }
        public int ShuntOffset { get; set; }
        public State AcDetectionMode { get; set; }
        public State AcLowTempOverride { get; set; }
        public State AcLowVoltOverride { get; set; }
        public State LowTempVoltageOverride { get; set; }
        public State DeltaQExternalCan { get; set; }
        public State DeltaQRamp { get; set; }
        public int DerateOnSoc { get; set; }
        /// <summary>
        /// The temperature-control settings are mostly nullable from here on, so each can be absent
        /// from a template and still be told apart from a real zero degrees or zero percent.
        /// </summary>
        public State? TemperatureControlState { get; set; }
        public State? TemperatureControlStateCharge { get; set; }
        public State? TemperatureControlStateDischarge { get; set; }
        public State? TemperatureControlStateChargeHigh { get; set; }
        public State? TemperatureControlStateChargeLow { get; set; }
        /// <summary>
        /// Keyed by whatever names the template uses, and no fixed key set is checked here. The
        /// auto-property starts as null, so it stays null unless the template supplies the object,
        /// and readers need a null check before indexing.
        /// </summary>
        public Dictionary<string, State?> ThermistorStates { get; set; }
        public TempControlMode? TempControlMode { get; set; }
        public int? HeaterOnTemperature { get; set; }
        public int? HeaterOffTemperature { get; set; }
        public int? ChargerOnHeaterOnTemperature { get; set; }
        public int? ChargerOnHeaterOffTemperature { get; set; }
        public int? TemperatureControlOffSoc { get; set; }
        public TemperatureControlType? TemperatureControlFeature { get; set; }
        public int? CoolerOnTemp { get; set; }
        public int? CoolerOffTemp { get; set; }
        /// <summary>
        /// Charge and discharge limits each come in three levels, cutoff, chug and warning, at both
        /// the high and the low end. Nothing here checks that the levels are in order.
        /// </summary>
        public int? HighestChargeTemperatureCutoff { get; set; }
        public int? HighestChargeTemperatureChug { get; set; }
        public int? HighestChargeTemperatureWarning { get; set; }
        public int? LowestChargeTemperatureCutoff { get; set; }
        public int? LowestChargeTemperatureChug { get; set; }
        public int? LowestChargeTemperatureWarning { get; set; }
        public int? HighestDischargeTemperatureCutoff { get; set; }
        public int? HighestDischargeTemperatureChug { get; set; }
        public int? HighestDischargeTemperatureWarning { get; set; }
        public int? LowestDischargeTemperatureCutoff { get; set; }
        public int? LowestDischargeTemperatureChug { get; set; }
        public int? LowestDischargeTemperatureWarning { get; set; }
        public State EwsMode { get; set; }
        public State IntegritySignal { get; set; }
        public int EwsTimeout { get; set; }
        public int EwsShutdownTimeout { get; set; }
        public int IntegritySignalDebounce { get; set; }
        public State QuantumBalancing { get; set; }
        /// <summary>
        /// Per-key imbalance voltages and time factors for quantum balancing. Like the other
        /// dictionaries, each stays null unless the template provides it.
        /// </summary>
        public Dictionary<string, double> QuantumImbalVoltage { get; set; }
        public Dictionary<string, double> QuantumTimeFactor { get; set; }
        public int QuantumCurrentRampDown { get; set; }
        public int QuantumRampDownTimeout { get; set; }
        public CurrentReadValue CurrentSensorReadValue { get; set; }
        public double ChargerMaxCurrent { get; set; }
        public double ChargerMaxVoltage { get; set; }
        public State ContactorOpCheck { get; set; }
        public ContactorOpCheckPolarity ContactorOpCheckPolarity { get; set; }
        public int SlaveStrings { get; set; }
        public State MainContactorManualMode { get; set; }
        public State ChargeRelayManualMode { get; set; }
        public State BalanceVoltageOverride { get; set; }
        public State DryContact { get; set; }
        public int DryContactTemperature { get; set; }
        public State ChargeContactor { get; set; }
        public State PwrBtnLed { get; set; }
        /// <summary>
        /// Sliding voltages, like the thermistor assignments further down, map template keys to
        /// values without any key validation.
        /// </summary>
        public Dictionary<string, double> SlidingVoltages { get; set; }
        public State BdiInternal { get; set; }
        public State BdiExternal { get; set; }
        /// <summary>
        /// Unsigned like the LED trigger levels, so a node id cannot be negative here.
        /// </summary>
        public uint BdiNodeId { get; set; }
        public int ThermalDerateTemp { get; set; }
        public int TruckDerateLiftLockout { get; set; }
        public int TruckDerateLimitedOp { get; set; }
        public Dictionary<string, int> ThermistorAssignments { get; set; }
        public int AcDetectLockoutTimer { get; set; }
        public int HighCellLockoutTimer { get; set; }
        public State Reporting { get; set; }
        public Truck_Reporting TruckReporting { get; set; }
        public State RecoveryMode { get; set; }
        public int ChargerDetectDebounce { get; set; }
        /// <summary>
        /// The only nullable charger-detect setting, so a template can omit the level and still
        /// give the debounce, polarity and mode.
        /// </summary>
        public double? ChargerDetectLevel { get; set; }
        public Polarity ChargerDetectPolarity { get; set; }
        public State ChargerDetectionMode { get; set; }
        public State SoftwarePowerSwitchOverride { get; set; }
        public State ZeroSOCAdjustOnOff { get; set; }
        public State FluxChargeProfileEnabled { get; set; }
        public State RawCellVoltageEnabled { get; set; }
        /// <summary>
        /// Like every non-nullable setting, these read as 0 when the template does not set them.
        /// </summary>
        public double OverDischargeVoltage { get; set; }
        public int OverDischargeTimeout { get; set; }

        /// <summary>
        /// Converts the named property from the template's units to the units the controller
        /// expects. The template holds every value in the units the BCM reports it in (°F,
        /// volts, amps, the controller's raw debounce and timeout counts), as the checklist shows
        /// and validates it, and FactoryTimer_Tick already applies each command's wire encoding
        /// (+50 on temperatures, volts*100-200, amps*10+10000, baud rate codes and so on). So no
        /// property changes here: a changed value would be sent doubly encoded, and it would fail
        /// the validation that follows the factory run, which compares with the template.
        /// </summary>
        public void convert(string propertyName)
        {
        }
    }
}
