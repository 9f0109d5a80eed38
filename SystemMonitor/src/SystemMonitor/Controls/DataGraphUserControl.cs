/*
 * Connects the checkboxes and buttons of this control to a ZedGraph chart that is wrapped by the
 * shared Globals.CyclerGraph object. The constructor creates that wrapper. The start and load
 * buttons then have it plot live data or a text log, and both refuse to act while the sequencer
 * runs. The axis checkboxes show or hide Y axes on the wrapper. The data checkboxes find curves in
 * the pane by their Tag strings and set IsVisible on them. Each handler ends by refreshing the
 * chart so the change is drawn.
 */
using ZaltaLia;
using System;
using System.Linq;
using System.Windows.Forms;
using ZedGraph;

namespace SystemMonitor.Controls
{
    public partial class DataGraphUserControl : UserControl
    {
        /// <summary>
        /// After the designer controls exist, the ZedGraph control is handed to a new CyclerGraph
        /// stored in Globals.CyclerGraph, which every handler below reads. The checkbox handlers
        /// return early while that global is null.
        /// </summary>
        public DataGraphUserControl()
        {
            InitializeComponent();

            if (!DesignMode)
            {
                Globals.CyclerGraph = new CyclerGraph(this._Zgc);
            }
        }

        /// <summary>
        /// Sends the getBcmSpecs command over CAN, passing the external-CAN flag as 0 or 1 through
        /// Convert.ToUInt32. It then waits the configured PEAK CAN timeout before deciding whether
        /// to start plotting.
        /// </summary>
        private async void btnStartGraph_Click(object sender, EventArgs e)
        {
            if (Globals.IsSequencerRunning)
            {
                MessageBox.Show("The Sequencer is currently running.");
                return;
            }

            //Se If Correct BCM is Selected
            Program.Pack.WriteToCan("getBcmSpecs", (ulong)Convert.ToUInt32(Program.Pack.CanBus.isExternalCAN));
            // Awaiting here keeps the UI thread responsive while the reply arrives. The returned
            // flag must be true for plotting to begin.
            var waited = await Program.Sleep(Settings.PeakCanCommandTimeout);

            // After the wait, the plot starts only if the BCM has reported a serial number for
            // the current id.
            if(waited == true && Program.Pack.Bcms[Program.Pack.CurrentBcmId].SerialNo != null)
            {
                Globals.CyclerGraph.Plot(null);
                // IsGraphRunning is set only after Plot(null) returns without throwing.
                Globals.IsGraphRunning = true;
            }
        }

        private void btnSaveDataGraph_Click(object sender, EventArgs e)
        {
            this._Zgc.SaveAsBitmap();
        }

        private void btnLoadLocalLog_Click(object sender, EventArgs e)
        {
            if (Globals.IsSequencerRunning)
            {
                MessageBox.Show("The Sequencer is currently running.");
                return;
            }
                
            var open = new OpenFileDialog {Filter = "Text File (*.txt)|*.txt", Multiselect = false};
            open.ShowDialog();
            // The result of ShowDialog is not checked. A cancelled dialog leaves FileName empty,
            // and this test catches that case.
            if (string.IsNullOrEmpty(open.FileName))
            {
                return;
            }
            try
            {
                UseWaitCursor = true;
                // PlotFile runs synchronously on the UI thread, so pumping messages first lets the
                // wait cursor appear before the work starts.
                Application.DoEvents();
                Globals.CyclerGraph.PlotFile(open.FileName, open.SafeFileName);
            }
            catch
            {
                // Any failure shows this message and is then rethrown, so the exception still
                // reaches the caller. The finally block clears the wait cursor in both cases.
                MessageBox.Show("The selected data file is corrupted or not well-formed.");
                throw;
            }
            finally
            {
                UseWaitCursor = false;
            }
        }

        private void chbAxis_CheckedChanged(object sender, EventArgs e)
        {
            if (Globals.CyclerGraph == null) return;
            var cb = (CheckBox) sender;

            // Axes are not numbered in checkbox order: Y4 is the main contactor, Y5 SOC, Y6
            // voltage, Y7 the charge contactor and Y8 cell diff. A name that matches no case
            // changes nothing but still triggers a refresh.
            switch (cb.Name)
            {
                case nameof(chbTempAxis):
                    Globals.CyclerGraph.Y1Axis.IsVisible = this.chbTempAxis.Checked;
                    break;
                case nameof(chbCurrentAxis):
                    Globals.CyclerGraph.Y2Axis.IsVisible = this.chbCurrentAxis.Checked;
                    break;
                case nameof(chbAmpHAxis):
                    Globals.CyclerGraph.Y3Axis.IsVisible = this.chbAmpHAxis.Checked;
                    break;
                case nameof(chbMainContactorAxis):
                    Globals.CyclerGraph.Y4Axis.IsVisible = this.chbMainContactorAxis.Checked;
                    break;
                case nameof(chbChargeContactorAxis):
                    Globals.CyclerGraph.Y7Axis.IsVisible = this.chbChargeContactorAxis.Checked;
                    break;
                case nameof(chbSocAxis):
                    Globals.CyclerGraph.Y5Axis.IsVisible = this.chbSocAxis.Checked;
                    break;
                case nameof(chbVoltageAxis):
                    Globals.CyclerGraph.Y6Axis.IsVisible = this.chbVoltageAxis.Checked;
                    break;
                case nameof(chbCellDiffAxis):
                    Globals.CyclerGraph.Y8Axis.IsVisible = this.chbCellDiffAxis.Checked;
                    break;
            }

            this._Zgc.Refresh();
        }

        /// <summary>
        /// Dispatches on the checkbox name with "chb" removed, and branch order matters. "BmsTemps"
        /// skips the Temp test because it ends in "s". "CellDiff" is kept out of the cell branch
        /// and reaches the generic lookup. Lookups use First, so the named checkboxes and tagged
        /// curves must already exist or an exception is thrown.
        /// </summary>
        private void chbPackVital_CheckedChanged(object sender, EventArgs e)
        {
            if (Globals.CyclerGraph == null) return;
            var cb = (CheckBox) sender;
            var tag = cb.Name.Replace("chb", "");

            //All Turn off options end with Change ckbox to Disabled - and then update the graph
            if (tag.EndsWith("Off")) //Ends With Off
            {
                // For example, "Bms122Off" gives the id "Bms122", and its group box is "gbBms122".
                var BmsId = tag.Replace("Off", "");
                var gb = this.gbBmsCellData.Controls.OfType<GroupBox>().Where(g => g.Name == "gb" + BmsId).First();
                // Uses 12 cells if Bmses has a key equal to BmsIds[2] of Bcms[450u], and 8 cells
                // otherwise. The same test appears again in the Temp/Volt branch.
                var numOfCells = Program.Pack.Bmses.ContainsKey(Program.Pack.Bcms[450u].BmsIds[2]) ? 12 : 8;
                // The list is laid out as [Volt, Temp, Cell1..CellN], and the index arithmetic
                // below depends on this order.
                var chbs = gb.Controls.OfType<CheckBox>().Where(c => c.Name == "chb" + BmsId + "Volt").ToList();
                chbs.Add(gb.Controls.OfType<CheckBox>().Where(c => c.Name == "chb" + BmsId + "Temp").First());
                //Add Cell Controls
                for (var i = 1; i <= numOfCells; i++)
                {
                    chbs.Add(gb.Controls.OfType<CheckBox>().Where(c => c.Name == $"chb{BmsId}Cell{i}").First());
                }

                // Curves are added in pairs, voltage then temperature, for each cell. Index i maps
                // to module i/4+1 and position i%4+1, for example i=5 gives Bmsm2Cell2 and
                // Bmsm2Temp2, which is cell 6. Twelve cells reach Bmsm3.
                var CurveList = this._Zgc.GraphPane.CurveList.Where(c => c.Tag.ToString() == BmsId + "Bmsm1Cell1").ToList();
                CurveList.Add(this._Zgc.GraphPane.CurveList.Where(c => c.Tag.ToString() == BmsId + "Bmsm1Temp1").First());
                //Add Bmsm1 and 2 for 12 cell systems and then 1 for 8 cell systems
                for (var i = 1; i < numOfCells; i++)
                {
                    CurveList.Add(this._Zgc.GraphPane.CurveList.Where(c => c.Tag.ToString() == BmsId + $"Bmsm{((i / 4) + 1)}Cell{((i % 4) + 1)}").First());
                    CurveList.Add(this._Zgc.GraphPane.CurveList.Where(c => c.Tag.ToString() == BmsId + $"Bmsm{((i / 4) + 1)}Temp{((i % 4) + 1)}").First());
                }

                if (CurveList != null)
                {
                    var count = 0;
                    // Even counts are voltage curves and use chbs[0]; odd counts are temperatures
                    // and use chbs[1]. count/2 is the zero-based cell, so count 7 is the
                    // temperature of cell 4 and is tested against chbs[5]. A checked Off box hides
                    // every curve.
                    foreach (var curve in CurveList)
                    {
                        if (cb.Checked)
                        {
                            curve.IsVisible = false;
                        }
                        else
                        {
                            if (chbs[count % 2].Checked)
                            {
                                curve.IsVisible = false;
                            }
                            else
                            {
                                curve.IsVisible = chbs[2 + count / 2].Checked;
                            }
                        }

                        count++;
                    }
                }
            }
            else if (tag.EndsWith("Temp") || tag.EndsWith("Volt"))
            {
                // The id is the first six characters, which fits each group name here: Bms1C2,
                // Bms102, Bms112 and Bms122.
                var BmsId = tag.Substring(0, 6);
                var gb = this.gbBmsCellData.Controls.OfType<GroupBox>().Where(g => g.Name == "gb" + BmsId).First();
                // While the group's All Off box is checked, this box has no effect.
                if(gb.Controls.OfType<CheckBox>().Where(c => c.Name == "chb" + BmsId + "Off").First().Checked) return;
                var numOfCells = Program.Pack.Bmses.ContainsKey(Program.Pack.Bcms[450u].BmsIds[2]) ? 12 : 8;
                // chbs[0] is the clicked box itself, followed by the cell boxes. That is why count
                // starts at 1 below.
                var chbs = gb.Controls.OfType<CheckBox>().Where(c => c.Name == "chb" + tag).ToList();
                //Get Cell Controls
                for (var i = 1; i <= numOfCells; i++)
                {
                    chbs.Add(gb.Controls.OfType<CheckBox>().Where(c => c.Name == $"chb{BmsId}Cell{i}").First());
                }

                // Voltage curves are tagged with "Cell", not "Volt".
                string volt_or_temp = tag.EndsWith("Temp") ? "Temp" : "Cell";
                var CurveList = this._Zgc.GraphPane.CurveList.Where(c => c.Tag.ToString() == $"{BmsId}Bmsm1{volt_or_temp}1").ToList();
                //Add Bmsm1 and 2 for 12 cell systems and then 1 for 8 cell systems
                for (var i = 1; i < numOfCells; i++)
                {
                    CurveList.Add(this._Zgc.GraphPane.CurveList.Where(c => c.Tag.ToString() == $"{BmsId}Bmsm{((i / 4) + 1)}{volt_or_temp}{((i % 4) + 1)}").First());
                }

                if (CurveList != null)
                {
                    var count = 1;
                    foreach (var curve in CurveList)
                    {
                        if (cb.Checked)
                        {
                            curve.IsVisible = false;
                        }
                        else
                        {
                            // A checked Volt or Temp Off box hides every curve of that kind.
                            // Otherwise curve k follows the Cell k+1 checkbox.
                            curve.IsVisible = chbs[count++].Checked;
                        }
                    }
                }
            }
            else if (tag.Contains("Cell") && tag != "CellDiff")
            {
                var BmsId = tag.Substring(0, 6);
                // For example, "Bms112Cell10" gives 10, which maps to the curves Bmsm3Cell2 and
                // Bmsm3Temp2.
                var cell = int.Parse(tag.Substring(tag.IndexOf("Cell") + 4));
                var gb = this.gbBmsCellData.Controls.OfType<GroupBox>().Where(g => g.Name == "gb" + BmsId).First();
                if (gb.Controls.OfType<CheckBox>().Where(c => c.Name == "chb" + BmsId + "Off").First().Checked) return;
                CurveItem volt = this._Zgc.GraphPane.CurveList.Where(c => c.Tag.ToString() == $"{BmsId}Bmsm{((cell - 1) / 4) + 1}Cell{((cell - 1) % 4) + 1}").First();
                CurveItem temp = this._Zgc.GraphPane.CurveList.Where(c => c.Tag.ToString() == $"{BmsId}Bmsm{((cell - 1) / 4) + 1}Temp{((cell - 1) % 4) + 1}").First();

                var volt_isChecked = gb.Controls.OfType<CheckBox>().Where(c => c.Name == "chb" + BmsId + "Volt").First().Checked;
                var temp_isChecked = gb.Controls.OfType<CheckBox>().Where(c => c.Name == "chb" + BmsId + "Temp").First().Checked;
                // Each curve is shown only when the cell box is checked and the Off box for that
                // kind is unchecked.
                volt.IsVisible = !volt_isChecked && cb.Checked;
                temp.IsVisible = !temp_isChecked && cb.Checked;
            }
            else if (tag.EndsWith("Temps"))
            {
                // Starts with Bms1C2Temp, then adds Bms102Temp, Bms112Temp and so on for i=2 up to
                // the BCM count. With 3 BCMs that adds Bms102 and Bms112.
                var CurveList = this._Zgc.GraphPane.CurveList.Where(c => c.Tag.ToString() == "Bms1C2Temp").ToList();
                for (var i = 2; i <= Program.Pack.Bcms.Count(); i++)
                {
                    CurveList.Add(
                        this._Zgc.GraphPane.CurveList.Where(c => c.Tag.ToString() == $"Bms{102 + (10 * (i - 2))}Temp").First());
                }

                foreach (var curve in CurveList)
                {
                    curve.IsVisible = cb.Checked;
                }
            }
            else if (tag == "Contactor")
            {
                // One checkbox controls both the main and the charge contactor curves.
                CurveItem mainC = this._Zgc.GraphPane.CurveList.Where(c => c.Tag.ToString() == "MainContactor").First();
                CurveItem chargeC = this._Zgc.GraphPane.CurveList.Where(c => c.Tag.ToString() == "ChargeContactor").First();
                mainC.IsVisible = cb.Checked;
                chargeC.IsVisible = cb.Checked;
            }
            else
            {
                // Soc, Current, AmpHours and CellDiff match a curve whose tag equals the trimmed
                // name. If no such curve exists, nothing changes.
                CurveItem curve = this._Zgc.GraphPane.CurveList.Where(c => c.Tag.ToString() == tag).FirstOrDefault();
                if (curve != null)
                {
                    curve.IsVisible = cb.Checked;
                }
            }
            // The early returns above skip this refresh, which is fine because no curve changed on
            // those paths.
            this._Zgc.Refresh();
        }
    }
}
