using System;
using System.Windows.Forms;

namespace SystemMonitor
{
    /// <summary>
    /// Tab control with hidden headers
    /// </summary>
    public class TabControlWithoutHeader : TabControl
    {             
        /// <summary>
        /// Sets default property parameters
        /// </summary>
        public TabControlWithoutHeader()
        {
            // Multiline is only set at runtime, so the designer still shows the tab headers.
            if(!DesignMode)
                Multiline = true;
        }

        protected override void WndProc(ref Message m)
        {
            //Hide headers
            if (m.Msg == 0x1328 && !DesignMode)
            {
                m.Result = (IntPtr)1;
            }
            else
                base.WndProc(ref m);
        }
    }
}
