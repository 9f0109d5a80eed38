/*
 * Runs a staged battery precharge over CAN, driven by WinForms timers. The Start button checks the
 * serial number, reconnects the pack, requests BCM specs and starts GridTimer and PrechargerTimer.
 * Each PrechargerTimer tick advances _State: it validates cell voltages, then charges up to three
 * state-of-charge thresholds, with a timed pause after each one. It then charges to the end
 * threshold and waits for balance. _ContactorState counts ticks within a stage so relay commands
 * go out on separate ticks, and _TimerRepeat counts down the pause ticks. GridTimer shows live
 * values, and LoggerTimer writes one log event per tick once logging starts.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using NLog;
using SpannedDataGridView;

namespace SystemMonitor
{
  public partial class PrechargerUserControl : UserControl
  {
    /// <summary>
    /// Stages run in declaration order. Each ChargeTill stage ends when the BCM state of charge
    /// reaches its threshold. Each Pause stage ends when _TimerRepeat counts down to zero.
    /// </summary>
    public enum PrechargerState
    {
      ValidateCellVoltages,
      DetermineState,
      ChargeTillImpedance1,
      PauseForImpedance1,
      ChargeTillImpedance2,
      PauseForImpedance2,
      ChargeTillImpedance3,
      PauseForImpedance3,
      ChargeTillDone,
      PauseForBalance,
      Done,
      Stop
    }

    #region Class Data Members

    /// <summary>
    /// Every event logged through this logger carries _PrechargerLoggerFileName as its "FileName"
    /// property.
    /// </summary>
    private Logger _PrechargerLogger = LogManager.GetLogger("PrechargerLogger");
    private string _PrechargerLoggerFileName;
    /// <summary>
    /// Maps each state to the text shown in the Status column. GridTimer_Tick indexes it with
    /// _State, so every enum value needs an entry.
    /// </summary>
    private Dictionary<PrechargerState, string> _PrechargerStatuses;

    private PrechargerState _State { get; set; }
    /// <summary>
    /// Tick counter within the current stage, reset to 0 on each stage change. Commands are sent
    /// only on counts 0, 2, 4 and 6, so no two go out on the same tick.
    /// </summary>
    private int _ContactorState;
    /// <summary>
    /// Ticks left in the current pause, taken from Helpers.TimerRepeat with the timer interval and
    /// a pause time. It is decremented before the zero test.
    /// </summary>
    private int _TimerRepeat;

    #endregion

    #region Constructor(s)

    public PrechargerUserControl()
    {
      InitializeComponent();

      // Runtime setup only; the designer host gets the bare layout.
      if (!DesignMode)
      {
        FillCollections();
        BuildGrid();
      }
    }

    #endregion

    #region Event Handlers

    /// <summary>
    /// Reconnects the pack, refreshes BCM data and then starts the timers. The awaits let the CAN
    /// link settle between steps without blocking the UI thread.
    /// </summary>
    private async void btnPrechargerStart_Click(object sender, EventArgs e)
    {
      // char.IsDigit also accepts non-ASCII Unicode digits, and the text box limits input to 10
      // characters.
      if (string.IsNullOrWhiteSpace(txtSerialNo.Text) ||
          !txtSerialNo.Text.All(char.IsDigit))
      {
        MessageBox.Show("Invalid Serial Number! The Serial Number must be numeric.", @"Precharger",
            MessageBoxButtons.OK, MessageBoxIcon.Error);

        return;
      }

      Globals.TaskRunning = true;
      btnPrechargerStart.Enabled = false;
      btnPrechargerStop.Enabled = true;
      txtSerialNo.Enabled = false;
      // Set before the timers start, so the first PrechargerTimer tick performs voltage
      // validation.
      _State = PrechargerState.ValidateCellVoltages;

      Program.Pack.Disconnect();
      await Program.Sleep(Settings.PeakCanCommandTimeout);
      Program.Pack.Connect(Settings.PeakCanReadMessagesInterval, Globals.Baudrate);
      await Program.Sleep(Settings.PeakCanCommandTimeout);
      var waited = await Program.Sleep(Settings.PeakCanCommandTimeout);

      // The BCM data is reset once the final wait ends, before new specs are requested below.
      if (waited)
      {
        Program.Pack.Bcms[Program.Pack.CurrentBcmId].Reset();
      }

      // Convert.ToUInt32 turns the external-CAN flag into 1 or 0 for the command argument.
      Program.Pack.WriteToCan("getBcmSpecs", Convert.ToUInt32(Program.Pack.CanBus.isExternalCAN));
      var done = await Program.Sleep(Settings.PeakCanCommandTimeout);
      Program.Pack.WriteToCan("setCurrentCount", (ulong) Program.Pack.Bcms[Program.Pack.CurrentBcmId].PackCapacity);
      PrechargerTimer.Interval = Settings.PrechargerTimerInterval;
      // Loads the first pause length. If DetermineState later jumps to ChargeTillImpedance2 or 3,
      // this same count serves that stage's pause.
      _TimerRepeat = Helpers.TimerRepeat(PrechargerTimer.Interval, Settings.PrechargerImpedancePauseTime);
      GridTimer.Start();
      PrechargerTimer.Start();
    }

    /// <summary>
    /// Does not stop any timer itself. Setting Stop makes the next PrechargerTimer tick run the
    /// shared Done/Stop cleanup, which closes the graph and the log.
    /// </summary>
    private void btnPrechargerStop_Click(object sender, EventArgs e)
    {
      Globals.TaskRunning = false;
      btnPrechargerStart.Enabled = true;
      btnPrechargerStop.Enabled = false;
      txtSerialNo.Enabled = true;
      _ContactorState = 0;
      _State = PrechargerState.Stop;
    }

    /// <summary>
    /// Builds 8 placeholder rows. Row 0's Current, State of Charge and Status cells span all 8 rows
    /// because those values belong to the whole pack. The casts require those three columns to be
    /// DataGridViewTextBoxColumnEx, as the layout sets them.
    /// </summary>
    private void BuildGrid()
    {
      dgvPrechargerCells.Rows.Clear();

      for (var row = 0; row < 8; row++)
      {
        var dataGridViewRow = dgvPrechargerCells.Rows[dgvPrechargerCells.Rows.Add()];
        dataGridViewRow.Cells["PrechargerCellNo"].Value = row + 1;
        dataGridViewRow.Cells["PrechargerSerialNo"].Value = @"N/A";
        dataGridViewRow.Cells["PrechargerVoltage"].Value = @"N/A";
        dataGridViewRow.Cells["PrechargerCurrent"].Value = @"N/A";
        dataGridViewRow.Cells["PrechargerStateOfCharge"].Value = @"N/A";
        dataGridViewRow.Cells["PrechargerStatus"].Value = @"N/A";
      }

      ((DataGridViewTextBoxCellEx) dgvPrechargerCells.Rows[0].Cells["PrechargerCurrent"]).ColumnSpan = 1;
      ((DataGridViewTextBoxCellEx) dgvPrechargerCells.Rows[0].Cells["PrechargerCurrent"]).RowSpan = 8;
      ((DataGridViewTextBoxCellEx) dgvPrechargerCells.Rows[0].Cells["PrechargerStateOfCharge"]).ColumnSpan = 1;
      ((DataGridViewTextBoxCellEx) dgvPrechargerCells.Rows[0].Cells["PrechargerStateOfCharge"]).RowSpan = 8;
      ((DataGridViewTextBoxCellEx) dgvPrechargerCells.Rows[0].Cells["PrechargerStatus"]).ColumnSpan = 1;
      ((DataGridViewTextBoxCellEx) dgvPrechargerCells.Rows[0].Cells["PrechargerStatus"]).RowSpan = 8;
      // Adding rows can leave a cell selected and highlighted, so the selection is cleared.
      dgvPrechargerCells.ClearSelection();
    }

    /// <summary>
    /// Refreshes the grid each second while running. With two BMSes of four cells each, i runs 0
    /// through 7 and fills every row exactly.
    /// </summary>
    private void GridTimer_Tick(object sender, EventArgs e)
    {
      var i = 0;

      // i runs across every BMS in turn, giving one grid row per cell. BuildGrid creates exactly 8
      // rows, so cells past the eighth are not shown.
      foreach (var bms in Program.Pack.Bmses)
      {
        for (var j = 0; j < bms.Value.Cells.Count && i < dgvPrechargerCells.Rows.Count; j++)
        {
          var dataGridViewRow = dgvPrechargerCells.Rows[i++];
          dataGridViewRow.Cells["PrechargerVoltage"].Value = $@"{bms.Value.Cells[j]:0.00}";

          // Uses the same test that fails ValidateCellVoltages, so the pink cells are the ones
          // behind the start warning.
          if (bms.Value.Cells[j] >= (double) nudLowestStartVoltage.Value)
          {
            dataGridViewRow.Cells["PrechargerVoltage"].Style.BackColor = System.Drawing.Color.LightPink;
          }
          else
          {
            dataGridViewRow.Cells["PrechargerVoltage"].Style.BackColor = dgvPrechargerCells.DefaultCellStyle.BackColor;
          }

          // Pack-wide values are written to every row, and the span on row 0 displays them once.
          dataGridViewRow.Cells["PrechargerCurrent"].Value = $@"{Program.Pack.Bcms[Program.Pack.CurrentBcmId].Current:0.00}";
          dataGridViewRow.Cells["PrechargerStateOfCharge"].Value = Program.Pack.Bcms[Program.Pack.CurrentBcmId].StateOfCharge;
          dataGridViewRow.Cells["PrechargerStatus"].Value = _PrechargerStatuses[_State];
        }
      }
    }

    /// <summary>
    /// One step of the precharge state machine per tick. The interval is
    /// Settings.PrechargerTimerInterval.
    /// </summary>
    private void PrechargerTimer_Tick(object sender, EventArgs e)
    {
      switch (_State)
      {
        case PrechargerState.ValidateCellVoltages:
          if (!ValidateCellVoltages())
          {
            // The WinForms timer keeps ticking while a modal box runs its message loop. Without
            // this stop, each tick would open another warning.
            PrechargerTimer.Stop();

            var result = MessageBox.Show($@"Some of the cell voltages are higher than {nudLowestStartVoltage.Value:0.00}." +
                                         @" Press OK to continue or Cancel to stop the operation.", @"Precharger",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);

            // OK continues despite the high cells. Cancel sends the next tick into the Stop
            // cleanup.
            _State = result == DialogResult.OK ? PrechargerState.DetermineState : PrechargerState.Stop;
            PrechargerTimer.Start();
            break;
          }

          _ContactorState = 0;
          _State = PrechargerState.DetermineState;
          break;
        case PrechargerState.DetermineState:
          // If the state of charge is below the start threshold, the state stays DetermineState,
          // so logging setup and Plot repeat on every tick until it rises.
          StartLogging();
          Globals.CyclerGraph.Plot(txtSerialNo.Text);

          // Picks the highest threshold the state of charge has already reached. With the default
          // thresholds 0, 10, 50 and 90, a state of charge of 63 fails the 90 test, passes the 50
          // test and starts at ChargeTillImpedance3.
          _State = (decimal) Program.Pack.Bcms[Program.Pack.CurrentBcmId].StateOfCharge >= nudStateOfChargeImpedance3.Value
              ? PrechargerState.ChargeTillDone
              : (decimal) Program.Pack.Bcms[Program.Pack.CurrentBcmId].StateOfCharge >= nudStateOfChargeImpedance2.Value
                  ? PrechargerState.ChargeTillImpedance3
                  : (decimal) Program.Pack.Bcms[Program.Pack.CurrentBcmId].StateOfCharge >= nudStateOfChargeImpedance1.Value
                      ? PrechargerState.ChargeTillImpedance2
                      : (decimal) Program.Pack.Bcms[Program.Pack.CurrentBcmId].StateOfCharge >= nudStateOfChargeStart.Value
                          ? PrechargerState.ChargeTillImpedance1
                          : PrechargerState.DetermineState;
          // Entering at ChargeTillDone skips PauseForImpedance3, so the balance wait is loaded here.
          if (_State == PrechargerState.ChargeTillDone)
          {
            _TimerRepeat = Helpers.TimerRepeat(PrechargerTimer.Interval, Settings.PrechargerPauseForBalanceTime);
          }

          break;
        case PrechargerState.ChargeTillImpedance1:
          // Charging stage: tick 0 leaves main-contactor manual mode and tick 2 leaves
          // charger-relay manual mode. Later ticks only increment the counter.
          switch (_ContactorState)
          {
            case 0:
              Program.Pack.EnableMainContactorManualMode(false);
              break;
            case 2:
              Program.Pack.EnableChargerRelayManualMode(false);
              break;
          }

          _ContactorState++;

          // The check runs on the very first tick as well. If the threshold is already met, the
          // tick-2 command is never sent.
          if ((decimal) Program.Pack.Bcms[Program.Pack.CurrentBcmId].StateOfCharge >= nudStateOfChargeImpedance1.Value)
          {
            _ContactorState = 0;
            _State = PrechargerState.PauseForImpedance1;
          }

          break;
        case PrechargerState.PauseForImpedance1:
          // Pause stage: the main contactor is taken into manual mode and opened, then the charger
          // relay is taken into manual mode and opened. All four commands need at least 7 ticks;
          // with _TimerRepeat at 5, the pause ends before OpenChargeRelay on count 6.
          switch (_ContactorState)
          {
            case 0:
              Program.Pack.EnableMainContactorManualMode(true);
              break;
            case 2:
              Program.Pack.OpenMainContactor();
              break;
            case 4:
              Program.Pack.EnableChargerRelayManualMode(true);
              break;
            case 6:
              Program.Pack.OpenChargeRelay();
              break;
          }

          _ContactorState++;

          if (--_TimerRepeat == 0)
          {
            _ContactorState = 0;
            // Reloads the countdown for the pause that follows the next charging stage.
            _TimerRepeat = Helpers.TimerRepeat(PrechargerTimer.Interval, Settings.PrechargerImpedancePauseTime);
            _State = PrechargerState.ChargeTillImpedance2;
          }

          break;
        case PrechargerState.ChargeTillImpedance2:
          switch (_ContactorState)
          {
            case 0:
              Program.Pack.EnableMainContactorManualMode(false);
              break;
            case 2:
              Program.Pack.EnableChargerRelayManualMode(false);
              break;
          }

          _ContactorState++;

          if ((decimal) Program.Pack.Bcms[Program.Pack.CurrentBcmId].StateOfCharge >= nudStateOfChargeImpedance2.Value)
          {
            _ContactorState = 0;
            _State = PrechargerState.PauseForImpedance2;
          }

          break;
        case PrechargerState.PauseForImpedance2:
          switch (_ContactorState)
          {
            case 0:
              Program.Pack.EnableMainContactorManualMode(true);
              break;
            case 2:
              Program.Pack.OpenMainContactor();
              break;
            case 4:
              Program.Pack.EnableChargerRelayManualMode(true);
              break;
            case 6:
              Program.Pack.OpenChargeRelay();
              break;
          }

          _ContactorState++;

          if (--_TimerRepeat == 0)
          {
            _ContactorState = 0;
            _TimerRepeat = Helpers.TimerRepeat(PrechargerTimer.Interval, Settings.PrechargerImpedancePauseTime);
            _State = PrechargerState.ChargeTillImpedance3;
          }

          break;
        case PrechargerState.ChargeTillImpedance3:
          switch (_ContactorState)
          {
            case 0:
              Program.Pack.EnableMainContactorManualMode(false);
              break;
            case 2:
              Program.Pack.EnableChargerRelayManualMode(false);
              break;
          }

          _ContactorState++;

          if ((decimal) Program.Pack.Bcms[Program.Pack.CurrentBcmId].StateOfCharge >= nudStateOfChargeImpedance3.Value)
          {
            _ContactorState = 0;
            _State = PrechargerState.PauseForImpedance3;
          }

          break;
        case PrechargerState.PauseForImpedance3:
          switch (_ContactorState)
          {
            case 0:
              Program.Pack.EnableMainContactorManualMode(true);
              break;
            case 2:
              Program.Pack.OpenMainContactor();
              break;
            case 4:
              Program.Pack.EnableChargerRelayManualMode(true);
              break;
            case 6:
              Program.Pack.OpenChargeRelay();
              break;
          }

          _ContactorState++;

          if (--_TimerRepeat == 0)
          {
            _ContactorState = 0;
            // Loads the balance wait now. ChargeTillDone does not touch _TimerRepeat, so the count
            // reaches PauseForBalance unchanged.
            _TimerRepeat = Helpers.TimerRepeat(PrechargerTimer.Interval, Settings.PrechargerPauseForBalanceTime);
            _State = PrechargerState.ChargeTillDone;
          }

          break;
        case PrechargerState.ChargeTillDone:
          switch (_ContactorState)
          {
            case 0:
              Program.Pack.EnableMainContactorManualMode(false);
              break;
            case 2:
              Program.Pack.EnableChargerRelayManualMode(false);
              break;
          }

          _ContactorState++;

          if ((decimal) Program.Pack.Bcms[Program.Pack.CurrentBcmId].StateOfCharge >= nudStateOfChargeEnd.Value)
          {
            _ContactorState = 0;
            _State = PrechargerState.PauseForBalance;
          }

          break;
        case PrechargerState.PauseForBalance:
          // Balance ends on the first of three conditions: the countdown expires, the lowest cell
          // reaches the Highest End Voltage setting, or the highest cell reaches the BCM's maximum
          // cell voltage. No contactor commands are sent in this stage.
          if (--_TimerRepeat == 0 || Program.Pack.Bcms[Program.Pack.CurrentBcmId].LowestCellVoltage >= (double) nudHighestEndVoltage.Value ||
              Program.Pack.Bcms[Program.Pack.CurrentBcmId].HighestCellVoltage >= Convert.ToDouble(Program.Pack.Bcms[Program.Pack.CurrentBcmId].MaxCellVoltage))
          {
            _ContactorState = 0;
            _State = PrechargerState.Done;
          }
          break;
        case PrechargerState.Done:
        case PrechargerState.Stop:
          // Shared cleanup for completion and user stop. It stops the graph and the logger and
          // saves the graph as a bitmap named date_serial_precharger.bmp in the log folder.
          // GridTimer keeps running, so the grid then shows "All Done" or "Stopped".
          Globals.CyclerGraph.Stop();
          LoggerTimer.Stop();
          var graphFileName = Path.Combine(Settings.LogFolder, $@"{DateTime.Now:yyyy-MM-dd}_{txtSerialNo.Text}_precharger.bmp");
          Globals.CyclerGraph.Save(graphFileName);
          btnPrechargerStart.Enabled = true;
          btnPrechargerStop.Enabled = false;
          txtSerialNo.Enabled = true;
          // Once the timer is stopped, the state machine stays in Done or Stop until the next
          // Start click resets _State.
          PrechargerTimer.Stop();
          _ContactorState = 0;
          break;
      }
    }

    /// <summary>
    /// Returns false if any cell on any BMS is at or above the Lowest Start Voltage setting. The
    /// break leaves only the inner loop, and later BMSes cannot turn the result back to true. An
    /// empty pack returns true.
    /// </summary>
    private bool ValidateCellVoltages()
    {
      var isValid = true;

      foreach (var bms in Program.Pack.Bmses)
      {
        for (int i = 0; i < bms.Value.Cells.Count; i++)
        {
          if (bms.Value.Cells[i] < (double)nudLowestStartVoltage.Value) continue;
          isValid = false;

          break;
        }
      }

      return isValid;
    }

    /// <summary>
    /// Reloads the NLog configuration and reconfigures existing loggers, so _PrechargerLogger
    /// starts the run with a fresh configuration. It then sets the per-run file name from the date
    /// and serial number and starts the one-second logging timer.
    /// </summary>
    private void StartLogging()
    {
      LogManager.Configuration = LogManager.Configuration.Reload();
      LogManager.ReconfigExistingLoggers();
      _PrechargerLoggerFileName = $@"{DateTime.Now:yyyy-MM-dd}_{txtSerialNo.Text}_precharger";
      LoggerTimer.Enabled = true;
    }

    /// <summary>
    /// Builds one log event per second. The BMS readings come from the fixed keys 1024 and 1025,
    /// and each of those BMSes must have at least four cells for the indexing to work.
    /// </summary>
    private void LoggerTimer_Tick(object sender, EventArgs e)
    {
      var theEvent = new LogEventInfo { Level = LogLevel.Info };
      theEvent.Properties["ID400Cell1"] = Program.Pack.Bmses[1024].Cells[0].ToString("0.00");
      theEvent.Properties["ID400Cell2"] = Program.Pack.Bmses[1024].Cells[1].ToString("0.00");
      theEvent.Properties["ID400Cell3"] = Program.Pack.Bmses[1024].Cells[2].ToString("0.00");
      theEvent.Properties["ID400Cell4"] = Program.Pack.Bmses[1024].Cells[3].ToString("0.00");
      theEvent.Properties["ID401Cell1"] = Program.Pack.Bmses[1025].Cells[0].ToString("0.00");
      theEvent.Properties["ID401Cell2"] = Program.Pack.Bmses[1025].Cells[1].ToString("0.00");
      theEvent.Properties["ID401Cell3"] = Program.Pack.Bmses[1025].Cells[2].ToString("0.00");
      theEvent.Properties["ID401Cell4"] = Program.Pack.Bmses[1025].Cells[3].ToString("0.00");
      // The width specifiers right-align the values. For example, a current of 12.345 becomes "
      // 12.3", six characters wide.
      theEvent.Properties["Current"] = $@"{Program.Pack.Bcms[Program.Pack.CurrentBcmId].Current,6:###0.0}";
      theEvent.Properties["AmpHours"] = $@"{Program.Pack.Bcms[Program.Pack.CurrentBcmId].AmpHours,5:###0.0}";
      theEvent.Properties["BCMTemp"] = Program.Pack.Bcms[Program.Pack.CurrentBcmId].BoardTemperature;
      theEvent.Properties["ID400CellTemp1"] = Program.Pack.Bmses[1024].CellTemperature12;
      theEvent.Properties["ID400CellTemp2"] = Program.Pack.Bmses[1024].CellTemperature34;
      theEvent.Properties["ID400BoardTemp"] = Program.Pack.Bmses[1024].BoardTemperature;
      theEvent.Properties["ID401CellTemp1"] = Program.Pack.Bmses[1025].CellTemperature12;
      theEvent.Properties["ID401CellTemp2"] = Program.Pack.Bmses[1025].CellTemperature34;
      theEvent.Properties["ID401BoardTemp"] = Program.Pack.Bmses[1025].BoardTemperature;
      theEvent.Properties["Contactor1"] = Program.Pack.Bcms[Program.Pack.CurrentBcmId].ChargerContactorState;
      theEvent.Properties["Contactor2"] = Program.Pack.Bcms[Program.Pack.CurrentBcmId].ControllerRelayState;
      theEvent.Properties["LatchContactor"] = Program.Pack.Bcms[Program.Pack.CurrentBcmId].LatchingContactorState;
      theEvent.Properties["ChargeInVolts"] = Program.Pack.Bcms[Program.Pack.CurrentBcmId].ChargeInVolts;
      theEvent.Properties["DynamicShuntState"] = Program.Pack.Bcms[Program.Pack.CurrentBcmId].DynamicShuntingState;
      theEvent.Properties["StateOfCharge"] = Program.Pack.Bcms[Program.Pack.CurrentBcmId].StateOfCharge;
      theEvent.Properties["FileName"] = _PrechargerLoggerFileName;
      _PrechargerLogger.Log(theEvent);
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// The constructor calls this before any timer can start, so the status lookup is ready for the
    /// first GridTimer tick.
    /// </summary>
    private void FillCollections()
    {
      _PrechargerStatuses = new Dictionary<PrechargerState, string>
      {
        {PrechargerState.ValidateCellVoltages,      "Validate Cell Voltages"},
        {PrechargerState.DetermineState,            "Determine State"},
        {PrechargerState.ChargeTillImpedance1,      "Charge Till Impedance 1"},
        {PrechargerState.PauseForImpedance1,        "Pause For Impedance 1"},
        {PrechargerState.ChargeTillImpedance2,      "Charge Till Impedance 2"},
        {PrechargerState.PauseForImpedance2,        "Pause For Impedance 2"},
        {PrechargerState.ChargeTillImpedance3,      "Charge Till Impedance 3"},
        {PrechargerState.PauseForImpedance3,        "Pause For Impedance 3"},
        {PrechargerState.ChargeTillDone,            "Charge Till Done"},
        {PrechargerState.PauseForBalance,           "Pause For Balance"},
        {PrechargerState.Done,                      "All Done"},
        {PrechargerState.Stop,                      "Stopped"}
      };
    }

    #endregion
  }
}
