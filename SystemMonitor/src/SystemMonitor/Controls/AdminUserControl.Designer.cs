namespace SystemMonitor.Controls
{
    public partial class AdminUserControl : System.Windows.Forms.UserControl
    {
        private void InitializeComponent()
        {
            groupBoxControllerSettings = new System.Windows.Forms.GroupBox();
            chbPwrBtn = new System.Windows.Forms.CheckBox();
            lblPwrBtn = new System.Windows.Forms.Label();
            lblNodeType = new System.Windows.Forms.Label();
            cobNodeType = new System.Windows.Forms.ComboBox();
            btnNodeType = new System.Windows.Forms.Button();
            lblBmsmCount = new System.Windows.Forms.Label();
            nudBmsmCount = new System.Windows.Forms.NumericUpDown();
            btnBmsmCount = new System.Windows.Forms.Button();
            lblSlaveNodes = new System.Windows.Forms.Label();
            btnReportingMode = new System.Windows.Forms.Button();
            lblSerialNo = new System.Windows.Forms.Label();
            lblPackType = new System.Windows.Forms.Label();
            btnTestFramework = new System.Windows.Forms.Button();
            lblPackCapacity = new System.Windows.Forms.Label();
            lblParasiticDrain = new System.Windows.Forms.Label();
            nudSlaveNodes = new System.Windows.Forms.NumericUpDown();
            btnSlaveNodes = new System.Windows.Forms.Button();
            cobPackType = new System.Windows.Forms.ComboBox();
            btnPackType = new System.Windows.Forms.Button();
            nudSerialNo = new System.Windows.Forms.NumericUpDown();
            txtParasiticDrain = new System.Windows.Forms.TextBox();
            btnSerialNo = new System.Windows.Forms.Button();
            btnParasiticDrain = new System.Windows.Forms.Button();
            txtPackCapacity = new System.Windows.Forms.TextBox();
            btnPackCapacity = new System.Windows.Forms.Button();
            pnlBMSMs = new System.Windows.Forms.Panel();
            gbBMSMs = new System.Windows.Forms.GroupBox();
            label38 = new System.Windows.Forms.Label();
            lblDynamicShuntingState = new System.Windows.Forms.Label();
            chbNodeDropoff = new System.Windows.Forms.CheckBox();
            lblNodeDropoffState = new System.Windows.Forms.Label();
            TabControl = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            tabPage2 = new System.Windows.Forms.TabPage();
            btnResetSettings = new System.Windows.Forms.Button();
            button2 = new System.Windows.Forms.Button();
            gbNodeDropoffTracker = new GroupBoxControlEx();
            lblNodeDropoffTracker7 = new System.Windows.Forms.Label();
            lblNodeDropoffTracker6 = new System.Windows.Forms.Label();
            lblNodeDropoffTracker5 = new System.Windows.Forms.Label();
            lblNodeDropoffTracker4 = new System.Windows.Forms.Label();
            lblNodeDropoffTracker3 = new System.Windows.Forms.Label();
            lblNodeDropoffTracker2 = new System.Windows.Forms.Label();
            lblNodeDropoffTracker1 = new System.Windows.Forms.Label();
            label62 = new System.Windows.Forms.Label();
            label63 = new System.Windows.Forms.Label();
            label64 = new System.Windows.Forms.Label();
            label65 = new System.Windows.Forms.Label();
            label66 = new System.Windows.Forms.Label();
            label67 = new System.Windows.Forms.Label();
            label68 = new System.Windows.Forms.Label();
            gbTemperatureControlSettings = new GroupBoxControlEx();
            lblTemperatureControlSettingMode = new System.Windows.Forms.Label();
            label50 = new System.Windows.Forms.Label();
            groupBox2 = new System.Windows.Forms.GroupBox();
            lblCoolerOnTempF = new System.Windows.Forms.Label();
            lblCoolerTempOffC = new System.Windows.Forms.Label();
            label48 = new System.Windows.Forms.Label();
            label49 = new System.Windows.Forms.Label();
            lblCoolerOnTempC = new System.Windows.Forms.Label();
            lblCoolerTempOffF = new System.Windows.Forms.Label();
            lblChargerHeaterOffSoc = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            lblTempControlState = new System.Windows.Forms.Label();
            lblTurnOffTempC = new System.Windows.Forms.Label();
            lblTurnOnTempC = new System.Windows.Forms.Label();
            lblTurnOffTempF = new System.Windows.Forms.Label();
            lblTurnOnTempF = new System.Windows.Forms.Label();
            lblTempControlMode = new System.Windows.Forms.Label();
            lblCbxHeaterMode = new System.Windows.Forms.Label();
            lblHeaterTurnOffTemp = new System.Windows.Forms.Label();
            lblHeaterTurnOnTemp = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            lblChargerOnTurnOnTempF = new System.Windows.Forms.Label();
            lblChargerOnTurnOffTempC = new System.Windows.Forms.Label();
            label31 = new System.Windows.Forms.Label();
            label36 = new System.Windows.Forms.Label();
            lblChargerOnTurnOnTempC = new System.Windows.Forms.Label();
            lblChargerOnTurnOffTempF = new System.Windows.Forms.Label();
            groupBoxControlEx2 = new GroupBoxControlEx();
            lblInitial100SOCCell = new System.Windows.Forms.Label();
            nudInitial100SOCCell = new System.Windows.Forms.NumericUpDown();
            btnInitial100SOCCell = new System.Windows.Forms.Button();
            lblLowTempWarningOverride = new System.Windows.Forms.Label();
            lblBalanceOverride = new System.Windows.Forms.Label();
            chbNoACBalanceOverride = new System.Windows.Forms.CheckBox();
            lblLowTempOverride = new System.Windows.Forms.Label();
            lblTopOffCellVoltage = new System.Windows.Forms.Label();
            lblMaxCellVoltage = new System.Windows.Forms.Label();
            lblBalanceVoltage = new System.Windows.Forms.Label();
            lbl100SocCellVoltage = new System.Windows.Forms.Label();
            lblWarningCellVoltage = new System.Windows.Forms.Label();
            lblZeroSocCellVoltage = new System.Windows.Forms.Label();
            nudTopOffCellVoltage = new System.Windows.Forms.NumericUpDown();
            btnTopOffCellVoltage = new System.Windows.Forms.Button();
            btnWarningCellVoltage = new System.Windows.Forms.Button();
            nudWarningCellVoltage = new System.Windows.Forms.NumericUpDown();
            nudBalanceVoltage = new System.Windows.Forms.NumericUpDown();
            nudZeroSocCellVoltage = new System.Windows.Forms.NumericUpDown();
            nud100SocCellVoltage = new System.Windows.Forms.NumericUpDown();
            nudMaxCellVoltage = new System.Windows.Forms.NumericUpDown();
            btnBalanceVoltage = new System.Windows.Forms.Button();
            btnMaxCellVoltage = new System.Windows.Forms.Button();
            btn100SocCellVoltage = new System.Windows.Forms.Button();
            btnZeroSocCellVoltage = new System.Windows.Forms.Button();
            groupBoxControlEx3 = new GroupBoxControlEx();
            btnCurrentReadValue = new System.Windows.Forms.Button();
            lblCurrentReadValue = new System.Windows.Forms.Label();
            cobCurrentSensorReadValue = new System.Windows.Forms.ComboBox();
            lblTransducerValue = new System.Windows.Forms.Label();
            btnSensorPolarity = new System.Windows.Forms.Button();
            lblSensorPolarity = new System.Windows.Forms.Label();
            cobSensorPolarity = new System.Windows.Forms.ComboBox();
            lblCurrentSensor = new System.Windows.Forms.Label();
            btnTransducerValue = new System.Windows.Forms.Button();
            cobTransducerValue = new System.Windows.Forms.ComboBox();
            btnSetIgnoreCurrent = new System.Windows.Forms.Button();
            nudIgnoreCurrent = new System.Windows.Forms.NumericUpDown();
            lblIgnoreCurrent = new System.Windows.Forms.Label();
            cobCurrentSensor = new System.Windows.Forms.ComboBox();
            btnCurrentSensor = new System.Windows.Forms.Button();
            groupBoxControlEx8 = new GroupBoxControlEx();
            nudSoC = new System.Windows.Forms.NumericUpDown();
            btnStateOfCharge = new System.Windows.Forms.Button();
            label37 = new System.Windows.Forms.Label();
            lblStateofCharge = new System.Windows.Forms.Label();
            label35 = new System.Windows.Forms.Label();
            lblPackVoltage = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            btnZeroCurrent = new System.Windows.Forms.Button();
            label24 = new System.Windows.Forms.Label();
            txtThermalCalibrationIndex = new System.Windows.Forms.TextBox();
            label26 = new System.Windows.Forms.Label();
            lblAmpHours = new System.Windows.Forms.Label();
            label27 = new System.Windows.Forms.Label();
            txtBoardTemp = new System.Windows.Forms.TextBox();
            lblWattHours = new System.Windows.Forms.Label();
            lblMaxDChrgSocTime = new System.Windows.Forms.Label();
            lblZeroCurrent = new System.Windows.Forms.Label();
            gbEwsSettings = new GroupBoxControlEx();
            nudIntegritySignalDebounce = new System.Windows.Forms.NumericUpDown();
            label233 = new System.Windows.Forms.Label();
            lblIntegritySignalDebounce = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            lblEwsState = new System.Windows.Forms.Label();
            lblEwsShutdownTimeout = new System.Windows.Forms.Label();
            lblEwsIntegritySignal = new System.Windows.Forms.Label();
            nudEwsShutdownTimeout = new System.Windows.Forms.NumericUpDown();
            lblEwsTimer = new System.Windows.Forms.Label();
            nudEwsTimeout = new System.Windows.Forms.NumericUpDown();
            btnEwsTimeout = new System.Windows.Forms.Button();
            chbIntegritySignal = new System.Windows.Forms.CheckBox();
            chbEwsMode = new System.Windows.Forms.CheckBox();
            lblIntegritySignalState = new System.Windows.Forms.Label();
            lblEwsMode = new System.Windows.Forms.Label();
            lblEwsTimeout = new System.Windows.Forms.Label();
            gbDischargeSettings = new GroupBoxControlEx();
            lblOverDischargeLatch = new System.Windows.Forms.Label();
            lblOverDischargeTimeout = new System.Windows.Forms.Label();
            lblOverDischargeOverride = new System.Windows.Forms.Label();
            lblOverDischargeVoltage = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            btnOverDischarge = new System.Windows.Forms.Button();
            nudOverDischargeTimeout = new System.Windows.Forms.NumericUpDown();
            nudOverDischargeVoltage = new System.Windows.Forms.NumericUpDown();
            gbMainContactor = new GroupBoxControlEx();
            lblMainContactorCycleCountValue = new System.Windows.Forms.Label();
            lblMainContactorCycleCount = new System.Windows.Forms.Label();
            lblMainContactorStatus = new System.Windows.Forms.Label();
            btnSetManualOptoOff = new System.Windows.Forms.Button();
            btnSetManualOptoOn = new System.Windows.Forms.Button();
            chbMainContactorManualMode = new System.Windows.Forms.CheckBox();
            gbChargeRelay = new GroupBoxControlEx();
            label80 = new System.Windows.Forms.Label();
            lblChargeInVoltage = new System.Windows.Forms.Label();
            lblIsAcDetected = new System.Windows.Forms.Label();
            label74 = new System.Windows.Forms.Label();
            lblChargeRelayManualStatus = new System.Windows.Forms.Label();
            btnChargeRelayOpen = new System.Windows.Forms.Button();
            btnChargeRelayClose = new System.Windows.Forms.Button();
            chbChargeRelayManualMode = new System.Windows.Forms.CheckBox();
            gbDtcCount = new GroupBoxControlEx();
            btnClearDtcs = new System.Windows.Forms.Button();
            lblDtcVlt = new System.Windows.Forms.Label();
            lblDtcCur = new System.Windows.Forms.Label();
            lblDtcTmp = new System.Windows.Forms.Label();
            lblDtcHrd = new System.Windows.Forms.Label();
            lblDtcSoc = new System.Windows.Forms.Label();
            lblDtcChr = new System.Windows.Forms.Label();
            gbLeds = new GroupBoxControlEx();
            lblLed1 = new System.Windows.Forms.Label();
            lblLed2 = new System.Windows.Forms.Label();
            lblLed3 = new System.Windows.Forms.Label();
            lblLed4 = new System.Windows.Forms.Label();
            lblLed5 = new System.Windows.Forms.Label();
            lblLed6 = new System.Windows.Forms.Label();
            gbContactorFlags = new GroupBoxControlEx();
            lblContactorFlags11 = new System.Windows.Forms.Label();
            lblVoltageHighMax = new System.Windows.Forms.Label();
            lblContactorFlags13 = new System.Windows.Forms.Label();
            lblEwsLatched = new System.Windows.Forms.Label();
            lblContactorFlags12 = new System.Windows.Forms.Label();
            lblIntegritySignal = new System.Windows.Forms.Label();
            lblContactorFlags7 = new System.Windows.Forms.Label();
            lblHardwareFlag = new System.Windows.Forms.Label();
            lblContactorFlags10 = new System.Windows.Forms.Label();
            lblContactorFlags9 = new System.Windows.Forms.Label();
            lblContactorFlags8 = new System.Windows.Forms.Label();
            lblContactorFlags6 = new System.Windows.Forms.Label();
            lblContactorFlags5 = new System.Windows.Forms.Label();
            lblContactorFlags4 = new System.Windows.Forms.Label();
            lblContactorFlags3 = new System.Windows.Forms.Label();
            lblContactorFlags2 = new System.Windows.Forms.Label();
            lblContactorFlags1 = new System.Windows.Forms.Label();
            lblVoltLowFlag = new System.Windows.Forms.Label();
            lblSleepFlag = new System.Windows.Forms.Label();
            lblACFlag = new System.Windows.Forms.Label();
            lblChargingFlag = new System.Windows.Forms.Label();
            lblCurrentFlag = new System.Windows.Forms.Label();
            lblVoltHighFlag = new System.Windows.Forms.Label();
            lblTempFlag = new System.Windows.Forms.Label();
            lblSoCFlag = new System.Windows.Forms.Label();
            lblCommFlag = new System.Windows.Forms.Label();
            gbSafetyViolations = new GroupBoxControlEx();
            lblSafetyViolation10 = new System.Windows.Forms.Label();
            label43 = new System.Windows.Forms.Label();
            lblSafetyViolation9 = new System.Windows.Forms.Label();
            lblSafetyViolation8 = new System.Windows.Forms.Label();
            lblSafetyViolation7 = new System.Windows.Forms.Label();
            lblSafetyViolation6 = new System.Windows.Forms.Label();
            lblSafetyViolation5 = new System.Windows.Forms.Label();
            lblSafetyViolation4 = new System.Windows.Forms.Label();
            lblSafetyViolation3 = new System.Windows.Forms.Label();
            lblSafetyViolation2 = new System.Windows.Forms.Label();
            lblSafetyViolation1 = new System.Windows.Forms.Label();
            lblOverDischarged = new System.Windows.Forms.Label();
            lblNodeDropoff = new System.Windows.Forms.Label();
            lblFlashCRCAddrInvalid = new System.Windows.Forms.Label();
            lblCrystalError = new System.Windows.Forms.Label();
            lblStackOverrun = new System.Windows.Forms.Label();
            lblVolatileMem = new System.Windows.Forms.Label();
            lblFlashCRCFail = new System.Windows.Forms.Label();
            lblWeldedContact = new System.Windows.Forms.Label();
            lblDivBy0 = new System.Windows.Forms.Label();
            groupBoxControlEx9 = new GroupBoxControlEx();
            lblRawCellVoltageSetting = new System.Windows.Forms.Label();
            chbRawCellVoltageSetting = new System.Windows.Forms.CheckBox();
            gbExternalCANBaudrate = new GroupBoxControlEx();
            lblExternalCANBaudrate = new System.Windows.Forms.Label();
            cobExternalCANBaudrate = new System.Windows.Forms.ComboBox();
            btnExternalCANBaudrate = new System.Windows.Forms.Button();
            groupBoxControlEx7 = new GroupBoxControlEx();
            lblZeroSOCAdjustOnOff = new System.Windows.Forms.Label();
            chbZeroSOCAdjustOnOff = new System.Windows.Forms.CheckBox();
            gbSoftwarePowerSwitchOverride = new GroupBoxControlEx();
            lblSoftwarePowerSwitchOverride = new System.Windows.Forms.Label();
            chbSoftwarePowerSwitchOverride = new System.Windows.Forms.CheckBox();
            groupBoxControlEx6 = new GroupBoxControlEx();
            lblChargerDetection = new System.Windows.Forms.Label();
            chbChargerDetection = new System.Windows.Forms.CheckBox();
            lblChargerDetectPolarity = new System.Windows.Forms.Label();
            lblChargerDetectLevel = new System.Windows.Forms.Label();
            lblChargerDetectDebounce = new System.Windows.Forms.Label();
            cobChargerDetectPolarity = new System.Windows.Forms.ComboBox();
            nudChargerDetectLevel = new System.Windows.Forms.NumericUpDown();
            nudChargerDetectDebounce = new System.Windows.Forms.NumericUpDown();
            label45 = new System.Windows.Forms.Label();
            label44 = new System.Windows.Forms.Label();
            label39 = new System.Windows.Forms.Label();
            btnSendChargerDetectSettings = new System.Windows.Forms.Button();
            gbLockouts = new GroupBoxControlEx();
            btnLockoutSettings = new System.Windows.Forms.Button();
            nudHighCellTimer = new System.Windows.Forms.NumericUpDown();
            lblACDetectTimer = new System.Windows.Forms.Label();
            nudACDetectTimer = new System.Windows.Forms.NumericUpDown();
            label13 = new System.Windows.Forms.Label();
            lblHighCellTimer = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            gbContactorSettings = new GroupBoxControlEx();
            lblDryTemp = new System.Windows.Forms.Label();
            lblLVolt = new System.Windows.Forms.Label();
            lblLTemp = new System.Windows.Forms.Label();
            chbAcLowTempOverride = new System.Windows.Forms.CheckBox();
            nudDryTemp = new System.Windows.Forms.NumericUpDown();
            chbAcLowVoltOverride = new System.Windows.Forms.CheckBox();
            chbTruckAcLockout = new System.Windows.Forms.CheckBox();
            lblChargeContactor = new System.Windows.Forms.Label();
            lblTruckLockout = new System.Windows.Forms.Label();
            btnDryTemp = new System.Windows.Forms.Button();
            chbChargeContactor = new System.Windows.Forms.CheckBox();
            lblDryContact = new System.Windows.Forms.Label();
            chbDryContact = new System.Windows.Forms.CheckBox();
            groupBoxControlEx4 = new GroupBoxControlEx();
            lblDerateSOC = new System.Windows.Forms.Label();
            nudDerateSOC = new System.Windows.Forms.NumericUpDown();
            label15 = new System.Windows.Forms.Label();
            btnSetDerateSOC = new System.Windows.Forms.Button();
            lblLatch0SOCSet = new System.Windows.Forms.Label();
            chbLatch0SOCSet = new System.Windows.Forms.CheckBox();
            btnLatchZeroSocSet = new System.Windows.Forms.Button();
            nudLatch0SOCSet = new System.Windows.Forms.NumericUpDown();
            gbSleepSettings = new GroupBoxControlEx();
            nudSetSleepTimer = new System.Windows.Forms.NumericUpDown();
            btnWakeUp = new System.Windows.Forms.Button();
            lblSleepTimeoutCounter = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            nudSleepTimeoutAboveThreshold = new System.Windows.Forms.NumericUpDown();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            lblSleepTimeoutBelowThreshold = new System.Windows.Forms.Label();
            lblSleepVoltageThreshold = new System.Windows.Forms.Label();
            lblSleepTimeoutAboveThreshold = new System.Windows.Forms.Label();
            lblPackInUse = new System.Windows.Forms.Label();
            lblSleepModeState = new System.Windows.Forms.Label();
            nudSleepVoltageThreshold = new System.Windows.Forms.NumericUpDown();
            nudSleepTimeoutBelowThreshold = new System.Windows.Forms.NumericUpDown();
            btnSendSleepSettings = new System.Windows.Forms.Button();
            cbxSleepModes = new System.Windows.Forms.ComboBox();
            gbBdiSettings = new GroupBoxControlEx();
            lblBdiExternal = new System.Windows.Forms.Label();
            lblBdiInternal = new System.Windows.Forms.Label();
            lblBdiId = new System.Windows.Forms.Label();
            nudBdiID = new System.Windows.Forms.NumericUpDown();
            btnBDISettings = new System.Windows.Forms.Button();
            chbBdiExternal = new System.Windows.Forms.CheckBox();
            chbBdiInternal = new System.Windows.Forms.CheckBox();
            gbTruckDerateSettings = new GroupBoxControlEx();
            nudThermalTemp = new System.Windows.Forms.NumericUpDown();
            nudLimitedOp = new System.Windows.Forms.NumericUpDown();
            lblLimitedOp = new System.Windows.Forms.Label();
            lblLiftLockout = new System.Windows.Forms.Label();
            lblThermalTemp = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            nudLiftLockout = new System.Windows.Forms.NumericUpDown();
            btnTruckDerate = new System.Windows.Forms.Button();
            gbSlidingVoltageSettings = new GroupBoxControlEx();
            lbl78F = new System.Windows.Forms.Label();
            lbl70F = new System.Windows.Forms.Label();
            lbl62F = new System.Windows.Forms.Label();
            lbl54F = new System.Windows.Forms.Label();
            chbLowTempOverride = new System.Windows.Forms.CheckBox();
            lbl46F = new System.Windows.Forms.Label();
            lbl38F = new System.Windows.Forms.Label();
            lbl30F = new System.Windows.Forms.Label();
            label34 = new System.Windows.Forms.Label();
            label33 = new System.Windows.Forms.Label();
            label32 = new System.Windows.Forms.Label();
            label30 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label23 = new System.Windows.Forms.Label();
            label25 = new System.Windows.Forms.Label();
            label29 = new System.Windows.Forms.Label();
            nud78F = new System.Windows.Forms.NumericUpDown();
            nud30F = new System.Windows.Forms.NumericUpDown();
            nud62F = new System.Windows.Forms.NumericUpDown();
            nud46F = new System.Windows.Forms.NumericUpDown();
            nud70F = new System.Windows.Forms.NumericUpDown();
            nud54F = new System.Windows.Forms.NumericUpDown();
            nud38F = new System.Windows.Forms.NumericUpDown();
            btnSlidingVoltages = new System.Windows.Forms.Button();
            gbChargerSettings = new GroupBoxControlEx();
            lblRequestedChargeCurrent = new System.Windows.Forms.Label();
            lblFluxChargeProfileEnabled = new System.Windows.Forms.Label();
            chbFluxChargeProfileEnabled = new System.Windows.Forms.CheckBox();
            lblMaxVoltage = new System.Windows.Forms.Label();
            lblMaxCurrent = new System.Windows.Forms.Label();
            nudMaxVoltage = new System.Windows.Forms.NumericUpDown();
            nudMaxCurrent = new System.Windows.Forms.NumericUpDown();
            label41 = new System.Windows.Forms.Label();
            label40 = new System.Windows.Forms.Label();
            btnChargerSettings = new System.Windows.Forms.Button();
            lblDeltaQRamp = new System.Windows.Forms.Label();
            lblExternalCan = new System.Windows.Forms.Label();
            lblCharger = new System.Windows.Forms.Label();
            cobCharger = new System.Windows.Forms.ComboBox();
            btnCharger = new System.Windows.Forms.Button();
            chbExternalCan = new System.Windows.Forms.CheckBox();
            chbDeltaQRamp = new System.Windows.Forms.CheckBox();
            groupBoxControlEx5 = new GroupBoxControlEx();
            lblFluxTelemetryNodeID = new System.Windows.Forms.Label();
            lblRecoveryModeFeature = new System.Windows.Forms.Label();
            nudNodeID = new System.Windows.Forms.NumericUpDown();
            chbRecovery = new System.Windows.Forms.CheckBox();
            btnChangeNode = new System.Windows.Forms.Button();
            gbReportingMode = new GroupBoxControlEx();
            lblTruckReporting = new System.Windows.Forms.Label();
            lblReporting = new System.Windows.Forms.Label();
            chbReporting = new System.Windows.Forms.CheckBox();
            cobTruckReporting = new System.Windows.Forms.ComboBox();
            btnSetReporting = new System.Windows.Forms.Button();
            groupBoxControlEx1 = new GroupBoxControlEx();
            btnSetSoftShort = new System.Windows.Forms.Button();
            btnSetCurrentProt = new System.Windows.Forms.Button();
            lblSoftShortDischarge = new System.Windows.Forms.Label();
            lblSoftShortCharge = new System.Windows.Forms.Label();
            lblCurrentDischarge = new System.Windows.Forms.Label();
            lblCurrentCharge = new System.Windows.Forms.Label();
            lblDischargeLong = new System.Windows.Forms.Label();
            nudSoftShortDischarge = new System.Windows.Forms.NumericUpDown();
            lblChargeLong = new System.Windows.Forms.Label();
            nudSoftShortCharge = new System.Windows.Forms.NumericUpDown();
            lblDischarge = new System.Windows.Forms.Label();
            nudCurrentDischarge = new System.Windows.Forms.NumericUpDown();
            lblCharge = new System.Windows.Forms.Label();
            nudCurrentCharge = new System.Windows.Forms.NumericUpDown();
            lbl2min = new System.Windows.Forms.Label();
            lbl10s = new System.Windows.Forms.Label();
            gbDynamicShunting = new GroupBoxControlEx();
            lblDynamicShuntingMode = new System.Windows.Forms.Label();
            lblShuntOffset = new System.Windows.Forms.Label();
            lblShuntNormalL = new System.Windows.Forms.Label();
            lblShuntRange = new System.Windows.Forms.Label();
            lblShuntLowLevel = new System.Windows.Forms.Label();
            lblShuntHighLevel = new System.Windows.Forms.Label();
            btnSendDynamicShuntingSpec = new System.Windows.Forms.Button();
            txtShuntOffset = new System.Windows.Forms.TextBox();
            txtShuntNormalL = new System.Windows.Forms.TextBox();
            txtShuntRange = new System.Windows.Forms.TextBox();
            txtShuntLowLevel = new System.Windows.Forms.TextBox();
            txtShuntHighLevel = new System.Windows.Forms.TextBox();
            label79 = new System.Windows.Forms.Label();
            label78 = new System.Windows.Forms.Label();
            label77 = new System.Windows.Forms.Label();
            label76 = new System.Windows.Forms.Label();
            label75 = new System.Windows.Forms.Label();
            cobDynamicShuntingMode = new System.Windows.Forms.ComboBox();
            btnSetDynamicShunting = new System.Windows.Forms.Button();
            gbLedTriggerLevels = new GroupBoxControlEx();
            lblLedTriggerLevel5 = new System.Windows.Forms.Label();
            lblLedTriggerLevel1 = new System.Windows.Forms.Label();
            lblLedTriggerLevel2 = new System.Windows.Forms.Label();
            lblLedTriggerLevel3 = new System.Windows.Forms.Label();
            lblLedTriggerLevel4 = new System.Windows.Forms.Label();
            lblLedTriggerLevel6 = new System.Windows.Forms.Label();
            label279 = new System.Windows.Forms.Label();
            label278 = new System.Windows.Forms.Label();
            label277 = new System.Windows.Forms.Label();
            label276 = new System.Windows.Forms.Label();
            label275 = new System.Windows.Forms.Label();
            label274 = new System.Windows.Forms.Label();
            txtLedTriggerLevel1 = new System.Windows.Forms.TextBox();
            txtLedTriggerLevel2 = new System.Windows.Forms.TextBox();
            txtLedTriggerLevel3 = new System.Windows.Forms.TextBox();
            txtLedTriggerLevel4 = new System.Windows.Forms.TextBox();
            txtLedTriggerLevel5 = new System.Windows.Forms.TextBox();
            txtLedTriggerLevel6 = new System.Windows.Forms.TextBox();
            SendLedTriggerLevelSettingsButton = new System.Windows.Forms.Button();
            gbBuzzerSettings = new GroupBoxControlEx();
            lblBuzzerState = new System.Windows.Forms.Label();
            chbBuzzerState = new System.Windows.Forms.CheckBox();
            lblSOCtriggerlevel = new System.Windows.Forms.Label();
            lblBeepsPerSecond = new System.Windows.Forms.Label();
            lblBeeperDuration = new System.Windows.Forms.Label();
            label42 = new System.Windows.Forms.Label();
            nudSOCtriggerlevel = new System.Windows.Forms.NumericUpDown();
            label198 = new System.Windows.Forms.Label();
            label197 = new System.Windows.Forms.Label();
            btnBeeperSetting = new System.Windows.Forms.Button();
            nudBeepsPerSecond = new System.Windows.Forms.NumericUpDown();
            nudBeeperDuration = new System.Windows.Forms.NumericUpDown();
            groupBoxControllerSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudBmsmCount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudSlaveNodes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudSerialNo).BeginInit();
            pnlBMSMs.SuspendLayout();
            gbBMSMs.SuspendLayout();
            TabControl.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage2.SuspendLayout();
            gbNodeDropoffTracker.SuspendLayout();
            gbTemperatureControlSettings.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBoxControlEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudInitial100SOCCell).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudTopOffCellVoltage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudWarningCellVoltage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudBalanceVoltage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudZeroSocCellVoltage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nud100SocCellVoltage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudMaxCellVoltage).BeginInit();
            groupBoxControlEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudIgnoreCurrent).BeginInit();
            groupBoxControlEx8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudSoC).BeginInit();
            gbEwsSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudIntegritySignalDebounce).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudEwsShutdownTimeout).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudEwsTimeout).BeginInit();
            gbDischargeSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudOverDischargeTimeout).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudOverDischargeVoltage).BeginInit();
            gbMainContactor.SuspendLayout();
            gbChargeRelay.SuspendLayout();
            gbDtcCount.SuspendLayout();
            gbLeds.SuspendLayout();
            gbContactorFlags.SuspendLayout();
            gbSafetyViolations.SuspendLayout();
            groupBoxControlEx9.SuspendLayout();
            gbExternalCANBaudrate.SuspendLayout();
            groupBoxControlEx7.SuspendLayout();
            gbSoftwarePowerSwitchOverride.SuspendLayout();
            groupBoxControlEx6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudChargerDetectLevel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudChargerDetectDebounce).BeginInit();
            gbLockouts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudHighCellTimer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudACDetectTimer).BeginInit();
            gbContactorSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudDryTemp).BeginInit();
            groupBoxControlEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudDerateSOC).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudLatch0SOCSet).BeginInit();
            gbSleepSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudSetSleepTimer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudSleepTimeoutAboveThreshold).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudSleepVoltageThreshold).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudSleepTimeoutBelowThreshold).BeginInit();
            gbBdiSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudBdiID).BeginInit();
            gbTruckDerateSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudThermalTemp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudLimitedOp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudLiftLockout).BeginInit();
            gbSlidingVoltageSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nud78F).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nud30F).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nud62F).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nud46F).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nud70F).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nud54F).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nud38F).BeginInit();
            gbChargerSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudMaxVoltage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudMaxCurrent).BeginInit();
            groupBoxControlEx5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudNodeID).BeginInit();
            gbReportingMode.SuspendLayout();
            groupBoxControlEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudSoftShortDischarge).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudSoftShortCharge).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudCurrentDischarge).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudCurrentCharge).BeginInit();
            gbDynamicShunting.SuspendLayout();
            gbLedTriggerLevels.SuspendLayout();
            gbBuzzerSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudSOCtriggerlevel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudBeepsPerSecond).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudBeeperDuration).BeginInit();
            SuspendLayout();
            // 
            // groupBoxControllerSettings
            // 
            groupBoxControllerSettings.BackColor = System.Drawing.Color.LightSkyBlue;
            groupBoxControllerSettings.Controls.Add(chbPwrBtn);
            groupBoxControllerSettings.Controls.Add(lblPwrBtn);
            groupBoxControllerSettings.Controls.Add(lblNodeType);
            groupBoxControllerSettings.Controls.Add(cobNodeType);
            groupBoxControllerSettings.Controls.Add(btnNodeType);
            groupBoxControllerSettings.Controls.Add(lblBmsmCount);
            groupBoxControllerSettings.Controls.Add(nudBmsmCount);
            groupBoxControllerSettings.Controls.Add(btnBmsmCount);
            groupBoxControllerSettings.Controls.Add(lblSlaveNodes);
            groupBoxControllerSettings.Controls.Add(btnReportingMode);
            groupBoxControllerSettings.Controls.Add(lblSerialNo);
            groupBoxControllerSettings.Controls.Add(lblPackType);
            groupBoxControllerSettings.Controls.Add(btnTestFramework);
            groupBoxControllerSettings.Controls.Add(lblPackCapacity);
            groupBoxControllerSettings.Controls.Add(lblParasiticDrain);
            groupBoxControllerSettings.Controls.Add(nudSlaveNodes);
            groupBoxControllerSettings.Controls.Add(btnSlaveNodes);
            groupBoxControllerSettings.Controls.Add(cobPackType);
            groupBoxControllerSettings.Controls.Add(btnPackType);
            groupBoxControllerSettings.Controls.Add(nudSerialNo);
            groupBoxControllerSettings.Controls.Add(txtParasiticDrain);
            groupBoxControllerSettings.Controls.Add(btnSerialNo);
            groupBoxControllerSettings.Controls.Add(btnParasiticDrain);
            groupBoxControllerSettings.Controls.Add(txtPackCapacity);
            groupBoxControllerSettings.Controls.Add(btnPackCapacity);
            groupBoxControllerSettings.Location = new System.Drawing.Point(6, 6);
            groupBoxControllerSettings.Name = "groupBoxControllerSettings";
            groupBoxControllerSettings.Size = new System.Drawing.Size(347, 238);
            groupBoxControllerSettings.TabIndex = 228;
            groupBoxControllerSettings.TabStop = false;
            groupBoxControllerSettings.Text = "Controller Settings";
            // 
            // chbPwrBtn
            // 
            chbPwrBtn.AutoSize = true;
            chbPwrBtn.Location = new System.Drawing.Point(3, 203);
            chbPwrBtn.Name = "chbPwrBtn";
            chbPwrBtn.Size = new System.Drawing.Size(90, 17);
            chbPwrBtn.TabIndex = 266;
            chbPwrBtn.Text = "Pwr Btn Led -";
            chbPwrBtn.UseVisualStyleBackColor = true;
            chbPwrBtn.Click += chbPwrBtn_Click;
            // 
            // lblPwrBtn
            // 
            lblPwrBtn.AutoSize = true;
            lblPwrBtn.Location = new System.Drawing.Point(96, 204);
            lblPwrBtn.Name = "lblPwrBtn";
            lblPwrBtn.Size = new System.Drawing.Size(27, 13);
            lblPwrBtn.TabIndex = 265;
            lblPwrBtn.Text = "N/A";
            // 
            // lblNodeType
            // 
            lblNodeType.AutoSize = true;
            lblNodeType.Location = new System.Drawing.Point(179, 117);
            lblNodeType.Name = "lblNodeType";
            lblNodeType.Size = new System.Drawing.Size(27, 13);
            lblNodeType.TabIndex = 162;
            lblNodeType.Text = "N/A";
            // 
            // cobNodeType
            // 
            cobNodeType.FormattingEnabled = true;
            cobNodeType.Items.AddRange(new object[] { "SingleNode", "TwoNode", "FourNode", "BcmNode" });
            cobNodeType.Location = new System.Drawing.Point(84, 111);
            cobNodeType.Name = "cobNodeType";
            cobNodeType.Size = new System.Drawing.Size(90, 21);
            cobNodeType.TabIndex = 161;
            // 
            // btnNodeType
            // 
            btnNodeType.Location = new System.Drawing.Point(3, 111);
            btnNodeType.Name = "btnNodeType";
            btnNodeType.Size = new System.Drawing.Size(75, 23);
            btnNodeType.TabIndex = 160;
            btnNodeType.Text = "Node Type";
            btnNodeType.UseVisualStyleBackColor = true;
            btnNodeType.Click += btnNodeType_Click;
            // 
            // lblBmsmCount
            // 
            lblBmsmCount.AutoSize = true;
            lblBmsmCount.Location = new System.Drawing.Point(128, 171);
            lblBmsmCount.Name = "lblBmsmCount";
            lblBmsmCount.Size = new System.Drawing.Size(27, 13);
            lblBmsmCount.TabIndex = 159;
            lblBmsmCount.Text = "N/A";
            // 
            // nudBmsmCount
            // 
            nudBmsmCount.Location = new System.Drawing.Point(84, 169);
            nudBmsmCount.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            nudBmsmCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nudBmsmCount.Name = "nudBmsmCount";
            nudBmsmCount.Size = new System.Drawing.Size(39, 20);
            nudBmsmCount.TabIndex = 158;
            nudBmsmCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // btnBmsmCount
            // 
            btnBmsmCount.Location = new System.Drawing.Point(3, 166);
            btnBmsmCount.Name = "btnBmsmCount";
            btnBmsmCount.Size = new System.Drawing.Size(77, 23);
            btnBmsmCount.TabIndex = 157;
            btnBmsmCount.Text = "Bmsm Count";
            btnBmsmCount.UseVisualStyleBackColor = true;
            btnBmsmCount.Click += btnBmsmCount_Click;
            // 
            // lblSlaveNodes
            // 
            lblSlaveNodes.AutoSize = true;
            lblSlaveNodes.Location = new System.Drawing.Point(299, 171);
            lblSlaveNodes.Name = "lblSlaveNodes";
            lblSlaveNodes.Size = new System.Drawing.Size(27, 13);
            lblSlaveNodes.TabIndex = 155;
            lblSlaveNodes.Text = "N/A";
            // 
            // btnReportingMode
            // 
            btnReportingMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnReportingMode.Location = new System.Drawing.Point(21, 18);
            btnReportingMode.Name = "btnReportingMode";
            btnReportingMode.Size = new System.Drawing.Size(144, 35);
            btnReportingMode.TabIndex = 111;
            btnReportingMode.Text = "Read Values";
            btnReportingMode.UseVisualStyleBackColor = true;
            btnReportingMode.Click += btnReadValues_Click;
            // 
            // lblSerialNo
            // 
            lblSerialNo.AutoSize = true;
            lblSerialNo.Location = new System.Drawing.Point(179, 61);
            lblSerialNo.Name = "lblSerialNo";
            lblSerialNo.Size = new System.Drawing.Size(27, 13);
            lblSerialNo.TabIndex = 154;
            lblSerialNo.Text = "N/A";
            // 
            // lblPackType
            // 
            lblPackType.AutoSize = true;
            lblPackType.Location = new System.Drawing.Point(177, 89);
            lblPackType.Name = "lblPackType";
            lblPackType.Size = new System.Drawing.Size(27, 13);
            lblPackType.TabIndex = 153;
            lblPackType.Text = "N/A";
            // 
            // btnTestFramework
            // 
            btnTestFramework.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnTestFramework.Location = new System.Drawing.Point(177, 18);
            btnTestFramework.Name = "btnTestFramework";
            btnTestFramework.Size = new System.Drawing.Size(144, 35);
            btnTestFramework.TabIndex = 156;
            btnTestFramework.Text = "Test Framework";
            btnTestFramework.UseVisualStyleBackColor = true;
            btnTestFramework.Click += btnTestFramework_Click;
            // 
            // lblPackCapacity
            // 
            lblPackCapacity.AutoSize = true;
            lblPackCapacity.Location = new System.Drawing.Point(128, 144);
            lblPackCapacity.Name = "lblPackCapacity";
            lblPackCapacity.Size = new System.Drawing.Size(43, 13);
            lblPackCapacity.TabIndex = 152;
            lblPackCapacity.Text = "N/A Ah";
            // 
            // lblParasiticDrain
            // 
            lblParasiticDrain.AutoSize = true;
            lblParasiticDrain.Location = new System.Drawing.Point(299, 144);
            lblParasiticDrain.Name = "lblParasiticDrain";
            lblParasiticDrain.Size = new System.Drawing.Size(45, 13);
            lblParasiticDrain.TabIndex = 151;
            lblParasiticDrain.Text = "N/A mA";
            // 
            // nudSlaveNodes
            // 
            nudSlaveNodes.Location = new System.Drawing.Point(255, 169);
            nudSlaveNodes.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            nudSlaveNodes.Name = "nudSlaveNodes";
            nudSlaveNodes.Size = new System.Drawing.Size(39, 20);
            nudSlaveNodes.TabIndex = 142;
            // 
            // btnSlaveNodes
            // 
            btnSlaveNodes.Location = new System.Drawing.Point(174, 166);
            btnSlaveNodes.Name = "btnSlaveNodes";
            btnSlaveNodes.Size = new System.Drawing.Size(77, 23);
            btnSlaveNodes.TabIndex = 141;
            btnSlaveNodes.Text = "Slave Nodes";
            btnSlaveNodes.UseVisualStyleBackColor = true;
            btnSlaveNodes.Click += BtnSlaveNodes_Click;
            // 
            // cobPackType
            // 
            cobPackType.FormattingEnabled = true;
            cobPackType.Items.AddRange(new object[] { "S8", "M24", "X48", "M36", "X36", "L48", "C48", "CX" });
            cobPackType.Location = new System.Drawing.Point(84, 85);
            cobPackType.Name = "cobPackType";
            cobPackType.Size = new System.Drawing.Size(56, 21);
            cobPackType.TabIndex = 140;
            // 
            // btnPackType
            // 
            btnPackType.Location = new System.Drawing.Point(3, 84);
            btnPackType.Name = "btnPackType";
            btnPackType.Size = new System.Drawing.Size(75, 23);
            btnPackType.TabIndex = 139;
            btnPackType.Text = "Pack Type";
            btnPackType.UseVisualStyleBackColor = true;
            btnPackType.Click += BtnPackType_Click;
            // 
            // nudSerialNo
            // 
            nudSerialNo.Location = new System.Drawing.Point(84, 59);
            nudSerialNo.Maximum = new decimal(new int[] { 1410065408, 2, 0, 0 });
            nudSerialNo.Name = "nudSerialNo";
            nudSerialNo.Size = new System.Drawing.Size(89, 20);
            nudSerialNo.TabIndex = 124;
            // 
            // txtParasiticDrain
            // 
            txtParasiticDrain.Location = new System.Drawing.Point(260, 140);
            txtParasiticDrain.Name = "txtParasiticDrain";
            txtParasiticDrain.Size = new System.Drawing.Size(38, 20);
            txtParasiticDrain.TabIndex = 106;
            txtParasiticDrain.Text = "70";
            // 
            // btnSerialNo
            // 
            btnSerialNo.Location = new System.Drawing.Point(3, 57);
            btnSerialNo.Name = "btnSerialNo";
            btnSerialNo.Size = new System.Drawing.Size(75, 23);
            btnSerialNo.TabIndex = 0;
            btnSerialNo.Text = "Serial No.";
            btnSerialNo.UseVisualStyleBackColor = true;
            btnSerialNo.Click += btnSerialNumber_Click;
            // 
            // btnParasiticDrain
            // 
            btnParasiticDrain.Location = new System.Drawing.Point(174, 138);
            btnParasiticDrain.Name = "btnParasiticDrain";
            btnParasiticDrain.Size = new System.Drawing.Size(84, 23);
            btnParasiticDrain.TabIndex = 103;
            btnParasiticDrain.Text = "Parasitic Drain";
            btnParasiticDrain.UseVisualStyleBackColor = true;
            btnParasiticDrain.Click += btnParasiticDrain_Click;
            // 
            // txtPackCapacity
            // 
            txtPackCapacity.Location = new System.Drawing.Point(89, 140);
            txtPackCapacity.Name = "txtPackCapacity";
            txtPackCapacity.Size = new System.Drawing.Size(38, 20);
            txtPackCapacity.TabIndex = 92;
            txtPackCapacity.Text = "100";
            // 
            // btnPackCapacity
            // 
            btnPackCapacity.Location = new System.Drawing.Point(3, 138);
            btnPackCapacity.Name = "btnPackCapacity";
            btnPackCapacity.Size = new System.Drawing.Size(84, 23);
            btnPackCapacity.TabIndex = 91;
            btnPackCapacity.Text = "Pack Capacity";
            btnPackCapacity.UseVisualStyleBackColor = true;
            btnPackCapacity.Click += btnPackCapacity_Click;
            // 
            // pnlBMSMs
            // 
            pnlBMSMs.AutoScroll = true;
            pnlBMSMs.Controls.Add(gbBMSMs);
            pnlBMSMs.Location = new System.Drawing.Point(362, 464);
            pnlBMSMs.Name = "pnlBMSMs";
            pnlBMSMs.Size = new System.Drawing.Size(390, 272);
            pnlBMSMs.TabIndex = 244;
            // 
            // gbBMSMs
            // 
            gbBMSMs.AutoSize = true;
            gbBMSMs.Controls.Add(label38);
            gbBMSMs.Controls.Add(lblDynamicShuntingState);
            gbBMSMs.Dock = System.Windows.Forms.DockStyle.Top;
            gbBMSMs.Location = new System.Drawing.Point(0, 0);
            gbBMSMs.Name = "gbBMSMs";
            gbBMSMs.Size = new System.Drawing.Size(390, 44);
            gbBMSMs.TabIndex = 239;
            gbBMSMs.TabStop = false;
            gbBMSMs.Text = "BMSMs";
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label38.Location = new System.Drawing.Point(2, 15);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(138, 13);
            label38.TabIndex = 269;
            label38.Text = "Dynamic Shunt State - ";
            // 
            // lblDynamicShuntingState
            // 
            lblDynamicShuntingState.AutoSize = true;
            lblDynamicShuntingState.BackColor = System.Drawing.Color.Transparent;
            lblDynamicShuntingState.Location = new System.Drawing.Point(146, 15);
            lblDynamicShuntingState.Name = "lblDynamicShuntingState";
            lblDynamicShuntingState.Size = new System.Drawing.Size(27, 13);
            lblDynamicShuntingState.TabIndex = 268;
            lblDynamicShuntingState.Text = "N/A";
            // 
            // chbNodeDropoff
            // 
            chbNodeDropoff.AutoSize = true;
            chbNodeDropoff.Location = new System.Drawing.Point(920, 512);
            chbNodeDropoff.Name = "chbNodeDropoff";
            chbNodeDropoff.Size = new System.Drawing.Size(96, 17);
            chbNodeDropoff.TabIndex = 253;
            chbNodeDropoff.Text = "Node Dropoff -";
            chbNodeDropoff.UseVisualStyleBackColor = true;
            chbNodeDropoff.Click += chbNodeDropoff_Click;
            // 
            // lblNodeDropoffState
            // 
            lblNodeDropoffState.AutoSize = true;
            lblNodeDropoffState.Location = new System.Drawing.Point(1013, 513);
            lblNodeDropoffState.Name = "lblNodeDropoffState";
            lblNodeDropoffState.Size = new System.Drawing.Size(27, 13);
            lblNodeDropoffState.TabIndex = 256;
            lblNodeDropoffState.Text = "N/A";
            // 
            // TabControl
            // 
            TabControl.Controls.Add(tabPage1);
            TabControl.Controls.Add(tabPage2);
            TabControl.Location = new System.Drawing.Point(0, 0);
            TabControl.Name = "TabControl";
            TabControl.SelectedIndex = 0;
            TabControl.Size = new System.Drawing.Size(1261, 768);
            TabControl.TabIndex = 259;
            // 
            // tabPage1
            // 
            tabPage1.BackColor = System.Drawing.SystemColors.Control;
            tabPage1.Controls.Add(gbNodeDropoffTracker);
            tabPage1.Controls.Add(gbTemperatureControlSettings);
            tabPage1.Controls.Add(groupBoxControllerSettings);
            tabPage1.Controls.Add(groupBoxControlEx2);
            tabPage1.Controls.Add(groupBoxControlEx3);
            tabPage1.Controls.Add(groupBoxControlEx8);
            tabPage1.Controls.Add(gbEwsSettings);
            tabPage1.Controls.Add(gbDischargeSettings);
            tabPage1.Controls.Add(lblNodeDropoffState);
            tabPage1.Controls.Add(gbMainContactor);
            tabPage1.Controls.Add(gbChargeRelay);
            tabPage1.Controls.Add(pnlBMSMs);
            tabPage1.Controls.Add(gbDtcCount);
            tabPage1.Controls.Add(chbNodeDropoff);
            tabPage1.Controls.Add(gbLeds);
            tabPage1.Controls.Add(gbContactorFlags);
            tabPage1.Controls.Add(gbSafetyViolations);
            tabPage1.Location = new System.Drawing.Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new System.Windows.Forms.Padding(3);
            tabPage1.Size = new System.Drawing.Size(1253, 742);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Control Panel";
            // 
            // tabPage2
            // 
            tabPage2.BackColor = System.Drawing.SystemColors.Control;
            tabPage2.Controls.Add(groupBoxControlEx9);
            tabPage2.Controls.Add(gbExternalCANBaudrate);
            tabPage2.Controls.Add(groupBoxControlEx7);
            tabPage2.Controls.Add(gbSoftwarePowerSwitchOverride);
            tabPage2.Controls.Add(groupBoxControlEx6);
            tabPage2.Controls.Add(gbLockouts);
            tabPage2.Controls.Add(btnResetSettings);
            tabPage2.Controls.Add(button2);
            tabPage2.Controls.Add(gbContactorSettings);
            tabPage2.Controls.Add(groupBoxControlEx4);
            tabPage2.Controls.Add(gbSleepSettings);
            tabPage2.Controls.Add(gbBdiSettings);
            tabPage2.Controls.Add(gbTruckDerateSettings);
            tabPage2.Controls.Add(gbSlidingVoltageSettings);
            tabPage2.Controls.Add(gbChargerSettings);
            tabPage2.Controls.Add(groupBoxControlEx5);
            tabPage2.Controls.Add(gbReportingMode);
            tabPage2.Controls.Add(groupBoxControlEx1);
            tabPage2.Controls.Add(gbDynamicShunting);
            tabPage2.Controls.Add(gbLedTriggerLevels);
            tabPage2.Controls.Add(gbBuzzerSettings);
            tabPage2.Location = new System.Drawing.Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new System.Windows.Forms.Padding(3);
            tabPage2.Size = new System.Drawing.Size(1253, 742);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "Settings";
            // 
            // btnResetSettings
            // 
            btnResetSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnResetSettings.Location = new System.Drawing.Point(19, 69);
            btnResetSettings.Name = "btnResetSettings";
            btnResetSettings.Size = new System.Drawing.Size(144, 35);
            btnResetSettings.TabIndex = 288;
            btnResetSettings.Text = "Reset Settings";
            btnResetSettings.UseVisualStyleBackColor = true;
            btnResetSettings.Click += btnResetSettings_Click;
            // 
            // button2
            // 
            button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            button2.Location = new System.Drawing.Point(19, 19);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(144, 35);
            button2.TabIndex = 287;
            button2.Text = "Read Values";
            button2.UseVisualStyleBackColor = true;
            button2.Click += btnReadValues_Click;
            // 
            // gbNodeDropoffTracker
            // 
            gbNodeDropoffTracker.BackColor = System.Drawing.Color.LightBlue;
            gbNodeDropoffTracker.Controls.Add(lblNodeDropoffTracker7);
            gbNodeDropoffTracker.Controls.Add(lblNodeDropoffTracker6);
            gbNodeDropoffTracker.Controls.Add(lblNodeDropoffTracker5);
            gbNodeDropoffTracker.Controls.Add(lblNodeDropoffTracker4);
            gbNodeDropoffTracker.Controls.Add(lblNodeDropoffTracker3);
            gbNodeDropoffTracker.Controls.Add(lblNodeDropoffTracker2);
            gbNodeDropoffTracker.Controls.Add(lblNodeDropoffTracker1);
            gbNodeDropoffTracker.Controls.Add(label62);
            gbNodeDropoffTracker.Controls.Add(label63);
            gbNodeDropoffTracker.Controls.Add(label64);
            gbNodeDropoffTracker.Controls.Add(label65);
            gbNodeDropoffTracker.Controls.Add(label66);
            gbNodeDropoffTracker.Controls.Add(label67);
            gbNodeDropoffTracker.Controls.Add(label68);
            gbNodeDropoffTracker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gbNodeDropoffTracker.Location = new System.Drawing.Point(1077, 6);
            gbNodeDropoffTracker.Name = "gbNodeDropoffTracker";
            gbNodeDropoffTracker.Size = new System.Drawing.Size(146, 189);
            gbNodeDropoffTracker.TabIndex = 281;
            gbNodeDropoffTracker.TabStop = false;
            gbNodeDropoffTracker.Text = "Node Dropoff Tracker";
            // 
            // lblNodeDropoffTracker7
            // 
            lblNodeDropoffTracker7.BackColor = System.Drawing.Color.White;
            lblNodeDropoffTracker7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblNodeDropoffTracker7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblNodeDropoffTracker7.Location = new System.Drawing.Point(10, 163);
            lblNodeDropoffTracker7.Name = "lblNodeDropoffTracker7";
            lblNodeDropoffTracker7.Size = new System.Drawing.Size(15, 15);
            lblNodeDropoffTracker7.TabIndex = 235;
            lblNodeDropoffTracker7.Text = "6";
            lblNodeDropoffTracker7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNodeDropoffTracker6
            // 
            lblNodeDropoffTracker6.BackColor = System.Drawing.Color.White;
            lblNodeDropoffTracker6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblNodeDropoffTracker6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblNodeDropoffTracker6.Location = new System.Drawing.Point(10, 139);
            lblNodeDropoffTracker6.Name = "lblNodeDropoffTracker6";
            lblNodeDropoffTracker6.Size = new System.Drawing.Size(15, 15);
            lblNodeDropoffTracker6.TabIndex = 234;
            lblNodeDropoffTracker6.Text = "5";
            lblNodeDropoffTracker6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNodeDropoffTracker5
            // 
            lblNodeDropoffTracker5.BackColor = System.Drawing.Color.White;
            lblNodeDropoffTracker5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblNodeDropoffTracker5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblNodeDropoffTracker5.Location = new System.Drawing.Point(10, 116);
            lblNodeDropoffTracker5.Name = "lblNodeDropoffTracker5";
            lblNodeDropoffTracker5.Size = new System.Drawing.Size(15, 15);
            lblNodeDropoffTracker5.TabIndex = 233;
            lblNodeDropoffTracker5.Text = "4";
            lblNodeDropoffTracker5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNodeDropoffTracker4
            // 
            lblNodeDropoffTracker4.BackColor = System.Drawing.Color.White;
            lblNodeDropoffTracker4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblNodeDropoffTracker4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblNodeDropoffTracker4.Location = new System.Drawing.Point(10, 91);
            lblNodeDropoffTracker4.Name = "lblNodeDropoffTracker4";
            lblNodeDropoffTracker4.Size = new System.Drawing.Size(15, 15);
            lblNodeDropoffTracker4.TabIndex = 232;
            lblNodeDropoffTracker4.Text = "3";
            lblNodeDropoffTracker4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNodeDropoffTracker3
            // 
            lblNodeDropoffTracker3.BackColor = System.Drawing.Color.White;
            lblNodeDropoffTracker3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblNodeDropoffTracker3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblNodeDropoffTracker3.Location = new System.Drawing.Point(10, 68);
            lblNodeDropoffTracker3.Name = "lblNodeDropoffTracker3";
            lblNodeDropoffTracker3.Size = new System.Drawing.Size(15, 15);
            lblNodeDropoffTracker3.TabIndex = 231;
            lblNodeDropoffTracker3.Text = "2";
            lblNodeDropoffTracker3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNodeDropoffTracker2
            // 
            lblNodeDropoffTracker2.BackColor = System.Drawing.Color.White;
            lblNodeDropoffTracker2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblNodeDropoffTracker2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
