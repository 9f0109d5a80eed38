/*
 * Checks that the main form's pack table (dataGridView4) shows the current, voltage and state of
 * charge decoded from BCM frames. It then feeds a frame from a second BCM id and checks that it
 * gets its own row. The finally removes that BCM from Program.Pack.Bcms, so the other tests in the
 * "App" collection see one BCM again.
 */
using System.Linq;
using System.Windows.Forms;
using SystemMonitor;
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

            // A second BCM fills its own row: 0 A and 50 %.
            _App.Feed("< 112 27 10 32 4B 00 03 52 08");
            try
            {
                // The row is matched on Tag with Equals against 0x112u, so it matches only a Tag
                // boxed as uint.
                Assert.True(_App.WaitFor(() => packs.Rows.Cast<DataGridViewRow>().Any(r => Equals(r.Tag, 0x112u)
                    && r.Cells[2].Value?.ToString() == "0.0" && r.Cells[7].Value?.ToString() == "50")));
            }
            finally
            {
                _App.Ui(() => Program.Pack.Bcms.Remove(0x112));
            }
        }
    }
}
