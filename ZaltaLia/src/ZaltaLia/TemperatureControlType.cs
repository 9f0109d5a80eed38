/*
 * Temperature control kind, with Heating as 0 and Cooling as 1.
 */
namespace ZaltaLia
{
    public enum TemperatureControlType
    {
        Heating,
        Cooling,
    }
}
