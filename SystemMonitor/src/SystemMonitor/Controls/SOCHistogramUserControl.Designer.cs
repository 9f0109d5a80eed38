namespace SystemMonitor.Controls
{
    partial class SOCHistogramUserControl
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
            this.btnSaveHistograms = new System.Windows.Forms.Button();
            this.zgcLast50SocHistogram = new ZedGraph.ZedGraphControl();
            this.zgcSocHistogram = new ZedGraph.ZedGraphControl();
            this.btnReadHistograms = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnSaveHistograms
            // 
            this.btnSaveHistograms.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveHistograms.Location = new System.Drawing.Point(974, 81);
            this.btnSaveHistograms.Name = "btnSaveHistograms";
            this.btnSaveHistograms.Size = new System.Drawing.Size(140, 62);
            this.btnSaveHistograms.TabIndex = 228;
            this.btnSaveHistograms.Text = "Save Histograms";
            this.btnSaveHistograms.UseVisualStyleBackColor = true;
            this.btnSaveHistograms.Click += new System.EventHandler(this.btnSaveHistograms_Click);
            // 
            // zgcLast50SocHistogram
            // 
            this.zgcLast50SocHistogram.Location = new System.Drawing.Point(14, 13);
            this.zgcLast50SocHistogram.Name = "zgcLast50SocHistogram";
            this.zgcLast50SocHistogram.ScrollGrace = 0D;
            this.zgcLast50SocHistogram.ScrollMaxX = 0D;
            this.zgcLast50SocHistogram.ScrollMaxY = 0D;
            this.zgcLast50SocHistogram.ScrollMaxY2 = 0D;
            this.zgcLast50SocHistogram.ScrollMinX = 0D;
            this.zgcLast50SocHistogram.ScrollMinY = 0D;
            this.zgcLast50SocHistogram.ScrollMinY2 = 0D;
            this.zgcLast50SocHistogram.Size = new System.Drawing.Size(954, 330);
            this.zgcLast50SocHistogram.TabIndex = 227;
            this.zgcLast50SocHistogram.Tag = "Last50Soc";
            this.zgcLast50SocHistogram.UseExtendedPrintDialog = true;
            // 
            // zgcSocHistogram
            // 
            this.zgcSocHistogram.Location = new System.Drawing.Point(14, 349);
            this.zgcSocHistogram.Name = "zgcSocHistogram";
            this.zgcSocHistogram.ScrollGrace = 0D;
            this.zgcSocHistogram.ScrollMaxX = 0D;
            this.zgcSocHistogram.ScrollMaxY = 0D;
            this.zgcSocHistogram.ScrollMaxY2 = 0D;
            this.zgcSocHistogram.ScrollMinX = 0D;
            this.zgcSocHistogram.ScrollMinY = 0D;
            this.zgcSocHistogram.ScrollMinY2 = 0D;
            this.zgcSocHistogram.Size = new System.Drawing.Size(954, 330);
            this.zgcSocHistogram.TabIndex = 226;
            this.zgcSocHistogram.Tag = "LifetimeSoc";
            this.zgcSocHistogram.UseExtendedPrintDialog = true;
            // 
            // btnReadHistograms
            // 
            this.btnReadHistograms.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReadHistograms.Location = new System.Drawing.Point(974, 13);
            this.btnReadHistograms.Name = "btnReadHistograms";
            this.btnReadHistograms.Size = new System.Drawing.Size(140, 62);
            this.btnReadHistograms.TabIndex = 225;
            this.btnReadHistograms.Text = "Read Histograms";
            this.btnReadHistograms.UseVisualStyleBackColor = true;
            this.btnReadHistograms.Click += new System.EventHandler(this.btnReadHistograms_Click);
            // 
            // SOCHistogramUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnSaveHistograms);
            this.Controls.Add(this.zgcLast50SocHistogram);
            this.Controls.Add(this.zgcSocHistogram);
            this.Controls.Add(this.btnReadHistograms);
            this.Name = "SOCHistogramUserControl";
            this.Size = new System.Drawing.Size(1166, 753);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button btnSaveHistograms;
        private ZedGraph.ZedGraphControl zgcLast50SocHistogram;
        private ZedGraph.ZedGraphControl zgcSocHistogram;
        private System.Windows.Forms.Button btnReadHistograms;
    }
}
