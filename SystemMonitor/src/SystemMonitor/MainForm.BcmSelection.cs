using System;
using System.Globalization;
using System.IO;

namespace SystemMonitor
{
    public partial class MainForm
    {
        /// <summary>
        /// Makes the BCM with this id the current one. The id is hex text, as the QA checklist's
        /// BCM id buttons and FactorySet.txt hold it ("1C2" is BCM 450). If the BCM is already
        /// known, reply code 0xFF is raised on it, on which the Admin tab rebuilds its module
        /// panels and the Temperature tab shows the new BCM's module ids.
        /// </summary>
        public void SelectedBcm(string bcmId)
        {
            Program.Pack.CurrentBcmId = uint.Parse(bcmId, NumberStyles.HexNumber);

            if (Program.Pack.Bcms.ContainsKey(Program.Pack.CurrentBcmId))
                Program.Pack.Bcms[Program.Pack.CurrentBcmId].CommandCompleted?.Invoke(0xFF);
        }

        /// <summary>
        /// Shows the QA checklist tab and resumes the factory flow named in FactorySet.txt: it
        /// selects that BCM and reads the pack, and the 0x7D reply then picks the settings file and
        /// starts Factory Settings.
        /// </summary>
        private void setReadFactorySettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.tabControl1.SelectedTab = this.tpQaChecklist;
            if (File.Exists(Globals.FactorySet.Item1))
            {
                SelectedBcm(Globals.FactorySet.Item2.Split('/')[1]);
                Program.Pack.ReadData();
            }
        }

        /// <summary>
        /// Runs the Temperature tab's calibration (zero current, read the temp comp table, write
        /// the calibration value to all 25 entries, re-read), once per press of thermal_cal_button.
        /// </summary>
        private void thermal_calibration_timer_Tick(object sender, EventArgs e)
        {
            thermal_calibration_timer.Stop();
            this.ucTemperature.btnCalibrateTempCompTable_Click(sender, e);
        }
    }
}
