using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using SystemMonitor;
using SystemMonitor.Controls;
using SystemMonitor.ViewModels;
using Xunit;

namespace Tests
{
    [Collection("App")]
    public class QaChecklistTests
    {
        private static bool _HeaterReplyFed;
        private readonly App _App;
        private readonly QaChecklistUserControl _Qa;

        public QaChecklistTests(App app)
        {
            _App = app;
            _Qa = _App.Get<QaChecklistUserControl>(_App.Form, "qaChecklistUserControl");
            if (!_HeaterReplyFed)
            {
                // getBcmSpecs also answers the heater settings (0x65: mode Automatic, 32/41 F,
                // off at 20 % SOC, 32/41 F on charger), which the template's mode row reads, and
                // the quantum voltages (0x53: 3.40, 3.45, 3.50 V, as the template).
                _App.Feed("> 1C2 A2", "< 1C2 02 52 5B 14 08 52 5B 65", "< 1C2 8C 91 96 00 00 00 00 53",
                    "> 5C2 A2", "< 1C2 02 52 5B 14 08 52 5B 65", "< 1C2 8C 91 96 00 00 00 00 53");
                _HeaterReplyFed = true;
            }
        }

        private Dictionary<string, QaChecklistViewModel> Rows => _App.Get<Dictionary<string, QaChecklistViewModel>>(_Qa, "_QaChecklistItems");

        private QaChecklistViewModel Row(string key) => _App.Ui(() => Rows[key]);

        /// <summary>Shows the QA tab and picks the Default template in its combo box.</summary>
        private void SelectDefaultTemplate()
        {
            Assert.True(_App.WaitFor(() => Program.Pack.Bcms[0x1C2].FirmwareVersion == 0x02000501));
            _App.Ui(() => _App.Get<TabControl>(_App.Form, "tabControl1").SelectedTab = _App.Get<TabPage>(_App.Form, "tpQaChecklist"));
            var combo = _App.Get<ComboBox>(_Qa, "cobSettingsFiles");
            Assert.True(_App.WaitFor(() => combo.Items.Contains("Default")));
            _App.Ui(() =>
            {
                if (combo.SelectedIndex == combo.Items.IndexOf("Default"))
                    _App.Call(_Qa, "comboBox1_SelectedIndexChanged", combo, EventArgs.Empty);
                else
                    combo.SelectedIndex = combo.Items.IndexOf("Default");
            });
        }

        private void Validate()
        {
            _App.Call(_Qa, "btnValidate_Click", null, EventArgs.Empty);
            Assert.True(_App.WaitFor(() => Rows["PackCapacity"].Result != null && _App.Get<Button>(_Qa, "btnValidate").Enabled, 20000));
        }

        /// <summary>
        /// Shows the first tab again and puts back what validation's reset of the BCM cleared: the
        /// pack sends its live values again (example.bus sends them once, on connect) and the pack is
        /// read as at start-up.
        /// </summary>
        private void Restore()
        {
            _App.Ui(() => _App.Get<TabControl>(_App.Form, "tabControl1").SelectedIndex = 0);
            _App.Feed(File.ReadLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "example.bus"))
                .TakeWhile(l => !l.StartsWith(">")).Where(l => l.StartsWith("<")).ToArray());
            _App.Ui(() => Program.Pack.ReadData());
            Assert.True(_App.WaitFor(() => Program.Pack.Bcms[0x1C2].CurrentHistogram.Any(h => h.Item1 == 5)
                                           && Program.Pack.Bcms[0x1C2].TemperatureCompensations.Any(t => t.Item1 == 1)));
        }

        [Fact]
        public void TemplatePreviewShowsTheTemplateValues()
        {
            SelectDefaultTemplate();
            var grid = _App.Get<DataGridView>(_Qa, "dgvChecklist");
            var shown = _App.Ui(() => grid.Rows.Cast<DataGridViewRow>().Select(r => (QaChecklistViewModel)r.DataBoundItem).ToList());

            // Every settings row of the checklist (all but the CCS ones, the template's sensor is
            // internal) has a default, and no template name is missing or misspelt.
            Assert.Equal(128, shown.Count);
            Assert.Equal("100", shown.Single(r => r.Setting == "Pack Capacity (Ah)").DefaultValue);
            Assert.Equal("3.50", shown.Single(r => r.Setting == "Max Cell Voltage").DefaultValue);
            Assert.Equal("10, 20, 40, 60, 80, 100", shown.Single(r => r.Setting == "Led Trigger Levels (%)").DefaultValue);
            Assert.DoesNotContain(_App.DialogMessages.ToList(), d => d != null && d.Contains("Missing"));
            Assert.True(_App.Ui(() => _App.Get<Button>(_Qa, "btnFactory").Enabled));
            Restore();
        }

        [Fact]
        public void TemplateOfAnotherFirmwareIsRefused()
        {
            SelectDefaultTemplate();
            var bcm = Program.Pack.Bcms[0x1C2];
            var dialogs = _App.Dialogs.Count;
            _App.Ui(() => bcm.FirmwareVersion = 0x02000601);
            try
            {
                _App.Call(_Qa, "comboBox1_SelectedIndexChanged", _App.Get<ComboBox>(_Qa, "cobSettingsFiles"), EventArgs.Empty);
            }
            finally
            {
                _App.Ui(() => bcm.FirmwareVersion = 0x02000501);
            }
            Assert.StartsWith("Firmware mismatch:", _App.Dialogs.Skip(dialogs).Single());
            Assert.False(_App.Ui(() => _App.Get<Button>(_Qa, "btnFactory").Enabled || _App.Get<Button>(_Qa, "btnValidate").Enabled));
            SelectDefaultTemplate();
            Restore();
        }

        [Fact]
        public void ValidatePassesAndFailsRowsFromThePackReplies()
        {
            SelectDefaultTemplate();
            Validate();

            // 0x8F: capacity 0x0064 = 100 Ah, as the template; 0x91: transducer 0, template 200.
            Assert.Equal(("100", "Pass"), (Row("PackCapacity").Value, Row("PackCapacity").Result));
            Assert.Equal(("0", "Fail"), (Row("TransducerValue").Value, Row("TransducerValue").Result));
            Assert.Equal("Pass", Row("TempControlMode").Result);
            Assert.Equal("Pass", Row("QuantumImbalVoltage").Result);
            var grid = _App.Get<DataGridView>(_Qa, "dgvChecklist");
            Assert.Equal(System.Drawing.Color.DarkSalmon, _App.Ui(() => grid.Rows.Cast<DataGridViewRow>()
                .Single(r => ((QaChecklistViewModel)r.DataBoundItem).Setting == "Transducer Value").DefaultCellStyle.BackColor));
            Restore();
        }
        [Fact]
        public void FactorySettingsSendTheTemplateThenValidate()
        {
            SelectDefaultTemplate();
            var timer = _App.Get<Timer>(_Qa, "FactoryTimer");
            _App.Ui(() => timer.Interval = 10);
            _App.ClearSent();
            _App.Call(_Qa, "btnFactory_Click", null, EventArgs.Empty);
            Assert.True(_App.WaitFor(() => !timer.Enabled && Rows["PackCapacity"].Result != null && _App.Get<Button>(_Qa, "btnValidate").Enabled, 30000));
            _App.Ui(() => timer.Interval = 100);

            var sent = _App.Sent;
            Assert.Contains("5C2 17 02 00 00 00 00 00 FB", sent);
            // setupBcm: 3.50, 3.40, 3.42, 3.30, 3.00, 3.35 V as V * 100 - 200.
            Assert.Contains("5C2 A9 96 8C 8E 82 64 87 FB", sent);
            // Discharge temperatures 40/45/50 F and 40/45/50 F, each + 50, as the template holds them.
            Assert.Contains("5C2 75 5A 5F 64 5A 5F 64 FB", sent);
            // Heating: global on, discharge on, charge off, charge high and low on.
            Assert.Contains("5C2 77 01 01 00 01 01 00 FB", sent);
            // Duty cycle 50 % to each of the three modules.
            Assert.Equal(3, sent.Count(l => l.Substring(4).StartsWith("73 32 ")));
            Assert.Equal("Pass", Row("PackCapacity").Result);
            Restore();
        }

        [Fact]
        public void ReadFactorySettingsResumesTheRunNamedInTheFactorySetFile()
        {
            var saved = Globals.FactorySet;
            var path = saved.Item1;
            File.WriteAllText(path, "Default/1C2");
            Globals.FactorySet = Tuple.Create(path, "Default/1C2");
            var timer = _App.Get<Timer>(_Qa, "FactoryTimer");
            _App.Ui(() => timer.Interval = 10);
            _App.ClearSent();

            try
            {
                _App.Call(_App.Form, "setReadFactorySettingsToolStripMenuItem_Click", null, EventArgs.Empty);
                // The pack's 0x7D reply picks the template and runs the factory settings; at the
                // end the file is deleted and the pack validated.
                Assert.True(_App.WaitFor(() => !File.Exists(path) && !timer.Enabled && Rows["PackCapacity"].Result != null
                                               && _App.Get<Button>(_Qa, "btnValidate").Enabled, 30000));
            }
            finally
            {
                File.Delete(path);
                Globals.FactorySet = saved;
                _App.Ui(() => timer.Interval = 100);
            }
            Assert.Contains("5C2 17 02 00 00 00 00 00 FB", _App.Sent);
            Assert.Equal("Default", _App.Ui(() => _App.Get<ComboBox>(_Qa, "cobSettingsFiles").Text));
            Restore();
        }

        [Fact]
        public void SaveAsWritesTheReportWithTheSerialAndTheValues()
        {
            SelectDefaultTemplate();
            Validate();
            var validation = _App.Get<CheckBox>(_Qa, "chbValidationEnabled");
            var path = Path.Combine(Path.GetTempPath(), "QaChecklistTests_" + Guid.NewGuid().ToString("N") + ".docx");

            // With "Validation Enabled" ticked, a failed row stops the report with a message box.
            var dialogs = _App.Dialogs.Count;
            _App.Call(_Qa, "btnSaveAs_Click", null, EventArgs.Empty);
            Assert.StartsWith("Print:", _App.Dialogs.Skip(dialogs).Single());
            Assert.False(File.Exists(path));

            // Unticked, Save As asks for a file name (the fixture's answer to the dialog gives none
            // under Mono) and hands it to UpsertDocument, called here with the name.
            _App.Ui(() => validation.Checked = false);
            dialogs = _App.Dialogs.Count;
            _App.Call(_Qa, "btnSaveAs_Click", null, EventArgs.Empty);
            Assert.Single(_App.Dialogs.Skip(dialogs));
            _App.Ui(() => validation.Checked = true);
            _App.Call(_Qa, "UpsertDocument", path);

            var rows = ReadReport(path, out string header);
            File.Delete(path);
            Assert.Contains("Serial #12345678", header);
            Assert.Contains("Pack Capacity (Ah)|100|100|\u2713", rows);
            Assert.Contains("Transducer Value|200|0|", rows);
            Restore();
        }

        [Fact]
        public void ExternalCanCheckPassesOnlyWhenTheBdiAnswers()
        {
            // The BCM's id changed to 1C3 as a factory run ends it: the old entry removed, the
            // new id selected.
            var bcm = Program.Pack.Bcms[0x1C2];
            _App.Ui(() =>
            {
                Program.Pack.Bcms.Remove(0x1C2);
                Program.Pack.Bcms[0x1C3] = bcm;
                Program.MainForm.SelectedBcm("1C3");
            });
            try
            {
                var label = _App.Get<Label>(_Qa, "lblExternal");
                _App.Call(_Qa, "btnCheckExternal_Click", null, EventArgs.Empty);
                Assert.Equal("Failed", _App.Ui(() => label.Text));

                // The BDI's 0x730 frame during the two-second wait.
                var check = Task.Run(() => _App.Call(_Qa, "btnCheckExternal_Click", null, EventArgs.Empty));
                Assert.True(System.Threading.SpinWait.SpinUntil(() => label.Text == "Checking...", 10000));
                _App.Feed("< 730 01 00 00 00 00 00 00 00");
                Assert.True(check.Wait(10000));
                Assert.Equal("Passed", _App.Ui(() => label.Text));
            }
            finally
            {
                _App.Ui(() =>
                {
                    Program.Pack.Bcms.Remove(0x1C3);
                    Program.Pack.Bcms[0x1C2] = bcm;
                    Program.MainForm.SelectedBcm("1C2");
                });
            }
        }

        /// <summary>The report's header text and its table rows as "cell|cell|cell|cell".</summary>
        private static List<string> ReadReport(string path, out string header)
        {
            using (var doc = WordprocessingDocument.Open(path, false))
            {
                header = doc.MainDocumentPart.HeaderParts.First().Header.InnerText;
                var table = doc.MainDocumentPart.Document.Body.Elements<DocumentFormat.OpenXml.Wordprocessing.Table>().First();
                return table.Elements<DocumentFormat.OpenXml.Wordprocessing.TableRow>()
                    .Select(r => string.Join("|", r.Elements<DocumentFormat.OpenXml.Wordprocessing.TableCell>().Select(c => c.InnerText))).ToList();
            }
        }
    }
}
