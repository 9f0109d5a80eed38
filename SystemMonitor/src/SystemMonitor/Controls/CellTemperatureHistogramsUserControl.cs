/*
 * A Windows Forms panel that shows four cell-temperature histograms as log-scale bar charts, and
 * lets the user start a read and save the charts as PNG files. Init must run after construction.
 * It titles the charts, creates one point list per chart keyed by the chart's Tag, binds each bar
 * series to its list, and subscribes to the pack's ReadDataStarted event, which empties the lists.
 * OnBmsAdded hooks each Bms histogram's ItemAdded event, and every item is routed to a chart tag
 * and appended on the UI thread.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZaltaLia;
using ZedGraph;

namespace SystemMonitor.Controls
{
    public class CellTemperatureHistogramsUserControl : UserControl
    {
        private Logger _Logger = LogManager.GetLogger("ApplicationLogger");

        /// <summary>
        /// Keyed by the Tag strings set in InitializeComponent. The bar series holds these same
        /// list objects, so adding to or clearing a list changes what its chart draws.
        /// </summary>
        private Dictionary<object, PointPairList> _PointPairLists = new Dictionary<object, PointPairList>();

        private IContainer components = null;

        private Button btnSaveHistograms;

        private ZedGraphControl zgcCell56TempHistogram;

        private ZedGraphControl zgcCell78TempHistogram;

        private ZedGraphControl zgcCell34TempHistogram;

        private ZedGraphControl zgcCell12TempHistogram;

        private Button btnReadHistograms;

        public CellTemperatureHistogramsUserControl()
        {
            InitializeComponent();
        }

        public void Init()
        {
            zgcCell12TempHistogram.GraphPane.Title.Text = "Cell 1 & 2";
            zgcCell12TempHistogram.GraphPane.XAxis.Title.Text = "Temperature (F)";
            zgcCell12TempHistogram.GraphPane.YAxis.Title.Text = "Count";
            zgcCell34TempHistogram.GraphPane.Title.Text = "Cell 3 & 4";
            zgcCell34TempHistogram.GraphPane.XAxis.Title.Text = "Temperature (F)";
            zgcCell34TempHistogram.GraphPane.YAxis.Title.Text = "Count";
            zgcCell56TempHistogram.GraphPane.Title.Text = "Cell 5 & 6";
            zgcCell56TempHistogram.GraphPane.XAxis.Title.Text = "Temperature (F)";
            zgcCell56TempHistogram.GraphPane.YAxis.Title.Text = "Count";
            zgcCell78TempHistogram.GraphPane.Title.Text = "Cell 7 & 8";
            zgcCell78TempHistogram.GraphPane.XAxis.Title.Text = "Temperature (F)";
            zgcCell78TempHistogram.GraphPane.YAxis.Title.Text = "Count";
            // In design mode no lists are created and no bars are added, so the charts show only
            // titles.
            if (!DesignMode)
            {
                // The lists must exist before BuildBarGraph, which looks each one up by the
                // chart's Tag.
                _PointPairLists["Cell12"] = new PointPairList();
                _PointPairLists["Cell34"] = new PointPairList();
                _PointPairLists["Cell56"] = new PointPairList();
                _PointPairLists["Cell78"] = new PointPairList();
                BuildBarGraph(zgcCell12TempHistogram);
                BuildBarGraph(zgcCell34TempHistogram);
                BuildBarGraph(zgcCell56TempHistogram);
                BuildBarGraph(zgcCell78TempHistogram);
            }
            Program.Pack.ReadDataStarted += OnReadDataStarted;
        }

        private void OnReadDataStarted()
        {
            // Lists are cleared in place rather than replaced, so each bar series keeps pointing
            // at its live list.
            _PointPairLists.ToList().ForEach(delegate (KeyValuePair<object, PointPairList> p)
            {
                p.Value.Clear();
            });
            Controls.OfType<ZedGraphControl>().ToList().ForEach(delegate (ZedGraphControl zgc)
            {
                zgc.Refresh();
            });
        }

        public void OnBmsAdded(object sender, EventArgs e)
        {
            Bms bms = (Bms)sender;
            // The lambda captures bms so the handler knows which BMS id each item came from.
            bms.CellTemperatureHistogram.ItemAdded += delegate (object p1, EventArgs p2)
            {
                OnCellTemperatureHistigramItemAdded(p1, p2, bms.Id);
            };
        }

        private void OnCellTemperatureHistigramItemAdded(object sender, EventArgs e, uint bmsId)
        {
            // Item1 picks one chart of the pair, Item2 becomes the X temperature and Item3 the Y
            // count. For example, id 1025 with Item1 = 1 gives "Cell78", and any unlisted id falls
            // back to "Cell12".
            Tuple<int, int, uint> element = (Tuple<int, int, uint>)sender;
            string tag = "Cell12";
            if (bmsId == 1024)
            {
                tag = ((element.Item1 == 0) ? "Cell12" : "Cell34");
            }
            else if (bmsId == 1025)
            {
                tag = ((element.Item1 == 0) ? "Cell56" : "Cell78");
            }
            // The list is changed and the chart redrawn on the UI thread. First() throws if no
            // chart carries the tag.
            BeginInvoke((Action)delegate
            {
                ZedGraphControl zedGraphControl = (from c in Controls.OfType<ZedGraphControl>()
                                                   where (string)c.Tag == tag
                                                   select c).First();
                _PointPairLists[zedGraphControl.Tag].Add(new PointPair(element.Item2, element.Item3));
                zedGraphControl.AxisChange();
                zedGraphControl.Refresh();
            });
        }

        private void BuildBarGraph(ZedGraphControl zgc)
        {
            zgc.PointValueEvent += OnPointValueEvent;
            zgc.IsShowPointValues = true;
            zgc.GraphPane.BarSettings.MinClusterGap = 1f;
            // The count axis is logarithmic with its floor fixed at 1, so counts spread over
            // decades stay visible side by side.
            zgc.GraphPane.YAxis.Type = AxisType.Log;
            zgc.GraphPane.YAxis.Scale.MaxAuto = true;
            zgc.GraphPane.YAxis.Scale.MinAuto = false;
            zgc.GraphPane.YAxis.Scale.FormatAuto = false;
            zgc.GraphPane.YAxis.Scale.Min = 1.0;
            zgc.GraphPane.YAxis.Scale.Max = 1000000.0;
            zgc.GraphPane.XAxis.Scale.MajorStep = 10.0;
            zgc.GraphPane.XAxis.Scale.FormatAuto = true;
            // The bar series is bound to the list found by the chart's Tag, so later additions
            // appear after AxisChange and Refresh.
            BarItem barItem = zgc.GraphPane.AddBar("", _PointPairLists[zgc.Tag], Color.Green);
            barItem.Bar.Border.IsVisible = false;
            barItem.Bar.Fill = new Fill(Color.Green);
        }

        /// <summary>
        /// Tooltip text for the hovered bar, built from its X and Y values.
        /// </summary>
        private string OnPointValueEvent(ZedGraphControl sender, GraphPane pane, CurveItem curve, int iPt)
        {
            return string.Format("Temperature = {0}, Count = {1}", curve[iPt].X, curve[iPt].Y);
        }

        private void btnSaveHistograms_Click(object sender, EventArgs e)
        {
            // The prefix is today's date plus the serial number of the current BCM, for example
            // "yyyy-MM-dd_<serial>_", and is shared by all four file names.
            string prefix = $"{DateTime.Today.ToString("yyyy-MM-dd")}_{Program.Pack.Bcms[Program.Pack.CurrentBcmId].SerialNo}_";
            zgcCell12TempHistogram.GetImage().Save(Path.Combine(Settings.LogFolder, prefix + "cell12-Temperature-histogram.png"));
            zgcCell34TempHistogram.GetImage().Save(Path.Combine(Settings.LogFolder, prefix + "cell34-Temperature-histogram.png"));
            zgcCell56TempHistogram.GetImage().Save(Path.Combine(Settings.LogFolder, prefix + "cell56-Temperature-histogram.png"));
            zgcCell78TempHistogram.GetImage().Save(Path.Combine(Settings.LogFolder, prefix + "cell78-Temperature-histogram.png"));
        }

        private void btnReadHistograms_Click(object sender, EventArgs e)
        {
            // The charts are filled by ItemAdded events routed through
            // OnCellTemperatureHistigramItemAdded, not by any return value from this call.
            Program.Pack.ReadData();
        }

        /// <summary>
        /// Disposes the designer container before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            btnSaveHistograms = new System.Windows.Forms.Button();
            zgcCell56TempHistogram = new ZedGraph.ZedGraphControl();
            zgcCell78TempHistogram = new ZedGraph.ZedGraphControl();
            zgcCell34TempHistogram = new ZedGraph.ZedGraphControl();
            zgcCell12TempHistogram = new ZedGraph.ZedGraphControl();
            btnReadHistograms = new System.Windows.Forms.Button();
            SuspendLayout();
            btnSaveHistograms.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnSaveHistograms.Location = new System.Drawing.Point(989, 82);
            btnSaveHistograms.Name = "btnSaveHistograms";
            btnSaveHistograms.Size = new System.Drawing.Size(140, 62);
            btnSaveHistograms.TabIndex = 233;
            btnSaveHistograms.Text = "Save Histograms";
            btnSaveHistograms.UseVisualStyleBackColor = true;
            btnSaveHistograms.Click += new System.EventHandler(btnSaveHistograms_Click);
            zgcCell56TempHistogram.Location = new System.Drawing.Point(505, 14);
            zgcCell56TempHistogram.Name = "zgcCell56TempHistogram";
            zgcCell56TempHistogram.ScrollGrace = 0.0;
            zgcCell56TempHistogram.ScrollMaxX = 0.0;
            zgcCell56TempHistogram.ScrollMaxY = 0.0;
            zgcCell56TempHistogram.ScrollMaxY2 = 0.0;
            zgcCell56TempHistogram.ScrollMinX = 0.0;
            zgcCell56TempHistogram.ScrollMinY = 0.0;
            zgcCell56TempHistogram.ScrollMinY2 = 0.0;
            zgcCell56TempHistogram.Size = new System.Drawing.Size(470, 330);
            zgcCell56TempHistogram.TabIndex = 232;
            zgcCell56TempHistogram.Tag = "Cell56";
            zgcCell56TempHistogram.UseExtendedPrintDialog = true;
            zgcCell78TempHistogram.Location = new System.Drawing.Point(505, 350);
            zgcCell78TempHistogram.Name = "zgcCell78TempHistogram";
            zgcCell78TempHistogram.ScrollGrace = 0.0;
            zgcCell78TempHistogram.ScrollMaxX = 0.0;
            zgcCell78TempHistogram.ScrollMaxY = 0.0;
            zgcCell78TempHistogram.ScrollMaxY2 = 0.0;
            zgcCell78TempHistogram.ScrollMinX = 0.0;
            zgcCell78TempHistogram.ScrollMinY = 0.0;
            zgcCell78TempHistogram.ScrollMinY2 = 0.0;
            zgcCell78TempHistogram.Size = new System.Drawing.Size(470, 330);
            zgcCell78TempHistogram.TabIndex = 231;
            zgcCell78TempHistogram.Tag = "Cell78";
            zgcCell78TempHistogram.UseExtendedPrintDialog = true;
            zgcCell34TempHistogram.Location = new System.Drawing.Point(29, 350);
            zgcCell34TempHistogram.Name = "zgcCell34TempHistogram";
            zgcCell34TempHistogram.ScrollGrace = 0.0;
            zgcCell34TempHistogram.ScrollMaxX = 0.0;
            zgcCell34TempHistogram.ScrollMaxY = 0.0;
            zgcCell34TempHistogram.ScrollMaxY2 = 0.0;
            zgcCell34TempHistogram.ScrollMinX = 0.0;
            zgcCell34TempHistogram.ScrollMinY = 0.0;
            zgcCell34TempHistogram.ScrollMinY2 = 0.0;
            zgcCell34TempHistogram.Size = new System.Drawing.Size(470, 330);
            zgcCell34TempHistogram.TabIndex = 230;
            zgcCell34TempHistogram.Tag = "Cell34";
            zgcCell34TempHistogram.UseExtendedPrintDialog = true;
            zgcCell12TempHistogram.Location = new System.Drawing.Point(29, 14);
            zgcCell12TempHistogram.Name = "zgcCell12TempHistogram";
            zgcCell12TempHistogram.ScrollGrace = 0.0;
            zgcCell12TempHistogram.ScrollMaxX = 0.0;
            zgcCell12TempHistogram.ScrollMaxY = 0.0;
            zgcCell12TempHistogram.ScrollMaxY2 = 0.0;
            zgcCell12TempHistogram.ScrollMinX = 0.0;
            zgcCell12TempHistogram.ScrollMinY = 0.0;
            zgcCell12TempHistogram.ScrollMinY2 = 0.0;
            zgcCell12TempHistogram.Size = new System.Drawing.Size(470, 330);
            zgcCell12TempHistogram.TabIndex = 229;
            zgcCell12TempHistogram.Tag = "Cell12";
            zgcCell12TempHistogram.UseExtendedPrintDialog = true;
            btnReadHistograms.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnReadHistograms.Location = new System.Drawing.Point(989, 14);
            btnReadHistograms.Name = "btnReadHistograms";
            btnReadHistograms.Size = new System.Drawing.Size(140, 62);
            btnReadHistograms.TabIndex = 228;
            btnReadHistograms.Text = "Read Histograms";
            btnReadHistograms.UseVisualStyleBackColor = true;
            btnReadHistograms.Click += new System.EventHandler(btnReadHistograms_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.Controls.Add(btnSaveHistograms);
            base.Controls.Add(zgcCell56TempHistogram);
            base.Controls.Add(zgcCell78TempHistogram);
            base.Controls.Add(zgcCell34TempHistogram);
            base.Controls.Add(zgcCell12TempHistogram);
            base.Controls.Add(btnReadHistograms);
            base.Name = "CellTemperatureHistogramsUserControl";
            base.Size = new System.Drawing.Size(1245, 789);
            ResumeLayout(false);
        }
    }
}
