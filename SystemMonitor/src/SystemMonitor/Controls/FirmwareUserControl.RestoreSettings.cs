/*
 * Restores saved firmware settings to a node by building one sequential chain of continuations,
 * each sending a single setting through Program.Pack and then pausing for _RestoreMesaageInterval
 * before the next step. The checkboxes, _RestoreAllSettings and the firmware version checks are
 * read while the chain is built, so they decide which steps exist at all, while node values are
 * read only when each step runs. Serial number, transducer, polarity and temperature compensations
 * are restored for either node type. Sleep, histogram, capacity, drain, amp-hour and Vref steps
 * are added only for a node other than the current CCS, and the returned task completes after the
 * last queued pause.
 */
using ZaltaLia;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SystemMonitor.Controls
{
    public partial class FirmwareUserControl : UserControl
    {
        private Task RestoreSettings(FirmwareSettings settings)
        {
            // Node is replaced here, so every continuation below reads this node. The
            // continuations read the field when they run, not when they are queued, so they use
            // whatever Node holds at that moment. The current CCS id (452) selects the saved Ccs
            // settings; any other Id selects the Bcm settings.
            Node = (uint)Node.Id == Program.Pack.CurrentCcsId ? settings.Ccs : settings.Bcm;
            // Task.Run of an empty action gives the chain a starting antecedent, so each section
            // can append with ContinueWith without checking whether anything was queued before it;
            // if no option is selected, this is the task returned.
            var task = 
                Task.Run(() => { });

            // Each section is gated by _RestoreAllSettings or its own checkbox, read on the
            // calling thread at build time, so an unchecked section adds no steps.
            if (_RestoreAllSettings || chbRestoreSerialNo.Checked)
            {
                // The pause task is never started, so its Wait always blocks for the full interval
                // and returns false, holding a pool thread as a fixed gap between messages;
                // ContinueWith with default options runs the next step whatever the previous
                // step's outcome, so one send that throws does not stop later settings.
                task = task
                    .ContinueWith(t =>
                    {
                        Program.Pack.SetSerialNo((uint)Node.Id, Convert.ToUInt32(Node.SerialNo));
                    })                    
                    .ContinueWith(t => { new Task(() => { }).Wait(_RestoreMesaageInterval); });
            }

            if (_RestoreAllSettings || chbRestoreTransducer.Checked)
            {
                task = task
                    .ContinueWith(t =>
                    {
                        var TransducerValue = -1;
                        // Only 200, 300 and 500 map to the indexes 0, 1 and 2, so 300 sends 1; any
                        // other value leaves -1 and sends nothing, yet the pause and the polarity
                        // step after it still run.
                        switch (Node.TransducerValue)
                        {
                            case 200:
                                TransducerValue = 0;
                                break;
                            case 300:
                                TransducerValue = 1;
                                break;
                            case 500:
                                TransducerValue = 2;
                                break;
                            default:
                                break;
                        }
                        if (TransducerValue != -1)
                            Program.Pack.SetTransducerValue((uint)Node.Id, TransducerValue);
                    })                    
                    .ContinueWith(t => { new Task(() => { }).Wait(_RestoreMesaageInterval); })

                    .ContinueWith(t =>
                    {
                        // Polarity sits inside the transducer section, so it is restored only when
                        // the transducer restore is chosen.
                        Program.Pack.SetSensorPolarity((uint)Node.Id, (int)Node.SensorPolarity);
                    })                    
                    .ContinueWith(t => { new Task(() => { }).Wait(_RestoreMesaageInterval); });
            }

            if (_RestoreAllSettings || chbRestoreTempComps.Checked)
            {
                // One send-and-pause pair is queued per compensation, in list order; each lambda
                // captures its own tc, and an empty list adds no steps.
                foreach (var tc in Node.TemperatureCompensations)
                {

                    task = task
                        .ContinueWith(t =>
                        {
                            Program.Pack.SetTemperatureCompensation((uint)Node.Id, tc.Item1, tc.Item2);
                        })                        
                        .ContinueWith(t => { new Task(() => { }).Wait(_RestoreMesaageInterval); });
                }
            }

            // This test uses the Node just assigned, so the CCS settings get only the steps above.
            if ((uint)Node.Id != Program.Pack.CurrentCcsId)
            {
                if (_RestoreAllSettings || chbRestoreSleepMode.Checked)
                {
                    task = task
                        .ContinueWith(t =>
                        {
                            // A SleepModeState that casts to a nonzero value sends 6 as the first
                            // argument and zero sends 0; SetSleepParams then follows after a
                            // pause, reusing the same timeout and voltage fields.
                            ulong threshold =
                                (ulong)Node.SleepModeState > 0
                                    ? 6UL
                                    : 0UL;
                            Program.Pack.SetSleepModeSettings(threshold, (ulong)Node.SleepTimeoutBelowThreshold,
                                Node.SleepVoltageThreshold);
                        })                        
                        .ContinueWith(t => { new Task(() => { }).Wait(_RestoreMesaageInterval); })

                        .ContinueWith(t =>
                        {
                            Program.Pack.SetSleepParams((ulong)Node.SleepTimeoutBelowThreshold,
                                (ulong)Node.SleepTimeoutAboveThreshold, Node.SleepVoltageThreshold);
                        })                        
                        .ContinueWith(t => { new Task(() => { }).Wait(_RestoreMesaageInterval); });
                }


                if (_RestoreAllSettings || chbRestoreHistograms.Checked)
                {
                    // The version part of the selection, before a node suffix such as " 1C2", is
                    // compared as a firmware version, so histograms are restored only when it is
                    // later than "1.21.46".
                    if (Firmware.SelectedVersion.Split(' ')[0].CompareFirmwareTo("1.21.46") > 0)
                    {
                        foreach (var h in Node.CurrentHistogram)
                        {
                            task = task
                                .ContinueWith(t =>
                                {
                                    Program.Pack.SetCurrentHistogramItem(h.Item1, h.Item2);
                                })
                                .ContinueWith(t => { new Task(() => { }).Wait(_RestoreMesaageInterval); });
                        }

                        foreach (var h in Node.SocChargeHistogram)
                        {
                            task = task
                                .ContinueWith(t =>
                                {
                                    Program.Pack.SetSocChargeHistogramItem(h.Item1, h.Item2);
                                })
                                .ContinueWith(t => { new Task(() => { }).Wait(_RestoreMesaageInterval); });
                        }

                        foreach (var h in Node.SocDischargeHistogram)
                        {
                            task = task
                                .ContinueWith(t =>
                                {
                                    Program.Pack.SetSocDischargeHistogramItem(h.Item1, h.Item2);
                                })
                                .ContinueWith(t => { new Task(() => { }).Wait(_RestoreMesaageInterval); });
                        }

                        foreach (var h in Node.TemperatureHistogram)
                        {
                            task = task
                                .ContinueWith(t =>
                                {
                                    Program.Pack.SetTemperatureHistogramItem(h.Item1, h.Item2);
                                })
                                .ContinueWith(t => { new Task(() => { }).Wait(_RestoreMesaageInterval); });
                        }

                        // Cell temperature histograms come from every BMS in settings.Bmses rather
                        // than from Node, and each item is sent with that BMS's Id.
                        foreach (var bms in settings.Bmses)
                        {
                            foreach (var h in bms.CellTemperatureHistogram)
                            {
                                task = task
                                    .ContinueWith(t =>
                                    {
                                        Program.Pack.SetCellTemperatureHistogramItem(bms.Id, h.Item1, h.Item2, h.Item3);
                                    })                                    
                                    .ContinueWith(t => { new Task(() => { }).Wait(_RestoreMesaageInterval); });
                            }
                        }

                    }
                }


                if (_RestoreAllSettings || chbRestoreCapacity.Checked)
                {
                    task = task
                        .ContinueWith(t =>
                        {
                            Program.Pack.WriteToCan("changePackSize",
                                (ulong)Node.PackCapacity);
                        })
                        .ContinueWith(t => { new Task(() => { }).Wait(_RestoreMesaageInterval); });
                }

                if (_RestoreAllSettings || chbRestoreParasiticDrain.Checked)
                {
                    task = task
                        .ContinueWith(t =>
                        {
                            Program.Pack.WriteToCan("setBmsDrainCurrent",
                                (ulong)Node.ParasiticDrain);
                        })
                        .ContinueWith(t => { new Task(() => { }).Wait(_RestoreMesaageInterval); });
                }

                if (_RestoreAllSettings || chbTotalAmphours.Checked)
                {
                    task = task
                        .ContinueWith(t =>
                        {
                            // Charge forms the low part and discharge is shifted up 24 bits into
                            // the same value, so charge 100 and discharge 50 give 100 + 50 ×
                            // 16777216 = 838860900.
                            Program.Pack.WriteToCan("setTotalAmphours",
                                (ulong)Node.TotalChargeAmpHours + ((ulong)Node.TotalDischargeAmpHours << 24));
                        })
                        .ContinueWith(t => { new Task(() => { }).Wait(_RestoreMesaageInterval); });
                }
                
                if (_RestoreAllSettings || chbVref.Checked)
                {
                    if (_Old_FW_Ver.CompareFirmwareTo("2.0.7.1") > 0)
                    {
                        task = task
                            .ContinueWith(t =>
                            {
                                Program.Pack.WriteToCan("setVrefCalibration", Helpers.SwapMsbLsb((ulong)settings.Bcm.Vref));
                            })
                            .ContinueWith(t => { new Task(() => { }).Wait(_RestoreMesaageInterval); });
                    }
                }
            }

            // Awaiting the returned task waits for every queued send and pause, but exceptions
            // thrown by the send steps do not reach the caller, because only the final pause's
            // outcome is carried.
            return task;
        }
    }
}
