using System;
using System.Linq;
using System.Windows.Forms;

using ZaltaLia;

namespace SystemMonitor.Controls
{
    public partial class AdvanceSettingsUserControl : UserControl
    {
        public AdvanceSettingsUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists a frame received from the bus. Runs on the CAN thread.
        /// </summary>
        public void OnMessageReceived(FluxCANMessage message)
        {
            string text = FormatMessage(message);
            this.BeginInvoke((Action)(() => lstReceived.Items.Add(text)));
        }

        /// <summary>
        /// Lists a frame the program wrote to the bus.
        /// </summary>
        public void OnMessageWritten(FluxCANMessage message)
        {
            string text = FormatMessage(message);
            this.BeginInvoke((Action)(() => lstWritten.Items.Add(text)));
        }

        // "hh:mm:ss.fff  ID  B0 B1 ..."; Data is null for zero-length frames from the TCP relay.
        private static string FormatMessage(FluxCANMessage message)
        {
            return DateTime.Now.ToString("HH:mm:ss.fff") + "  " + message.ID.ToString("X3") + "  " +
                string.Join(" ", (message.Data ?? new byte[0]).Take(message.DLC).Select(x => x.ToString("X2")));
        }
    }
}
