/*
 * Exposes application configuration as typed static properties. Nearly every property reads its
 * key from appSettings on each access and parses it at that moment, so no value is cached. A
 * missing or malformed entry therefore throws where it is used, not at startup. Packs is the
 * exception: it reads a custom configuration section once, indexes the elements by MainCapacity,
 * and keeps that dictionary for every later call. Numbers and booleans go through the standard
 * Parse methods, which use the current thread culture.
 */
using System;
using System.Collections.Generic;
using System.Configuration;

namespace SystemMonitor
{
    public static class Settings
    {
        /// <summary>
        /// Backing store for Packs. It stays null until the first read, then holds the same
        /// dictionary for the life of the process.
        /// </summary>
        private static Dictionary<int, PackElement> _Packs;


        /// <summary>
        /// Returns null when the key is missing. Program then passes that null to Directory.Exists,
        /// which returns false, and Directory.CreateDirectory throws ArgumentNullException.
        /// </summary>
        public static string LogFolder { get => ConfigurationManager.AppSettings["LogFolder"]; }
        public static string AlertRecipients { get => ConfigurationManager.AppSettings["AlertRecipients"]; }
        /// <summary>
        /// int.Parse throws ArgumentNullException for a missing key and FormatException for text
        /// that is not an integer. It accepts surrounding whitespace and a leading sign, so "-5"
        /// parses to -5 without any range check.
        /// </summary>
        public static int UiUpdateInterval { get => int.Parse(ConfigurationManager.AppSettings["UiUpdateInterval"]); }
        /// <summary>
        /// Returned as the raw pattern string. No Regex is built here, so an invalid pattern fails
        /// only where a caller compiles it.
        /// </summary>
        public static string FirmwareRegex { get => ConfigurationManager.AppSettings["FirmwareRegex"]; }
        public static string AppTitle { get => ConfigurationManager.AppSettings["AppTitle"]; }

        /// <summary>
        /// Lazy, cached lookup of configured pack elements keyed by MainCapacity. Later changes to
        /// the configuration section are not seen once the dictionary exists.
        /// </summary>
        public static Dictionary<int, PackElement> Packs
        {
            get
            {
                // Only the first call reads the section; every later call returns the cached
                // dictionary, even an empty one.
                if (_Packs == null)
                {
                    _Packs = new Dictionary<int, PackElement>();
                    // A missing section gives null here and leaves an empty dictionary in the
                    // cache, so callers get zero entries rather than an exception.
                    object section = ConfigurationManager.GetSection("packConfigurationSection");
                    if (section != null)
                    {
                        PackElementCollection packCollection = (section as PackConfigurationSection).Packs;
                        foreach (PackElement packElement in packCollection)
                        {
                            // The indexer overwrites, so duplicate MainCapacity values do not
                            // throw. For example, two elements both with capacity 100 leave only
                            // the one enumerated last under key 100.
                            _Packs[packElement.MainCapacity] = packElement;
                        }
                    }
                }

                return _Packs;
            }
        }


        /// <summary>
        /// Read once by Program when building the library-side settings. Values read after startup
        /// do not affect the monitor already created.
        /// </summary>
        public static int PeakCanReadMessagesInterval { get => int.Parse(ConfigurationManager.AppSettings["PeakCanReadMessagesInterval"]); }
        public static int PeakCanCommandTimeout { get => int.Parse(ConfigurationManager.AppSettings["PeakCanCommandTimeout"]); }
        /// <summary>
        /// Both timeout values are plain integers with no unit conversion here; any unit comes from
        /// the code that consumes them.
        /// </summary>
        public static int PackCommunicationTimeout { get => int.Parse(ConfigurationManager.AppSettings["PackCommunicationTimeout"]); }
        public static int PackCommunicationTimeoutRetry { get => int.Parse(ConfigurationManager.AppSettings["PackCommunicationTimeoutRetry"]); }
        /// <summary>
        /// ulong.Parse rejects a leading minus sign with OverflowException, so these duty-cycle
        /// bounds can never be negative. Nothing here checks that the start value is at most the
        /// end value.
        /// </summary>
        public static ulong PackShuntingDutyCycleStart { get => ulong.Parse(ConfigurationManager.AppSettings["PackShuntingDutyCycleStart"]); }
        public static ulong PackShuntingDutyCycleEnd { get => ulong.Parse(ConfigurationManager.AppSettings["PackShuntingDutyCycleEnd"]); }
        /// <summary>
        /// bool.Parse accepts only "True" or "False", ignoring case and surrounding whitespace.
        /// Values such as "1" or "yes" throw FormatException.
        /// </summary>
        public static bool PackEnableDynamicShunting { get => bool.Parse(ConfigurationManager.AppSettings["PackEnableDynamicShunting"]); }
        /// <summary>
        /// double.Parse uses the current culture. Under a culture whose decimal separator is a
        /// comma, "3.65" is rejected or read with the dot as a group separator, so the config
        /// file's format has to match the machine's culture.
        /// </summary>
        public static double PackTopOffCellVoltageMin { get => double.Parse(ConfigurationManager.AppSettings["PackTopOffCellVoltageMin"]); }
        public static double PackBalancedCellVoltageMin { get => double.Parse(ConfigurationManager.AppSettings["PackBalancedCellVoltageMin"]); }
        /// <summary>
        /// Min and max are read as independent keys; no code here enforces that the minimum is
        /// below the maximum.
        /// </summary>
        public static double HeaterCurrentMin { get => double.Parse(ConfigurationManager.AppSettings["HeaterCurrentMin"]); }
        public static double HeaterCurrentMax { get => double.Parse(ConfigurationManager.AppSettings["HeaterCurrentMax"]); }
        public static int HeaterCurrentMeasurementTimeout { get => int.Parse(ConfigurationManager.AppSettings["HeaterCurrentMeasurementTimeout"]); }


        /// <summary>
        /// Parsed on every access like the rest, so a caller that reads it in a loop re-parses the
        /// string each time.
        /// </summary>
        public static int CyclerGraphSampleRate { get => int.Parse(ConfigurationManager.AppSettings["CyclerGraphSampleRate"]); }
        /// <summary>
        /// Returned unparsed and untrimmed. An empty value yields an empty string, and a missing
        /// key yields null.
        /// </summary>
        public static string CyclerGraphDataDelimiter { get => ConfigurationManager.AppSettings["CyclerGraphDataDelimiter"]; }
        

        /// <summary>
        /// A plain integer interval, parsed with the same int.Parse rules as the other integer
        /// settings.
        /// </summary>
        public static int KoradCommandInterval { get => int.Parse(ConfigurationManager.AppSettings["KoradCommandInterval"]); }
        /// <summary>
        /// These three regex settings are returned as configured pattern strings; whoever matches
        /// device responses against them has to compile them.
        /// </summary>
        public static string KoradIdRegex { get => ConfigurationManager.AppSettings["KoradIdRegex"]; }
        public static string KoradVoltageRegex { get => ConfigurationManager.AppSettings["KoradVoltageRegex"]; }
        public static string KoradCurrentRegex { get => ConfigurationManager.AppSettings["KoradCurrentRegex"]; }


        /// <summary>
        /// Channel 1 values come in groups of a set value, a low bound, a high bound and a step.
        /// None of them is range-checked here, so a step of zero or a low above high passes through
        /// unchanged.
        /// </summary>
        public static double OvcpVoltageChannel1 { get => double.Parse(ConfigurationManager.AppSettings["OvcpVoltageChannel1"]); }
        public static double OvcpVoltageChannel1Low { get => double.Parse(ConfigurationManager.AppSettings["OvcpVoltageChannel1Low"]); }
        public static double OvcpVoltageChannel1High { get => double.Parse(ConfigurationManager.AppSettings["OvcpVoltageChannel1High"]); }
        public static double OvcpVoltageChannel1Step { get => double.Parse(ConfigurationManager.AppSettings["OvcpVoltageChannel1Step"]); }

        public static double OvcpCurrentChannel1 { get => double.Parse(ConfigurationManager.AppSettings["OvcpCurrentChannel1"]); }
        public static double OvcpCurrentChannel1Low { get => double.Parse(ConfigurationManager.AppSettings["OvcpCurrentChannel1Low"]); }
        public static double OvcpCurrentChannel1High { get => double.Parse(ConfigurationManager.AppSettings["OvcpCurrentChannel1High"]); }
        public static double OvcpCurrentChannel1Step { get => double.Parse(ConfigurationManager.AppSettings["OvcpCurrentChannel1Step"]); }


        /// <summary>
        /// Channel 2 has separate up and down steps, each with a big variant, instead of the single
        /// step used by channel 1. All four are read independently of each other.
        /// </summary>
        public static double OvcpVoltageChannel2 { get => double.Parse(ConfigurationManager.AppSettings["OvcpVoltageChannel2"]); }
        public static double OvcpVoltageChannel2Low { get => double.Parse(ConfigurationManager.AppSettings["OvcpVoltageChannel2Low"]); }
        public static double OvcpVoltageChannel2High { get => double.Parse(ConfigurationManager.AppSettings["OvcpVoltageChannel2High"]); }
        public static double OvcpVoltageChannel2StepUp { get => double.Parse(ConfigurationManager.AppSettings["OvcpVoltageChannel2StepUp"]); }
        public static double OvcpVoltageChannel2StepUpBig { get => double.Parse(ConfigurationManager.AppSettings["OvcpVoltageChannel2StepUpBig"]); }
        public static double OvcpVoltageChannel2StepDown { get => double.Parse(ConfigurationManager.AppSettings["OvcpVoltageChannel2StepDown"]); }
        public static double OvcpVoltageChannel2StepDownBig { get => double.Parse(ConfigurationManager.AppSettings["OvcpVoltageChannel2StepDownBig"]); }

        /// <summary>
        /// The channel 2 current group follows the same set, low, high and step shape as channel 1.
        /// </summary>
        public static double OvcpCurrentChannel2 { get => double.Parse(ConfigurationManager.AppSettings["OvcpCurrentChannel2"]); }
        public static double OvcpCurrentChannel2Low { get => double.Parse(ConfigurationManager.AppSettings["OvcpCurrentChannel2Low"]); }
        public static double OvcpCurrentChannel2High { get => double.Parse(ConfigurationManager.AppSettings["OvcpCurrentChannel2High"]); }
        public static double OvcpCurrentChannel2Step { get => double.Parse(ConfigurationManager.AppSettings["OvcpCurrentChannel2Step"]); }


        /// <summary>
        /// This group mixes interval, count, voltage, current and offset values; each key is parsed
        /// separately, so one malformed entry affects only the property that reads it.
        /// </summary>
        public static int BmsTestCanCommandInterval { get => int.Parse(ConfigurationManager.AppSettings["BmsTestCanCommandInterval"]); }
        public static int BmsTestStateInterval { get => int.Parse(ConfigurationManager.AppSettings["BmsTestStateInterval"]); }
        public static int BmsTestVoltageSamplingInterval { get => int.Parse(ConfigurationManager.AppSettings["BmsTestVoltageSamplingInterval"]); }
        public static int BmsTestVoltageSamplesCount { get => int.Parse(ConfigurationManager.AppSettings["BmsTestVoltageSamplesCount"]); }
        /// <summary>
        /// Parsed as hexadecimal. For example, "1A" gives 26, and an "0x" prefix is accepted.
        /// Unlike int.Parse, Convert.ToUInt32 returns 0 for a null string, so a missing key
        /// silently yields board id 0 instead of throwing.
        /// </summary>
        public static uint BmsCanWiringTestDummyBoardId { get => Convert.ToUInt32(ConfigurationManager.AppSettings["BmsCanWiringTestDummyBoardId"], 16); }
        public static double BmsCalibrationTestVoltage { get => double.Parse(ConfigurationManager.AppSettings["BmsCalibrationTestVoltage"]); }
        public static double BmsCalibrationTestCurrent { get => double.Parse(ConfigurationManager.AppSettings["BmsCalibrationTestCurrent"]); }
        public static int BmsCalibrationTestWaitTime { get => int.Parse(ConfigurationManager.AppSettings["BmsCalibrationTestWaitTime"]); }
        /// <summary>
        /// Offset bounds are signed integers, so negative limits such as "-20" are valid here.
        /// </summary>
        public static int BmsCalibrationTestOffsetMin { get => int.Parse(ConfigurationManager.AppSettings["BmsCalibrationTestOffsetMin"]); }
        public static int BmsCalibrationTestOffsetMax { get => int.Parse(ConfigurationManager.AppSettings["BmsCalibrationTestOffsetMax"]); }

        /// <summary>
        /// The duty-cycle start and its matching end further down are both ulong, so neither
        /// accepts a negative value.
        /// </summary>
        public static ulong BmsStressTestShuntDutyCycleStart { get => ulong.Parse(ConfigurationManager.AppSettings["BmsStressTestShuntDutyCycleStart"]); }
        public static double BmsStressTestVoltageStep1 { get => double.Parse(ConfigurationManager.AppSettings["BmsStressTestVoltageStep1"]); }
        public static double BmsStressTestCurrentStep1 { get => double.Parse(ConfigurationManager.AppSettings["BmsStressTestCurrentStep1"]); }
        /// <summary>
        /// The stress-test steps pair voltage and current values with per-step tolerances, and step
        /// 1 also has a temperature limit, tolerance and timeout. Temperature values are integers,
        /// while voltage and current are doubles.
        /// </summary>
        public static int BmsStressTestTemperatureStep1Limit { get => int.Parse(ConfigurationManager.AppSettings["BmsStressTestTemperatureStep1Limit"]); }
        public static int BmsStressTestTemperatureStep1Tolerance { get => int.Parse(ConfigurationManager.AppSettings["BmsStressTestTemperatureStep1Tolerance"]); }
        public static int BmsStressTestTemperatureStep1Timeout { get => int.Parse(ConfigurationManager.AppSettings["BmsStressTestTemperatureStep1Timeout"]); }
        public static double BmsStressTestVoltageStep2 { get => double.Parse(ConfigurationManager.AppSettings["BmsStressTestVoltageStep2"]); }
        public static double BmsStressTestCurrentStep2 { get => double.Parse(ConfigurationManager.AppSettings["BmsStressTestCurrentStep2"]); }
        /// <summary>
        /// Tolerances are returned as configured, and no sign check is made. How a tolerance is
        /// applied, for example symmetrically around the target, is decided by the consuming code.
        /// </summary>
        public static double BmsStressTestVoltageStep2Tolerance { get => double.Parse(ConfigurationManager.AppSettings["BmsStressTestVoltageStep2Tolerance"]); }
        public static double BmsStressTestVoltageStep3 { get => double.Parse(ConfigurationManager.AppSettings["BmsStressTestVoltageStep3"]); }
        public static double BmsStressTestCurrentStep3 { get => double.Parse(ConfigurationManager.AppSettings["BmsStressTestCurrentStep3"]); }
        public static double BmsStressTestVoltageStep3Tolerance { get => double.Parse(ConfigurationManager.AppSettings["BmsStressTestVoltageStep3Tolerance"]); }
        public static double BmsStressTestVoltageStep4 { get => double.Parse(ConfigurationManager.AppSettings["BmsStressTestVoltageStep4"]); }
        public static double BmsStressTestCurrentStep4 { get => double.Parse(ConfigurationManager.AppSettings["BmsStressTestCurrentStep4"]); }
        public static double BmsStressTestVoltageStep4Tolerance { get => double.Parse(ConfigurationManager.AppSettings["BmsStressTestVoltageStep4Tolerance"]); }
        public static ulong BmsStressTestShuntDutyCycleEnd { get => ulong.Parse(ConfigurationManager.AppSettings["BmsStressTestShuntDutyCycleEnd"]); }
        /// <summary>
        /// Another raw pattern string, returned without validation or compilation.
        /// </summary>
        public static string PrechargerCellSerialNumberRegEx { get => ConfigurationManager.AppSettings["PrechargerCellSerialNumberRegEx"]; }
        public static int PrechargerTimerInterval { get => int.Parse(ConfigurationManager.AppSettings["PrechargerTimerInterval"]); }
        public static int PrechargerImpedancePauseTime { get => int.Parse(ConfigurationManager.AppSettings["PrechargerImpedancePauseTime"]); }
        public static int PrechargerPauseForBalanceTime { get => int.Parse(ConfigurationManager.AppSettings["PrechargerPauseForBalanceTime"]); }
        /// <summary>
        /// The balance voltage minimum, maximum and tolerance are three unrelated keys; consistency
        /// between them is not checked here.
        /// </summary>
        public static double CyclerTestBalanceVoltageMin { get => double.Parse(ConfigurationManager.AppSettings["CyclerTestBalanceVoltageMin"]); }
        public static double CyclerTestBalanceVoltageMax { get => double.Parse(ConfigurationManager.AppSettings["CyclerTestBalanceVoltageMax"]); }
        public static double CyclerTestBalanceVoltageTolerance { get => double.Parse(ConfigurationManager.AppSettings["CyclerTestBalanceVoltageTolerance"]); }
        public static double CyclerTestImpedanceVoltageTolerance { get => double.Parse(ConfigurationManager.AppSettings["CyclerTestImpedanceVoltageTolerance"]); }
        /// <summary>
        /// Discharge current bounds are integers, unlike most current settings here, which are
        /// doubles, so "1.5" throws FormatException for these keys.
        /// </summary>
        public static int CyclerTestDischargeCurrentMin { get => int.Parse(ConfigurationManager.AppSettings["CyclerTestDischargeCurrentMin"]); }
        public static int CyclerTestDischargeCurrentMax { get => int.Parse(ConfigurationManager.AppSettings["CyclerTestDischargeCurrentMax"]); }
        public static double CyclerTestDischargeVoltageTolerance { get => double.Parse(ConfigurationManager.AppSettings["CyclerTestDischargeVoltageTolerance"]); }
        /// <summary>
        /// These state-of-charge thresholds are integers read separately from the voltage tolerance
        /// they accompany; any relation between the two is up to the caller.
        /// </summary>
        public static int CyclerTestDischargeVoltageToleranceSoc1 { get => int.Parse(ConfigurationManager.AppSettings["CyclerTestDischargeVoltageToleranceSoc1"]); }
        public static int CyclerTestDischargeVoltageToleranceSoc2 { get => int.Parse(ConfigurationManager.AppSettings["CyclerTestDischargeVoltageToleranceSoc2"]); }
        public static double CyclerTestChargeVoltageTolerance { get => double.Parse(ConfigurationManager.AppSettings["CyclerTestChargeVoltageTolerance"]); }
        public static int CyclerTestChargeVoltageToleranceSoc1 { get => int.Parse(ConfigurationManager.AppSettings["CyclerTestChargeVoltageToleranceSoc1"]); }
        public static int CyclerTestChargeVoltageToleranceSoc2 { get => int.Parse(ConfigurationManager.AppSettings["CyclerTestChargeVoltageToleranceSoc2"]); }
        /// <summary>
        /// The internal-charger current bounds are doubles and the timeout is an integer, each
        /// parsed on access.
        /// </summary>
        public static double CyclerTestInternalChargerOnlyCurrentMin { get => double.Parse(ConfigurationManager.AppSettings["CyclerTestInternalChargerOnlyCurrentMin"]); }
        public static double CyclerTestInternalChargerOnlyCurrentMax { get => double.Parse(ConfigurationManager.AppSettings["CyclerTestInternalChargerOnlyCurrentMax"]); }
        public static int CyclerTestInternalChargerOnlyTimeout { get => int.Parse(ConfigurationManager.AppSettings["CyclerTestInternalChargerOnlyTimeout"]); }
        public static int CyclerTestCellTemperatureDifferenceToleranceTimeout { get => int.Parse(ConfigurationManager.AppSettings["CyclerTestCellTemperatureDifferenceToleranceTimeout"]); }
        /// <summary>
        /// An integer tolerance, so a fractional temperature difference such as "2.5" cannot be
        /// configured and throws FormatException.
        /// </summary>
        public static int CyclerTestCellTemperatureDifferenceTolerance { get => int.Parse(ConfigurationManager.AppSettings["CyclerTestCellTemperatureDifferenceTolerance"]); }
        public static int CyclerTestCurrentFlowTimeout { get => int.Parse(ConfigurationManager.AppSettings["CyclerTestCurrentFlowTimeout"]); }
        public static int CyclerTestDischargeCurrentFlow { get => int.Parse(ConfigurationManager.AppSettings["CyclerTestDischargeCurrentFlow"]); }
        public static int CyclerTestChargeCurrentFlow { get => int.Parse(ConfigurationManager.AppSettings["CyclerTestChargeCurrentFlow"]); }


        /// <summary>
        /// A minimum version parsed as an unsigned decimal integer. Dotted text such as "1.2" is
        /// not accepted and throws FormatException.
        /// </summary>
        public static ulong EDeckTestVersionMin { get => ulong.Parse(ConfigurationManager.AppSettings["EDeckTestVersionMin"]); }
        public static double EDeckTestPowerUpVoltage { get => double.Parse(ConfigurationManager.AppSettings["EDeckTestPowerUpVoltage"]); }
        /// <summary>
        /// Each count has a matching time setting right after it; the pair is read as two
        /// independent keys and never combined here.
        /// </summary>
        public static int EDeckTestCanId1C2Count { get => int.Parse(ConfigurationManager.AppSettings["EDeckTestCanId1C2Count"]); }
        public static int EDeckTestCanId1C2CountTime { get => int.Parse(ConfigurationManager.AppSettings["EDeckTestCanId1C2CountTime"]); }
        public static int EDeckTestCanId400Count { get => int.Parse(ConfigurationManager.AppSettings["EDeckTestCanId400Count"]); }
        public static int EDeckTestCanId400CountTime { get => int.Parse(ConfigurationManager.AppSettings["EDeckTestCanId400CountTime"]); }
        public static int EDeckTestCanId401Count { get => int.Parse(ConfigurationManager.AppSettings["EDeckTestCanId401Count"]); }
        public static int EDeckTestCanId401CountTime { get => int.Parse(ConfigurationManager.AppSettings["EDeckTestCanId401CountTime"]); }
        public static int EDeckTestCanId500Count { get => int.Parse(ConfigurationManager.AppSettings["EDeckTestCanId500Count"]); }
        public static int EDeckTestCanId500CountTime { get => int.Parse(ConfigurationManager.AppSettings["EDeckTestCanId500CountTime"]); }
        public static int EDeckTestCanId501Count { get => int.Parse(ConfigurationManager.AppSettings["EDeckTestCanId501Count"]); }
        public static int EDeckTestCanId501CountTime { get => int.Parse(ConfigurationManager.AppSettings["EDeckTestCanId501CountTime"]); }
        /// <summary>
        /// A double current value parsed with current-culture rules, like the other double
        /// settings.
        /// </summary>
        public static double EDeckTestMainContactorManualOpenCurrent { get => double.Parse(ConfigurationManager.AppSettings["EDeckTestMainContactorManualOpenCurrent"]); }
        /// <summary>
        /// The last setting; it follows the same per-access int.Parse pattern as the others.
        /// </summary>
        public static int EDeckTestThermalImagingTime { get => int.Parse(ConfigurationManager.AppSettings["EDeckTestThermalImagingTime"]); }
    }
}
