using static InnoMakerUsb2CanLib.UsbCan;
using System;

namespace ZaltaLia
{
    /// <summary>
    /// A class for converting peak and innomaker messages to the program's CAN messages
    /// </summary>
    public class ConvertMessage
    {
        /// <summary>
        /// Converts peak messages type to the program's CAN message
        /// </summary>
        public FluxCANMessage ConvertPCANMessages(Peak.Can.Basic.TPCANMsg message)
        {
            // The timestamp is taken when the frame is converted, not when the adapter received
            // it. The Data array reference is passed through as is.
            return new FluxCANMessage
            {
                ID = message.ID,
                DLC = message.LEN,
                MSGTYPE = message.MSGTYPE,
                Data = message.DATA,
                timestamp = DateTime.Now
            };
        }
        /// <summary>
        /// Converts innomaker message type to the program's CAN message
        /// </summary>
        public FluxCANMessage ConvertInnoMessages(innomaker_host_frame message)
        {
            // MSGTYPE is not set for this adapter, so it keeps its default value. The timestamp is
            // the time of conversion.
            return new FluxCANMessage
            {
                ID = message.can_id,
                DLC = message.can_dlc,
                Data = message.data,
                timestamp = DateTime.Now
            };
        }

    }
}
