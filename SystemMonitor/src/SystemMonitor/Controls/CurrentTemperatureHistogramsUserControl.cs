/*
 * Draws two lifetime histograms, one of current and one of temperature, as ZedGraph bar charts,
 * and fills them point by point as the pack reports histogram items. Init must run first: it
 * titles both charts, gives each a fresh point list, binds that list to a bar item and subscribes
 * to the pack's ReadDataStarted event. The item handlers add points to the bound lists on the UI
 * thread, and a new data read clears both lists.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using ZedGraph;

namespace SystemMonitor.Controls
{
    public partial class CurrentTemperatureHistogramsUserControl : UserControl
    {
        #region Member variables

        // Plots
        private PointPairList CurrentPointPairList = new PointPairList();
        private PointPairList TemperaturePointPairList = new PointPairList();

        #endregion

        public CurrentTemperatureHistogramsUserControl()
        {
            InitializeComponent();
        }

        public void Init()
        {
            // Graph bar - Current
            zgcCurrentHistogram.GraphPane.Title.Text = "Lifetime Current";
            zgcCurrentHistogram.GraphPane.XAxis.Title.Text = "Current (A)";
            zgcCurrentHistogram.GraphPane.YAxis.Title.Text = "Count";

            // The list is replaced before BuildBarGraph binds it, so the bar item draws this new
            // list; calling Init again would add a second bar per chart and subscribe to
            // ReadDataStarted twice.
            CurrentPointPairList = new PointPairList();
            BuildBarGraph(zgcCurrentHistogram, CurrentPointPairList, "Current", Color.Blue);

            // Graph bar - Temperature
            zgcTemperatureHistogram.GraphPane.Title.Text = "Lifetime Temperature";
            zgcTemperatureHistogram.GraphPane.XAxis.Title.Text = "Temperature (C)";
            zgcTemperatureHistogram.GraphPane.YAxis.Title.Text = "Count";

            TemperaturePointPairList = new PointPairList();
            BuildBarGraph(zgcTemperatureHistogram, TemperaturePointPairList, "Temperature", Color.Red);

            Program.Pack.ReadDataStarted += OnReadDataStarted;
        }

        private void OnReadDataStarted()
        {
            // Clear plot
            CurrentPointPairList.Clear();
            TemperaturePointPairList.Clear();
            // Only ZedGraphControls that are direct children of this control are redrawn.
            this.Controls.OfType<ZedGraphControl>().ToList().ForEach(zgc => zgc.Refresh());
        }

        #region Histograms

        public void OnCurrentHistogramItemAdded(object sender, EventArgs e)
        {
            // The sender carries the point as (current, count).
            Tuple<int, uint> item = (Tuple<int, uint>)sender;

            this.BeginInvoke((Action)(() =>
            {
                CurrentPointPairList.Add(new PointPair(item.Item1, item.Item2));
                // AxisChange recomputes the scales from the grown list before the redraw, so new
                // points stay in view.
                zgcCurrentHistogram.AxisChange();
                zgcCurrentHistogram.Refresh();
            }));
        }

        public void OnTemperatureHistogramItemAdded(object sender, EventArgs e)
        {
            // The sender carries the point as (temperature, count).
            Tuple<int, uint> item = (Tuple<int, uint>)sender;

            this.BeginInvoke((Action)(() =>
            {
                TemperaturePointPairList.Add(new PointPair(item.Item1, item.Item2));
                zgcTemperatureHistogram.AxisChange();
                zgcTemperatureHistogram.Refresh();
            }));
        }

        private void BuildBarGraph(ZedGraphControl zgc, PointPairList ppl, string label, Color color)
        {
            zgc.PointValueEvent += OnPointValueEvent;
            zgc.IsShowPointValues = true;

            GraphPane zgp = zgc.GraphPane;
            // A gap of 1.0 leaves space between adjacent bars.
            zgp.BarSettings.MinClusterGap = 1.0F;

            // Y-Axis
            zgp.YAxis.Type = AxisType.Log;
            zgp.YAxis.Scale.MaxAuto = true;
            // A log axis cannot show 0, so the minimum is fixed at 1.
            zgp.YAxis.Scale.MinAuto = false;
            zgp.YAxis.Scale.Min = 1.0;
            zgp.YAxis.Scale.Max = 1000000.0;
            zgp.YAxis.Scale.Format = "0";

            // X-Axis
            zgp.XAxis.Scale.FormatAuto = true;
            zgp.XAxis.Scale.Format = "0";

            // The bar item keeps a reference to the list, so later Add calls show up without
            // adding the bar again.
            BarItem bi = zgp.AddBar(label, ppl, color);
            bi.Bar.Border.IsVisible = false;
            bi.Bar.Fill = new Fill(color);
        }

        // Tooltip text for the point under the cursor
        private string OnPointValueEvent(ZedGraphControl sender, GraphPane pane, CurveItem curve, int iPt)
        {
            // For example, a point (25, 300) on the control tagged "Current" gives "Current = 25
            // A, Count = 300".
            switch ((string)sender.Tag)
            {
                case "Current":
                    return string.Format("Current = {0} A, Count = {1}", curve[iPt].X, curve[iPt].Y);

                case "Temperature":
                    return string.Format("Temperature = {0} C, Count = {1}", curve[iPt].X, curve[iPt].Y);

                // Any other Tag, including null, gives empty text.
                default:
                    return "";
            }
        }
        #endregion
    }
}
