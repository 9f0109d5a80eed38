/*
 * Current sensor kinds numbered 0 to 3; Ccs shares CCS's value, so both compare equal.
 */
namespace ZaltaLia
{
    public enum CurrentSensor
    {
        HASS,
        Internal,
        CCS,
        ISB,
        Ccs = CCS,
    }
}
