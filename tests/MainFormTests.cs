using System.Windows.Forms;
using Xunit;

namespace Tests
{
    [Collection("App")]
    public class MainFormTests
    {
        private readonly App _App;

        public MainFormTests(App app)
        {
            _App = app;
        }

        [Fact]
        public void PackTableShowsTheValuesOfTheBcmFrames()
        {
            var packs = _App.Get<DataGridView>(_App.Form, "dataGridView4");
            // 0x08: current ((0x278D - 10000) / 10), SOC 0x55; 0x0C: pack voltage 0x0A78 / 100.
            Assert.True(_App.WaitFor(() => packs.Rows.Count > 0 && packs.Rows[0].Cells[1].Value?.ToString() == "26.80"));
            Assert.Equal("12.5", _App.Ui(() => packs.Rows[0].Cells[2].Value?.ToString()));
            Assert.Equal("85", _App.Ui(() => packs.Rows[0].Cells[7].Value?.ToString()));
        }
    }
}
