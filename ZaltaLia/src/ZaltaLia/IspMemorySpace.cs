/*
 * Six ISP memory spaces numbered 0 to 5, starting with Flash.
 */
namespace ZaltaLia
{
    public enum IspMemorySpace
    {
        Flash,
        Eeprom,
        Signature,
        BootLoaderInformation,
        BootLoaderConfiguration,
        DeviceRegisters,
    }
}
