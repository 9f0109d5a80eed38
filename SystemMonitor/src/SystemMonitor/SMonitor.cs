/*
 * Extends Pack with a timed read sequence: ReadData starts a 500 ms Windows Forms timer, and each
 * tick sends one CAN request, then the ticks step through every BMS, idle, and stop. The main step
 * is kept in _DataReaderTimerState and the BMS index in _DataReaderTimerSubState. Disconnect stops
 * the timer and resets the main step.
 */
using ZaltaLia;
using System;
using System.Linq;
using System.Windows.Forms;

namespace SystemMonitor
{
    public class SMonitor : Pack
    {
        private Timer _DataReaderTimer;
        private int _DataReaderTimerState = 0;
        private int _DataReaderTimerSubState = 0;

        public SMonitor(ZaltaLia.Settings settings) : base(settings)
        {
            // Because this is a Windows Forms timer, ticks run on the UI thread and never overlap.
            _DataReaderTimer = new Timer { Interval = (500) };
            _DataReaderTimer.Tick += new EventHandler(OnDataReaderTick);
        }

        public override void ReadData()
        {
            base.ReadData();
            // Resetting before Start makes each read begin from the spec request even if an
            // earlier sequence was cut short.
            _DataReaderTimerState = 0;
            _DataReaderTimer.Start();
        }

        public override void Disconnect()
        {
            _DataReaderTimer.Stop();
            _DataReaderTimerState = 0;
            base.Disconnect();
        }

        /// <summary>
        /// Each tick does one step. With three BMSes, states 0 to 3 take four ticks, state 4 takes
        /// four more (three selections and one advance), and states 5 to 7 take three, so the
        /// sequence ends after eleven ticks, about 5.5 s.
        /// </summary>
        public void OnDataReaderTick(object sender, System.EventArgs e)
        {
            switch (_DataReaderTimerState)
            {
                case 0:
                    // Each request is sent with Program.Pack's external-CAN flag converted to 0 or
                    // 1.
                    WriteToCan("getBcmSpecs", Convert.ToUInt32(Program.Pack.CanBus.isExternalCAN));
                    _DataReaderTimerState++;
                    break;
                case 1:
                    WriteToCan("registerBatteries", Convert.ToUInt32(Program.Pack.CanBus.isExternalCAN));
                    _DataReaderTimerState++;
                    break;
                case 2:
                    WriteToCan("readTempCompOffset", Convert.ToUInt32(Program.Pack.CanBus.isExternalCAN));
                    _DataReaderTimerState++;
                    break;
                case 3:
                    WriteToCan("readCurrentHistogram", Convert.ToUInt32(Program.Pack.CanBus.isExternalCAN));
                    _DataReaderTimerState++;
                    break;
                case 4:
                    // One BMS is selected per tick by its position in Bmses.Keys, so changes to
                    // Bmses during the walk shift which ids are visited.
                    if (_DataReaderTimerSubState < Bmses.Count)
                    {
                        this.CurrentBmsId = Bmses.Keys.ElementAt(_DataReaderTimerSubState);
                        _DataReaderTimerSubState++;
                    }
                    else
                    {
                        _DataReaderTimerSubState = 0;
                        _DataReaderTimerState++;
                    }
                    break;
                // States 5 and 6 only advance, leaving two idle ticks before the timer stops.
                case 5:
                    _DataReaderTimerState++;
                    break;
                case 6:
                    _DataReaderTimerState++;
                    break;
                case 7:
                    _DataReaderTimer.Stop();
                    _DataReaderTimerState = 0;
                    break;
            }
        }
    }
}
