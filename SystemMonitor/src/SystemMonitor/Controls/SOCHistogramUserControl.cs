/*
 * Shows two ZedGraph bar charts of pack state-of-charge data: a log-scale lifetime histogram with
 * charge and discharge series, and a depth chart for the last cycles. Init styles both panes,
 * binds each chart to PointPairList fields and subscribes to the pack's read-start event, which
 * empties those lists. Histogram items arrive through four public handlers as int/uint tuples
 * passed in sender, and each handler posts its append and redraw to the UI thread. The Read button
 * starts a pack read, and the Save button writes both charts as PNG files to the log folder.
 */
using System;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Windows.Forms;

using ZedGraph;

using NLog;

using ZaltaLia;

namespace SystemMonitor.Controls
{
    public partial class SOCHistogramUserControl : UserControl
    {
        #region Member variables

        private Logger _Logger = LogManager.GetLogger("ApplicationLogger");

        // Plots
        private PointPairList SocChargePointPairList = new PointPairList();
        private PointPairList SocDischargePointPairList = new PointPairList();
        /// <summary>
        /// The two raw Last50 lists are not bound to any bar; they keep the values as received, and
        /// the derived depth lists below are the ones plotted.
        /// </summary>
        private PointPairList Last50SocChargePointPairList = new PointPairList();
        private PointPairList Last50SocDischargePointPairList = new PointPairList();
        private PointPairList Last50DepthOfChargePointPairList = new PointPairList();
        private PointPairList Last50DepthOfDischargePointPairList = new PointPairList();

        #endregion

        public SOCHistogramUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call once, after construction and before any item arrives: items added earlier go to
        /// lists that are replaced here. A second call would add another set of bars, another
        /// tooltip handler and another read-start subscription.
        /// </summary>
        public void Init()
        {
            // Graph bar - SOC
            zgcSocHistogram.GraphPane.Title.Text = "Lifetime SOC";
            zgcSocHistogram.GraphPane.XAxis.Title.Text = "SOC (%)";
            zgcSocHistogram.GraphPane.YAxis.Title.Text = "Count";

            // New lists are created here and these same instances are handed to the bar items, so
            // later Add and Clear calls on these fields change what is drawn.
            SocChargePointPairList = new PointPairList();
            SocDischargePointPairList = new PointPairList();
            BuildSocBarGraph(zgcSocHistogram, SocChargePointPairList, SocDischargePointPairList);

            // Graph bar - Last 50 SOC
            zgcLast50SocHistogram.GraphPane.Title.Text = "Depth of Discharge";
            zgcLast50SocHistogram.GraphPane.XAxis.Title.Text = "Last Nth Cycle";
            zgcLast50SocHistogram.GraphPane.YAxis.Title.Text = "DOD";

            Last50SocChargePointPairList = new PointPairList();
            Last50SocDischargePointPairList = new PointPairList();
            Last50DepthOfChargePointPairList = new PointPairList();
            Last50DepthOfDischargePointPairList = new PointPairList();
            BuildLast50SocBarGraph(zgcLast50SocHistogram, Last50DepthOfChargePointPairList, Last50DepthOfDischargePointPairList);

            Program.Pack.ReadDataStarted += OnReadDataStarted;
        }

        /// <summary>
        /// Clears the lists in place rather than replacing them, because the bar items hold these
        /// exact instances. Refresh then repaints every ZedGraphControl child, which means both
        /// charts.
        /// </summary>
        private void OnReadDataStarted()
        { 
            // Clear plot
            SocChargePointPairList.Clear();
            SocDischargePointPairList.Clear();
            Last50SocChargePointPairList.Clear();
            Last50SocDischargePointPairList.Clear();
            Last50DepthOfChargePointPairList.Clear();
            Last50DepthOfDischargePointPairList.Clear();
            this.Controls.OfType<ZedGraphControl>().ToList().ForEach(zgc => zgc.Refresh());
        }

        #region Histograms

        public void OnSocChargeHistogramItemAdded(object sender, EventArgs e)
        {
            // The event's sender carries the data: Item1 becomes X (SOC %) and Item2 becomes Y
            // (count). Any other sender type makes this cast throw.
            Tuple<int, uint> item = (Tuple<int, uint>)sender;

            // The list update and the redraw are posted to the UI thread, and the caller does not
            // wait for them.
            this.BeginInvoke((Action)(() =>
            {
                SocChargePointPairList.Add(new PointPair(item.Item1, item.Item2));
                // AxisChange recomputes the scale ranges for the new data before Refresh repaints.
                zgcSocHistogram.AxisChange();
                zgcSocHistogram.Refresh();
            }));
        }

        public void OnSocDischargeHistogramItemAdded(object sender, EventArgs e)
        {
            Tuple<int, uint> item = (Tuple<int, uint>)sender;

            this.BeginInvoke((Action)(() =>
            {
                SocDischargePointPairList.Add(new PointPair(item.Item1, item.Item2));
                zgcSocHistogram.AxisChange();
                zgcSocHistogram.Refresh();
            }));
        }

        public void OnLast50ChargeHistogramItemAdded(object sender, EventArgs e)
        {
            Tuple<int, uint> item = (Tuple<int, uint>)sender;

            this.BeginInvoke((Action)(() =>
            {
                Last50SocChargePointPairList.Add(new PointPair(item.Item1, item.Item2));

                // The point just added is read back and mirrored as 100 minus its Y. For example,
                // item (3, 65) is plotted as (3, 35). A Y above 100 gives a negative value.
                int index = Last50SocChargePointPairList.Count - 1;
                PointPair point = Last50SocChargePointPairList[index];
                Last50DepthOfChargePointPairList.Add(new PointPair(point.X, 100 - point.Y));
                zgcLast50SocHistogram.AxisChange();
                zgcLast50SocHistogram.Refresh();
            }));
        }

        public void OnLast50DischargeHistogramItemAdded(object sender, EventArgs e)
        {
            Tuple<int, uint> item = (Tuple<int, uint>)sender;

            this.BeginInvoke((Action)(() =>
            {
                Last50SocDischargePointPairList.Add(new PointPair(item.Item1, item.Item2));

                int index = Last50SocDischargePointPairList.Count - 1;
                PointPair point = Last50SocDischargePointPairList[index];
                // Same derivation for the discharge side. This is the series tagged DOD, so only
                // its bars get a tooltip value.
                Last50DepthOfDischargePointPairList.Add(new PointPair(point.X, 100 - point.Y));
                zgcLast50SocHistogram.AxisChange();
                zgcLast50SocHistogram.Refresh();
            }));
        }

        private void BuildSocBarGraph(ZedGraphControl zgc, PointPairList ppl1, PointPairList ppl2)
        {
            // The tooltip handler is attached to each control and chooses its text from the
            // control's Tag, which is set in the designer.
            zgc.PointValueEvent += OnPointValueEvent;
            zgc.IsShowPointValues = true;

            GraphPane zgp = zgc.GraphPane;
            zgp.BarSettings.MinClusterGap = 1.0F;

            // Y-Axis
            zgp.YAxis.Type = AxisType.Log;
            // The fixed floor of 1 is needed because a count of zero has no position on a log
            // axis.
            zgp.YAxis.Scale.MaxAuto = true;
            zgp.YAxis.Scale.MinAuto = false;
            zgp.YAxis.Scale.Min = 1.0;
            zgp.YAxis.Scale.Max = 1000000.0;
            zgp.YAxis.Scale.Format = "0";

            // X-Axis
            zgp.XAxis.Scale.MinorStep = 5;
            zgp.XAxis.Scale.MajorStep = 10;
            zgp.XAxis.Scale.FormatAuto = true;
            // X runs from -1 to 101 so that bars at 0% and 100% are not clipped at the plot edges.
            zgp.XAxis.Scale.Min = -1.0;
            zgp.XAxis.Scale.Max = 101.0;
            zgp.XAxis.Scale.Format = "0";

            BarItem bi1 = zgp.AddBar("Charge", ppl1, Color.Green);
            bi1.Bar.Border.IsVisible = false;
            bi1.Bar.Fill = new Fill(Color.Green);

            BarItem bi2 = zgp.AddBar("Discharge", ppl2, Color.Red);
            bi2.Bar.Border.IsVisible = false;
            bi2.Bar.Fill = new Fill(Color.Red);
        }

        private void BuildLast50SocBarGraph(ZedGraphControl zgc, PointPairList ppl1, PointPairList ppl2)
        {
            zgc.PointValueEvent += OnPointValueEvent;
            zgc.IsShowPointValues = true;

            GraphPane zgp = zgc.GraphPane;
            zgp.BarSettings.MinClusterGap = 1.0F;

            // Y-Axis
            zgp.YAxis.Type = AxisType.Linear;
            zgp.YAxis.Scale.MaxAuto = false;
            zgp.YAxis.Scale.MinAuto = false;
            zgp.YAxis.Scale.Min = 0.0;
            zgp.YAxis.Scale.Max = 101.0;
            zgp.YAxis.Scale.MinorStep = 5;
            zgp.YAxis.Scale.MajorStep = 10;
            zgp.YAxis.Scale.Format = "0";
            // The reversed Y axis puts 0 at the top, so bars hang downward and their length reads
            // as depth. The red line at 80 therefore sits near the bottom.
            zgp.YAxis.Scale.IsReverse = true;

            // X-Axis
            zgp.XAxis.Scale.Min = -1.0;
            zgp.XAxis.Scale.Max = 51.0;
            zgp.XAxis.Scale.FormatAuto = true;
            zgp.XAxis.Scale.MinorStep = 1;
            zgp.XAxis.Scale.MajorStep = 5;
            zgp.XAxis.Scale.Format = "0";

            // With Overlay, both series are drawn at the same X positions over one another rather
            // than side by side.
            zgp.BarSettings.Type = BarType.Overlay;

            // The labels are empty; the Tag, not the label, is what the tooltip handler uses to
            // identify the series.
            BarItem bi1 = zgp.AddBar("", ppl1, Color.White);
            bi1.Tag = "Charge";
            bi1.Bar.Border.IsVisible = false;
            bi1.Bar.Fill = new Fill(Color.White);

            BarItem bi2 = zgp.AddBar("", ppl2, Color.Black);
            bi2.Tag = "DOD";
            bi2.Bar.Border.IsVisible = false;
            bi2.Bar.Fill = new Fill(Color.Black);

            // DOD 80% line
            zgp.GraphObjList.Add(new LineObj(Color.Red, zgp.XAxis.Scale.Min, 80, zgp.XAxis.Scale.Max, 80));
        }

        // Tooltip text for the point under the cursor
        private string OnPointValueEvent(ZedGraphControl sender, GraphPane pane, CurveItem curve, int iPt)
        {
            // The casts assume string Tags. The designer sets LifetimeSoc and Last50Soc, and any
            // other Tag falls through to the default with no tooltip.
            string tag = (string)sender.Tag;
            switch (tag)
            {
                case "LifetimeSoc":
                {
                    return string.Format("SOC = {0}%, Count = {1}",
                        curve[iPt].X,
                        curve[iPt].Y);
                }

                case "Last50Soc":
                {
                    // Only the DOD series shows a value; the white Charge series returns an empty
                    // string.
                    if ((string)curve.Tag == "DOD")
                    {
                        return string.Format("Index (Last 50) = {0}, Depth of Discharge = {1}%",
                            curve[iPt].X,
                            curve[iPt].Y);
                    }
                    else
                    {
                        return "";
                    }
                }

                default:
                {
                    return "";
                }
            }
        }
        #endregion

        private void btnReadHistograms_Click(object sender, EventArgs e)
        {
            // The call's result is not used here; the charts fill only through the item-added
            // handlers.
            Program.Pack.ReadData();
        }

        private void btnSaveHistograms_Click(object sender, EventArgs e)
        {
            // <log folder>\yyyy-mm-dd_<pack-serial-number>_<imagename>.png
            string filePrefix = Path.Combine(Settings.LogFolder, DateTime.Today.ToString("yyyy-MM-dd") + "_") +
                                string.Format("{0}_", Program.Pack.Bcms[Program.Pack.CurrentBcmId].SerialNo);
            // Both paths share the prefix of log folder plus yyyy-MM-dd, an underscore, the
            // current BCM serial number and another underscore. Saving twice on the same day for
            // the same serial therefore targets the same two files.
            string[] filenames =
            {
                filePrefix + "SocHistogram.png",
                filePrefix + "Last50SocHistogram.png"
            };

            // GetImage renders each chart as it is currently drawn, including any data still
            // arriving, and Save is given only a path.
            zgcSocHistogram.GetImage().Save(filenames[0]);
            zgcLast50SocHistogram.GetImage().Save(filenames[1]);
        }
    }
}
