/*
 * Shows twelve per-cell voltage histograms as bar charts in a scrolling panel and keeps them in
 * step with histogram data from each Bms. Init gives each chart in the panel a title, makes a
 * PointPairList under the chart's Tag and binds a log-scaled bar curve to it; it also subscribes
 * to the pack's ReadDataStarted, which empties every chart. OnBmsAdded is wired from outside and
 * hooks each Bms histogram, whose items are added to the chart whose Tag matches the cell number.
 * The Read button empties the charts and the Bms histograms, then sends a CAN request; the Save
 * button writes each chart to a PNG in the log folder. Init has to run before any histogram item
 * arrives, because the item handler looks its list up by Tag.
 */
using ZaltaLia;
using NLog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZedGraph;

namespace SystemMonitor.Controls
{
    public class CellVoltageHistogramsUserControl : UserControl
    {
        /// <summary>
        /// Keyed by each chart's Tag, a string from "1" to "12".
        /// </summary>
        Dictionary<Object, PointPairList> _PointPairLists = new Dictionary<Object, PointPairList>();
        Logger _Logger = LogManager.GetLogger("ApplicationLogger");
        public CellVoltageHistogramsUserControl()
        {
            InitializeComponent();
        }

        public void Init()
        {
            // Charts are matched by Tag, not by their order in panel1.Controls, which is not cell
            // order.
            foreach (ZedGraphControl zgc in this.panel1.Controls.OfType<ZedGraphControl>())
            {
                zgc.GraphPane.Title.Text = String.Format("Cell {0}", zgc.Tag);
                zgc.GraphPane.XAxis.Title.Text = "Voltage (V)";
                zgc.GraphPane.YAxis.Title.Text = "Count";
                // In the designer only the titles are set, so no lists or bar curves exist there.
                if (DesignMode == false)
                {
                    // The list is created before BuildBarGraph, which looks it up by the same Tag.
                    _PointPairLists[zgc.Tag] = new PointPairList();
                    BuildBarGraph(zgc);
                }                   
            }
            
            // Each call to Init adds another handler here and on each chart's PointValueEvent.
            Program.Pack.ReadDataStarted += OnReadDataStarted;            
        }

        private void OnReadDataStarted()
        {
            // Only the lists' contents change, not the dictionary, so this copy only serves to
            // allow ForEach. Because each bar curve holds its list, clearing empties the chart
            // once it is repainted.
            _PointPairLists.ToList().ForEach(p => p.Value.Clear());
            panel1.Controls.OfType<ZedGraphControl>().ToList().ForEach(zgc => zgc.Refresh());
        }

        public void OnBmsAdded(object sender, EventArgs e)
        {
            // The cast throws InvalidCastException if sender is not a Bms.
            Bms bms = (Bms)sender;
            // The lambda captures this Bms, so every histogram item is routed with its id. The
            // handler is never removed.
            bms.CellVoltageHistogram.ItemAdded += (p1, p2) => OnCellVoltageHistogramItemAdded(p1, p2, bms.Id);
        }

        private void OnCellVoltageHistogramItemAdded(object sender, EventArgs e, UInt32 bmsId)
        {
            // The item comes in as the sender: Item1 is the cell number, Item2 the bin index and
            // Item3 the count.
            Tuple<int, int, double> element = (Tuple<int, int, double>)sender;
            // First throws if no chart Tag matches Item1, so cell numbers outside 1 to 12 fail
            // here.
            ZedGraphControl zgc = panel1.Controls.OfType<ZedGraphControl>().Where(c => Convert.ToInt32(c.Tag) == element.Item1).First();
            // ItemAdded may be raised off the UI thread, so the list update and the redraw are
            // marshalled with Invoke.
            this.Invoke((Action)(() =>
            {              
                // X is the bin index times 0.2, so bin 7 is plotted at 1.4 V. Item1 picks the chart
                // by its Tag number, Item3 is the count.
                _PointPairLists[zgc.Tag].Add(new PointPair(element.Item2 * 0.2, element.Item3));
                // AxisChange recomputes the automatic Y maximum so that the new count fits before
                // the repaint.
                zgc.AxisChange();
                zgc.Refresh();
            }));
        }
        /// <summary>
        /// Needs an entry in _PointPairLists under zgc.Tag, or the AddBar call throws
        /// KeyNotFoundException.
        /// </summary>
        private void BuildBarGraph(ZedGraphControl zgc)
        {
            zgc.PointValueEvent += OnPointValueEvent;
            zgc.IsShowPointValues = true;
            // MinClusterGap is measured in bar widths, so 1.0 leaves a gap as wide as a bar.
            zgc.GraphPane.BarSettings.MinClusterGap = 1.0f;

            // Clearing first means that a rebuild of the same chart does not stack a second curve.
            zgc.GraphPane.CurveList.Clear();
            zgc.GraphPane.Legend.IsVisible = false;
            // On a log axis a count of zero cannot be drawn. The fixed minimum of 1 keeps single
            // counts visible as the bottom of the scale.
            zgc.GraphPane.YAxis.Type = AxisType.Log;
            zgc.GraphPane.YAxis.Scale.MaxAuto = true;
            zgc.GraphPane.YAxis.Scale.MinAuto = false;

            zgc.GraphPane.YAxis.Scale.Min = 1;
            zgc.GraphPane.YAxis.Scale.Max = 1e+006;

            zgc.GraphPane.XAxis.Scale.FormatAuto = true;

            zgc.GraphPane.XAxis.Scale.MinorStep = 0.2;
            zgc.GraphPane.XAxis.Scale.MajorStep = 0.2;
            // The range from -0.2 to 4.2 V leaves one 0.2 V step of margin beyond bins 0 to 20, so
            // no edge bar is cut off.
            zgc.GraphPane.XAxis.Scale.Min = -0.2;
            zgc.GraphPane.XAxis.Scale.Max = 4.2;
            
            // The bar shares the PointPairList held in _PointPairLists, so clearing or adding to
            // that list changes the chart without re-adding the curve.
            BarItem barItem = zgc.GraphPane.AddBar("Voltage", _PointPairLists[zgc.Tag], Color.Green);

            barItem.Bar.Border.IsVisible = false;

            Color[] barColor = { Color.Green, Color.LightGreen, Color.Green };
            // A Fill built from a color array is a gradient, so each bar shades green to light
            // green and back.
            barItem.Bar.Fill = new Fill(barColor);
        }

        private string OnPointValueEvent(ZedGraphControl sender, GraphPane pane, CurveItem curve, int iPt)
        {
            // Builds the tooltip for the hovered bar, for example "Voltage = 1.40, Count = 37" for
            // bin 7 with a count of 37.
            return String.Format("Voltage = {0:0.00}, Count = {1}", curve[iPt].X, curve[iPt].Y);
        }

        private void btnSaveHistograms_Click(object sender, EventArgs e)
        {
            // The prefix takes today's date and the current BCM serial, so saving twice on the
            // same day overwrites the files.
            string filePrefix = DateTime.Today.ToString("yyyy-MM-dd") + "_" + Program.Pack.Bcms[Program.Pack.CurrentBcmId].SerialNo + "_";

            // Each chart gives a file such as prefix + "Cell7VoltageHistogram.png". An error on
            // one chart stops the rest from being saved.
            foreach (ZedGraphControl zgc in this.panel1.Controls.OfType<ZedGraphControl>())
                zgc.GetImage().Save(Path.Combine(Settings.LogFolder, filePrefix + "Cell" + zgc.Tag + "VoltageHistogram.png"));            
        }

        private void btnReadHistograms_Click(object sender, EventArgs e)
        {
            // Both the chart lists and each Bms histogram are emptied before the request is sent,
            // so the replies fill empty charts.
            foreach (KeyValuePair<object, PointPairList> entry in _PointPairLists)
            {
                entry.Value.Clear();
            }

            foreach (KeyValuePair<uint, Bms> entry in Program.Pack.Bmses)
            {
                entry.Value.CellVoltageHistogram.Clear();
            }

            // The bool flag is sent as 1 for external CAN and 0 otherwise.
            Program.Pack.WriteToCan("readCurrentHistogram", Convert.ToUInt32(Program.Pack.CanBus.isExternalCAN));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The four controls named zedGraphControl1 to 4 carry Tags 9 to 12. They sit at x = 955,
        /// past the panel's 978-pixel width, and are reached through AutoScroll.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnSaveHistograms = new System.Windows.Forms.Button();
            this.zgCell8 = new ZedGraph.ZedGraphControl();
            this.zgCell7 = new ZedGraph.ZedGraphControl();
            this.zgCell6 = new ZedGraph.ZedGraphControl();
            this.zgCell5 = new ZedGraph.ZedGraphControl();
            this.zgCell4 = new ZedGraph.ZedGraphControl();
            this.zgCell3 = new ZedGraph.ZedGraphControl();
            this.zgCell2 = new ZedGraph.ZedGraphControl();
            this.btnReadHistograms = new System.Windows.Forms.Button();
            this.zgCell1 = new ZedGraph.ZedGraphControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.zedGraphControl1 = new ZedGraph.ZedGraphControl();
            this.zedGraphControl2 = new ZedGraph.ZedGraphControl();
            this.zedGraphControl3 = new ZedGraph.ZedGraphControl();
            this.zedGraphControl4 = new ZedGraph.ZedGraphControl();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSaveHistograms
            // 
            this.btnSaveHistograms.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveHistograms.Location = new System.Drawing.Point(987, 74);
            this.btnSaveHistograms.Name = "btnSaveHistograms";
            this.btnSaveHistograms.Size = new System.Drawing.Size(140, 62);
            this.btnSaveHistograms.TabIndex = 236;
            this.btnSaveHistograms.Text = "Save Histograms";
            this.btnSaveHistograms.UseVisualStyleBackColor = true;
            this.btnSaveHistograms.Click += new System.EventHandler(this.btnSaveHistograms_Click);
            // 
            // zgCell8
            // 
            this.zgCell8.IsEnableWheelZoom = false;
            this.zgCell8.Location = new System.Drawing.Point(479, 501);
            this.zgCell8.Name = "zgCell8";
            this.zgCell8.ScrollGrace = 0D;
            this.zgCell8.ScrollMaxX = 0D;
            this.zgCell8.ScrollMaxY = 0D;
            this.zgCell8.ScrollMaxY2 = 0D;
            this.zgCell8.ScrollMinX = 0D;
            this.zgCell8.ScrollMinY = 0D;
            this.zgCell8.ScrollMinY2 = 0D;
            this.zgCell8.Size = new System.Drawing.Size(470, 160);
            this.zgCell8.TabIndex = 235;
            this.zgCell8.Tag = "8";
            this.zgCell8.UseExtendedPrintDialog = true;
            // 
            // zgCell7
            // 
            this.zgCell7.IsEnableWheelZoom = false;
            this.zgCell7.Location = new System.Drawing.Point(479, 335);
            this.zgCell7.Name = "zgCell7";
            this.zgCell7.ScrollGrace = 0D;
            this.zgCell7.ScrollMaxX = 0D;
            this.zgCell7.ScrollMaxY = 0D;
            this.zgCell7.ScrollMaxY2 = 0D;
            this.zgCell7.ScrollMinX = 0D;
            this.zgCell7.ScrollMinY = 0D;
            this.zgCell7.ScrollMinY2 = 0D;
            this.zgCell7.Size = new System.Drawing.Size(470, 160);
            this.zgCell7.TabIndex = 234;
            this.zgCell7.Tag = "7";
            this.zgCell7.UseExtendedPrintDialog = true;
            // 
            // zgCell6
            // 
            this.zgCell6.IsEnableWheelZoom = false;
            this.zgCell6.Location = new System.Drawing.Point(479, 169);
            this.zgCell6.Name = "zgCell6";
            this.zgCell6.ScrollGrace = 0D;
            this.zgCell6.ScrollMaxX = 0D;
            this.zgCell6.ScrollMaxY = 0D;
            this.zgCell6.ScrollMaxY2 = 0D;
            this.zgCell6.ScrollMinX = 0D;
            this.zgCell6.ScrollMinY = 0D;
            this.zgCell6.ScrollMinY2 = 0D;
            this.zgCell6.Size = new System.Drawing.Size(470, 160);
            this.zgCell6.TabIndex = 233;
            this.zgCell6.Tag = "6";
            this.zgCell6.UseExtendedPrintDialog = true;
            // 
            // zgCell5
            // 
            this.zgCell5.IsEnableWheelZoom = false;
            this.zgCell5.Location = new System.Drawing.Point(479, 3);
            this.zgCell5.Name = "zgCell5";
            this.zgCell5.ScrollGrace = 0D;
            this.zgCell5.ScrollMaxX = 0D;
            this.zgCell5.ScrollMaxY = 0D;
            this.zgCell5.ScrollMaxY2 = 0D;
            this.zgCell5.ScrollMinX = 0D;
            this.zgCell5.ScrollMinY = 0D;
            this.zgCell5.ScrollMinY2 = 0D;
            this.zgCell5.Size = new System.Drawing.Size(470, 160);
            this.zgCell5.TabIndex = 232;
            this.zgCell5.Tag = "5";
            this.zgCell5.UseExtendedPrintDialog = true;
            // 
            // zgCell4
            // 
            this.zgCell4.IsEnableWheelZoom = false;
            this.zgCell4.Location = new System.Drawing.Point(3, 501);
            this.zgCell4.Name = "zgCell4";
            this.zgCell4.ScrollGrace = 0D;
            this.zgCell4.ScrollMaxX = 0D;
            this.zgCell4.ScrollMaxY = 0D;
            this.zgCell4.ScrollMaxY2 = 0D;
            this.zgCell4.ScrollMinX = 0D;
            this.zgCell4.ScrollMinY = 0D;
            this.zgCell4.ScrollMinY2 = 0D;
            this.zgCell4.Size = new System.Drawing.Size(470, 160);
            this.zgCell4.TabIndex = 231;
            this.zgCell4.Tag = "4";
            this.zgCell4.UseExtendedPrintDialog = true;
            // 
            // zgCell3
            // 
            this.zgCell3.IsEnableWheelZoom = false;
            this.zgCell3.Location = new System.Drawing.Point(3, 335);
            this.zgCell3.Name = "zgCell3";
            this.zgCell3.ScrollGrace = 0D;
            this.zgCell3.ScrollMaxX = 0D;
            this.zgCell3.ScrollMaxY = 0D;
            this.zgCell3.ScrollMaxY2 = 0D;
            this.zgCell3.ScrollMinX = 0D;
            this.zgCell3.ScrollMinY = 0D;
            this.zgCell3.ScrollMinY2 = 0D;
            this.zgCell3.Size = new System.Drawing.Size(470, 160);
            this.zgCell3.TabIndex = 230;
            this.zgCell3.Tag = "3";
            this.zgCell3.UseExtendedPrintDialog = true;
            // 
            // zgCell2
            // 
            this.zgCell2.IsEnableWheelZoom = false;
            this.zgCell2.Location = new System.Drawing.Point(3, 169);
            this.zgCell2.Name = "zgCell2";
            this.zgCell2.ScrollGrace = 0D;
            this.zgCell2.ScrollMaxX = 0D;
            this.zgCell2.ScrollMaxY = 0D;
            this.zgCell2.ScrollMaxY2 = 0D;
            this.zgCell2.ScrollMinX = 0D;
            this.zgCell2.ScrollMinY = 0D;
            this.zgCell2.ScrollMinY2 = 0D;
            this.zgCell2.Size = new System.Drawing.Size(470, 160);
            this.zgCell2.TabIndex = 229;
            this.zgCell2.Tag = "2";
            this.zgCell2.UseExtendedPrintDialog = true;
            // 
            // btnReadHistograms
            // 
            this.btnReadHistograms.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReadHistograms.Location = new System.Drawing.Point(987, 6);
            this.btnReadHistograms.Name = "btnReadHistograms";
            this.btnReadHistograms.Size = new System.Drawing.Size(140, 62);
            this.btnReadHistograms.TabIndex = 228;
            this.btnReadHistograms.Text = "Read Histograms";
            this.btnReadHistograms.UseVisualStyleBackColor = true;
            this.btnReadHistograms.Click += new System.EventHandler(this.btnReadHistograms_Click);
            // 
            // zgCell1
            // 
            this.zgCell1.IsEnableWheelZoom = false;
            this.zgCell1.Location = new System.Drawing.Point(3, 3);
            this.zgCell1.Name = "zgCell1";
            this.zgCell1.ScrollGrace = 0D;
            this.zgCell1.ScrollMaxX = 0D;
            this.zgCell1.ScrollMaxY = 0D;
            this.zgCell1.ScrollMaxY2 = 0D;
            this.zgCell1.ScrollMinX = 0D;
            this.zgCell1.ScrollMinY = 0D;
            this.zgCell1.ScrollMinY2 = 0D;
            this.zgCell1.Size = new System.Drawing.Size(470, 160);
            this.zgCell1.TabIndex = 227;
            this.zgCell1.Tag = "1";
            this.zgCell1.UseExtendedPrintDialog = true;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.zedGraphControl1);
            this.panel1.Controls.Add(this.zedGraphControl2);
            this.panel1.Controls.Add(this.zedGraphControl3);
            this.panel1.Controls.Add(this.zedGraphControl4);
            this.panel1.Controls.Add(this.zgCell1);
            this.panel1.Controls.Add(this.zgCell2);
            this.panel1.Controls.Add(this.zgCell8);
            this.panel1.Controls.Add(this.zgCell3);
            this.panel1.Controls.Add(this.zgCell7);
            this.panel1.Controls.Add(this.zgCell4);
            this.panel1.Controls.Add(this.zgCell6);
            this.panel1.Controls.Add(this.zgCell5);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(978, 688);
            this.panel1.TabIndex = 237;
            // 
            // zedGraphControl1
            // 
            this.zedGraphControl1.IsEnableWheelZoom = false;
            this.zedGraphControl1.Location = new System.Drawing.Point(955, 3);
            this.zedGraphControl1.Name = "zedGraphControl1";
            this.zedGraphControl1.ScrollGrace = 0D;
            this.zedGraphControl1.ScrollMaxX = 0D;
            this.zedGraphControl1.ScrollMaxY = 0D;
            this.zedGraphControl1.ScrollMaxY2 = 0D;
            this.zedGraphControl1.ScrollMinX = 0D;
            this.zedGraphControl1.ScrollMinY = 0D;
            this.zedGraphControl1.ScrollMinY2 = 0D;
            this.zedGraphControl1.Size = new System.Drawing.Size(470, 160);
            this.zedGraphControl1.TabIndex = 236;
            this.zedGraphControl1.Tag = "9";
            this.zedGraphControl1.UseExtendedPrintDialog = true;
            // 
            // zedGraphControl2
            // 
            this.zedGraphControl2.IsEnableWheelZoom = false;
            this.zedGraphControl2.Location = new System.Drawing.Point(955, 169);
            this.zedGraphControl2.Name = "zedGraphControl2";
            this.zedGraphControl2.ScrollGrace = 0D;
            this.zedGraphControl2.ScrollMaxX = 0D;
            this.zedGraphControl2.ScrollMaxY = 0D;
            this.zedGraphControl2.ScrollMaxY2 = 0D;
            this.zedGraphControl2.ScrollMinX = 0D;
            this.zedGraphControl2.ScrollMinY = 0D;
            this.zedGraphControl2.ScrollMinY2 = 0D;
            this.zedGraphControl2.Size = new System.Drawing.Size(470, 160);
            this.zedGraphControl2.TabIndex = 237;
            this.zedGraphControl2.Tag = "10";
            this.zedGraphControl2.UseExtendedPrintDialog = true;
            // 
            // zedGraphControl3
            // 
            this.zedGraphControl3.IsEnableWheelZoom = false;
            this.zedGraphControl3.Location = new System.Drawing.Point(955, 335);
            this.zedGraphControl3.Name = "zedGraphControl3";
            this.zedGraphControl3.ScrollGrace = 0D;
            this.zedGraphControl3.ScrollMaxX = 0D;
            this.zedGraphControl3.ScrollMaxY = 0D;
            this.zedGraphControl3.ScrollMaxY2 = 0D;
            this.zedGraphControl3.ScrollMinX = 0D;
            this.zedGraphControl3.ScrollMinY = 0D;
            this.zedGraphControl3.ScrollMinY2 = 0D;
            this.zedGraphControl3.Size = new System.Drawing.Size(470, 160);
            this.zedGraphControl3.TabIndex = 238;
            this.zedGraphControl3.Tag = "11";
            this.zedGraphControl3.UseExtendedPrintDialog = true;
            // 
            // zedGraphControl4
            // 
            this.zedGraphControl4.IsEnableWheelZoom = false;
            this.zedGraphControl4.Location = new System.Drawing.Point(955, 501);
            this.zedGraphControl4.Name = "zedGraphControl4";
            this.zedGraphControl4.ScrollGrace = 0D;
            this.zedGraphControl4.ScrollMaxX = 0D;
            this.zedGraphControl4.ScrollMaxY = 0D;
            this.zedGraphControl4.ScrollMaxY2 = 0D;
            this.zedGraphControl4.ScrollMinX = 0D;
            this.zedGraphControl4.ScrollMinY = 0D;
            this.zedGraphControl4.ScrollMinY2 = 0D;
            this.zedGraphControl4.Size = new System.Drawing.Size(470, 160);
            this.zedGraphControl4.TabIndex = 239;
            this.zedGraphControl4.Tag = "12";
            this.zedGraphControl4.UseExtendedPrintDialog = true;
            // 
            // CellVoltageHistogramsUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnSaveHistograms);
            this.Controls.Add(this.btnReadHistograms);
            this.Name = "CellVoltageHistogramsUserControl";
            this.Size = new System.Drawing.Size(1245, 789);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnSaveHistograms;
        private ZedGraph.ZedGraphControl zgCell8;
        private ZedGraph.ZedGraphControl zgCell7;
        private ZedGraph.ZedGraphControl zgCell6;
        private ZedGraph.ZedGraphControl zgCell5;
        private ZedGraph.ZedGraphControl zgCell4;
        private ZedGraph.ZedGraphControl zgCell3;
        private ZedGraph.ZedGraphControl zgCell2;
        private System.Windows.Forms.Button btnReadHistograms;
        private ZedGraph.ZedGraphControl zgCell1;
        private System.Windows.Forms.Panel panel1;
        private ZedGraph.ZedGraphControl zedGraphControl1;
        private ZedGraph.ZedGraphControl zedGraphControl2;
        private ZedGraph.ZedGraphControl zedGraphControl3;
        private ZedGraph.ZedGraphControl zedGraphControl4;
    }
}
