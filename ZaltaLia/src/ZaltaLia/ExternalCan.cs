/*
 * Holds one external CAN node identifier and a completion callback; the constructor sets nothing.
 */
using System;

using System.Runtime.CompilerServices;
using System.Windows.Threading;

using Peak.Can.Basic;
using static Peak.Can.Basic.PCANBasic;

namespace ZaltaLia
{
    public class ExternalCAN
    {
        public delegate void CommandCompletedDelegate(byte responseCode);
        public CommandCompletedDelegate CommandCompleted;

        public System.UInt32 NodeId { get; set; }

        public ExternalCAN()
        {
        }
    }
}
