using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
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
                // off at 20 % SOC, 32/41 F on charger), which the template's mode row reads.
                _App.Feed("> 1C2 A2", "< 1C2 02 52 5B 14 08 52 5B 65", "> 5C2 A2", "< 1C2 02 52 5B 14 08 52 5B 65");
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

        private void Restore()
        {
            _App.Ui(() => _App.Get<TabControl>(_App.Form, "tabControl1").SelectedIndex = 0);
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
            Assert.DoesNotContain(_App.Dialogs.ToList(), d => d.Contains("Missing"));
            Assert.True(_App.Ui(() => _App.Get<Button>(_Qa, "btnFactory").Enabled));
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
            var grid = _App.Get<DataGridView>(_Qa, "dgvChecklist");
            Assert.Equal(System.Drawing.Color.DarkSalmon, _App.Ui(() => grid.Rows.Cast<DataGridViewRow>()
                .Single(r => ((QaChecklistViewModel)r.DataBoundItem).Setting == "Transducer Value").DefaultCellStyle.BackColor));
            Restore();
        }
    }
}
