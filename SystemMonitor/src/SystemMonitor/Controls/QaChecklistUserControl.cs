/*
 * Builds a QA checklist that compares the settings in a chosen factory settings file with the
 * values a connected controller reports, and can also push that file's settings to the controller
 * over CAN. Choosing a file clears every row and calls BuidGrid, which fills each row's expected
 * DefaultValue, mostly by reflection over the file's settings object. btnValidate_Click then reads
 * the controller, fills each row's Value and Result, rebinds the grid and colours the rows.
 * btnFactory_Click converts the file's settings and starts FactoryTimer, whose Tick handler runs
 * one step of the Factory sequence per tick, with Pause steps in between. Print and Save As both
 * go through IsEverythingCheckedOut and UpsertDocument, which fills a Word template from the same
 * row dictionary.
 */
using ZaltaLia;
using SystemMonitor.ViewModels;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using X14 = DocumentFormat.OpenXml.Office2010.Excel;
using System.Diagnostics;
using System.Collections.ObjectModel;

namespace SystemMonitor.Controls
{
    public partial class QaChecklistUserControl : UserControl
    {

        /// <summary>
        /// One row per checklist line, keyed by the property name used on the settings and
        /// controller objects so that reflection lookups can find the row by name. Setting is the
        /// label shown in the grid and report. DefaultValue, Value and Result start out null and
        /// are filled in by BuidGrid and btnValidate_Click. Only rows with a non-null DefaultValue
        /// are shown, printed or checked. A name from the firmware settings list that has no key
        /// here makes the lookup in BuidGrid throw, and that name is then reported as missing.
        /// </summary>
        private Dictionary<string, QaChecklistViewModel> _QaChecklistItems = new Dictionary<string, QaChecklistViewModel>
        {
           { "Version", new QaChecklistViewModel{Setting = "Package Version"} },
            { "BcmNode", new QaChecklistViewModel{Setting = "CAN ID"} },
            { "Firmware", new QaChecklistViewModel{Setting = "Firmware"} },
            { "BoardTemperatureMax", new QaChecklistViewModel{Setting = "Board Temperature (F)"} },
            { "PackCapacity", new QaChecklistViewModel{Setting = "Pack Capacity (Ah)"} },
            {"PackType", new QaChecklistViewModel{ Setting = "Pack Type" } },
            {"ChargerType", new QaChecklistViewModel{ Setting = "Charger Type" } },
            {"ParasiticDrain", new QaChecklistViewModel{ Setting = "Parasitic Drain (mA)" } },
            {"SocTopOffCellVoltage", new QaChecklistViewModel{ Setting = "Top Off Cell Voltage" } },
            {"MaxCellVoltage", new QaChecklistViewModel{ Setting = "Max Cell Voltage" } },
            {"BalanceVoltage", new QaChecklistViewModel{ Setting = "Balance Voltage" } },
            {"Initial100CellVoltage", new QaChecklistViewModel{ Setting = "Initial 100% SOC Cell Voltage" } },
            {"Soc100CellVoltage", new QaChecklistViewModel{ Setting = "100% SOC Cell Voltage" } },
            {"WarningCellVoltage", new QaChecklistViewModel{ Setting = "Warning Cell Voltage" } },
            {"SocZeroCellVoltage", new QaChecklistViewModel{ Setting = "0% SOC Cell Voltage" } },
            {"LatchZeroSocVoltage", new QaChecklistViewModel{ Setting = "Latch 0 SOC on Low Voltage" } },
            {"SensorPolarity", new QaChecklistViewModel{ Setting = "Sensor Polarity" } },
            {"TransducerValue", new QaChecklistViewModel{ Setting = "Transducer Value" } },
            {"IgnoreCurrentLevel", new QaChecklistViewModel{ Setting = "Ignore Current Level (A)" } },
            {"SleepMode", new QaChecklistViewModel{ Setting = "Sleep Mode" } },
            {"SleepVoltageThreshold", new QaChecklistViewModel{ Setting = "Sleep Mode Voltage" } },
            {"SleepTimeoutBelowThreshold", new QaChecklistViewModel{ Setting = "Sleep Mode Timeout Below (min)" } },
            {"SleepTimeoutAboveThreshold", new QaChecklistViewModel{ Setting = "Sleep Mode Timeout Above (min)" } },
            {"ThermalCalibrationOffsetTolerance", new QaChecklistViewModel{ Setting = "Thermal Calibration Offset Tolerance" } },
            {"BuzzerDuration", new QaChecklistViewModel{Setting = "Buzzer Duration (min)" } },
            {"BuzzerSoundEvery", new QaChecklistViewModel{ Setting = "Buzzer Sound Every (sec)" } },
            {"BuzzerSocTriggerLevel", new QaChecklistViewModel{ Setting = "Buzzer SOC Trigger Level" } },
            {"MainContactorManualMode", new QaChecklistViewModel{ Setting = "Main Contactor Manual Mode" } },
            {"ChargeRelayManualMode", new QaChecklistViewModel{ Setting = "Charge Relay Manual Mode" } },
            {"DynamicShuntingMode", new QaChecklistViewModel{ Setting = "Dynamic Shunting Mode" } },
            {"ShuntHighLevel", new QaChecklistViewModel{ Setting = "Shunt High Level" } },
            {"ShuntLowLevel", new QaChecklistViewModel{ Setting = "Shunt Low Level" } },
            {"ShuntRange", new QaChecklistViewModel{ Setting = "Shunt Range" } },
            {"ShuntNormalLevel", new QaChecklistViewModel{ Setting = "Shunt Normal Level" } },
            {"ShuntOffset", new QaChecklistViewModel{ Setting = "Shunt Offset" } },
            {"AcDetectionMode", new QaChecklistViewModel{ Setting = "AC Detection Mode" } },
            {"AcLowTempOverride", new QaChecklistViewModel{ Setting = "AC Low Temp Override" } },
            {"AcLowVoltOverride", new QaChecklistViewModel{ Setting = "AC Low Volt Override" } },
            {"LowTempVoltageOverride", new QaChecklistViewModel{ Setting = "Low Temp Voltage Override" } },
            {"DeltaQRamp", new QaChecklistViewModel{ Setting = "DeltaQ Current Ramp" } },
            {"DeltaQExternalCan", new QaChecklistViewModel{ Setting = "DeltaQ External CAN" } },
            {"DerateOnSoc", new QaChecklistViewModel{ Setting = "Derate on SOC" } },
            {"ExternalCANBaudrate", new QaChecklistViewModel{ Setting = "External CAN Baudrate" } },
            {"TemperatureControlState", new QaChecklistViewModel{ Setting = "Temperature Control State" } },
            {"TemperatureControlStateCharge", new QaChecklistViewModel{ Setting = "Temperature Control Charge" } },
            {"TemperatureControlStateDischarge", new QaChecklistViewModel{ Setting = "Temperature Control Discharge" } },
            {"TemperatureControlStateChargeHigh", new QaChecklistViewModel{ Setting = "Temperature Control High" } },
            {"TemperatureControlStateChargeLow", new QaChecklistViewModel{ Setting = "Temperature Control Low" } },
            {"ThermistorStates", new QaChecklistViewModel{ Setting = "Thermistor States" } },
            {"TempControlMode", new QaChecklistViewModel{ Setting = "Temperature Control Mode" } },
            {"HeaterOnTemperature", new QaChecklistViewModel{ Setting = "(Discharge) Heater On Temperature (F)" } },
            {"HeaterOffTemperature", new QaChecklistViewModel{ Setting = "(Discharge) Heater Off Temperature (F)" } },
            {"TemperatureControlOffSoc", new QaChecklistViewModel{ Setting = "Temperature Control Off SOC" } },
            {"ChargerOnHeaterOnTemperature", new QaChecklistViewModel{ Setting = "(Charge) Heater On Temperature (F)" } },
            {"ChargerOnHeaterOffTemperature", new QaChecklistViewModel{ Setting = "(Charge) Heater Off Temperature (F)" } },
            {"TemperatureControlFeature", new QaChecklistViewModel{ Setting = "Temperature Control Feature" } },
            {"CoolerOnTemp", new QaChecklistViewModel{ Setting = "Cooler On Temperature (F)" } },
            {"CoolerOffTemp", new QaChecklistViewModel{ Setting = "Cooler Off Temperature (F)" } },
            {"HighestDischargeTemperatureCutoff", new QaChecklistViewModel{ Setting = "Discharge Highest Cutoff (F)" } },
            {"HighestDischargeTemperatureChug", new QaChecklistViewModel{ Setting = "Discharge Highest Chug (F)" } },
            {"HighestDischargeTemperatureWarning", new QaChecklistViewModel{ Setting = "Discharge Highest Warning (F)" } },
            {"LowestDischargeTemperatureCutoff", new QaChecklistViewModel{ Setting = "Discharge Lowest Cutoff (F)" } },
            {"LowestDischargeTemperatureChug", new QaChecklistViewModel{ Setting = "Discharge Lowest Chug (F)" } },
            {"LowestDischargeTemperatureWarning", new QaChecklistViewModel{ Setting = "Discharge Lowest Warning (F)" } },
            {"HighestChargeTemperatureCutoff", new QaChecklistViewModel{ Setting = "Charge Highest Cutoff (F)" } },
            {"HighestChargeTemperatureChug", new QaChecklistViewModel{ Setting = "Charge Highest Chug (F)" } },
            {"HighestChargeTemperatureWarning", new QaChecklistViewModel{ Setting = "Charge Highest Warning (F)" } },
            {"LowestChargeTemperatureCutoff", new QaChecklistViewModel{ Setting = "Charge Lowest Cutoff (F)" } },
            {"LowestChargeTemperatureChug", new QaChecklistViewModel{ Setting = "Charge Lowest Chug (F)" } },
            {"LowestChargeTemperatureWarning", new QaChecklistViewModel{ Setting = "Charge Lowest Warning (F)" } },
            {"LedTriggerLevels", new QaChecklistViewModel{ Setting = "Led Trigger Levels (%)" } },
            {"EwsMode", new QaChecklistViewModel{ Setting = "Ews Mode" } },
            {"IntegritySignal", new QaChecklistViewModel{ Setting = "Integrity Signal" } },
            {"EwsTimeout", new QaChecklistViewModel{ Setting = "Ews Timeout" } },
            {"EwsShutdownTimeout", new QaChecklistViewModel{ Setting = "Ews Shutdown Timeout" } },
            {"IntegritySignalDebounce", new QaChecklistViewModel{ Setting = "Integrity Signal Debounce" } },
            {"ChargerMaxCurrent", new QaChecklistViewModel{ Setting = "Charger Max Current (A)" } },
            {"ChargerMaxVoltage", new QaChecklistViewModel{ Setting = "Charger Max Voltage (V)" } },
            {"OverCurrentCharge", new QaChecklistViewModel{ Setting = "Over Current Protection Charge (10s)" } },
            {"OverCurrentDischarge", new QaChecklistViewModel{ Setting = "Over Current Protection Discharge (10s)" } },
            {"SoftShortCharge", new QaChecklistViewModel{ Setting = "Over Current Protection Charge (2min)" } },
            {"SoftShortDischarge", new QaChecklistViewModel{ Setting = "Over Current Protection Discharge (2min)" } },
            {"OverDischargeVoltage", new QaChecklistViewModel{ Setting = "Over Discharge Voltage" } },
            {"OverDischargeTimeout", new QaChecklistViewModel{ Setting = "Over Discharge Timeout" } },
            {"OverDischargeLatch", new QaChecklistViewModel{ Setting = "Over Discharge Latch" } },
            {"CurrentSensor", new QaChecklistViewModel{ Setting = "Current Sensor" } },
            {"CurrentSensorReadValue", new QaChecklistViewModel{ Setting = "Current Sensor Read Value" } },
            {"QuantumBalancing", new QaChecklistViewModel{ Setting = "Quantum Balancing" } },
            {"QuantumImbalVoltage", new QaChecklistViewModel{ Setting = "Quantum Imbal Voltages" } },
            {"QuantumTimeFactor", new QaChecklistViewModel{ Setting = "Quantum Time Factors" } },
            {"QuantumCurrentRampDown", new QaChecklistViewModel{ Setting = "Quantum Current Ramp Down" } },
            {"QuantumRampDownTimeout", new QaChecklistViewModel{ Setting = "Quantum Ramp Down Timeout" } },
            {"ContactorOpCheck", new QaChecklistViewModel{ Setting = "Contactor Operation Check" } },
            {"ContactorOpCheckPolarity", new QaChecklistViewModel{ Setting = "Contactor Operation Check Polarity" } },
            {"SlaveStrings", new QaChecklistViewModel{ Setting = "Slave Strings" } },
            {"BalanceVoltageOverride", new QaChecklistViewModel{ Setting = "Balance Voltage Override" } },
            {"NodeDropoff", new QaChecklistViewModel{ Setting = "Node Dropoff" } },
            {"DryContact", new QaChecklistViewModel{ Setting = "Dry Contact" } },
            {"DryContactTemperature", new QaChecklistViewModel{ Setting = "Dry Contact Temp (F)" } },
            {"ChargeContactor", new QaChecklistViewModel{ Setting = "Charge Contactor" } },
            {"Reporting", new QaChecklistViewModel{ Setting = "Reporting" } },
            {"TruckReporting", new QaChecklistViewModel{ Setting = "Truck Reporting" } },
            {"BdiInternal", new QaChecklistViewModel{ Setting = "BDI Internal" } },
            {"BdiExternal", new QaChecklistViewModel{ Setting = "BDI External" } },
            {"BdiNodeId", new QaChecklistViewModel{ Setting = "BDI Node ID" } },
            {"ThermalDerateTemp", new QaChecklistViewModel{ Setting = "Thermal Derate Temp" } },
            {"TruckDerateLiftLockout", new QaChecklistViewModel{ Setting = "Truck Derate Lift Lockout" } },
            {"TruckDerateLimitedOp", new QaChecklistViewModel{ Setting = "Truck Derate Limited Operation" } },
            {"SlidingVoltages", new QaChecklistViewModel{ Setting = "Low Temp Sliding Voltages" } },
            {"ThermistorAssignments", new QaChecklistViewModel{ Setting = "Thermistor Assignments" } },
            {"BmsCount", new QaChecklistViewModel{ Setting = "BMSM Count" } },
            {"AcDetectLockoutTimer", new QaChecklistViewModel{ Setting = "Ac Detect Lockout Timer" } },
            {"HighCellLockoutTimer", new QaChecklistViewModel{ Setting = "High Cell Lockout Timer" } },
            {"RecoveryMode", new QaChecklistViewModel{ Setting = "Recovery Mode" } },
            {"ChargerDetectDebounce", new QaChecklistViewModel{ Setting = "Charger Detect Debounce" } },
            {"ChargerDetectLevel", new QaChecklistViewModel{ Setting = "Charger Detect Level" } },
            {"ChargerDetectPolarity", new QaChecklistViewModel{ Setting = "Charger Detect Polarity" } },
            {"NodeType", new QaChecklistViewModel{ Setting = "Node Type" } },
            {"PwrBtnLed", new QaChecklistViewModel{ Setting = "Pwr Btn Led" } },
            {"BuzzerState", new QaChecklistViewModel{ Setting = "Buzzer State" } },
            {"ChargerDetectionMode", new QaChecklistViewModel{ Setting = "Charger Detection Mode" } },
            { "ShuntDutyCycle", new QaChecklistViewModel{ Setting = "BMSM Shunt Duty Cycle (%)" } },
            { "ShuntVoltageOffset", new QaChecklistViewModel{ Setting = "BMSM Shunt Voltage Offset" } },
            { "ShuntVoltage", new QaChecklistViewModel{ Setting = "BMSM Shunt Voltage" } },
            {"SoftwarePowerSwitchOverride", new QaChecklistViewModel{ Setting = "Software Power Switch Override" } },
            {"ZeroSOCAdjustOnOff", new QaChecklistViewModel{ Setting = "Zero SOC Adjust On Off" } },
            {"FluxChargeProfileEnabled", new QaChecklistViewModel{ Setting = "Flux Charge Profile Enabled" } },
            {"RawCellVoltageEnabled", new QaChecklistViewModel{ Setting = "Raw Cell Voltage Enabled" } },
            {"CcsSerialNo", new QaChecklistViewModel{ Setting = "CCS Serial No"}},
            {"CcsFirmware", new QaChecklistViewModel{ Setting = "CCS Firmware"}},
            {"CcsSensorPolarity", new QaChecklistViewModel{ Setting = "CCS Sensor Polarity"}},
            {"CcsTransducerValue", new QaChecklistViewModel{ Setting = "CCS Transducer Value"}},
            {"CcsIgnoreCurrentLevel", new QaChecklistViewModel{ Setting = "CCS Ignore Current Level (A)"}},
            {"CcsThermalCalibration", new QaChecklistViewModel{ Setting = "CCS Thermal Calibration Offset Tolerance"}}
            };
        /// <summary>
        /// Counts the ticks spent in the Factory.Pause state. The tick handler resets it to 0 once
        /// it goes past 20, which is when it resumes at progress_tracker.
        /// </summary>
        private int pause_timer = 0;

        /// <summary>
        /// Index of the chosen file in cobSettingsFiles. It is used directly as an index into
        /// Globals.DefaultSettings and Globals.SettingsCollection.
        /// </summary>
        private int Selected_Settings;
        /// <summary>
        /// Sub-step counter for factory steps that send several frames. While it is non-zero, the
        /// tick handler stays on the same step. QuantumVoltage, QuantumFactor and ThermistorAssign
        /// all share it, and each brings it back to 0 after three calls.
        /// </summary>
        private int Repeat_Setting = 0;
        /// <summary>
        /// The factory step the next tick will run. It is set to Factory.Pack when a run starts and
        /// moves forward by one enum value per tick.
        /// </summary>
        private Factory Factory_Settings;
        /// <summary>
        /// The step to resume at once a Pause is over. Only cases that enter Pause set it.
        /// </summary>
        private Factory progress_tracker;
        /// <summary>
        /// Set by BuidGrid from the file's CurrentSensor. It decides whether CCS rows are filled,
        /// validated, printed and written during the factory run.
        /// </summary>
        private bool CcsInUse = false;
        /// <summary>
        /// The firmware-specific entry chosen in BuidGrid. Its Value's "Settings" property lists
        /// the property names to check.
        /// </summary>
        private KeyValuePair<string, object> Firmware_Settings;
        /// <summary>
        /// The selected file's settings object, captured when a factory run starts. Every tick case
        /// reads its values from here, not from the live controller.
        /// </summary>
        private DefaultBcm bcm;
        /// <summary>
        /// Hex text of the target controller ID, taken from the checked radio button. The factory
        /// run compares it with the current ID to decide whether to send changeBcmId.
        /// </summary>
        private string Bcm_Id = "1C2";


        /// <summary>
        /// The order of the members is the order of the factory run, because the tick handler moves
        /// on by adding 1 to the current value. Inserting or moving a member changes what is sent
        /// and when. End stops the timer, so the increment never reaches Pause. Pause is only
        /// entered by explicit assignment.
        /// </summary>
        public enum Factory { Pack, Node, Capacity, Bms, Charger, Drain, Voltage, Voltage2,Soc, Polarity, Transducer, IgnoreCurrent
            ,OverCurrent, OverCurrentLong, SleepMode, Sleep, Beeper, Dynamic, Shunts, Ac, AcLow, LowTempVoltage, DeltaQExternal,
            DeltaQRamp, DerateSoc, TempControl, Thermistor,TempControlParams1,TempControlParams2,ChargeTemp,DischargeTemp
            ,Led,Ews, QuantumBalancing, QuantumVoltage, QuantumFactor, QuantumCurrent, QuantumTimeout
            ,CurrentSensor, ChargerPoints, ContactorOpCheckState, Slaves, Main, Charge
            , NodeDropoff, Balance, ShuntDutyCycle, ShuntVoltage, ChargeContactor, PwrBtn, SlidingVoltage1, SlidingVoltage2 
            ,Bdi, Derate,ThermistorAssign, Lockouts,Reporting, Id, CcsPolarity, CcsTransducer, CcsIgnoreCurrent
            ,RecoveryMode,ChargerDetectSettings,PowerSwitchOverride,ZeroSOCAdjust,ExternalCANBaudrate
            ,FluxChargeProfile,RawCellVoltage,OverDischarge,End,Pause}

        public QaChecklistUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// On load, fills the file list. If a pending factory-set file exists, it also selects the
        /// controller named in that file's data and starts a read.
        /// </summary>
        private async void QaChecklistUserControl_Load(object sender, EventArgs e)
        {
            // Designer hosting would otherwise run the Globals and Program access below.
            if (DesignMode) return;
            
            // Null entries are skipped, so only real file entries appear as combo items.
            Globals.SettingsCollection.ToList().ForEach(s => { if (s != null) cobSettingsFiles.Items.Add(s); });

            // Item1 of the tuple is a file path. When that file exists, an automatic factory run
            // is pending.
            if (File.Exists(Globals.FactorySet.Item1))
            {
                // The second item holds "file/ID". The ID part selects the controller before the
                // read.
                var bcm = Globals.FactorySet.Item2.Split('/');
                // The part after '/' selects the controller. A value with no '/' makes bcm[1]
                // throw here.
                Program.MainForm.SelectedBcm(bcm[1]);
                // The read is started and the handler then waits four seconds asynchronously. The
                // UI stays responsive during the wait, and nothing after it in this method uses
                // the result.
                Program.Pack.ReadData();
                   
                await Program.Sleep(4000);
            }
        }

        /// <summary>
        /// Handles a controller response code. BeginInvoke runs the handling on the control's UI
        /// thread, because it changes the combo box and clicks a button. Codes other than 0x7D are
        /// ignored.
        /// </summary>
        public void OnBcmCommandCompleted(byte responseCode)
        {
            BeginInvoke(new Action(() =>
            {
                switch (responseCode)
                {
                    // 0x7D is the reply that starts the automatic factory run. It reselects the
                    // file named in the first part and then presses Factory Settings.
                    case 0x7D:
                        if (File.Exists(Globals.FactorySet.Item1))
                        {
                            var bcm = Globals.FactorySet.Item2.Split('/');
                            // Setting SelectedIndex raises comboBox1_SelectedIndexChanged. That
                            // rebuilds the grid and, when BuidGrid succeeds, enables btnFactory
                            // before the click below.
                            cobSettingsFiles.SelectedIndex = cobSettingsFiles.Items.IndexOf(bcm[0]);
                            // PerformClick does nothing while the button is disabled. So if
                            // BuidGrid stopped on a firmware mismatch or on missing names, no
                            // factory run starts.
                            btnFactory.PerformClick();
                        }
                        break;
                }
            }));
        }

        /// <summary>
        /// Fills every row's DefaultValue from the selected file, binds the grid, and enables the
        /// action buttons only when nothing is missing. After the firmware check, the
        /// firmware-specific entry is chosen as the key with the highest version not above the
        /// controller's version: for controller 2.5 with keys 2.0, 2.4 and 3.0, the key 2.4 wins.
        /// If no key qualifies, the default pair has a null Value and the reflection loop throws.
        /// The caller must clear the rows first, because filled DefaultValues are never overwritten
        /// here.
        /// </summary>
        private void BuidGrid()
        {
            // The grid is only built when the file's firmware matches the controller exactly.
            // Otherwise the buttons stay disabled.
            if (ZaltaLia.Extensions.CompareFirmwareTo(Globals.DefaultSettings[Selected_Settings].Bcm.Firmware, Extensions.ToFirmwareString(Program.Pack.Bcms[Program.Pack.CurrentBcmId].FirmwareVersion)) != 0)
            {
                // The method returns right after this, so the buttons stay as the caller left
                // them, which is disabled.
                MessageBox.Show("The selected factory settings file is designed for a different firmware version. Please select a different file or send a read command to the Bms to update the current value.", "Firmware mismatch", MessageBoxButtons.OK);
                return;
            }

            //Find the setting for the appliciable version in the collection of Firmware Specific Settings
            Firmware_Settings = Globals.DefaultSettings[Selected_Settings].FirmwareSettings.Where(f => f.Key.ToFirmwareInt() <= Program.Pack.Bcms[Program.Pack.CurrentBcmId].FirmwareVersion  ).
                                   OrderBy(f => Math.Abs(f.Key.ToFirmwareInt() - Program.Pack.Bcms[Program.Pack.CurrentBcmId].FirmwareVersion )).FirstOrDefault() ;


            //Clears the clutter if Ccs is not used
            CcsInUse = (Globals.DefaultSettings[Selected_Settings].Bcm.CurrentSensor == CurrentSensor.Ccs) ? true : false ; 

            // The six LED trigger levels are joined with ", ", for example "10, 20, 30, 40, 50,
            // 60". btnValidate_Click joins the read-back levels the same way, so the plain string
            // comparison can match.
            string Profiles = $"{Globals.DefaultSettings[Selected_Settings].Bcm.Led1TriggerLevel}, {Globals.DefaultSettings[Selected_Settings].Bcm.Led2TriggerLevel}," +
                $" {Globals.DefaultSettings[Selected_Settings].Bcm.Led3TriggerLevel}, {Globals.DefaultSettings[Selected_Settings].Bcm.Led4TriggerLevel}," +
                $" {Globals.DefaultSettings[Selected_Settings].Bcm.Led5TriggerLevel}, {Globals.DefaultSettings[Selected_Settings].Bcm.Led6TriggerLevel}";
            // Collects each missing or unreadable setting name on its own line. A non-empty
            // message blocks the buttons.
            string msg = "";


            // These rows are seeded before the loop. The loop only fills rows that are still null,
            // so these values win.
            _QaChecklistItems["Version"].DefaultValue = Globals.DefaultSettings[Selected_Settings].FactorySettingsPackage.Version;
            // The expected CAN ID is shown as "N/A" because validation fills in the real ID and
            // always marks this row Pass.
            _QaChecklistItems["BcmNode"].DefaultValue = "N/A";
            _QaChecklistItems["LedTriggerLevels"].DefaultValue = Profiles;
            // Fixed expected texts, not read from the file. NodeDropoff matches the factory run,
            // which always sends setNodeDropoff with 1.
            _QaChecklistItems["OverDischargeLatch"].DefaultValue = "Unlatched";
            _QaChecklistItems["NodeDropoff"].DefaultValue = "Enabled";
            
            //Cycle through all of the propoerty settings for the version of the firmware 
            //the version can be in a range.
            foreach (string settings in (List<string>)Firmware_Settings.Value.GetType().GetProperty("Settings").GetValue(Globals.DefaultSettings[Selected_Settings].FirmwareSettings[Firmware_Settings.Key], null))
            {

                //Led Profiles don't get read by the bcm, so it can't be checked like the other properties, otherwise
                //it will be look like they are missing from the default list of settings
                if (settings.Substring(0,3) == "Led") continue;

                // A name the settings object lacks gives a null PropertyInfo, and GetValue then
                // throws. A name with no dictionary row throws at the DefaultValue lookup. A
                // nullable property with no value throws at the cast below. All three cases end up
                // in the catch.
                try 
                {
                    // The property is found on the file's Bcm object by the exact name from the
                    // firmware settings list.
                    PropertyInfo Info = Globals.DefaultSettings[Selected_Settings].Bcm.GetType().GetProperty(settings);

                    var propValue = Info.GetValue(Globals.DefaultSettings[Selected_Settings].Bcm, null);
                    // Unwrapping Nullable<T> lets a double? or uint? follow the same formatting as
                    // a plain double or uint.
                    Type u = Nullable.GetUnderlyingType(Info.PropertyType) ?? Info.PropertyType;

                    // Defaults already set above, such as Version and LedTriggerLevels, are not
                    // overwritten by the reflection values.
                    if (_QaChecklistItems[settings].DefaultValue == null)
                    {
                        
                        // The branches compare the type's simple name, so only System.Double,
                        // System.UInt32 and the generic Dictionary type get special formatting.
                        if (u.Name == "Double")
                        {
                            // Doubles use two decimals and UInt32 uses hex so they match how the
                            // read-back values are formatted in validation.
                            _QaChecklistItems[Info.Name].DefaultValue = ((double)propValue).ToString("F2");
                        }
                        else if (u.Name == "UInt32")
                        {
                            // "X2" pads to at least two hex digits: 10 gives "0x0A" and 300 gives
                            // "0x12C". Validation formats the read-back uint the same way.
                            _QaChecklistItems[Info.Name].DefaultValue = "0x" + ((uint)propValue).ToString("X2");
                        }
                        else if (u.Name == "Dictionary`2")
                        {
                            // An empty dictionary counts as a missing setting, so it is reported
                            // in the message rather than shown.
                            if (((System.Collections.IDictionary)propValue).Count == 0) 
                            {
                                // The name is listed as missing, and continue leaves the row's
                                // DefaultValue null, so the row stays hidden.
                                msg += settings + Environment.NewLine; 
                                continue;
                            };
                            

                            // Each entry becomes "key: value" on its own line. For example, {"1":
                            // 3.45, "2": 3.5} becomes "1: 3.45" and "2: 3.5". The text before ':'
                            // is later used by validation as the label prefix for the read-back
                            // entries.
                            String ConvertedPropertyString = "";
                            foreach (object obj in (System.Collections.IDictionary)propValue)
                            {
                                var objkey = obj.GetType().GetProperty("Key").GetValue(obj, null);

                                var objvalue = obj.GetType().GetProperty("Value").GetValue(obj, null);
                                ConvertedPropertyString += $"{objkey}: {objvalue}" + Environment.NewLine;
                            }

                            // TrimEnd removes the final newline, so the text matches the trimmed
                            // read-back string.
                            _QaChecklistItems[Info.Name].DefaultValue = ConvertedPropertyString.TrimEnd();
                        }
                        else
                        {
                            // Other types use ToString: enums give their member name and bools
                            // give "True" or "False". The controller's values are later formatted
                            // the same way.
                            _QaChecklistItems[Info.Name].DefaultValue = propValue.ToString();
                        }

                    }
                }
                catch { 
                    // These names can be absent for some firmware without being reported. Any
                    // other lookup failure adds the name to the missing list.
                    if (settings == "WarningCellVoltgae" || settings == "HeaterMode" || settings == "HeaterOffSoc" || settings == "ExternalCANBaudrate") continue ;
                    // Any other failure adds the name to the list. The row remains without a
                    // default and is not shown.
                    msg += settings + Environment.NewLine; 
                }


            }

            // The BMS rows come from the file's Bms section and are set after the loop, so they
            // replace anything the loop wrote for these keys.
            _QaChecklistItems["ShuntDutyCycle"].DefaultValue = Globals.DefaultSettings[Selected_Settings].Bms.ShuntDutyCycle.ToString();
            _QaChecklistItems["ShuntVoltageOffset"].DefaultValue = Globals.DefaultSettings[Selected_Settings].Bms.ShuntVoltageOffset.ToString();
            // A zero shunt voltage leaves this row without a default. setDataSource also removes
            // it, and the factory run skips the matching step.
            if (Globals.DefaultSettings[Selected_Settings].Bms.ShuntVoltage != 0)
            {
                _QaChecklistItems["ShuntVoltage"].DefaultValue = Globals.DefaultSettings[Selected_Settings].Bms.ShuntVoltage.ToString();
            }

            //Different values can be checked if the Ccs is in use.

            if (CcsInUse && Globals.DefaultSettings[Selected_Settings].Ccs != null)
            {
                // The CCS rows get defaults only when the file both selects the CCS sensor and has
                // a Ccs section. Otherwise they stay null and hidden.
                _QaChecklistItems["CcsSerialNo"].DefaultValue = "N/A";
                _QaChecklistItems["CcsFirmware"].DefaultValue = Globals.DefaultSettings[Selected_Settings].Ccs.Firmware;
                _QaChecklistItems["CcsSensorPolarity"].DefaultValue = Globals.DefaultSettings[Selected_Settings].Ccs.SensorPolarity.ToString();
                _QaChecklistItems["CcsTransducerValue"].DefaultValue = Globals.DefaultSettings[Selected_Settings].Ccs.TransducerValue.ToString();
                _QaChecklistItems["CcsIgnoreCurrentLevel"].DefaultValue = Globals.DefaultSettings[Selected_Settings].Ccs.IgnoreCurrentLevel.ToString();
                _QaChecklistItems["CcsThermalCalibration"].DefaultValue = Globals.DefaultSettings[Selected_Settings].Ccs.ThermalCalibrationOffsetTolerance.ToString();
            }
                // The grid is bound before the missing-names message. If the message is shown, the
                // return below leaves the buttons disabled.
                this.setDataSource();

            if (msg != "")
            {
                // The grid is already bound at this point, so the user can see the rows that did
                // load while the message lists the ones that did not.
                MessageBox.Show("Missing or misspelled factory setting variable(s):\n" + msg, "Missing variable", MessageBoxButtons.OK);
                return;
            }


            // Reached only after a firmware match with no missing names.
            btnValidate.Enabled = btnFactory.Enabled = btnPrint.Enabled = btnSaveAs.Enabled = true;
        }

        /// <summary>
        /// When the validate button is clicked the data grid view will go through all of the 
        /// setting within the selected factory settings file and check to see if the information
        /// matches the indicated options within the selected file. The controls are disabled
        /// while the check runs.
        /// </summary>
        private async void btnValidate_Click(object sender, EventArgs e)
        {

            // Without a connection, nothing is cleared or sent, and the grid keeps its previous
            // results.
            if(!Program.Pack.CanBus.IsConnected)
            {
                MessageBox.Show("No Connection, can not validate settings.", "Connection", MessageBoxButtons.OK);
                return;
            }
            // Disables every action control and sets Globals.TaskRunning while the reads run. The
            // same call with true at the end reverses both.
            SetControl(false);
            this.UseWaitCursor = true;



            foreach (var keyValuePair in _QaChecklistItems)
            {
                // Clearing Value lets the reflection copy below fill every row again. Clearing
                // Result lets rows without an explicit rule fall back to the string comparison.
                keyValuePair.Value.Result = keyValuePair.Value.Value = null;
            }

            // This is the live controller object that the replies update. It is separate from the
            // field bcm, which holds the file's settings for the factory run.
            var bcm = Program.Pack.Bcms[Program.Pack.CurrentBcmId];
            Ccs ccs = null;

            // The BCM is reset, and the stored BMS entries for its IDs are removed, so that the
            // values checked come only from the replies to the reads below.
            bcm.Reset();
            // The Bmses dictionary is keyed by BMS ID. Only the IDs listed under this controller
            // are removed, and entries for other controllers stay.
            for (var i = 0; i < bcm.BmsIds.Length; i++)
            {
                if (Program.Pack.Bmses.ContainsKey(bcm.BmsIds[i]))
                {
                    Program.Pack.Bmses.Remove(bcm.BmsIds[i]);
                }
            }

            // Each read is followed by a fixed wait. Replies are expected to arrive within the CAN
            // command timeout, and no reply is awaited directly.
            Program.Pack.WriteToCan("getBcmSpecs", Convert.ToUInt32(Program.Pack.CanBus.isExternalCAN));
            // The bool is passed as 0 or 1 to say whether the read goes over the external CAN bus.
            await Program.Sleep(Settings.PeakCanCommandTimeout);

            Program.Pack.WriteToCan("registerBatteries", Convert.ToUInt32(Program.Pack.CanBus.isExternalCAN));
            await Program.Sleep(Settings.PeakCanCommandTimeout);

            Program.Pack.WriteToCan("readTempCompOffset", Convert.ToUInt32(Program.Pack.CanBus.isExternalCAN));
            await Program.Sleep(Settings.PeakCanCommandTimeout);

            // Stays false when the CCS is not used or when zero or several CCS units are present.
            // In that case the CCS rows read "No Ccs" and fail.
            var ccsCheck = false;
            // The CCS is read only when exactly one is present. Otherwise its rows show "No Ccs"
            // and fail.
            if (CcsInUse && Program.Pack.Ccses.Count == 1)
            {
                ccsCheck = true;
                // The current CCS ID selects the unit. The count check above only ensures exactly
                // one is present.
                ccs = Program.Pack.Ccses[Program.Pack.CurrentCcsId];

                // Clearing the CCS collections means its temperature compensations below come only
                // from this read.
                ccs.ClearCollections();
                Program.Pack.WriteToCan("getCcsSpecs", 0);
                await Program.Sleep(Settings.PeakCanCommandTimeout);

                Program.Pack.WriteToCan("readCcsTempCompOffset", 0);
                await Program.Sleep(Settings.PeakCanCommandTimeout);
            }

            // Only the second item of each compensation tuple is compared. These are the offsets
            // used by the neighbour check further down.
            var tmpCompOffset = bcm.TemperatureCompensations.Select(t => t.Item2).ToArray();
            // Only BMS entries whose IDs belong to this controller are used, and that happens
            // after the reads have had time to fill them again.
            var bmsDutyCycle = Program.Pack.Bmses.Values.Where(b=>bcm.BmsIds.Contains(b.Id)).Select(b => b.DutyCyclePercent).ToArray();
            // One array of shunt readings per BMS. The offset check indexes [0] to [3] in each
            // array.
            var bmsShuntVolts = Program.Pack.Bmses.Values.Where(b=>bcm.BmsIds.Contains(b.Id)).Select(b => b.ShuntValues).ToArray() ;
            // Stays null unless the CCS was actually read, and it is only indexed when ccsCheck is
            // true.
            var ccsTmpCompOffset = (CcsInUse && ccsCheck) ? ccs.TemperatureCompensations.Select(t => t.Item2).ToArray() : null;

            // The file name stands in as the read value, and the row is marked Pass later without
            // any comparison.
            _QaChecklistItems["Version"].Value = Globals.SettingsCollection[Selected_Settings];
            // "X2" gives at least two uppercase hex digits: ID 0x1C2 shows as "1C2" and ID 0x02 as
            // "02".
            _QaChecklistItems["BcmNode"].Value = Program.Pack.CurrentBcmId.ToString("X2");
            // The first character of the baud-rate text is dropped before comparing. The same trim
            // is applied to the stored default in the result check.
            _QaChecklistItems["ExternalCANBaudrate"].Value = bcm.ExternalCANBaudrate.ToString().Remove(0,1);
            // The firmware version number is shown in the same text form as the file's Firmware
            // default.
            _QaChecklistItems["Firmware"].Value = bcm.FirmwareVersion.ToFirmwareString();
            _QaChecklistItems["BoardTemperatureMax"].Value = bcm.BoardTemperature.ToString();
            // Any sleep state at or above Sleeping counts as enabled. The result is compared as
            // enabled or disabled text against the file's SleepMode default.
            _QaChecklistItems["SleepMode"].Value = (bcm.SleepModeState >= SleepMode.Sleeping).ToEnabledDisabled();
            _QaChecklistItems["ThermalCalibrationOffsetTolerance"].Value = String.Join(", ", bcm.TemperatureCompensations.Select(t => t.Item2).ToArray());
            _QaChecklistItems["DeltaQExternalCan"].Value = bcm.ExternalCan.ToString();
            // Joined with ", " to match the default built from the six LED levels in BuidGrid.
            _QaChecklistItems["LedTriggerLevels"].Value = string.Join(", ", bcm.LedTriggerLevels);
            // With no BMS replies, the three BMS rows keep a null Value. The later rules then
            // decide their results.
            if (bmsDutyCycle.Count() != 0)
            {
                _QaChecklistItems["ShuntDutyCycle"].Value = string.Join(", ", bmsDutyCycle);
                // Every BMS's four shunt readings are shown as one bracketed group for each BMS.
                // Offset and voltage share the same readings.
                _QaChecklistItems["ShuntVoltageOffset"].Value = $"[{string.Join(", ", bmsShuntVolts[0])}] ";
                _QaChecklistItems["ShuntVoltage"].Value = $"[{string.Join(", ", bmsShuntVolts[0])}] ";
                for (int i = 1; i < bmsShuntVolts.Length; i++)
                {
                    _QaChecklistItems["ShuntVoltageOffset"].Value += $"[{string.Join(", ", bmsShuntVolts[i])}] ";
                    _QaChecklistItems["ShuntVoltage"].Value += $"[{string.Join(", ", bmsShuntVolts[i])}] ";
                }
            }

            // Every public property of the controller object is visited. Only names that also
            // exist as rows are used.
            foreach (var pinfo in bcm.GetType().GetProperties())
            {
                // Only rows that have a default and were not filled in explicitly above are copied
                // from the BCM by reflection.
                if (_QaChecklistItems.ContainsKey(pinfo.Name) && _QaChecklistItems[pinfo.Name].DefaultValue != null
                                                              && _QaChecklistItems[pinfo.Name].Value == null)
                {

                    // The type checks mirror BuidGrid: two decimals for doubles and "0x" plus hex
                    // for uints, so matching values produce identical strings.
                    if (pinfo.PropertyType.Name == "Double")
                    {
                        _QaChecklistItems[pinfo.Name].Value = ((double)pinfo.GetValue(bcm, null)).ToString("F2");
                    }
                    else if (pinfo.PropertyType.Name == "UInt32")
                    {
                        _QaChecklistItems[pinfo.Name].Value = "0x" + ((uint)pinfo.GetValue(bcm, null)).ToString("X2");
                    }
                    else if (pinfo.PropertyType.Name == "ObservableCollection`1" || pinfo.PropertyType.Name == "State[]")
                    {
                        String ConvertedPropertyString = "";
                        int counter = 1;
                        // The prefix is taken from the expected text. With a default of "1: 3.45",
                        // IndexOf(':') is 1, the prefix is empty, and the values are labelled "1:
                        // ", "2: " and so on. A default starting "T1: 70" gives the prefix "T".
                        String Profiles = _QaChecklistItems[pinfo.Name].DefaultValue;
                        // The label prefix comes from the default text up to one character before
                        // the first ':'. A default with no ':' gives -2 and throws.
                        Profiles = Profiles.Substring(0, Profiles.IndexOf(':') - 1);
                        // Elements are numbered from 1 in collection order, so the read-back text
                        // only matches if the controller lists them in the same order as the
                        // file's keys.
                        foreach (object obj in (System.Collections.ICollection)pinfo.GetValue(bcm, null))
                        {
                            ConvertedPropertyString += $"{Profiles}{counter++}: {obj}" + Environment.NewLine;
                        }
                        _QaChecklistItems[pinfo.Name].Value = ConvertedPropertyString.TrimEnd();
                    }
                    else
                    {
                        // Enums and bools fall back to ToString, the same as the defaults. A null
                        // property value would throw here.
                        _QaChecklistItems[pinfo.Name].Value = pinfo.GetValue(bcm, null).ToString();
                    }
                }
            }
            // Rows without a CCS default are still filled, but they stay hidden because the grid
            // and report skip null defaults.
            if (CcsInUse)
            {
                _QaChecklistItems["CcsSerialNo"].Value = (ccsCheck) ? ccs.SerialNo : "No Ccs";
                _QaChecklistItems["CcsFirmware"].Value = (ccsCheck) ? ccs.FirmwareVersion.ToFirmwareString() : "No Ccs";
                _QaChecklistItems["CcsSensorPolarity"].Value = (ccsCheck) ? ccs.SensorPolarity.ToString() : "No Ccs";
                _QaChecklistItems["CcsTransducerValue"].Value = ccsCheck ? ccs.TransducerValue.ToString() : "No Ccs";
                _QaChecklistItems["CcsIgnoreCurrentLevel"].Value = ccsCheck ? ccs.IgnoreCurrentLevel.ToString() : "No Ccs";
                _QaChecklistItems["CcsThermalCalibration"].Value = ccsCheck ? String.Join(", ", ccs.TemperatureCompensations.Select(t => t.Item2).ToArray()) : "No Ccs";
                
            }

            
            // These rows are informational and always pass.
            _QaChecklistItems["Version"].Result = (true).ToPassFail();
            _QaChecklistItems["BcmNode"].Result = (true).ToPassFail();
            // Both sides are compared as text after dropping the first character of the
            // controller's baud-rate text.
            _QaChecklistItems["ExternalCANBaudrate"].Result = ((bcm.ExternalCANBaudrate.ToString().Remove(0,1) == Globals.DefaultSettings[Selected_Settings].Bcm.ExternalCANBaudrate.ToString())).ToPassFail();
            // Board temperature passes at or below the file's maximum. For example, a reading of
            // 95 against a maximum of 100 passes.
            _QaChecklistItems["BoardTemperatureMax"].Result = ((bcm.BoardTemperature <= Globals.DefaultSettings[Selected_Settings].Bcm.BoardTemperatureMax)).ToPassFail();
            // The row starts as Pass and only a neighbour step above the tolerance can change
            // that.
            _QaChecklistItems["ThermalCalibrationOffsetTolerance"].Result = true.ToPassFail();
            // Only indices 4 to 21 are compared, each with its neighbour. A step larger than the
            // tolerance fails the row.
            for (var i = 4; i < tmpCompOffset.Length - 1 && i < 21; i++)
            {
                // Example: with a tolerance of 1.5 and offsets 0.2 at index 4 and 2.0 at index 5,
                // the step is 1.8, so the row fails. The last pair checked is index 20 against 21.
                if (Math.Abs(tmpCompOffset[i] - tmpCompOffset[i + 1]) > Globals.DefaultSettings[Selected_Settings].Bcm.ThermalCalibrationOffsetTolerance)
                {
                    _QaChecklistItems["ThermalCalibrationOffsetTolerance"].Result = false.ToPassFail();
                    break;
                }
            }
            // All() on an empty array returns true, so when no BMS replied the duty cycle row
            // passes.
            _QaChecklistItems["ShuntDutyCycle"].Result = bmsDutyCycle.All(r=> r == Globals.DefaultSettings[Selected_Settings].Bms.ShuntDutyCycle) ? true.ToPassFail(): false.ToPassFail();
            // Every reading of every BMS must equal the target exactly, with no tolerance. An
            // empty array passes, as above.
            _QaChecklistItems["ShuntVoltage"].Result = bmsShuntVolts.All(r=> r.All(r2 =>  r2 == Globals.DefaultSettings[Selected_Settings].Bms.ShuntVoltage)) ? true.ToPassFail() : false.ToPassFail() ;

            // A CAN pack that reports no BMSes passes the shunt offset check. Otherwise, an empty
            // list leaves the result null, and it then falls back to the string comparison below.
            if (bmsShuntVolts.Length == 0 && bcm.PackType == PackType.CAN)
            {
                // Passing here leaves the string comparison unused for this row.
                _QaChecklistItems["ShuntVoltageOffset"].Result = (true).ToPassFail() ;
            }
            else
            {
                // Each BMS that passes writes Pass, and the first failing BMS writes Fail and
                // stops. So the row ends as Pass only when every BMS was within range.
                for (int j = 0; j < bmsShuntVolts.Length; j++)
                {
                    // All six pairwise differences of the four shunt readings are rounded to 0.01
                    // and must be within the allowed offset. Each BMS must supply at least four
                    // readings.
                    double[] offsets = {
                        Math.Round(Math.Abs(bmsShuntVolts[j][0] - bmsShuntVolts[j][1]) * 100) / 100,
                        Math.Round(Math.Abs(bmsShuntVolts[j][0] - bmsShuntVolts[j][2]) * 100) / 100,
                        Math.Round(Math.Abs(bmsShuntVolts[j][0] - bmsShuntVolts[j][3]) * 100) / 100,
                        Math.Round(Math.Abs(bmsShuntVolts[j][1] - bmsShuntVolts[j][2]) * 100) / 100,
                        Math.Round(Math.Abs(bmsShuntVolts[j][1] - bmsShuntVolts[j][3]) * 100) / 100,
                        Math.Round(Math.Abs(bmsShuntVolts[j][2] - bmsShuntVolts[j][3]) * 100) / 100,
                    };
                    // Example: readings 3.40, 3.41, 3.43 and 3.40 give differences 0.01, 0.03,
                    // 0.00, 0.02, 0.01 and 0.03. All of them are at or below an allowed offset of
                    // 0.05, so this BMS passes.
                    if (offsets.All(r => r <= Globals.DefaultSettings[Selected_Settings].Bms.ShuntVoltageOffset))
                    {
                        _QaChecklistItems["ShuntVoltageOffset"].Result = (true).ToPassFail();
                    }
                    else
                    {
                        _QaChecklistItems["ShuntVoltageOffset"].Result = (false).ToPassFail();
                        break;
                    }
                }
            }

            
            //Ccs Section
            if (CcsInUse && Globals.DefaultSettings[Selected_Settings].Ccs != null)
            {
                // The serial number passes just because a single CCS replied. There is no expected
                // serial to compare with.
                _QaChecklistItems["CcsSerialNo"].Result = (ccsCheck).ToPassFail();
                // When no CCS was read, every comparison below is false and the rows fail.
                _QaChecklistItems["CcsFirmware"].Result = ((ccsCheck) ? ccs.FirmwareVersion.ToFirmwareString() == Globals.DefaultSettings[Selected_Settings].Ccs.Firmware : false).ToPassFail();
                _QaChecklistItems["CcsSensorPolarity"].Result = ((ccsCheck) ? ccs.SensorPolarity == Globals.DefaultSettings[Selected_Settings].Ccs.SensorPolarity : false).ToPassFail();
                _QaChecklistItems["CcsTransducerValue"].Result = ((ccsCheck) ? ccs.TransducerValue == Globals.DefaultSettings[Selected_Settings].Ccs.TransducerValue : false).ToPassFail();
                _QaChecklistItems["CcsIgnoreCurrentLevel"].Result = ((ccsCheck) ? ccs.IgnoreCurrentLevel == Globals.DefaultSettings[Selected_Settings].Ccs.IgnoreCurrentLevel : false).ToPassFail();
                // Like the controller row, this starts as Pass when the CCS was read and can only
                // be turned into Fail by the neighbour loop.
                _QaChecklistItems["CcsThermalCalibration"].Result = ccsCheck.ToPassFail();
                if (ccsCheck)
                {
                    // Uses the same index range, 4 to 21, and the same neighbour rule as the
                    // controller check, but with the Ccs tolerance.
                    for (var i = 4; i < ccsTmpCompOffset.Length - 1 && i < 21; i++)
                    {
                        if (Math.Abs(ccsTmpCompOffset[i] - ccsTmpCompOffset[i + 1]) > Globals.DefaultSettings[Selected_Settings].Ccs.ThermalCalibrationOffsetTolerance)
                        {
                            _QaChecklistItems["CcsThermalCalibration"].Result = false.ToPassFail();
                            break;
                        }
                    }
                }
            }

            foreach (var keyValuePair in _QaChecklistItems)
            {
                if (keyValuePair.Value.Result == null)
                {
                    // A row with no explicit rule passes only when the default and read-back
                    // strings match exactly.
                    keyValuePair.Value.Result = (keyValuePair.Value.DefaultValue == keyValuePair.Value.Value).ToPassFail();
                }
            }

            // Rebinding gives the grid a new list, so the Value and Result columns show the
            // results just computed.
            this.setDataSource();

            // Row colours rely on the grid order matching the dictionary order of rows that have
            // defaults. setDataSource can remove ShuntVoltage, which shifts the later rows.
            for (var i = 0; i < dgvChecklist.RowCount; i++)
            {
                // The list is rebuilt on every pass, and only the element at index i is used for
                // that row's colour.
                var source =
                    _QaChecklistItems.Values.Where(v => v.DefaultValue != null).ToList();

                // Rows that passed stay white and every other row is shaded. Every shown row has a
                // non-null Result by this point, because of the fallback loop above.
                dgvChecklist.Rows[i].DefaultCellStyle.BackColor = (source.ElementAt(i).Result.Equals("Pass"))
                    ? Color.White
                    : Color.DarkSalmon;
            }

            //Enable all of the controls again
            SetControl(true);
            // Restores the normal cursor after the validation run.
            this.UseWaitCursor = false;

        }

        /// <summary>
        /// Prints the checklist by creating a temporary report and handing it to the shell's Print
        /// verb.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // When validation is required and any shown row has not passed, nothing is deleted or
            // printed.
            if (!IsEverythingCheckedOut()) return;

            // Earlier temporary reports are deleted first so that repeated prints do not pile up
            // copies.
            List<string> file = Directory.GetFiles(Path.GetTempPath(), "QA_Checklist_*.docx").ToList();
            // Deletion uses the same name pattern that UpsertDocument uses for temporary reports.
            // A file that is still open elsewhere makes File.Delete throw.
            file.ForEach(of =>
            {
                File.Delete(of);
            });

            // With no path given, UpsertDocument creates a new GUID-named file in the temp folder
            // and returns its path.
            var fileName = UpsertDocument();
            // The Print verb only works when the file is opened through the shell. The application
            // registered for .docx files does the printing, and this method does not wait for it.
            var info = new ProcessStartInfo(fileName);
            info.Verb = "Print";
            info.CreateNoWindow = true;
            info.WindowStyle = ProcessWindowStyle.Hidden;
            Process.Start(info);
        }

        /// <summary>
        /// Binds the rows that have an expected value to the grid. A fresh list is built on each
        /// call, so both BuidGrid and validation can use this to refresh the grid.
        /// </summary>
        private void setDataSource()
        {
            var source = _QaChecklistItems.Values.Where(v => v.DefaultValue != null).ToList();
            // Having no shunt voltage target means the row is hidden, matching the skipped
            // ShuntVoltage step.
            if (Globals.DefaultSettings[Selected_Settings].Bms.ShuntVoltage == 0)
            {
                // Removes the row object itself, so it disappears from the grid even though it
                // stays in the dictionary.
                source.Remove(_QaChecklistItems["ShuntVoltage"]);
            }
            dgvChecklist.DataSource = source;
        }

        /// <summary>
        /// Saves the report to a path the user picks, after the same validation gate as printing.
        /// </summary>
        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            if (!IsEverythingCheckedOut()) return;

            this.saveFileDialog.DefaultExt = "docx";
            this.saveFileDialog.Filter = "Microsoft Word 2007-2013 (*.docx)|*.docx|All files (*.*)|*.*";
            this.saveFileDialog.FilterIndex = 1;

            DialogResult dr = saveFileDialog.ShowDialog();
            // Cancelling the dialog leaves nothing written.
            if (dr == DialogResult.OK)
                UpsertDocument(this.saveFileDialog.FileName);
        }

        /// <summary>
        /// Copies the Word template and fills its header and first table from the checklist rows,
        /// then returns the file path. The template must have a header part whose first paragraph
        /// takes the serial number. Its first table must hold the header rows plus the prefilled
        /// data rows, and every row must have at least four cells, each with a paragraph. Each cell
        /// gets a new 10-point run added to its first paragraph.
        /// </summary>
        private string UpsertDocument(string documentPath = null)
        {
            var templatePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Templates", "QaChecklist.docx");
            // The "QA_Checklist_" prefix with a GUID avoids name clashes and matches the pattern
            // btnPrint_Click uses to delete old temporary reports.
            if (documentPath == null) documentPath = Path.Combine(Path.GetTempPath(), "QA_Checklist_" + Guid.NewGuid().ToString() + ".docx");

            // Overwrite is true, so an existing file at the chosen path is replaced with a fresh
            // copy of the template.
            File.Copy(templatePath, documentPath, true);

            using (WordprocessingDocument doc = WordprocessingDocument.Open(documentPath, true))
            {
                //Add the Serial number to the title. 
                DocumentFormat.OpenXml.Wordprocessing.Paragraph headerParagraph = doc.MainDocumentPart.HeaderParts.ElementAt(0).Header.Elements<DocumentFormat.OpenXml.Wordprocessing.Paragraph>().ElementAt(0);
                DocumentFormat.OpenXml.Wordprocessing.Run headerRun = new DocumentFormat.OpenXml.Wordprocessing.Run();
                // The serial number comes from the live controller, not from the settings file.
                headerRun.Append(new DocumentFormat.OpenXml.Wordprocessing.Text("Serial #" + Program.Pack.Bcms[Program.Pack.CurrentBcmId].SerialNo));
                headerParagraph.Append(headerRun);


                // Only the body's first table is filled. Any other tables in the template are left
                // unchanged.
                DocumentFormat.OpenXml.Wordprocessing.Table table = doc.MainDocumentPart.Document.Body.Elements<DocumentFormat.OpenXml.Wordprocessing.Table>().ElementAt(0);

                // The counter starts at 1 and is incremented before use, so the first data row is
                // row 2, after two header rows. From the third item onward, a copy of the template
                // row is appended first.
                int rowCounter = 1; //2 header rows (0 and 1)

                // The clone is taken before any row is filled, so every appended copy starts with
                // the template's empty formatting.
                DocumentFormat.OpenXml.OpenXmlElement templateRow = table.Elements<DocumentFormat.OpenXml.Wordprocessing.TableRow>().ElementAt(2).CloneNode(true);

                // Rows are written in the dictionary's enumeration order, the same order the grid
                // uses.
                foreach (var keyValue in _QaChecklistItems.Values)
                {
                    if (keyValue.DefaultValue == null) continue;
                    // The CCS filter is based on the label text, so any label containing "Ccs" or
                    // "CCS" is left out when no CCS is used.
                    if (!CcsInUse && (keyValue.Setting.Contains("Ccs") || keyValue.Setting.Contains("CCS"))) continue;

                    // Trace: the first item turns 1 into 2 and fills row 2. The second turns 2
                    // into 3 and fills row 3 without appending, so the template must already
                    // contain row 3. From the third item on, a copy is appended first and then
                    // filled.
                    if (rowCounter++ > 2) table.Append(templateRow.CloneNode(true));

                    // Rows are found again by index after each append, so this index always points
                    // at the row just added or prefilled.
                    DocumentFormat.OpenXml.Wordprocessing.TableRow currentRow = table.Elements<DocumentFormat.OpenXml.Wordprocessing.TableRow>().ElementAt(rowCounter);

                    DocumentFormat.OpenXml.Wordprocessing.TableCell cell = currentRow.Elements<DocumentFormat.OpenXml.Wordprocessing.TableCell>().ElementAt(0);
                    DocumentFormat.OpenXml.Wordprocessing.Paragraph para = cell.Elements<DocumentFormat.OpenXml.Wordprocessing.Paragraph>().ElementAt(0);

                    DocumentFormat.OpenXml.Wordprocessing.Run run = new DocumentFormat.OpenXml.Wordprocessing.Run();
                    DocumentFormat.OpenXml.Wordprocessing.Text text = new DocumentFormat.OpenXml.Wordprocessing.Text(keyValue.Setting);
                    // Word font sizes are given in half-points, so "20" is 10 pt. The same size is
                    // used in every cell.
                    DocumentFormat.OpenXml.Wordprocessing.FontSize fontSize = new DocumentFormat.OpenXml.Wordprocessing.FontSize() { Val = "20" };
                    DocumentFormat.OpenXml.Wordprocessing.RunProperties runProperties = run.AppendChild(new DocumentFormat.OpenXml.Wordprocessing.RunProperties());
                    runProperties.AppendChild(fontSize);
                    //// Add the text to the Run object.
                    run.Append(text);
                    //// Append the Run object to the existing paragraph.
                    para.Append(run);

                    cell = currentRow.Elements<DocumentFormat.OpenXml.Wordprocessing.TableCell>().ElementAt(1);
                    para = cell.Elements<DocumentFormat.OpenXml.Wordprocessing.Paragraph>().ElementAt(0);

                    run = new DocumentFormat.OpenXml.Wordprocessing.Run();

                    // The expected value goes in the second cell and the read-back value in the
                    // third.
                    text = new DocumentFormat.OpenXml.Wordprocessing.Text(keyValue.DefaultValue);
                    fontSize = new DocumentFormat.OpenXml.Wordprocessing.FontSize { Val = "20" };
                    runProperties = run.AppendChild(new DocumentFormat.OpenXml.Wordprocessing.RunProperties());
                    runProperties.AppendChild(fontSize);
                    run.Append(text);
                    para.Append(run);


                    cell = currentRow.Elements<DocumentFormat.OpenXml.Wordprocessing.TableCell>().ElementAt(2);
                    para = cell.Elements<DocumentFormat.OpenXml.Wordprocessing.Paragraph>().ElementAt(0);

                    run = new DocumentFormat.OpenXml.Wordprocessing.Run();

                    text = new DocumentFormat.OpenXml.Wordprocessing.Text(keyValue.Value);
                    fontSize = new DocumentFormat.OpenXml.Wordprocessing.FontSize { Val = "20" };
                    runProperties = run.AppendChild(new DocumentFormat.OpenXml.Wordprocessing.RunProperties());
                    runProperties.AppendChild(fontSize);
                    run.Append(text);
                    para.Append(run);


                    cell = currentRow.Elements<DocumentFormat.OpenXml.Wordprocessing.TableCell>().ElementAt(3);
                    para = cell.Elements<DocumentFormat.OpenXml.Wordprocessing.Paragraph>().ElementAt(0);

                    run = new DocumentFormat.OpenXml.Wordprocessing.Run();

                    fontSize = new DocumentFormat.OpenXml.Wordprocessing.FontSize { Val = "20" };
                    runProperties = run.AppendChild(new DocumentFormat.OpenXml.Wordprocessing.RunProperties());
                    runProperties.AppendChild(fontSize);
                    // ID-like rows get "N/A" instead of a tick, because they always pass. Failed
                    // or unvalidated rows are left blank.
                    if (keyValue.Setting.Equals("Package Version") || keyValue.Setting.Equals("Serial #") || keyValue.Setting.Equals("CAN ID"))
                    {
                        run.Append(new DocumentFormat.OpenXml.Wordprocessing.Text("N/A"));
                        para.Append(run);
                    }
                    else if (keyValue.Result != null && !keyValue.Result.Equals("Fail"))
                    {
                        // U+2713 is a check mark. It is written only for rows whose Result is set
                        // and is not "Fail".
                        run.Append(new DocumentFormat.OpenXml.Wordprocessing.Text('\u2713'.ToString()));
                        para.Append(run);
                    }
                    
                    

                }

                // Saving inside the using block writes the changes before the package is closed.
                doc.Save();
            }

            return documentPath;
        }

        /// <summary>
        /// Returns false, after telling the user why, when validation is enabled and any shown row
        /// lacks a Pass. Otherwise it returns true.
        /// </summary>
        private bool IsEverythingCheckedOut()
        {
            // When validation is enabled, every shown row must have passed before printing or
            // saving.
            if (chbValidationEnabled.Checked)
            {
                // Uses the same row filter as UpsertDocument, so only rows that would be printed
                // are checked. Rows with no default and hidden CCS rows are skipped.
                foreach (var value in _QaChecklistItems.Values)
                {
                    if (value.DefaultValue == null) continue;
                    if (!CcsInUse && (value.Setting.Contains("Ccs") || value.Setting.Contains("CCS"))) continue;
                    // A null Result means the row was never validated since the last file change,
                    // so it blocks the same way a Fail does.
                    if (value.Result == null || value.Result.Equals("Fail"))
                    {
                        const string message =
                            "Some of the items have not been validated yet. Please make sure all items checked out or uncheck the Validation Enabled checkbox and try again.";
                        MessageBox.Show(message, "Print", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                }
            }
            return true;
        }

        private void dgvChecklist_SelectionChanged(object sender, EventArgs e)
        {
            // Any selection is cleared as soon as it happens, so no row is shown as selected.
            dgvChecklist.ClearSelection();
        }

        /// <summary>
        /// Runs whenever the selected file changes, including when the auto-run handler sets
        /// SelectedIndex. It disables the actions, clears every row and rebuilds the grid.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Deactivate the buttons
            btnSaveAs.Enabled = btnPrint.Enabled = btnFactory.Enabled = btnValidate.Enabled = false;

            Selected_Settings = cobSettingsFiles.SelectedIndex;

            //If a new file is selected clear the bool, result group and value group
            foreach (var v in _QaChecklistItems.Values)
            {
                // Clearing DefaultValue is required because BuidGrid only fills rows whose default
                // is still null. Without it, values from the previous file would remain.
                v.DefaultValue = v.Value = v.Result = null;
            }

            BuidGrid();
        }

        /// <summary>
        /// Checks the radio button for a known ID. Checking it raises BcmId_CheckedChanged, which
        /// copies that button's Text into Bcm_Id. An ID not listed changes nothing.
        /// </summary>
        public void ChangeId(string id)
        {
            switch(id)
            {
                case "1C2":
                    rb1C2.Checked = true ;
                    break;
                case "102":
                    rb102.Checked = true;
                    break;
                case "112":
                    rb112.Checked = true;
                    break;
                case "122":
                    rb122.Checked = true ;
                    break;
            }
        }

        /// <summary>
        /// Starts the automatic write of the selected file's settings. It checks the connection,
        /// confirms any ID change, converts the settings, disables the controls and starts
        /// FactoryTimer at the first step.
        /// </summary>
        private void btnFactory_Click(object sender, EventArgs e)
        {
            //don't allow to automaically change settings if somehow there is no connection...

            if(!Program.Pack.CanBus.IsConnected)
            {
                MessageBox.Show("No Connection, can not send settings.", "Connection", MessageBoxButtons.OK);
                return;
            }
            
            // Bcm_Id holds hex text from the radio buttons, so it is compared with the current ID
            // formatted with "X", with no leading zeros.
            if( Bcm_Id != Program.Pack.CurrentBcmId.ToString("X"))
            {
                // Both IDs are shown in hex. Answering No cancels the run before anything is
                // converted or sent.
                DialogResult idChange = MessageBox.Show($"Are you sure you want to change the Id of Bcm {Program.Pack.CurrentBcmId.ToString("X")} to {Bcm_Id}", "Bcm Id", MessageBoxButtons.YesNo);
                if (idChange == DialogResult.No) return;
            }

            // The field now refers to the file's own settings object, and the tick handler reads
            // it on every step.
            bcm = Globals.DefaultSettings[Selected_Settings].Bcm;

            // Each property is converted before sending so the packed values below use the units
            // the controller expects. The cached settings object itself is changed by this.
            foreach (var pinfo in bcm.GetType().GetProperties())
            {
                // Calls convert once for every public property name, and hands each name to the
                // settings object.
                bcm.convert(pinfo.Name);
            }

            // Controls stay disabled until the End step calls SetControl(true).
            this.SetControl(false);
           
            // Restarts the sequence at the first enum member.
            Factory_Settings = Factory.Pack;
            // This must match the number of pbfactory.Value increments across the sequence. If it
            // is set too low, incrementing past Maximum throws.
            pbfactory.Maximum = 69; // the number of actual factory settings commands;
            pbfactory.Show();

            // From here, FactoryTimer_Tick drives every step, one per tick.
            FactoryTimer.Start();
            return;

        }

        /// <summary>
        /// Enables or disables the ID radio buttons, the file list and all four action buttons
        /// together. Globals.TaskRunning is set to the opposite of the flag, so it is true while a
        /// task runs.
        /// </summary>
        private void SetControl(bool b)
        {
            rb102.Enabled = b;
            rb112.Enabled = b;
            rb122.Enabled = b;
            rb1C2.Enabled = b;

            cobSettingsFiles.Enabled = b;
            btnFactory.Enabled = b;
            btnValidate.Enabled = b;
            btnPrint.Enabled = b;
            btnSaveAs.Enabled = b;
            Globals.TaskRunning = !b;
        }

       /// <summary>
       /// Runs one step of the factory sequence per timer tick. Most cases send a single CAN frame
       /// and then fall to the common advance at the bottom, which moves to the next enum member
       /// and steps the progress bar. Cases that need settling time set progress_tracker to the
       /// next step and switch to Pause. Pause idles for 21 ticks and then resumes at
       /// progress_tracker. Steps whose condition is false send nothing but still advance.
       /// </summary>
       private void FactoryTimer_Tick(object sender, EventArgs e)
        {
            // Each case packs its fields into this 64-bit value before sending. Byte n of the
            // frame payload is bits 8n to 8n+7.
            ulong canCmd;

            switch (Factory_Settings)
            {
                case Factory.Pack:
                    // Enum and numeric settings are cast straight to the 64-bit payload.
                    Program.Pack.WriteToCan("setPackType", (UInt64)bcm.PackType);
                    break;
                case Factory.Node:
                    Program.Pack.WriteToCan("setNodeType", (UInt64)bcm.NodeType);
                    break;
                case Factory.Capacity:
                    Program.Pack.WriteToCan("changePackSize", (UInt64)bcm.PackCapacity);
                    break;
                case Factory.Bms:
                    Program.Pack.WriteToCan("setBmsCount", (UInt64)bcm.BmsCount);
                    pbfactory.Value++;
                    // The first assignment records the step to resume at. The second parks the
                    // sequence in Pause so the controller has time to apply this setting before
                    // the next command is sent.
                    Factory_Settings = progress_tracker = Factory_Settings + 1;
                    Factory_Settings = Factory.Pause;
                    break;
                case Factory.Charger:
                    Program.Pack.WriteToCan("setChargerMode", (UInt64)bcm.ChargerType);
                    break;
                case Factory.Drain:
                    Program.Pack.WriteToCan("setBmsDrainCurrent", (UInt64)bcm.ParasiticDrain);
                    break;
                case Factory.Voltage:
                    // Each cell voltage fills one byte as hundredths of a volt minus 200. For
                    // example, 3.65 V is sent as 165. A voltage below 2.00 V goes negative before
                    // the cast and does not fit in the byte.
                    canCmd = (UInt64)(bcm.MaxCellVoltage * 100 - 200) +
                            ((UInt64)(bcm.BalanceVoltage * 100 - 200) << 8) +
                            ((UInt64)(bcm.Soc100CellVoltage * 100 - 200) << 16) +
                            ((UInt64)(bcm.SocTopOffCellVoltage * 100 - 200) << 24) +
                            ((UInt64)(bcm.SocZeroCellVoltage * 100 - 200) << 32) +
                            ((UInt64)(bcm.WarningCellVoltage * 100 - 200) << 40);
                    Program.Pack.WriteToCan("setupBcm", (UInt64)canCmd);
                    break;
                case Factory.Voltage2:
                    // One byte in the same hundredths-minus-200 form. For example, 4.10 V is sent
                    // as 210.
                    canCmd = (UInt64)((bcm.Initial100CellVoltage * 100) - 200);
                    Program.Pack.WriteToCan("setupBcm2", (UInt64)canCmd);
                    break;
                case Factory.Soc:
                    // A pausing step: like the other pausing cases, it steps the progress bar
                    // itself because the common advance is skipped.
                    Program.Pack.WriteToCan("setLatch0SocMincellV", (UInt64)bcm.LatchZeroSocVoltage);
                    pbfactory.Value++;
                    Factory_Settings = progress_tracker = Factory_Settings + 1;
                    Factory_Settings = Factory.Pause;
                    break;
                case Factory.Polarity:
                    Program.Pack.WriteToCan("setTransducerPolarity", (UInt64)bcm.SensorPolarity);
                    break;
                case Factory.Transducer:
                    // The transducer rating is sent as a code: 200 gives 0, 300 gives 1, and any
                    // other value gives 2.
                    canCmd = (bcm.TransducerValue == 200) ? 0U :
                             (bcm.TransducerValue == 300) ? 1U : 2U;
                    Program.Pack.WriteToCan("changeTransducer", canCmd);
                    break;
                case Factory.IgnoreCurrent:
                    // Sent in tenths of an amp. For example, 1.5 A becomes 15.
                    Program.Pack.WriteToCan("changeIgnoreCurrent", (UInt64)(bcm.IgnoreCurrentLevel * 10));
                    break;
                case Factory.OverCurrent:
                    // Each current is sent as tenths of an amp plus 10000, byte-swapped into 16
                    // bits. For example, 150 A becomes 1500 + 10000 = 11500. Discharge goes in the
                    // low word and charge in the next word.
                    canCmd = Helpers.SwapMsbLsb(Convert.ToUInt64(bcm.OverCurrentDischarge * 10 + 10000)) +
                             (Helpers.SwapMsbLsb(Convert.ToUInt64(bcm.OverCurrentCharge * 10 + 10000)) << 16);
                    Program.Pack.WriteToCan("setOverCurrent", canCmd);
                    pbfactory.Value++;
                    Factory_Settings = progress_tracker = Factory_Settings + 1;
                    Factory_Settings = Factory.Pause;
                    break;
                case Factory.OverCurrentLong:
                    canCmd = Helpers.SwapMsbLsb(Convert.ToUInt64(bcm.SoftShortDischarge * 10 + 10000)) +
                             (Helpers.SwapMsbLsb(Convert.ToUInt64(bcm.SoftShortCharge * 10 + 10000)) << 16);
                    Program.Pack.WriteToCan("setSoftShort", canCmd);
                    pbfactory.Value++;
                    Factory_Settings = progress_tracker = Factory_Settings + 1;
                    Factory_Settings = Factory.Pause;
                    break;
                case Factory.SleepMode:
                    // A null SleepMode sends nothing, and the step still advances normally.
                    if (bcm.SleepMode != null)
                    {
                        canCmd = (UInt64)bcm.SleepMode;
                        Program.Pack.WriteToCan("setCsmToSleep", canCmd);
                    }
                    else break;
                    break;
                case Factory.Sleep:
                    // Each value is byte-swapped into its own 16-bit field: timeout below, timeout
                    // above, then the voltage in hundredths. For example, 12.5 V is sent as 1250.
                    canCmd = Helpers.SwapMsbLsb(bcm.SleepTimeoutBelowThreshold) +
                             (Helpers.SwapMsbLsb(bcm.SleepTimeoutAboveThreshold) << 16) +
                             (Helpers.SwapMsbLsb(bcm.SleepVoltageThreshold * 100) << 32);
                    Program.Pack.WriteToCan("setCsmSleepParam", canCmd);
                    break;
                case Factory.Beeper:
                    // Buzzer duration is given in minutes and sent in tenths of a second, so 2 min
                    // becomes 1200. The repeat interval is sent in tenths of a second, so 5 s
                    // becomes 50.
                    canCmd = (UInt64)(bcm.BuzzerDuration * 600) + ((UInt64)(bcm.BuzzerSoundEvery * 10) << 16) + ((UInt64)bcm.BuzzerSocTriggerLevel << 32) + ((UInt64)bcm.BuzzerState << 40);
                    Program.Pack.WriteToCan("setupBeeper", canCmd);
                    break;
                case Factory.Dynamic:
                    canCmd = (UInt64)bcm.DynamicShuntingMode;
                    Program.Pack.WriteToCan("setDynamicShuntingState", canCmd);
                    break;
                case Factory.Shunts:
                    // High, low and normal shunt levels are offset by 200 and masked to one byte.
                    // Range and offset are masked but not offset. Only the offset field is widened
                    // to 64 bits before its shift to bit 32.
                    canCmd = (UInt32)((bcm.ShuntHighLevel - 200) & 0xFF) +
                            (UInt32)(((bcm.ShuntLowLevel - 200) & 0xFF) << 8) +
                            (UInt32)(((bcm.ShuntRange) & 0xFF) << 16) +
                            (UInt32)(((bcm.ShuntNormalLevel - 200) & 0xFF) << 24) +
                            ((UInt64)((bcm.ShuntOffset) & 0xFF) << 32);
                    Program.Pack.WriteToCan("setupDynamicShunts", canCmd);
                    break;
                case Factory.Ac:
                    canCmd = (UInt64)bcm.AcDetectionMode;
                    Program.Pack.WriteToCan("setTruckAcLockout", canCmd);
                    break;
                case Factory.AcLow:
                    // Low-temperature override in byte 0, low-voltage override in byte 1.
                    canCmd = (UInt64)bcm.AcLowTempOverride +
                            ((UInt64)bcm.AcLowVoltOverride << 8);
                    Program.Pack.WriteToCan("setAcOverrides", canCmd);
                    break;
                case Factory.LowTempVoltage:
                    canCmd = (UInt64)bcm.LowTempVoltageOverride;
                    Program.Pack.WriteToCan("setLowCellTempOverride", canCmd);
                    break;
                case Factory.DeltaQExternal:
                    canCmd = (UInt64)bcm.DeltaQExternalCan;
                    Program.Pack.WriteToCan("setExternalCan", canCmd);
                    break;
                case Factory.DeltaQRamp:
                    canCmd = (UInt64)bcm.DeltaQRamp;
                    Program.Pack.WriteToCan("setDeltaQRamp", canCmd);
                    break;
                case Factory.DerateSoc:
                    canCmd = (UInt64)bcm.DerateOnSoc;
                    Program.Pack.WriteToCan("setSocDerating", canCmd);
                    break;
                case Factory.TempControl:
                    // Each of these nullable states must have a value. A null one makes .Value
                    // throw and stops the tick handler at this step.
                    Program.Pack.SetTemperatureControlStates(bcm.TemperatureControlState.Value, bcm.TemperatureControlStateDischarge.Value
                        , bcm.TemperatureControlStateCharge.Value, bcm.TemperatureControlStateChargeHigh.Value, bcm.TemperatureControlStateChargeLow.Value);
                    break;
                case Factory.Thermistor:
                    // The thermistor states are sent in the dictionary's value order, and each
                    // entry must have a value.
                    var states = bcm.ThermistorStates.Select(t=> t.Value.Value).ToArray();
                    Program.Pack.SetThermistorState(states);
                    break;
                case Factory.TempControlParams1:
                    Program.Pack.SetHeaterSettings((int)bcm.TempControlMode.Value, bcm.HeaterOnTemperature.Value, bcm.HeaterOffTemperature.Value
                        , bcm.ChargerOnHeaterOnTemperature.Value, bcm.ChargerOnHeaterOffTemperature.Value, bcm.TemperatureControlOffSoc.Value);
                    break;
                case Factory.TempControlParams2:
                    Program.Pack.SendCoolerSettings((int)bcm.TemperatureControlFeature.Value, bcm.CoolerOnTemp.Value, bcm.CoolerOffTemp.Value);

                    break;
                case Factory.ChargeTemp:
                    Program.Pack.SetChargeTemperatures(bcm.HighestChargeTemperatureCutoff.Value, bcm.HighestChargeTemperatureChug.Value
                        , bcm.HighestChargeTemperatureWarning.Value, bcm.LowestChargeTemperatureCutoff.Value, bcm.LowestChargeTemperatureChug.Value
                        , bcm.LowestChargeTemperatureWarning.Value);
                    break;
                case Factory.DischargeTemp:
                    Program.Pack.SetDischargeTemperatures(bcm.HighestDischargeTemperatureCutoff.Value, bcm.HighestDischargeTemperatureChug.Value
                        , bcm.HighestDischargeTemperatureWarning.Value, bcm.LowestDischargeTemperatureCutoff.Value, bcm.LowestDischargeTemperatureChug.Value
                        , bcm.LowestDischargeTemperatureWarning.Value);
                    break;
                case Factory.Led:
                    // Six LED levels, one byte each, masked to 8 bits. For example, 10, 20, 30,
                    // 40, 50, 60 fill bytes 0 to 5 in that order.
                    canCmd = ((UInt64)(bcm.Led1TriggerLevel & 0xFF) +
                                     ((UInt64)(bcm.Led2TriggerLevel & 0xFF) << 8) +
                                     ((UInt64)(bcm.Led3TriggerLevel & 0xFF) << 16) +
                                     ((UInt64)(bcm.Led4TriggerLevel & 0xFF) << 24) +
                                     ((UInt64)(bcm.Led5TriggerLevel & 0xFF) << 32) +
                                     ((UInt64)(bcm.Led6TriggerLevel & 0xFF) << 40));
                    Program.Pack.WriteToCan("setLedTriggerLevels", canCmd);
                    break;
                case Factory.Ews:
                    // Mode, integrity signal, timeout, shutdown timeout and debounce fill bytes 0
                    // to 4. A pause follows before the next command.
                    canCmd = ((UInt64)bcm.EwsMode +
                         (UInt64)((UInt64)bcm.IntegritySignal << 8) +
                         (UInt64)((UInt64)bcm.EwsTimeout << 16) +
                         (UInt64)((UInt64)bcm.EwsShutdownTimeout << 24) +
                         (UInt64)((UInt64)bcm.IntegritySignalDebounce << 32));
                    Program.Pack.WriteToCan("setEwsMode", canCmd);
                    pbfactory.Value++;
                    Factory_Settings = progress_tracker = Factory_Settings + 1;
                    Factory_Settings = Factory.Pause;
                    break;
                case Factory.QuantumBalancing:
                    // The low byte selects the quantum parameter and byte 1 carries its value.
                    // QuantumCurrent and QuantumTimeout use the same command with selectors 3 and
                    // 5.
                    canCmd = (UInt64)4 + (UInt64)((UInt64)bcm.QuantumBalancing << 8);
                    Program.Pack.WriteToCan("setQuantumBalancing", canCmd);
                    break;
                case Factory.QuantumVoltage:
                    if (bcm.QuantumImbalVoltage.Count != 0)
                    {
                        // The post-increment means the index sent is one lower than the dictionary
                        // key that is read: index 0 is sent with key "1", index 1 with key "2",
                        // index 2 with key "3". When the counter passes 2 it goes back to 0, and
                        // the sequence can then move on.
                        var quantumIndex = Repeat_Setting++;

                        // Voltages go on the bus as hundredths of a volt minus 200. For example,
                        // 3.45 V is sent as 345 - 200 = 145, which fits in one byte.
                        Program.Pack.SetQuantumValues(0, quantumIndex, (int)(bcm.QuantumImbalVoltage[Repeat_Setting.ToString()] * 100 - 200));
                        // Trace: tick 1 sends index 0 with key "1" and leaves Repeat_Setting at 1,
                        // so the step repeats. Tick 3 sends index 2 with key "3", Repeat_Setting
                        // reaches 3 and is reset to 0, and the common advance moves on. An empty
                        // dictionary leaves the counter at 0 and the step advances at once.
                        if (Repeat_Setting > 2) Repeat_Setting = 0;
                    }
                    break;
                case Factory.QuantumFactor:
                    if (bcm.QuantumTimeFactor.Count != 0)
                    {
                        // Uses the same three-frame cycle as the voltages, with table 0 for
                        // voltages and table 1 for time factors.
                        var quantumIndex = Repeat_Setting++;
                        // Time factors are sent in thousandths. For example, 1.5 is sent as 1500.
                        Program.Pack.SetQuantumValues(1, quantumIndex, (int)(bcm.QuantumTimeFactor[Repeat_Setting.ToString()] * 1000));
                        if (Repeat_Setting > 2) Repeat_Setting = 0;

                    }
                    break;
                case Factory.QuantumCurrent:
                    canCmd = (UInt64)3 + (UInt64)((UInt64)bcm.QuantumCurrentRampDown << 8);
                    Program.Pack.WriteToCan("setQuantumBalancing", canCmd);
                    break;
                case Factory.QuantumTimeout:
                    canCmd = (UInt64)5 + (UInt64)((UInt64)bcm.QuantumRampDownTimeout << 8);
                    Program.Pack.WriteToCan("setQuantumBalancing", canCmd);
                    break;
                case Factory.CurrentSensor:
                    // Sensor choice in byte 0 and read value in byte 1.
                    canCmd = (UInt64)bcm.CurrentSensor + (UInt64)((UInt64)bcm.CurrentSensorReadValue << 8);
                    Program.Pack.WriteToCan("selectCurrentSensor", canCmd);
                    break;
                case Factory.ChargerPoints:
                    canCmd = (UInt64)100;
                    // The first line's value of 100 is kept and packed into the third word.
                    // Current is scaled by 16 and voltage by 1024 before each word is
                    // byte-swapped.
                    canCmd = Helpers.SwapMsbLsb(bcm.ChargerMaxCurrent * 16) +
                             (Helpers.SwapMsbLsb(bcm.ChargerMaxVoltage * 1024) << 16) +
                             (Helpers.SwapMsbLsb(canCmd) << 32);
                    Program.Pack.WriteToCan("setChargerMaxValues", canCmd);
                    break;
                case Factory.ContactorOpCheckState:
                    // Enable flag in byte 0 and polarity in byte 1.
                    canCmd = (UInt64)bcm.ContactorOpCheck + ((UInt64)bcm.ContactorOpCheckPolarity << 8);
                    Program.Pack.WriteToCan("contactorOpCheck", canCmd);
                    break;
                case Factory.Slaves:
                    // Another pausing step, so the controller can apply the slave string count
                    // before the next frame.
                    Program.Pack.WriteToCan("setSlaveNodes", (UInt64)bcm.SlaveStrings);
                    pbfactory.Value++;
                    Factory_Settings = progress_tracker = Factory_Settings + 1;
                    Factory_Settings = Factory.Pause;
                    break;
                case Factory.Main:
                    canCmd = (UInt64)bcm.MainContactorManualMode;
                    Program.Pack.WriteToCan("setManualOptoMode", canCmd);
                    break;
                case Factory.Charge:
                    canCmd = (UInt64)bcm.ChargeRelayManualMode;
                    Program.Pack.WriteToCan("setManualChargerOnOff", canCmd);
                    break;
                case Factory.NodeDropoff:
                    // Always sends 1, which matches the fixed "Enabled" default set in BuidGrid.
                    Program.Pack.WriteToCan("setNodeDropoff", (UInt64)1);
                    break;
                case Factory.Balance:
                    Program.Pack.WriteToCan("setBalanceOverride", (UInt64)bcm.BalanceVoltageOverride);
                    break;
                case Factory.ShuntDutyCycle:
                    // Every BMS under this BCM is written in turn by retargeting CurrentBmsId. The
                    // short sleep spaces out the frames, and it blocks the UI thread while it
                    // runs.
                    for (var i = 0; i < bcm.BmsCount; i++)
                    {
                        Program.Pack.CurrentBmsId = Program.Pack.Bcms[Program.Pack.CurrentBcmId].BmsIds.ElementAt(i);
                        // The duty cycle comes from the file's Bms section, and the same value
                        // goes to every BMS. The controller's BmsIds must list at least BmsCount
                        // entries, or ElementAt throws.
                        Program.Pack.WriteToCan("changeDutyCycle", (UInt64)(Globals.DefaultSettings[Selected_Settings].Bms.ShuntDutyCycle));
                        Helpers.Sleep(10);

                    }
                    
                    break;
                case Factory.ShuntVoltage:
                    if (Globals.DefaultSettings[Selected_Settings].Bms.ShuntVoltage != 0)
                    {
                        for (var i = 0; i < bcm.BmsCount; i++)
                        {
                            Program.Pack.CurrentBmsId = Program.Pack.Bcms[Program.Pack.CurrentBcmId].BmsIds.ElementAt(i);
                            // The same target voltage is written to all four shunt bytes, as
                            // hundredths minus 200. A zero ShuntVoltage means no shunt voltage is
                            // set, so the step is skipped.
                            canCmd = (UInt64)((Globals.DefaultSettings[Selected_Settings].Bms.ShuntVoltage * 100 - 200)) +
                                     ((UInt64)(Globals.DefaultSettings[Selected_Settings].Bms.ShuntVoltage * 100 - 200) << 8) +
                                     ((UInt64)(Globals.DefaultSettings[Selected_Settings].Bms.ShuntVoltage * 100 - 200) << 16) +
                                     ((UInt64)(Globals.DefaultSettings[Selected_Settings].Bms.ShuntVoltage * 100 - 200) << 24);
                            Program.Pack.WriteToCan("setShuntsIndividually", canCmd);
                            // Each BMS frame is followed by a 100 ms blocking sleep.
                            Helpers.Sleep(100);
                        }
                    }
                    break;
                case Factory.ChargeContactor:
                    // The temperature is shifted up by 50 so that values down to -50 F fit in an
                    // unsigned byte. For example, -10 F is sent as 40.
                    canCmd = (UInt64)bcm.DryContact +
                            (UInt64)((UInt64)(bcm.DryContactTemperature + 50) << 8) +
                            (UInt64)((UInt64)bcm.ChargeContactor << 16);
                    Program.Pack.WriteToCan("setChargeContactor", canCmd);
                    pbfactory.Value++;
                    Factory_Settings = progress_tracker = Factory_Settings + 1;
                    Factory_Settings = Factory.Pause;
                    break;
                case Factory.PwrBtn:
                    Program.Pack.WriteToCan("setPwrBtn", (UInt64)bcm.PwrBtnLed);
                    break;
                case Factory.SlidingVoltage1:
                    if (bcm.SlidingVoltages.Count != 0)
                    {
                        // The low byte selects the first block of sliding voltages, with keys "1"
                        // to "4" in bytes 1 to 4, each in hundredths minus 200. For example, 2.90
                        // V is sent as 90. The dictionary must contain all four keys.
                        canCmd = 1 +
                                 (UInt64)((UInt64)(bcm.SlidingVoltages["1"] * 100 - 200) << 8) +
                                 (UInt64)((UInt64)(bcm.SlidingVoltages["2"] * 100 - 200) << 16) +
                                 (UInt64)((UInt64)(bcm.SlidingVoltages["3"] * 100 - 200) << 24) +
                                 (UInt64)((UInt64)(bcm.SlidingVoltages["4"] * 100 - 200) << 32);
                        Program.Pack.WriteToCan("setSlidingVoltages", canCmd); 
                    }
                    break;
                case Factory.SlidingVoltage2:
                    if (bcm.SlidingVoltages.Count != 0)
                    {
                        // The second block uses selector 2 and keys "5" to "7". A non-empty
                        // dictionary must contain all seven keys across both blocks.
                        canCmd = 2 +
                                 (UInt64)((UInt64)(bcm.SlidingVoltages["5"] * 100 - 200) << 8) +
                                 (UInt64)((UInt64)(bcm.SlidingVoltages["6"] * 100 - 200) << 16) +
                                 (UInt64)((UInt64)(bcm.SlidingVoltages["7"] * 100 - 200) << 24);
                        Program.Pack.WriteToCan("setSlidingVoltages", canCmd); 
                    }
                    break;
                case Factory.Bdi:
                    // Internal and external flags in bytes 0 and 1. The node ID is byte-swapped
                    // into bits 16 and up.
                    canCmd = (UInt64)bcm.BdiInternal +
                             (UInt64)((UInt64)bcm.BdiExternal << 8) +
                             (UInt64)(Helpers.SwapMsbLsb(bcm.BdiNodeId) << 16);
                    Program.Pack.WriteToCan("setBdiReportingSettings", canCmd);
                    break;
                case Factory.Derate:
                    // The same +50 offset lets derate temperatures below zero fit in one byte.
                    canCmd = (UInt64)(bcm.ThermalDerateTemp + 50) +
                             (UInt64)((UInt64)bcm.TruckDerateLiftLockout << 8) +
                             (UInt64)((UInt64)bcm.TruckDerateLimitedOp << 16);
                    Program.Pack.WriteToCan("setTruckDerateParams", canCmd);
                    break;
                case Factory.ThermistorAssign:
                    if (bcm.ThermistorAssignments.Count != 0)
                    {
                        var index = Repeat_Setting++;
                        canCmd = (UInt64)index;
                        for (var i = 0; i < 4; i++)
                        {
                            // Each call sends one group of four assignment values, placed in bytes
                            // 1 to 4 behind the group index. Group 0 uses values 0-3, group 1 uses
                            // 4-7 and group 2 uses 8-11, so at least twelve entries must exist.
                            canCmd += ((UInt64)bcm.ThermistorAssignments.Values.ElementAt(4 * index + i) << (8 * (i + 1)));
                        }
                        // Trace: group index 1 puts values 4 to 7 into bytes 1 to 4 and index 1
                        // into byte 0. After the third group the counter returns to 0 and the
                        // sequence moves on.
                        Program.Pack.WriteToCan("setThermistorAssign", canCmd);
                        if (Repeat_Setting > 2) Repeat_Setting = 0;

                    }
                    break;
                case Factory.Lockouts:
                    // AC detect lockout in byte 0 and high-cell lockout in byte 1.
                    canCmd = (UInt64)bcm.AcDetectLockoutTimer + (UInt64)((UInt64)bcm.HighCellLockoutTimer << 8);
                    Program.Pack.WriteToCan("setLockouts", canCmd);
                    break;
                case Factory.Reporting:
                    if (bcm.Reporting != null)
                    {
                        // 0x10100 sets bits 8 and 16 along with the reporting mode. Truck
                        // reporting goes in bits 24 and up. A null Reporting skips the frame
                        // entirely.
                        canCmd = (UInt64)(bcm.Reporting) + 0x10100 + ((UInt64)bcm.TruckReporting << 24);
                        Program.Pack.WriteToCan("setReportingMode", canCmd);
                    }
                    else break;
                    break;
                case Factory.Id:
                    // The ID change only runs when the chosen ID differs from the current one. It
                    // pauses afterwards without moving the progress bar, because this command is
                    // not counted in pbfactory.Maximum.
                    if (Bcm_Id != Program.Pack.CurrentBcmId.ToString("X"))
                    {
                        // The hex text is parsed with base 16. For example, "1C2" becomes 0x1C2,
                        // which is 450.
                        Program.Pack.WriteToCan("changeBcmId", (UInt64)Convert.ToUInt32(Bcm_Id, 16));
                        Factory_Settings = progress_tracker = Factory_Settings + 1;
                        Factory_Settings = Factory.Pause;
                        
                    }
                    break;
                case Factory.CcsPolarity:
                    // Without a CCS, the three CCS steps send nothing and just advance.
                    if (CcsInUse && Globals.DefaultSettings[Selected_Settings].Ccs != null)
                    {
                        Program.Pack.SetSensorPolarity(Program.Pack.CurrentCcsId, (int)Globals.DefaultSettings[Selected_Settings].Ccs.SensorPolarity);
                    }

                    break;
                case Factory.CcsTransducer:
                    if (CcsInUse && Globals.DefaultSettings[Selected_Settings].Ccs != null)
                    {
                        // Uses the same rating-to-code rule as the controller transducer: 200
                        // gives 0, 300 gives 1, anything else gives 2.
                        canCmd = (Globals.DefaultSettings[Selected_Settings].Ccs.TransducerValue == 200) ? 0U :
                                 (Globals.DefaultSettings[Selected_Settings].Ccs.TransducerValue == 300) ? 1U : 2U;

                        Program.Pack.SetTransducerValue(Program.Pack.CurrentCcsId, (int)canCmd);
                    }
                    break;
                case Factory.CcsIgnoreCurrent:
                    if (CcsInUse && Globals.DefaultSettings[Selected_Settings].Ccs != null)
                    {
                        // Sent in tenths of an amp, as for the controller's ignore-current level.
                        Program.Pack.SetIgnoreCurrentLevel(Program.Pack.CurrentCcsId, Globals.DefaultSettings[Selected_Settings].Ccs.IgnoreCurrentLevel * 10);
                    }
                    break;
                case Factory.RecoveryMode:
                    Program.Pack.WriteToCan("setRecoveryFeature", (UInt64)bcm.RecoveryMode);
                    break;
                case Factory.ChargerDetectSettings:
                    // Debounce in byte 0, scaled detect level in byte 1, polarity in byte 2 and
                    // mode in byte 3. For example, a level of 24 gives 24 × 0.047528 / 5 × 1024 ≈
                    // 233.6, which rounds to 234. Math.Round uses banker's rounding at exact .5
                    // values.
                    canCmd = (UInt64)bcm.ChargerDetectDebounce +
                             ((UInt64)Math.Round(bcm.ChargerDetectLevel.Value * 0.047528 / 5 * 1024) << 8) +
                             (UInt64)((UInt64)bcm.ChargerDetectPolarity << 16) +
                             (UInt64)((UInt64)bcm.ChargerDetectionMode << 24);
                    Program.Pack.WriteToCan("setChargerDetectSettings", canCmd);
                    break;
                case Factory.PowerSwitchOverride:
                    Program.Pack.WriteToCan("setPowerSwitchOverride", (UInt64)bcm.SoftwarePowerSwitchOverride);
                    break;
                case Factory.ZeroSOCAdjust:
                    if (bcm.ZeroSOCAdjustOnOff != null)
                    {
                        // A null setting sends nothing, and the step still advances.
                        Program.Pack.WriteToCan("setZeroSOCAdjustOnOff", (UInt64)bcm.ZeroSOCAdjustOnOff);
                    }
                    break;
                case Factory.ExternalCANBaudrate:
                    // The baud rate is sent as a code, not as kbit/s. 0 and 100 give 0, 125 gives
                    // 3, 250 gives 1, 500 gives 2, and 1000 gives 4. Any value not listed keeps
                    // the starting value of 3.
                    canCmd = 3;
                    switch (bcm.ExternalCANBaudrate)
                    {
                        case (0):
                            canCmd = 0;
                            break;
                        case 100:
                            canCmd = 0;
                            break;
                        case 125:
                            canCmd = 3;
                            break;
                        case 250:
                            canCmd = 1;
                            break;
                        case 500:
                            canCmd = 2;
                            break;
                        case 1000:
                            canCmd = 4;
                            break;
                    }
                    // A pause follows, so the controller can apply the baud rate before the
                    // remaining frames.
                    Program.Pack.WriteToCan("setExternalCANBaudrate", canCmd);
                    pbfactory.Value++;
                    Factory_Settings = progress_tracker = Factory_Settings + 1;
                    Factory_Settings = Factory.Pause;
                    break;
                case Factory.FluxChargeProfile:
                    Program.Pack.WriteToCan("setFluxChargeProfileEnabled", (UInt64)bcm.FluxChargeProfileEnabled);
                    break;
                case Factory.RawCellVoltage:
                    Program.Pack.WriteToCan("setRawCellVoltageFeature", (UInt64)bcm.RawCellVoltageEnabled);
                    break;
                case Factory.OverDischarge:
                    // Voltage is sent in hundredths, byte-swapped. The timeout, multiplied by 20,
                    // starts at bit 24.
                    canCmd = Helpers.SwapMsbLsb(bcm.OverDischargeVoltage * 100) + ((UInt64)(bcm.OverDischargeTimeout * 20) << 24);
                    Program.Pack.WriteToCan("setOverDischarge", canCmd);
                    break;
                case Factory.Pause:
                    // Counts the idle ticks. The check at the bottom of the method ends the pause
                    // once this passes 20.
                    pause_timer++;
                    break;
                case Factory.End:
                    // Stopping the timer here also disables the common advance below, because it
                    // checks FactoryTimer.Enabled.
                    pbfactory.Value = 0;
                    pbfactory.Hide();
                    FactoryTimer.Stop();
                    
                    SetControl(true);

                    // After an ID change, the old entry is dropped and the new ID is selected.
                    // This makes later reads and validation address the renamed controller.
                    if(Bcm_Id != Program.Pack.CurrentBcmId.ToString("X"))
                    {
                        // The old entry is removed under the ID it had before the change.
                        // SelectedBcm then switches to the new hex ID.
                        Program.Pack.Bcms.Remove(Program.Pack.CurrentBcmId);
                        Program.MainForm.SelectedBcm(Bcm_Id);
                    }
                    
                    // A leftover factory-set file means this run was started automatically. The
                    // file is deleted before validating so the run does not start again. The
                    // one-second sleep blocks the UI thread before validation begins.
                    if(Globals.FactorySet.Item1 != "")
                    {
                        File.Delete(Globals.FactorySet.Item1);
                        Helpers.Sleep(1000);
                        btnValidate.PerformClick();
                    }

                    break;
            }

            // Advances one step per tick only while the timer runs, the state is not Pause and no
            // repeated step is mid-cycle. While Repeat_Setting is non-zero the same state runs
            // again on the next tick, so QuantumVoltage, QuantumFactor and ThermistorAssign each
            // send several frames before moving on.
            if (FactoryTimer.Enabled) if (Factory_Settings != Factory.Pause) if (Repeat_Setting == 0) { Factory_Settings = Factory_Settings + 1; pbfactory.Value++; return; }
            
            // After more than 20 Pause ticks, resume at the step saved in progress_tracker. Cases
            // that pause set progress_tracker to the next step themselves, because the advance
            // above is skipped while the state is Pause.
            if (pause_timer > 20)
            {
                pause_timer = 0;
                Factory_Settings = progress_tracker;
                return;
            }

        }

        /// <summary>
        /// Radio buttons raise this handler both when they are checked and when they are unchecked.
        /// Only the newly checked button's Text is stored, and it must be the hex ID text that is
        /// compared and sent.
        /// </summary>
        private void BcmId_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked)
                Bcm_Id = rb.Text;
        }

        private void btnCheckExternal_Click(object sender, EventArgs e)
        {
            // This checks the current controller. The flag is expected to be set by
            // replies arriving during the two-second wait, which blocks the UI thread.
            Program.Pack.Bcms[Program.Pack.CurrentBcmId].ExternalConnected = false;
            // The label shows a checking state before the blocking wait. Because the UI thread is
            // blocked, it may not repaint until the wait ends.
            lblExternal.BackColor = Color.LightYellow;
            lblExternal.Text = "Checking...";
            Helpers.Sleep(2000);
            lblExternal.BackColor = (Program.Pack.Bcms[Program.Pack.CurrentBcmId].ExternalConnected) ? Color.LightGreen : Color.Red;
            lblExternal.Text = (Program.Pack.Bcms[Program.Pack.CurrentBcmId].ExternalConnected) ? "Passed" : "Failed";

        }
    }
}
