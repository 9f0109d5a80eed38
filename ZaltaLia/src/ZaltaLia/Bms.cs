/*
 * Holds the most recent readings and settings of one Bms board as plain properties, with per-cell
 * values kept in observable collections sized for four cells and per-probe extremes sized for two.
 * The class has no parsing or CAN traffic of its own; other code writes the properties, reads them
 * back and may invoke CommandCompleted with a response code. The constructor must run before any
 * indexed access, because it fills every fixed-size collection with zeros. ClearCollections
 * empties only the two histograms, and GetUpTime turns one entry of CellTimeSeconds into readable
 * text.
 */
using System;

using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Windows.Threading;

using Peak.Can.Basic;
using static Peak.Can.Basic.PCANBasic;

namespace ZaltaLia
{
    public class Bms 
    {
        public delegate void CommandCompletedDelegate(byte responseCode);
        public CommandCompletedDelegate CommandCompleted;
        public ObservableList<Tuple<int, int, uint>> CellTemperatureHistogram { get; set; }


        public double TimeSpan { get; set; }

        public double LastMessageTimestamp { get; set; }

        public double MessagesCount { get; set; }

        /// <summary>
        /// The setter is private, so callers can change the four voltages only by index and cannot
        /// swap in a new collection; most other collections here have public setters and can be
        /// replaced.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<double> Cells
        {
            get;
            private set;
        }
        public int CellTemperature12 { get; set; }
        public int CellTemperature34 { get; set; }
        public int CellTemperature1 { get; set; }
        public int CellTemperature2 { get; set; }
        public int CellTemperature3 { get; set; }
        public int CellTemperature4 { get; set; }
        public System.Collections.ObjectModel.ObservableCollection<bool> ShuntFlags { get; set; }
        public int BoardTemperature { get; set; }

        public System.Collections.ObjectModel.ObservableCollection<sbyte> CalValues { get; set; }
        public ObservableList<Tuple<int, int, double>> CellVoltageHistogram { get; set; }
        public System.Collections.ObjectModel.ObservableCollection<double> ShuntValues { get; set; }
        public int Therm1BValue { get; set; }
        public int Therm2BValue { get; set; }
        public int Therm1RValue { get; set; }
        public int Therm2RValue { get; set; }
        public bool IsSleeping { get; set; }
        public UInt32 FirmwareVersion { get; set; }
        public int ResetsCount { get; set; }
        public bool DisplayTemperature { get; set; }
        public bool IsFlipped { get; set; }

        public int HeartBeatOffTime  { get; set; }
        public int DutyCyclePercent  { get; set; }
        public int CellsCount { get; set; }
        public int DisplayOffTime { get; set; }
        public int MaxDisplayTemperature { get; set; }
        public UInt32 Guid { get; set; }
        public int BaudRate { get; set; }
        public int CanFormat { get; set; }
        public int GlobalCanId { get; set; }
        public int CanDataRate { get; set; }
        public System.Collections.ObjectModel.ObservableCollection<double> MaxVoltages { get; set; }
        public System.Collections.ObjectModel.ObservableCollection<double> MinVoltages { get; set; }
        public System.Collections.ObjectModel.ObservableCollection<double> MaxTemperatures { get; set; }
        public System.Collections.ObjectModel.ObservableCollection<double> MinTemperatures { get; set; }
        public UInt32 Id { get; set; }
        public System.Collections.ObjectModel.ObservableCollection<UInt32> CellTimeSeconds { get; set; }

        public Bms()
        {
            // Each fixed-size collection is pre-filled with default zeros so indices 0 to 3 (0 to
            // 1 for the temperature extremes) are valid at once; indexing past that size throws
            // ArgumentOutOfRangeException.
            CellTemperatureHistogram = new ObservableList<Tuple<int, int, uint>>();
            Cells = new System.Collections.ObjectModel.ObservableCollection<double>(new double[4]);
            ShuntFlags = new System.Collections.ObjectModel.ObservableCollection<bool>(new bool[4]);
            CalValues = new System.Collections.ObjectModel.ObservableCollection<sbyte>(new sbyte[4]);
            CellVoltageHistogram = new ObservableList<Tuple<int, int, double>>();
            ShuntValues = new System.Collections.ObjectModel.ObservableCollection<double>(new double[4]);
            MaxVoltages = new System.Collections.ObjectModel.ObservableCollection<double>(new double[4]);
            MinVoltages = new System.Collections.ObjectModel.ObservableCollection<double>(new double[4]);
            MaxTemperatures = new System.Collections.ObjectModel.ObservableCollection<double>(new double[2]);
            MinTemperatures = new System.Collections.ObjectModel.ObservableCollection<double>(new double[2]);
            CellTimeSeconds = new System.Collections.ObjectModel.ObservableCollection<uint>(new uint[4]);
        }


        /// <summary>
        /// Only the two histograms grow with incoming data, so only they are emptied; the
        /// fixed-size per-cell collections keep both their length and their last values.
        /// </summary>
        public void ClearCollections()
        {
            CellVoltageHistogram.Clear();
            CellTemperatureHistogram.Clear();
        }


        /// <summary>
        /// Expects cell to be 0 to 3, which the constructor's four-entry CellTimeSeconds allows.
        /// </summary>
        public string GetUpTime(int cell)
        {
            UInt32 days, hours, minutes, seconds;
            // Whole days come first, and each later unit is what remains after taking off the
            // larger ones; this uint arithmetic cannot go below zero because every subtracted
            // amount is at most the original value. For example, 90061 seconds gives 1 day, 3661
            // left, then 1 hour, 1 minute and 1 second.
            days = CellTimeSeconds[cell] / 86400;
            hours = (CellTimeSeconds[cell] - (days * 86400)) / 3600;
            minutes = (CellTimeSeconds[cell] - (days * 86400) - (hours * 3600))/ 60;
            seconds = CellTimeSeconds[cell] - (days * 86400) - (hours * 3600) - (minutes * 60);
            // The result keeps a trailing space, as in "1d 1h 1m 1s ".
            return days + "d " + hours + "h " + minutes + "m " + seconds + "s ";
        }

    }
}
