using PCANBasic = Peak.Can.Basic.PCANBasic;

namespace Peak.Can.Basic
{
    /// <summary>
    /// 0x02 matches PCAN_MESSAGE_EXTENDED in TPCANMessageType.
    /// </summary>
    public enum TPCANMode : byte
    {
        /// <summary>
        /// Standard (11-bit identifier) mode
        /// </summary>
        PCAN_MODE_STANDARD = 0x00,
        /// <summary>
        /// Extended (29-bit identifier) mode
        /// </summary>
        PCAN_MODE_EXTENDED = 0x02,
    }
}
