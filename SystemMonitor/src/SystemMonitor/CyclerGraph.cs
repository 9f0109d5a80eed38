/*
 * Plots pack telemetry (current, amp-hours, state of charge, contactor states, cell voltages and
 * temperatures) on a ZedGraph control, either live from the shared pack object on a WinForms timer
 * or all at once from a delimited log file read with CsvHelper. The constructor creates one point
 * list per CurveTag value, and Build binds those same list objects to curves and extra Y axes.
 * Every later change therefore edits the lists in place and then calls Refresh, which redraws
 * asynchronously on the UI thread. Plot starts live sampling, Stop halts it, PlotFile loads a
 * file's rows, and Clear empties the lists before either. Data, DataMap and CurveTag describe the
 * file columns and the curve keys that both paths share.
 */
using CsvHelper;
using CsvHelper.Configuration;
using ZaltaLia;
using Newtonsoft.Json.Linq;
using NLog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ZedGraph;

namespace SystemMonitor
{
    public partial class CyclerGraph
    {
        /// <summary>
        /// One point list per CurveTag, created in the constructor and never replaced. The curves
        /// made in Build hold these exact list objects, so adding to or clearing a list here is
        /// what the graph shows after the next Refresh.
        /// </summary>
        private Dictionary<CurveTag, PointPairList> _DataPoints;
        /// <summary>
        /// Curve objects keyed by tag, filled only by Build. Build also stores each key on its
        /// curve's Tag so Save can map pane curves back to tags.
        /// </summary>
        private Dictionary<CurveTag, LineItem> _Curves;
        /// <summary>
        /// Wall-clock time of the first data row of the last loaded file. Only PlotFile sets it.
        /// </summary>
        private DateTime _StartTimestamp;
        /// <summary>
        /// WinForms timer, so its ticks run on the UI thread. Plot sets its interval and starts it;
        /// Stop and Clear stop it.
        /// </summary>
        private Timer _CyclerGraphTimer;
        private ZedGraphControl _Zgc;
        /// <summary>
        /// Pack source captured once at construction. The tick handler samples it, while Plot and
        /// UpdateTitle read Program.Pack directly.
        /// </summary>
        private SMonitor _Pack;

        /// <summary>
        /// Y1 and Y2 are the pane's built-in axes; Y3 to Y8 are created and appended to the pane's
        /// Y axis list in Build. Callers can reach them to change scales or visibility.
        /// </summary>
        public YAxis Y1Axis { get; private set; }
        public Y2Axis Y2Axis { get; private set; }
        public YAxis Y3Axis { get; private set; }
        public YAxis Y4Axis { get; private set; }
        public YAxis Y5Axis { get; private set; }
        public YAxis Y6Axis { get; private set; }
        public YAxis Y7Axis { get; private set; }
        public YAxis Y8Axis { get; private set; }
        public YAxis Y9Axis { get; private set; }
        /// <summary>
        /// Task of the most recent Refresh. It is null until Plot, PlotFile or the tick handler
        /// first calls Refresh. The tick handler reads it so that it does not queue a second redraw
        /// while one is still pending.
        /// </summary>
        public System.Threading.Tasks.Task RefreshTask { get; set; }

        /// <summary>
        /// Named NLog logger, used to report the failing row when PlotFile cannot parse a record.
        /// </summary>
        private Logger _Logger = LogManager.GetLogger("ApplicationLogger");

        /// <summary>
        /// Takes the control that will draw the graph. The point lists must exist before Build
        /// runs, because Build looks up each list by tag to pass it to AddCurve, and a missing key
        /// would throw there.
        /// </summary>
        public CyclerGraph(ZedGraphControl zgc)
        {
            _Pack = Program.Pack;
            _Zgc = zgc;
            _CyclerGraphTimer = new Timer();
            _CyclerGraphTimer.Tick += CyclerGraphTimer_Tick;
            _DataPoints = new Dictionary<CurveTag, PointPairList>();

            // Walking the enum names covers every CurveTag value, so a tag added to the enum gets
            // its own empty list with no other change here.
            foreach (string name in Enum.GetNames(typeof(CurveTag)))
            {
                _DataPoints[((CurveTag)Enum.Parse(typeof(CurveTag), name))] = new PointPairList();
            }

            // Build runs once here, after the lists exist, and attaches all curves and axes to the
            // control's pane.
            Build();
        }

        /// <summary>
        /// Plot data from file.
        /// </summary>
        /// <param name="filePath"> The path to file. </param>
        public void PlotFile(string filePath, string fileName)
        {
            // Clear runs first. It stops live sampling so the timer cannot append samples into a
            // file plot, and it empties every list so only this file's rows remain.
            Clear();
            // Both readers are disposed when the method leaves, including the early return for a
            // file with no data rows and the rethrow on a bad row.
            using (StreamReader reader = new StreamReader(filePath))
            {
                using (CsvReader csv = new CsvReader(reader))
                {
                    double unixStartTimestamp = 0;
                    // The delimiter comes from settings and must match the file. Otherwise the
                    // fields do not line up with DataMap's column positions.
                    csv.Configuration.Delimiter = Settings.CyclerGraphDataDelimiter;
                    // DataMap binds columns by position, not by header name. The file's column
                    // order must match DataMap whatever its header says.
                    csv.Configuration.RegisterClassMap<DataMap>();
                    // Null switches off CsvHelper's missing-field callback, so rows with fewer
                    // columns than the map do not raise it.
                    csv.Configuration.MissingFieldFound = null;
                    // The model code is the first match of an uppercase letter followed by one or
                    // two digits anywhere in the file name, so an earlier pair such as "A1" would
                    // win over "X48". With no match the code is an empty string, which takes the
                    // default branches below: 1C2 modules 1 and 2 only.
                    string model = Regex.Match(fileName, @"[A-Z]\d{1,2}").Groups[0].Value;
                    // Reads the first row and registers it as the header, so data records start on
                    // the next row.
                    bool hasHeader = csv.Read() && csv.ReadHeader();
                    // Counts data rows for the error message; row 1 is the first record after the
                    // header.
                    int lineNumber = 1;
                    // A file with a header but no data rows returns here. The graph stays cleared
                    // and Refresh is not called.
                    if (!csv.Read())
                    {
                        return;
                    }
                    else
                    {
                        // The first record's column 0 sets the zero of the x axis. The loop below
                        // parses this same record again, so the first point lands at x = 0.
                        _StartTimestamp = csv.GetField<DateTime>(0);
                        unixStartTimestamp = _StartTimestamp.ToUnixTimeSeconds();
                    }

                    // A do/while loop, so the record already read above is processed before the
                    // next Read.
                    do
                    {
                        try
                        {
                            // GetRecord converts the current row through DataMap. Any conversion
                            // failure, such as a bad timestamp, lands in the catch below.
                            Data d = csv.GetRecord<Data>();
                            // x is this row's ToUnixTimeSeconds value minus the first row's. For
                            // example, 1,000,090 − 1,000,000 puts the row at x = 90, in line with
                            // the axis title "Seconds".
                            double timestamp = d.Timestamp.ToUnixTimeSeconds() - unixStartTimestamp;
                            // The six pack-level series are added for every model, whatever the
                            // file name gave.
                            _DataPoints[CurveTag.Current].Add(timestamp, d.Current);
                            _DataPoints[CurveTag.AmpHours].Add(timestamp, d.AmpHours);
                            _DataPoints[CurveTag.Soc].Add(timestamp, d.StateOfCharge);
                            _DataPoints[CurveTag.CellDiff].Add(timestamp, d.CellDifference);
                            // The contactor values arrive from DataMap's converters as 0, 1 or -1.
                            _DataPoints[CurveTag.MainContactor].Add(timestamp, d.MainContactor);
                            _DataPoints[CurveTag.ChargeContactor].Add(timestamp, d.ChargeContactor);

                            // The 1C2 group temperature is added for every model, including L48,
                            // where that group's modules are skipped.
                            _DataPoints[CurveTag.Bms1C2Temp].Add(timestamp, d.Bms1C2Temp);
                            // Any model other than L48, including an empty match, gets modules 1
                            // and 2 of group 1C2. Only M36 also gets module 3. Module 3 of groups
                            // 102, 112 and 122 is never filled from a file, so those curves stay
                            // empty after PlotFile.
                            if (model != "L48")
                            {
                                _DataPoints[CurveTag.Bms1C2Bmsm1Cell1].Add(timestamp, d.Bms1C2Bmsm1Cell1);
                                _DataPoints[CurveTag.Bms1C2Bmsm1Cell2].Add(timestamp, d.Bms1C2Bmsm1Cell2);
                                _DataPoints[CurveTag.Bms1C2Bmsm1Cell3].Add(timestamp, d.Bms1C2Bmsm1Cell3);
                                _DataPoints[CurveTag.Bms1C2Bmsm1Cell4].Add(timestamp, d.Bms1C2Bmsm1Cell4);
                                _DataPoints[CurveTag.Bms1C2Bmsm1Temp1].Add(timestamp, d.Bms1C2Bmsm1Temp1);
                                _DataPoints[CurveTag.Bms1C2Bmsm1Temp2].Add(timestamp, d.Bms1C2Bmsm1Temp2);
                                _DataPoints[CurveTag.Bms1C2Bmsm1Temp3].Add(timestamp, d.Bms1C2Bmsm1Temp3);
                                _DataPoints[CurveTag.Bms1C2Bmsm1Temp4].Add(timestamp, d.Bms1C2Bmsm1Temp4);

                                _DataPoints[CurveTag.Bms1C2Bmsm2Cell1].Add(timestamp, d.Bms1C2Bmsm2Cell1);
                                _DataPoints[CurveTag.Bms1C2Bmsm2Cell2].Add(timestamp, d.Bms1C2Bmsm2Cell2);
                                _DataPoints[CurveTag.Bms1C2Bmsm2Cell3].Add(timestamp, d.Bms1C2Bmsm2Cell3);
                                _DataPoints[CurveTag.Bms1C2Bmsm2Cell4].Add(timestamp, d.Bms1C2Bmsm2Cell4);
                                _DataPoints[CurveTag.Bms1C2Bmsm2Temp1].Add(timestamp, d.Bms1C2Bmsm2Temp1);
                                _DataPoints[CurveTag.Bms1C2Bmsm2Temp2].Add(timestamp, d.Bms1C2Bmsm2Temp2);
                                _DataPoints[CurveTag.Bms1C2Bmsm2Temp3].Add(timestamp, d.Bms1C2Bmsm2Temp3);
                                _DataPoints[CurveTag.Bms1C2Bmsm2Temp4].Add(timestamp, d.Bms1C2Bmsm2Temp4);

                                // M36 fills all 25 series of group 1C2: the group temperature plus
                                // three modules of four cells and four temperatures.
                                if (model == "M36")
                                {
                                    _DataPoints[CurveTag.Bms1C2Bmsm3Cell1].Add(timestamp, d.Bms1C2Bmsm3Cell1);
                                    _DataPoints[CurveTag.Bms1C2Bmsm3Cell2].Add(timestamp, d.Bms1C2Bmsm3Cell2);
                                    _DataPoints[CurveTag.Bms1C2Bmsm3Cell3].Add(timestamp, d.Bms1C2Bmsm3Cell3);
                                    _DataPoints[CurveTag.Bms1C2Bmsm3Cell4].Add(timestamp, d.Bms1C2Bmsm3Cell4);
                                    _DataPoints[CurveTag.Bms1C2Bmsm3Temp1].Add(timestamp, d.Bms1C2Bmsm3Temp1);
                                    _DataPoints[CurveTag.Bms1C2Bmsm3Temp2].Add(timestamp, d.Bms1C2Bmsm3Temp2);
                                    _DataPoints[CurveTag.Bms1C2Bmsm3Temp3].Add(timestamp, d.Bms1C2Bmsm3Temp3);
                                    _DataPoints[CurveTag.Bms1C2Bmsm3Temp4].Add(timestamp, d.Bms1C2Bmsm3Temp4);
                                }
                            }

                            // X48 and L48 both add groups 102 and 112, with 17 series each: the
                            // group temperature plus modules 1 and 2.
                            if (model == "X48" || model == "L48")
                            {
                                _DataPoints[CurveTag.Bms102Temp].Add(timestamp, d.Bms102Temp);
                                _DataPoints[CurveTag.Bms102Bmsm1Cell1].Add(timestamp, d.Bms102Bmsm1Cell1);
                                _DataPoints[CurveTag.Bms102Bmsm1Cell2].Add(timestamp, d.Bms102Bmsm1Cell2);
                                _DataPoints[CurveTag.Bms102Bmsm1Cell3].Add(timestamp, d.Bms102Bmsm1Cell3);
                                _DataPoints[CurveTag.Bms102Bmsm1Cell4].Add(timestamp, d.Bms102Bmsm1Cell4);
                                _DataPoints[CurveTag.Bms102Bmsm1Temp1].Add(timestamp, d.Bms102Bmsm1Temp1);
                                _DataPoints[CurveTag.Bms102Bmsm1Temp2].Add(timestamp, d.Bms102Bmsm1Temp2);
                                _DataPoints[CurveTag.Bms102Bmsm1Temp3].Add(timestamp, d.Bms102Bmsm1Temp3);
                                _DataPoints[CurveTag.Bms102Bmsm1Temp4].Add(timestamp, d.Bms102Bmsm1Temp4);

                                _DataPoints[CurveTag.Bms102Bmsm2Cell1].Add(timestamp, d.Bms102Bmsm2Cell1);
                                _DataPoints[CurveTag.Bms102Bmsm2Cell2].Add(timestamp, d.Bms102Bmsm2Cell2);
                                _DataPoints[CurveTag.Bms102Bmsm2Cell3].Add(timestamp, d.Bms102Bmsm2Cell3);
                                _DataPoints[CurveTag.Bms102Bmsm2Cell4].Add(timestamp, d.Bms102Bmsm2Cell4);
                                _DataPoints[CurveTag.Bms102Bmsm2Temp1].Add(timestamp, d.Bms102Bmsm2Temp1);
                                _DataPoints[CurveTag.Bms102Bmsm2Temp2].Add(timestamp, d.Bms102Bmsm2Temp2);
                                _DataPoints[CurveTag.Bms102Bmsm2Temp3].Add(timestamp, d.Bms102Bmsm2Temp3);
                                _DataPoints[CurveTag.Bms102Bmsm2Temp4].Add(timestamp, d.Bms102Bmsm2Temp4);

                                _DataPoints[CurveTag.Bms112Temp].Add(timestamp, d.Bms112Temp);
                                _DataPoints[CurveTag.Bms112Bmsm1Cell1].Add(timestamp, d.Bms112Bmsm1Cell1);
                                _DataPoints[CurveTag.Bms112Bmsm1Cell2].Add(timestamp, d.Bms112Bmsm1Cell2);
                                _DataPoints[CurveTag.Bms112Bmsm1Cell3].Add(timestamp, d.Bms112Bmsm1Cell3);
                                _DataPoints[CurveTag.Bms112Bmsm1Cell4].Add(timestamp, d.Bms112Bmsm1Cell4);
                                _DataPoints[CurveTag.Bms112Bmsm1Temp1].Add(timestamp, d.Bms112Bmsm1Temp1);
                                _DataPoints[CurveTag.Bms112Bmsm1Temp2].Add(timestamp, d.Bms112Bmsm1Temp2);
                                _DataPoints[CurveTag.Bms112Bmsm1Temp3].Add(timestamp, d.Bms112Bmsm1Temp3);
                                _DataPoints[CurveTag.Bms112Bmsm1Temp4].Add(timestamp, d.Bms112Bmsm1Temp4);

                                _DataPoints[CurveTag.Bms112Bmsm2Cell1].Add(timestamp, d.Bms112Bmsm2Cell1);
                                _DataPoints[CurveTag.Bms112Bmsm2Cell2].Add(timestamp, d.Bms112Bmsm2Cell2);
                                _DataPoints[CurveTag.Bms112Bmsm2Cell3].Add(timestamp, d.Bms112Bmsm2Cell3);
                                _DataPoints[CurveTag.Bms112Bmsm2Cell4].Add(timestamp, d.Bms112Bmsm2Cell4);
                                _DataPoints[CurveTag.Bms112Bmsm2Temp1].Add(timestamp, d.Bms112Bmsm2Temp1);
                                _DataPoints[CurveTag.Bms112Bmsm2Temp2].Add(timestamp, d.Bms112Bmsm2Temp2);
                                _DataPoints[CurveTag.Bms112Bmsm2Temp3].Add(timestamp, d.Bms112Bmsm2Temp3);
                                _DataPoints[CurveTag.Bms112Bmsm2Temp4].Add(timestamp, d.Bms112Bmsm2Temp4);
                            }

                            // Only X48 adds group 122. An X48 file therefore fills four groups,
                            // while L48 fills 102 and 112 plus the 1C2 temperature.
                            if (model == "X48")
                            {
                                _DataPoints[CurveTag.Bms122Temp].Add(timestamp, d.Bms122Temp);
                                _DataPoints[CurveTag.Bms122Bmsm1Cell1].Add(timestamp, d.Bms122Bmsm1Cell1);
                                _DataPoints[CurveTag.Bms122Bmsm1Cell2].Add(timestamp, d.Bms122Bmsm1Cell2);
                                _DataPoints[CurveTag.Bms122Bmsm1Cell3].Add(timestamp, d.Bms122Bmsm1Cell3);
                                _DataPoints[CurveTag.Bms122Bmsm1Cell4].Add(timestamp, d.Bms122Bmsm1Cell4);
                                _DataPoints[CurveTag.Bms122Bmsm1Temp1].Add(timestamp, d.Bms122Bmsm1Temp1);
                                _DataPoints[CurveTag.Bms122Bmsm1Temp2].Add(timestamp, d.Bms122Bmsm1Temp2);
                                _DataPoints[CurveTag.Bms122Bmsm1Temp3].Add(timestamp, d.Bms122Bmsm1Temp3);
                                _DataPoints[CurveTag.Bms122Bmsm1Temp4].Add(timestamp, d.Bms122Bmsm1Temp4);

                                _DataPoints[CurveTag.Bms122Bmsm2Cell1].Add(timestamp, d.Bms122Bmsm2Cell1);
                                _DataPoints[CurveTag.Bms122Bmsm2Cell2].Add(timestamp, d.Bms122Bmsm2Cell2);
                                _DataPoints[CurveTag.Bms122Bmsm2Cell3].Add(timestamp, d.Bms122Bmsm2Cell3);
                                _DataPoints[CurveTag.Bms122Bmsm2Cell4].Add(timestamp, d.Bms122Bmsm2Cell4);
                                _DataPoints[CurveTag.Bms122Bmsm2Temp1].Add(timestamp, d.Bms122Bmsm2Temp1);
                                _DataPoints[CurveTag.Bms122Bmsm2Temp2].Add(timestamp, d.Bms122Bmsm2Temp2);
                                _DataPoints[CurveTag.Bms122Bmsm2Temp3].Add(timestamp, d.Bms122Bmsm2Temp3);
                                _DataPoints[CurveTag.Bms122Bmsm2Temp4].Add(timestamp, d.Bms122Bmsm2Temp4);

                            }


                            // Advances only after a row has been fully added, so the logged number
                            // is the row that failed.
                            lineNumber++;
                        }
                        catch (Exception x)
                        {
                            // A bad row is logged with its number, and the exception is rethrown
                            // to the caller. Points from earlier rows stay in the lists, and the
                            // Refresh below is not reached, so the graph is not redrawn with them.
                            _Logger.Error($"Found error in TSV line {lineNumber}. See the following exception for more details:");
                            _Logger.Error(x);
                            throw x;
                        }
                    } while (csv.Read());
                }
            }
            // Redraws once after every row is in, not once per row.
            RefreshTask = Refresh();
        }

        /// <summary>
        /// Plot the data during cycling test.
        /// </summary>
        /// <param name="serialNo"> Serial number of the pack. </param>
        public void Plot(string serialNo = null)
        {
            // With no serial given, the serial of Bcms entry 450 is used, the same entry the tick
            // handler samples for pack-level values.
            var serial = serialNo ?? Program.Pack.Bcms[450].SerialNo;
            // Clear stops any running timer and drops earlier points, so each Plot starts again at
            // sample 0.
            Clear();
            UpdateTitle(serial);
            // RefreshTask is set here before the timer starts. The tick handler depends on this,
            // because it reads RefreshTask.IsCompleted on every tick.
            RefreshTask = Refresh();
            // The setting is in seconds and Interval is in milliseconds: a setting of 5 gives 5000
            // ms between samples.
            _CyclerGraphTimer.Interval = Settings.CyclerGraphSampleRate * 1000;
            _CyclerGraphTimer.Start();
        }

        /// <summary>
        /// Stop plotting.
        /// </summary>
        public void Stop()
        {
            // Only halts sampling. The collected points stay on the graph until the next Plot or
            // PlotFile clears them.
            _CyclerGraphTimer.Stop();
        }

        /// <summary>
        /// Event handler. Update the cycler graph upon tick.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CyclerGraphTimer_Tick(object sender, EventArgs e)
        {
            // Pack-level values come from Bcms entry 450. Each tick appends one sample to every
            // series it can reach, all at the same x.
            uint key = 450;
            // x is the sample number, taken from the Current list's count before adding. Ticks
            // therefore plot at 0, 1, 2, … whatever the timer interval is. The six pack-level
            // lists grow together, so they share this count.
            var i = _DataPoints[CurveTag.Current].Count;
            _DataPoints[CurveTag.Current].Add(i, _Pack.Bcms[key].Current);
            _DataPoints[CurveTag.AmpHours].Add(i, _Pack.Bcms[key].AmpHours);
            _DataPoints[CurveTag.Soc].Add(i, _Pack.Bcms[key].StateOfCharge);
            // The cell difference is the largest CellVoltageDifference across every entry in Bcms,
            // not just entry 450.
            _DataPoints[CurveTag.CellDiff].Add(i, _Pack.Bcms.Select(b => b.Value.CellVoltageDifference).Max());
            // Relay states go through ToBinary so they plot as numbers on the contactor axes.
            _DataPoints[CurveTag.MainContactor].Add(i, _Pack.Bcms[key].ControllerRelayState.ToBinary());
            _DataPoints[CurveTag.ChargeContactor].Add(i, _Pack.Bcms[key].ChargerContactorState.ToBinary());

            // Each Bcms key picks its group of tags by name: the key is formatted as three
            // uppercase hex digits. For example, key 0x102 (258) gives "102" and the tag
            // Bms102Temp. A key with no matching CurveTag name makes Enum.Parse throw inside the
            // tick.
            foreach (var bcmKey in _Pack.Bcms.Keys)
            {
                CurveTag tempTag = (CurveTag)Enum.Parse(typeof(CurveTag), $"Bms{bcmKey.ToString("X3")}Temp");
                _DataPoints[tempTag].Add(i, _Pack.Bcms[bcmKey].BoardTemperature);
                // id is the offset from the group's Temp tag. In CurveTag, each group Temp is
                // followed by module 1's four cells and four temperatures, then module 2, then
                // module 3. Offsets 1–8 are the first module, 9–16 the second and 17–24 the third.
                // Reordering the enum breaks this arithmetic.
                int id = 1;
                foreach (var bmsKey in _Pack.Bcms[bcmKey].BmsIds)
                {
                    // A listed BMS id that is absent from Bmses is skipped without advancing id.
                    // The modules that are present fill the offsets in their BmsIds order.
                    if (_Pack.Bmses.Keys.Contains(bmsKey))
                    {
                        // Reads cells 0 to 3, so each BMS must report at least four cell values.
                        var cells = _Pack.Bmses[bmsKey].Cells;
                        _DataPoints[tempTag + (id++)].Add(i, cells[0]);
                        _DataPoints[tempTag + (id++)].Add(i, cells[1]);
                        _DataPoints[tempTag + (id++)].Add(i, cells[2]);
                        _DataPoints[tempTag + (id++)].Add(i, cells[3]);
                        _DataPoints[tempTag + (id++)].Add(i, _Pack.Bmses[bmsKey].CellTemperature1);
                        _DataPoints[tempTag + (id++)].Add(i, _Pack.Bmses[bmsKey].CellTemperature2);
                        _DataPoints[tempTag + (id++)].Add(i, _Pack.Bmses[bmsKey].CellTemperature3);
                        _DataPoints[tempTag + (id++)].Add(i, _Pack.Bmses[bmsKey].CellTemperature4);
                    }
                }
            }

            // Starts a redraw only when the previous one has finished, so slow redraws do not pile
            // up. Samples taken meanwhile are already in the lists and appear on the next redraw.
            if (RefreshTask.IsCompleted)
            {
                RefreshTask = Refresh();
            }
        }

        /// <summary>
        /// Asynchronously refresh the cycler graph.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> Refresh()
        {
            // Task.Run moves the wait off the caller's thread. Invoke then marshals the drawing
            // back onto the control's UI thread and blocks the pool thread until that work has
            // run. If the control throws there, the returned task faults instead of returning
            // true.
            await System.Threading.Tasks.Task.Run(() =>
            {
                _Zgc.Invoke(new Action(() =>
                {
                    // AxisChange recomputes the scales for the new points before Refresh repaints.
                    // The axes with fixed Min and Max keep those bounds.
                    _Zgc.AxisChange();
                    _Zgc.Refresh();
                }));
            });
            return true;
        }

        /// <summary>
        /// Update the serial number in the graph title.
        /// </summary>
        /// <param name="serialNo"> Serial number of the pack. If null, "N/A" is shown. </param>
        public void UpdateTitle(string serialNo = null)
        {
            // A null serial is shown as N/A.
            if (serialNo == null)
            {
                serialNo = "N/A";
            }

            // The capacity text falls back in order: first the main-capacity check, then the
            // max-capacity check, otherwise N/A. Both checks read PackCapacity from Bcms entry
            // 450.
            string capacity = "N/A";
            if (Helpers.IsPackMainCapacityValid(Program.Pack.Bcms[450].PackCapacity))
            {
                capacity = Helpers.GetPackEngravedCapacity(Program.Pack.Bcms[450].PackCapacity).ToString() + " Ah";
            }
            else if (Helpers.IsPackMaxCapacityValid(Program.Pack.Bcms[450].PackCapacity))
            {
                capacity = Helpers.GetPackEngravedCapacityByMaxCapacity(Program.Pack.Bcms[450].PackCapacity).ToString() + " Ah";
            }

            // The title text is set even though Build hides the title. Save appends a timestamp to
            // this same text before taking its image. The machine name shows which PC produced the
            // graph.
            _Zgc.GraphPane.Title.Text = $"Pack SN: {serialNo}, Capacity: {capacity}, PC: {System.Environment.MachineName}";
            _Zgc.Refresh();
        }

        /// <summary>
        /// Build the cycler graph.
        /// </summary>
        public void Build()
        {
            // Builds all curves and axes on the control's pane. It is called by the constructor
            // after every point list exists.
            _Curves = new Dictionary<CurveTag, LineItem>();

            // Y-Axis layout
            Y1Axis = _Zgc.GraphPane.YAxis;
            // The new axes take the YAxisList position in the order they are added below: Y3 is 1,
            // Y4 is 2, Y7 is 3, Y5 is 4, Y6 is 5 and Y8 is 6. Each curve's YAxisIndex must match
            // that position, so reordering the Add calls would move curves onto the wrong axis.
            Y2Axis = _Zgc.GraphPane.Y2Axis;
            Y3Axis = new YAxis("Amp Hour (Ah)");
            Y4Axis = new YAxis("Main Contactor");
            Y5Axis = new YAxis("State of Charge");
            Y6Axis = new YAxis("Cell Voltage (V)");
            Y7Axis = new YAxis("Charge Contactor");
            Y8Axis = new YAxis("Cell Difference");

            // Hover text for points comes from OnPointValueEvent.
            _Zgc.PointValueEvent += OnPointValueEvent;
            // The legend, the title and every axis are hidden. Curves are told apart only by
            // colour and by the hover text.
            _Zgc.GraphPane.Legend.IsVisible = false;
            _Zgc.GraphPane.Title.IsVisible = false;
            // Index 0 of each list is Y1 and Y2 respectively, so their label gap is zeroed here.
            _Zgc.GraphPane.YAxisList[0].Scale.LabelGap = 0;
            _Zgc.GraphPane.Y2AxisList[0].Scale.LabelGap = 0;
            // Mouse-wheel zoom centres on the pointer position.
            _Zgc.IsZoomOnMouseCenter = true;
            _Zgc.IsEnableZoom = true;
            _Zgc.GraphPane.XAxis.Title.Text = "Seconds";

            // Temperature axis
            Y1Axis.IsVisible = false;
            Y1Axis.Title.Text = "Temperature, F";
            // Setting Scale.Min and Max fixes the range. The AxisChange in Refresh keeps 60–144
            // here instead of autoscaling to the data.
            Y1Axis.Scale.Min = 60;
            Y1Axis.Scale.Max = 144;
            Y1Axis.Scale.FontSpec.FontColor = Color.Turquoise;
            Y1Axis.Title.FontSpec.FontColor = Color.Turquoise;
            Y1Axis.MajorTic.IsOpposite = false;
            Y1Axis.MinorTic.IsOpposite = false;
            Y1Axis.Scale.Align = AlignP.Inside;
            Y1Axis.MajorGrid.IsZeroLine = false;

            // Temperature curves keep the default YAxisIndex 0, the Y1 axis. Each group
            // temperature is drawn black with a width of 2; module temperatures are indigo.
            _Curves[CurveTag.Bms1C2Temp] = _Zgc.GraphPane.AddCurve("Bms 1C2 Temperature",
                _DataPoints[CurveTag.Bms1C2Temp], Color.Black, SymbolType.None);
            _Curves[CurveTag.Bms1C2Temp].Line.Width = 2.0F;

            _Curves[CurveTag.Bms1C2Bmsm1Temp1] = _Zgc.GraphPane.AddCurve("Bms 1C2 Bmsm 1 Temperature 1",
                _DataPoints[CurveTag.Bms1C2Bmsm1Temp1], Color.Indigo, SymbolType.None);

            _Curves[CurveTag.Bms1C2Bmsm1Temp2] = _Zgc.GraphPane.AddCurve("Bms 1C2 Bmsm 1 Temperature 2",
                _DataPoints[CurveTag.Bms1C2Bmsm1Temp2], Color.Indigo, SymbolType.None);

            _Curves[CurveTag.Bms1C2Bmsm1Temp3] = _Zgc.GraphPane.AddCurve("Bms 1C2 Bmsm 1 Temperature 3",
                _DataPoints[CurveTag.Bms1C2Bmsm1Temp3], Color.Indigo, SymbolType.None);

            _Curves[CurveTag.Bms1C2Bmsm1Temp4] = _Zgc.GraphPane.AddCurve("Bms 1C2 Bmsm 1 Temperature 4",
                _DataPoints[CurveTag.Bms1C2Bmsm1Temp4], Color.Indigo, SymbolType.None);

            _Curves[CurveTag.Bms1C2Bmsm2Temp1] = _Zgc.GraphPane.AddCurve("Bms 1C2 Bmsm 2 Temperature 1",
                _DataPoints[CurveTag.Bms1C2Bmsm2Temp1], Color.Indigo, SymbolType.None);

            _Curves[CurveTag.Bms1C2Bmsm2Temp2] = _Zgc.GraphPane.AddCurve("Bms 1C2 Bmsm 2 Temperature 2",
                _DataPoints[CurveTag.Bms1C2Bmsm2Temp2], Color.Indigo, SymbolType.None);

            _Curves[CurveTag.Bms1C2Bmsm2Temp3] = _Zgc.GraphPane.AddCurve("Bms 1C2 Bmsm 2 Temperature 3",
                _DataPoints[CurveTag.Bms1C2Bmsm2Temp3], Color.Indigo, SymbolType.None);

            _Curves[CurveTag.Bms1C2Bmsm2Temp4] = _Zgc.GraphPane.AddCurve("Bms 1C2 Bmsm 2 Temperature 4",
                _DataPoints[CurveTag.Bms1C2Bmsm2Temp4], Color.Indigo, SymbolType.None);

            _Curves[CurveTag.Bms1C2Bmsm3Temp1] = _Zgc.GraphPane.AddCurve("Bms 1C2 Bmsm 3 Temperature 1",
                _DataPoints[CurveTag.Bms1C2Bmsm3Temp1], Color.Indigo, SymbolType.None);

            _Curves[CurveTag.Bms1C2Bmsm3Temp2] = _Zgc.GraphPane.AddCurve("Bms 1C2 Bmsm 3 Temperature 2",
                _DataPoints[CurveTag.Bms1C2Bmsm3Temp2], Color.Indigo, SymbolType.None);

            _Curves[CurveTag.Bms1C2Bmsm3Temp3] = _Zgc.GraphPane.AddCurve("Bms 1C2 Bmsm 3 Temperature 3",
                _DataPoints[CurveTag.Bms1C2Bmsm3Temp3], Color.Indigo, SymbolType.None);

            _Curves[CurveTag.Bms1C2Bmsm3Temp4] = _Zgc.GraphPane.AddCurve("Bms 1C2 Bmsm 3 Temperature 4",
                _DataPoints[CurveTag.Bms1C2Bmsm3Temp4], Color.Indigo, SymbolType.None);

            // Group 102 repeats the 1C2 pattern: a thick black group temperature, then twelve
            // indigo module temperatures.
            _Curves[CurveTag.Bms102Temp] = _Zgc.GraphPane.AddCurve("Bms 102 Temperature",
                _DataPoints[CurveTag.Bms102Temp], Color.Black, SymbolType.None);
            _Curves[CurveTag.Bms102Temp].Line.Width = 2.0F;

            _Curves[CurveTag.Bms102Bmsm1Temp1] = _Zgc.GraphPane.AddCurve("Bms 102 Bmsm 1 Temperature 1",
                _DataPoints[CurveTag.Bms102Bmsm1Temp1], Color.Indigo, SymbolType.None);

            _Curves[CurveTag.Bms102Bmsm1Temp2] = _Zgc.GraphPane.AddCurve("Bms 102 Bmsm 1 Temperature 2",
                _DataPoints[CurveTag.Bms102Bmsm1Temp2], Color.Indigo, SymbolType.None);

            _Curves[CurveTag.Bms102Bmsm1Temp3] = _Zgc.GraphPane.AddCurve("Bms 102 Bmsm 1 Temperature 3",
                _DataPoints[CurveTag.Bms102Bmsm1Temp3], Color.Indigo, SymbolType.None);

            _Curves[CurveTag.Bms102Bmsm1Temp4] = _Zgc.GraphPane.AddCurve("Bms 102 Bmsm 1 Temperature 4",
                _DataPoints[CurveTag.Bms102Bmsm1Temp4], Color.Indigo, SymbolType.None);

            _Curves[CurveTag.Bms102Bmsm2Temp1] = _Zgc.GraphPane.AddCurve("Bms 102 Bmsm 2 Temperature 1",
                _DataPoints[CurveTag.Bms102Bmsm2Temp1], Color.Indigo, SymbolType.None);

            _Curves[CurveTag.Bms102Bmsm2Temp2] = _Zgc.GraphPane.AddCurve("Bms 102 Bmsm 2 Temperature 2",
                _DataPoints[CurveTag.Bms102Bmsm2Temp2], Color.Indigo, SymbolType.None);

            _Curves[CurveTag.Bms102Bmsm2Temp3] = _Zgc.GraphPane.AddCurve("Bms 102 Bmsm 2 Temperature 3",
                _DataPoints[CurveTag.Bms102Bmsm2Temp3], Color.Indigo, SymbolType.None);

            _Curves[CurveTag.Bms102Bmsm2Temp4] = _Zgc.GraphPane.AddCurve("Bms 102 Bmsm 2 Temperature 4",
                _DataPoints[CurveTag.Bms102Bmsm2Temp4], Color.Indigo, SymbolType.None);

            _Curves[CurveTag.Bms102Bmsm3Temp1] = _Zgc.GraphPane.AddCurve("Bms 102 Bmsm 3 Temperature 1",
                _DataPoints[CurveTag.Bms102Bmsm3Temp1], Color.Indigo, SymbolType.None);

            _Curves[CurveTag.Bms102Bmsm3Temp2] = _Zgc.GraphPane.AddCurve("Bms 102 Bmsm 3 Temperature 2",
                _DataPoints[CurveTag.Bms102Bmsm3Temp2], Color.Indigo, SymbolType.None);

            _Curves[CurveTag.Bms102Bmsm3Temp3] = _Zgc.GraphPane.AddCurve("Bms 102 Bmsm 3 Temperature 3",
                _DataPoints[CurveTag.Bms102Bmsm3Temp3], Color.Indigo, SymbolType.None);

            _Curves[CurveTag.Bms102Bmsm3Temp4] = _Zgc.GraphPane.AddCurve("Bms 102 Bmsm 3 Temperature 4",
                _DataPoints[CurveTag.Bms102Bmsm3Temp4], Color.Indigo, SymbolType.None);

            // Group 112 follows the same temperature pattern.
            _Curves[CurveTag.Bms112Temp] = _Zgc.GraphPane.AddCurve("Bms 112 Temperature",
                _DataPoints[CurveTag.Bms112Temp], Color.Black, SymbolType.None);
            _Curves[CurveTag.Bms112Temp].Line.Width = 2.0F;

            _Curves[CurveTag.Bms112Bmsm1Temp1] = _Zgc.GraphPane.AddCurve("Bms 112 Bmsm 1 Temperature 1",
                _DataPoints[CurveTag.Bms112Bmsm1Temp1], Color.Indigo, SymbolType.None);

            _Curves[CurveTag.Bms112Bmsm1Temp2] = _Zgc.GraphPane.AddCurve("Bms 112 Bmsm 1 Temperature 2",
                _DataPoints[CurveTag.Bms112Bmsm1Temp2], Color.Indigo, SymbolType.None);

            _Curves[CurveTag.Bms112Bmsm1Temp3] = _Zgc.GraphPane.AddCurve("Bms 112 Bmsm 1 Temperature 3",
                _DataPoints[CurveTag.Bms112Bmsm1Temp3], Color.Indigo, SymbolType.None);

            _Curves[CurveTag.Bms112Bmsm1Temp4] = _Zgc.GraphPane.AddCurve("Bms 112 Bmsm 1 Temperature 4",
                _DataPoints[CurveTag.Bms112Bmsm1Temp4], Color.Indigo, SymbolType.None);

            _Curves[CurveTag.Bms112Bmsm2Temp1] = _Zgc.GraphPane.AddCurve("Bms 112 Bmsm 2 Temperature 1",
                _DataPoints[CurveTag.Bms112Bmsm2Temp1], Color.Indigo, SymbolType.None);

            _Curves[CurveTag.Bms112Bmsm2Temp2] = _Zgc.GraphPane.AddCurve("Bms 112 Bmsm 2 Temperature 2",
                _DataPoints[CurveTag.Bms112Bmsm2Temp2], Color.Indigo, SymbolType.None);

            _Curves[CurveTag.Bms112Bmsm2Temp3] = _Zgc.GraphPane.AddCurve("Bms 112 Bmsm 2 Temperature 3",
                _DataPoints[CurveTag.Bms112Bmsm2Temp3], Color.Indigo, SymbolType.None);

            _Curves[CurveTag.Bms112Bmsm2Temp4] = _Zgc.GraphPane.AddCurve("Bms 112 Bmsm 2 Temperature 4",
                _DataPoints[CurveTag.Bms112Bmsm2Temp4], Color.Indigo, SymbolType.None);

            _Curves[CurveTag.Bms112Bmsm3Temp1] = _Zgc.GraphPane.AddCurve("Bms 112 Bmsm 3 Temperature 1",
                _DataPoints[CurveTag.Bms112Bmsm3Temp1], Color.Indigo, SymbolType.None);

            _Curves[CurveTag.Bms112Bmsm3Temp2] = _Zgc.GraphPane.AddCurve("Bms 112 Bmsm 3 Temperature 2",
                _DataPoints[CurveTag.Bms112Bmsm3Temp2], Color.Indigo, SymbolType.None);

            _Curves[CurveTag.Bms112Bmsm3Temp3] = _Zgc.GraphPane.AddCurve("Bms 112 Bmsm 3 Temperature 3",
                _DataPoints[CurveTag.Bms112Bmsm3Temp3], Color.Indigo, SymbolType.None);

            _Curves[CurveTag.Bms112Bmsm3Temp4] = _Zgc.GraphPane.AddCurve("Bms 112 Bmsm 3 Temperature 4",
                _DataPoints[CurveTag.Bms112Bmsm3Temp4], Color.Indigo, SymbolType.None);

            // Group 122 follows the same temperature pattern.
            _Curves[CurveTag.Bms122Temp] = _Zgc.GraphPane.AddCurve("Bms 122 Temperature",
                _DataPoints[CurveTag.Bms122Temp], Color.Black, SymbolType.None);
            _Curves[CurveTag.Bms122Temp].Line.Width = 2.0F;

            _Curves[CurveTag.Bms122Bmsm1Temp1] = _Zgc.GraphPane.AddCurve("Bms 122 Bmsm 1 Temperature 1",
                _DataPoints[CurveTag.Bms122Bmsm1Temp1], Color.Indigo, SymbolType.None);

            _Curves[CurveTag.Bms122Bmsm1Temp2] = _Zgc.GraphPane.AddCurve("Bms 122 Bmsm 1 Temperature 2",
                _DataPoints[CurveTag.Bms122Bmsm1Temp2], Color.Indigo, SymbolType.None);

            _Curves[CurveTag.Bms122Bmsm1Temp3] = _Zgc.GraphPane.AddCurve("Bms 122 Bmsm 1 Temperature 3",
                _DataPoints[CurveTag.Bms122Bmsm1Temp3], Color.Indigo, SymbolType.None);

            _Curves[CurveTag.Bms122Bmsm1Temp4] = _Zgc.GraphPane.AddCurve("Bms 122 Bmsm 1 Temperature 4",
                _DataPoints[CurveTag.Bms122Bmsm1Temp4], Color.Indigo, SymbolType.None);

            _Curves[CurveTag.Bms122Bmsm2Temp1] = _Zgc.GraphPane.AddCurve("Bms 122 Bmsm 2 Temperature 1",
                _DataPoints[CurveTag.Bms122Bmsm2Temp1], Color.Indigo, SymbolType.None);

            _Curves[CurveTag.Bms122Bmsm2Temp2] = _Zgc.GraphPane.AddCurve("Bms 122 Bmsm 2 Temperature 2",
                _DataPoints[CurveTag.Bms122Bmsm2Temp2], Color.Indigo, SymbolType.None);

            _Curves[CurveTag.Bms122Bmsm2Temp3] = _Zgc.GraphPane.AddCurve("Bms 122 Bmsm 2 Temperature 3",
                _DataPoints[CurveTag.Bms122Bmsm2Temp3], Color.Indigo, SymbolType.None);

            _Curves[CurveTag.Bms122Bmsm2Temp4] = _Zgc.GraphPane.AddCurve("Bms 122 Bmsm 2 Temperature 4",
                _DataPoints[CurveTag.Bms122Bmsm2Temp4], Color.Indigo, SymbolType.None);

            _Curves[CurveTag.Bms122Bmsm3Temp1] = _Zgc.GraphPane.AddCurve("Bms 122 Bmsm 3 Temperature 1",
                _DataPoints[CurveTag.Bms122Bmsm3Temp1], Color.Indigo, SymbolType.None);

            _Curves[CurveTag.Bms122Bmsm3Temp2] = _Zgc.GraphPane.AddCurve("Bms 122 Bmsm 3 Temperature 2",
                _DataPoints[CurveTag.Bms122Bmsm3Temp2], Color.Indigo, SymbolType.None);

            _Curves[CurveTag.Bms122Bmsm3Temp3] = _Zgc.GraphPane.AddCurve("Bms 122 Bmsm 3 Temperature 3",
                _DataPoints[CurveTag.Bms122Bmsm3Temp3], Color.Indigo, SymbolType.None);

            _Curves[CurveTag.Bms122Bmsm3Temp4] = _Zgc.GraphPane.AddCurve("Bms 122 Bmsm 3 Temperature 4",
                _DataPoints[CurveTag.Bms122Bmsm3Temp4], Color.Indigo, SymbolType.None);

            // Current axis
            Y2Axis.IsVisible = false;
            Y2Axis.Title.Text = "Current, A";
            // Fixed at −400 to 400, so charge and discharge current share one symmetric scale.
            Y2Axis.Scale.Min = -400;
            Y2Axis.Scale.Max = 400;
            Y2Axis.Scale.FontSpec.FontColor = Color.LightGreen;
            Y2Axis.Title.FontSpec.FontColor = Color.LightGreen;
            Y2Axis.MajorTic.IsOpposite = false;
            Y2Axis.MinorTic.IsOpposite = false;
            Y2Axis.Scale.Align = AlignP.Inside;
            Y2Axis.MajorGrid.IsZeroLine = false;

            // IsY2Axis puts Current on the built-in second axis rather than on Y1.
            _Curves[CurveTag.Current] = _Zgc.GraphPane.AddCurve("Current",
                _DataPoints[CurveTag.Current], Color.LightGreen, SymbolType.None);
            _Curves[CurveTag.Current].IsY2Axis = true;

            // Ah axis
            Y3Axis.IsVisible = false;
            Y3Axis.Scale.FontSpec.FontColor = Color.DarkGoldenrod;
            Y3Axis.Title.FontSpec.FontColor = Color.DarkGoldenrod;
            Y3Axis.Color = Color.Blue;
            Y3Axis.MajorTic.IsInside = false;
            Y3Axis.MinorTic.IsInside = false;
            Y3Axis.MajorTic.IsOpposite = false;
            Y3Axis.MinorTic.IsOpposite = false;
            // Fixed at 0–410 amp-hours.
            Y3Axis.Scale.Min = 0;
            Y3Axis.Scale.Max = 410;
            Y3Axis.Scale.Align = AlignP.Inside;
            Y3Axis.MajorGrid.IsZeroLine = false;
            // Appended at YAxisList position 1, which matches YAxisIndex = 1 on the AmpHour curve.
            _Zgc.GraphPane.YAxisList.Add(Y3Axis);

            _Curves[CurveTag.AmpHours] = _Zgc.GraphPane.AddCurve("AmpHour",
                _DataPoints[CurveTag.AmpHours], Color.DarkGoldenrod, SymbolType.None);
            _Curves[CurveTag.AmpHours].YAxisIndex = 1;

            // Main contactor axis
            Y4Axis.IsVisible = false;
            Y4Axis.Scale.FontSpec.FontColor = Color.Gray;
            Y4Axis.Title.FontSpec.FontColor = Color.Gray;
            Y4Axis.Color = Color.Purple;
            Y4Axis.MajorTic.IsInside = false;
            Y4Axis.MinorTic.IsInside = false;
            Y4Axis.MajorTic.IsOpposite = false;
            Y4Axis.MinorTic.IsOpposite = false;
            // The two contactor axes use different ranges, so the same 0/1 values sit at different
            // heights. On this axis (−0.5 to 4), 0 sits 11% up and 1 sits 33% up. On the charge
            // axis (−1 to 4.5), they sit at 18% and 36%, so the two traces do not overlap.
            Y4Axis.Scale.Min = -0.5;
            Y4Axis.Scale.Max = 4;
            Y4Axis.Scale.Align = AlignP.Inside;
            Y4Axis.MajorGrid.IsZeroLine = false;
            _Zgc.GraphPane.YAxisList.Add(Y4Axis);

            _Curves[CurveTag.MainContactor] = _Zgc.GraphPane.AddCurve("Main Contactor",
                _DataPoints[CurveTag.MainContactor], Color.LightGray, SymbolType.None);
            _Curves[CurveTag.MainContactor].YAxisIndex = 2;

            // Charge contactor axis
            Y7Axis.IsVisible = false;
            Y7Axis.Scale.FontSpec.FontColor = Color.Gray;
            Y7Axis.Title.FontSpec.FontColor = Color.Gray;
            Y7Axis.Color = Color.Blue;
            Y7Axis.MajorTic.IsInside = false;
            Y7Axis.MinorTic.IsInside = false;
            Y7Axis.MajorTic.IsOpposite = false;
            Y7Axis.MinorTic.IsOpposite = false;
            Y7Axis.Scale.Min = -1.0;
            Y7Axis.Scale.Max = 4.5;
            Y7Axis.Scale.Align = AlignP.Inside;
            Y7Axis.MajorGrid.IsZeroLine = false;
            // Y7 is appended before Y5, so it takes position 3.
            _Zgc.GraphPane.YAxisList.Add(Y7Axis);

            _Curves[CurveTag.ChargeContactor] = _Zgc.GraphPane.AddCurve("Charge Contactor",
                _DataPoints[CurveTag.ChargeContactor], Color.Blue, SymbolType.None);
            _Curves[CurveTag.ChargeContactor].YAxisIndex = 3;

            // SOC axis
            Y5Axis.IsVisible = false;
            Y5Axis.Scale.FontSpec.FontColor = Color.Orange;
            Y5Axis.Title.FontSpec.FontColor = Color.Orange;
            Y5Axis.Color = Color.Orange;
            Y5Axis.MajorTic.IsInside = false;
            Y5Axis.MinorTic.IsInside = false;
            Y5Axis.MajorTic.IsOpposite = false;
            Y5Axis.MinorTic.IsOpposite = false;
            Y5Axis.Scale.Min = 0;
            // With a maximum of 101, a state of charge of 100 sits just under the top edge. The
            // SOC default of −1 from DataMap falls below this axis.
            Y5Axis.Scale.Max = 101;
            Y5Axis.Scale.Align = AlignP.Inside;
            Y5Axis.MajorGrid.IsZeroLine = false;
            _Zgc.GraphPane.YAxisList.Add(Y5Axis);

            _Curves[CurveTag.Soc] = _Zgc.GraphPane.AddCurve("SOC",
                _DataPoints[CurveTag.Soc], Color.Orange, SymbolType.None);
            _Curves[CurveTag.Soc].YAxisIndex = 4;

            // Cell voltage axis
            Y6Axis.IsVisible = false;
            Y6Axis.Scale.FontSpec.FontColor = Color.Violet;
            Y6Axis.Title.FontSpec.FontColor = Color.Violet;
            Y6Axis.Color = Color.LightPink;
            Y6Axis.MajorTic.IsInside = false;
            Y6Axis.MinorTic.IsInside = false;
            Y6Axis.MajorTic.IsOpposite = false;
            Y6Axis.MinorTic.IsOpposite = false;
            // All cell voltage curves share this 2.5–4.0 axis at position 5. A cell value of 0,
            // DataMap's default for an empty field, falls below it.
            Y6Axis.Scale.Min = 2.5;
            Y6Axis.Scale.Max = 4.0;
            Y6Axis.Scale.Align = AlignP.Inside;
            Y6Axis.MajorGrid.IsZeroLine = false;
            _Zgc.GraphPane.YAxisList.Add(Y6Axis);

            // Every cell voltage curve is violet and set to YAxisIndex 5, the Y6 axis appended
            // just above.
            _Curves[CurveTag.Bms1C2Bmsm1Cell1] = _Zgc.GraphPane.AddCurve("Bms 1C2 Bmsm 1 Cell1",
                _DataPoints[CurveTag.Bms1C2Bmsm1Cell1], Color.Violet, SymbolType.None);
            _Curves[CurveTag.Bms1C2Bmsm1Cell1].YAxisIndex = 5;

            _Curves[CurveTag.Bms1C2Bmsm1Cell2] = _Zgc.GraphPane.AddCurve("Bms 1C2 Bmsm 1 Cell2",
                _DataPoints[CurveTag.Bms1C2Bmsm1Cell2], Color.Violet, SymbolType.None);
            _Curves[CurveTag.Bms1C2Bmsm1Cell2].YAxisIndex = 5;

            _Curves[CurveTag.Bms1C2Bmsm1Cell3] = _Zgc.GraphPane.AddCurve("Bms 1C2 Bmsm 1 Cell3",
                _DataPoints[CurveTag.Bms1C2Bmsm1Cell3], Color.Violet, SymbolType.None);
            _Curves[CurveTag.Bms1C2Bmsm1Cell3].YAxisIndex = 5;

            _Curves[CurveTag.Bms1C2Bmsm1Cell4] = _Zgc.GraphPane.AddCurve("Bms 1C2 Bmsm 1 Cell4",
                _DataPoints[CurveTag.Bms1C2Bmsm1Cell4], Color.Violet, SymbolType.None);
            _Curves[CurveTag.Bms1C2Bmsm1Cell4].YAxisIndex = 5;

            _Curves[CurveTag.Bms1C2Bmsm2Cell1] = _Zgc.GraphPane.AddCurve("Bms 1C2 Bmsm 2 Cell1",
                _DataPoints[CurveTag.Bms1C2Bmsm2Cell1], Color.Violet, SymbolType.None);
            _Curves[CurveTag.Bms1C2Bmsm2Cell1].YAxisIndex = 5;

            _Curves[CurveTag.Bms1C2Bmsm2Cell2] = _Zgc.GraphPane.AddCurve("Bms 1C2 Bmsm 2 Cell2",
                _DataPoints[CurveTag.Bms1C2Bmsm2Cell2], Color.Violet, SymbolType.None);
            _Curves[CurveTag.Bms1C2Bmsm2Cell2].YAxisIndex = 5;

            _Curves[CurveTag.Bms1C2Bmsm2Cell3] = _Zgc.GraphPane.AddCurve("Bms 1C2 Bmsm 2 Cell3",
                _DataPoints[CurveTag.Bms1C2Bmsm2Cell3], Color.Violet, SymbolType.None);
            _Curves[CurveTag.Bms1C2Bmsm2Cell3].YAxisIndex = 5;

            _Curves[CurveTag.Bms1C2Bmsm2Cell4] = _Zgc.GraphPane.AddCurve("Bms 1C2 Bmsm 2 Cell4",
                _DataPoints[CurveTag.Bms1C2Bmsm2Cell4], Color.Violet, SymbolType.None);
            _Curves[CurveTag.Bms1C2Bmsm2Cell4].YAxisIndex = 5;

            _Curves[CurveTag.Bms1C2Bmsm3Cell1] = _Zgc.GraphPane.AddCurve("Bms 1C2 Bmsm 3 Cell1",
                _DataPoints[CurveTag.Bms1C2Bmsm3Cell1], Color.Violet, SymbolType.None);
            _Curves[CurveTag.Bms1C2Bmsm3Cell1].YAxisIndex = 5;

            _Curves[CurveTag.Bms1C2Bmsm3Cell2] = _Zgc.GraphPane.AddCurve("Bms 1C2 Bmsm 3 Cell2",
                _DataPoints[CurveTag.Bms1C2Bmsm3Cell2], Color.Violet, SymbolType.None);
            _Curves[CurveTag.Bms1C2Bmsm3Cell2].YAxisIndex = 5;

            _Curves[CurveTag.Bms1C2Bmsm3Cell3] = _Zgc.GraphPane.AddCurve("Bms 1C2 Bmsm 3 Cell3",
                _DataPoints[CurveTag.Bms1C2Bmsm3Cell3], Color.Violet, SymbolType.None);
            _Curves[CurveTag.Bms1C2Bmsm3Cell3].YAxisIndex = 5;

            _Curves[CurveTag.Bms1C2Bmsm3Cell4] = _Zgc.GraphPane.AddCurve("Bms 1C2 Bmsm 3 Cell4",
                _DataPoints[CurveTag.Bms1C2Bmsm3Cell4], Color.Violet, SymbolType.None);
            _Curves[CurveTag.Bms1C2Bmsm3Cell4].YAxisIndex = 5;

            _Curves[CurveTag.Bms102Bmsm1Cell1] = _Zgc.GraphPane.AddCurve("Bms 102 Bmsm 1 Cell1",
                _DataPoints[CurveTag.Bms102Bmsm1Cell1], Color.Violet, SymbolType.None);
            _Curves[CurveTag.Bms102Bmsm1Cell1].YAxisIndex = 5;

            _Curves[CurveTag.Bms102Bmsm1Cell2] = _Zgc.GraphPane.AddCurve("Bms 102 Bmsm 1 Cell2",
                _DataPoints[CurveTag.Bms102Bmsm1Cell2], Color.Violet, SymbolType.None);
            _Curves[CurveTag.Bms102Bmsm1Cell2].YAxisIndex = 5;

            _Curves[CurveTag.Bms102Bmsm1Cell3] = _Zgc.GraphPane.AddCurve("Bms 102 Bmsm 1 Cell3",
                _DataPoints[CurveTag.Bms102Bmsm1Cell3], Color.Violet, SymbolType.None);
            _Curves[CurveTag.Bms102Bmsm1Cell3].YAxisIndex = 5;

            _Curves[CurveTag.Bms102Bmsm1Cell4] = _Zgc.GraphPane.AddCurve("Bms 102 Bmsm 1 Cell4",
                _DataPoints[CurveTag.Bms102Bmsm1Cell4], Color.Violet, SymbolType.None);
            _Curves[CurveTag.Bms102Bmsm1Cell4].YAxisIndex = 5;

            _Curves[CurveTag.Bms102Bmsm2Cell1] = _Zgc.GraphPane.AddCurve("Bms 102 Bmsm 2 Cell1",
                _DataPoints[CurveTag.Bms102Bmsm2Cell1], Color.Violet, SymbolType.None);
            _Curves[CurveTag.Bms102Bmsm2Cell1].YAxisIndex = 5;

            _Curves[CurveTag.Bms102Bmsm2Cell2] = _Zgc.GraphPane.AddCurve("Bms 102 Bmsm 2 Cell2",
                _DataPoints[CurveTag.Bms102Bmsm2Cell2], Color.Violet, SymbolType.None);
            _Curves[CurveTag.Bms102Bmsm2Cell2].YAxisIndex = 5;

            _Curves[CurveTag.Bms102Bmsm2Cell3] = _Zgc.GraphPane.AddCurve("Bms 102 Bmsm 2 Cell3",
                _DataPoints[CurveTag.Bms102Bmsm2Cell3], Color.Violet, SymbolType.None);
            _Curves[CurveTag.Bms102Bmsm2Cell3].YAxisIndex = 5;

            _Curves[CurveTag.Bms102Bmsm2Cell4] = _Zgc.GraphPane.AddCurve("Bms 102 Bmsm 2 Cell4",
                _DataPoints[CurveTag.Bms102Bmsm2Cell4], Color.Violet, SymbolType.None);
            _Curves[CurveTag.Bms102Bmsm2Cell4].YAxisIndex = 5;

            _Curves[CurveTag.Bms102Bmsm3Cell1] = _Zgc.GraphPane.AddCurve("Bms 102 Bmsm 3 Cell1",
                _DataPoints[CurveTag.Bms102Bmsm3Cell1], Color.Violet, SymbolType.None);
            _Curves[CurveTag.Bms102Bmsm3Cell1].YAxisIndex = 5;

            _Curves[CurveTag.Bms102Bmsm3Cell2] = _Zgc.GraphPane.AddCurve("Bms 102 Bmsm 3 Cell2",
                _DataPoints[CurveTag.Bms102Bmsm3Cell2], Color.Violet, SymbolType.None);
            _Curves[CurveTag.Bms102Bmsm3Cell2].YAxisIndex = 5;

            _Curves[CurveTag.Bms102Bmsm3Cell3] = _Zgc.GraphPane.AddCurve("Bms 102 Bmsm 3 Cell3",
                _DataPoints[CurveTag.Bms102Bmsm3Cell3], Color.Violet, SymbolType.None);
            _Curves[CurveTag.Bms102Bmsm3Cell3].YAxisIndex = 5;

            _Curves[CurveTag.Bms102Bmsm3Cell4] = _Zgc.GraphPane.AddCurve("Bms 102 Bmsm 3 Cell4",
                _DataPoints[CurveTag.Bms102Bmsm3Cell4], Color.Violet, SymbolType.None);
            _Curves[CurveTag.Bms102Bmsm3Cell4].YAxisIndex = 5;

            _Curves[CurveTag.Bms112Bmsm1Cell1] = _Zgc.GraphPane.AddCurve("Bms 112 Bmsm 1 Cell1",
                _DataPoints[CurveTag.Bms112Bmsm1Cell1], Color.Violet, SymbolType.None);
            _Curves[CurveTag.Bms112Bmsm1Cell1].YAxisIndex = 5;

            _Curves[CurveTag.Bms112Bmsm1Cell2] = _Zgc.GraphPane.AddCurve("Bms 112 Bmsm 1 Cell2",
                _DataPoints[CurveTag.Bms112Bmsm1Cell2], Color.Violet, SymbolType.None);
            _Curves[CurveTag.Bms112Bmsm1Cell2].YAxisIndex = 5;

            _Curves[CurveTag.Bms112Bmsm1Cell3] = _Zgc.GraphPane.AddCurve("Bms 112 Bmsm 1 Cell3",
                _DataPoints[CurveTag.Bms112Bmsm1Cell3], Color.Violet, SymbolType.None);
            _Curves[CurveTag.Bms112Bmsm1Cell3].YAxisIndex = 5;

            _Curves[CurveTag.Bms112Bmsm1Cell4] = _Zgc.GraphPane.AddCurve("Bms 112 Bmsm 1 Cell4",
                _DataPoints[CurveTag.Bms112Bmsm1Cell4], Color.Violet, SymbolType.None);
            _Curves[CurveTag.Bms112Bmsm1Cell4].YAxisIndex = 5;

            _Curves[CurveTag.Bms112Bmsm2Cell1] = _Zgc.GraphPane.AddCurve("Bms 112 Bmsm 2 Cell1",
                _DataPoints[CurveTag.Bms112Bmsm2Cell1], Color.Violet, SymbolType.None);
            _Curves[CurveTag.Bms112Bmsm2Cell1].YAxisIndex = 5;

            _Curves[CurveTag.Bms112Bmsm2Cell2] = _Zgc.GraphPane.AddCurve("Bms 112 Bmsm 2 Cell2",
                _DataPoints[CurveTag.Bms112Bmsm2Cell2], Color.Violet, SymbolType.None);
            _Curves[CurveTag.Bms112Bmsm2Cell2].YAxisIndex = 5;

            _Curves[CurveTag.Bms112Bmsm2Cell3] = _Zgc.GraphPane.AddCurve("Bms 112 Bmsm 2 Cell3",
                _DataPoints[CurveTag.Bms112Bmsm2Cell3], Color.Violet, SymbolType.None);
            _Curves[CurveTag.Bms112Bmsm2Cell3].YAxisIndex = 5;

            _Curves[CurveTag.Bms112Bmsm2Cell4] = _Zgc.GraphPane.AddCurve("Bms 112 Bmsm 2 Cell4",
                _DataPoints[CurveTag.Bms112Bmsm2Cell4], Color.Violet, SymbolType.None);
            _Curves[CurveTag.Bms112Bmsm2Cell4].YAxisIndex = 5;

            _Curves[CurveTag.Bms112Bmsm3Cell1] = _Zgc.GraphPane.AddCurve("Bms 112 Bmsm 3 Cell1",
                _DataPoints[CurveTag.Bms112Bmsm3Cell1], Color.Violet, SymbolType.None);
            _Curves[CurveTag.Bms112Bmsm3Cell1].YAxisIndex = 5;

            _Curves[CurveTag.Bms112Bmsm3Cell2] = _Zgc.GraphPane.AddCurve("Bms 112 Bmsm 3 Cell2",
                _DataPoints[CurveTag.Bms112Bmsm3Cell2], Color.Violet, SymbolType.None);
            _Curves[CurveTag.Bms112Bmsm3Cell2].YAxisIndex = 5;

            _Curves[CurveTag.Bms112Bmsm3Cell3] = _Zgc.GraphPane.AddCurve("Bms 112 Bmsm 3 Cell3",
                _DataPoints[CurveTag.Bms112Bmsm3Cell3], Color.Violet, SymbolType.None);
            _Curves[CurveTag.Bms112Bmsm3Cell3].YAxisIndex = 5;

            _Curves[CurveTag.Bms112Bmsm3Cell4] = _Zgc.GraphPane.AddCurve("Bms 112 Bmsm 3 Cell4",
                _DataPoints[CurveTag.Bms112Bmsm3Cell4], Color.Violet, SymbolType.None);
            _Curves[CurveTag.Bms112Bmsm3Cell4].YAxisIndex = 5;

            _Curves[CurveTag.Bms122Bmsm1Cell1] = _Zgc.GraphPane.AddCurve("Bms 122 Bmsm 1 Cell1",
                _DataPoints[CurveTag.Bms122Bmsm1Cell1], Color.Violet, SymbolType.None);
            _Curves[CurveTag.Bms122Bmsm1Cell1].YAxisIndex = 5;

            _Curves[CurveTag.Bms122Bmsm1Cell2] = _Zgc.GraphPane.AddCurve("Bms 122 Bmsm 1 Cell2",
                _DataPoints[CurveTag.Bms122Bmsm1Cell2], Color.Violet, SymbolType.None);
            _Curves[CurveTag.Bms122Bmsm1Cell2].YAxisIndex = 5;

            _Curves[CurveTag.Bms122Bmsm1Cell3] = _Zgc.GraphPane.AddCurve("Bms 122 Bmsm 1 Cell3",
                _DataPoints[CurveTag.Bms122Bmsm1Cell3], Color.Violet, SymbolType.None);
            _Curves[CurveTag.Bms122Bmsm1Cell3].YAxisIndex = 5;

            _Curves[CurveTag.Bms122Bmsm1Cell4] = _Zgc.GraphPane.AddCurve("Bms 122 Bmsm 1 Cell4",
                _DataPoints[CurveTag.Bms122Bmsm1Cell4], Color.Violet, SymbolType.None);
            _Curves[CurveTag.Bms122Bmsm1Cell4].YAxisIndex = 5;

            _Curves[CurveTag.Bms122Bmsm2Cell1] = _Zgc.GraphPane.AddCurve("Bms 122 Bmsm 2 Cell1",
                _DataPoints[CurveTag.Bms122Bmsm2Cell1], Color.Violet, SymbolType.None);
            _Curves[CurveTag.Bms122Bmsm2Cell1].YAxisIndex = 5;

            _Curves[CurveTag.Bms122Bmsm2Cell2] = _Zgc.GraphPane.AddCurve("Bms 122 Bmsm 2 Cell2",
                _DataPoints[CurveTag.Bms122Bmsm2Cell2], Color.Violet, SymbolType.None);
            _Curves[CurveTag.Bms122Bmsm2Cell2].YAxisIndex = 5;

            _Curves[CurveTag.Bms122Bmsm2Cell3] = _Zgc.GraphPane.AddCurve("Bms 122 Bmsm 2 Cell3",
                _DataPoints[CurveTag.Bms122Bmsm2Cell3], Color.Violet, SymbolType.None);
            _Curves[CurveTag.Bms122Bmsm2Cell3].YAxisIndex = 5;

            _Curves[CurveTag.Bms122Bmsm2Cell4] = _Zgc.GraphPane.AddCurve("Bms 122 Bmsm 2 Cell4",
                _DataPoints[CurveTag.Bms122Bmsm2Cell4], Color.Violet, SymbolType.None);
            _Curves[CurveTag.Bms122Bmsm2Cell4].YAxisIndex = 5;

            _Curves[CurveTag.Bms122Bmsm3Cell1] = _Zgc.GraphPane.AddCurve("Bms 122 Bmsm 3 Cell1",
                _DataPoints[CurveTag.Bms122Bmsm3Cell1], Color.Violet, SymbolType.None);
            _Curves[CurveTag.Bms122Bmsm3Cell1].YAxisIndex = 5;

            _Curves[CurveTag.Bms122Bmsm3Cell2] = _Zgc.GraphPane.AddCurve("Bms 122 Bmsm 3 Cell2",
                _DataPoints[CurveTag.Bms122Bmsm3Cell2], Color.Violet, SymbolType.None);
            _Curves[CurveTag.Bms122Bmsm3Cell2].YAxisIndex = 5;

            _Curves[CurveTag.Bms122Bmsm3Cell3] = _Zgc.GraphPane.AddCurve("Bms 122 Bmsm 3 Cell3",
                _DataPoints[CurveTag.Bms122Bmsm3Cell3], Color.Violet, SymbolType.None);
            _Curves[CurveTag.Bms122Bmsm3Cell3].YAxisIndex = 5;

            _Curves[CurveTag.Bms122Bmsm3Cell4] = _Zgc.GraphPane.AddCurve("Bms 122 Bmsm 3 Cell4",
                _DataPoints[CurveTag.Bms122Bmsm3Cell4], Color.Violet, SymbolType.None);
            _Curves[CurveTag.Bms122Bmsm3Cell4].YAxisIndex = 5;

            // Cell difference axis
            Y8Axis.IsVisible = false;
            Y8Axis.Scale.FontSpec.FontColor = Color.PaleVioletRed;
            Y8Axis.Title.FontSpec.FontColor = Color.PaleVioletRed;
            Y8Axis.Color = Color.PaleVioletRed;
            Y8Axis.MajorTic.IsInside = false;
            Y8Axis.MinorTic.IsInside = false;
            Y8Axis.MajorTic.IsOpposite = false;
            Y8Axis.MinorTic.IsOpposite = false;
            Y8Axis.Scale.Min = 0.0;
            Y8Axis.Scale.Max = 4.0;
            Y8Axis.Scale.Align = AlignP.Inside;
            Y8Axis.MajorGrid.IsZeroLine = false;
            // Appended last, at position 6.
            _Zgc.GraphPane.YAxisList.Add(Y8Axis);

            // Cell difference has its own 0–4 axis, so its small values are not flattened against
            // the cell voltage scale.
            _Curves[CurveTag.CellDiff] = _Zgc.GraphPane.AddCurve("Cell Difference(High-Low)",
                _DataPoints[CurveTag.CellDiff], Color.PaleVioletRed, SymbolType.None);
            _Curves[CurveTag.CellDiff].YAxisIndex = 6;

            // Stores each curve's own tag on it. Save casts CurveItem.Tag back to CurveTag for
            // every curve in the pane, so any curve added to the pane must also go through _Curves
            // and this loop.
            foreach (string name in Enum.GetNames(typeof(CurveTag)))
            {
                CurveTag tag = ((CurveTag)Enum.Parse(typeof(CurveTag), name));
                if (_Curves.ContainsKey(tag))
                {
                    _Curves[tag].Tag = tag;
                }
            }
        }

        /// <summary>
        /// Save an image of the cycler graph.
        /// </summary>
        /// <param name="path"> The path to save the image. </param>
        public void Save(string path)
        {
            // The current time is appended to the title text before the image is taken; "hh … tt"
            // gives a 12-hour clock with AM/PM.
            _Zgc.GraphPane.Title.Text += ", " + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss tt");
            // Visibility is recorded per tag, then every curve is shown for the image. Afterwards
            // each curve gets its recorded state back, so curves the user had hidden appear only
            // in the saved file.
            Dictionary<CurveTag, bool> flags = new Dictionary<CurveTag, bool>();
            foreach (CurveItem item in _Zgc.GraphPane.CurveList)
            {
                flags[(CurveTag)item.Tag] = item.IsVisible;        // Save visibility
                item.IsVisible = true;
            }
            // The zoom is reset to the full data extent before the image is taken, and it is not
            // restored afterwards.
            _Zgc.ZoomOutAll(_Zgc.GraphPane);                        // Disable data zoom when in full view

            _Zgc.GetImage().Save(path);

            foreach (CurveItem item in _Zgc.GraphPane.CurveList)
            {
                item.IsVisible = flags[(CurveTag)item.Tag];        // Restore visibility
            }
            // Repaints the control with the restored visibility.
            _Zgc.Refresh();
        }

        /// <summary>
        /// Clear the data and time stamps.
        /// </summary>	
        private void Clear()
        {
            // Stopping the timer first means no tick appends points to a list that was just
            // cleared.
            _CyclerGraphTimer.Stop();
            // Lists are emptied in place, never replaced, because the curves hold references to
            // these exact objects. TrimExcess then gives back the capacity left over from a long
            // run or a large file.
            foreach (PointPairList list in _DataPoints.Values)
            {
                list.Clear();
                list.TrimExcess();
            }
            _Zgc.Refresh();
        }



        /// <summary>
        /// One row of the log file, filled by CsvHelper through DataMap by column position.
        /// Temperatures are int, voltages and pack values are double, and the contactors hold 0, 1
        /// or −1 from DataMap's converters.
        /// </summary>
        public sealed class Data
        {
            /// <summary>
            /// Parsed from column 0. PlotFile also reads this column directly for the first record
            /// to set the time origin.
            /// </summary>
            public DateTime Timestamp { get; set; }

            public int Bms1C2Temp { get; set; }
            public double Bms1C2Bmsm1Cell1 { get; set; }
            public double Bms1C2Bmsm1Cell2 { get; set; }
            public double Bms1C2Bmsm1Cell3 { get; set; }
            public double Bms1C2Bmsm1Cell4 { get; set; }
            public int Bms1C2Bmsm1Temp1 { get; set; }
            public int Bms1C2Bmsm1Temp2 { get; set; }
            public int Bms1C2Bmsm1Temp3 { get; set; }
            public int Bms1C2Bmsm1Temp4 { get; set; }
            public double Bms1C2Bmsm2Cell1 { get; set; }
            public double Bms1C2Bmsm2Cell2 { get; set; }
            public double Bms1C2Bmsm2Cell3 { get; set; }
            public double Bms1C2Bmsm2Cell4 { get; set; }
            public int Bms1C2Bmsm2Temp1 { get; set; }
            public int Bms1C2Bmsm2Temp2 { get; set; }
            public int Bms1C2Bmsm2Temp3 { get; set; }
            public int Bms1C2Bmsm2Temp4 { get; set; }
            public double Bms1C2Bmsm3Cell1 { get; set; }
            public double Bms1C2Bmsm3Cell2 { get; set; }
            public double Bms1C2Bmsm3Cell3 { get; set; }
            public double Bms1C2Bmsm3Cell4 { get; set; }
            public int Bms1C2Bmsm3Temp1 { get; set; }
            public int Bms1C2Bmsm3Temp2 { get; set; }
            public int Bms1C2Bmsm3Temp3 { get; set; }
            public int Bms1C2Bmsm3Temp4 { get; set; }

            public int Bms102Temp { get; set; }
            public double Bms102Bmsm1Cell1 { get; set; }
            public double Bms102Bmsm1Cell2 { get; set; }
            public double Bms102Bmsm1Cell3 { get; set; }
            public double Bms102Bmsm1Cell4 { get; set; }
            public int Bms102Bmsm1Temp1 { get; set; }
            public int Bms102Bmsm1Temp2 { get; set; }
            public int Bms102Bmsm1Temp3 { get; set; }
            public int Bms102Bmsm1Temp4 { get; set; }
            public double Bms102Bmsm2Cell1 { get; set; }
            public double Bms102Bmsm2Cell2 { get; set; }
            public double Bms102Bmsm2Cell3 { get; set; }
            public double Bms102Bmsm2Cell4 { get; set; }
            public int Bms102Bmsm2Temp1 { get; set; }
            public int Bms102Bmsm2Temp2 { get; set; }
            public int Bms102Bmsm2Temp3 { get; set; }
            public int Bms102Bmsm2Temp4 { get; set; }
            public double Bms102Bmsm3Cell1 { get; set; }
            public double Bms102Bmsm3Cell2 { get; set; }
            public double Bms102Bmsm3Cell3 { get; set; }
            public double Bms102Bmsm3Cell4 { get; set; }
            public int Bms102Bmsm3Temp1 { get; set; }
            public int Bms102Bmsm3Temp2 { get; set; }
            public int Bms102Bmsm3Temp3 { get; set; }
            public int Bms102Bmsm3Temp4 { get; set; }

            public int Bms112Temp { get; set; }
            public double Bms112Bmsm1Cell1 { get; set; }
            public double Bms112Bmsm1Cell2 { get; set; }
            public double Bms112Bmsm1Cell3 { get; set; }
            public double Bms112Bmsm1Cell4 { get; set; }
            public int Bms112Bmsm1Temp1 { get; set; }
            public int Bms112Bmsm1Temp2 { get; set; }
            public int Bms112Bmsm1Temp3 { get; set; }
            public int Bms112Bmsm1Temp4 { get; set; }
            public double Bms112Bmsm2Cell1 { get; set; }
            public double Bms112Bmsm2Cell2 { get; set; }
            public double Bms112Bmsm2Cell3 { get; set; }
            public double Bms112Bmsm2Cell4 { get; set; }
            public int Bms112Bmsm2Temp1 { get; set; }
            public int Bms112Bmsm2Temp2 { get; set; }
            public int Bms112Bmsm2Temp3 { get; set; }
            public int Bms112Bmsm2Temp4 { get; set; }
            public double Bms112Bmsm3Cell1 { get; set; }
            public double Bms112Bmsm3Cell2 { get; set; }
            public double Bms112Bmsm3Cell3 { get; set; }
            public double Bms112Bmsm3Cell4 { get; set; }
            public int Bms112Bmsm3Temp1 { get; set; }
            public int Bms112Bmsm3Temp2 { get; set; }
            public int Bms112Bmsm3Temp3 { get; set; }
            public int Bms112Bmsm3Temp4 { get; set; }


            public int Bms122Temp { get; set; }
            public double Bms122Bmsm1Cell1 { get; set; }
            public double Bms122Bmsm1Cell2 { get; set; }
            public double Bms122Bmsm1Cell3 { get; set; }
            public double Bms122Bmsm1Cell4 { get; set; }
            public int Bms122Bmsm1Temp1 { get; set; }
            public int Bms122Bmsm1Temp2 { get; set; }
            public int Bms122Bmsm1Temp3 { get; set; }
            public int Bms122Bmsm1Temp4 { get; set; }
            public double Bms122Bmsm2Cell1 { get; set; }
            public double Bms122Bmsm2Cell2 { get; set; }
            public double Bms122Bmsm2Cell3 { get; set; }
            public double Bms122Bmsm2Cell4 { get; set; }
            public int Bms122Bmsm2Temp1 { get; set; }
            public int Bms122Bmsm2Temp2 { get; set; }
            public int Bms122Bmsm2Temp3 { get; set; }
            public int Bms122Bmsm2Temp4 { get; set; }
            public double Bms122Bmsm3Cell1 { get; set; }
            public double Bms122Bmsm3Cell2 { get; set; }
            public double Bms122Bmsm3Cell3 { get; set; }
            public double Bms122Bmsm3Cell4 { get; set; }
            public int Bms122Bmsm3Temp1 { get; set; }
            public int Bms122Bmsm3Temp2 { get; set; }
            public int Bms122Bmsm3Temp3 { get; set; }
            public int Bms122Bmsm3Temp4 { get; set; }

            public double Current { get; set; }
            public double AmpHours { get; set; }
            /// <summary>
            /// SOC is an int in the file row and is widened to double when added to its point list.
            /// </summary>
            public int StateOfCharge { get; set; }
            public double CellDifference { get; set; }
            public int MainContactor { get; set; }
            public int ChargeContactor { get; set; }
        }

        /// <summary>
        /// The hover tooltip: the curve's name with the point's time and value.
        /// </summary>
        private string OnPointValueEvent(ZedGraphControl sender, GraphPane pane, CurveItem curve, int iPt)
        {
            // The label is the name given to AddCurve in Build. For example, a SOC point with X
            // 12.6 and Y 87.12345 shows "SOC: 87.123 at 13 s", because {1:0.###} keeps up to three
            // decimals and {2:0} rounds x to a whole number.
            PointPair point = curve[iPt];
            return string.Format("{0}: {1:0.###} at {2:0} s", curve.Label.Text, point.Y, point.X);
        }

        /// <summary>
        /// Maps Data properties to fixed column positions. Column 0 is the timestamp. Columns 1–100
        /// hold four groups of 25: the group temperature, then modules 1–3, each with four cells
        /// and four temperatures. Columns 101–106 hold current, amp-hours, SOC, cell difference and
        /// the two contactors.
        /// </summary>
        public sealed class DataMap : ClassMap<Data>
        {
            public DataMap()
            {
                // index is a running column counter; each Map call takes its current value and
                // then moves it on by one.
                int index = 0;
                const int cv = 0;               // default cell voltage
                const int t = -50;              // default temperature
                // The timestamp has no Default. An empty or unparsable timestamp makes GetRecord
                // throw, and PlotFile then logs the row number.
                Map(e => e.Timestamp).Index(index++);
                // Empty fields fall back to the defaults: −50 for temperatures and 0 for cell
                // voltages.
                Map(e => e.Bms1C2Temp).Index(index++).Default(t);
                Map(e => e.Bms1C2Bmsm1Cell1).Index(index++).Default(cv);
                Map(e => e.Bms1C2Bmsm1Cell2).Index(index++).Default(cv);
                Map(e => e.Bms1C2Bmsm1Cell3).Index(index++).Default(cv);
                Map(e => e.Bms1C2Bmsm1Cell4).Index(index++).Default(cv);
                Map(e => e.Bms1C2Bmsm1Temp1).Index(index++).Default(t);
                Map(e => e.Bms1C2Bmsm1Temp2).Index(index++).Default(t);
                Map(e => e.Bms1C2Bmsm1Temp3).Index(index++).Default(t);
                Map(e => e.Bms1C2Bmsm1Temp4).Index(index++).Default(t);
                Map(e => e.Bms1C2Bmsm2Cell1).Index(index++).Default(cv);
                Map(e => e.Bms1C2Bmsm2Cell2).Index(index++).Default(cv);
                Map(e => e.Bms1C2Bmsm2Cell3).Index(index++).Default(cv);
                Map(e => e.Bms1C2Bmsm2Cell4).Index(index++).Default(cv);
                Map(e => e.Bms1C2Bmsm2Temp1).Index(index++).Default(t);
                Map(e => e.Bms1C2Bmsm2Temp2).Index(index++).Default(t);
                Map(e => e.Bms1C2Bmsm2Temp3).Index(index++).Default(t);
                Map(e => e.Bms1C2Bmsm2Temp4).Index(index++).Default(t);
                Map(e => e.Bms1C2Bmsm3Cell1).Index(index++).Default(cv);
                Map(e => e.Bms1C2Bmsm3Cell2).Index(index++).Default(cv);
                Map(e => e.Bms1C2Bmsm3Cell3).Index(index++).Default(cv);
                Map(e => e.Bms1C2Bmsm3Cell4).Index(index++).Default(cv);
                Map(e => e.Bms1C2Bmsm3Temp1).Index(index++).Default(t);
                Map(e => e.Bms1C2Bmsm3Temp2).Index(index++).Default(t);
                Map(e => e.Bms1C2Bmsm3Temp3).Index(index++).Default(t);
                Map(e => e.Bms1C2Bmsm3Temp4).Index(index++).Default(t);
                // Group 102 starts at column 26.
                Map(e => e.Bms102Temp).Index(index++).Default(t);
                Map(e => e.Bms102Bmsm1Cell1).Index(index++).Default(cv);
                Map(e => e.Bms102Bmsm1Cell2).Index(index++).Default(cv);
                Map(e => e.Bms102Bmsm1Cell3).Index(index++).Default(cv);
                Map(e => e.Bms102Bmsm1Cell4).Index(index++).Default(cv);
                Map(e => e.Bms102Bmsm1Temp1).Index(index++).Default(t);
                Map(e => e.Bms102Bmsm1Temp2).Index(index++).Default(t);
                Map(e => e.Bms102Bmsm1Temp3).Index(index++).Default(t);
                Map(e => e.Bms102Bmsm1Temp4).Index(index++).Default(t);
                Map(e => e.Bms102Bmsm2Cell1).Index(index++).Default(cv);
                Map(e => e.Bms102Bmsm2Cell2).Index(index++).Default(cv);
                Map(e => e.Bms102Bmsm2Cell3).Index(index++).Default(cv);
                Map(e => e.Bms102Bmsm2Cell4).Index(index++).Default(cv);
                Map(e => e.Bms102Bmsm2Temp1).Index(index++).Default(t);
                Map(e => e.Bms102Bmsm2Temp2).Index(index++).Default(t);
                Map(e => e.Bms102Bmsm2Temp3).Index(index++).Default(t);
                Map(e => e.Bms102Bmsm2Temp4).Index(index++).Default(t);
                Map(e => e.Bms102Bmsm3Cell1).Index(index++).Default(cv);
                Map(e => e.Bms102Bmsm3Cell2).Index(index++).Default(cv);
                Map(e => e.Bms102Bmsm3Cell3).Index(index++).Default(cv);
                Map(e => e.Bms102Bmsm3Cell4).Index(index++).Default(cv);
                Map(e => e.Bms102Bmsm3Temp1).Index(index++).Default(t);
                Map(e => e.Bms102Bmsm3Temp2).Index(index++).Default(t);
                Map(e => e.Bms102Bmsm3Temp3).Index(index++).Default(t);
                Map(e => e.Bms102Bmsm3Temp4).Index(index++).Default(t);
                // Group 112 starts at column 51.
                Map(e => e.Bms112Temp).Index(index++).Default(t);
                Map(e => e.Bms112Bmsm1Cell1).Index(index++).Default(cv);
                Map(e => e.Bms112Bmsm1Cell2).Index(index++).Default(cv);
                Map(e => e.Bms112Bmsm1Cell3).Index(index++).Default(cv);
                Map(e => e.Bms112Bmsm1Cell4).Index(index++).Default(cv);
                Map(e => e.Bms112Bmsm1Temp1).Index(index++).Default(t);
                Map(e => e.Bms112Bmsm1Temp2).Index(index++).Default(t);
                Map(e => e.Bms112Bmsm1Temp3).Index(index++).Default(t);
                Map(e => e.Bms112Bmsm1Temp4).Index(index++).Default(t);
                Map(e => e.Bms112Bmsm2Cell1).Index(index++).Default(cv);
                Map(e => e.Bms112Bmsm2Cell2).Index(index++).Default(cv);
                Map(e => e.Bms112Bmsm2Cell3).Index(index++).Default(cv);
                Map(e => e.Bms112Bmsm2Cell4).Index(index++).Default(cv);
                Map(e => e.Bms112Bmsm2Temp1).Index(index++).Default(t);
                Map(e => e.Bms112Bmsm2Temp2).Index(index++).Default(t);
                Map(e => e.Bms112Bmsm2Temp3).Index(index++).Default(t);
                Map(e => e.Bms112Bmsm2Temp4).Index(index++).Default(t);
                Map(e => e.Bms112Bmsm3Cell1).Index(index++).Default(cv);
                Map(e => e.Bms112Bmsm3Cell2).Index(index++).Default(cv);
                Map(e => e.Bms112Bmsm3Cell3).Index(index++).Default(cv);
                Map(e => e.Bms112Bmsm3Cell4).Index(index++).Default(cv);
                Map(e => e.Bms112Bmsm3Temp1).Index(index++).Default(t);
                Map(e => e.Bms112Bmsm3Temp2).Index(index++).Default(t);
                Map(e => e.Bms112Bmsm3Temp3).Index(index++).Default(t);
                Map(e => e.Bms112Bmsm3Temp4).Index(index++).Default(t);
                // Group 122 starts at column 76.
                Map(e => e.Bms122Temp).Index(index++).Default(t);
                Map(e => e.Bms122Bmsm1Cell1).Index(index++).Default(cv);
                Map(e => e.Bms122Bmsm1Cell2).Index(index++).Default(cv);
                Map(e => e.Bms122Bmsm1Cell3).Index(index++).Default(cv);
                Map(e => e.Bms122Bmsm1Cell4).Index(index++).Default(cv);
                Map(e => e.Bms122Bmsm1Temp1).Index(index++).Default(t);
                Map(e => e.Bms122Bmsm1Temp2).Index(index++).Default(t);
                Map(e => e.Bms122Bmsm1Temp3).Index(index++).Default(t);
                Map(e => e.Bms122Bmsm1Temp4).Index(index++).Default(t);
                Map(e => e.Bms122Bmsm2Cell1).Index(index++).Default(cv);
                Map(e => e.Bms122Bmsm2Cell2).Index(index++).Default(cv);
                Map(e => e.Bms122Bmsm2Cell3).Index(index++).Default(cv);
                Map(e => e.Bms122Bmsm2Cell4).Index(index++).Default(cv);
                Map(e => e.Bms122Bmsm2Temp1).Index(index++).Default(t);
                Map(e => e.Bms122Bmsm2Temp2).Index(index++).Default(t);
                Map(e => e.Bms122Bmsm2Temp3).Index(index++).Default(t);
                Map(e => e.Bms122Bmsm2Temp4).Index(index++).Default(t);
                Map(e => e.Bms122Bmsm3Cell1).Index(index++).Default(cv);
                Map(e => e.Bms122Bmsm3Cell2).Index(index++).Default(cv);
                Map(e => e.Bms122Bmsm3Cell3).Index(index++).Default(cv);
                Map(e => e.Bms122Bmsm3Cell4).Index(index++).Default(cv);
                Map(e => e.Bms122Bmsm3Temp1).Index(index++).Default(t);
                Map(e => e.Bms122Bmsm3Temp2).Index(index++).Default(t);
                Map(e => e.Bms122Bmsm3Temp3).Index(index++).Default(t);
                Map(e => e.Bms122Bmsm3Temp4).Index(index++).Default(t);

                // Pack values occupy columns 101–104, and the cell-voltage default of 0 is reused
                // for them.
                Map(e => e.Current).Index(index++).Default(cv);
                Map(e => e.AmpHours).Index(index++).Default(cv);
                // SOC defaults to −1 instead, which keeps an empty field distinct from a real 0.
                Map(e => e.StateOfCharge).Index(index++).Default(-1);
                Map(e => e.CellDifference).Index(index++).Default(cv);
                // MainContactor is column 105, and index++ leaves index at 106. The converter
                // lambda captures the variable index, not its current value, and runs only while
                // rows are read, after the constructor has finished with index at 106. So index −
                // 1 reads column 105. "False" or "Open" gives 0, "True" or "Closed" gives 1, and
                // anything else, including a different letter case, gives −1.
                Map(e => e.MainContactor).Index(index++).ConvertUsing(e => {
                    switch (e.GetField(index - 1))
                    {
                        case "False":
                        case "Open":	return 0;
                        case "True":
                        case "Closed":	return 1;
                        default:		return -1;
                    }
                });
                // ChargeContactor uses index without ++, so it is column 106. The captured index
                // still equals 106 when the converter runs. Adding another Map after this one that
                // increments index would shift the columns both converters read.
                Map(e => e.ChargeContactor).Index(index).ConvertUsing(e =>
                {
                    switch (e.GetField(index))
                    {
                        case "False":
                        case "Open": return 0;
                        case "True":
                        case "Closed": return 1;
                        default: return -1;
                    }
                });
            }
        }

        /// <summary>
        /// Keys for the point lists and the curves. The order matters: the tick handler reaches
        /// module series by adding 1–24 to a group's Temp tag. Each group name must be "Bms" plus a
        /// key formatted as three hex digits, followed by "Temp". Every value gets a point list in
        /// the constructor.
        /// </summary>
        public enum CurveTag
        {
            Current,
            AmpHours,
            Soc,
            CellDiff,
            MainContactor,
            ChargeContactor,

            /// <summary>
            /// Group 1C2 layout: Temp, then modules 1–3, each with four Cell tags followed by four
            /// Temp tags. For example, Bms1C2Temp + 9 is Bms1C2Bmsm2Cell1.
            /// </summary>
            Bms1C2Temp,
            Bms1C2Bmsm1Cell1,
            Bms1C2Bmsm1Cell2,
            Bms1C2Bmsm1Cell3,
            Bms1C2Bmsm1Cell4,
            Bms1C2Bmsm1Temp1,
            Bms1C2Bmsm1Temp2,
            Bms1C2Bmsm1Temp3,
            Bms1C2Bmsm1Temp4,
            Bms1C2Bmsm2Cell1,
            Bms1C2Bmsm2Cell2,
            Bms1C2Bmsm2Cell3,
            Bms1C2Bmsm2Cell4,
            Bms1C2Bmsm2Temp1,
            Bms1C2Bmsm2Temp2,
            Bms1C2Bmsm2Temp3,
            Bms1C2Bmsm2Temp4,
            Bms1C2Bmsm3Cell1,
            Bms1C2Bmsm3Cell2,
            Bms1C2Bmsm3Cell3,
            Bms1C2Bmsm3Cell4,
            Bms1C2Bmsm3Temp1,
            Bms1C2Bmsm3Temp2,
            Bms1C2Bmsm3Temp3,
            Bms1C2Bmsm3Temp4,

            /// <summary>
            /// Same 25-value layout as 1C2. Each group's tags must stay contiguous for the offset
            /// arithmetic to work.
            /// </summary>
            Bms102Temp,
            Bms102Bmsm1Cell1,
            Bms102Bmsm1Cell2,
            Bms102Bmsm1Cell3,
            Bms102Bmsm1Cell4,
            Bms102Bmsm1Temp1,
            Bms102Bmsm1Temp2,
            Bms102Bmsm1Temp3,
            Bms102Bmsm1Temp4,
            Bms102Bmsm2Cell1,
            Bms102Bmsm2Cell2,
            Bms102Bmsm2Cell3,
            Bms102Bmsm2Cell4,
            Bms102Bmsm2Temp1,
            Bms102Bmsm2Temp2,
            Bms102Bmsm2Temp3,
            Bms102Bmsm2Temp4,
            Bms102Bmsm3Cell1,
            Bms102Bmsm3Cell2,
            Bms102Bmsm3Cell3,
            Bms102Bmsm3Cell4,
            Bms102Bmsm3Temp1,
            Bms102Bmsm3Temp2,
            Bms102Bmsm3Temp3,
            Bms102Bmsm3Temp4,

            Bms112Temp,
            Bms112Bmsm1Cell1,
            Bms112Bmsm1Cell2,
            Bms112Bmsm1Cell3,
            Bms112Bmsm1Cell4,
            Bms112Bmsm1Temp1,
            Bms112Bmsm1Temp2,
            Bms112Bmsm1Temp3,
            Bms112Bmsm1Temp4,
            Bms112Bmsm2Cell1,
            Bms112Bmsm2Cell2,
            Bms112Bmsm2Cell3,
            Bms112Bmsm2Cell4,
            Bms112Bmsm2Temp1,
            Bms112Bmsm2Temp2,
            Bms112Bmsm2Temp3,
            Bms112Bmsm2Temp4,
            Bms112Bmsm3Cell1,
            Bms112Bmsm3Cell2,
            Bms112Bmsm3Cell3,
            Bms112Bmsm3Cell4,
            Bms112Bmsm3Temp1,
            Bms112Bmsm3Temp2,
            Bms112Bmsm3Temp3,
            Bms112Bmsm3Temp4,

            Bms122Temp,
            Bms122Bmsm1Cell1,
            Bms122Bmsm1Cell2,
            Bms122Bmsm1Cell3,
            Bms122Bmsm1Cell4,
            Bms122Bmsm1Temp1,
            Bms122Bmsm1Temp2,
            Bms122Bmsm1Temp3,
            Bms122Bmsm1Temp4,
            Bms122Bmsm2Cell1,
            Bms122Bmsm2Cell2,
            Bms122Bmsm2Cell3,
            Bms122Bmsm2Cell4,
            Bms122Bmsm2Temp1,
            Bms122Bmsm2Temp2,
            Bms122Bmsm2Temp3,
            Bms122Bmsm2Temp4,
            Bms122Bmsm3Cell1,
            Bms122Bmsm3Cell2,
            Bms122Bmsm3Cell3,
            Bms122Bmsm3Cell4,
            Bms122Bmsm3Temp1,
            Bms122Bmsm3Temp2,
            Bms122Bmsm3Temp3,
            Bms122Bmsm3Temp4,
        }
    }
}
