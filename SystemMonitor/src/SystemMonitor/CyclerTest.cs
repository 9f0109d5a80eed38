/*
 * Judges a battery pack during a cycler run against configured limits and keeps one labelled
 * pass/fail entry per check type. The range and tolerance checks read live pack values through
 * RefreshVitals, or compare snapshots stored earlier by SaveTemperatures and
 * SaveImpedanceVoltages. They pass the outcome to SaveResult, which formats the inputs and limits
 * and stores an anonymous entry in Results keyed by CyclerTestType. Once a type has an entry, it
 * is not evaluated again. The flow and temperature-difference checks instead keep samples in
 * fixed-size queues, answer on every call and store nothing. The Clear methods restart the current
 * windows.
 */
using ZaltaLia;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SystemMonitor {
    /// <summary>
    /// State lasts for the life of the instance: snapshots are overwritten but never removed, and
    /// Results is assigned only in the constructor and only gains entries, so re-running a stored
    /// check needs a new instance.
    /// </summary>
    public class CyclerTest {

        /// <summary>
        /// Dictionary of test results
        /// </summary>
        public Dictionary<CyclerTestType, object> Results { get; private set; }

        /// <summary>
        /// Main pack capacity from the last RefreshVitals, used as the key into Settings.Packs for
        /// per-pack limits; it is 0 until RefreshVitals has run once.
        /// </summary>
        private int _Capacity;
        private double _Current;
        private int _StateOfCharge;
        /// <summary>
        /// Null until the first RefreshVitals; SaveResult formats it for the balance and
        /// charge/discharge voltage entries.
        /// </summary>
        private List<double> _Voltages;
        /// <summary>
        /// Kept so SaveResult can print the energy figure with one decimal next to the capacity
        /// limits.
        /// </summary>
        private double _EnergyLeftForMaxTestResult;
        /// <summary>
        /// Cell voltage snapshots per impedance phase, replaced on each save;
        /// ValidateImpedanceVoltages indexes all three phases directly and throws
        /// KeyNotFoundException if one was never saved.
        /// </summary>
        private Dictionary<Checkpoint, List<double>> _ImpedanceVoltages;
        /// <summary>
        /// Cell temperature snapshots per checkpoint, replaced on each save; the impedance check
        /// reads phases 1 and 2 without a guard, while ValidateTemperatures checks the keys first.
        /// </summary>
        private Dictionary<Checkpoint, List<int>> _Temperatures;
        /// <summary>
        /// Keyed by object, so each CyclerTestType is boxed; boxed enums compare by value, so
        /// lookups with a CyclerTestType still match.
        /// </summary>
        private Dictionary<object, string> _EnumDisplay;
        /// <summary>
        /// Rolling window of BCM current samples; its size comes from the current-flow timeout
        /// setting, so a full window represents that many calls.
        /// </summary>
        private FixedQueue<double> _DischargeCurrents;
        private FixedQueue<double> _ChargeCurrents;
        /// <summary>
        /// Holds whole per-cell temperature lists, one per call, until the window is full; they
        /// form the baseline for the difference check.
        /// </summary>
        private FixedQueue<List<int>> _DischargeTemperatures;

        public CyclerTest() {
            _ImpedanceVoltages = new Dictionary<Checkpoint, List<double>>();
            _Temperatures = new Dictionary<Checkpoint, List<int>>();
            _DischargeCurrents = new FixedQueue<double>(Settings.CyclerTestCurrentFlowTimeout);
            _ChargeCurrents = new FixedQueue<double>(Settings.CyclerTestCurrentFlowTimeout);
            _DischargeTemperatures = new FixedQueue<List<int>>(Settings.CyclerTestCellTemperatureDifferenceToleranceTimeout);
            Results = new Dictionary<CyclerTestType, object>();
            // Must run before any check completes, because SaveResult looks up the display label
            // for every entry it stores.
            FillCollections();
        }

        /// <summary>
        /// Checks if all cells are between given voltages, also if change between two voltages is too big
        /// </summary>
        /// <returns>Boolean result of both checks</returns>
        public bool ValidateBalanceVoltages() {
            // Starts true so that, when both sub-checks are already stored, the method returns
            // true without reading any voltages.
            bool returningResult = true;
            if (!Results.Keys.Contains(CyclerTestType.BalanceVoltagesRange)) {
                RefreshVitals();
                // Both bounds are inclusive, and an empty cell list passes because All is true on
                // no elements.
                returningResult = _Voltages.All(e => e >= Settings.CyclerTestBalanceVoltageMin && e <= Settings.CyclerTestBalanceVoltageMax);
                SaveResult(CyclerTestType.BalanceVoltagesRange, returningResult);
            }
            if (!Results.Keys.Contains(CyclerTestType.BalanceVoltagesTolerance)) {
                // Refreshed again so the tolerance check does not depend on whether the range
                // branch ran.
                RefreshVitals();
                // Compares every pair once (j > i), so n cells give n(n-1)/2 comparisons; this
                // fails exactly when max minus min exceeds the tolerance. Example: 3.30, 3.35,
                // 3.42 with tolerance 0.10 gives 0.12 for the outer pair, so the check fails.
                bool toleranceResult = !_Voltages.SelectMany((e1, i) => _Voltages.Where((e2, j) => j > i && Math.Abs(e1 - e2) > Settings.CyclerTestBalanceVoltageTolerance)).Any();
                SaveResult(CyclerTestType.BalanceVoltagesTolerance, toleranceResult);
                // The returned value combines only the sub-checks evaluated in this call; a
                // sub-check stored earlier contributes nothing.
                returningResult &= toleranceResult;
            }
            return returningResult;
        }

        /// <summary>
        /// Checks if temperature difference between phases is lower than expected
        /// </summary>
        /// <param name="type">Impedance test type</param>
        /// <returns>Boolean result of check</returns>
        public bool ValidateImpedanceTemperatures(CyclerTestType type) {
            // A repeat call for a stored type returns this initial true, and the stored entry
            // keeps the first outcome.
            bool result = true;
            if (!Results.Keys.Contains(type)) {
                // Needed here only to set _Capacity, which selects the per-pack temperature
                // tolerance.
                RefreshVitals();
                // The three impedance types all read the same Phase1 and Phase2 keys, so the
                // caller must save fresh snapshots before each phase's check. Phase2 must have at
                // least as many cells as Phase1.
                for (int i = 0; i < _Temperatures[Checkpoint.ImpedanceTemperaturesPhase1].Count; i++) {
                    // The difference is signed as phase1 minus phase2, so only phase1 running
                    // hotter is limited. Example: tolerance 2 with 30 and 27 gives 3 and fails;
                    // with 27 and 30 it gives -3 and passes.
                    result &= (_Temperatures[Checkpoint.ImpedanceTemperaturesPhase1][i] - _Temperatures[Checkpoint.ImpedanceTemperaturesPhase2][i])
                        <= Settings.Packs[_Capacity].CyclerTest.TemperatureTolerance;
                }
                SaveResult(type, result);
            }
            return result;
        }

        /// <summary>
        /// Save cell voltages as base for comparison
        /// </summary>
        /// <param name="checkpoint">Checkpoint which cell voltages should be saved</param>
        public void SaveImpedanceVoltages(Checkpoint checkpoint) {
            _ImpedanceVoltages[checkpoint] = Helpers.GetCellVoltages(Program.Pack.Bmses);
        }

        /// <summary>
        /// Checks if voltage relaxation is inside tolerance
        /// </summary>
        /// <param name="type">Impedance voltage relaxation test type</param>
        /// <returns>Boolean result of check</returns>
        public bool ValidateImpedanceVoltages(CyclerTestType type) {
            bool result = true;
            if (!Results.Keys.Contains(type)) {
                // Uses only the stored snapshots and does not refresh live values; the loop length
                // comes from Phase1, and the other phases must have at least that many cells.
                for (int i = 0; i < _ImpedanceVoltages[Checkpoint.ImpedanceVoltagesPhase1].Count; i++) {
                    // Each step, phase 2 minus phase 1 and phase 3 minus phase 2, is signed, so a
                    // falling voltage always passes. Example: 3.40, 3.43, 3.44 with tolerance 0.05
                    // gives rises of 0.03 and 0.01, so the cell passes.
                    result &= ((_ImpedanceVoltages[Checkpoint.ImpedanceVoltagesPhase2][i] - _ImpedanceVoltages[Checkpoint.ImpedanceVoltagesPhase1][i])
                        <= Settings.CyclerTestImpedanceVoltageTolerance
                        && (_ImpedanceVoltages[Checkpoint.ImpedanceVoltagesPhase3][i] - _ImpedanceVoltages[Checkpoint.ImpedanceVoltagesPhase2][i])
                        <= Settings.CyclerTestImpedanceVoltageTolerance);
                }
                SaveResult(type, result);
            }
            return result;
        }

        /// <summary>
        /// Checks if discharge current is inside range
        /// </summary>
        /// <param name="type">Discharge current type</param>
        /// <returns>Boolean result of check</returns>
        public bool ValidateDischargeCurrentRange(CyclerTestType type) {
            bool result = true;
            if (!Results.Keys.Contains(type)) {
                RefreshVitals();
                // Inclusive range on the signed BCM current, so the configured min and max must
                // use the same sign convention as that reading.
                result = _Current >= Settings.CyclerTestDischargeCurrentMin && _Current <= Settings.CyclerTestDischargeCurrentMax;
                SaveResult(type, result);
            }
            return result;
        }

        /// <summary>
        /// Checks if temperature rise for given type is inside tolerance 
        /// </summary>
        /// <param name="type">Temperature test type</param>
        /// <returns>Boolean result of check</returns>
        public bool ValidateTemperatures(CyclerTestType type) {
            bool result = true;
            // No RefreshVitals here, so the per-pack limits use the _Capacity set by an earlier
            // refreshing check.
            if (!Results.Keys.Contains(type)) {
                switch (type) {
                    case CyclerTestType.Discharge1TemperatureRange:
                        // If either snapshot is missing, nothing is saved and true is returned, so
                        // a later call after the end snapshot can still evaluate.
                        if (_Temperatures.Keys.Contains(Checkpoint.Discharge1StartTemperatures)
                        && _Temperatures.Keys.Contains(Checkpoint.Discharge1EndTemperatures)) {
                            for (int i = 0; i < _Temperatures[Checkpoint.Discharge1StartTemperatures].Count; i++) {
                                // The rise is end minus start per cell, checked against an
                                // inclusive band. Example: start 25 and end 31 give a delta of 6,
                                // which passes with min 2 and max 8. The end list must have at
                                // least as many cells as the start list.
                                int delta = _Temperatures[Checkpoint.Discharge1EndTemperatures][i] - _Temperatures[Checkpoint.Discharge1StartTemperatures][i];
                                result &= delta >= Settings.Packs[_Capacity].CyclerTest.Discharge1TemperatureMin
                                    && delta <= Settings.Packs[_Capacity].CyclerTest.Discharge1TemperatureMax;
                            }
                            SaveResult(type, result);
                        }
                        break;
                    case CyclerTestType.Discharge2TemperatureRange:
                        if (_Temperatures.Keys.Contains(Checkpoint.Discharge2StartTemperatures)
                        && _Temperatures.Keys.Contains(Checkpoint.Discharge2EndTemperatures)) {
                            for (int i = 0; i < _Temperatures[Checkpoint.Discharge2StartTemperatures].Count; i++) {
                                int delta = _Temperatures[Checkpoint.Discharge2EndTemperatures][i] - _Temperatures[Checkpoint.Discharge2StartTemperatures][i];
                                result &= delta >= Settings.Packs[_Capacity].CyclerTest.Discharge2TemperatureMin
                                    && delta <= Settings.Packs[_Capacity].CyclerTest.Discharge2TemperatureMax;
                            }
                            SaveResult(type, result);
                        }
                        break;
                    case CyclerTestType.Charge1TemperatureRange:
                        if (_Temperatures.Keys.Contains(Checkpoint.Charge1StartTemperatures)
                        && _Temperatures.Keys.Contains(Checkpoint.Charge1EndTemperatures)) {
                            for (int i = 0; i < _Temperatures[Checkpoint.Charge1StartTemperatures].Count; i++) {
                                int delta = _Temperatures[Checkpoint.Charge1EndTemperatures][i] - _Temperatures[Checkpoint.Charge1StartTemperatures][i];
                                result &= delta >= Settings.Packs[_Capacity].CyclerTest.Charge1TemperatureMin
                                    && delta <= Settings.Packs[_Capacity].CyclerTest.Charge1TemperatureMax;
                            }
                            SaveResult(type, result);
                        }
                        break;
                    case CyclerTestType.Charge2TemperatureRange:
                        if (_Temperatures.Keys.Contains(Checkpoint.Charge2StartTemperatures)
                        && _Temperatures.Keys.Contains(Checkpoint.Charge2EndTemperatures)) {
                            for (int i = 0; i < _Temperatures[Checkpoint.Charge2StartTemperatures].Count; i++) {
                                int delta = _Temperatures[Checkpoint.Charge2EndTemperatures][i] - _Temperatures[Checkpoint.Charge2StartTemperatures][i];
                                result &= delta >= Settings.Packs[_Capacity].CyclerTest.Charge2TemperatureMin
                                    && delta <= Settings.Packs[_Capacity].CyclerTest.Charge2TemperatureMax;
                            }
                            SaveResult(type, result);
                        }
                        break;
                }
            }
            // A type outside these four cases is neither evaluated nor saved, and returns true.
            return result;
        }

        /// <summary>
        /// Checks if change between two analized voltages is too big
        /// </summary>
        /// <param name="type">Discharge or charge voltages</param>
        /// <returns>Boolean result of the check</returns>
        public bool ValidateVoltages(CyclerTestType type) {
            bool result = true;
            if (!Results.Keys.Contains(type)) {
                RefreshVitals();
                // The check only applies when the state of charge equals one of the two configured
                // values exactly. At any other state of charge, nothing is saved and true is
                // returned, so later calls can still check.
                if (type == CyclerTestType.DischargeVoltagesTolerance
                    && (_StateOfCharge == Settings.CyclerTestDischargeVoltageToleranceSoc1 || _StateOfCharge == Settings.CyclerTestDischargeVoltageToleranceSoc2)) {
                    // Same pairwise spread test as the balance tolerance, using the discharge
                    // tolerance; SaveResult then formats the _Voltages just refreshed.
                    result = !_Voltages.SelectMany((e1, i) => _Voltages.Where((e2, j) => j > i && Math.Abs(e1 - e2) > Settings.CyclerTestDischargeVoltageTolerance)).Any();
                    SaveResult(type, result);
                }
                else {
                    if (type == CyclerTestType.ChargeVoltagesTolerance
                        && (_StateOfCharge == Settings.CyclerTestChargeVoltageToleranceSoc1 || _StateOfCharge == Settings.CyclerTestChargeVoltageToleranceSoc2)) {
                        // Since result is still true here, this gives the same value as plain
                        // assignment.
                        result &= !_Voltages.SelectMany((e1, i) => _Voltages.Where((e2, j) => j > i && Math.Abs(e1 - e2) > Settings.CyclerTestChargeVoltageTolerance)).Any();
                        SaveResult(type, result);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Checks if actual max capacity is withing validation range
        /// </summary>
        /// <param name="energyLeftForMaxTestResult">Energy that is left after reaching minimal charge for max capacity analysis</param>
        public void ValidateCapacity(double energyLeftForMaxTestResult) {
            // Stays false when the pack capacity has no Settings.Packs entry, so an unknown
            // capacity is recorded as a failure rather than skipped.
            bool isValid = false;
            // Set before the cached-result check, so a repeat call still replaces the stored
            // energy figure, though it is not used again for a type already stored.
            _EnergyLeftForMaxTestResult = energyLeftForMaxTestResult;
            if (!Results.Keys.Contains(CyclerTestType.Capacity)) {
                // Uses the pack capacity as the settings key, mapping a max capacity value back to
                // main capacity.
                int capacity = Program.Pack.Bcms[Program.Pack.CurrentBcmId].PackCapacity;
                if (!Helpers.IsPackMainCapacityValid(capacity) && Helpers.IsPackMaxCapacityValid(capacity)) {
                    // Maps a max capacity value back to its main capacity; a value valid as
                    // neither form is kept and then fails the ContainsKey test.
                    capacity = Helpers.GetPackMainCapacityByMaxCapacity(capacity);
                }
                // Valid when the energy used, max capacity minus energy left, is below the allowed
                // discharge. Example: MaxCapacity 100, MaxCapacityDischarge 95 and 8 left give 92
                // < 95, which is valid; 3 left gives 97, which is invalid.
                if (Settings.Packs.ContainsKey(capacity) 
                    && Settings.Packs[capacity].MaxCapacity - energyLeftForMaxTestResult < Settings.Packs[capacity].MaxCapacityDischarge)
                {
                    isValid = true;
                }
                // Nothing is returned; the outcome is available only through Results, and
                // SaveResult may skip storing it (see the Capacity case there).
                SaveResult(CyclerTestType.Capacity, isValid);
            }
        }
        
        /// <summary>
        /// Checks if current is in internal charger only range
        /// </summary>
        /// <returns>Boolean result of the check</returns>
        public bool ValidateInternalCharger() {
            // Evaluated fresh on every call and never saved, so repeated calls track the live
            // current within the inclusive range.
            RefreshVitals();
            return _Current >= Settings.CyclerTestInternalChargerOnlyCurrentMin 
                && _Current <= Settings.CyclerTestInternalChargerOnlyCurrentMax;
        }

        /// <summary>
        /// Checks if difference between discharge stabilized and last temperatures are inside tolerance
        /// </summary>
        /// <returns>Boolean result of the check</returns>
        public bool ValidateCellTemperatureDiffrenceTolerance() {
            bool returningResult = true;
            // Until the window is full, each call only adds a sample and returns true. After that,
            // no more samples are added, so the baseline stays fixed from then on.
            if (_DischargeTemperatures.IsFull()) {
                // Averages each cell position across all stored samples, with the cell count taken
                // from the first sample; every later sample needs at least that many entries.
                // Example: [30,31], [32,31], [31,34] give averages 31 and 32.
                List<double> temperature = _DischargeTemperatures.ElementAt(0)
                    .Select((dummy, i) => _DischargeTemperatures.Average(inner => inner[i])).ToList();
                List<int> currentTemperatures = Helpers.GetCellTemperatures(Program.Pack.Bmses);
                // Bounded by both lengths, so extra cells on either side are ignored. Against the
                // averages above, a current reading of [33,32] with tolerance 2 differs by 2 and 0
                // and passes.
                for (int i = 0; i < temperature.Count && i < currentTemperatures.Count; i++) {
                    returningResult &= Math.Abs(currentTemperatures[i] - temperature[i]) 
                        <= Settings.CyclerTestCellTemperatureDifferenceTolerance;
                }
            }
            else {
                _DischargeTemperatures.Enqueue(Helpers.GetCellTemperatures(Program.Pack.Bmses));
            }
            return returningResult;
        }

        /// <summary>
        /// Checks if discharge current is goes above tolerance before timeout has expired
        /// </summary>
        /// <returns>Boolean result of the check</returns>
        public bool ValidateDischargeCurrentFlow() {
            // A sample is added on every call, even after the window is full, so the window keeps
            // moving with the calls.
            _DischargeCurrents.Enqueue(Program.Pack.Bcms[Program.Pack.CurrentBcmId].Current);
            if (_DischargeCurrents.IsFull()) {
                // Passes if any sample in the window reaches the threshold in magnitude, so the
                // current's sign does not matter. Example: threshold 1.0 with 0.2, -1.5 and 0.1
                // passes because of -1.5.
                return _DischargeCurrents.Any(current => Math.Abs(current) >= Settings.CyclerTestDischargeCurrentFlow);
            }
            return true;
        }

        /// <summary>
        /// Checks if charge current is goes above tolerance before timeout has expired
        /// </summary>
        /// <returns>Boolean result of the check</returns>
        public bool ValidateChargeCurrentFlow() {
            _ChargeCurrents.Enqueue(Program.Pack.Bcms[Program.Pack.CurrentBcmId].Current);
            // While the charger contactor is open, the check always passes, but samples are still
            // collected, so the window is already full when the contactor closes.
            if (_ChargeCurrents.IsFull()
                && Program.Pack.Bcms[Program.Pack.CurrentBcmId].ChargerContactorState != ContactorState.Open) {
                return _ChargeCurrents.Any(current => Math.Abs(current) >= Settings.CyclerTestChargeCurrentFlow);
            }
            return true;
        }

        /// <summary>
        /// Clear collection of stored discharge currents
        /// </summary>
        public void ClearDischargeCurrents() {
            // Empties the window, so a new phase again gets the full timeout before the flow check
            // can fail.
            _DischargeCurrents.Clear();
        }

        /// <summary>
        /// Clear collection of stored charge currents
        /// </summary>
        public void ClearChargeCurrents() {
            _ChargeCurrents.Clear();
        }

        /// <summary>
        /// Save cell temperatures as base for comparison
        /// </summary>
        /// <param name="checkpoint">Checkpoint which cell temperatures should be saved</param>
        public void SaveTemperatures(Checkpoint checkpoint) {
            // Replaces any earlier snapshot for the checkpoint, so the most recent save is the one
            // compared.
            _Temperatures[checkpoint] = Helpers.GetCellTemperatures(Program.Pack.Bmses);
        }

        /// <summary>
        /// Refresh test values from exports
        /// </summary>
        private void RefreshVitals() {
            // All four values come from the BCM selected by CurrentBcmId, while the voltages are
            // taken from all BMS units.
            _Current = Program.Pack.Bcms[Program.Pack.CurrentBcmId].Current;
            _Voltages = Helpers.GetCellVoltages(Program.Pack.Bmses);
            _StateOfCharge = Program.Pack.Bcms[Program.Pack.CurrentBcmId].StateOfCharge;
            // Normalised to the main capacity, since Settings.Packs is keyed by it.
            _Capacity = Helpers.GetPackMainCapacity(Program.Pack.Bcms[Program.Pack.CurrentBcmId].PackCapacity);
        }

        /// <summary>
        /// Write test result in dictionary container
        /// </summary>
        /// <param name="type">Key used in result entry creation</param>
        /// <param name="isValid">Result (if valid)</param>
        private void SaveResult(CyclerTestType type, bool isValid) {
            List<string> inputs = new List<string>();
            // Stays "N/A" for the Capacity case, which records its limits inside the input values.
            string limits = "N/A";
            bool isMaxCapacityTest = false;

            switch (type) {
                case CyclerTestType.BalanceVoltagesRange:
                    inputs.Add(String.Join(" ", _Voltages.ConvertAll(e => e.ToString("0.00"))));
                    limits = Settings.CyclerTestBalanceVoltageMin.ToString() + " " + Settings.CyclerTestBalanceVoltageMax.ToString();
                    break;
                case CyclerTestType.BalanceVoltagesTolerance:
                    inputs.Add(String.Join(" ", _Voltages.ConvertAll(e => e.ToString("0.00"))));
                    limits = Settings.CyclerTestBalanceVoltageTolerance.ToString();
                    break;
                case CyclerTestType.Impedance3TemperaturesTolerance:
                case CyclerTestType.Impedance2TemperaturesTolerance:
                case CyclerTestType.Impedance1TemperaturesTolerance:
                    // Stores the two phase lists as one input, separated by ", ".
                    inputs.Add(String.Join(" ", _Temperatures[Checkpoint.ImpedanceTemperaturesPhase1].ConvertAll(e => e.ToString())) + ", "
                        + String.Join(" ", _Temperatures[Checkpoint.ImpedanceTemperaturesPhase2].ConvertAll(e => e.ToString())));
                    limits = (Settings.Packs[_Capacity].CyclerTest.TemperatureTolerance).ToString();
                    break;
                case CyclerTestType.Impedance3VoltagesRelaxation:
                case CyclerTestType.Impedance2VoltagesRelaxation:
                case CyclerTestType.Impedance1VoltagesRelaxation:
                    inputs.Add(String.Join(" ", _ImpedanceVoltages[Checkpoint.ImpedanceVoltagesPhase1].ConvertAll(e => e.ToString("0.00"))));
                    inputs.Add(String.Join(" ", _ImpedanceVoltages[Checkpoint.ImpedanceVoltagesPhase2].ConvertAll(e => e.ToString("0.00"))));
                    inputs.Add(String.Join(" ", _ImpedanceVoltages[Checkpoint.ImpedanceVoltagesPhase3].ConvertAll(e => e.ToString("0.00"))));
                    limits = (Settings.CyclerTestImpedanceVoltageTolerance).ToString();
                    // Marks the relaxation entries as ignored, the same as the capacity entry.
                    isMaxCapacityTest = true;
                    break;
                case CyclerTestType.DischargeCurrentRange1:
                case CyclerTestType.DischargeCurrentRange2:
                case CyclerTestType.DischargeCurrentRange3:
                    inputs.Add(_Current.ToString("0.0"));
                    // Implicit string concatenation of the two bounds, separated by a space.
                    limits = Settings.CyclerTestDischargeCurrentMin + " " + Settings.CyclerTestDischargeCurrentMax;
                    break;
                case CyclerTestType.Discharge1TemperatureRange:
                    inputs.Add(String.Join(" ", _Temperatures[Checkpoint.Discharge1StartTemperatures].ConvertAll(e => e.ToString())) + ", "
                        + String.Join(" ", _Temperatures[Checkpoint.Discharge1EndTemperatures].ConvertAll(e => e.ToString())));
                    limits = Settings.Packs[_Capacity].CyclerTest.Discharge1TemperatureMin + " " + Settings.Packs[_Capacity].CyclerTest.Discharge1TemperatureMax;
                    break;
                case CyclerTestType.Discharge2TemperatureRange:
                    inputs.Add(String.Join(" ", _Temperatures[Checkpoint.Discharge2StartTemperatures].ConvertAll(e => e.ToString())) + ", "
                        + String.Join(" ", _Temperatures[Checkpoint.Discharge2EndTemperatures].ConvertAll(e => e.ToString())));
                    limits = Settings.Packs[_Capacity].CyclerTest.Discharge2TemperatureMin + " " + Settings.Packs[_Capacity].CyclerTest.Discharge2TemperatureMax;
                    break;
                case CyclerTestType.Charge1TemperatureRange:
                    inputs.Add(String.Join(" ", _Temperatures[Checkpoint.Charge1StartTemperatures].ConvertAll(e => e.ToString())) + ", "
                        + String.Join(" ", _Temperatures[Checkpoint.Charge1EndTemperatures].ConvertAll(e => e.ToString())));
                    limits = Settings.Packs[_Capacity].CyclerTest.Charge1TemperatureMin + " " + Settings.Packs[_Capacity].CyclerTest.Charge1TemperatureMax;
                    break;
                case CyclerTestType.Charge2TemperatureRange:
                    inputs.Add(String.Join(" ", _Temperatures[Checkpoint.Charge2StartTemperatures].ConvertAll(e => e.ToString())) + ", "
                        + String.Join(" ", _Temperatures[Checkpoint.Charge2EndTemperatures].ConvertAll(e => e.ToString())));
                    limits = Settings.Packs[_Capacity].CyclerTest.Charge2TemperatureMin + " " + Settings.Packs[_Capacity].CyclerTest.Charge2TemperatureMax;
                    break;
                case CyclerTestType.DischargeVoltagesTolerance:
                    inputs.Add(String.Join(" ", _Voltages.ConvertAll(e => e.ToString("0.00"))));
                    // Records the two configured state-of-charge values at which the check
                    // applies.
                    limits = Settings.CyclerTestDischargeVoltageToleranceSoc1 + " " + Settings.CyclerTestDischargeVoltageToleranceSoc2;
                    break;
                case CyclerTestType.ChargeVoltagesTolerance:
                    inputs.Add(String.Join(" ", _Voltages.ConvertAll(e => e.ToString("0.00"))));
                    limits = Settings.CyclerTestChargeVoltageToleranceSoc1 + " " + Settings.CyclerTestChargeVoltageToleranceSoc2;
                    break;
                case CyclerTestType.Capacity:
                    int capacity = Program.Pack.Bcms[Program.Pack.CurrentBcmId].PackCapacity;
                    // Input records max capacity, allowed discharge and energy left, using the
                    // same capacity mapping as ValidateCapacity.
                    if (Helpers.IsPackMainCapacityValid(capacity)) {
                        inputs.Add(Helpers.GetPackMaxCapacityByMainCapacity(capacity) + " "
                        + Helpers.GetPackMaxCapacityDischargeByMainCapacity(capacity) + " "
                        + _EnergyLeftForMaxTestResult.ToString("F1"));
                    }
                    else {
                        // When the capacity is valid in neither form, no input is added, so the
                        // Capacity entry is not stored and a later ValidateCapacity call evaluates
                        // again.
                        if (Helpers.IsPackMaxCapacityValid(Program.Pack.Bcms[Program.Pack.CurrentBcmId].PackCapacity)) {
                            capacity = Helpers.GetPackMainCapacityByMaxCapacity(capacity);
                            inputs.Add(Helpers.GetPackMaxCapacityByMainCapacity(capacity) + " "
                                + Helpers.GetPackMaxCapacityDischargeByMainCapacity(capacity) + " "
                                + _EnergyLeftForMaxTestResult.ToString("F1"));
                        }
                    }
                    isMaxCapacityTest = true;
                    break;
                case CyclerTestType.InternalChargerOnly:
                    inputs.Add(_Current.ToString("F1"));
                    limits = Settings.CyclerTestInternalChargerOnlyCurrentMin + " " + Settings.CyclerTestInternalChargerOnlyCurrentMax;
                    break;
                // Types without a case add no input and are therefore never stored.
                default:
                    break;
            }
            // The only place entries are written; an empty inputs list means the check stays
            // unsaved and is evaluated again on the next call.
            if (inputs.Count > 0) {
                // Stored with the member names the pack report reads (Test, Values, Ranges,
                // IsValid, IsIgnored); the max-capacity entries are the ignored ones.
                Results[type] = new { Test = _EnumDisplay[type], Values = inputs, Ranges = limits, IsValid = isValid, IsIgnored = isMaxCapacityTest };
            }
        }

        /// <summary>
        /// Every type SaveResult can store needs a label here, or the lookup when the entry is
        /// built throws KeyNotFoundException; the three discharge current ranges share one label.
        /// </summary>
        private void FillCollections() {
            _EnumDisplay = new Dictionary<object, string> {
                { CyclerTestType.BalanceVoltagesRange, "BAL V Range" },
                { CyclerTestType.BalanceVoltagesTolerance, "BAL V Tolerance" },
                { CyclerTestType.Impedance3TemperaturesTolerance, "IM 3 Temp Tolerance" },
                { CyclerTestType.Impedance2TemperaturesTolerance, "IM 2 Temp Tolerance" },
                { CyclerTestType.Impedance1TemperaturesTolerance, "IM 1 Temp Tolerance" },
                { CyclerTestType.Impedance3VoltagesRelaxation, "IM 3 V Relaxation" },
                { CyclerTestType.Impedance2VoltagesRelaxation, "IM 2 V Relaxation" },
                { CyclerTestType.Impedance1VoltagesRelaxation, "IM 1 V Relaxation" },
                { CyclerTestType.DischargeCurrentRange1, "D/CHG Current Range" },
                { CyclerTestType.DischargeCurrentRange2, "D/CHG Current Range" },
                { CyclerTestType.DischargeCurrentRange3, "D/CHG Current Range" },
                { CyclerTestType.Discharge1TemperatureRange, "D/CHG 1 Temp Range" },
                { CyclerTestType.Charge1TemperatureRange, "CHG 1 Temp Range" },
                { CyclerTestType.Discharge2TemperatureRange, "D/CHG 2 Temp Range" },
                { CyclerTestType.Charge2TemperatureRange, "CHG 2 Temp Range" },
                { CyclerTestType.DischargeVoltagesTolerance, "D/CHG V Tolerance" },
                { CyclerTestType.ChargeVoltagesTolerance, "CHG V Tolerance" },
                { CyclerTestType.Capacity, "Capacity" },
                { CyclerTestType.InternalChargerOnly, "Internal Charger Only" },
            };
        }
    }
}
