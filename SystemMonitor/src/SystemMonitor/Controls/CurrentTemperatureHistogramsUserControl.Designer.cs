namespace SystemMonitor.Controls
{
    partial class CurrentTemperatureHistogramsUserControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.zgcCurrentHistogram = new ZedGraph.ZedGraphControl();
            this.zgcTemperatureHistogram = new ZedGraph.ZedGraphControl();
            this.SuspendLayout();
            // 
            // zgcCurrentHistogram
            // 
            this.zgcCurrentHistogram.Location = new System.Drawing.Point(14, 13);
            this.zgcCurrentHistogram.Name = "zgcCurrentHistogram";
            this.zgcCurrentHistogram.ScrollGrace = 0D;
            this.zgcCurrentHistogram.ScrollMaxX = 0D;
            this.zgcCurrentHistogram.ScrollMaxY = 0D;
            this.zgcCurrentHistogram.ScrollMaxY2 = 0D;
            this.zgcCurrentHistogram.ScrollMinX = 0D;
            this.zgcCurrentHistogram.ScrollMinY = 0D;
            this.zgcCurrentHistogram.ScrollMinY2 = 0D;
            this.zgcCurrentHistogram.Size = new System.Drawing.Size(954, 330);
            this.zgcCurrentHistogram.TabIndex = 0;
            this.zgcCurrentHistogram.Tag = "Current";
            this.zgcCurrentHistogram.UseExtendedPrintDialog = true;
            // 
            // zgcTemperatureHistogram
            // 
            this.zgcTemperatureHistogram.Location = new System.Drawing.Point(14, 349);
            this.zgcTemperatureHistogram.Name = "zgcTemperatureHistogram";
            this.zgcTemperatureHistogram.ScrollGrace = 0D;
            this.zgcTemperatureHistogram.ScrollMaxX = 0D;
            this.zgcTemperatureHistogram.ScrollMaxY = 0D;
            this.zgcTemperatureHistogram.ScrollMaxY2 = 0D;
            this.zgcTemperatureHistogram.ScrollMinX = 0D;
            this.zgcTemperatureHistogram.ScrollMinY = 0D;
            this.zgcTemperatureHistogram.ScrollMinY2 = 0D;
            this.zgcTemperatureHistogram.Size = new System.Drawing.Size(954, 330);
            this.zgcTemperatureHistogram.TabIndex = 1;
            this.zgcTemperatureHistogram.Tag = "Temperature";
            this.zgcTemperatureHistogram.UseExtendedPrintDialog = true;
            // 
            // CurrentTemperatureHistogramsUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.zgcCurrentHistogram);
            this.Controls.Add(this.zgcTemperatureHistogram);
            this.Name = "CurrentTemperatureHistogramsUserControl";
            this.Size = new System.Drawing.Size(984, 693);
            this.ResumeLayout(false);
        }

        #endregion

        private ZedGraph.ZedGraphControl zgcCurrentHistogram;
        private ZedGraph.ZedGraphControl zgcTemperatureHistogram;
    }
}
