/*
 * Holds the latest readings and settings of one Ccs board, such as current, temperature, polarity,
 * calibration offsets and temperature compensation pairs. It is a passive holder that other code
 * fills in and reads. Only TemperatureCompensations is reset by ClearCollections, while Offsets
 * (25 entries) and Tracker (2 entries) are fixed-size arrays that keep their contents.
 */
using System;

using System.Runtime.CompilerServices;
using System.Windows.Threading;

using Peak.Can.Basic;
using static Peak.Can.Basic.PCANBasic;

namespace ZaltaLia
{
    public class Ccs 
    {
        public delegate void CommandCompletedDelegate(byte responseCode);
        public CommandCompletedDelegate CommandCompleted;
        public double Current { get; set; }
        public int BoardTemperature { get; set; }
        public double MessagesCount { get; set; }

        public int TransducerValue { get; set; }
        public double IgnoreCurrentLevel { get; set; }
        public Polarity SensorPolarity { get; set; }
        public int ThermalCalibrationIndex { get; set; }
        /// <summary>
        /// Delay and Color are public fields rather than properties.
        /// </summary>
        public int Delay;
        public string Color;
        public ObservableList<Tuple<int, int>> TemperatureCompensations { get; set; }
        public UInt32 FirmwareVersion { get; set; }
        public string SerialNo { get; set; }

        public int[] Offsets = new int[25];
        public double[] Tracker = new double[2];
        public UInt32 Id { get; set; }
        public int VOffSet { get; set; }

        public Ccs()
        {
            TemperatureCompensations = new ObservableList<Tuple<int, int>>();
        }

        public void ClearCollections()
        {
            TemperatureCompensations.Clear();
        }
    }
}
