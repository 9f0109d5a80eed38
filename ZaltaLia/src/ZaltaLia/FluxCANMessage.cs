using System;
using Peak.Can.Basic;


namespace ZaltaLia
{
    /// <summary>
    /// Represents a generic message class used throughout the application for internal
    /// and external messages.
    /// </summary>
    public struct FluxCANMessage
    {
        public uint ID;

        public DateTime timestamp;

        /// <summary>
        /// Number of valid bytes in Data.
        /// </summary>
        public byte DLC;

        /// <summary>
        /// Null for zero-length frames from the TCP relay. CreateMessage always allocates 8 bytes.
        /// </summary>
        public byte[] Data;

        public ulong LawicelData;

        public uint echoID;

        public TPCANMessageType MSGTYPE;
        
        public byte SendType;

        public byte ExternFlag;

        public byte Flags;

    }
}
