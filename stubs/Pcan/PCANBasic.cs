// Stand-in for PEAK's PCAN-Basic driver (Peak.Can.Basic): no native PCANBasic.dll here. Channel
// PCAN_USBBUS1 is available when the environment variable PCAN_BUS names a bus file
// (stubs/BusFile.cs), which then plays the pack; otherwise no channel is available.
using System.Text;
using Stubs;

namespace Peak.Can.Basic
{
    [System.Flags]
    public enum TPCANStatus : uint
    {
        PCAN_ERROR_OK = 0x00000,
        PCAN_ERROR_QRCVEMPTY = 0x00020,
        PCAN_ERROR_ILLHW = 0x01400,
        PCAN_ERROR_INITIALIZE = 0x4000000,
    }

    public enum TPCANBaudrate : ushort
    {
        PCAN_BAUD_125K = 0x031C,
    }

    public enum TPCANParameter : byte
    {
        PCAN_BUSOFF_AUTORESET = 7,
        PCAN_CHANNEL_CONDITION = 13,
    }

    public enum TPCANType : byte
    {
    }

    public struct TPCANTimestamp
    {
        public uint millis;
        public ushort millis_overflow;
        public ushort micros;
    }

    public static class PCANBasic
    {
        public const ushort PCAN_USBBUS1 = 0x51, PCAN_USBBUS2 = 0x52, PCAN_USBBUS3 = 0x53, PCAN_USBBUS4 = 0x54,
            PCAN_USBBUS5 = 0x55, PCAN_USBBUS6 = 0x56, PCAN_USBBUS7 = 0x57, PCAN_USBBUS8 = 0x58,
            PCAN_USBBUS9 = 0x509, PCAN_USBBUS10 = 0x50A, PCAN_USBBUS11 = 0x50B, PCAN_USBBUS12 = 0x50C,
            PCAN_USBBUS13 = 0x50D, PCAN_USBBUS14 = 0x50E, PCAN_USBBUS15 = 0x50F, PCAN_USBBUS16 = 0x510;
        public const uint PCAN_CHANNEL_UNAVAILABLE = 0, PCAN_CHANNEL_AVAILABLE = 1, PCAN_CHANNEL_PCANVIEW = 3;
        public const uint PCAN_PARAMETER_ON = 1;

        private static BusFile _Bus;

        /// <summary>
        /// The parameter is ignored in this stub: every request returns channel availability,
        /// unlike PCAN-Basic, which returns the asked parameter's value.
        /// </summary>
        public static TPCANStatus GetValue(ushort channel, TPCANParameter parameter, out uint buffer, uint size)
        {
            bool present = channel == PCAN_USBBUS1 && !string.IsNullOrEmpty(System.Environment.GetEnvironmentVariable("PCAN_BUS"));
            buffer = present ? PCAN_CHANNEL_AVAILABLE : PCAN_CHANNEL_UNAVAILABLE;
            return TPCANStatus.PCAN_ERROR_OK;
        }

        /// <summary>
        /// Stores nothing in this stub; the value is ignored.
        /// </summary>
        public static TPCANStatus SetValue(ushort channel, TPCANParameter parameter, ref uint buffer, uint size)
        {
            return channel == PCAN_USBBUS1 ? TPCANStatus.PCAN_ERROR_OK : TPCANStatus.PCAN_ERROR_ILLHW;
        }

        public static TPCANStatus Initialize(ushort channel, TPCANBaudrate baudrate)
        {
            _Bus = channel == PCAN_USBBUS1 ? BusFile.FromEnvironment("PCAN_BUS") : null;
            return _Bus == null ? TPCANStatus.PCAN_ERROR_INITIALIZE : TPCANStatus.PCAN_ERROR_OK;
        }

        public static TPCANStatus Uninitialize(ushort channel)
        {
            _Bus = null;
            return TPCANStatus.PCAN_ERROR_OK;
        }

        public static TPCANStatus Reset(ushort channel)
        {
            return TPCANStatus.PCAN_ERROR_OK;
        }

        /// <summary>
        /// The timestamp stays zero in this stub, unlike PCAN-Basic, which fills in the reception
        /// time.
        /// </summary>
        public static TPCANStatus Read(ushort channel, out TPCANMsg message, out TPCANTimestamp timestamp)
        {
            message = new TPCANMsg { DATA = new byte[8], MSGTYPE = TPCANMessageType.PCAN_MESSAGE_STANDARD };
            timestamp = new TPCANTimestamp();
            var bus = _Bus;
            if (bus == null)
            {
                return TPCANStatus.PCAN_ERROR_INITIALIZE | TPCANStatus.PCAN_ERROR_QRCVEMPTY;
            }
            if (!bus.TryRead(out uint id, out byte[] data))
            {
                return TPCANStatus.PCAN_ERROR_QRCVEMPTY;
            }
            message.ID = id;
            message.LEN = (byte)data.Length;
            data.CopyTo(message.DATA, 0);
            return TPCANStatus.PCAN_ERROR_OK;
        }

        public static TPCANStatus Write(ushort channel, ref TPCANMsg message)
        {
            var bus = _Bus;
            if (bus == null)
            {
                return TPCANStatus.PCAN_ERROR_INITIALIZE;
            }
            bus.Write(message.ID, message.DATA, message.LEN);
            return TPCANStatus.PCAN_ERROR_OK;
        }

        /// <summary>
        /// Only the hex code is written here, language ignored, unlike PCAN-Basic's descriptive
        /// message.
        /// </summary>
        public static TPCANStatus GetErrorText(TPCANStatus error, ushort language, StringBuilder buffer)
        {
            buffer.Append("PCAN error 0x").Append(((uint)error).ToString("X"));
            return TPCANStatus.PCAN_ERROR_OK;
        }
    }
}
