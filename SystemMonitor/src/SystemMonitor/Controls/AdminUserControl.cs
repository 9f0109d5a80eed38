/*
 * Builds a Windows Forms user control whose many child controls, including labels, numeric boxes,
 * combo boxes, check boxes, text boxes, buttons, group boxes, a panel and a tab control with two
 * tab pages, are declared as fields of this partial class. Construction runs InitializeComponent
 * and nothing more, so at that point the control has its children but does no periodic work. Only
 * when the control loads at run time, and not in the designer, does it create one
 * System.Timers.Timer from Settings.UiUpdateInterval, attach OnBcmUiTimerTick and start it. After
 * that, each tick calls that handler once per interval. The timer field is the only state the load
 * step sets, while the dictionary of child controls and the two-element location array are
 * initialised where they are declared and are shared by every member of the partial class.
 */
using System.ComponentModel;
using System.Collections.Generic;
using System;
using System.Windows.Forms;
using System.Timers;
using ZaltaLia;
using Newtonsoft.Json;
using CsvHelper;
using CsvHelper.Configuration;
using DocumentFormat.OpenXml.Spreadsheet;
using zedgraph = ZedGraph;
using System.Threading;
using Newtonsoft.Json.Linq;
using static System.Windows.Forms.DataFormats;

namespace SystemMonitor.Controls
{
    /// <summary>
    /// Admin User Control
    /// </summary>
    public partial class AdminUserControl : UserControl
    {
        /// <summary>
        /// This maps a uint key to a child user control. Dictionary keys must be unique, so adding
        /// a second control under a key already present throws. Use the indexer instead if a
        /// replacement is intended. Looking up a key that is absent throws KeyNotFoundException,
        /// and TryGetValue avoids that.
        /// </summary>
        Dictionary<uint, UserControl> userControls = new Dictionary<uint, UserControl>();
        /// <summary>
        /// This is a two-element array that is read by index. Code using it expects exactly two
        /// entries, so index 0 and index 1 must both exist.
        /// </summary>
        int[] bms_location = { 30, 126 };
        /// <summary>
        /// This is the refresh timer for the display. It is a System.Timers.Timer rather than a
        /// Windows Forms timer, so its ticks arrive off the UI thread. It stays null until the
        /// control has loaded at run time, and in the designer it is never created. Code that reads
        /// it outside the tick path should expect null.
        /// </summary>
        private System.Timers.Timer _BcmUiTimer;
        /// <summary>
        /// This is the designer's component container. Components that the designer adds register
        /// here so they can be disposed together with the control. The refresh timer is created in
        /// code and is not added to this container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Unlike the Windows Forms fields, GroupBoxControlEx is written without a namespace. It
        /// therefore resolves through the enclosing namespace or one of the using directives above.
        /// </summary>
        private GroupBoxControlEx gbLeds;
        /// <summary>
        /// Each Windows Forms field type is spelled with its full namespace. That keeps every
        /// declaration bound to the Windows Forms type even though System.Timers, System.Threading
        /// and DocumentFormat.OpenXml.Spreadsheet are imported too. System.Windows.Forms,
        /// System.Timers and System.Threading all declare a type named Timer, which is why the
        /// timer field above names System.Timers.Timer in full.
        /// </summary>
        private System.Windows.Forms.Label lblLed1;
        /// <summary>
        /// The six LED labels are separate fields, not an array. Any code that updates them by
        /// number has to name each one, and a seventh would need a new field and a new line
        /// wherever the six are written.
        /// </summary>
        private System.Windows.Forms.Label lblLed2;
        private System.Windows.Forms.Label lblLed3;
        private System.Windows.Forms.Label lblLed4;
        private System.Windows.Forms.Label lblLed5;
        private System.Windows.Forms.Label lblLed6;
        private System.Windows.Forms.GroupBox groupBoxControllerSettings;
        private System.Windows.Forms.Label lblWattHours;
        /// <summary>
        /// NumericUpDown.Value is a decimal that the control keeps between its Minimum and Maximum.
        /// Text the user types outside that range is pulled back to the nearest limit. Assigning
        /// Value in code outside the range throws ArgumentOutOfRangeException instead, so anything
        /// that copies an outside number into one of these boxes must clamp it first.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudSerialNo;
        private System.Windows.Forms.Label lblAmpHours;
        /// <summary>
        /// Setting Value from code raises ValueChanged just as typing does. A handler on one of
        /// these numeric boxes cannot tell, from the event alone, whether the user or the program
        /// changed the value.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudLatch0SOCSet;
        private System.Windows.Forms.Button btnReportingMode;
        private System.Windows.Forms.Button btnLatchZeroSocSet;
        private System.Windows.Forms.Label lblIgnoreCurrent;
        /// <summary>
        /// Assigning Checked from code raises CheckedChanged only when the state actually changes,
        /// and writing the same state again raises nothing. A check box set to ThreeState can also
        /// be Indeterminate, which Checked reports as true, so code that must tell the three states
        /// apart should read CheckState.
        /// </summary>
        private System.Windows.Forms.CheckBox chbLatch0SOCSet;
        private System.Windows.Forms.NumericUpDown nudIgnoreCurrent;
        private System.Windows.Forms.Button btnSetIgnoreCurrent;
        /// <summary>
        /// TextBox.Text is free text, and nothing restricts these boxes to numbers. An empty box,
        /// or input such as "12a", makes int.Parse or decimal.Parse throw FormatException. TryParse
        /// returns false and sets its out value to zero, and a caller must not mistake that zero
        /// for a typed zero.
        /// </summary>
        private System.Windows.Forms.TextBox txtParasiticDrain;
        /// <summary>
        /// ComboBox.SelectedIndex is -1 when nothing is selected, both before any choice is made
        /// and after Items is cleared, and SelectedItem is then null. Code that maps the selection
        /// to a value must check for -1 before using it as an index, or the lookup will throw.
        /// </summary>
        private System.Windows.Forms.ComboBox cobTransducerValue;
        private System.Windows.Forms.Button btnSerialNo;
        private System.Windows.Forms.Button btnParasiticDrain;
        private System.Windows.Forms.Button btnTransducerValue;
        private System.Windows.Forms.ComboBox cobSensorPolarity;
        private System.Windows.Forms.Button btnSensorPolarity;
        private System.Windows.Forms.TextBox txtPackCapacity;
        private System.Windows.Forms.Button btnPackCapacity;
        private GroupBoxControlEx gbDynamicShunting;
        private System.Windows.Forms.Button btnSendDynamicShuntingSpec;
        private System.Windows.Forms.TextBox txtShuntOffset;
        private System.Windows.Forms.TextBox txtShuntNormalL;
        private System.Windows.Forms.TextBox txtShuntRange;
        private System.Windows.Forms.TextBox txtShuntLowLevel;
        private System.Windows.Forms.TextBox txtShuntHighLevel;
        /// <summary>
        /// The numbered labels here are declared in reverse, label79 first and label75 last. Their
        /// numbers do not match their order in this list.
        /// </summary>
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label75;
        /// <summary>
        /// Changing SelectedIndex from code raises SelectedIndexChanged, just as a user selection
        /// does. If code sets this box from a reading, any handler on that event runs as well, and
        /// a choice the user has made but not yet sent is replaced.
        /// </summary>
        private System.Windows.Forms.ComboBox cobDynamicShuntingMode;
        private System.Windows.Forms.Button btnSetDynamicShunting;
        private GroupBoxControlEx gbDtcCount;
        private System.Windows.Forms.Button btnClearDtcs;
        /// <summary>
        /// These six count labels only show text. Label.Text is a string, so a count must be
        /// formatted before it is assigned, and code that reads a count back from a label has to
        /// parse it and cope with text that is not a number.
        /// </summary>
        private System.Windows.Forms.Label lblDtcVlt;
        private System.Windows.Forms.Label lblDtcCur;
        private System.Windows.Forms.Label lblDtcTmp;
        private System.Windows.Forms.Label lblDtcHrd;
        private System.Windows.Forms.Label lblDtcSoc;
        private System.Windows.Forms.Label lblDtcChr;
        private GroupBoxControlEx gbReportingMode;
        private System.Windows.Forms.ComboBox cobTruckReporting;
        private System.Windows.Forms.Button btnSetReporting;
        private GroupBoxControlEx gbSleepSettings;
        private System.Windows.Forms.Label lblPackInUse;
        private System.Windows.Forms.Label lblSleepModeState;
        /// <summary>
        /// DecimalPlaces only changes what a NumericUpDown displays. With DecimalPlaces set to 1, a
        /// Value of 12.34 assigned in code is shown as 12.3, while Value still holds 12.34.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudSleepVoltageThreshold;
        private System.Windows.Forms.NumericUpDown nudSleepTimeoutBelowThreshold;
        private System.Windows.Forms.Button btnSendSleepSettings;
        private System.Windows.Forms.ComboBox cbxSleepModes;
        private GroupBoxControlEx gbChargeRelay;
        private System.Windows.Forms.CheckBox chbTruckAcLockout;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label lblChargeInVoltage;
        private System.Windows.Forms.Label lblIsAcDetected;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label lblChargeRelayManualStatus;
        private System.Windows.Forms.Button btnChargeRelayOpen;
        private System.Windows.Forms.Button btnChargeRelayClose;
        /// <summary>
        /// Setting Button.Enabled to false stops the user from clicking. PerformClick called from
        /// code also does nothing while the button cannot be selected, which is the case whenever
        /// it is disabled or hidden.
        /// </summary>
        private System.Windows.Forms.CheckBox chbChargeRelayManualMode;
        private GroupBoxControlEx gbMainContactor;
        private System.Windows.Forms.Label lblMainContactorStatus;
        private System.Windows.Forms.Button btnSetManualOptoOff;
        private System.Windows.Forms.Button btnSetManualOptoOn;
        private System.Windows.Forms.CheckBox chbMainContactorManualMode;
        private GroupBoxControlEx gbBuzzerSettings;
        private System.Windows.Forms.Label label42;
        /// <summary>
        /// Converting a numeric box's decimal Value with Convert.ToInt32 rounds halves to the even
        /// neighbour, so 2.5 becomes 2 and 3.5 becomes 4. A plain (int) cast drops the fraction
        /// instead, giving 2 and 3.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudSOCtriggerlevel;
        private System.Windows.Forms.Label label198;
        private System.Windows.Forms.Label label197;
        private System.Windows.Forms.Button btnBeeperSetting;
        private System.Windows.Forms.NumericUpDown nudBeepsPerSecond;
        private System.Windows.Forms.NumericUpDown nudBeeperDuration;
        private System.Windows.Forms.Label lblMainContactorCycleCountValue;
        private System.Windows.Forms.Label lblMainContactorCycleCount;
        private System.Windows.Forms.Label lblMaxDChrgSocTime;
        private GroupBoxControlEx gbLedTriggerLevels;
        private System.Windows.Forms.Label lblLedTriggerLevel5;
        private System.Windows.Forms.Label lblLedTriggerLevel1;
        private System.Windows.Forms.Label lblLedTriggerLevel2;
        private System.Windows.Forms.Label lblLedTriggerLevel3;
        private System.Windows.Forms.Label lblLedTriggerLevel4;
        private System.Windows.Forms.Label lblLedTriggerLevel6;
        private System.Windows.Forms.Label label279;
        private System.Windows.Forms.Label label278;
        private System.Windows.Forms.Label label277;
        private System.Windows.Forms.Label label276;
        private System.Windows.Forms.Label label275;
        private System.Windows.Forms.Label label274;
        /// <summary>
        /// The six trigger-level text boxes are separate fields that accept any text. At the moment
        /// the send button is pressed, any of the six may therefore be blank or hold text that is
        /// not a number.
        /// </summary>
        private System.Windows.Forms.TextBox txtLedTriggerLevel1;
        private System.Windows.Forms.TextBox txtLedTriggerLevel2;
        private System.Windows.Forms.TextBox txtLedTriggerLevel3;
        private System.Windows.Forms.TextBox txtLedTriggerLevel4;
        private System.Windows.Forms.TextBox txtLedTriggerLevel5;
        private System.Windows.Forms.TextBox txtLedTriggerLevel6;
        /// <summary>
        /// This button is named in a different style from the fields that start with btn. A search
        /// for that prefix will not find it.
        /// </summary>
        private System.Windows.Forms.Button SendLedTriggerLevelSettingsButton;
        private System.Windows.Forms.Label lblSleepTimeoutBelowThreshold;
        private System.Windows.Forms.Label lblSleepVoltageThreshold;
        private System.Windows.Forms.Label lblSleepTimeoutAboveThreshold;
        private System.Windows.Forms.NumericUpDown nudSleepTimeoutAboveThreshold;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblSleepTimeoutCounter;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnWakeUp;
        private GroupBoxControlEx gbEwsSettings;
        private System.Windows.Forms.Label lblEwsTimeout;
        private System.Windows.Forms.ComboBox cobPackType;
        private System.Windows.Forms.Button btnPackType;
        /// <summary>
        /// Value stays a decimal even when DecimalPlaces is zero. Using it as a count or a loop
        /// bound therefore needs an explicit conversion to an integer type, because C# has no
        /// implicit conversion from decimal to int.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudSlaveNodes;
        private System.Windows.Forms.Button btnSlaveNodes;
        private GroupBoxControlEx groupBoxControlEx1;
        private System.Windows.Forms.Button btnSetSoftShort;
        private System.Windows.Forms.Button btnSetCurrentProt;
        private System.Windows.Forms.Label lblSoftShortDischarge;
        private System.Windows.Forms.Label lblSoftShortCharge;
        private System.Windows.Forms.Label lblCurrentDischarge;
        private System.Windows.Forms.Label lblCurrentCharge;
        private System.Windows.Forms.Label lblDischargeLong;
        private System.Windows.Forms.NumericUpDown nudSoftShortDischarge;
        private System.Windows.Forms.Label lblChargeLong;
        private System.Windows.Forms.NumericUpDown nudSoftShortCharge;
        private System.Windows.Forms.Label lblDischarge;
        private System.Windows.Forms.NumericUpDown nudCurrentDischarge;
        private System.Windows.Forms.Label lblCharge;
        private System.Windows.Forms.NumericUpDown nudCurrentCharge;
        private System.Windows.Forms.Label lbl2min;
        private System.Windows.Forms.Label lbl10s;
        private System.Windows.Forms.ComboBox cobCurrentSensor;
        private System.Windows.Forms.Button btnCurrentSensor;
        /// <summary>
        /// A Panel holds its children in its Controls collection. Calling Remove or Clear on that
        /// collection does not dispose the removed controls, so code that takes children out of the
        /// panel at run time must dispose them itself, or their window handles stay alive.
        /// </summary>
        private System.Windows.Forms.Panel pnlBMSMs;
        private System.Windows.Forms.GroupBox gbBMSMs;
        private GroupBoxControlEx gbDischargeSettings;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button btnOverDischarge;
        /// <summary>
        /// Raising Minimum above the current Value also raises Value to the new Minimum, and
        /// lowering Maximum below it lowers Value to match. Changing the range in code can
        /// therefore change Value and raise ValueChanged.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudOverDischargeTimeout;
        private System.Windows.Forms.NumericUpDown nudOverDischargeVoltage;
        private System.Windows.Forms.Label lblOverDischargeLatch;
        private System.Windows.Forms.Label lblOverDischargeTimeout;
        private System.Windows.Forms.Label lblOverDischargeVoltage;
        private GroupBoxControlEx gbSafetyViolations;
        private System.Windows.Forms.Label lblOverDischarged;
        private System.Windows.Forms.Label lblNodeDropoff;
        private System.Windows.Forms.Label lblFlashCRCAddrInvalid;
        private System.Windows.Forms.Label lblCrystalError;
        private System.Windows.Forms.Label lblStackOverrun;
        private System.Windows.Forms.Label lblVolatileMem;
        private System.Windows.Forms.Label lblFlashCRCFail;
        private System.Windows.Forms.Label lblWeldedContact;
        private System.Windows.Forms.Label lblDivBy0;
        /// <summary>
        /// lblSafetyViolation1 to lblSafetyViolation9 are declared here in reverse order, and
        /// lblSafetyViolation10 is declared much further down. Code that handles them as a set has
        /// to name that last one separately.
        /// </summary>
        private System.Windows.Forms.Label lblSafetyViolation9;
        private System.Windows.Forms.Label lblSafetyViolation8;
        private System.Windows.Forms.Label lblSafetyViolation7;
        private System.Windows.Forms.Label lblSafetyViolation6;
        private System.Windows.Forms.Label lblSafetyViolation5;
        private System.Windows.Forms.Label lblSafetyViolation4;
        private System.Windows.Forms.Label lblSafetyViolation3;
        private System.Windows.Forms.Label lblSafetyViolation2;
        private System.Windows.Forms.Label lblSafetyViolation1;
        private GroupBoxControlEx gbContactorFlags;
        /// <summary>
        /// The contactor flag labels run from 10 down to 1 with 7 missing; lblContactorFlags7 is
        /// declared after lblCommFlag. Numbers 11, 13 and 12 come later still, in that order,
        /// beside lblVoltageHighMax and lblEwsLatched.
        /// </summary>
        private System.Windows.Forms.Label lblContactorFlags10;
        private System.Windows.Forms.Label lblContactorFlags9;
        private System.Windows.Forms.Label lblContactorFlags8;
        private System.Windows.Forms.Label lblContactorFlags6;
        private System.Windows.Forms.Label lblContactorFlags5;
        private System.Windows.Forms.Label lblContactorFlags4;
        private System.Windows.Forms.Label lblContactorFlags3;
        private System.Windows.Forms.Label lblContactorFlags2;
        private System.Windows.Forms.Label lblContactorFlags1;
        private System.Windows.Forms.Label lblVoltLowFlag;
        private System.Windows.Forms.Label lblSleepFlag;
        private System.Windows.Forms.Label lblACFlag;
        private System.Windows.Forms.Label lblChargingFlag;
        private System.Windows.Forms.Label lblCurrentFlag;
        private System.Windows.Forms.Label lblVoltHighFlag;
        private System.Windows.Forms.Label lblTempFlag;
        private System.Windows.Forms.Label lblSoCFlag;
        private System.Windows.Forms.Label lblCommFlag;
        private System.Windows.Forms.Label lblContactorFlags7;
        private System.Windows.Forms.Label lblHardwareFlag;
        private System.Windows.Forms.Label lblLatch0SOCSet;
        private System.Windows.Forms.Label lblTransducerValue;
        private System.Windows.Forms.Label lblSensorPolarity;
        private System.Windows.Forms.Label lblCurrentSensor;
        private System.Windows.Forms.Label lblSlaveNodes;
        /// <summary>
        /// Each of these labels shares its name suffix with an input and often a button declared
        /// earlier, as lblSerialNo does with nudSerialNo and btnSerialNo. Renaming one member of
        /// such a set leaves the others under the old suffix.
        /// </summary>
        private System.Windows.Forms.Label lblSerialNo;
        private System.Windows.Forms.Label lblPackType;
        private System.Windows.Forms.Label lblPackCapacity;
        private System.Windows.Forms.Label lblParasiticDrain;
        private System.Windows.Forms.Label lblShuntOffset;
        private System.Windows.Forms.Label lblShuntNormalL;
        private System.Windows.Forms.Label lblShuntRange;
        private System.Windows.Forms.Label lblShuntLowLevel;
        private System.Windows.Forms.Label lblShuntHighLevel;
        private System.Windows.Forms.Label lblSOCtriggerlevel;
        private System.Windows.Forms.Label lblBeepsPerSecond;
        private System.Windows.Forms.Label lblBeeperDuration;
        private System.Windows.Forms.Label lblDynamicShuntingMode;
        /// <summary>
        /// The numbered group boxes are not declared in number order: groupBoxControlEx8 appears
        /// before 6, 7 and 9. Their numbers say nothing about their position in this list.
        /// </summary>
        private GroupBoxControlEx groupBoxControlEx2;
        private System.Windows.Forms.Label lblTopOffCellVoltage;
        private System.Windows.Forms.Label lblMaxCellVoltage;
        private System.Windows.Forms.Label lblBalanceVoltage;
        private System.Windows.Forms.Label lbl100SocCellVoltage;
        private System.Windows.Forms.Label lblWarningCellVoltage;
        private System.Windows.Forms.Label lblZeroSocCellVoltage;
        /// <summary>
        /// The six voltage boxes in this group pair with their buttons by shared suffix, for
        /// example nudTopOffCellVoltage with btnTopOffCellVoltage. The boxes and the buttons are
        /// declared in different orders, so they must be matched by name, not by position.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudTopOffCellVoltage;
        private System.Windows.Forms.Button btnTopOffCellVoltage;
        private System.Windows.Forms.Button btnWarningCellVoltage;
        private System.Windows.Forms.NumericUpDown nudWarningCellVoltage;
        private System.Windows.Forms.NumericUpDown nudBalanceVoltage;
        private System.Windows.Forms.NumericUpDown nudZeroSocCellVoltage;
        private System.Windows.Forms.NumericUpDown nud100SocCellVoltage;
        private System.Windows.Forms.NumericUpDown nudMaxCellVoltage;
        private System.Windows.Forms.Button btnBalanceVoltage;
        private System.Windows.Forms.Button btnMaxCellVoltage;
        private System.Windows.Forms.Button btn100SocCellVoltage;
        private System.Windows.Forms.Button btnZeroSocCellVoltage;
        private System.Windows.Forms.Label lblLowTempOverride;
        private System.Windows.Forms.CheckBox chbLowTempOverride;
        private GroupBoxControlEx groupBoxControlEx3;
        private GroupBoxControlEx groupBoxControlEx4;
        /// <summary>
        /// With AutoCheck left on, a click toggles Checked and raises CheckedChanged before any
        /// Click handler runs. A Click handler therefore already sees the new state.
        /// </summary>
        private System.Windows.Forms.CheckBox chbAcLowVoltOverride;
        private System.Windows.Forms.CheckBox chbAcLowTempOverride;
        private GroupBoxControlEx gbChargerSettings;
        private System.Windows.Forms.CheckBox chbDeltaQRamp;
        private System.Windows.Forms.CheckBox chbExternalCan;
        private System.Windows.Forms.Label lblOverDischargeOverride;
        private System.Windows.Forms.Label lblDerateSOC;
        private System.Windows.Forms.NumericUpDown nudDerateSOC;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button btnSetDerateSOC;
        private System.Windows.Forms.CheckBox chbNoACBalanceOverride;
        private System.Windows.Forms.CheckBox chbNodeDropoff;
        /// <summary>
        /// With the DropDown style, the user can type text that matches no item. Text then holds
        /// that text while SelectedIndex stays -1, so code must not assume Text names a listed
        /// item.
        /// </summary>
        private System.Windows.Forms.ComboBox cobCharger;
        private System.Windows.Forms.Button btnCharger;
        private System.Windows.Forms.Label lblCharger;
        private GroupBoxControlEx groupBoxControlEx5;
        private System.Windows.Forms.NumericUpDown nudNodeID;
        private System.Windows.Forms.Button btnChangeNode;
        private System.Windows.Forms.Label lblDeltaQRamp;
        private System.Windows.Forms.Label lblExternalCan;
        private System.Windows.Forms.Label lblTruckLockout;
        private System.Windows.Forms.Label lblLVolt;
        private System.Windows.Forms.Label lblLTemp;
        private System.Windows.Forms.Label lblNodeDropoffState;
        private System.Windows.Forms.Label lblBalanceOverride;
        private System.Windows.Forms.Label lblDryTemp;
        private System.Windows.Forms.NumericUpDown nudDryTemp;
        private System.Windows.Forms.Button btnDryTemp;
        private System.Windows.Forms.Label lblChargeContactor;
        private System.Windows.Forms.Label lblDryContact;
        private System.Windows.Forms.CheckBox chbDryContact;
        private System.Windows.Forms.CheckBox chbChargeContactor;
        private System.Windows.Forms.Button btnTestFramework;
        private System.Windows.Forms.Label lblBmsmCount;
        private System.Windows.Forms.NumericUpDown nudBmsmCount;
        private System.Windows.Forms.Button btnBmsmCount;
        private GroupBoxControlEx gbBdiSettings;
        private System.Windows.Forms.Label lblBdiExternal;
        private System.Windows.Forms.Label lblBdiInternal;
        private System.Windows.Forms.Label lblBdiId;
        private System.Windows.Forms.NumericUpDown nudBdiID;
        private System.Windows.Forms.Button btnBDISettings;
        /// <summary>
        /// These are two independent check boxes and both can be checked at once. Unlike radio
        /// buttons, they do not clear each other, so any rule that only one may be on has to be
        /// enforced in code.
        /// </summary>
        private System.Windows.Forms.CheckBox chbBdiExternal;
        private System.Windows.Forms.CheckBox chbBdiInternal;
        private System.Windows.Forms.Label lblContactorFlags11;
        private System.Windows.Forms.Label lblVoltageHighMax;
        private System.Windows.Forms.Label lblContactorFlags13;
        private System.Windows.Forms.Label lblEwsLatched;
        private System.Windows.Forms.Label lblContactorFlags12;
        private System.Windows.Forms.Label lblIntegritySignal;
        private System.Windows.Forms.CheckBox chbIntegritySignal;
        private System.Windows.Forms.CheckBox chbEwsMode;
        private System.Windows.Forms.Label lblIntegritySignalState;
        private System.Windows.Forms.Label lblEwsMode;
        private System.Windows.Forms.NumericUpDown nudEwsTimeout;
        private System.Windows.Forms.Button btnEwsTimeout;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblEwsShutdownTimeout;
        private System.Windows.Forms.NumericUpDown nudEwsShutdownTimeout;
        private GroupBoxControlEx gbTruckDerateSettings;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown nudLiftLockout;
        private System.Windows.Forms.Button btnTruckDerate;
        private System.Windows.Forms.NumericUpDown nudThermalTemp;
        private System.Windows.Forms.NumericUpDown nudLimitedOp;
        private System.Windows.Forms.Label lblLimitedOp;
        private System.Windows.Forms.Label lblLiftLockout;
        private System.Windows.Forms.Label lblThermalTemp;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lblReporting;
        private System.Windows.Forms.CheckBox chbReporting;
        private System.Windows.Forms.Label lblTruckReporting;
        private System.Windows.Forms.Label lblLowTempWarningOverride;
        /// <summary>
        /// This field has the same name as its type. In a type position, such as a new expression,
        /// the name still means the Windows Forms type, but a bare TabControl used as a value
        /// inside this class refers to this field.
        /// </summary>
        private System.Windows.Forms.TabControl TabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private GroupBoxControlEx groupBoxControlEx8;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label lblStateofCharge;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label lblPackVoltage;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button btnZeroCurrent;
        private System.Windows.Forms.Label label24;
        /// <summary>
        /// ReadOnly on a TextBox stops typing but not assignment from code. A box used only for
        /// display still raises TextChanged whenever its Text is set to a different value.
        /// </summary>
        private System.Windows.Forms.TextBox txtThermalCalibrationIndex;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtBoardTemp;
        private System.Windows.Forms.Label lblZeroCurrent;
        private System.Windows.Forms.TabPage tabPage2;
        private GroupBoxControlEx gbContactorSettings;
        private GroupBoxControlEx gbSlidingVoltageSettings;
        private System.Windows.Forms.Label lbl78F;
        private System.Windows.Forms.Label lbl70F;
        private System.Windows.Forms.Label lbl62F;
        private System.Windows.Forms.Label lbl54F;
        private System.Windows.Forms.Label lbl46F;
        private System.Windows.Forms.Label lbl38F;
        /// <summary>
        /// These seven labels run from lbl78F down to lbl30F.
        /// </summary>
        private System.Windows.Forms.Label lbl30F;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label29;
        /// <summary>
        /// The sliding-voltage boxes are declared out of order: 78F, 30F, 62F, 46F, 70F, 54F, 38F.
        /// A box must be matched to its label by the number in its name, not by position.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nud78F;
        private System.Windows.Forms.NumericUpDown nud30F;
        private System.Windows.Forms.NumericUpDown nud62F;
        private System.Windows.Forms.NumericUpDown nud46F;
        private System.Windows.Forms.NumericUpDown nud70F;
        private System.Windows.Forms.NumericUpDown nud54F;
        private System.Windows.Forms.NumericUpDown nud38F;
        private System.Windows.Forms.Button btnSlidingVoltages;
        private GroupBoxControlEx gbTemperatureControlSettings;
        private System.Windows.Forms.Label lblChargerHeaterOffSoc;
        private System.Windows.Forms.Label label28;
        /// <summary>
        /// Temperatures here appear as paired labels for C and F. If both labels of a pair show the
        /// same reading, the Fahrenheit value is the Celsius value times 9/5 plus 32, so 25 °C
        /// appears as 77 °F.
        /// </summary>
        private System.Windows.Forms.Label lblTempControlState;
        private System.Windows.Forms.Label lblTurnOffTempC;
        private System.Windows.Forms.Label lblTurnOnTempC;
        private System.Windows.Forms.Label lblTurnOffTempF;
        private System.Windows.Forms.Label lblTurnOnTempF;
        private System.Windows.Forms.Label lblTempControlMode;
        private System.Windows.Forms.Label lblCbxHeaterMode;
        private System.Windows.Forms.Label lblHeaterTurnOffTemp;
        private System.Windows.Forms.Label lblHeaterTurnOnTemp;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblChargerOnTurnOnTempF;
        private System.Windows.Forms.Label lblChargerOnTurnOffTempC;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label lblChargerOnTurnOnTempC;
        private System.Windows.Forms.Label lblChargerOnTurnOffTempF;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblEwsState;
        private System.Windows.Forms.Label lblEwsIntegritySignal;
        private System.Windows.Forms.Label lblEwsTimer;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label lblDynamicShuntingState;
        private System.Windows.Forms.Label lblMaxVoltage;
        private System.Windows.Forms.Label lblMaxCurrent;
        private System.Windows.Forms.NumericUpDown nudMaxVoltage;
        private System.Windows.Forms.NumericUpDown nudMaxCurrent;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Button btnChargerSettings;
        private System.Windows.Forms.Button btnResetSettings;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.NumericUpDown nudSoC;
        private System.Windows.Forms.Button btnStateOfCharge;
        private GroupBoxControlEx gbLockouts;
        private System.Windows.Forms.Button btnLockoutSettings;
        private System.Windows.Forms.NumericUpDown nudHighCellTimer;
        private System.Windows.Forms.Label lblACDetectTimer;
        private System.Windows.Forms.NumericUpDown nudACDetectTimer;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblHighCellTimer;
        private System.Windows.Forms.Label label22;
        /// <summary>
        /// This label is declared apart from lblSafetyViolation1 to lblSafetyViolation9, which
        /// appear much earlier in the list.
        /// </summary>
        private System.Windows.Forms.Label lblSafetyViolation10;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label lblRecoveryModeFeature;
        private System.Windows.Forms.CheckBox chbRecovery;
        private System.Windows.Forms.Label label233;
        private System.Windows.Forms.Label lblIntegritySignalDebounce;
        private System.Windows.Forms.NumericUpDown nudIntegritySignalDebounce;
        private GroupBoxControlEx groupBoxControlEx6;
        /// <summary>
        /// The DropDownList style limits the user to listed items, but code can still assign
        /// SelectedIndex. Any value from -1 to Items.Count - 1 is accepted, and anything outside
        /// that range throws ArgumentOutOfRangeException.
        /// </summary>
        private System.Windows.Forms.ComboBox cobChargerDetectPolarity;
        private System.Windows.Forms.NumericUpDown nudChargerDetectLevel;
        private System.Windows.Forms.NumericUpDown nudChargerDetectDebounce;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Button btnSendChargerDetectSettings;
        private System.Windows.Forms.Label lblChargerDetectPolarity;
        private System.Windows.Forms.Label lblChargerDetectLevel;
        private System.Windows.Forms.Label lblChargerDetectDebounce;
        private System.Windows.Forms.Label lblChargerDetection;
        private System.Windows.Forms.CheckBox chbChargerDetection;
        private System.Windows.Forms.Label lblBuzzerState;
        private System.Windows.Forms.CheckBox chbBuzzerState;
        private System.Windows.Forms.Label lblNodeType;
        private System.Windows.Forms.ComboBox cobNodeType;
        private System.Windows.Forms.Button btnNodeType;
        private System.Windows.Forms.CheckBox chbPwrBtn;
        private System.Windows.Forms.Label lblPwrBtn;
        private GroupBoxControlEx gbSoftwarePowerSwitchOverride;
        private System.Windows.Forms.Label lblSoftwarePowerSwitchOverride;
        private System.Windows.Forms.CheckBox chbSoftwarePowerSwitchOverride;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblCoolerOnTempF;
        private System.Windows.Forms.Label lblCoolerTempOffC;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label lblCoolerOnTempC;
        private System.Windows.Forms.Label lblCoolerTempOffF;
        private System.Windows.Forms.Label lblTemperatureControlSettingMode;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label lblFluxTelemetryNodeID;
        private GroupBoxControlEx groupBoxControlEx7;
        private System.Windows.Forms.Label lblZeroSOCAdjustOnOff;
        private System.Windows.Forms.CheckBox chbZeroSOCAdjustOnOff;
        private GroupBoxControlEx gbExternalCANBaudrate;
        private System.Windows.Forms.Label lblExternalCANBaudrate;
        /// <summary>
        /// SelectedItem returns an object. An item added as a number comes back boxed and needs a
        /// cast, and an item added as text such as "250" must be parsed before it can be used as a
        /// number.
        /// </summary>
        private System.Windows.Forms.ComboBox cobExternalCANBaudrate;
        private System.Windows.Forms.Button btnExternalCANBaudrate;
        private GroupBoxControlEx gbNodeDropoffTracker;
        /// <summary>
        /// The seven tracker labels are declared from 7 down to 1, while the plain labels label62
        /// to label68 that follow run upward. Neither list lines up with the other by position.
        /// </summary>
        private System.Windows.Forms.Label lblNodeDropoffTracker7;
        private System.Windows.Forms.Label lblNodeDropoffTracker6;
        private System.Windows.Forms.Label lblNodeDropoffTracker5;
        private System.Windows.Forms.Label lblNodeDropoffTracker4;
        private System.Windows.Forms.Label lblNodeDropoffTracker3;
        private System.Windows.Forms.Label lblNodeDropoffTracker2;
        private System.Windows.Forms.Label lblNodeDropoffTracker1;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label lblFluxChargeProfileEnabled;
        private System.Windows.Forms.CheckBox chbFluxChargeProfileEnabled;
        private System.Windows.Forms.Label lblRequestedChargeCurrent;
        private GroupBoxControlEx groupBoxControlEx9;
        private System.Windows.Forms.Label lblRawCellVoltageSetting;
        private System.Windows.Forms.CheckBox chbRawCellVoltageSetting;
        private System.Windows.Forms.NumericUpDown nudSetSleepTimer;
        private System.Windows.Forms.Label lblInitial100SOCCell;
        private System.Windows.Forms.NumericUpDown nudInitial100SOCCell;
        private System.Windows.Forms.Button btnInitial100SOCCell;
        private System.Windows.Forms.Button btnCurrentReadValue;
        private System.Windows.Forms.Label lblCurrentReadValue;
        /// <summary>
        /// This combo box and cobCurrentSensor are separate fields with separate selections.
        /// Changing one does not change the other unless code copies the selection across.
        /// </summary>
        private System.Windows.Forms.ComboBox cobCurrentSensorReadValue;

        /// <summary>
        /// Initializes a new instance of the <see cref="AdminUserControl"/> class.
        /// </summary>
        public AdminUserControl()
        {
            // InitializeComponent creates and lays out every designer field declared above and
            // wires their events. It must run before any code reads or writes those fields.
            // Anything added to the constructor that touches a child control has to come after
            // this call, or it will find the field null.
            InitializeComponent();
            
        }

        /// <summary>
        /// This handler runs once, when the control is first shown. It runs after the constructor
        /// and InitializeComponent have created every child control. The refresh timer is created
        /// here rather than in the constructor, so the first tick can never reach controls that do
        /// not exist yet. It also means the designer check below is reliable, because DesignMode is
        /// not yet meaningful inside a constructor.
        /// </summary>
        private void AdminUserControl_Load(object sender, EventArgs e)
        {
            // The Forms designer also raises Load when it renders this control. This guard keeps
            // the refresh timer from running inside the designer, where the settings and the
            // battery connection behind the tick handler are not present. Any other runtime-only
            // setup added to this method belongs inside the same guard.
            if (!DesignMode)
            {
                // The interval is read once, when the control loads. System.Timers.Timer takes
                // milliseconds, so Settings.UiUpdateInterval is used as a millisecond period.
                // Changing the setting later does not change the period of a timer that is already
                // running. AutoReset is left at its default of true, so the timer keeps firing
                // every period until it is stopped.
                _BcmUiTimer = new System.Timers.Timer(Settings.UiUpdateInterval);
                // System.Timers.Timer raises Elapsed on a thread-pool thread, not on the UI
                // thread. Any work in OnBcmUiTimerTick that touches the labels, check boxes or
                // numeric boxes on this control must be marshalled to the UI thread, for example
                // with Invoke or BeginInvoke. If a tick takes longer than the interval, the next
                // Elapsed can start while the previous one is still running. The handler must
                // therefore tolerate running more than once at the same time. Subscribe before
                // Start so that no tick can fire without a handler attached.
                _BcmUiTimer.Elapsed += OnBcmUiTimerTick;
                // Ticks begin one full interval after this call, not at once. Until the first
                // tick, the display shows only what InitializeComponent set up. Nothing in this
                // method stops the timer. Stopping it is left to whatever tears the control down.
                _BcmUiTimer.Start();
            }
        }
    }
}
