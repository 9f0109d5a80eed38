using System;
using System.Runtime.InteropServices;
using PCANBasic = Peak.Can.Basic.PCANBasic;

namespace Peak.Can.Basic
{
    /// <summary>
    /// Represents a FD PCAN message
    /// </summary>
    public struct TPCANMsgFD
    {
        /// <summary>
        /// 11/29 bit Message identifier
        /// </summary>
        public uint ID;
        /// <summary>
        /// Type of the message
        /// </summary>
        [MarshalAs(UnmanagedType.U1)]
        public TPCANMessageType MSGTYPE;
        /// <summary>
        /// Data Length Code of the message (0..15)
        /// </summary>
        public byte DLC;
        /// <summary>
        /// Array of 64 bytes -> data (DATA[0]...DATA[63]) of the message
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] DATA;
    }
}
