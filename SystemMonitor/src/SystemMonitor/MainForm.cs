/*
 * Main window of a battery pack monitor that wires pack, BCM, BMS and CCS events to its tables and
 * tab controls, connects to the CAN bus, and sends commands typed into its controls. On load it
 * subscribes to the pack collections, adds BCM 450 with BMS ids 1024 to 1026, initialises the tabs
 * and calls ConnectAndRead. Once connected, two System.Timers timers fire on pool threads; their
 * handlers find a grid row by its Tag and marshal the cell writes to the UI thread with
 * BeginInvoke. Event handlers for added devices also add rows through BeginInvoke, because they
 * are raised off the UI thread.
 */
using ZaltaLia;

using SystemMonitor.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;

using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using Timer = System.Timers.Timer;
using ZedGraph;
using ToolTip = System.Windows.Forms.ToolTip;



namespace SystemMonitor
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Named logger shared by the form; ConnectAndRead writes connection failures to it before
        /// showing them in a message box.
        /// </summary>
        private NLog.Logger _Logger = NLog.LogManager.GetLogger("ApplicationLogger");

        public MainForm()
        {
            // Builds all controls, so the grids used by the timer ticks exist before the
            // double-buffering calls below.
            InitializeComponent();

            // Set additional properties for
            // tables that cannot be set via the UI
            Helpers.SetDoubleBuffered(dataGridView3);
            Helpers.SetDoubleBuffered(dataGridView4);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Display version number
            this.Text += " v" + Application.ProductVersion;

            // Hook into the events for when we add items to our collections
            Program.Pack.Bcms.ItemAdded += this.OnBcmAdded;
            // Every handler is attached before Bcms.Add runs below, so an ItemAdded raised by that
            // add reaches OnBcmAdded, which wires the new BCM's events and creates its table row.
            Program.Pack.Bmses.ItemAdded += this.OnBmsAdded;
            Program.Pack.Bmses.ItemAdded += this.ucCellVoltageHistograms.OnBmsAdded;
            Program.Pack.Bmses.ItemAdded += this.ucCellTemperatureHistograms.OnBmsAdded;
            Program.Pack.Bmses.ItemAdded += this.ucSequencer.OnBmsAdded;
            Program.Pack.Bmses.ItemAdded += this.ucAdmin.OnBmsAdded;
            // Admin is the only control that also follows removals, so it can drop a BMS that
            // leaves the collection.
            Program.Pack.Bmses.ItemRemoved += this.ucAdmin.OnBmsRemoved;
            Program.Pack.Ccses.ItemAdded += this.OnCcsAdded;

            // Wire up user controls
            Program.Pack.MessageReceived += this.ucLogData.OnMessageRecieved;
            Program.Pack.MessageReceived += this.ucAdvanceSettings.OnMessageReceived;
            Program.Pack.MessageWritten += this.ucAdvanceSettings.OnMessageWritten;
            EnableAllButtons();

            // The pack starts with this single fixed BCM; OnBmsUiTimerTick also falls back to id
            // 450 when no BCM lists a BMS.
            Program.Pack.Bcms.Add(450, new Bcm() { Id = 450, BmsIds = new uint[] { 1024, 1025, 1026 } });

            // Init SOC histograms tab
            this.ucSOCHistograms.Init();

            // Init Current and Temperature histograms tab
            this.ucCurrentTemperatureHistograms.Init();

            // Init Cell Voltage Histograms
            this.ucCellVoltageHistograms.Init();

            // Init Cell Temperature Histograms
            this.ucCellTemperatureHistograms.Init();

            // Init Temperature tab
            this.ucTemperature.Init();

            // Init Firmware tab
            this.ucFirmware.Init();

            // Attached after the Add, because Bcms[450] only exists from the previous step on; the
            // log tab gets command results of this BCM only.
            Program.Pack.Bcms[450].CommandCompleted += this.ucLogData.OnBcmCommandCompleted;

            // The Admin and Temperature tabs get their windows now, so that the replies to the
            // start-up read reach them before they are first shown.
            _ = this.ucAdmin.Handle;
            _ = this.ucTemperature.Handle;

            // Runs last, so every subscription and tab initialisation is in place before the first
            // replies arrive.
            ConnectAndRead();
        }

        /// <summary>
        /// Connects to the bus and, once connected, reads the pack and starts the UI timers. Run
        /// at start-up and by the Pack Information tab's "Run" button.
        /// </summary>
        private void ConnectAndRead()
        {
            // Attempt connecting to USB
            try
            {
                // A failure here is logged and shown but not rethrown; the IsConnected check below
                // then decides whether reading and the timers start.
                Program.Pack.Connect(Settings.PeakCanReadMessagesInterval, Globals.Baudrate);
            }
            catch (Exception exception)
            {
                _Logger.Error(exception);
                MessageBox.Show(exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            if (Program.Pack.CanBus.IsConnected)
            {
                // Reads the pack only when the connection is up; a failed connect leaves the
                // timers stopped and the tables empty.
                Program.Pack.ReadData();

                // A reconnect replaces the timers of the previous connection.
                _BmsUiTimer?.Stop();
                // The old timers are only stopped; the new ones below are what drive the UI
                // afterwards.
                _BcmUiTimer?.Stop();

                // Create and start BMS UI update timer
                _BmsUiTimer = new Timer(Settings.UiUpdateInterval);
                _BmsUiTimer.Elapsed += this.OnBmsUiTimerTick;
                // Elapsed runs on a thread-pool thread every UiUpdateInterval milliseconds, which
                // is why OnBmsUiTimerTick uses BeginInvoke for its cell writes.
                _BmsUiTimer.Start();

                // Create and start BCM UI update timer
                _BcmUiTimer = new Timer(Settings.UiUpdateInterval);
                _BcmUiTimer.Elapsed += this.OnBcmUiTimerTick;
                _BcmUiTimer.Start();

                // Both flags are reset on every successful connect, so button159 then sends 0 for
                // isExternalCAN until something sets it again.
                Program.Pack.CanBus.isFlashing = false;
                Program.Pack.CanBus.isExternalCAN = false;

                if (File.Exists(Globals.FactorySet.Item1)) //Factory file exists
                {
                    // PerformClick runs that menu item's Click handlers as if the user had chosen
                    // it, but only when the factory file named in Globals.FactorySet.Item1 is on
                    // disk.
                    setReadFactorySettingsToolStripMenuItem.PerformClick();
                }
            }
        }

        private void btnRun_Click(object sender, EventArgs e)
        {
            // Clicking Run while a connection is up does nothing; a null bus or a dropped
            // connection leads to a new connect and read.
            if (Program.Pack.CanBus == null || !Program.Pack.CanBus.IsConnected)
                ConnectAndRead();
        }

        private void OnBcmAdded(object sender, EventArgs e)
        {
            // The sender is the added BCM itself, not the collection, so the cast fails if
            // anything else raises this event.
            var bcm = (Bcm)sender;

            // Hook into event so we can act
            // upon a command response
            bcm.CommandCompleted += this.OnBcmCommandCompleted;
            bcm.CommandCompleted += this.ucAdmin.OnBcmCommandCompleted;
            bcm.CommandCompleted += this.ucTemperature.OnBcmCommandCompleted;
            bcm.CommandCompleted += this.ucQuantum.OnBcmCommandCompleted;
            bcm.CommandCompleted += this.ucFirmware.OnBcmCommandCompleted;
            // Six handlers share one CommandCompleted event, so each completed command reaches
            // this form and five tabs in the order they were attached.
            bcm.CommandCompleted += this.qaChecklistUserControl.OnBcmCommandCompleted;

            // Hook into the events for when we add items to our collections
            bcm.TemperatureCompensations.ItemAdded += ucTemperature.TemperatureCompensationsItemAdded;
            bcm.SocChargeHistogram.ItemAdded += this.ucSOCHistograms.OnSocChargeHistogramItemAdded;
            bcm.SocDischargeHistogram.ItemAdded += this.ucSOCHistograms.OnSocDischargeHistogramItemAdded;
            bcm.SocLast50ChargeHistogram.ItemAdded += this.ucSOCHistograms.OnLast50ChargeHistogramItemAdded;
            bcm.SocLast50DischargeHistogram.ItemAdded += this.ucSOCHistograms.OnLast50DischargeHistogramItemAdded;
            bcm.CurrentHistogram.ItemAdded += this.ucCurrentTemperatureHistograms.OnCurrentHistogramItemAdded;
            // Each histogram collection feeds the tab that draws it, so new bins appear as they
            // are added rather than on a timer tick.
            bcm.TemperatureHistogram.ItemAdded += this.ucCurrentTemperatureHistograms.OnTemperatureHistogramItemAdded;

            // Add a new row to the BCM table for this new BCM
            var canId = Globals.NumeralBase == NumeralBase.Hex ? bcm.Id.ToString("X2") : bcm.Id.ToString();

            // We are in a different thread, so let's call BeginInvoke on this
            // MainForm instance to run the code in the UI thread, not the PCAN one
            this.BeginInvoke(new Action(() =>
            {
                int index = this.dataGridView4.Rows.Add(canId);
                var row = this.dataGridView4.Rows[index];
                // The timer tick finds this row again by comparing Tag with the BCM key, so Tag
                // must hold the same id used as the key in Program.Pack.Bcms.
                row.Tag = bcm.Id;
            }));
        }

        private void OnCcsAdded(object sender, EventArgs e)
        {
            // CCS devices get no table row here; their data is shown only through the CCS and
            // Firmware tabs wired below.
            var ccs = (Ccs)sender;

            // Hook into event so we can act upon a command response
            ccs.TemperatureCompensations.ItemAdded += (p1, p2) => { this.ucCcs.OnTemperatureCompensationsItemAdded(p1, p2); };
            ccs.CommandCompleted += this.ucCcs.OnCcsCommandCompleted;
            ccs.CommandCompleted += this.ucCcs.OnCcsCommandCompletedShowFirmware;
            ccs.CommandCompleted += this.ucFirmware.OnCcsCommandCompleted;
        }

        private void OnBcmCommandCompleted(byte responseCode)
        {
            // Fields are taken from the BCM that the pack marks as current, not from the BCM that
            // raised the event.
            var bcmId = Program.Pack.CurrentBcmId;
            var bcm = Program.Pack.Bcms[bcmId];

            var firmwareIsNew = ZaltaLia.Extensions.CompareFirmwareTo(bcm.FirmwareVersion.ToFirmwareString(), "2.0.7.1") > 0;

            if (bcm.Id == bcmId)
            {
                this.BeginInvoke(new Action(() =>
                {
                    this.textBox141.Text = bcm.OptoParam1.ToString("F1");
                    this.textBox142.Text = bcm.OptoParam2.ToString("F1");
                    this.textBox143.Text = bcm.OptoParam3.ToString();
                    this.comboBox14.SelectedIndex = bcm.OptoPolarityDischarge;
                    this.comboBox15.SelectedIndex = bcm.OptoPolarityCharge;
                    this.numericUpDown2.Value = bcm.BootSoc;
                    this.numericUpDown6.Value = bcm.ControllerRelay2OffLevelSoc;
                    this.comboBox11.SelectedIndex = bcm.ControllerRelay;
                    this.numericUpDown5.Value = bcm.SleepModeDischarge;
                    this.numericUpDown4.Value = bcm.SleepModeCharge;
                    this.comboBox22.SelectedIndex = bcm.ReportingModeParam1;
                    this.comboBox27.SelectedIndex = bcm.ReportingModeParam2;
                    this.comboBox32.SelectedIndex = bcm.ReportingModeParam3;
                    // For old firmware the stored total is multiplied by 0.05, so a raw 2000 shows
                    // as 100 while newer firmware shows 2000 unchanged.
                    this.label116.Text = firmwareIsNew ? bcm.TotalDischargeAmpHours.ToString() : (bcm.TotalDischargeAmpHours * 0.05).ToString();
                    this.label117.Text = firmwareIsNew ? bcm.TotalChargeAmpHours.ToString() : (bcm.TotalChargeAmpHours * 0.05).ToString();

                    // LastOrDefault returns null on an empty histogram, so each block below
                    // appends a line only once that histogram has at least one entry.
                    Tuple<int, uint> lastCurrentHistoryElement = bcm.CurrentHistogram.LastOrDefault();
                    if (lastCurrentHistoryElement != null)
                    {
                        this.richTextBox2.AppendText($"{lastCurrentHistoryElement.Item1}\t{lastCurrentHistoryElement.Item2}\n");
                    }

                    Tuple<int, int> lastTemperCompensationElement = bcm.TemperatureCompensations.LastOrDefault();
                    if (lastTemperCompensationElement != null)
                    {
                        this.richTextBox3.AppendText($"{lastTemperCompensationElement.Item1}\t{lastTemperCompensationElement.Item2}\n");
                    }

                    Tuple<int, uint> lastSocChargeHistoryElement = bcm.SocChargeHistogram.LastOrDefault();
                    //Populate Data in charge histogram 
                    if (lastSocChargeHistoryElement != null)
                    {
                        // Charge and discharge SOC entries both go into richTextBox4, one
                        // tab-separated bin and count per line.
                        this.richTextBox4.AppendText($"{lastSocChargeHistoryElement.Item1}\t{lastSocChargeHistoryElement.Item2}\n");
                    }

                    Tuple<int, uint> lastSocDisChargeHistoryElement = bcm.SocDischargeHistogram.LastOrDefault();
                    if (lastSocDisChargeHistoryElement != null)
                    {
                        this.richTextBox4.AppendText($"{lastSocDisChargeHistoryElement.Item1}\t{lastSocDisChargeHistoryElement.Item2}\n");
                    }

                    Tuple<int, uint> lastTemperatureHistoryElement = bcm.TemperatureHistogram.LastOrDefault();
                    if (lastTemperatureHistoryElement != null)
                    {
                        this.richTextBox5.AppendText($"{lastTemperatureHistoryElement.Item1}\t{lastTemperatureHistoryElement.Item2}\n");
                    }

                    // Vref is shown with a leading "- " and a " mV" suffix, for example "- 2500
                    // mV".
                    lblVref.Text = "- " + (bcm.Vref).ToString() + " mV";
                }));
            }
        }

        private void OnBcmUiTimerTick(object sender, EventArgs e)
        {
            // Keys is read on the timer's pool thread while the grid rows are scanned here too;
            // only the cell writes are sent to the UI thread.
            foreach (uint bcmId in Program.Pack.Bcms.Keys)
            {
                // Every pass matches the row named by bcmId, so each BCM writes into its own
                // row. If no row matches, the whole tick ends early.
                var bcmGridRowTemp = from r in this.dataGridView4.Rows.Cast<DataGridViewRow>()
                                     where (uint) r.Tag == bcmId
                                     select r;

                var bcmGridRow = bcmGridRowTemp.FirstOrDefault();             


                if (bcmGridRow == null)
                    return;

                this.BeginInvoke(new Action(() =>
                {
                    // The lambda reads the BCM again when it runs on the UI thread, so values
                    // shown are those at that moment, not at the tick.
                    bcmGridRow.Cells[2].Value = Program.Pack.Bcms[bcmId].Current.ToString("F1");
                    bcmGridRow.Cells[4].Value = Program.Pack.Bcms[bcmId].RegisteredBatteries;
                    bcmGridRow.Cells[7].Value = Program.Pack.Bcms[bcmId].StateOfCharge;
                    bcmGridRow.Cells[8].Value = Program.Pack.Bcms[bcmId].AmpHours.ToString("F1");
                    bcmGridRow.Cells[9].Value = Program.Pack.Bcms[bcmId].ChargerContactorState.ToString();
                    bcmGridRow.Cells[10].Value = Program.Pack.Bcms[bcmId].ControllerRelayState.ToString();
                    bcmGridRow.Cells[11].Value = Helpers.Temperature(Program.Pack.Bcms[bcmId].BoardTemperature);
                    bcmGridRow.Cells[12].Value = Program.Pack.Bcms[bcmId].ChargeInVolts.ToString("F2");
                    bcmGridRow.Cells[1].Value = Program.Pack.Bcms[bcmId].PackVoltage.ToString("F2");
                    // Power cell is voltage times current divided by 1000, for example 52.00 and
                    // 10.0 give 0.52, shown as "0.5".
                    bcmGridRow.Cells[3].Value = (Program.Pack.Bcms[bcmId].PackVoltage * Program.Pack.Bcms[bcmId].Current / 1000).ToString("F1");

                    // Calculate min & max cell voltages
                    bcmGridRow.Cells[5].Value = Helpers.GetCellVoltages(Program.Pack.Bmses).DefaultIfEmpty(0).Max().ToString("F2");
                    bcmGridRow.Cells[6].Value = Helpers.GetCellVoltages(Program.Pack.Bmses).DefaultIfEmpty(0).Min().ToString("F2");
                }));
            }
        }

        private void OnBmsAdded(object sender, EventArgs e)
        {
            // The id is formatted here, on the raising thread, but the duplicate check and row
            // insert run on the UI thread where the grid lives.
            Bms bms = (Bms)sender;
            var canId = Globals.NumeralBase == NumeralBase.Hex ? bms.Id.ToString("X2") : bms.Id.ToString();

            this.BeginInvoke(new Action(() =>
            {
                // A BMS whose id already has a row is ignored, so a repeated ItemAdded for the
                // same id adds no second row.
                if (this.dataGridView3.Rows.Cast<DataGridViewRow>().Any(dg => (uint)dg.Tag == bms.Id)) return;
                int index = this.dataGridView3.Rows.Add(canId);
                var row = this.dataGridView3.Rows[index];
                row.Tag = bms.Id;
                // Sorting after each insert keeps rows ordered by the text in column 0 whatever
                // order BMSes arrive in.
                this.dataGridView3.Sort(this.dataGridView3.Columns[0], ListSortDirection.Ascending);
            }));
        }

        private void OnBmsUiTimerTick(object sender, EventArgs e)
        {
            // Same lookup as the BCM tick: a BMS key with no row yet stops the whole tick,
            // including the BMSes after it.
            foreach (uint bmsId in Program.Pack.Bmses.Keys)
            {
                var bmsGridRowTemp = from r in this.dataGridView3.Rows.Cast<DataGridViewRow>()
                                     where (uint) r.Tag == bmsId
                                     select r;

                var bmsGridRow = bmsGridRowTemp.FirstOrDefault();

                if (bmsGridRow == null)
                    return;

                this.BeginInvoke(new Action(() =>
                {
                    // Starts at the fixed BCM 450 and takes the last BCM whose BmsIds list this
                    // BMS, so the raw-voltage setting of that BCM picks the number format.
                    uint bcmId = 450;
                    foreach (var i in Program.Pack.Bcms.Keys)
                    {
                        if (Program.Pack.Bcms[i].BmsIds.Contains(bmsId))
                            bcmId = i;
                    }

                    // Raw cell voltages get five decimals, for example 3.31257, while normal ones
                    // get two, 3.31.
                    string format = Program.Pack.Bcms[bcmId].RawCellVoltageEnabled == State.Enabled ? "F5" : "F2";
                    // The sum covers every entry in Cells, while the four columns after it show
                    // only indices 0 to 3, so Cells needs at least four entries.
                    bmsGridRow.Cells[1].Value = Program.Pack.Bmses[bmsId].Cells.Sum().ToString("F2");
                    bmsGridRow.Cells[2].Value = Program.Pack.Bmses[bmsId].Cells[0].ToString(format);
                    bmsGridRow.Cells[3].Value = Program.Pack.Bmses[bmsId].Cells[1].ToString(format);
                    bmsGridRow.Cells[4].Value = Program.Pack.Bmses[bmsId].Cells[2].ToString(format);
                    bmsGridRow.Cells[5].Value = Program.Pack.Bmses[bmsId].Cells[3].ToString(format);

                    Helpers.PaintGridCellVoltages(this.dataGridView3, 2);

                    // Firmware is taken from the current BCM, not from the owning BCM found above,
                    // for every BMS row.
                    var firmwareIsNew = ZaltaLia.Extensions.CompareFirmwareTo(Program.Pack.Bcms[Program.Pack.CurrentBcmId].FirmwareVersion.ToFirmwareString(), "2.0.3.7") > 0;

                    bmsGridRow.Cells[6].Value = Helpers.Temperature(firmwareIsNew ? Program.Pack.Bmses[bmsId].CellTemperature1 : Program.Pack.Bmses[bmsId].CellTemperature12);
                    bmsGridRow.Cells[7].Value = Helpers.Temperature(firmwareIsNew ? Program.Pack.Bmses[bmsId].CellTemperature2 : Program.Pack.Bmses[bmsId].CellTemperature12);
                    bmsGridRow.Cells[8].Value = Helpers.Temperature(firmwareIsNew ? Program.Pack.Bmses[bmsId].CellTemperature3 : Program.Pack.Bmses[bmsId].CellTemperature34);
                    bmsGridRow.Cells[9].Value = Helpers.Temperature(firmwareIsNew ? Program.Pack.Bmses[bmsId].CellTemperature4 : Program.Pack.Bmses[bmsId].CellTemperature34);

                    bmsGridRow.Cells[10].Value = Helpers.Temperature(Program.Pack.Bmses[bmsId].BoardTemperature);
                    bmsGridRow.Cells[11].Value = Program.Pack.Bmses[bmsId].ShuntFlags.ToBinaryString();
                    bmsGridRow.Cells[12].Value = Program.Pack.Bmses[bmsId].TimeSpan.ToString("F1");
                    bmsGridRow.Cells[13].Value = Program.Pack.Bmses[bmsId].MessagesCount;
                }));
            }
        }

        public async void FlushBmsData()
        {
            await Program.Sleep(Settings.PeakCanCommandTimeout);
            // Clearing the grid as well lets OnBmsAdded add rows again, because its duplicate
            // check looks only at rows already present.
            Program.Pack.Bmses.Clear();
            this.dataGridView3.Rows.Clear();
        }

        private void button21_Click(object sender, EventArgs e)
        {
            Program.Pack.WriteToCan("zeroCurrent", 0);
        }

        private void button68_Click(object sender, EventArgs e)
        {
            ulong newValue = ((((ulong)(Convert.ToDouble(this.textBox141.Text) * 100.0 / 12.0)) & 0xff) + ((((ulong)(Convert.ToDouble(this.textBox142.Text) * 100.0 / 12.0)) & 0xff) << 8) + ((((ulong)(Convert.ToDouble(this.textBox143.Text))) & 0xff) << 16));
            Program.Pack.WriteToCan("setupOptos", newValue);
        }

        private void button72_Click_1(object sender, EventArgs e)
        {
            // Discharge polarity is bit 0, charge polarity bit 1, the relay choice byte 1 and the
            // SOC level from byte 2 up; for example 1, 1, 2 and 20 give 1 + 2 + 512 + 1310720 =
            // 1311235.
            Program.Pack.WriteToCan("setupOptoPolarity", Convert.ToUInt32(comboBox14.SelectedIndex + (comboBox15.SelectedIndex * 2) + ((comboBox11.SelectedIndex * 256) + numericUpDown6.Value * 65536)));
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt appears only while the sequencer or a graph runs; its default button is
            // No, and choosing No sets e.Cancel so the form stays open and connected.
            if (Globals.IsSequencerRunning || Globals.IsGraphRunning)
            {
                var result = MessageBox.Show("Are you sure you want to close this application?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Yes)
                {
                    Program.Pack.Disconnect();
                }
                else
                    e.Cancel = true;
            }
            else
                Program.Pack.Disconnect();
        }

        private void button117_Click(object sender, EventArgs e)
        {
            // The decimal value is cast to ulong, so any fraction is dropped before it is sent.
            ulong bootSoc = (ulong)this.numericUpDown2.Value;
            Program.Pack.WriteToCan("setBootSoc", bootSoc);
        }

        private void button155_Click(object sender, EventArgs e)
        {
            // Byte 0 holds comboBox22, byte 1 comboBox27 and byte 2 comboBox32, while the constant
            // sets bytes 3 and 4 to 1; indices 1, 2 and 3 give 4311744512 + 1 + 512 + 196608 =
            // 4311941633.
            Program.Pack.WriteToCan("setReportingMode", 0x101000000UL + (ulong)(this.comboBox27.SelectedIndex * 256) + (ulong)(this.comboBox32.SelectedIndex * 65536) + (ulong)(this.comboBox22.SelectedIndex));
        }

        private void button159_Click(object sender, EventArgs e)
        {
            // The bus flag is sent as 0 or 1, so the argument follows isExternalCAN, which
            // ConnectAndRead resets to false.
            Program.Pack.WriteToCan("readCurrentHistogram", Convert.ToUInt32(Program.Pack.CanBus.isExternalCAN));
        }

        private void EnableAllButtons()
        {
            // Called once from MainForm_Load, so these four write buttons are on before any
            // connection is made.
            this.button117.Enabled = true;
            this.button72.Enabled = true;
            this.button155.Enabled = true;
            this.button68.Enabled = true;
        }

        private void checkBox24_CheckedChanged(object sender, EventArgs e)
        {
            // Sends 1 when manual opto mode is ticked and 0 when it is cleared, with no other bits
            // set.
            ulong manualOptoModeValue = 0;

            if (this.checkBox24.Checked)
                manualOptoModeValue = 1;
            else
                manualOptoModeValue = 0;

            Program.Pack.WriteToCan("setManualOptoMode", manualOptoModeValue);
        }

        private void checkBox25_CheckedChanged(object sender, EventArgs e)
        {
            ulong manualOptoModeValue = 0;

            // Bit 0 always comes from checkBox24, so this box resends the manual-mode state with
            // its own choice added.
            if (this.checkBox24.Checked)
                manualOptoModeValue = 1;
            else
                manualOptoModeValue = 0;

            // Ticked adds 1024 (0x400) and cleared adds 768 (0x300); with checkBox24 ticked and
            // this box cleared the value is 769.
            if (this.checkBox25.Checked)
                manualOptoModeValue += 1024;
            else
                manualOptoModeValue += 768;

            Program.Pack.WriteToCan("setManualOptoMode", manualOptoModeValue);
        }

        private void checkBox26_CheckedChanged(object sender, EventArgs e)
        {
            ulong manualOptoModeValue = 0;

            if (this.checkBox24.Checked)
                manualOptoModeValue = 1;
            else
                manualOptoModeValue = 0;

            // Ticked adds 512 (0x200) and cleared adds 256 (0x100); with checkBox24 cleared and
            // this box ticked the value is 512.
            if (this.checkBox26.Checked)
                manualOptoModeValue += 512;
            else
                manualOptoModeValue += 256;

            Program.Pack.WriteToCan("setManualOptoMode", manualOptoModeValue);
        }

        private void button215_Click(object sender, EventArgs e)
        {
            // This button and button216 send the same command with argument 1 and 0.
            Program.Pack.WriteToCan("canSetBuzzerOptoOnOff", 1);
        }

        private void button216_Click(object sender, EventArgs e)
        {
            Program.Pack.WriteToCan("canSetBuzzerOptoOnOff", 0);
        }

        private void button218_Click(object sender, EventArgs e)
        {
            // The serial-number buttons all send setBcmSerialNumber and differ only in the
            // argument: 1, 4, 7, 8, 9 or 10.
            Program.Pack.WriteToCan("setBcmSerialNumber", 1);
        }

        private void button219_Click(object sender, EventArgs e)
        {
            Program.Pack.WriteToCan("setBcmSerialNumber", 4);
        }

        private void button220_Click(object sender, EventArgs e)
        {
            Program.Pack.WriteToCan("setBcmSerialNumber", 7);
        }

        private void button222_Click(object sender, EventArgs e)
        {
            Program.Pack.WriteToCan("setBcmSerialNumber", 8);
        }

        private void button221_Click(object sender, EventArgs e)
        {
            Program.Pack.WriteToCan("setBcmSerialNumber", 9);
        }

        private void button223_Click(object sender, EventArgs e)
        {
            Program.Pack.WriteToCan("setBcmSerialNumber", 10);
        }

        private void button174_Click(object sender, EventArgs e)
        {
        }
           
        private void thermal_cal_button_Click(object sender, EventArgs e)
        {
            // Only enables the calibration timer; nothing else is sent to the bus here.
            thermal_calibration_timer.Enabled = true;
        }
    }
}
