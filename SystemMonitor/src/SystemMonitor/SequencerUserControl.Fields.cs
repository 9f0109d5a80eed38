using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using NLog;

namespace SystemMonitor
{
    public partial class SequencerUserControl : UserControl
    {
        #region Fields

        private Logger _ApplicationLogger = LogManager.GetLogger("ApplicationLogger");
        private Logger _CyclerLogger = LogManager.GetLogger("CyclerLogger");
        private Logger _SequencerLogger = LogManager.GetLogger("SequencerLogger");

        private System.Timers.Timer _BmsUiTimer;
        private Phidgets.InterfaceKit _PhidgetContactor;
        private Phidgets.InterfaceKit _PhidgetPeakCan;
        // -1 means no CAN channel is selected.
        private int _SelectedCanChannelPin = -1;

        private SequencerState _SequencerState;
        private CyclerState _CyclerState;
        private CycleStatus _CycleStatus;
        private CyclerTest _CyclerTest;
        private Dictionary<Enum, string> _EnumDisplay = new Dictionary<Enum, string>();

        private int _PackIndex;
        private int _PacksLeftToTopOff;
        private int _PackCommunicationTimeoutRetry;
        private int _CycleContactorState;
        private int _CycleStatePause;
        private int _CyclesCount;
        private int _CyclesLeft;
        // One slot per progress part of a cycle, see GetPackProgress.
        private decimal[] _CycleStateProgressUnits = new decimal[10];
        private List<double> _CycleVoltages;
        private double _EnergyLeftForMaxTest;
        private double _EnergyLeftForMaxTestResult;
        private bool _ExtCharge;
        private bool _MaxMeasurmentOn;
        private bool _PackSoftwareReportDone;
        private CheckBox _NextIntCharge;
        private string _CyclerLoggerFileName;
        private string _PackReportPath;
        private string _PackGraphPath;
        private bool Internal;

        #endregion

        #region Current pack (the dgvPacks row at _PackIndex)

        private int _PacksCount => dgvPacks.RowCount;
        private bool _PackIncluded => IsPackInclued(_PackIndex);
        // A pack's CAN channel and Anderson relay are its pack number less one, its internal
        // charger relay is 7 further on (ContactorPin).
        private int _PeakCanPin => GetPackNo(_PackIndex) - 1;
        private int _AndersonPin => (int)ContactorPin.AndersonP1 + _PeakCanPin;
        private int _InternalChargerPin => (int)ContactorPin.InternalChargerP1 + _PeakCanPin;
        private string _PackSerialNo => _PackIndex < _PacksCount ? Convert.ToString(dgvPacks.Rows[_PackIndex].Cells["PackSerialNo"].Value) : null;
        private string _PackModel => _PackIndex < _PacksCount ? Convert.ToString(dgvPacks.Rows[_PackIndex].Cells["PackModel"].Value) : null;
        // The cycle being run: 0 before the first discharge, _CyclesCount in the last one.
        private int _CycleNo => _CyclesCount - _CyclesLeft;
        // Full and empty cell voltages as the pack's controller reports them (100% and 0% SOC).
        private double ChargedVoltage => Program.Pack.Bcms[Program.Pack.CurrentBcmId].Soc100CellVoltage;
        private double DischargedVoltage => Program.Pack.Bcms[Program.Pack.CurrentBcmId].SocZeroCellVoltage;

        private string _PackMainContactor { set => dgvPacks.Rows[_PackIndex].Cells["PackMainContactor"].Value = value; }
        private string _PackCurrent { set => SetPackCurrent(_PackIndex, value); }
        private string _PackSoc { set => SetPackSoc(_PackIndex, value); }
        private string _PackCycleNo { set => dgvPacks.Rows[_PackIndex].Cells["PackCycleNo"].Value = value; }
        private string _PackStatus { set => dgvPacks.Rows[_PackIndex].Cells["PackStatus"].Value = value; }
        private int _PackProgress
        {
            get => Convert.ToInt32(dgvPacks.Rows[_PackIndex].Cells["PackProgress"].Value);
            set => dgvPacks.Rows[_PackIndex].Cells["PackProgress"].Value = value;
        }

        #endregion

        public SequencerUserControl()
        {
            InitializeComponent();

            // Display text of every state: the name with spaces, e.g. "Open Can". The countdown
            // states carry ${PAUSE}, which the sequencer replaces with the ticks left.
            foreach (Enum value in Enum.GetValues(typeof(SequencerState)).Cast<Enum>()
                .Concat(Enum.GetValues(typeof(CyclerState)).Cast<Enum>())
                .Concat(Enum.GetValues(typeof(CycleStatus)).Cast<Enum>()))
            {
                _EnumDisplay[value] = value.ToString().InsertSpaceBeforeCapaitals();
            }
            foreach (Enum value in new Enum[] { CycleStatus.PausedTopOff, CyclerState.ChargePauseImpedance1, CyclerState.ChargePauseImpedance2,
                CyclerState.ChargePauseImpedance3, CyclerState.CheckInternalCharger, CyclerState.PauseForBalance, CyclerState.DischargePauseImpedance3,
                CyclerState.DischargePauseImpedance2, CyclerState.DischargePauseImpedance1, CyclerState.KeepGoingTillPopContactor })
            {
                _EnumDisplay[value] += " (${PAUSE})";
            }
            _EnumDisplay[Generic.NA] = "N/A";
        }

        #region PackList

        private int GetPackNo(int packIndex)
        {
            return Convert.ToInt32(dgvPacks.Rows[packIndex].Cells["PackNo"].Value);
        }

        /// <summary>
        /// A pack takes part while its Included box is ticked and it has not yet ended with a
        /// stop, completion or skip, so the sequencer passes over packs that are done.
        /// </summary>
        private bool IsPackInclued(int packIndex)
        {
            string status = Convert.ToString(dgvPacks.Rows[packIndex].Cells["PackStatus"].Value);
            bool done = status.StartsWith("Skipped") ||
                new Enum[] { CycleStatus.StoppedContactorIssue, CycleStatus.StoppedTemperatureIssue, CycleStatus.StoppedNoCommunication, CycleStatus.Stopped, CycleStatus.Completed }
                .Any(s => _EnumDisplay[s] == status);

            return Convert.ToBoolean(dgvPacks.Rows[packIndex].Cells["PackIncluded"].Value) && !done;
        }

        private int PacksLeftCount()
        {
            return Enumerable.Range(0, _PacksCount).Count(IsPackInclued);
        }

        private void SetPackCurrent(int packIndex, object value)
        {
            dgvPacks.Rows[packIndex].Cells["PackCurrent"].Value = value;
        }

        private void SetPackSoc(int packIndex, object value)
        {
            dgvPacks.Rows[packIndex].Cells["PackSoc"].Value = value;
        }

        #endregion

        #region Bms methods

        public void OnBmsAdded(object sender, EventArgs e)
        {
            // The sequencer lists packs, not modules, so a new module adds nothing here; the pack
            // rows take their current and SOC from the BCM (ScreenTimer_Tick).
        }

        private void OnBmsUiTimerTick(object sender, ElapsedEventArgs e)
        {
            // The timer runs on a pool thread, so the selected pack's row is updated on the UI
            // thread, as ScreenTimer does.
            this.BeginInvoke(new Action(() => ScreenTimer_Tick(sender, e)));
        }

        #endregion
    }
}
