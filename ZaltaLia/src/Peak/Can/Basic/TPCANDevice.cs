namespace Peak.Can.Basic
{
    /// Indicates the type of PCAN hardware to be initialized
    public enum TPCANDevice : byte
    {
        /// <summary>
        /// Undefined, unknown or not selected PCAN device value
        /// </summary>
        PCAN_NONE = 0x00,
        /// <summary>
        /// PCAN non-plug-and-play interface
        /// </summary>
        PCAN_PEAKCAN = 0x01,
        /// <summary>
        /// PCAN-ISA interface, for 16-bit ISA cards
        /// </summary>
        PCAN_ISA = 0x02,
        /// <summary>
        /// PCAN-Dongle/LPT interface
        /// </summary>
        PCAN_DNG = 0x03,
        /// <summary>
        /// PCAN-PCI interface, for 32-bit PCI cards
        /// </summary>
        PCAN_PCI = 0x04,
        /// <summary>
        /// PCAN-USB interface
        /// </summary>
        PCAN_USB = 0x05,
        /// <summary>
        /// PCAN-PC Card interface
        /// </summary>
        PCAN_PCC = 0x06,
        /// <summary>
        /// PCAN Virtual hardware interface
        /// </summary>
        PCAN_VIRTUAL = 0x07,
        /// <summary>
        /// PCAN Gateway interface
        /// </summary>
        PCAN_LAN = 0x08
    }
}
