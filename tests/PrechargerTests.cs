using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SystemMonitor;
using Xunit;
using State = SystemMonitor.PrechargerUserControl.PrechargerState;

namespace Tests
{
    /// <summary>
    /// The Precharger tab of MainForm. The precharge timer's handler is driven
    /// directly so the shipped pause times (60 ticks) pass at once.
    /// </summary>
    [Collection("App")]
    public class PrechargerTests : IDisposable
    {
        private readonly App _App;
        private readonly PrechargerUserControl _Precharger;
        private readonly decimal _LowestStartVoltage;

        public PrechargerTests(App app)
        {
            _App = app;
            _Precharger = app.Get<PrechargerUserControl>(app.Form, "ucPrecharger");
            _LowestStartVoltage = app.Ui(() => Get<NumericUpDown>("nudLowestStartVoltage").Value);
        }

        private T Get<T>(string field) => _App.Get<T>(_Precharger, field);

        private Timer Timer => Get<Timer>("PrechargerTimer");

        private static readonly MethodInfo Tick = typeof(PrechargerUserControl)
            .GetMethod("PrechargerTimer_Tick", BindingFlags.Instance | BindingFlags.NonPublic);

        private State CurrentState => (State)typeof(PrechargerUserControl)
            .GetProperty("_State", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_Precharger);

        private static string LogFile(string serial, string extension) =>
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logs", $"{DateTime.Now:yyyy-MM-dd}_{serial}_precharger.{extension}");

        /// <summary>
        /// Serial number and a start voltage above the pack's cells (3.35 V), then Start; with
        /// drive, the precharge timer is stopped as it starts, before its first tick.
        /// </summary>
        private void Start(string serial, bool drive = false)
        {
            File.Delete(LogFile(serial, "txt"));
            File.Delete(LogFile(serial, "bmp"));
            _App.Ui(() =>
            {
                Get<TextBox>("txtSerialNo").Text = serial;
                Get<NumericUpDown>("nudLowestStartVoltage").Value = 3.6m;
            });
            // Start connects again: the PCAN stand-in takes the bus file from PCAN_BUS once more.
            Environment.SetEnvironmentVariable("PCAN_BUS", App.Bus);
            _App.ClearSent();
            _App.Call(_Precharger, "btnPrechargerStart_Click", null, EventArgs.Empty);
            Assert.True(_App.WaitFor(() =>
            {
                if (!Timer.Enabled)
                {
                    return false;
                }
                if (drive)
                {
                    Timer.Stop();
                }
                return true;
            }));
            // setCurrentCount with the pack capacity of the getBcmSpecs reply (0x8F: 100).
            Assert.Contains("5C2 CF 64 00 00 00 00 00 FB", _App.Sent);
        }

        /// <summary>The pack's 0x08 frame with this state of charge, read before going on.</summary>
        private void Soc(int soc)
        {
            _App.Feed($"< 1C2 27 8D {soc:X2} 4B 00 03 52 08");
            Assert.True(_App.WaitFor(() => Program.Pack.Bcms[450].StateOfCharge == soc));
        }

        /// <summary>Precharge ticks until the state is reached; returns the states passed.</summary>
        private List<State> TickUntil(State state) => _App.Ui(() =>
        {
            var states = new List<State>();
            for (var tick = 0; tick < 200 && CurrentState != state; tick++)
            {
                Tick.Invoke(_Precharger, new object[] { Timer, EventArgs.Empty });
                states.Add(CurrentState);
            }
            return states.Distinct().ToList();
        });

        [Fact]
        public void PrechargeAdvancesThroughItsStagesFromThePacksStateOfChargeLogsAndSavesTheGraph()
        {
            Start("424242", drive: true);
            Soc(0);
            var states = TickUntil(State.ChargeTillImpedance1);
            Soc(10);
            _App.Call(_Precharger, "LoggerTimer_Tick", null, EventArgs.Empty);
            states.AddRange(TickUntil(State.ChargeTillImpedance2));
            Soc(50);
            states.AddRange(TickUntil(State.ChargeTillImpedance3));
            Soc(90);
            states.AddRange(TickUntil(State.ChargeTillDone));
            Soc(100);
            // 0x0C: lowest cell 3.50 V, the highest end voltage: the balance pause ends.
            _App.Feed("< 1C2 03 96 07 96 0A 78 1E 0C");
            Assert.True(_App.WaitFor(() => Program.Pack.Bcms[450].LowestCellVoltage >= 3.5));
            states.AddRange(TickUntil(State.Done));
            _App.Call(_Precharger, "PrechargerTimer_Tick", Timer, EventArgs.Empty);

            Assert.Equal(new[] { State.DetermineState, State.ChargeTillImpedance1, State.PauseForImpedance1, State.ChargeTillImpedance2,
                State.PauseForImpedance2, State.ChargeTillImpedance3, State.PauseForImpedance3, State.ChargeTillDone, State.PauseForBalance,
                State.Done }, states.Distinct().ToArray());
            // Each impedance pause opens the main contactor by hand (0x201), then the charge relay
            // (0x001, the same frame as its manual mode); each charge stage gives the contactor back.
            Assert.Equal(3, _App.Sent.Count(s => s == "5C2 D8 01 02 00 00 00 00 FB"));
            Assert.Equal(6, _App.Sent.Count(s => s == "5C2 C2 01 00 00 00 00 00 FB"));
            Assert.Equal(4, _App.Sent.Count(s => s == "5C2 D8 00 00 00 00 00 00 FB"));
            Assert.Contains("StateOfCharge=10", File.ReadAllText(LogFile("424242", "txt")));
            Assert.True(File.Exists(LogFile("424242", "bmp")));
            Assert.True(_App.Ui(() => Get<Button>("btnPrechargerStart").Enabled && !Get<Timer>("LoggerTimer").Enabled));
        }

        [Fact]
        public void StopShutsThePrechargeDownOnTheNextTick()
        {
            Start("434343");
            _App.Call(_Precharger, "btnPrechargerStop_Click", null, EventArgs.Empty);
            Assert.True(_App.Ui(() => Get<Button>("btnPrechargerStart").Enabled && !Get<Button>("btnPrechargerStop").Enabled));

            Assert.True(_App.WaitFor(() => !Timer.Enabled));
            Assert.Equal(State.Stop, _App.Ui(() => CurrentState));
            Assert.True(File.Exists(LogFile("434343", "bmp")));
        }

        [Fact]
        public void StopWhileStartStillConnectsEndsTheRunAtItsFirstTick()
        {
            _App.Ui(() => Get<TextBox>("txtSerialNo").Text = "454545");
            Environment.SetEnvironmentVariable("PCAN_BUS", App.Bus);
            _App.ClearSent();
            _App.Call(_Precharger, "btnPrechargerStart_Click", null, EventArgs.Empty);
            _App.Call(_Precharger, "btnPrechargerStop_Click", null, EventArgs.Empty);

            Assert.True(_App.WaitFor(() => _App.Sent.Contains("5C2 CF 64 00 00 00 00 00 FB")));
            Assert.True(_App.WaitFor(() => !Timer.Enabled));
            Assert.Equal(State.Stop, _App.Ui(() => CurrentState));
            Assert.DoesNotContain(_App.Sent, s => s.StartsWith("5C2 D8"));
        }

        public void Dispose()
        {
            _App.Ui(() => Get<NumericUpDown>("nudLowestStartVoltage").Value = _LowestStartVoltage);
            // Start reset the BCM and the stages changed its values: the pack sends its live frames
            // again and the program reads the BCM's data as at start-up.
            _App.Feed(File.ReadLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "example.bus"))
                .TakeWhile(line => !line.StartsWith(">")).Where(line => line.StartsWith("<")).ToArray());
            _App.Ui(() => Program.Pack.ReadData());
            Assert.True(_App.WaitFor(() => Program.Pack.Bcms[450].CurrentHistogram.Any(h => h.Item1 == 5) &&
                Program.Pack.Bcms[450].TemperatureCompensations.Any(t => t.Item1 == 1 && t.Item2 == -5)));
        }
    }
}
