/*
 * Resolves battery-pack capacity figures against the Packs table, converts and formats
 * temperatures, flattens per-BMS readings into flat lists, colours voltage grid cells, and wraps
 * retry loops and control enabling for the Windows Forms UI. Capacity lookups first treat an input
 * as a Packs key and otherwise look for the entry whose MaxCapacity matches it, so both kinds of
 * figure resolve to the same entry. The cell-reading methods take a Bmses collection as a
 * parameter, while the painting method reads the shared Program.Pack. The retry helpers run their
 * loop on a started task and pause between attempts by waiting on a task that is never started,
 * which blocks for the full delay.
 */
using ZaltaLia;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static SystemMonitor.Settings;

namespace SystemMonitor
{
    static class Helpers
	{
		/// <summary>
		/// Returns the input unchanged when it is already a Packs key. Otherwise it treats the
		/// input as a MaxCapacity and maps it back to its key, so an input that matches neither
		/// makes First throw InvalidOperationException.
		/// </summary>
		public static int GetPackMainCapacity(int capacity)
		{
			if (IsPackMainCapacityValid(capacity))
			{
				return capacity;
			}
			else
			{
				return GetPackMainCapacityByMaxCapacity(capacity);
			}
		}

		/// <summary>
		/// Resolves the input the same two ways as GetPackMainCapacity, but returns the entry's
		/// EngravedCapacity.
		/// </summary>
		public static int GetPackEngravedCapacity(int capacity)
		{
			if (IsPackMainCapacityValid(capacity))
			{
				return Packs[capacity].EngravedCapacity;
			}
			else
			{
				return GetPackEngravedCapacityByMaxCapacity(capacity);
			}
		}

		/// <summary>
		/// Unlike the other lookups, this accepts only a Packs key and falls back to "NoMax"
		/// instead of throwing.
		/// </summary>
		public static string GetPackModelByCapacity(int capacity)
		{
			if (Packs.ContainsKey(capacity))
			{
				return Packs[capacity].Model;
			}
			else
			{
				return "NoMax";
			}
		}
		
        /// <summary>
        /// Uses the indexer, so a capacity that is not a key throws KeyNotFoundException.
        /// </summary>
        public static int GetPackMaxCapacityByMainCapacity(int capacity)
        {
			return Packs[capacity].MaxCapacity;
        }

        /// <summary>
        /// Scans linearly, and when several entries share the same MaxCapacity, the first one
        /// enumerated wins.
        /// </summary>
        public static int GetPackMainCapacityByMaxCapacity(int capacity)
        {
            return Packs.First(e => e.Value.MaxCapacity == capacity).Key;
        }

        public static int GetPackEngravedCapacityByMaxCapacity(int capacity)
        {
            return Packs.First(e => e.Value.MaxCapacity == capacity).Value.EngravedCapacity;
        }

        public static int GetPackMaxCapacityDischargeByMainCapacity(int capacity)
        {
			return Packs[capacity].MaxCapacityDischarge;
        }

        public static int GetPackMaxCapacityDischargeByMaxCapacity(int capacity)
        {
            return Packs.First(e => e.Value.MaxCapacity == capacity).Value.MaxCapacityDischarge;
        }

        public static bool IsPackMainCapacityValid(int capacity)
        {
            return Packs.ContainsKey(capacity);
        }

        public static bool IsPackMaxCapacityValid(int capacity)
        {
            return Packs.Any(e => e.Value.MaxCapacity == capacity);
        }

        /// <summary>
        /// Integer arithmetic truncates toward zero: 100 °F gives 68 * 5 = 340, and 340 / 9 = 37.
        /// </summary>
        public static int Celcius(int f)
        {
            return (f - 32) * 5 / 9;
        }

		/// <summary>
		/// Counts how many ticks of a timer firing every interval milliseconds fit in the given
		/// seconds, e.g. 500 ms and 10 s give 10 / 0.5 = 20, with any fraction truncated.
		/// </summary>
		public static int TimerRepeat(int interval, int seconds)
		{
			double intervalInSeconds = (double)interval / 1000;
			return (int)(seconds / intervalInSeconds);
		}

		/// <summary>
		/// Concatenates every BMS's cell voltages in the order the dictionary enumerates, so a
		/// cell's position depends on how many cells the preceding BMSes have.
		/// </summary>
		public static List<double> GetCellVoltages(ObservableSortedDictionary<uint, Bms> bmses)
		{
			List<double> Report = new List<double>();
			foreach (var bms in bmses)
			{
				for(int i = 0; i < bms.Value.Cells.Count; i++)
				{
					Report.Add(bms.Value.Cells[i]);
				}
			}

			return Report;
		}

		/// <summary>
		/// Adds two readings per BMS, CellTemperature12 then CellTemperature34, so entries 2k and
		/// 2k+1 belong to the k-th BMS enumerated.
		/// </summary>
		public static List<int> GetCellTemperatures(ObservableSortedDictionary<uint, Bms> Bmses)
		{
			List<int> Report = new List<int>();
			foreach (var bms in Bmses)
			{
				Report.Add(bms.Value.CellTemperature12);
				Report.Add(bms.Value.CellTemperature34);
			}

			return Report;
		}

		public static List<int> GetBmsTemperatures(ObservableSortedDictionary<uint, Bms> bmses)
		{
			List<int> Report = new List<int>();
			foreach (var bms in bmses)
			{
				Report.Add(bms.Value.BoardTemperature);
			}

			return Report;
		}

		public static void SetDoubleBuffered(Control c)
		{
			// Double buffering is left off in a terminal server session.
			if (SystemInformation.TerminalServerSession)
				return;
			

			// DoubleBuffered is protected on Control, so it is reached through reflection with
			// non-public instance binding flags.
			System.Reflection.PropertyInfo aProp = typeof(Control).GetProperty("DoubleBuffered", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

			aProp.SetValue(c, true, null);
		}




		/// <summary>
		/// Inputs are Fahrenheit. Anything below -40 is shown as "N/A", the value is converted only
		/// when the global unit is Celsius, and any other unit prints it as given.
		/// </summary>
		public static string Temperature(int temperature)
		{
			if (temperature < -40) return "N/A";
			else
			{
				switch (Globals.TemperatureUnit)
				{
					case TemperatureUnit.Celsius:
						return Celcius(temperature) + " °C";

					case TemperatureUnit.Fahrenheit:
					default:
						return temperature + " °F";
				}
			}
		}

        public static void PaintGridCellVoltages(DataGridView grid, int offset = 0)
        {
            // Extremes are taken across all BMSes at once, so only the pack-wide highest and
            // lowest cells are highlighted. Max throws if no BMS has any cells.
            var allVoltages = Program.Pack.Bmses.SelectMany(b => b.Value.Cells);
            var max = allVoltages.Max();
            var min = allVoltages.Min();

            foreach (var bms in Program.Pack.Bmses.Values)
            {
                // Rows are matched by their Tag, which must hold a boxed uint BMS id, and BMSes
                // with no matching row are skipped.
                var row = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => (uint)r.Tag == bms.Id);
                if (row != null)
                {
                    for (int i = 0; i < bms.Cells.Count; i++)
                    {
                        // Max is tested before min, so when every cell is equal all are painted as
                        // maximum. A set shunt flag deepens the highlight colour, and a shunting
                        // cell that is neither extreme turns orange.
                        if (bms.Cells[i] == max)
                            row.Cells[i + offset].Style.BackColor = bms.ShuntFlags[i] ? System.Drawing.Color.OrangeRed : System.Drawing.Color.LightPink;
                        else if (bms.Cells[i] == min)
                            row.Cells[i + offset].Style.BackColor = bms.ShuntFlags[i] ? System.Drawing.Color.DodgerBlue : System.Drawing.Color.LightBlue;
                        else if (bms.ShuntFlags[i])
                            row.Cells[i + offset].Style.BackColor = System.Drawing.Color.Orange;
                        else
                            row.Cells[i + offset].Style.BackColor = System.Drawing.Color.White;
                    }
                }
            }
        }


        /// <summary>
        /// The task is never started, so Wait blocks the calling thread for the full timeout.
        /// </summary>
        public static void Sleep(int miliseconds)
        {
            Task t = new Task(() =>
            {
                return;
            });
            t.Wait(miliseconds);
        }

        /// <summary>
        /// Swaps the order of the two low bytes of value: bytes[0] gets bits 8-15 and bytes[1] gets
        /// bits 0-7. The first eight bytes are then read back as a UInt64 in machine byte order, so
        /// on little-endian 0x1234 becomes 0x3412.
        /// </summary>
        public static ulong SwapMsbLsb(dynamic value)
        {
            byte[] bytes = new byte[64];
            bytes[0] = (byte)((ulong)value >> 8 & 0xFF);
            bytes[1] = (byte)((ulong)value & 0xFF);
            return BitConverter.ToUInt64(bytes, 0);
        }

        /// <summary>
        /// Attempts are numbered from 1 and passed to action. The first call that returns without
        /// throwing ends the loop, and an exception from attempt maxAttempts is rethrown, faulting
        /// the returned task.
        /// </summary>
        public static Task RetryOnException(int maxAttempts, TimeSpan delay, Action<int> action)
        {
            Task task = new Task(() =>
            {
                int i = 0;
                for (; ; )
                {
                    try
                    {
                        i++;
                        action(i);
                        break;
                    }
                    catch
                    {
                        if (i == maxAttempts) throw;
						Task t = new Task(() =>
						{
							return;
						});
						t.Wait(delay);
					}
                }
            });
            task.Start();
            return task;
        }

        /// <summary>
        /// A false result is turned into an exception so it goes through the same catch as a thrown
        /// one. If the last attempt returns false, the task faults with a plain Exception.
        /// </summary>
        public static Task RetryOnException(int maxAttempts, TimeSpan delay, Func<int, bool> action)
        {
            Task task = new Task(() =>
            {
                int i = 0;
                for (; ; )
                {
                    try
                    {
                        i++;
                        if(action(i)) break;
                        else throw new Exception();
                    }
                    catch
                    {
                        if (i == maxAttempts) throw;
						Task t = new Task(() =>
						{
							return;
						});
						t.Wait(delay);
					}
                }
            });
            task.Start();
            return task;
        }

        /// <summary>
        /// Only a false result is retried here, because an exception from action escapes at once
        /// and faults the task with no further attempts.
        /// </summary>
        public static Task Retry(int maxAttempts, TimeSpan delay, Func<int, bool> action)
        {
            Task task = new Task(() =>
            {
                int i = 0;
                for (; ; )
                {
                    i++;
                    if (action(i)) break;
                    if (i == maxAttempts) throw new Exception();
					Task t = new Task(() =>
					{
						return;
					});
					t.Wait(delay);
                }
            });
            task.Start();
            return task;
        }

        /// <summary>
        /// Enables only the direct children of each given control, not the given controls
        /// themselves or deeper descendants. Each exception removes only its first occurrence from
        /// the list.
        /// </summary>
        public static void EnableControls(ICollection<Control> controls, ICollection<Control> exceptions = null)
        {
            List<Control> allControls = controls.SelectMany(c => c.Controls.Cast<Control>()).ToList();
            if(exceptions != null)
            {
                foreach(Control c in exceptions)
                {
                    allControls.Remove(c);
                }
            }

            foreach(Control c in allControls)
            {
                c.Enabled = true;
            }
        }

        /// <summary>
        /// Mirrors EnableControls, setting Enabled to false on the same set of direct children.
        /// </summary>
        public static void DisableControls(ICollection<Control> controls, ICollection<Control> exceptions = null)
        {
            List<Control> allControls = controls.SelectMany(c => c.Controls.Cast<Control>()).ToList();
            if (exceptions != null)
            {
                foreach (Control c in exceptions)
                {
                    allControls.Remove(c);
                }
            }

            foreach (Control c in allControls)
            {
                c.Enabled = false;
            }
        }
    }
}
